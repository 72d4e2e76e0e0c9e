/*
 * Lists the active collection agents of the user's branch in a search lookup, shows the picked
 * agent's name, and opens the IndicadorDePagos report filtered by that agent's Id.
 * InitializeComponent wires the Load, EditValueChanged and Click handlers. Load runs CargarDatos,
 * which fills _empleados and binds it to the lookup. EditValueChanged reads the same _empleados to
 * fill the read-only name box. The click passes the lookup's EditValue to the report and closes
 * the form.
 */
using BrateDor.Galdavo.API.Servicios.Empresa;
using BrateDor.Galdavo.API.Shared;
using BrateDor.Galdavo.Models;
using BrateDor.Galdavo.Models.Organisation;
using DevExpress.DataAccess.Sql;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout.Customization.Controls;
using DevExpress.XtraPrinting.Native;
using DevExpress.XtraReports.UI;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection.Metadata;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace BrateDor.Galdavo.Reportes.RendimientosEmpleados
{
    /// <summary>
    /// Filter window that picks one collection agent and opens the payment indicator report for it.
    /// </summary>
    public class FiltroEmpleados : BaseForm
    {
        /// <summary>
        /// Injected dependency, used only by CargarDatos to query employees.
        /// </summary>
        private readonly EmployeesService _empleadosService;
        /// <summary>
        /// A new source is created on each CargarDatos call, and its token is passed to the query.
        /// </summary>
        private CancellationTokenSource _cancellationToken;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton btnEnviar;
        private DevExpress.XtraEditors.TextEdit txtNombre;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SearchLookUpEdit sleCodigoEmpleado;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        /// <summary>
        /// Projection target of the query; its Id property is what the lookup's DisplayMember and
        /// ValueMember name.
        /// </summary>
        private record Empleado(string Id, string Nombre, string Cedula);
        /// <summary>
        /// Starts empty, so a name lookup made before loading finishes matches nothing; CargarDatos
        /// replaces the whole collection.
        /// </summary>
        private ICollection<Empleado> _empleados = new List<Empleado>();

        public FiltroEmpleados(EmployeesService empleadosService)
        {
            // Controls must exist before the Load handler or any event touches them, so this runs
            // first.
            InitializeComponent();
            _empleadosService = empleadosService;
        }

        private async Task CargarDatos()
        {
            _cancellationToken = new CancellationTokenSource();

            // Only active agents of the user's branch with the collections agent role are listed;
            // the query is projected straight into Empleado so only Id, name and ID card number
            // are loaded.
            _empleados = await _empleadosService.GetAllWhereAsync<Empleado>(
                x => x.Estado == "ACTIVO" &&
                    x.BranchId == Properties.Settings.Default.UsuarioSucursalId &&
                    x.Cargo.Name == "GESTOR DE COBRO",
                x => new Empleado(x.Id, x.Nombre, x.Cedula), _cancellationToken.Token);

            // The await resumes on the WinForms synchronization context, so binding here happens
            // on the UI thread.
            sleCodigoEmpleado.Properties.DataSource = _empleados;

            // ValueMember must name an Empleado property, or EditValue and the name lookup stop
            // matching.
            sleCodigoEmpleado.Properties.ValueMember = "Id";
        }

        /// <summary>
        /// Async void is required by the Load event signature; a failure in CargarDatos surfaces on
        /// the UI thread.
        /// </summary>
        private async void FiltroEmpleados_Load(object sender, EventArgs e)
        {
            await CargarDatos();
        }

        private void btnEnviar_Click(object sender, EventArgs e)
        {
            // The callback finds the parameter by name, so IndicadorDePagos must define one called
            // codigoGestor.
            MostrarReporte<IndicadorDePagos>(Program.ServiceProvider, report => 
            {
                // Passes the raw EditValue, which starts as an empty string and stays so if
                // nothing was picked; RequestParameters false stops the report from asking again.
                report.Parameters["codigoGestor"].Value = sleCodigoEmpleado.EditValue;
                report.RequestParameters = false;
            });

            // Cerrar form de filtrado
            Close();
        }

        private void sleCodigoEmpleado_EditValueChanged(object sender, EventArgs e)
        {
            // Matches on the editor's Text, which shows DisplayMember "Id", so it equals the
            // selected Id; with no match or no selection FirstOrDefault gives null and the name
            // box clears.
            txtNombre.Text = _empleados.Where(empleado => empleado.Id == sleCodigoEmpleado.Text)
                .Select(empleado => empleado.Nombre)
                .FirstOrDefault();
        }

        /// <summary>
        /// Releases the designer's component container before the base form disposes itself.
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
        /// The BeginInit/EndInit and SuspendLayout/ResumeLayout pairs batch the property changes,
        /// so each control settles once after all its settings are applied.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            txtNombre = new DevExpress.XtraEditors.TextEdit();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            sleCodigoEmpleado = new DevExpress.XtraEditors.SearchLookUpEdit();
            searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            btnEnviar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)groupControl1).BeginInit();
            groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtNombre.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleCodigoEmpleado.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)searchLookUpEdit1View).BeginInit();
            SuspendLayout();
            // 
            // groupControl1
            // 
            groupControl1.Controls.Add(txtNombre);
            groupControl1.Controls.Add(labelControl2);
            groupControl1.Controls.Add(labelControl1);
            groupControl1.Controls.Add(sleCodigoEmpleado);
            groupControl1.Controls.Add(btnEnviar);
            groupControl1.Location = new System.Drawing.Point(12, 12);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new System.Drawing.Size(329, 180);
            groupControl1.TabIndex = 106;
            groupControl1.Text = "FILTRO POR GESTOR";
            // 
            // txtNombre
            // 
            txtNombre.Location = new System.Drawing.Point(18, 100);
            txtNombre.Name = "txtNombre";
            txtNombre.Properties.AllowFocused = false;
            txtNombre.Properties.ReadOnly = true;
            txtNombre.Size = new System.Drawing.Size(289, 20);
            txtNombre.TabIndex = 106;
            // 
            // labelControl2
            // 
            labelControl2.Location = new System.Drawing.Point(18, 81);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(119, 13);
            labelControl2.TabIndex = 105;
            labelControl2.Text = "NOMBRE DEL EMPLEADO";
            // 
            // labelControl1
            // 
            labelControl1.Location = new System.Drawing.Point(18, 29);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(41, 13);
            labelControl1.TabIndex = 104;
            labelControl1.Text = "CÓDIGO";
            // 
            // sleCodigoEmpleado
            // 
            sleCodigoEmpleado.EditValue = "";
            sleCodigoEmpleado.Location = new System.Drawing.Point(18, 50);
            sleCodigoEmpleado.Name = "sleCodigoEmpleado";
            sleCodigoEmpleado.Properties.NullText = "SELECCIONAR";
            sleCodigoEmpleado.Properties.AllowFocused = false;
            sleCodigoEmpleado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            sleCodigoEmpleado.Properties.DisplayMember = "Id";
            sleCodigoEmpleado.Properties.PopupView = searchLookUpEdit1View;
            sleCodigoEmpleado.Properties.ValueMember = "Id";
            sleCodigoEmpleado.Size = new System.Drawing.Size(289, 20);
            sleCodigoEmpleado.TabIndex = 103;
            sleCodigoEmpleado.EditValueChanged += sleCodigoEmpleado_EditValueChanged;
            // 
            // searchLookUpEdit1View
            // 
            searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            searchLookUpEdit1View.OptionsView.ColumnAutoWidth = true;
            searchLookUpEdit1View.ColumnPanelRowHeight = 32;
            searchLookUpEdit1View.RowHeight = 30;
            searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // btnEnviar
            // 
            btnEnviar.Location = new System.Drawing.Point(18, 131);
            btnEnviar.Name = "btnEnviar";
            btnEnviar.Appearance.Options.UseBackColor = true;
            btnEnviar.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            btnEnviar.AllowFocus = true;
            btnEnviar.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.True;
            btnEnviar.Size = new System.Drawing.Size(289, 37);
            btnEnviar.TabIndex = 102;
            btnEnviar.Text = "ENVIAR";
            btnEnviar.Click += btnEnviar_Click;
            // 
            // FiltroEmpleados
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96f, 96f);
            AutoScaleMode = AutoScaleMode.Dpi;
            ClientSize = new System.Drawing.Size(353, 204);
            Controls.Add(groupControl1);
            DoubleBuffered = true;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            IconOptions.Image = Properties.Resources.favicon_32x32;
            MaximizeBox = false;
            Name = "FiltroEmpleados";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "FILTRO";
            Load += FiltroEmpleados_Load;
            ((System.ComponentModel.ISupportInitialize)groupControl1).EndInit();
            groupControl1.ResumeLayout(false);
            groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)txtNombre.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)sleCodigoEmpleado.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)searchLookUpEdit1View).EndInit();
            ResumeLayout(false);
        }
    }


}
