// Stand-in for DevExpress.XtraBars.ToastNotifications: shows a registered notification as a small window in the screen's lower right corner.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.XtraBars.ToastNotifications
{
    public enum ToastNotificationTemplate { Text01, Text02, Text03, Text04, ImageAndText01, ImageAndText02, ImageAndText03, ImageAndText04 }

    public interface IToastNotificationProperties
    {
        object ID { get; }
        Image Image { get; }
        string Header { get; }
        string Body { get; }
        string Body2 { get; }
    }

    public class ToastNotification : IToastNotificationProperties
    {
        public ToastNotification(string id, Image image, string header, string body, string body2, ToastNotificationTemplate template)
        {
            ID = id; Image = image; Header = header; Body = body; Body2 = body2; Template = template;
        }
        public object ID { get; }
        public Image Image { get; }
        public string Header { get; }
        public string Body { get; }
        public string Body2 { get; }
        public ToastNotificationTemplate Template { get; }
    }

    public class ToastNotificationCollection : Collection<IToastNotificationProperties>
    {
        public void AddRange(IEnumerable<IToastNotificationProperties> items) { foreach (var i in items) Add(i); }
    }

    public class ToastNotificationsManager : Component, ISupportInitialize
    {
        public ToastNotificationsManager() { }
        public ToastNotificationsManager(IContainer container) : this() { container?.Add(this); }
        public string ApplicationId { get; set; }
        public ToastNotificationCollection Notifications { get; } = new ToastNotificationCollection();
        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>
        /// Opens a small TopMost form that closes after ten seconds, and ignores ApplicationId and
        /// Template, while DevExpress raises a native Windows toast.
        /// </summary>
        public void ShowNotification(object id)
        {
            var n = Notifications.FirstOrDefault(x => Equals(x.ID, id) || Equals(Convert.ToString(x.ID), Convert.ToString(id)));
            if (n == null) return;
            var form = new Form
            {
                FormBorderStyle = FormBorderStyle.FixedToolWindow, ShowInTaskbar = false, TopMost = true, StartPosition = FormStartPosition.Manual,
                Text = n.Header, Size = new Size(360, 110)
            };
            if (n.Image != null) form.Controls.Add(new PictureBox { Image = n.Image, SizeMode = PictureBoxSizeMode.Zoom, Dock = DockStyle.Left, Width = 64 });
            form.Controls.Add(new Label { Text = string.Join(Environment.NewLine, new[] { n.Body, n.Body2 }.Where(s => !string.IsNullOrEmpty(s))), Dock = DockStyle.Fill, Padding = new Padding(8) });
            form.Controls[form.Controls.Count - 1].BringToFront();
            var area = Screen.PrimaryScreen?.WorkingArea ?? new Rectangle(0, 0, 800, 600);
            form.Location = new Point(area.Right - form.Width - 12, area.Bottom - form.Height - 12);
            var timer = new System.Windows.Forms.Timer { Interval = 10000 };
            timer.Tick += (s, e) => form.Close();
            form.FormClosed += (s, e) => timer.Dispose();
            form.Show();
            timer.Start();
        }
    }
}
