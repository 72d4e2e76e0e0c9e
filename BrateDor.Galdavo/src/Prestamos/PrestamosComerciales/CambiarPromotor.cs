/*
 * Shows a dialog for giving one loan, identified by PrestamoId, a new promoter. The caller must
 * set PrestamoId before the form loads. The Load handler runs CargarDatos, which fetches the
 * branch's eligible employees, the loan and its current promoter's name, then fills the read-only
 * fields and the combo. Picking a name in the combo stores that employee's Id through the
 * TextChanged handler. The save button asks for confirmation, then sends the loan Id and that Id
 * to UpdatePromotorAsync. _cancellationToken is shared by CargarDatos and CancelAsync, so an
 * outside caller can stop a load in progress.
 */
using BrateDor.Galdavo.API.Servicios.Empresa;
using BrateDor.Galdavo.API.Servicios.Prestamos;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using System.Net.Http;
namespace BrateDor.Galdavo.Prestamos.PrestamosComerciales
{
    public class CambiarPromotor : XtraForm
    {
        private readonly EmpleadosApiService _empleadosApiService;
        private readonly PrestamosApiService _prestamosApiService;
        /// <summary>
        /// Holds the source of the load in progress, or null when none is running. CargarDatos and
        /// CancelAsync each clear it only while it still refers to their own instance, so neither
        /// wipes out a newer load's source.
        /// </summary>
        private CancellationTokenSource? _cancellationToken;
        /// <summary>
        /// Starts empty, so a TextChanged raised before loading finishes matches nobody and leaves
        /// _selectedId null.
        /// </summary>
        private ICollection<Empleado> _empleados = new List<Empleado>();
        private string?                _clientName;
        private string?                _currentPromotor;
        private string?                _selectedId;

        /// <summary>
        /// Read by both CargarDatos and btnProceder_Click. It must be set before the form is shown,
        /// because the check runs during Load.
        /// </summary>
        public string? PrestamoId;

        private System.ComponentModel.IContainer? components;
        private LayoutControl layoutControl1 = null!;
        private LayoutControlGroup Root = null!;
        private LayoutControlGroup grupoActual = null!;
        private LabelControl lblTitulo = null!;
        private LabelControl lblDescripcion = null!;
        private TextEdit txtCliente = null!;
        private TextEdit txtPromotorActual = null!;
        private ComboBoxEdit cbxNewPromotor = null!;
        private SimpleButton btnProceder = null!;
        private SimpleButton btnCancelar = null!;
        private LayoutControlItem itemTitulo = null!;
        private LayoutControlItem itemDescripcion = null!;
        private LayoutControlItem ClienteData = null!;
        private LayoutControlItem CurrentPromotorData = null!;
        private LayoutControlItem NewPromotor = null!;
        private LayoutControlItem itemGuardar = null!;
        private LayoutControlItem itemCancelar = null!;
        private EmptySpaceItem espacioAcciones = null!;

        public CambiarPromotor(EmpleadosApiService empleadosApiService, PrestamosApiService prestamosApiService)
        {
            InitializeComponent();
            _empleadosApiService = empleadosApiService;
            _prestamosApiService = prestamosApiService;
        }

        private record Empleado(string Id, string? Nombre);

        private async Task CargarDatos()
        {
            // Without a loan id there is nothing to show, so the form closes right away.
            if (PrestamoId is null)
            {   XtraMessageBox.Show(this, "¡NO SE HA SELECCIONADO NINGÚN PRÉSTAMO!",
                    "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Close();
                return;
            }
            // A fresh source is made for each load and published in the field so CancelAsync can
            // reach it.
            var cancellation = new CancellationTokenSource();
            _cancellationToken = cancellation;     
            try
            {
                // Only active employees of the user's branch whose CargoId is 3, 11 or 12 are
                // offered.
                _empleados = (await _empleadosApiService.GetListaAsync(Properties.Settings.Default.UsuarioSucursalId, "ACTIVO", cancellationToken: cancellation.Token))
                .Where(e => e.CargoId is 3 or 11 or 12)
                .Select(e => new Empleado(e.Id, e.Nombre))
                .ToList();
                // The null-forgiving operator is backed by the null check at the top of the
                // method.
                var prestamo = await _prestamosApiService.GetAsync(PrestamoId!, cancellation.Token);
                _clientName     = prestamo?.ClienteNombre ?? "N/A";
                // When the loan is not found, no employee request is made and both fields show
                // "N/A".
                _currentPromotor = prestamo is null
                    ? "N/A"
                    : (await _empleadosApiService.GetAsync(prestamo.PromotorId, cancellation.Token))?.Nombre ?? "N/A";
            }
            catch (OperationCanceledException) when (cancellation.IsCancellationRequested)
            {   
                // Only a cancellation from this load's own source is swallowed here. The fields
                // keep whatever they showed before.
                return;
            }
            catch (HttpRequestException ex)
            {   
                XtraMessageBox.Show(this, ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error); 
                return;
            }
            finally
            {   if (ReferenceEquals(_cancellationToken, cancellation)) _cancellationToken = null;   cancellation.Dispose();  }
            // The controls are filled only after every request succeeded. After an HTTP error the
            // combo has no items and nothing can be chosen.
            cbxNewPromotor.Properties.Items.Clear();
            if (_empleados is not null)
                cbxNewPromotor.Properties.Items.AddRange(_empleados.Select(e => e.Nombre).ToArray());
            txtCliente.Text = _clientName;
            txtPromotorActual.Text = _currentPromotor;
        }

        /// <summary>
        /// Async void lets the Load event await the data. Exceptions not caught in CargarDatos
        /// surface on the UI thread.
        /// </summary>
        private async void CambiarPromotor_Load(object sender, EventArgs e)
        {   await CargarDatos(); 
        }

        private void cbxNewPromotor_TextChanged(object sender, EventArgs e)
        {
            // The employee is matched by display name. If two employees share a name, the first
            // one's Id is taken. Text that matches no one sets _selectedId to null, which blocks
            // saving.
            var empleado = _empleados.Where(empl => empl.Nombre == cbxNewPromotor.Text).FirstOrDefault();
            _selectedId = empleado?.Id;
        }

        private async void btnProceder_Click(object sender, EventArgs e)
        {
            if (_selectedId is null)
            {   XtraMessageBox.Show(this, "¡DEBE SELECCIONAR UN PROMOTOR!", "AVISO",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }
            if (XtraMessageBox.Show(this, "¿ESTA SEGURO QUE DESEA CAMBIAR EL PROMOTOR?",
                    "AVISO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

            // This runs after the confirmation, so a missing PrestamoId makes the click end
            // silently.
            if (PrestamoId is null) return;
            // No token is passed here, so CancelAsync has no effect on a save in progress.
            try
            {   var msg = await _prestamosApiService.UpdatePromotorAsync(PrestamoId, _selectedId);  
                // A null reply counts as success. Any text returned by the service is shown as a
                // warning instead.
                XtraMessageBox.Show(this, msg ?? "¡SE HA CAMBIADO CORRECTAMENTE!", "AVISO",
                    MessageBoxButtons.OK,
                    msg is null ? MessageBoxIcon.Information : MessageBoxIcon.Warning);
            }
            catch (HttpRequestException ex)
            {   
                // The click never closes the form, on success or on failure, so the user can try
                // again or press cancel.
                XtraMessageBox.Show(this, ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error); 
            }
        }

        /// <summary>
        /// This does nothing when no load is in progress. Afterwards the field is null, so a second
        /// call also returns at once.
        /// </summary>
        public async Task CancelAsync()
        {
            // The field is copied to a local so the cancel, the dispose and the final check all
            // act on one instance, even if a new load replaces the field meanwhile.
            var cancellation = _cancellationToken;
            if (cancellation is null) return;           
            await cancellation.CancelAsync();
            cancellation.Dispose();
            if (ReferenceEquals(_cancellationToken, cancellation)) _cancellationToken = null;  
        }

        /// <summary>
        /// Releases the designer container, when one was created, before the base form disposes its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout with fixed positions inside the 620-wide root. Root padding of 24 on
        /// each side leaves 572. The cancel item takes 208, and the save item starts at 208 with a
        /// width of 364, filling the row. The combo uses HideTextEditor, so its text can only be
        /// one of the listed names, which the TextChanged lookup relies on. AcceptButton and
        /// CancelButton make Enter trigger the save button and Esc the cancel button.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(CambiarPromotor));
            layoutControl1 = new LayoutControl();
            Root = new LayoutControlGroup();
            lblTitulo = new LabelControl();
            lblDescripcion = new LabelControl();
            txtCliente = new TextEdit();
            txtPromotorActual = new TextEdit();
            cbxNewPromotor = new ComboBoxEdit();
            btnProceder = new SimpleButton();
            btnCancelar = new SimpleButton();
            itemTitulo = new LayoutControlItem();
            itemDescripcion = new LayoutControlItem();
            grupoActual = new LayoutControlGroup();
            ClienteData = new LayoutControlItem();
            CurrentPromotorData = new LayoutControlItem();
            NewPromotor = new LayoutControlItem();
            itemGuardar = new LayoutControlItem();
            itemCancelar = new LayoutControlItem();
            espacioAcciones = new EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtCliente.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtPromotorActual.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbxNewPromotor.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemTitulo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemDescripcion).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grupoActual).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ClienteData).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CurrentPromotorData).BeginInit();
            ((System.ComponentModel.ISupportInitialize)NewPromotor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemGuardar).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemCancelar).BeginInit();
            ((System.ComponentModel.ISupportInitialize)espacioAcciones).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(lblTitulo);
            layoutControl1.Controls.Add(lblDescripcion);
            layoutControl1.Controls.Add(txtCliente);
            layoutControl1.Controls.Add(txtPromotorActual);
            layoutControl1.Controls.Add(cbxNewPromotor);
            layoutControl1.Controls.Add(btnProceder);
            layoutControl1.Controls.Add(btnCancelar);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = Root;
            layoutControl1.Size = new Size(620, 460);
            layoutControl1.TabIndex = 0;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.AppearanceItemCaption.Font = new Font("Segoe UI", 9f);
            Root.AppearanceItemCaption.Options.UseFont = true;
            Root.Items.AddRange(new BaseLayoutItem[] { itemTitulo, itemDescripcion, grupoActual, NewPromotor, espacioAcciones, itemCancelar, itemGuardar });
            Root.Name = "Root";
            Root.Padding = new DevExpress.XtraLayout.Utils.Padding(24, 24, 24, 24);
            Root.Size = new Size(620, 460);
            Root.TextVisible = false;
            // 
            // lblTitulo
            // 
            lblTitulo.Name = "lblTitulo";
            lblTitulo.Appearance.Font = new Font("Segoe UI", 18f, FontStyle.Bold);
            lblTitulo.Appearance.Options.UseFont = true;
            lblTitulo.AutoSizeMode = LabelAutoSizeMode.None;
            lblTitulo.Text = "CAMBIAR PROMOTOR";
            lblTitulo.StyleController = layoutControl1;
            // 
            // itemTitulo
            // 
            itemTitulo.Control = lblTitulo;
            itemTitulo.Name = "itemTitulo";
            itemTitulo.Location = new Point(0, 0);
            itemTitulo.Size = new Size(572, 40);
            itemTitulo.MinSize = new Size(1, 40);
            itemTitulo.MaxSize = new Size(0, 40);
            itemTitulo.SizeConstraintsType = SizeConstraintsType.Custom;
            itemTitulo.TextVisible = false;
            // 
            // lblDescripcion
            // 
            lblDescripcion.Name = "lblDescripcion";
            lblDescripcion.Appearance.Font = new Font("Segoe UI", 9.5f);
            lblDescripcion.Appearance.Options.UseFont = true;
            lblDescripcion.Appearance.Options.UseTextOptions = true;
            lblDescripcion.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            lblDescripcion.AutoSizeMode = LabelAutoSizeMode.None;
            lblDescripcion.Text = "SELECCIONE EL PROMOTOR QUE ATENDERÁ ESTE CRÉDITO.";
            lblDescripcion.StyleController = layoutControl1;
            // 
            // itemDescripcion
            // 
            itemDescripcion.Control = lblDescripcion;
            itemDescripcion.Name = "itemDescripcion";
            itemDescripcion.Location = new Point(0, 40);
            itemDescripcion.Size = new Size(572, 40);
            itemDescripcion.MinSize = new Size(1, 40);
            itemDescripcion.MaxSize = new Size(0, 40);
            itemDescripcion.SizeConstraintsType = SizeConstraintsType.Custom;
            itemDescripcion.TextVisible = false;
            // 
            // grupoActual
            // 
            grupoActual.Name = "grupoActual";
            grupoActual.Text = "ASIGNACIÓN ACTUAL";
            grupoActual.AppearanceGroup.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
            grupoActual.AppearanceGroup.Options.UseFont = true;
            grupoActual.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 12, 12, 12);
            grupoActual.Items.AddRange(new BaseLayoutItem[] { ClienteData, CurrentPromotorData });
            grupoActual.Location = new Point(0, 80);
            grupoActual.Size = new Size(572, 172);
            // 
            // txtCliente
            // 
            txtCliente.Name = "txtCliente";
            txtCliente.Properties.ReadOnly = true;
            txtCliente.Properties.AutoHeight = false;
            txtCliente.Properties.Appearance.Font = new Font("Segoe UI", 11f, FontStyle.Bold);
            txtCliente.Properties.Appearance.Options.UseFont = true;
            txtCliente.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            txtCliente.StyleController = layoutControl1;
            txtCliente.TabStop = false;
            // 
            // ClienteData
            // 
            ClienteData.Control = txtCliente;
            ClienteData.Name = "ClienteData";
            ClienteData.Text = "CLIENTE";
            ClienteData.TextLocation = DevExpress.Utils.Locations.Top;
            ClienteData.Location = new Point(0, 0);
            ClienteData.Size = new Size(542, 62);
            ClienteData.MinSize = new Size(1, 62);
            ClienteData.MaxSize = new Size(0, 62);
            ClienteData.SizeConstraintsType = SizeConstraintsType.Custom;
            // 
            // txtPromotorActual
            // 
            txtPromotorActual.Name = "txtPromotorActual";
            txtPromotorActual.Properties.ReadOnly = true;
            txtPromotorActual.Properties.AutoHeight = false;
            txtPromotorActual.Properties.Appearance.Font = new Font("Segoe UI", 10.5f);
            txtPromotorActual.Properties.Appearance.Options.UseFont = true;
            txtPromotorActual.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            txtPromotorActual.StyleController = layoutControl1;
            txtPromotorActual.TabStop = false;
            // 
            // CurrentPromotorData
            // 
            CurrentPromotorData.Control = txtPromotorActual;
            CurrentPromotorData.Name = "CurrentPromotorData";
            CurrentPromotorData.Text = "PROMOTOR ACTUAL";
            CurrentPromotorData.TextLocation = DevExpress.Utils.Locations.Top;
            CurrentPromotorData.Location = new Point(0, 62);
            CurrentPromotorData.Size = new Size(542, 62);
            CurrentPromotorData.MinSize = new Size(1, 62);
            CurrentPromotorData.MaxSize = new Size(0, 62);
            CurrentPromotorData.SizeConstraintsType = SizeConstraintsType.Custom;
            // 
            // cbxNewPromotor
            // 
            cbxNewPromotor.Name = "cbxNewPromotor";
            cbxNewPromotor.Properties.AutoHeight = false;
            cbxNewPromotor.Properties.Appearance.Font = new Font("Segoe UI", 10.5f);
            cbxNewPromotor.Properties.Appearance.Options.UseFont = true;
            cbxNewPromotor.Properties.AppearanceDropDown.Font = new Font("Segoe UI", 10.5f);
            cbxNewPromotor.Properties.AppearanceDropDown.Options.UseFont = true;
            cbxNewPromotor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbxNewPromotor.Properties.NullValuePrompt = "SELECCIONE UN PROMOTOR";
            cbxNewPromotor.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            cbxNewPromotor.StyleController = layoutControl1;
            cbxNewPromotor.TabIndex = 0;
            cbxNewPromotor.TextChanged += cbxNewPromotor_TextChanged;
            // 
            // NewPromotor
            // 
            NewPromotor.Control = cbxNewPromotor;
            NewPromotor.Name = "NewPromotor";
            NewPromotor.Text = "NUEVO PROMOTOR";
            NewPromotor.TextLocation = DevExpress.Utils.Locations.Top;
            NewPromotor.AppearanceItemCaption.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
            NewPromotor.AppearanceItemCaption.Options.UseFont = true;
            NewPromotor.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 18, 2);
            NewPromotor.Location = new Point(0, 252);
            NewPromotor.Size = new Size(572, 88);
            NewPromotor.MinSize = new Size(1, 88);
            NewPromotor.MaxSize = new Size(0, 88);
            NewPromotor.SizeConstraintsType = SizeConstraintsType.Custom;
            // 
            // espacioAcciones
            // 
            espacioAcciones.Name = "espacioAcciones";
            espacioAcciones.Location = new Point(0, 340);
            espacioAcciones.Size = new Size(572, 24);
            espacioAcciones.MinSize = new Size(1, 12);
            espacioAcciones.TextVisible = false;
            // 
            // btnCancelar
            // 
            btnCancelar.Name = "btnCancelar";
            btnCancelar.Text = "CANCELAR";
            btnCancelar.DialogResult = DialogResult.Cancel;
            btnCancelar.Appearance.Font = new Font("Segoe UI", 9.5f);
            btnCancelar.Appearance.Options.UseFont = true;
            btnCancelar.StyleController = layoutControl1;
            btnCancelar.TabIndex = 2;
            // 
            // itemCancelar
            // 
            itemCancelar.Control = btnCancelar;
            itemCancelar.Name = "itemCancelar";
            itemCancelar.Location = new Point(0, 364);
            itemCancelar.Size = new Size(208, 48);
            itemCancelar.MinSize = new Size(140, 48);
            itemCancelar.MaxSize = new Size(0, 48);
            itemCancelar.SizeConstraintsType = SizeConstraintsType.Custom;
            itemCancelar.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 10, 2, 2);
            itemCancelar.TextVisible = false;
            // 
            // btnProceder
            // 
            btnProceder.Name = "btnProceder";
            btnProceder.Text = "GUARDAR CAMBIO";
            btnProceder.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            btnProceder.Appearance.Options.UseBackColor = true;
            btnProceder.Appearance.Font = new Font("Segoe UI", 9.5f, FontStyle.Bold);
            btnProceder.Appearance.Options.UseFont = true;
            btnProceder.StyleController = layoutControl1;
            btnProceder.TabIndex = 1;
            btnProceder.Click += btnProceder_Click;
            // 
            // itemGuardar
            // 
            itemGuardar.Control = btnProceder;
            itemGuardar.Name = "itemGuardar";
            itemGuardar.Location = new Point(208, 364);
            itemGuardar.Size = new Size(364, 48);
            itemGuardar.MinSize = new Size(200, 48);
            itemGuardar.MaxSize = new Size(0, 48);
            itemGuardar.SizeConstraintsType = SizeConstraintsType.Custom;
            itemGuardar.TextVisible = false;
            // 
            // CambiarPromotor
            // 
            AcceptButton = btnProceder;
            CancelButton = btnCancelar;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(620, 460);
            Controls.Add(layoutControl1);
            IconOptions.Icon = (Icon)resources.GetObject("CambiarPromotor.IconOptions.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "CambiarPromotor";
            StartPosition = FormStartPosition.CenterParent;
            Text = "CAMBIAR PROMOTOR — GALDAVO";
            Load += CambiarPromotor_Load;
            ((System.ComponentModel.ISupportInitialize)txtCliente.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtPromotorActual.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbxNewPromotor.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemTitulo).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemDescripcion).EndInit();
            ((System.ComponentModel.ISupportInitialize)ClienteData).EndInit();
            ((System.ComponentModel.ISupportInitialize)CurrentPromotorData).EndInit();
            ((System.ComponentModel.ISupportInitialize)grupoActual).EndInit();
            ((System.ComponentModel.ISupportInitialize)NewPromotor).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemGuardar).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemCancelar).EndInit();
            ((System.ComponentModel.ISupportInitialize)espacioAcciones).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
