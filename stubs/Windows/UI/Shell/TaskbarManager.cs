// Stand-in for Windows.UI.Shell.TaskbarManager: there is no taskbar shell here, so pinning is not allowed.
namespace Windows.UI.Shell;

public sealed class TaskbarManager
{
    private static readonly TaskbarManager Default = new();

    public static TaskbarManager GetDefault() => Default;

    public bool IsPinningAllowed => false;

    public Task<bool> IsCurrentAppPinnedAsync() => Task.FromResult(false);

    public Task<bool> RequestPinCurrentAppAsync() => Task.FromResult(false);
}
