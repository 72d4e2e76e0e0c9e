/*
 * Fades the form out once StartFadeOut is called, lowering opacity by 0.06 per tick. When opacity
 * reaches zero, about 17 ticks later, the timer stops, the form is hidden and the stored callback
 * runs.
 */
using System;
using System.Windows.Forms;

namespace BrateDor.Galdavo.API.Shared;

public class FadeOutForm : BaseForm
{
    private Action? _callback;
    private readonly System.Windows.Forms.Timer _fadeOutTimer = new() { Interval = 10 };

    protected FadeOutForm(
        )
    {
        _fadeOutTimer.Tick += FadeOut;
    }

    private void FadeOut(object? source, EventArgs? args)
    {
        if (Opacity > 0)
        {
            Opacity -= 0.06;
        }
        else
        {
            _fadeOutTimer.Stop();
            Hide();
            _callback?.Invoke();
        }
    }

    /// <summary>
    /// A second call replaces the stored callback. The form is only hidden, not closed or disposed.
    /// </summary>
    protected void StartFadeOut(Action? callback = null)
    {
        _callback = callback;
        _fadeOutTimer.Start();
    }

    protected void SetFadeOutInterval(int interval)
    {
        _fadeOutTimer.Interval = interval;
    }
}
