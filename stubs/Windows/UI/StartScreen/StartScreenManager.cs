// Stand-in for Windows.UI.StartScreen.StartScreenManager: there is no Start screen here, so entries are
// neither supported, present nor added.
using Windows.ApplicationModel.Core;

namespace Windows.UI.StartScreen;

public sealed class StartScreenManager
{
    private static readonly StartScreenManager Default = new();

    public static StartScreenManager GetDefault() => Default;

    public bool SupportsAppListEntry(AppListEntry entry) => false;

    public Task<bool> ContainsAppListEntryAsync(AppListEntry entry) => Task.FromResult(false);

    public Task<bool> RequestAddAppListEntryAsync(AppListEntry entry) => Task.FromResult(false);
}
