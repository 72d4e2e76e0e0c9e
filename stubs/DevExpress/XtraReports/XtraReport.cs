// Stand-in for DevExpress.XtraReports.UI.XtraReport and ReportPrintTool: a report keeps its bands,
// parameters and data source; the preview lists the report's data rows in a grid under its title.
using System.ComponentModel;
using System.Data;
using DevExpress.DataAccess.Sql;
using DevExpress.Drawing;
using DevExpress.Drawing.Printing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;

namespace DevExpress.XtraReports.UI
{
    public class XtraReport : XtraReportBase
    {
        public string DisplayName { get; set; }
        public string Version { get; set; }
        public bool Landscape { get; set; }
        public DXPaperKind PaperKind { get; set; }
        public float PageWidthF { get; set; } = 850F;
        public float PageHeightF { get; set; } = 1100F;
        public int PageWidth { get => (int)PageWidthF; set => PageWidthF = value; }
        public int PageHeight { get => (int)PageHeightF; set => PageHeightF = value; }
        public DXMargins Margins { get; set; }
        public ReportUnit ReportUnit { get; set; }
        public float SnapGridSize { get; set; }
        public VerticalContentSplitting VerticalContentSplitting { get; set; }
        public bool RequestParameters { get; set; } = true;
        public ParameterCollection Parameters { get; } = new();
        public ParameterPanelLayoutItemCollection ParameterPanelLayoutItems { get; } = new();
        public XRControlStyleSheet StyleSheet { get; } = new();
        public XRComponentCollection ComponentStorage { get; } = new();
        public event EventHandler DataSourceDemanded;

        // Raises DataSourceDemanded, fills a SqlDataSource with the report's parameter values, and
        // returns the rows the report lists: the DataMember table of a data set, or the source itself.
        internal object GetData()
        {
            DataSourceDemanded?.Invoke(this, EventArgs.Empty);
            var data = DataSource is SqlDataSource sql ? sql.Fill(name => Parameters[name]?.Value) : DataSource;
            if (data is not DataSet set) return data;
            return DataMember != null && set.Tables.Contains(DataMember) ? set.Tables[DataMember] : set.Tables.Count > 0 ? set.Tables[0] : null;
        }
    }

    public class ReportPrintTool
    {
        public ReportPrintTool(XtraReport report) { Report = report; }
        public XtraReport Report { get; }
        public bool AutoShowParametersPanel { get; set; } = true;

        // Visible parameters are edited as text above the grid when the report requests them;
        // the button applies them and reloads the data.
        public void ShowRibbonPreview()
        {
            var title = Report.DisplayName ?? Report.Name ?? Report.GetType().Name;
            var form = new Form { Text = title, Size = new Size(1000, 650), StartPosition = FormStartPosition.CenterScreen };
            var grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells };
            var top = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true, Padding = new Padding(8) };
            top.Controls.Add(new Label { Text = title, AutoSize = true, Font = new Font(form.Font.FontFamily, 14F, FontStyle.Bold) });
            var editors = new List<(Parameter Parameter, TextBox Box)>();
            if (AutoShowParametersPanel && Report.RequestParameters)
                foreach (var p in Report.Parameters.Where(p => p.Visible))
                {
                    var box = new TextBox { Width = 140, Enabled = p.Enabled, Text = p.Value?.GetType() == p.Type ? TypeDescriptor.GetConverter(p.Type).ConvertToString(p.Value) : Convert.ToString(p.Value) };
                    top.Controls.Add(new Label { Text = p.Description ?? p.Name, AutoSize = true, Margin = new Padding(12, 6, 3, 0) });
                    top.Controls.Add(box);
                    editors.Add((p, box));
                }

            void Cargar()
            {
                try
                {
                    foreach (var (p, box) in editors) p.Value = TypeDescriptor.GetConverter(p.Type).ConvertFromString(box.Text);
                    grid.DataSource = Report.GetData();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(form, ex.Message, "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }

            if (editors.Count > 0)
            {
                var submit = new Button { Text = "ENVIAR", AutoSize = true };
                submit.Click += (_, _) => Cargar();
                top.Controls.Add(submit);
            }
            form.Controls.Add(grid);
            form.Controls.Add(top);
            form.Shown += (_, _) => Cargar();
            var activa = Form.ActiveForm;
            form.Show();
            // Opened from a modal dialog, the preview comes back to the front once the dialog's owner has been reactivated.
            if (activa is { Modal: true }) activa.FormClosed += (_, _) => { if (form.IsHandleCreated && !form.IsDisposed) form.BeginInvoke(form.Activate); };
        }
    }
}
