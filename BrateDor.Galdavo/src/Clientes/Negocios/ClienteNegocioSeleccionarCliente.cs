/*
 * Lets staff pick a client: on load it fetches the branch's client list into a search lookup, and
 * each change of the lookup's value fetches that client's details into read-only boxes. A
 * successful detail fetch sets _seleccionadoId, which the Agregar button needs before it opens the
 * new-business dialog. The list load keeps its cancellation source in a field, so CancelAsync can
 * stop it from outside. The detail fetch is guarded a different way: after the await it compares
 * its id with the lookup's current value.
 */
using BrateDor.Galdavo.API.Servicios.Clientes;
using BrateDor.Galdavo.API.Shared;
using BrateDor.Galdavo.Properties;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using Microsoft.Extensions.DependencyInjection;

namespace BrateDor.Galdavo.Clientes.Negocios
{
    /// <summary>
    /// Lets staff pick a client from a searchable list, shows that client's details and opens the
    /// new-business dialog for the chosen client.
    /// </summary>
    public class ClienteNegocioSeleccionarCliente : BrateDor.Galdavo.API.Shared.BaseForm, ICancellable
    {
        #region Fields
        /// <summary>
        /// Comes in through the constructor and serves both the list request and the per-client
        /// detail request.
        /// </summary>
        private readonly ClientesApiService _clientesApiService;
        /// <summary>
        /// Holds the source of the list load in progress, or null when no load is running.
        /// CargarDatos sets and clears it, and CancelAsync takes it.
        /// </summary>
        private CancellationTokenSource? _cancellationToken;
        /// <summary>
        /// Id of the client whose details are shown. While it is null, btnAgregar_Click warns and
        /// does not open the dialog.
        /// </summary>
        private string? _seleccionadoId;
        /// <summary>
        /// The validation provider is created with this container, so Dispose releases it through
        /// here.
        /// </summary>
        private System.ComponentModel.IContainer? components = null;
        private GroupControl groupControl1;
        private SearchLookUpEdit sleId;
        private GridView searchLookUpEdit1View;
        private LabelControl labelControl9;
        private LabelControl labelControl1;
        private TextEdit txtCedula;
        private LabelControl labelControl2;
        private TextEdit txtCliente;
        private SimpleButton btnAgregar;
        private DXValidationProvider validaciones;
        private GridColumn colId;
        private GridColumn colCliente;
        private GridColumn colCedula;
        private GridColumn colEstado;
        private TextEdit txtEstado;
        private TextEdit txtId;
        private LayoutControl clientLayout;
        private LayoutControlGroup clientLayoutRoot;
        private LayoutControlItem clientLayout_labelControl9;
        private LayoutControlItem clientLayout_sleId;
        private LayoutControlItem clientLayout_labelControl1;
        private LayoutControlItem clientLayout_txtCliente;
        private LayoutControlItem clientLayout_labelControl2;
        private LayoutControlItem clientLayout_txtCedula;
        private LayoutControl selectionLayout;
        private LayoutControlGroup selectionLayoutRoot;
        private LayoutControlItem selectionLayout_groupControl1;
        private LayoutControlItem selectionLayout_btnAgregar;
        #endregion
        #region Constructors
        public ClienteNegocioSeleccionarCliente(ClientesApiService clientesApiService)
        {
            // Controls and event hooks exist before the service is stored. Load, which uses the
            // service, fires only after construction.
            InitializeComponent();
            _clientesApiService = clientesApiService;
        }
        #endregion
        #region Security Methods
        public async Task CancelAsync()
        {
            // Swapping the field to null hands the source to exactly one caller. A second or
            // concurrent call sees null and returns, so the source is never cancelled or disposed
            // twice.
            var cancellationToken = Interlocked.Exchange(ref _cancellationToken, null);
            if (cancellationToken is null)
            {
                return;
            }

            await cancellationToken.CancelAsync();
            cancellationToken.Dispose();
        }
        #endregion
        #region Data Methods
        private async Task CargarDatos()
        {
            var cancellationToken = new CancellationTokenSource();
            // The field is stored before the request, so CancelAsync can reach it while the await
            // is pending. A second load started meanwhile overwrites the field, and the older
            // source is then reached only by its own finally block.
            _cancellationToken = cancellationToken;

            try
            {
                // With Id as the value member, EditValue holds the client id that the text-changed
                // handler passes to GetAsync.
                sleId.Properties.ValueMember = nameof(ClientesApiService.ClienteListaItemResponse.Id);
                // The box shows the client's name. The popup grid columns read Id, Nombre, Cedula
                // and Estado from each list item.
                sleId.Properties.DisplayMember = nameof(ClientesApiService.ClienteListaItemResponse.Nombre);
                // If cancellation was requested, the cancellation exception is swallowed silently.
                // A cancellation exception not caused by this source is not caught and still
                // propagates.
                var listas = await _clientesApiService.GetListaAsync(Settings.Default.UsuarioSucursalId, cancellationToken.Token);

                // Cancel or close can happen during the await, and the list must not be bound to a
                // disposed editor.
                if (IsDisposed || cancellationToken.IsCancellationRequested)
                {
                    return;
                }

                // This is the only place the lookup gets its items.
                sleId.Properties.DataSource = listas;
            }
            catch (OperationCanceledException) when (cancellationToken.IsCancellationRequested)
            {
            }
            catch (HttpRequestException ex)
            {
                if (!IsDisposed)
                {
                    // The form stays open, but the lookup has no items to choose from.
                    XtraMessageBox.Show(this, ex.Message, "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            finally
            {
                // A newer load may already have replaced the field. It is cleared only if it still
                // holds this source, but this source is always disposed here because this method
                // created it.
                if (ReferenceEquals(_cancellationToken, cancellationToken))
                {
                    _cancellationToken = null;
                }

                cancellationToken.Dispose();
            }
        }
        #endregion
        #region Event Methods
        private async void ClienteNegocioSeleccionarCliente_Load(object sender, EventArgs e)
        {
            // The handler awaits the load. As an async void handler, nothing awaits it in turn.
            await CargarDatos();
        }
        /// <summary>
        /// Runs whenever the lookup's text changes. It reads EditValue, not the text.
        /// </summary>
        private async void sleId_TextChanged(object sender, EventArgs e)
        {
            // EditValue is the selected item's Id (see CargarDatos). The designer sets it to an
            // empty string at first, which takes the reset branch below.
            var id = sleId.EditValue?.ToString();

            // A cleared or empty selection resets the chosen id and every detail field, so Agregar
            // then warns instead of proceeding.
            if (string.IsNullOrEmpty(id))
            {
                _seleccionadoId = null;
                txtId.Text = txtCliente.Text = txtCedula.Text = txtEstado.Text = null;
                return;
            }

            ClienteDetalleResponse? cliente;

            try
            {
                // This request takes no cancellation token, so CancelAsync does not stop it. The
                // check below discards its result instead.
                cliente = await _clientesApiService.GetAsync(id);
            }
            catch (HttpRequestException ex)
            {
                if (!IsDisposed)
                {
                    XtraMessageBox.Show(this, ex.Message, "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                // Nothing is changed on failure, so the previous details and _seleccionadoId stay
                // as they were.
                return;
            }

            // The user may pick another client while the request is pending, so a reply for an
            // earlier pick is dropped instead of overwriting the newer one. The form may also have
            // closed during the await.
            if (IsDisposed || sleId.EditValue?.ToString() != id)
            {
                return;
            }

            // When no client is found for the id, this is handled the same as having no selection.
            if (cliente is null)
            {
                _seleccionadoId = null;
                txtId.Text = txtCliente.Text = txtCedula.Text = txtEstado.Text = null;
                return;
            }

            // The stored id is the one the server returned, and it also goes into the hidden txtId
            // box.
            _seleccionadoId = cliente.Id;
            txtId.Text = cliente.Id;
            txtCliente.Text = cliente.Nombre;
            txtCedula.Text = cliente.Identificacion;
            txtEstado.Text = cliente.Estado;
        }
        private void btnAgregar_Click(object sender, EventArgs e)
        {
            // This is set only after a successful lookup that still matches the current pick, so a
            // failed or stale lookup leaves it unset.
            if (_seleccionadoId is null)
            {
                XtraMessageBox.Show(this, "Seleccione un cliente", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The callback hands the shown name and id to the new dialog and hides this form
            // rather than closing it.
            MostrarDialogo<ClienteNegocioNuevo>(Program.ServiceProvider, dialogo =>
            {
                // The name is read from the read-only detail box, so it is the name shown at the
                // moment of the click.
                dialogo.Nombre = txtCliente.Text;
                dialogo.ClienteId = _seleccionadoId;
                Hide();
            });
        }
        #endregion
        #region Designer Methods
        /// <summary>
        /// The container's components, including the validation provider, are released before the
        /// base form disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
        /// <summary>
        /// Creates every control, wires the TextChanged, Click and Load handlers, and nests the
        /// detail group, with its own layout, above the Agregar button in the outer layout. txtId
        /// and txtEstado are hidden and sit directly in the group, outside its layout. The popup
        /// grid sorts by the Cedula column in descending order.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var reglaId = new ConditionValidationRule();
            var reglaEstado = new ConditionValidationRule();
            var reglaCedula = new ConditionValidationRule();
            var reglaCliente = new ConditionValidationRule();
            groupControl1 = new GroupControl();
            txtId = new TextEdit();
            txtEstado = new TextEdit();
            txtCedula = new TextEdit();
            labelControl2 = new LabelControl();
            txtCliente = new TextEdit();
            labelControl1 = new LabelControl();
            labelControl9 = new LabelControl();
            sleId = new SearchLookUpEdit();
            searchLookUpEdit1View = new GridView();
            colId = new GridColumn();
            colCliente = new GridColumn();
            colCedula = new GridColumn();
            colEstado = new GridColumn();
            btnAgregar = new SimpleButton();
            validaciones = new DXValidationProvider(components);
            ((System.ComponentModel.ISupportInitialize)groupControl1).BeginInit();
            groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtId.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtEstado.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtCedula.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtCliente.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleId.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)searchLookUpEdit1View).BeginInit();
            ((System.ComponentModel.ISupportInitialize)validaciones).BeginInit();
            clientLayout = new LayoutControl();
            clientLayoutRoot = new LayoutControlGroup();
            clientLayout_labelControl9 = new LayoutControlItem();
            clientLayout_sleId = new LayoutControlItem();
            clientLayout_labelControl1 = new LayoutControlItem();
            clientLayout_txtCliente = new LayoutControlItem();
            clientLayout_labelControl2 = new LayoutControlItem();
            clientLayout_txtCedula = new LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)clientLayout).BeginInit();
            ((System.ComponentModel.ISupportInitialize)clientLayoutRoot).BeginInit();
            ((System.ComponentModel.ISupportInitialize)clientLayout_labelControl9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)clientLayout_sleId).BeginInit();
            ((System.ComponentModel.ISupportInitialize)clientLayout_labelControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)clientLayout_txtCliente).BeginInit();
            ((System.ComponentModel.ISupportInitialize)clientLayout_labelControl2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)clientLayout_txtCedula).BeginInit();
            selectionLayout = new LayoutControl();
            selectionLayoutRoot = new LayoutControlGroup();
            selectionLayout_groupControl1 = new LayoutControlItem();
            selectionLayout_btnAgregar = new LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)selectionLayout).BeginInit();
            ((System.ComponentModel.ISupportInitialize)selectionLayoutRoot).BeginInit();
            ((System.ComponentModel.ISupportInitialize)selectionLayout_groupControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)selectionLayout_btnAgregar).BeginInit();
            SuspendLayout();
            // groupControl1
            groupControl1.Controls.Add(txtId);
            groupControl1.Controls.Add(txtEstado);
            groupControl1.Location = new Point(12, 12);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new Size(408, 226);
            groupControl1.TabIndex = 0;
            groupControl1.Text = "DETALLE DEL CLIENTE";
            // txtId
            txtId.Location = new Point(208, 150);
            txtId.Name = "txtId";
            txtId.Properties.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtId.Properties.Appearance.Options.UseFont = true;
            txtId.Properties.CharacterCasing = CharacterCasing.Upper;
            txtId.Properties.ReadOnly = true;
            txtId.Size = new Size(85, 20);
            txtId.TabIndex = 35;
            reglaId.ConditionOperator = ConditionOperator.IsNotBlank;
            reglaId.ErrorText = "NO SE HA GENERADO EL NÚMERO DE CÉDULA";
            reglaId.ErrorType = ErrorType.Information;
            validaciones.SetValidationRule(txtId, reglaId);
            txtId.Visible = false;
            // txtEstado
            txtEstado.Location = new Point(94, 150);
            txtEstado.Name = "txtEstado";
            txtEstado.Properties.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtEstado.Properties.Appearance.Options.UseFont = true;
            txtEstado.Properties.CharacterCasing = CharacterCasing.Upper;
            txtEstado.Properties.ReadOnly = true;
            txtEstado.Size = new Size(85, 20);
            txtEstado.TabIndex = 34;
            reglaEstado.ConditionOperator = ConditionOperator.IsNotBlank;
            reglaEstado.ErrorText = "NO SE HA GENERADO EL NÚMERO DE CÉDULA";
            reglaEstado.ErrorType = ErrorType.Information;
            validaciones.SetValidationRule(txtEstado, reglaEstado);
            txtEstado.Visible = false;
            // txtCedula
            txtCedula.Location = new Point(3, 179);
            txtCedula.Name = "txtCedula";
            txtCedula.Properties.AutoHeight = false;
            txtCedula.StyleController = clientLayout;
            txtCedula.Properties.Appearance.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtCedula.Properties.Appearance.Options.UseFont = true;
            txtCedula.Properties.CharacterCasing = CharacterCasing.Upper;
            txtCedula.Properties.ReadOnly = true;
            txtCedula.Size = new Size(405, 26);
            txtCedula.TabIndex = 33;
            reglaCedula.ConditionOperator = ConditionOperator.IsNotBlank;
            reglaCedula.ErrorText = "NO SE HA GENERADO EL NÚMERO DE CÉDULA";
            reglaCedula.ErrorType = ErrorType.Information;
            validaciones.SetValidationRule(txtCedula, reglaCedula);
            // labelControl2
            labelControl2.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            labelControl2.Appearance.Options.UseFont = true;
            labelControl2.Location = new Point(3, 157);
            labelControl2.Name = "labelControl2";
            labelControl2.StyleController = clientLayout;
            labelControl2.Size = new Size(45, 16);
            labelControl2.TabIndex = 32;
            labelControl2.Text = "CÉDULA";
            // txtCliente
            txtCliente.Location = new Point(3, 114);
            txtCliente.Name = "txtCliente";
            txtCliente.Properties.AutoHeight = false;
            txtCliente.StyleController = clientLayout;
            txtCliente.Properties.Appearance.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtCliente.Properties.Appearance.Options.UseFont = true;
            txtCliente.Properties.CharacterCasing = CharacterCasing.Upper;
            txtCliente.Properties.ReadOnly = true;
            txtCliente.Size = new Size(402, 26);
            txtCliente.TabIndex = 33;
            reglaCliente.ConditionOperator = ConditionOperator.IsNotBlank;
            reglaCliente.ErrorText = "NO SE HA GENERADO EL NOMBRE DEL CLIENTE";
            reglaCliente.ErrorType = ErrorType.Information;
            validaciones.SetValidationRule(txtCliente, reglaCliente);
            // labelControl1
            labelControl1.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            labelControl1.Appearance.Options.UseFont = true;
            labelControl1.Location = new Point(3, 92);
            labelControl1.Name = "labelControl1";
            labelControl1.StyleController = clientLayout;
            labelControl1.Size = new Size(48, 16);
            labelControl1.TabIndex = 32;
            labelControl1.Text = "CLIENTE";
            // labelControl9
            labelControl9.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            labelControl9.Appearance.Options.UseFont = true;
            labelControl9.Location = new Point(3, 29);
            labelControl9.Name = "labelControl9";
            labelControl9.StyleController = clientLayout;
            labelControl9.Size = new Size(48, 16);
            labelControl9.TabIndex = 31;
            labelControl9.Text = "CLIENTE";
            // sleId
            sleId.EditValue = "";
            sleId.Location = new Point(3, 51);
            sleId.Name = "sleId";
            sleId.Properties.AutoHeight = false;
            sleId.StyleController = clientLayout;
            sleId.Properties.AllowFocused = false;
            sleId.Properties.Appearance.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            sleId.Properties.Appearance.Options.UseFont = true;
            sleId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            sleId.Properties.NullText = "SELECCIONAR CLIENTE";
            sleId.Properties.PopupView = searchLookUpEdit1View;
            sleId.Size = new Size(402, 26);
            sleId.TabIndex = 30;
            sleId.TextChanged += sleId_TextChanged;
            // searchLookUpEdit1View
            searchLookUpEdit1View.Columns.AddRange(new GridColumn[] { colId, colCliente, colCedula, colEstado });
            searchLookUpEdit1View.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            searchLookUpEdit1View.OptionsView.ColumnAutoWidth = true;
            searchLookUpEdit1View.ColumnPanelRowHeight = 32;
            searchLookUpEdit1View.RowHeight = 30;
            searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            searchLookUpEdit1View.SortInfo.AddRange(new GridColumnSortInfo[] { new GridColumnSortInfo(colCedula, DevExpress.Data.ColumnSortOrder.Descending) });
            // colId
            colId.Caption = "ID";
            colId.FieldName = "Id";
            colId.Name = "colId";
            colId.MinWidth = 100;
            colId.Visible = true;
            colId.VisibleIndex = 0;
            colId.Width = 158;
            // colCliente
            colCliente.Caption = "CLIENTE";
            colCliente.FieldName = "Nombre";
            colCliente.Name = "colCliente";
            colCliente.MinWidth = 180;
            colCliente.Visible = true;
            colCliente.VisibleIndex = 1;
            colCliente.Width = 616;
            // colCedula
            colCedula.Caption = "CÉDULA";
            colCedula.FieldName = "Cedula";
            colCedula.Name = "colCedula";
            colCedula.MinWidth = 120;
            colCedula.Visible = true;
            colCedula.VisibleIndex = 2;
            colCedula.Width = 520;
            // colEstado
            colEstado.Caption = "ESTADO";
            colEstado.FieldName = "Estado";
            colEstado.Name = "colEstado";
            colEstado.MinWidth = 120;
            colEstado.Visible = true;
            colEstado.VisibleIndex = 3;
            colEstado.Width = 325;
            // btnAgregar
            btnAgregar.AllowFocus = true;
            btnAgregar.Appearance.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnAgregar.Appearance.Options.UseFont = true;
            btnAgregar.ImageOptions.Image = Resources.check;
            btnAgregar.Location = new Point(12, 244);
            btnAgregar.Name = "btnAgregar";
            btnAgregar.Appearance.Options.UseBackColor = true;
            btnAgregar.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            btnAgregar.StyleController = selectionLayout;
            btnAgregar.Size = new Size(408, 49);
            btnAgregar.TabIndex = 1;
            btnAgregar.Text = "AGREGAR";
            btnAgregar.Click += btnAgregar_Click;
            // clientLayout_labelControl9
            clientLayout_labelControl9.Name = "clientLayout_labelControl9";
            clientLayout_labelControl9.Location = new Point(0, 0);
            clientLayout_labelControl9.Size = new Size(436, 24);
            clientLayout.Controls.Add(labelControl9);
            clientLayout_labelControl9.Control = labelControl9;
            clientLayout_labelControl9.TextVisible = false;
            clientLayout_labelControl9.MinSize = new Size(0, 24);
            clientLayout_labelControl9.MaxSize = new Size(0, 24);
            clientLayout_labelControl9.SizeConstraintsType = SizeConstraintsType.Custom;
            // clientLayout_sleId
            clientLayout_sleId.Name = "clientLayout_sleId";
            clientLayout_sleId.Location = new Point(0, 24);
            clientLayout_sleId.Size = new Size(436, 40);
            clientLayout.Controls.Add(sleId);
            clientLayout_sleId.Control = sleId;
            clientLayout_sleId.TextVisible = false;
            clientLayout_sleId.MinSize = new Size(0, 40);
            clientLayout_sleId.MaxSize = new Size(0, 40);
            clientLayout_sleId.SizeConstraintsType = SizeConstraintsType.Custom;
            // clientLayout_labelControl1
            clientLayout_labelControl1.Name = "clientLayout_labelControl1";
            clientLayout_labelControl1.Location = new Point(0, 64);
            clientLayout_labelControl1.Size = new Size(436, 24);
            clientLayout.Controls.Add(labelControl1);
            clientLayout_labelControl1.Control = labelControl1;
            clientLayout_labelControl1.TextVisible = false;
            clientLayout_labelControl1.MinSize = new Size(0, 24);
            clientLayout_labelControl1.MaxSize = new Size(0, 24);
            clientLayout_labelControl1.SizeConstraintsType = SizeConstraintsType.Custom;
            // clientLayout_txtCliente
            clientLayout_txtCliente.Name = "clientLayout_txtCliente";
            clientLayout_txtCliente.Location = new Point(0, 88);
            clientLayout_txtCliente.Size = new Size(436, 40);
            clientLayout.Controls.Add(txtCliente);
            clientLayout_txtCliente.Control = txtCliente;
            clientLayout_txtCliente.TextVisible = false;
            clientLayout_txtCliente.MinSize = new Size(0, 40);
            clientLayout_txtCliente.MaxSize = new Size(0, 40);
            clientLayout_txtCliente.SizeConstraintsType = SizeConstraintsType.Custom;
            // clientLayout_labelControl2
            clientLayout_labelControl2.Name = "clientLayout_labelControl2";
            clientLayout_labelControl2.Location = new Point(0, 128);
            clientLayout_labelControl2.Size = new Size(436, 24);
            clientLayout.Controls.Add(labelControl2);
            clientLayout_labelControl2.Control = labelControl2;
            clientLayout_labelControl2.TextVisible = false;
            clientLayout_labelControl2.MinSize = new Size(0, 24);
            clientLayout_labelControl2.MaxSize = new Size(0, 24);
            clientLayout_labelControl2.SizeConstraintsType = SizeConstraintsType.Custom;
            // clientLayout_txtCedula
            clientLayout_txtCedula.Name = "clientLayout_txtCedula";
            clientLayout_txtCedula.Location = new Point(0, 152);
            clientLayout_txtCedula.Size = new Size(436, 40);
            clientLayout.Controls.Add(txtCedula);
            clientLayout_txtCedula.Control = txtCedula;
            clientLayout_txtCedula.TextVisible = false;
            clientLayout_txtCedula.MinSize = new Size(0, 40);
            clientLayout_txtCedula.MaxSize = new Size(0, 40);
            clientLayout_txtCedula.SizeConstraintsType = SizeConstraintsType.Custom;
            // clientLayout
            clientLayout.Name = "clientLayout";
            clientLayout.Dock = DockStyle.Fill;
            clientLayout.Root = clientLayoutRoot;
            // clientLayoutRoot
            clientLayoutRoot.Name = "clientLayoutRoot";
            clientLayoutRoot.GroupBordersVisible = false;
            clientLayoutRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            clientLayoutRoot.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 12, 12, 12);
            clientLayoutRoot.Size = new Size(460, 240);
            clientLayoutRoot.Items.AddRange(new BaseLayoutItem[] { clientLayout_labelControl9, clientLayout_sleId, clientLayout_labelControl1, clientLayout_txtCliente, clientLayout_labelControl2, clientLayout_txtCedula });
            groupControl1.Controls.Add(clientLayout);
            // selectionLayout_groupControl1
            selectionLayout_groupControl1.Name = "selectionLayout_groupControl1";
            selectionLayout_groupControl1.Location = new Point(0, 0);
            selectionLayout_groupControl1.Size = new Size(460, 248);
            selectionLayout.Controls.Add(groupControl1);
            selectionLayout_groupControl1.Control = groupControl1;
            selectionLayout_groupControl1.TextVisible = false;
            selectionLayout_groupControl1.MinSize = new Size(0, 259);
            selectionLayout_groupControl1.MaxSize = new Size(0, 259);
            selectionLayout_groupControl1.SizeConstraintsType = SizeConstraintsType.Custom;
            // selectionLayout_btnAgregar
            selectionLayout_btnAgregar.Name = "selectionLayout_btnAgregar";
            selectionLayout_btnAgregar.Location = new Point(0, 248);
            selectionLayout_btnAgregar.Size = new Size(460, 48);
            selectionLayout.Controls.Add(btnAgregar);
            selectionLayout_btnAgregar.Control = btnAgregar;
            selectionLayout_btnAgregar.TextVisible = false;
            selectionLayout_btnAgregar.MinSize = new Size(0, 48);
            selectionLayout_btnAgregar.MaxSize = new Size(0, 48);
            selectionLayout_btnAgregar.SizeConstraintsType = SizeConstraintsType.Custom;
            // selectionLayout
            selectionLayout.Name = "selectionLayout";
            selectionLayout.Dock = DockStyle.Fill;
            selectionLayout.Root = selectionLayoutRoot;
            // selectionLayoutRoot
            selectionLayoutRoot.Name = "selectionLayoutRoot";
            selectionLayoutRoot.GroupBordersVisible = false;
            selectionLayoutRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            selectionLayoutRoot.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 12, 12, 12);
            selectionLayoutRoot.Size = new Size(484, 320);
            selectionLayoutRoot.Items.AddRange(new BaseLayoutItem[] { selectionLayout_groupControl1, selectionLayout_btnAgregar });
            // ClienteNegocioSeleccionarCliente
            Controls.Add(selectionLayout);
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            ClientSize = new Size(484, 350);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            IconOptions.Image = Resources.favicon_32x32;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ClienteNegocioSeleccionarCliente";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "AGREGAR NEGOCIO A CLIENTE";
            Load += ClienteNegocioSeleccionarCliente_Load;
            ((System.ComponentModel.ISupportInitialize)groupControl1).EndInit();
            groupControl1.ResumeLayout(false);
            groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)txtId.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtEstado.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtCedula.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtCliente.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)sleId.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)searchLookUpEdit1View).EndInit();
            ((System.ComponentModel.ISupportInitialize)validaciones).EndInit();
            ((System.ComponentModel.ISupportInitialize)clientLayout_txtCedula).EndInit();
            ((System.ComponentModel.ISupportInitialize)clientLayout_labelControl2).EndInit();
            ((System.ComponentModel.ISupportInitialize)clientLayout_txtCliente).EndInit();
            ((System.ComponentModel.ISupportInitialize)clientLayout_labelControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)clientLayout_sleId).EndInit();
            ((System.ComponentModel.ISupportInitialize)clientLayout_labelControl9).EndInit();
            ((System.ComponentModel.ISupportInitialize)clientLayoutRoot).EndInit();
            ((System.ComponentModel.ISupportInitialize)clientLayout).EndInit();
            ((System.ComponentModel.ISupportInitialize)selectionLayout_btnAgregar).EndInit();
            ((System.ComponentModel.ISupportInitialize)selectionLayout_groupControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)selectionLayoutRoot).EndInit();
            ((System.ComponentModel.ISupportInitialize)selectionLayout).EndInit();
            ResumeLayout(false);
        }
        #endregion
    }
}
