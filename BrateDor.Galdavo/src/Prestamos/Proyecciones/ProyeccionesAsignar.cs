/*
 * Shows a projection's read-only header (code, date, employee name) and a grid of its
 * disbursements in which only the disburser column can be edited, then saves the chosen disbursers
 * back through the projections API. The Shown handler fills the header and calls CargarDetalles,
 * which loads the disburser list before the rows. Saving turns each chosen disburser name back
 * into its id using that list. Loading and saving share one cancellation field: each run cancels
 * the previous one first and clears the field only if it still owns it. ProyeccionId must be set
 * before the form is shown, or nothing loads or saves.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using BrateDor.Galdavo.API;
using BrateDor.Galdavo.API.Servicios.Prestamos;
using BrateDor.Galdavo.API.Shared;
using DevExpress.XtraGrid.Views.Base;

namespace BrateDor.Galdavo.Prestamos.Proyecciones
{
    public class ProyeccionesAsignar : FadeInForm, ICancellable
    {
        private readonly ProyeccionesApiService _api;
        /// <summary>
        /// Holds the source of the load or save now running, or null when idle; CancelAsync reads
        /// it and each operation's finally clears it.
        /// </summary>
        private CancellationTokenSource? _cancellationToken;
        /// <summary>
        /// Set by the caller before showing the form; while null, both CargarDetalles and the save
        /// button return without calling the API.
        /// </summary>
        public string? ProyeccionId;
        public DateOnly? ProyeccionFecha;
        private System.ComponentModel.IContainer? components;

        public ProyeccionesAsignar(ProyeccionesApiService api)
        {
            InitializeComponent();
            _api = api;
        }

        private async void ProyeccionesAsignar_Shown(object sender, EventArgs e)
        {
            txtCodigo.EditValue = ProyeccionId;
            deFechaProyeccion.EditValue = ProyeccionFecha;
            txtEmpleado.EditValue = Properties.Settings.Default.EmpleadoNombre;
            await CargarDetalles();
        }

        /// <summary>
        /// Disbursers are fetched before the rows so that the combo items and _desembolsadores are
        /// ready when the grid shows names in the disburser column.
        /// </summary>
        private async Task CargarDetalles()
        {
            if (ProyeccionId is null) return;
            // Cancels any earlier load or save before this run registers its own source, so only
            // the latest operation keeps going.
            await CancelAsync();
            using var cancellation = new CancellationTokenSource();
            _cancellationToken = cancellation;
            try
            {
                var desembolsadores = await _api.GetDesembolsadoresAsync(cancellation.Token);
                // Kept as id/name pairs because the grid cell holds only the name, and the save
                // needs this list to find the id again.
                _desembolsadores = [.. desembolsadores.Select(x => new KeyValueResult<string>(x.Id, x.Value))];
                cbxDesembolsadores.Items.Clear();
                cbxDesembolsadores.Items.AddRange([.. _desembolsadores.Select(x => x.Value)]);
                var desembolsos = await _api.GetDesembolsosAsync(ProyeccionId, cancellation.Token);
                // The save handler only runs when DataSource is a List<DetalleViewModel>, so
                // binding any other collection type here would make saving return silently.
                gridControl.DataSource = desembolsos
                    .Select(x => new DetalleViewModel(
                        x.Id,
                        x.Identificacion,
                        x.ClienteNombre,
                        x.ColocacionTipo,
                        x.Monto,
                        x.DeduccionMonto,
                        x.Total,
                        x.Desembolsador,
                        x.EstadoId,
                        x.Estado,
                        x.DesembolsadorId,
                        x.Impulsado))
                    .ToList();
            }
            catch (OperationCanceledException) when (cancellation.IsCancellationRequested)
            {
            }
            catch (HttpRequestException ex)
            {
                Dialogos.MostrarMensaje(this, ex.Message, "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                // Cleared only if still ours: a newer operation may have replaced the field after
                // cancelling this one, and clearing it would lose the newer handle.
                if (ReferenceEquals(_cancellationToken, cancellation))
                {
                    _cancellationToken = null;
                }
            }
        }

        private async void btnGuardar_Click(object sender, EventArgs e)
        {
            // Closes the cell editor and commits the row so that a disburser just picked or typed
            // is in the model before it is read.
            gridView.CloseEditor();
            gridView.UpdateCurrentRow();
            // Returns before the button is disabled and the wait form is shown, so nothing needs
            // restoring.
            if (ProyeccionId is null || gridControl.DataSource is not List<DetalleViewModel> detalles) return;
            btnGuardar.Enabled = false;
            await CancelAsync();
            using var cancellation = new CancellationTokenSource();
            _cancellationToken = cancellation;
            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this,
                typeof(API.Loaders.GuardandoInformacion), true, true);
            var recargar = false;
            try
            {
                // Maps names to ids without regard to case, and the first id wins for duplicate
                // names. For example, ("7","Ana") and ("9","ANA") both resolve "ana" to "7".
                var mapa = _desembolsadores
                    .GroupBy(x => x.Value, StringComparer.OrdinalIgnoreCase)
                    .ToDictionary(x => x.Key, x => x.First().Id, StringComparer.OrdinalIgnoreCase);
                // A blank or whitespace name gives a null id. A name not found in the map throws,
                // which is caught below. Because ToList finishes before AsignarAsync, nothing is
                // sent if any row fails.
                var asignaciones = detalles
                    .Select(x => new AsignacionProyeccion(
                        x.Id,
                        x.Impulsado,
                        x.EstadoId,
                        x.DesembolsadorId,
                        !string.IsNullOrWhiteSpace(x.Desembolsador)
                            ? mapa.TryGetValue(x.Desembolsador, out var id)
                                ? id
                                : throw new InvalidOperationException("Seleccione un desembolsador de la lista.")
                            : null))
                    .ToList();
                await _api.AsignarAsync(ProyeccionId, asignaciones, cancellation.Token);
                recargar = true;
                Dialogos.MostrarMensaje(this, "ASIGNACIONES GUARDADAS CORRECTAMENTE", "AVISO", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
            }
            catch (OperationCanceledException) when (cancellation.IsCancellationRequested)
            {
            }
            catch (HttpRequestException ex)
            {
                // Only a 409 Conflict reloads the grid to show the server's state; other HTTP
                // errors leave the user's edits in place.
                recargar = ex.StatusCode == HttpStatusCode.Conflict;
                Dialogos.MostrarMensaje(this, ex.Message, "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (InvalidOperationException ex)
            {
                // Catches the "pick from the list" error thrown while the assignments are built.
                Dialogos.MostrarMensaje(this, ex.Message, "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                // Runs on every path so the wait form closes and the button comes back even after
                // a cancellation or error.
                Dialogos.CerrarEspera();
                btnGuardar.Enabled = true;
                if (ReferenceEquals(_cancellationToken, cancellation))
                {
                    _cancellationToken = null;
                }
            }
            // Reloads after the finally block, once this save has released the cancellation field.
            // The IsDisposed check skips the reload if the form closed during the await.
            if (recargar && !IsDisposed)
            {
                await CargarDetalles();
            }
        }

        /// <summary>
        /// Only requests cancellation of the current operation and does not wait for it to stop;
        /// the field is read once into a local before use.
        /// </summary>
        public async Task CancelAsync()
        {
            var token = _cancellationToken;
            if (token is not null)
            {
                await token.CancelAsync();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components is not null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// The disburser column is the only grid column without AllowEdit set to false. Its combo
        /// editor gets its items at run time in CargarDetalles.
        /// </summary>
        private void InitializeComponent()
        {
            stackPanel = new DevExpress.XtraLayout.LayoutControl();
            groupControl = new DevExpress.XtraEditors.GroupControl();
            layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            txtCodigo = new DevExpress.XtraEditors.ButtonEdit();
            txtEmpleado = new DevExpress.XtraEditors.ButtonEdit();
            deFechaProyeccion = new DevExpress.XtraEditors.DateEdit();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            groupControl4 = new DevExpress.XtraEditors.GroupControl();
            layoutControl5 = new DevExpress.XtraLayout.LayoutControl();
            roundedSkinPanel1 = new DevExpress.XtraEditors.RoundedSkinPanel();
            gridControl = new DevExpress.XtraGrid.GridControl();
            gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            colDetalleIdentificacion = new DevExpress.XtraGrid.Columns.GridColumn();
            colDetalleNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            colDetalleColocacion = new DevExpress.XtraGrid.Columns.GridColumn();
            colDetalleMonto = new DevExpress.XtraGrid.Columns.GridColumn();
            colDetalleDeduccion = new DevExpress.XtraGrid.Columns.GridColumn();
            colDetalleTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            colDetalleDesembolsador = new DevExpress.XtraGrid.Columns.GridColumn();
            cbxDesembolsadores = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            btnGuardar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)stackPanel).BeginInit();
            stackPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)groupControl).BeginInit();
            groupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControl2).BeginInit();
            layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtCodigo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtEmpleado.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)deFechaProyeccion.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)deFechaProyeccion.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl4).BeginInit();
            groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControl5).BeginInit();
            layoutControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)roundedSkinPanel1).BeginInit();
            roundedSkinPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridControl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbxDesembolsadores).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem20).BeginInit();
            pageRoot = new DevExpress.XtraLayout.LayoutControlGroup();
            contextItem = new DevExpress.XtraLayout.LayoutControlItem();
            recordsItem = new DevExpress.XtraLayout.LayoutControlItem();
            actionItem = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)pageRoot).BeginInit();
            ((System.ComponentModel.ISupportInitialize)contextItem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)recordsItem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)actionItem).BeginInit();
            SuspendLayout();
            // 
            // stackPanel
            // 
            stackPanel.Controls.Add(groupControl);
            stackPanel.Controls.Add(groupControl4);
            stackPanel.Controls.Add(btnGuardar);
            stackPanel.Dock = DockStyle.Fill;
            stackPanel.Location = new System.Drawing.Point(0, 0);
            stackPanel.Name = "stackPanel";
            stackPanel.Size = new System.Drawing.Size(1192, 603);
            stackPanel.TabIndex = 0;
            // 
            // groupControl
            // 
            groupControl.Controls.Add(layoutControl2);
            groupControl.Dock = DockStyle.Fill;
            groupControl.Location = new System.Drawing.Point(6, 3);
            groupControl.Name = "groupControl";
            groupControl.Size = new System.Drawing.Size(1192, 108);
            groupControl.TabIndex = 11;
            groupControl.Text = "INFORMACIÓN";
            // 
            // layoutControl2
            // 
            layoutControl2.Controls.Add(txtCodigo);
            layoutControl2.Controls.Add(txtEmpleado);
            layoutControl2.Controls.Add(deFechaProyeccion);
            layoutControl2.Dock = DockStyle.Fill;
            layoutControl2.Location = new System.Drawing.Point(2, 22);
            layoutControl2.Name = "layoutControl2";
            layoutControl2.Root = layoutControlGroup1;
            layoutControl2.Size = new System.Drawing.Size(1176, 57);
            layoutControl2.TabIndex = 0;
            layoutControl2.Text = "layoutControl2";
            // 
            // txtCodigo
            // 
            txtCodigo.Location = new System.Drawing.Point(143, 18);
            txtCodigo.Name = "txtCodigo";
            txtCodigo.Properties.AllowFocused = false;
            txtCodigo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis) });
            txtCodigo.Properties.ReadOnly = true;
            txtCodigo.Size = new System.Drawing.Size(112, 22);
            txtCodigo.StyleController = layoutControl2;
            txtCodigo.TabIndex = 0;
            txtCodigo.TabStop = false;
            // 
            // txtEmpleado
            // 
            txtEmpleado.Location = new System.Drawing.Point(689, 17);
            txtEmpleado.Name = "txtEmpleado";
            txtEmpleado.Properties.AllowFocused = false;
            txtEmpleado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis) });
            txtEmpleado.Properties.ReadOnly = true;
            txtEmpleado.Size = new System.Drawing.Size(475, 22);
            txtEmpleado.StyleController = layoutControl2;
            txtEmpleado.TabIndex = 0;
            txtEmpleado.TabStop = false;
            // 
            // deFechaProyeccion
            // 
            deFechaProyeccion.CausesValidation = false;
            deFechaProyeccion.EditValue = null;
            deFechaProyeccion.Location = new System.Drawing.Point(390, 18);
            deFechaProyeccion.Name = "deFechaProyeccion";
            deFechaProyeccion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            deFechaProyeccion.Properties.CalendarDateEditing = false;
            deFechaProyeccion.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            deFechaProyeccion.Properties.DisplayFormat.FormatString = "O";
            deFechaProyeccion.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            deFechaProyeccion.Properties.EditFormat.FormatString = "O";
            deFechaProyeccion.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            deFechaProyeccion.Properties.MaskSettings.Set("mask", "O");
            deFechaProyeccion.Properties.ReadOnly = true;
            deFechaProyeccion.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            deFechaProyeccion.Size = new System.Drawing.Size(164, 22);
            deFechaProyeccion.StyleController = layoutControl2;
            deFechaProyeccion.TabIndex = 0;
            deFechaProyeccion.TabStop = false;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem3, layoutControlItem2, layoutControlItem4 });
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Size = new System.Drawing.Size(1176, 57);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            layoutControlItem3.Control = txtCodigo;
            layoutControlItem3.CustomizationFormText = "CÓDIGO";
            layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            layoutControlItem3.MaxSize = new System.Drawing.Size(247, 24);
            layoutControlItem3.MinSize = new System.Drawing.Size(247, 24);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(247, 37);
            layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem3.Text = "CÓDIGO";
            layoutControlItem3.TextSize = new System.Drawing.Size(119, 13);
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            layoutControlItem2.Control = txtEmpleado;
            layoutControlItem2.Location = new System.Drawing.Point(546, 0);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(610, 37);
            layoutControlItem2.Text = "NOMBRE DEL EMPLEADO";
            layoutControlItem2.TextSize = new System.Drawing.Size(119, 13);
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            layoutControlItem4.Control = deFechaProyeccion;
            layoutControlItem4.Location = new System.Drawing.Point(247, 0);
            layoutControlItem4.MaxSize = new System.Drawing.Size(299, 24);
            layoutControlItem4.MinSize = new System.Drawing.Size(299, 24);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new System.Drawing.Size(299, 37);
            layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem4.Text = "FECHA DE PROYECCIÓN";
            layoutControlItem4.TextSize = new System.Drawing.Size(119, 13);
            // 
            // groupControl4
            // 
            groupControl4.Controls.Add(layoutControl5);
            groupControl4.Dock = DockStyle.Fill;
            groupControl4.Location = new System.Drawing.Point(0, 112);
            groupControl4.Name = "groupControl4";
            groupControl4.Size = new System.Drawing.Size(1192, 436);
            groupControl4.TabIndex = 12;
            groupControl4.Text = "REGISTRO";
            // 
            // layoutControl5
            // 
            layoutControl5.Controls.Add(roundedSkinPanel1);
            layoutControl5.Dock = DockStyle.Fill;
            layoutControl5.Location = new System.Drawing.Point(2, 22);
            layoutControl5.Margin = new System.Windows.Forms.Padding(0);
            layoutControl5.Name = "layoutControl5";
            layoutControl5.Root = layoutControlGroup4;
            layoutControl5.Size = new System.Drawing.Size(1171, 448);
            layoutControl5.TabIndex = 0;
            layoutControl5.Text = "layoutControl5";
            // 
            // roundedSkinPanel1
            // 
            roundedSkinPanel1.Controls.Add(gridControl);
            roundedSkinPanel1.Dock = DockStyle.Fill;
            roundedSkinPanel1.Location = new System.Drawing.Point(2, 2);
            roundedSkinPanel1.Name = "roundedSkinPanel1";
            roundedSkinPanel1.Size = new System.Drawing.Size(1167, 444);
            roundedSkinPanel1.TabIndex = 5;
            roundedSkinPanel1.Text = "roundedSkinPanel1";
            // 
            // gridControl
            // 
            gridControl.Dock = DockStyle.Fill;
            gridControl.Location = new System.Drawing.Point(13, 13);
            gridControl.MainView = gridView;
            gridControl.MinimumSize = new System.Drawing.Size(32, 32);
            gridControl.Name = "gridControl";
            gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { cbxDesembolsadores });
            gridControl.Size = new System.Drawing.Size(1141, 418);
            gridControl.TabIndex = 4;
            gridControl.ViewCollection.AddRange(new BaseView[] { gridView });
            // 
            // gridView
            // 
            gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            colDetalleIdentificacion,
            colDetalleNombre,
            colDetalleColocacion,
            colDetalleMonto,
            colDetalleDeduccion,
            colDetalleTotal,
            colDetalleDesembolsador});
            gridView.GridControl = gridControl;
            gridView.Name = "gridView";
            gridView.OptionsView.ColumnAutoWidth = true;
            gridView.ColumnPanelRowHeight = 32;
            gridView.RowHeight = 30; // Altura de filas
            gridView.OptionsFind.AlwaysVisible = true; // Panel de find siempre visible
            gridView.OptionsFind.FindNullPrompt = "Buscar"; // Mensaje en barra de búsqueda
            gridView.OptionsFind.ShowCloseButton = false;
            gridView.OptionsFind.ShowFindButton = false;
            gridView.OptionsView.ShowGroupPanel = false; // No mostrar panel de agrupamiento
            // 
            // colDetalleIdentificacion
            // 
            colDetalleIdentificacion.Caption = "IDENTIFICACION";
            colDetalleIdentificacion.FieldName = "Identificacion";
            colDetalleIdentificacion.Name = "colDetalleIdentificacion";
            colDetalleIdentificacion.MinWidth = 120;
            colDetalleIdentificacion.OptionsColumn.AllowEdit = false;
            colDetalleIdentificacion.Visible = true;
            colDetalleIdentificacion.VisibleIndex = 0;
            colDetalleIdentificacion.Width = 159; // Ancho inicial
            // 
            // colDetalleNombre
            // 
            colDetalleNombre.Caption = "NOMBRE";
            colDetalleNombre.FieldName = "ClienteNombre";
            colDetalleNombre.Name = "colDetalleNombre";
            colDetalleNombre.MinWidth = 180;
            colDetalleNombre.OptionsColumn.AllowEdit = false;
            colDetalleNombre.Visible = true;
            colDetalleNombre.VisibleIndex = 1;
            colDetalleNombre.Width = 236; // Ancho inicial
            // 
            // colDetalleColocacion
            // 
            colDetalleColocacion.Caption = "COLOCACION";
            colDetalleColocacion.FieldName = "ColocacionTipo";
            colDetalleColocacion.Name = "colDetalleColocacion";
            colDetalleColocacion.MinWidth = 100;
            colDetalleColocacion.OptionsColumn.AllowEdit = false;
            colDetalleColocacion.Visible = true;
            colDetalleColocacion.VisibleIndex = 2;
            colDetalleColocacion.Width = 143; // Ancho inicial
            // 
            // colDetalleMonto
            // 
            colDetalleMonto.Caption = "MONTO";
            colDetalleMonto.DisplayFormat.FormatString = "c2";
            colDetalleMonto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            colDetalleMonto.FieldName = "Monto";
            colDetalleMonto.Name = "colDetalleMonto";
            colDetalleMonto.MinWidth = 100;
            colDetalleMonto.OptionsColumn.AllowEdit = false;
            colDetalleMonto.Visible = true;
            colDetalleMonto.VisibleIndex = 3;
            colDetalleMonto.Width = 143; // Ancho inicial
            // 
            // colDetalleDeduccion
            // 
            colDetalleDeduccion.Caption = "DEDUCCIÓN";
            colDetalleDeduccion.DisplayFormat.FormatString = "c2";
            colDetalleDeduccion.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            colDetalleDeduccion.FieldName = "DeduccionMonto";
            colDetalleDeduccion.Name = "colDetalleDeduccion";
            colDetalleDeduccion.MinWidth = 100;
            colDetalleDeduccion.OptionsColumn.AllowEdit = false;
            colDetalleDeduccion.Visible = true;
            colDetalleDeduccion.VisibleIndex = 4;
            colDetalleDeduccion.Width = 143; // Ancho inicial
            // 
            // colDetalleTotal
            // 
            colDetalleTotal.Caption = "TOTAL";
            colDetalleTotal.DisplayFormat.FormatString = "c2";
            colDetalleTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            colDetalleTotal.FieldName = "Total";
            colDetalleTotal.Name = "colDetalleTotal";
            colDetalleTotal.MinWidth = 100;
            colDetalleTotal.OptionsColumn.AllowEdit = false;
            colDetalleTotal.Visible = true;
            colDetalleTotal.VisibleIndex = 5;
            colDetalleTotal.Width = 143; // Ancho inicial
            // 
            // colDetalleDesembolsador
            // 
            colDetalleDesembolsador.Caption = "DESEMBOLSADOR";
            colDetalleDesembolsador.ColumnEdit = cbxDesembolsadores;
            colDetalleDesembolsador.FieldName = "Desembolsador";
            colDetalleDesembolsador.Name = "colDetalleDesembolsador";
            colDetalleDesembolsador.MinWidth = 100;
            colDetalleDesembolsador.UnboundDataType = typeof(string);
            colDetalleDesembolsador.Visible = true;
            colDetalleDesembolsador.VisibleIndex = 6;
            colDetalleDesembolsador.Width = 148; // Ancho inicial
            // 
            // cbxDesembolsadores
            // 
            cbxDesembolsadores.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbxDesembolsadores.Name = "cbxDesembolsadores";
            cbxDesembolsadores.NullValuePrompt = "SELECCIONAR DESEMBOLSADOR";
            // 
            // layoutControlGroup4
            // 
            layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            layoutControlGroup4.GroupBordersVisible = false;
            layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem20 });
            layoutControlGroup4.Name = "layoutControlGroup4";
            layoutControlGroup4.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup4.Size = new System.Drawing.Size(1171, 448);
            layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlItem20
            // 
            layoutControlItem20.Control = roundedSkinPanel1;
            layoutControlItem20.Location = new System.Drawing.Point(0, 0);
            layoutControlItem20.Name = "layoutControlItem20";
            layoutControlItem20.Size = new System.Drawing.Size(1171, 448);
            layoutControlItem20.TextVisible = false;
            // 
            // btnGuardar
            // 
            btnGuardar.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            btnGuardar.Appearance.Options.UseBackColor = true;
            btnGuardar.AllowFocus = true;
            btnGuardar.Location = new System.Drawing.Point(530, 568);
            btnGuardar.Name = "btnGuardar";
            btnGuardar.Size = new System.Drawing.Size(131, 32);
            btnGuardar.TabIndex = 13;
            btnGuardar.Text = "GUARDAR";
            btnGuardar.Click += btnGuardar_Click;
            // 
            // pageRoot
            // 
            stackPanel.Root = pageRoot;
            pageRoot.Name = "pageRoot";
            pageRoot.GroupBordersVisible = false;
            pageRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            pageRoot.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 12, 12, 12);
            pageRoot.Size = new System.Drawing.Size(1192, 620);
            pageRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[]
            {
                contextItem,
                recordsItem,
                actionItem
            });
            // 
            // contextItem
            // 
            contextItem.Name = "contextItem";
            contextItem.TextVisible = false;
            contextItem.Control = groupControl;
            contextItem.Location = new System.Drawing.Point(0, 0);
            contextItem.Size = new System.Drawing.Size(1168, 116);
            contextItem.MinSize = new System.Drawing.Size(0, 116);
            contextItem.MaxSize = new System.Drawing.Size(0, 116);
            contextItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // recordsItem
            // 
            recordsItem.Name = "recordsItem";
            recordsItem.TextVisible = false;
            recordsItem.Control = groupControl4;
            recordsItem.Location = new System.Drawing.Point(0, 116);
            recordsItem.Size = new System.Drawing.Size(1168, 432);
            // 
            // actionItem
            // 
            actionItem.Name = "actionItem";
            actionItem.MinSize = new System.Drawing.Size(0, 48);
            actionItem.MaxSize = new System.Drawing.Size(0, 48);
            actionItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            actionItem.TextVisible = false;
            actionItem.Control = btnGuardar;
            actionItem.Location = new System.Drawing.Point(0, 548);
            actionItem.Size = new System.Drawing.Size(1168, 48);
            // 
            // ProyeccionesAsignar
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            ClientSize = new System.Drawing.Size(1192, 620);
            Controls.Add(stackPanel);
            DoubleBuffered = true;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            IconOptions.Image = Properties.Resources.favicon_32x32;
            MaximizeBox = false;
            Name = "ProyeccionesAsignar";
            Opacity = 1D;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "ASIGNACIÓN DE DESEMBOLSOS";
            Shown += ProyeccionesAsignar_Shown;
            ((System.ComponentModel.ISupportInitialize)stackPanel).EndInit();
            stackPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)groupControl).EndInit();
            groupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControl2).EndInit();
            layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)txtCodigo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtEmpleado.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)deFechaProyeccion.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)deFechaProyeccion.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControl4).EndInit();
            groupControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControl5).EndInit();
            layoutControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)roundedSkinPanel1).EndInit();
            roundedSkinPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControl).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbxDesembolsadores).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup4).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem20).EndInit();
            ((System.ComponentModel.ISupportInitialize)actionItem).EndInit();
            ((System.ComponentModel.ISupportInitialize)recordsItem).EndInit();
            ((System.ComponentModel.ISupportInitialize)contextItem).EndInit();
            ((System.ComponentModel.ISupportInitialize)pageRoot).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControlGroup pageRoot;
        private DevExpress.XtraLayout.LayoutControlItem contextItem;
        private DevExpress.XtraLayout.LayoutControlItem recordsItem;
        private DevExpress.XtraLayout.LayoutControlItem actionItem;
        private DevExpress.XtraLayout.LayoutControl stackPanel;
        private DevExpress.XtraEditors.GroupControl groupControl;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.ButtonEdit txtCodigo;
        private DevExpress.XtraEditors.ButtonEdit txtEmpleado;
        private DevExpress.XtraEditors.DateEdit deFechaProyeccion;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        private DevExpress.XtraEditors.RoundedSkinPanel roundedSkinPanel1;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn colDetalleIdentificacion;
        private DevExpress.XtraGrid.Columns.GridColumn colDetalleNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colDetalleColocacion;
        private DevExpress.XtraGrid.Columns.GridColumn colDetalleMonto;
        private DevExpress.XtraGrid.Columns.GridColumn colDetalleDeduccion;
        private DevExpress.XtraGrid.Columns.GridColumn colDetalleTotal;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraEditors.SimpleButton btnGuardar;
        private DevExpress.XtraGrid.Columns.GridColumn colDetalleDesembolsador;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cbxDesembolsadores;

        /// <summary>
        /// Empty until the first load finishes; a save before then rejects every non-blank
        /// disburser name.
        /// </summary>
        private List<KeyValueResult<string>> _desembolsadores = [];

        /// <summary>
        /// Grid columns bind by FieldName to these property names. Desembolsador is the displayed
        /// name, while DesembolsadorId is the id from the last load and is passed on unchanged to
        /// each assignment.
        /// </summary>
        private record DetalleViewModel(
            int Id,
            string? Identificacion,
            string? ClienteNombre,
            string? ColocacionTipo,
            decimal Monto,
            decimal DeduccionMonto,
            decimal Total,
            string? Desembolsador,
            Guid EstadoId,
            string EstadoNombre,
            string DesembolsadorId,
            bool Impulsado);
    }
}
