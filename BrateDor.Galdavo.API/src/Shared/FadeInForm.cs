/*
 * Starts the form fully transparent and, once it loads, raises opacity by 0.05 on each 10 ms timer
 * tick. It reaches full opacity after about 20 ticks, and then the timer stops.
 */
using System.Windows.Forms;

namespace BrateDor.Galdavo.API.Shared;

public class FadeInForm : BaseForm
{
    private readonly System.Windows.Forms.Timer _fadeInTimer = new() { Interval = 10 };

    protected FadeInForm()
    {
        Opacity = 0;
        _fadeInTimer.Tick += FadeIn;
        base.Load += (_, _) => _fadeInTimer.Start();
    }

    private void FadeIn(object? sender, EventArgs? e)
    {
        if (Opacity >= 1)
        {
            _fadeInTimer.Stop();
        }
        else
        {
            Opacity += 0.05;
        }
    }
}
