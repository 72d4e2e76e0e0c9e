/*
 * Gives derived forms helpers that resolve forms and reports from the service provider, let a
 * callback configure them, and show them. The static Dialogos helpers close any open splash or
 * wait screen before showing a message box. Every helper that shows a dialog, report or message
 * closes that screen first, so the wait screen does not stay in front of the new window.
 */
using System;
using DevExpress.XtraReports.UI;
using BrateDor.Galdavo.Models;
using BrateDor.Galdavo.API.Alerts;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using Microsoft.Extensions.DependencyInjection;
using System.Windows.Forms;

namespace BrateDor.Galdavo.API.Shared;

public class BaseForm : XtraForm
{
    /// <summary>
    /// Shows the form modelessly with this form as owner. It returns silently when the provider is
    /// null or the type is not registered, and it wires no refresh or dispose handlers.
    /// </summary>
    protected void MostrarFormulario<TFormDialog>(IServiceProvider provider, Action<TFormDialog>? callback = null)
        where TFormDialog : XtraForm
    {
        var dialog = provider?.GetService<TFormDialog>();
        if (dialog is null) return;

        callback?.Invoke(dialog);
        dialog.Show(this);
    }

    protected void MostrarDialogo<TFormDialog>(IServiceProvider provider, Action<TFormDialog>? callback = null)
        where TFormDialog : XtraForm
    {
        var dialog = provider?.GetService<TFormDialog>();
        if (dialog is null) return;

        callback?.Invoke(dialog);

        // When the calling form implements IRefreshable, it reloads its data after the dialog
        // closes.
        var thisRefreshable = this as IRefreshable;
        if (thisRefreshable is not null)
        {
            dialog.FormClosed += async (_, __) => await thisRefreshable.CargarDatos();
        }

        if (dialog is ICancellable cancellable)
        {
            // Closing a cancellable dialog asks it to stop its pending work.
            dialog.FormClosing += (_, __) => cancellable.CancelAsync();
        }

        // A form shown with ShowDialog is not disposed when it closes, so this handler releases
        // it. It is attached after the refresh handler, so the refresh starts first.
        dialog.FormClosed += (_, __) => dialog.Dispose();

        // ShowDialog blocks until the dialog closes, so the wait screen has to close before it.
        Dialogos.CerrarEspera();
        dialog.ShowDialog(this);
    }

    protected void MostrarReporte<TReport>(IServiceProvider provider, Action<TReport>? callback = null)
        where TReport : XtraReport
    {
        var report = provider?.GetService<TReport>();
        if (report is null) return;

        callback?.Invoke(report);

        // The parameters panel opens with the preview, so report parameters can be entered there.
        var printTool = new ReportPrintTool(report) { AutoShowParametersPanel = true };

        Dialogos.CerrarEspera();
        printTool.ShowRibbonPreview();
    }

    protected void InformarAccesoRestringido()
    {
        Dialogos.CerrarEspera();
        new AccesoRestringido().ShowDialog(this);
    }

    protected void EvitarParpadeo()
    {
        // Double buffering paints off-screen first, which reduces flicker while the form redraws.
        DoubleBuffered = true;
    }
}

public static class Dialogos
{
    public static void CerrarEspera()
    {
        DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false, 0, null, true);
    }

    public static DialogResult MostrarMensaje(
        IWin32Window? owner,
        string text,
        string caption = "",
        MessageBoxButtons buttons = MessageBoxButtons.OK,
        MessageBoxIcon icon = MessageBoxIcon.None,
        MessageBoxDefaultButton defaultButton = MessageBoxDefaultButton.Button1)
    {
        CerrarEspera();
        return XtraMessageBox.Show(owner, text, caption, buttons, icon, defaultButton);
    }

    public static DialogResult MostrarMensaje(
        string text,
        string caption = "",
        MessageBoxButtons buttons = MessageBoxButtons.OK,
        MessageBoxIcon icon = MessageBoxIcon.None,
        MessageBoxDefaultButton defaultButton = MessageBoxDefaultButton.Button1)
    {
        // Delegates to the owner overload with no owner window.
        return MostrarMensaje(null, text, caption, buttons, icon, defaultButton);
    }
}
