// Stand-in for Windows.ApplicationModel.Core.AppListEntry: the program's entry in the Start menu app list.
namespace Windows.ApplicationModel.Core;

public sealed class AppListEntry;
