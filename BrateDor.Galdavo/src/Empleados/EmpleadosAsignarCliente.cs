/*
 * Shows the loans of the user's branch in a read-only grid and assigns the employee in EmpleadoId
 * as gestor of the clicked loan. Loading the form runs CargarDatos, which fetches the list and
 * binds projected rows to the grid. A cell click stores that row's Id and enables the assign
 * button. The search box drives the grid's find filter. One token-source field is shared by
 * CargarDatos and CancelAsync, so a running load can be stopped from outside.
 */
using BrateDor.Galdavo.API.Servicios.Prestamos;
using BrateDor.Galdavo.API.Shared;
using BrateDor.Galdavo.API.Loaders;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using System.ComponentModel;
using System.Net.Http;
using System.Windows.Forms;

namespace BrateDor.Galdavo.Empleados
{
    public class EmpleadosAsignarCliente : BaseForm, ICancellable
    {
        private readonly PrestamosApiService _prestamosApiService;
        /// <summary>
        /// Id of the last clicked row, or null; btnAsignar is enabled exactly when this holds a
        /// value.
        /// </summary>
        private string? _seleccionadoId;
        /// <summary>
        /// Source of the load in progress, or null when no load is running.
        /// </summary>
        private CancellationTokenSource? _cancellationToken;
        /// <summary>
        /// The caller sets this before the user assigns; while it is null, the assign click only
        /// shows a notice.
        /// </summary>
        public string? EmpleadoId;
        private System.ComponentModel.IContainer components;
        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colCedula;
        private DevExpress.XtraGrid.Columns.GridColumn colRazon_social;
        private DevExpress.XtraGrid.Columns.GridColumn colDescripcion_credito;
        private DevExpress.XtraGrid.Columns.GridColumn colModalidad;
        private DevExpress.XtraGrid.Columns.GridColumn colPlazo;
        private DevExpress.XtraGrid.Columns.GridColumn colMonto_cuota;
        private DevExpress.XtraGrid.Columns.GridColumn colTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colSaldo;
        private DevExpress.XtraGrid.Columns.GridColumn colEstado;
        private DevExpress.XtraEditors.ButtonEdit txtBuscar;
        private DevExpress.XtraEditors.SimpleButton btnLimpiar;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btnAsignar;
        private DevExpress.XtraEditors.LabelControl lblId;
        private DevExpress.XtraEditors.LabelControl lblNombre;
        public EmpleadosAsignarCliente(PrestamosApiService prestamosApiService)
        {
            InitializeComponent();
            _prestamosApiService = prestamosApiService;
        }

        private async Task CargarDatos()
        {
            var cancellationToken = new CancellationTokenSource();
            _cancellationToken = cancellationToken;

            try
            {
                // The list is filtered by the branch id stored in the user settings.
                var prestamos = await _prestamosApiService.GetListaAsync(Properties.Settings.Default.UsuarioSucursalId, cancellationToken.Token);
                // Cliente becomes Nombre and CantidadCuotas becomes Plazo, so every property name
                // matches a column's FieldName, such as colPlazo's "Plazo".
                gridControl.DataSource = prestamos
                    .Select(x => new { Id=x.Id,Nombre=x.Cliente,x.Cedula,x.RazonSocial, DescripcionCredito=x.DescripcionCredito,x.Modalidad,Plazo=x.CantidadCuotas,x.MontoCuota,x.Total,x.Saldo,x.Estado})
                    .ToList();
            }
            catch (OperationCanceledException) when (cancellationToken.IsCancellationRequested)
            {
            }
            catch (HttpRequestException ex)
            {
                // Only HTTP failures are reported here; any other exception escapes to the async
                // void Load handler.
                Dialogos.MostrarMensaje(this, ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Clears the field only if it still holds this call's source, since CancelAsync
                // may already have swapped it out.
                if (ReferenceEquals(_cancellationToken, cancellationToken))
                {
                    _cancellationToken = null;
                }

                cancellationToken.Dispose();
            }
        }

        private async void EmpleadosAsignarCliente_Load(object sender, EventArgs e)
        {
            await CargarDatos();
        }
        /// <summary>
        /// Reuses the assign handler, so the same checks and confirmation apply to the Id stored by
        /// the row's cell click.
        /// </summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            btnAsignar.PerformClick();
        }
        private void gridView_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            // A null value for the row, for example when the click is not on a data row, clears
            // the selection and disables the button.
            var id = gridView.GetRowCellValue(e.RowHandle, "Id")?.ToString();
            if (id is null)
            {
                _seleccionadoId = null;
                btnAsignar.Enabled=false;
            }
            else
            {
                _seleccionadoId = id;
                btnAsignar.Enabled = true;
            }
        }
        private async void btnAsignar_Click(object sender, EventArgs e)
        {
            if ((_seleccionadoId is null) || (EmpleadoId is null))
            {
                Dialogos.MostrarMensaje(this, "SELECCIONE UN PRESTAMO PARA ASIGNARLE UN GESTOR", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if(Dialogos.MostrarMensaje(this, "¿ESTA SEGURO QUE DESEA ASIGNAR EL GESTOR AL CLIENTE?", "AVISO", MessageBoxButtons.YesNo, MessageBoxIcon.None) != DialogResult.Yes)
                return;

            SplashScreenManager.ShowForm(this, typeof(ActualizandoInformacion), true, true, false);
            var error = await _prestamosApiService.UpdateGestorAsync(_seleccionadoId, EmpleadoId);
            Dialogos.CerrarEspera();

            // A non-null result is the message to show; null means the update succeeded.
            if (error is not null)
            {
                Dialogos.MostrarMensaje(error, "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            Dialogos.MostrarMensaje(this, "LOS DATOS HAN SIDO ACTUALIZADOS CORRECTAMENTE", "AVISO",
                MessageBoxButtons.OK, MessageBoxIcon.Information);

            // Only the search filter is reset; the grid is not reloaded and the selection stays.
            btnLimpiar.PerformClick();
            txtBuscar.Focus();
        }

        private void txtBuscar_KeyUp(object sender, KeyEventArgs e)
        {
            // Each key release copies the text into the find filter, so the grid narrows as the
            // user types; CharacterCasing upper-cases the input.
            gridView.FindFilterText = txtBuscar.Text;
        }

        private void btnLimpiar_Click(object sender, EventArgs e)
        {
            txtBuscar.Text = gridView.FindFilterText = string.Empty;
        }

        public async Task CancelAsync()
        {
            // Exchange takes the source and clears the field in one step. CargarDatos's finally
            // then sees a different reference and leaves the field alone. The cancelled fetch ends
            // in its silently caught OperationCanceledException branch.
            var cancellationToken = Interlocked.Exchange(ref _cancellationToken, null);

            if (cancellationToken is null)
                return;

            await cancellationToken.CancelAsync();
            cancellationToken.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid has eleven columns whose FieldName values must match the property names of the
        /// projection in CargarDatos. lblId and lblNombre start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            gridControl = new DevExpress.XtraGrid.GridControl();
            gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            colId = new DevExpress.XtraGrid.Columns.GridColumn();
            colNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            colCedula = new DevExpress.XtraGrid.Columns.GridColumn();
            colRazon_social = new DevExpress.XtraGrid.Columns.GridColumn();
            colDescripcion_credito = new DevExpress.XtraGrid.Columns.GridColumn();
            colModalidad = new DevExpress.XtraGrid.Columns.GridColumn();
            colPlazo = new DevExpress.XtraGrid.Columns.GridColumn();
            colMonto_cuota = new DevExpress.XtraGrid.Columns.GridColumn();
            colTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            colSaldo = new DevExpress.XtraGrid.Columns.GridColumn();
            colEstado = new DevExpress.XtraGrid.Columns.GridColumn();
            txtBuscar = new DevExpress.XtraEditors.ButtonEdit();
            btnLimpiar = new DevExpress.XtraEditors.SimpleButton();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            btnAsignar = new DevExpress.XtraEditors.SimpleButton();
            lblId = new DevExpress.XtraEditors.LabelControl();
            lblNombre = new DevExpress.XtraEditors.LabelControl();
            behaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(components);
            ((System.ComponentModel.ISupportInitialize)gridControl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtBuscar.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)behaviorManager1).BeginInit();
            SuspendLayout();
            // 
            // gridControl
            // 
            gridControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            gridControl.Location = new System.Drawing.Point(12, 77);
            gridControl.MainView = gridView;
            gridControl.Name = "gridControl";
            gridControl.Size = new System.Drawing.Size(1218, 437);
            gridControl.TabIndex = 0;
            gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView });
            // 
            // gridView
            // 
            gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colId, colNombre, colCedula, colRazon_social, colDescripcion_credito, colModalidad, colPlazo, colMonto_cuota, colTotal, colSaldo, colEstado });
            gridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            gridView.GridControl = gridControl;
            gridView.Name = "gridView";
            gridView.OptionsView.ColumnAutoWidth = true;
            gridView.ColumnPanelRowHeight = 32;
            gridView.RowHeight = 30;
            gridView.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            gridView.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            gridView.OptionsBehavior.Editable = false;
            gridView.OptionsBehavior.ReadOnly = true;
            gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView.OptionsView.ShowGroupPanel = false;
            gridView.RowCellClick += gridView_RowCellClick;
            gridView.DoubleClick += gridView1_DoubleClick;
            // 
            // colId
            // 
            colId.Caption = "ID";
            colId.FieldName = "Id";
            colId.Name = "colId";
            colId.MinWidth = 100;
            colId.Visible = true;
            colId.VisibleIndex = 0;
            colId.Width = 100;
            // 
            // colNombre
            // 
            colNombre.Caption = "CLIENTE";
            colNombre.FieldName = "Nombre";
            colNombre.Name = "colNombre";
            colNombre.MinWidth = 180;
            colNombre.Visible = true;
            colNombre.VisibleIndex = 1;
            colNombre.Width = 187;
            // 
            // colCedula
            // 
            colCedula.Caption = "CÉDULA";
            colCedula.FieldName = "Cedula";
            colCedula.Name = "colCedula";
            colCedula.MinWidth = 120;
            colCedula.Visible = true;
            colCedula.VisibleIndex = 2;
            colCedula.Width = 120;
            // 
            // colRazon_social
            // 
            colRazon_social.Caption = "RAZÓN SOCIAL";
            colRazon_social.FieldName = "RazonSocial";
            colRazon_social.Name = "colRazon_social";
            colRazon_social.MinWidth = 100;
            colRazon_social.Visible = true;
            colRazon_social.VisibleIndex = 3;
            colRazon_social.Width = 156;
            // 
            // colDescripcion_credito
            // 
            colDescripcion_credito.Caption = "DESCRIPCIÓN DEL CRÉDITO";
            colDescripcion_credito.FieldName = "DescripcionCredito";
            colDescripcion_credito.Name = "colDescripcion_credito";
            colDescripcion_credito.MinWidth = 180;
            colDescripcion_credito.Visible = true;
            colDescripcion_credito.VisibleIndex = 4;
            colDescripcion_credito.Width = 180;
            // 
            // colModalidad
            // 
            colModalidad.Caption = "MODALIDAD";
            colModalidad.FieldName = "Modalidad";
            colModalidad.Name = "colModalidad";
            colModalidad.MinWidth = 100;
            colModalidad.Visible = true;
            colModalidad.VisibleIndex = 5;
            colModalidad.Width = 100;
            // 
            // colPlazo
            // 
            colPlazo.Caption = "PLAZO (MESES)";
            colPlazo.FieldName = "Plazo";
            colPlazo.Name = "colPlazo";
            colPlazo.MinWidth = 100;
            colPlazo.Visible = true;
            colPlazo.VisibleIndex = 6;
            colPlazo.Width = 102;
            // 
            // colMonto_cuota
            // 
            colMonto_cuota.Caption = "CUOTA";
            colMonto_cuota.DisplayFormat.FormatString = "c2";
            colMonto_cuota.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colMonto_cuota.FieldName = "MontoCuota";
            colMonto_cuota.Name = "colMonto_cuota";
            colMonto_cuota.MinWidth = 100;
            colMonto_cuota.Visible = true;
            colMonto_cuota.VisibleIndex = 7;
            colMonto_cuota.Width = 100;
            // 
            // colTotal
            // 
            colTotal.Caption = "TOTAL";
            colTotal.DisplayFormat.FormatString = "c2";
            colTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colTotal.FieldName = "Total";
            colTotal.Name = "colTotal";
            colTotal.MinWidth = 100;
            colTotal.Visible = true;
            colTotal.VisibleIndex = 8;
            colTotal.Width = 100;
            // 
            // colSaldo
            // 
            colSaldo.Caption = "SALDO";
            colSaldo.DisplayFormat.FormatString = "c2";
            colSaldo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colSaldo.FieldName = "Saldo";
            colSaldo.Name = "colSaldo";
            colSaldo.MinWidth = 100;
            colSaldo.Visible = true;
            colSaldo.VisibleIndex = 9;
            colSaldo.Width = 100;
            // 
            // colEstado
            // 
            colEstado.Caption = "ESTADO";
            colEstado.FieldName = "Estado";
            colEstado.Name = "colEstado";
            colEstado.MinWidth = 120;
            colEstado.Visible = true;
            colEstado.VisibleIndex = 10;
            colEstado.Width = 120;
            // 
            // txtBuscar
            // 
            txtBuscar.Location = new System.Drawing.Point(12, 36);
            txtBuscar.Name = "txtBuscar";
            txtBuscar.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtBuscar.Properties.Appearance.Options.UseFont = true;
            txtBuscar.Properties.Appearance.Options.UseTextOptions = true;
            txtBuscar.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            txtBuscar.Properties.AutoHeight = false;
            editorButtonImageOptions1.Image = Properties.Resources.search;
            txtBuscar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default) });
            txtBuscar.Properties.CharacterCasing = CharacterCasing.Upper;
            txtBuscar.Properties.MaskSettings.Set("mask", null);
            txtBuscar.Properties.MaskSettings.Set("showPlaceholders", false);
            txtBuscar.Properties.MaskSettings.Set("ignoreMaskBlank", false);
            txtBuscar.Properties.MaskSettings.Set("saveLiterals", false);
            txtBuscar.Properties.Name = "txtBuscar";
            txtBuscar.Properties.NullValuePrompt = null;
            txtBuscar.RightToLeft = RightToLeft.No;
            txtBuscar.Size = new System.Drawing.Size(379, 24);
            txtBuscar.TabIndex = 28;
            txtBuscar.ToolTip = "INGRESE UN TEXTO PARA BUSCAR";
            txtBuscar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            txtBuscar.KeyUp += txtBuscar_KeyUp;
            // 
            // btnLimpiar
            // 
            btnLimpiar.AllowFocus = true;
            btnLimpiar.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnLimpiar.Appearance.Options.UseFont = true;
            btnLimpiar.Location = new System.Drawing.Point(397, 36);
            btnLimpiar.Name = "btnLimpiar";
            btnLimpiar.Size = new System.Drawing.Size(104, 36);
            btnLimpiar.TabIndex = 27;
            btnLimpiar.Text = "LIMPIAR";
            btnLimpiar.Click += btnLimpiar_Click;
            // 
            // labelControl1
            // 
            labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            labelControl1.Appearance.Options.UseFont = true;
            labelControl1.Location = new System.Drawing.Point(12, 14);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(119, 16);
            labelControl1.TabIndex = 26;
            labelControl1.Text = "BÚSQUEDA GENERAL";
            // 
            // btnAsignar
            // 
            btnAsignar.AllowFocus = true;
            btnAsignar.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnAsignar.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnAsignar.Appearance.Options.UseFont = true;
            btnAsignar.Enabled = false;
            btnAsignar.ImageOptions.Image = Properties.Resources.check_circle;
            btnAsignar.Location = new System.Drawing.Point(1081, 31);
            btnAsignar.Name = "btnAsignar";
            btnAsignar.Size = new System.Drawing.Size(149, 40);
            btnAsignar.TabIndex = 29;
            btnAsignar.Text = "ASIGNAR";
            btnAsignar.Click += btnAsignar_Click;
            // 
            // lblId
            // 
            lblId.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblId.Appearance.Options.UseFont = true;
            lblId.Location = new System.Drawing.Point(613, 14);
            lblId.Name = "lblId";
            lblId.Size = new System.Drawing.Size(119, 16);
            lblId.TabIndex = 30;
            lblId.Text = "BÚSQUEDA GENERAL";
            lblId.Visible = false;
            // 
            // lblNombre
            // 
            lblNombre.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblNombre.Appearance.Options.UseFont = true;
            lblNombre.Location = new System.Drawing.Point(613, 43);
            lblNombre.Name = "lblNombre";
            lblNombre.Size = new System.Drawing.Size(119, 16);
            lblNombre.TabIndex = 31;
            lblNombre.Text = "BÚSQUEDA GENERAL";
            lblNombre.Visible = false;
            // 
            // EmpleadosAsignarCliente
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            ClientSize = new System.Drawing.Size(1242, 526);
            Controls.Add(lblNombre);
            Controls.Add(lblId);
            Controls.Add(btnAsignar);
            Controls.Add(txtBuscar);
            Controls.Add(btnLimpiar);
            Controls.Add(labelControl1);
            Controls.Add(gridControl);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            IconOptions.Image = Properties.Resources.favicon_32x32;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "EmpleadosAsignarCliente";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "ASIGNAR PRÉSTAMO";
            Load += EmpleadosAsignarCliente_Load;
            ((System.ComponentModel.ISupportInitialize)gridControl).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtBuscar.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)behaviorManager1).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }
    }
}
