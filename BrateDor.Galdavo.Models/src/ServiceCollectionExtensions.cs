/*
 * Registers the SQL Server context, ASP.NET Core Identity stores on that same context, and data
 * protection keys persisted to it, all in one extension call.
 */
using BrateDor.Galdavo.Models.Context;
using BrateDor.Galdavo.Models.Security;
using Microsoft.AspNetCore.DataProtection;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;

namespace BrateDor.Galdavo.Models
{
    public static class ServiceCollectionExtensions
    {
        private const string ApplicationName = "BrateDor";

        private static Action<Microsoft.AspNetCore.Identity.IdentityOptions> IdentityOptions
        {
            get
            {
                // Each read of the property builds a new delegate that Identity applies to its
                // options.
                return options =>
                {
                    options.User.AllowedUserNameCharacters = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789-._@+ ";
                    // Passwords need at least four characters and no particular character classes;
                    // user names may contain letters, digits, space and - . _ @ +.
                    options.Password.RequiredLength = 4;
                    options.Password.RequireUppercase = options.Password.RequireDigit = options.Password.RequireNonAlphanumeric = options.Password.RequireLowercase = false;
                };
            }
        }

        public static IServiceCollection AddSqlServerSqlServices(this IServiceCollection services, string connectionString)
        {
            services.AddSqlServer<SqlServerDbContext>(connectionString,
                sql => sql.UseNetTopologySuite()
                          .UseQuerySplittingBehavior(QuerySplittingBehavior.SplitQuery)
                          .MigrationsAssembly("BrateDor.Databases.SqlServer"),
                options =>
                {
                    // Queries are not tracked by default, but repeated rows within one query
                    // resolve to the same instance.
                    options.UseQueryTrackingBehavior(QueryTrackingBehavior.NoTrackingWithIdentityResolution);
                });

            services.AddIdentity<User, Role>(IdentityOptions)
                .AddEntityFrameworkStores<SqlServerDbContext>()
                .AddDefaultTokenProviders();

            // The fixed application name isolates these keys from other apps sharing the store;
            // the context must implement IDataProtectionKeyContext.
            services.AddDataProtection()
                .SetApplicationName(ApplicationName)
                .PersistKeysToDbContext<SqlServerDbContext>();

            return services;
        }
    }
}
