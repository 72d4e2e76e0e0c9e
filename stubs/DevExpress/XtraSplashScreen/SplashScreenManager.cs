// Stand-in for DevExpress.XtraSplashScreen: shows a wait form without blocking the caller (a modeless window
// over its parent form on the parent's UI thread) and closes it again.
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraWaitForm;

namespace DevExpress.XtraSplashScreen
{
    public class SplashScreenManager : Component
    {
        static Form current;
        readonly Form parentForm;
        readonly Type waitFormType;

        public SplashScreenManager() { }
        public SplashScreenManager(IContainer container) { container?.Add(this); }
        public SplashScreenManager(Form parentForm, Type waitFormType, bool useFadeIn, bool useFadeOut) { this.parentForm = parentForm; this.waitFormType = waitFormType; }

        public static bool IsSplashFormVisible => current is { IsDisposed: false, Visible: true };

        /// <summary>
        /// This stub ignores useFadeIn and useFadeOut, so the form appears and disappears at once;
        /// DevExpress fades the form in or out when they are true.
        /// </summary>
        public static void ShowForm(Form parentForm, Type splashFormType, bool useFadeIn = false, bool useFadeOut = false, bool throwExceptionIfAlreadyOpen = true)
        {
            if (parentForm is { IsHandleCreated: true, InvokeRequired: true }) { parentForm.Invoke(() => ShowForm(parentForm, splashFormType, useFadeIn, useFadeOut, throwExceptionIfAlreadyOpen)); return; }
            if (IsSplashFormVisible)
            {
                if (throwExceptionIfAlreadyOpen) throw new InvalidOperationException("Splash Form has already been displayed");
                return;
            }
            current = Open(parentForm, splashFormType);
        }

        /// <summary>
        /// This stub ignores closingDelay and closes the form at once, while DevExpress waits that
        /// many milliseconds before closing it.
        /// </summary>
        public static void CloseForm(bool throwExceptionIfAlreadyClosed = true, int closingDelay = 0, Form parentForm = null, bool waitForSplashFormClose = false)
        {
            if (!IsSplashFormVisible)
            {
                if (throwExceptionIfAlreadyClosed) throw new InvalidOperationException("Splash Form is not displayed");
                return;
            }
            Close(current);
            current = null;
        }

        // One wait form is open at a time, whichever way it was shown, so the static CloseForm also closes it.
        public void ShowWaitForm() => ShowForm(parentForm, waitFormType ?? typeof(WaitForm));

        public void CloseWaitForm() => CloseForm(false);

        static Form Open(Form parent, Type formType)
        {
            var form = (Form)Activator.CreateInstance(formType);
            form.ShowInTaskbar = false;
            form.StartPosition = FormStartPosition.Manual;
            var area = parent is { IsDisposed: false, Visible: true } ? parent.Bounds : Screen.PrimaryScreen?.WorkingArea ?? new Rectangle(0, 0, 800, 600);
            form.Location = new Point(area.Left + (area.Width - form.Width) / 2, area.Top + (area.Height - form.Height) / 2);
            if (parent is { IsDisposed: false, Visible: true }) form.Show(parent); else { form.TopMost = true; form.Show(); }
            form.Update();
            return form;
        }

        static void Close(Form form)
        {
            if (form.IsDisposed) return;
            if (form.InvokeRequired) form.BeginInvoke(form.Close); else form.Close();
        }
    }
}
