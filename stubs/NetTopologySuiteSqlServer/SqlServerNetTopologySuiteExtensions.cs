// Stand-in for the NuGet package Microsoft.EntityFrameworkCore.SqlServer.NetTopologySuite:
// UseNetTopologySuite() maps NetTopologySuite geometries to SQL Server geography columns, so models
// with Geometry/Point properties build. It carries no spatial value serializer or spatial functions.
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.Extensions.DependencyInjection;
using NetTopologySuite.Geometries;

namespace Microsoft.EntityFrameworkCore;

/// <summary>
/// Registers one options extension, reused if UseNetTopologySuite runs twice, whose only service is
/// a type-mapping plugin that maps every Geometry-derived CLR type to the named store type, or to
/// geography when no store type is named.
/// </summary>
public static class SqlServerNetTopologySuiteDbContextOptionsBuilderExtensions
{
    public static SqlServerDbContextOptionsBuilder UseNetTopologySuite(this SqlServerDbContextOptionsBuilder optionsBuilder)
    {
        var builder = ((IRelationalDbContextOptionsBuilderInfrastructure)optionsBuilder).OptionsBuilder;
        ((IDbContextOptionsBuilderInfrastructure)builder).AddOrUpdateExtension(
            builder.Options.FindExtension<NetTopologySuiteOptionsExtension>() ?? new NetTopologySuiteOptionsExtension());
        return optionsBuilder;
    }

    private sealed class NetTopologySuiteOptionsExtension : IDbContextOptionsExtension
    {
        public DbContextOptionsExtensionInfo Info => new ExtensionInfo(this);

        public void ApplyServices(IServiceCollection services)
            => services.AddSingleton<IRelationalTypeMappingSourcePlugin, GeographyTypeMappingSourcePlugin>();

        public void Validate(IDbContextOptions options) { }

        private sealed class ExtensionInfo(IDbContextOptionsExtension extension) : DbContextOptionsExtensionInfo(extension)
        {
            public override bool IsDatabaseProvider => false;
            public override string LogFragment => "using NetTopologySuite ";
            public override int GetServiceProviderHashCode() => 0;
            public override bool ShouldUseSameServiceProvider(DbContextOptionsExtensionInfo other) => other is ExtensionInfo;
            public override void PopulateDebugInfo(IDictionary<string, string> debugInfo)
                => debugInfo["SqlServer:UseNetTopologySuite"] = "1";
        }
    }

    private sealed class GeographyTypeMappingSourcePlugin : IRelationalTypeMappingSourcePlugin
    {
        public RelationalTypeMapping? FindMapping(in RelationalTypeMappingInfo mappingInfo)
            => mappingInfo.ClrType is { } type && typeof(Geometry).IsAssignableFrom(type)
                ? new GeographyTypeMapping(type, mappingInfo.StoreTypeName ?? "geography")
                : null;
    }

    /// <summary>
    /// This mapping sets no value converter and no SQL literal generation, unlike the package's
    /// mapping.
    /// </summary>
    private sealed class GeographyTypeMapping : RelationalTypeMapping
    {
        public GeographyTypeMapping(Type clrType, string storeType)
            : base(new RelationalTypeMappingParameters(new CoreTypeMappingParameters(clrType), storeType)) { }

        private GeographyTypeMapping(RelationalTypeMappingParameters parameters) : base(parameters) { }

        protected override RelationalTypeMapping Clone(RelationalTypeMappingParameters parameters)
            => new GeographyTypeMapping(parameters);
    }
}
