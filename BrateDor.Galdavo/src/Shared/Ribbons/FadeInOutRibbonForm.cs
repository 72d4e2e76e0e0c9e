using BrateDor.Galdavo.API.Alerts;
using DevExpress.XtraBars.Ribbon;
using Microsoft.Extensions.DependencyInjection;

namespace BrateDor.Galdavo.API.Shared.Ribbons;

/// <summary>
/// Ribbon counterpart of FadeInOutForm and BaseForm: fades in on load and out on request, opens
/// screens as MDI children with their ribbon page and dialogs over itself.
/// </summary>
public class FadeInOutRibbonForm : RibbonForm
{
    private Action? _callback;
    private readonly System.Windows.Forms.Timer _fadeInTimer = new() { Interval = 10 };
    private readonly System.Windows.Forms.Timer _fadeOutTimer = new() { Interval = 10 };

    protected FadeInOutRibbonForm()
    {
        Opacity = 0;
        _fadeInTimer.Tick += FadeIn;
        _fadeOutTimer.Tick += FadeOut;
        base.Load += (_, _) => _fadeInTimer.Start();
    }

    private void FadeIn(object? sender, EventArgs? e)
    {
        if (Opacity >= 1)
            _fadeInTimer.Stop();
        else
            Opacity += 0.05;
    }

    private void FadeOut(object? sender, EventArgs? e)
    {
        if (Opacity > 0)
        {
            Opacity -= 0.06;
            return;
        }

        _fadeOutTimer.Stop();
        Hide();
        _callback?.Invoke();
    }

    protected void StartFadeOut(Action? callback = null)
    {
        _callback = callback;
        _fadeOutTimer.Start();
    }

    /// <summary>
    /// Runs the action on the open screen of type T; while that screen is closed nothing happens.
    /// </summary>
    protected void ObtenerFormulario<T>(Action<T> accion) where T : Form
    {
        if (MdiChildren.OfType<T>().FirstOrDefault() is { } formulario)
            accion(formulario);
    }

    /// <summary>
    /// Opens T as a tab of this window and shows its ribbon page. Unless permitirVarios is set, a T
    /// already open is brought to the front instead of opening a second one.
    /// </summary>
    protected void MostrarFormulario<T>(IServiceProvider provider, RibbonControl ribbon, RibbonPage pagina,
        Action<T>? configurar = null, string? titulo = null, Action<T>? alMostrar = null, Action<T>? alCerrar = null,
        bool permitirVarios = false) where T : Form
    {
        if (!permitirVarios && MdiChildren.OfType<T>().FirstOrDefault() is { } abierto)
        {
            abierto.Activate();
            ribbon.SelectedPage = pagina;
            return;
        }

        var formulario = provider?.GetService<T>();
        if (formulario is null) return;

        formulario.MdiParent = this;
        if (titulo is not null) formulario.Text = titulo;
        configurar?.Invoke(formulario);
        if (alMostrar is not null) formulario.Shown += (_, _) => alMostrar(formulario);
        if (alCerrar is not null) formulario.FormClosed += (_, _) => alCerrar(formulario);

        pagina.Visible = true;
        ribbon.SelectedPage = pagina;
        Dialogos.CerrarEspera();
        formulario.Show();
    }

    protected void MostrarDialogo<T>(IServiceProvider provider, Action<T>? callback = null) where T : Form
    {
        var dialog = provider?.GetService<T>();
        if (dialog is null) return;

        callback?.Invoke(dialog);

        if (dialog is ICancellable cancellable)
            dialog.FormClosing += (_, _) => cancellable.CancelAsync();

        dialog.FormClosed += (_, _) => dialog.Dispose();

        Dialogos.CerrarEspera();
        dialog.ShowDialog(this);
    }

    protected void InformarAccesoRestringido()
    {
        Dialogos.CerrarEspera();
        new AccesoRestringido().ShowDialog(this);
    }
}
