/*
 * Reads branches through the injected EF Core context, always without change tracking and ordered
 * by Id. Each query has an overload that takes a selector expression, which EF translates into the
 * SQL projection. A shorter overload passes an identity selector so the query returns whole Branch
 * entities.
 */
using BrateDor.Galdavo.Models.Organisation;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using BrateDor.Galdavo.Models.Context;


namespace BrateDor.Galdavo.API.Servicios.Empresa
{
    public sealed class SucursalesService : IService<Branch, int>
    {
        private SqlServerDbContext _db;

        public SucursalesService(SqlServerDbContext context) => this._db = context;

        public async Task<List<Branch>> GetAllAsync()
            => await this.GetAllAsync(sucursal => sucursal);

        /// <summary>
        /// No cancellation token reaches ToListAsync here, so once the query starts it cannot be
        /// cancelled from the caller.
        /// </summary>
        public async Task<List<TResult>> GetAllAsync<TResult>(Expression<Func<Branch, TResult>> selector)
            => await _db.Branches
                .AsNoTracking()
                .OrderBy(branch => branch.Id)
                .Select(selector)
                .ToListAsync();

        public async Task<List<Branch>> GetAllAsync(int sucursalId, CancellationToken cancellationToken)
            => await this.GetAllAsync(sucursalId, sucursal => sucursal, cancellationToken);

        /// <summary>
        /// Returns a list, not a single item. It holds every branch whose Id equals sucursalId and
        /// is empty when none matches.
        /// </summary>
        public async Task<List<TResult>> GetAllAsync<TResult>(int sucursalId, Expression<Func<Branch, TResult>> selector, CancellationToken cancellationToken)
            => await _db.Branches
                .AsNoTracking()
                .Where(branch => branch.Id == sucursalId)
                .OrderBy(branch => branch.Id)
                .Select(selector)
                .ToListAsync(cancellationToken);

        public async Task<Branch?> GetAsync(int id)
            => await this.GetAsync(id, branch => branch);

        /// <summary>
        /// FirstOrDefaultAsync returns default when no branch matches. That is null for a reference
        /// result, but 0 for a selector such as branch =&gt; branch.Id. The OrderBy picks the
        /// lowest Id if several rows match.
        /// </summary>
        public async Task<TResult?> GetAsync<TResult>(int id, Expression<Func<Branch, TResult>> selector)
            => await _db.Branches
                .AsNoTracking()
                .Where(branch => branch.Id == id)
                .OrderBy(branch => branch.Id)
                .Select(selector)
                .FirstOrDefaultAsync();
    }
}
