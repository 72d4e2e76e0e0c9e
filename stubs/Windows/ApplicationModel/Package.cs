// Stand-in for Windows.ApplicationModel.Package (MSIX package identity): the program runs unpackaged here,
// so the version comes from the entry assembly and no store update is ever offered.
using System.Reflection;
using Windows.ApplicationModel.Core;

namespace Windows.ApplicationModel;

public sealed class Package
{
    public static Package Current { get; } = new();

    public PackageId Id { get; } = new();

    public Task<IReadOnlyList<AppListEntry>> GetAppListEntriesAsync() => Task.FromResult<IReadOnlyList<AppListEntry>>([new AppListEntry()]);

    public Task<PackageUpdateAvailabilityResult> CheckUpdateAvailabilityAsync() =>
        Task.FromResult(new PackageUpdateAvailabilityResult(PackageUpdateAvailability.NoUpdates));
}

public sealed class PackageId
{
    public PackageVersion Version { get; } = PackageVersion.From(Assembly.GetEntryAssembly()?.GetName().Version);
}

public readonly record struct PackageVersion(ushort Major, ushort Minor, ushort Build, ushort Revision)
{
    internal static PackageVersion From(Version? v) => v is null ? default
        : new((ushort)v.Major, (ushort)v.Minor, (ushort)Math.Max(v.Build, 0), (ushort)Math.Max(v.Revision, 0));
}

public enum PackageUpdateAvailability { Unknown, NoUpdates, Available, Required, Error }

public sealed record PackageUpdateAvailabilityResult(PackageUpdateAvailability Availability);
