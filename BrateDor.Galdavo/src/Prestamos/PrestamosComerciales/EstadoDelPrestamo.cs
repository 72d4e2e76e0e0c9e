/*
 * Lets the user change the status of one loan. On load, the form fetches that loan's statuses from
 * the API service and binds them to a search lookup. TextChanged keeps the chosen status in
 * _selected, and the button, after confirmation, sends the new status id with the previous one.
 * PrestamoId must be set before the form loads: while it is null, loading shows a warning and the
 * button does nothing. _estados, _selected and _estadoAnterior are shared by loading, the lookup
 * handler and the update.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Forms;
using BrateDor.Galdavo.API.Servicios.Prestamos;
using BrateDor.Galdavo.API.Shared;
using BrateDor.Galdavo.Properties;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace BrateDor.Galdavo.Prestamos.PrestamosComerciales
{
    public class EstadoDelPrestamo : BaseForm
    {
        private readonly PrestamosApiService _api;

        public EstadoDelPrestamo(PrestamosApiService api)
        {
            InitializeComponent();
            _api = api;
        }

        /// <summary>
        /// Set by the caller before the form is shown; CargarDatos reads it once on load and every
        /// update click reads it again.
        /// </summary>
        public string? PrestamoId;

        private record Estado(int Id, string? Nombre, bool Selected);

        /// <summary>
        /// Starts empty, so a lookup before loading finishes finds nothing and leaves _selected
        /// null.
        /// </summary>
        ICollection<Estado> _estados = new List<Estado>();
        Estado? _selected;
        /// <summary>
        /// Sent as the second argument of CambiarEstadoAsync alongside the chosen status id.
        /// </summary>
        int _estadoAnterior;

        async Task CargarDatos()
        {
            if (PrestamoId == null)
            {
                XtraMessageBox.Show(this, "No se ha seleccionado un prestamo", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            try
            {
                // Only HttpRequestException is caught below; other exception types leave this
                // method uncaught.
                var estados = await _api.GetEstadosAsync(PrestamoId);

                // The same list is used as the grid source and as _estados, so the Id lookups in
                // TextChanged resolve to the rows the user sees.
                sleEstado.Properties.DataSource = _estados = estados.Select(x => new Estado(x.Id, x.Nombre, x.Selected)).ToList();
                // The status marked Selected by the service is the one sent as "previous" on the
                // first change; 0 is used when none is marked.
                _estadoAnterior = _estados.FirstOrDefault(x => x.Selected)?.Id ?? 0;

                // ValueMember and DisplayMember are set here because the designer sets both to
                // "Estado", which is not a property of Estado.
                sleEstado.Properties.ValueMember = "Id";
                sleEstado.Properties.DisplayMember = "Nombre";

                // EditValue is set to the selected Id, or null when no status is marked, which
                // shows the "SELECCIONAR ESTADO" null text; _selected is set here too because
                // TextChanged may not run for the initial value.
                sleEstado.EditValue = (_selected = _estados.FirstOrDefault(e => e.Selected))?.Id;
            }
            catch (HttpRequestException ex)
            {
                // On failure, _estados and _selected keep their earlier values, which are an empty
                // list and null on the first load.
                XtraMessageBox.Show(this, ex.Message, "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        async void btnActualizar_Click(object sender, EventArgs e)
        {
            // A disabled button means a change is already in flight, so repeated clicks are
            // ignored.
            if (!btnActualizar.Enabled || PrestamoId == null)
                return;

            if (_selected == null)
            {
                XtraMessageBox.Show(this, "No se ha seleccionado un estado", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (XtraMessageBox.Show(this, "¿ESTA SEGURO QUE DESEA MODIFICAR EL ESTADO DEL PRESTAMO?", "AVISO", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;

            btnActualizar.Enabled = false;
            // A local copy keeps the id that was sent, so a selection change during the await
            // cannot alter the id stored as previous.
            var seleccionado = _selected;
            try
            {
                // Example: the loan is in status 2 and the user picks 5, so this sends 5 and 2,
                // and the line below then makes 5 the previous status.
                await _api.CambiarEstadoAsync(PrestamoId, new(seleccionado.Id, _estadoAnterior));
                // After a successful change the new status becomes the previous one, so a second
                // change from this window sends the right pair without reloading.
                _estadoAnterior = seleccionado.Id;

            }
            catch (HttpRequestException ex)
            {
                if (!IsDisposed) XtraMessageBox.Show(this, ex.Message, "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Returning here skips the success message and leaves _estadoAnterior unchanged,
                // so a retry sends the same previous status.
                return;
            }
            finally
            {
                // The form may be closed while the request is pending; the button is touched only
                // if the form still exists.
                if (!IsDisposed) btnActualizar.Enabled = true;
            }

            // The finally block only guards the button; this check also skips the success message
            // when the form has closed during the request.
            if (IsDisposed)
                return;

            XtraMessageBox.Show(this, "LOS DATOS HAN SIDO ACTUALIZADOS CORRECTAMENTE", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        async void EstadoDelPrestamo_Load(object? sender, EventArgs e)
        {
            await CargarDatos();
        }

        /// <summary>
        /// Any EditValue that is not an int, such as the designer's empty string, clears the
        /// selection so the update refuses to run.
        /// </summary>
        void sleEstado_TextChanged(object sender, EventArgs e)
            => _selected = sleEstado.EditValue is not int id ? null : _estados.Where(estado => estado.Id == id).FirstOrDefault();

        private IContainer? components;
        private GroupControl groupControl1;
        private SimpleButton btnActualizar;
        private LabelControl labelControl1;
        private SearchLookUpEdit sleEstado;
        private GridView searchLookUpEdit1View;
        private GridColumn colCodigo;
        private GridColumn colEstado;

        /// <summary>
        /// Releases the designer container before the base form disposes its controls.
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
        /// The grid columns bind to the record's Id and Nombre properties, and CargarDatos later
        /// replaces the designer's lookup members and empty EditValue.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            groupControl1 = new GroupControl();
            sleEstado = new SearchLookUpEdit();
            searchLookUpEdit1View = new GridView();
            colCodigo = new GridColumn();
            colEstado = new GridColumn();
            btnActualizar = new SimpleButton();
            labelControl1 = new LabelControl();
            ((ISupportInitialize)groupControl1).BeginInit();
            groupControl1.SuspendLayout();
            ((ISupportInitialize)sleEstado.Properties).BeginInit();
            ((ISupportInitialize)searchLookUpEdit1View).BeginInit();
            SuspendLayout();
            // 
            // groupControl1
            // 
            groupControl1.Controls.Add(sleEstado);
            groupControl1.Controls.Add(btnActualizar);
            groupControl1.Controls.Add(labelControl1);
            groupControl1.Location = new Point(12, 12);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new Size(329, 146);
            groupControl1.TabIndex = 104;
            groupControl1.Text = "CAMBIAR EL ESTADO DEL PRÉSTAMO";
            // 
            // sleEstado
            // 
            sleEstado.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            sleEstado.EditValue = "";
            sleEstado.Location = new Point(18, 59);
            sleEstado.Name = "sleEstado";
            sleEstado.Properties.NullText = "SELECCIONAR ESTADO";
            sleEstado.Properties.AllowFocused = false;
            sleEstado.Properties.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            sleEstado.Properties.Appearance.Options.UseFont = true;
            sleEstado.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            sleEstado.Properties.DisplayMember = "Estado";
            sleEstado.Properties.PopupView = searchLookUpEdit1View;
            sleEstado.Properties.ValueMember = "Estado";
            sleEstado.Size = new Size(289, 22);
            sleEstado.TabIndex = 103;
            sleEstado.TextChanged += sleEstado_TextChanged;
            // 
            // searchLookUpEdit1View
            // 
            searchLookUpEdit1View.Columns.AddRange(new GridColumn[] { colCodigo, colEstado });
            searchLookUpEdit1View.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            searchLookUpEdit1View.OptionsView.ColumnAutoWidth = true;
            searchLookUpEdit1View.ColumnPanelRowHeight = 32;
            searchLookUpEdit1View.RowHeight = 30;
            searchLookUpEdit1View.OptionsBehavior.Editable = false;
            searchLookUpEdit1View.OptionsBehavior.ReadOnly = true;
            searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // colCodigo
            // 
            colCodigo.AppearanceCell.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            colCodigo.AppearanceCell.Options.UseFont = true;
            colCodigo.AppearanceHeader.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            colCodigo.AppearanceHeader.Options.UseFont = true;
            colCodigo.Caption = "CÓDIGO";
            colCodigo.FieldName = "Id";
            colCodigo.Name = "colCodigo";
            colCodigo.Visible = true;
            colCodigo.VisibleIndex = 0;
            colCodigo.Width = 260;
            // 
            // colEstado
            // 
            colEstado.AppearanceCell.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            colEstado.AppearanceCell.Options.UseFont = true;
            colEstado.AppearanceHeader.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            colEstado.AppearanceHeader.Options.UseFont = true;
            colEstado.Caption = "ESTADO";
            colEstado.FieldName = "Nombre";
            colEstado.Name = "colEstado";
            colEstado.Visible = true;
            colEstado.VisibleIndex = 1;
            colEstado.Width = 1343;
            // 
            // btnActualizar
            // 
            btnActualizar.Location = new Point(18, 97);
            btnActualizar.Name = "btnActualizar";
            btnActualizar.Appearance.Options.UseBackColor = true;
            btnActualizar.Appearance.BackColor = DXSkinColors.FillColors.Primary;
            btnActualizar.ShowFocusRectangle = DefaultBoolean.False;
            btnActualizar.Size = new Size(289, 37);
            btnActualizar.TabIndex = 102;
            btnActualizar.Text = "ACTUALIZAR";
            btnActualizar.Click += btnActualizar_Click;
            // 
            // labelControl1
            // 
            labelControl1.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            labelControl1.Appearance.Options.UseFont = true;
            labelControl1.Location = new Point(18, 37);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new Size(142, 16);
            labelControl1.TabIndex = 0;
            labelControl1.Text = "ESTADO DEL PRÉSTAMO\r\n";
            // 
            // EstadoDelPrestamo
            // 
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            ClientSize = new Size(357, 170);
            Controls.Add(groupControl1);
            DoubleBuffered = true;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            IconOptions.Image = Resources.favicon_32x32;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "EstadoDelPrestamo";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "GALDAVO";
            Load += EstadoDelPrestamo_Load;
            ((ISupportInitialize)groupControl1).EndInit();
            groupControl1.ResumeLayout(false);
            groupControl1.PerformLayout();
            ((ISupportInitialize)sleEstado.Properties).EndInit();
            ((ISupportInitialize)searchLookUpEdit1View).EndInit();
            ResumeLayout(false);
        }
    }
}
