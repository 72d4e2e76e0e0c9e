using System;
using System.Windows.Forms;

namespace BrateDor.Galdavo.API.Shared;

/// <summary>
/// Has its own fade-in timer, separate from the fade-out timer in FadeOutForm.
/// </summary>
public class FadeInOutForm : FadeOutForm
{
    private readonly System.Windows.Forms.Timer _fadeInTimer = new() { Interval = 10 };

    protected FadeInOutForm(
        )
    {
        Opacity = 0;
        _fadeInTimer.Tick += FadeIn;
        base.Load += (_, __) => _fadeInTimer.Start();
    }

    private void FadeIn(object? sender, EventArgs? e)
    {
        // The dialog may close before it has faded in; its timer must not touch the disposed form.
        if (IsDisposed || Opacity >= 1)
        {
            _fadeInTimer.Stop();
        }
        else
        {
            // Twenty steps of 0.05 reach full opacity.
            Opacity += 0.05;
        }
    }
}
