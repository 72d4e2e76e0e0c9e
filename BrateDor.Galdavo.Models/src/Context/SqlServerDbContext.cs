/*
 * Concrete sealed context that passes its own typed options straight to ServiceDbContext.
 */
using Microsoft.EntityFrameworkCore;

namespace BrateDor.Galdavo.Models.Context;

public sealed class SqlServerDbContext(
    DbContextOptions<SqlServerDbContext> options) : ServiceDbContext(options);
