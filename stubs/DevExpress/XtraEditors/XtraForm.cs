// Stand-in for DevExpress.XtraEditors forms and dialogs: XtraForm (a Form with its own Appearance and icon options),
// XtraMessageBox / XtraInputBox (modal message and input boxes), XtraOpenFileDialog and WindowsFormsSettings.
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public class FormIconOptions : ImageOptions
    {
        public Icon Icon { get; set { field = value; IconChanged?.Invoke(this, EventArgs.Empty); } }
        public event EventHandler IconChanged;
    }

    public class XtraForm : Form
    {
        public XtraForm()
        {
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
            IconOptions.IconChanged += (s, e) => { if (IconOptions.Icon != null) Icon = IconOptions.Icon; };
            IconOptions.Changed += (s, e) => { if (IconOptions.Image is Bitmap b) Icon = Icon.FromHandle(b.GetHicon()); };
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public FormIconOptions IconOptions { get; } = new FormIconOptions();
    }

    public static class XtraMessageBox
    {
        /// <summary>
        /// Both overloads show the standard WinForms MessageBox rather than a skinned DevExpress
        /// message box.
        /// </summary>
        public static DialogResult Show(IWin32Window owner, string text, string caption = "", MessageBoxButtons buttons = MessageBoxButtons.OK, MessageBoxIcon icon = MessageBoxIcon.None, MessageBoxDefaultButton defaultButton = MessageBoxDefaultButton.Button1)
            => MessageBox.Show(owner, text, caption, buttons, icon, defaultButton);

        public static DialogResult Show(string text, string caption = "", MessageBoxButtons buttons = MessageBoxButtons.OK, MessageBoxIcon icon = MessageBoxIcon.None, MessageBoxDefaultButton defaultButton = MessageBoxDefaultButton.Button1)
            => MessageBox.Show(text, caption, buttons, icon, defaultButton);
    }

    // A modal box asking for one line of text; returns it, or null when cancelled.
    public static class XtraInputBox
    {
        public static string Show(string prompt, string title, string defaultResponse)
        {
            using var form = new Form { Text = title, FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterParent, MinimizeBox = false, MaximizeBox = false, ShowInTaskbar = false, ClientSize = new Size(380, 120) };
            var label = new Label { Text = prompt, Left = 12, Top = 12, Width = 356, Height = 32 };
            var box = new TextBox { Text = defaultResponse ?? "", Left = 12, Top = 48, Width = 356 };
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Left = 212, Top = 82, Width = 75 };
            var cancel = new Button { Text = "Cancelar", DialogResult = DialogResult.Cancel, Left = 293, Top = 82, Width = 75 };
            form.Controls.AddRange(new Control[] { label, box, ok, cancel });
            form.AcceptButton = ok; form.CancelButton = cancel;
            return form.ShowDialog(Form.ActiveForm) == DialogResult.OK ? box.Text : null;
        }
    }

    public class XtraOpenFileDialog : System.ComponentModel.Component
    {
        public bool CheckFileExists { get; set; } = true;
        public string FileName { get; set; } = "";
        public string[] FileNames { get; private set; } = Array.Empty<string>();
        public string Filter { get; set; } = "";
        public bool Multiselect { get; set; }
        public string Title { get; set; } = "";

        /// <summary>
        /// This opens the standard WinForms OpenFileDialog rather than a skinned DevExpress dialog.
        /// </summary>
        public DialogResult ShowDialog(IWin32Window owner = null)
        {
            using var dialog = new OpenFileDialog { CheckFileExists = CheckFileExists, FileName = FileName, Filter = Filter, Multiselect = Multiselect, Title = Title };
            var result = dialog.ShowDialog(owner);
            if (result == DialogResult.OK) { FileName = dialog.FileName; FileNames = dialog.FileNames; }
            return result;
        }
    }

    public static class WindowsFormsSettings
    {
        /// <summary>
        /// This value is only stored in this stub and nothing reads it, so form corners never
        /// change. DevExpress uses it to round form corners on Windows 11.
        /// </summary>
        public static DefaultBoolean AllowRoundedWindowCorners { get; set; }
        public static void SetPerMonitorDpiAware() => Application.SetHighDpiMode(HighDpiMode.PerMonitorV2);
    }
}

namespace DevExpress.XtraEditors.Filtering
{
    // Namespace named in a using directive.
    public class FilterControl : Control { }
}

namespace DevExpress.XtraEditors.ViewInfo
{
    // Namespace named in a using directive.
    public class BaseEditViewInfo { }
}
