/*
 * Serves read-only lookups of country states and their cities through IService<CountryState,
 * Guid>. Each plain overload passes an identity selector to a generic overload that projects
 * inside the query. Every query uses AsNoTracking, so returned entities are not tracked by the
 * context.
 */
using BrateDor.Galdavo.Models.Catalogs.Addresses;
using BrateDor.Galdavo.Models.Context;
using Microsoft.EntityFrameworkCore;
using System.Linq.Expressions;

namespace BrateDor.Galdavo.API.Servicios.Catalogos
{
    public sealed class DepartamentosService : IService<CountryState, Guid>
    {
        private SqlServerDbContext _context;
        public DepartamentosService(SqlServerDbContext context)
        {
            _context = context;
        }

        public async Task<List<CountryState>> GetAllAsync()
        {
            return await GetAllAsync(departamento => departamento);
        }

        public async Task<List<TResult>> GetAllAsync<TResult>(Expression<Func<CountryState, TResult>> selector)
        {
            // This query has no filter and no ordering, so it returns every state in whatever
            // order the database yields.
            return await _context.CountryStates.AsNoTracking().Select(selector).ToListAsync();
        }

        public async Task<List<CountryState>> GetAllAsync(int sucursalId, CancellationToken cancellationToken)
        {
            return await GetAllAsync(sucursalId, departamento => departamento, cancellationToken);
        }

        /// <summary>
        /// This runs the same unfiltered query as the parameterless overload, except that it can be
        /// cancelled through cancellationToken.
        /// </summary>
        public async Task<List<TResult>> GetAllAsync<TResult>(int sucursalId, Expression<Func<CountryState, TResult>> selector, CancellationToken cancellationToken)
        {
            return await _context.CountryStates.AsNoTracking().Select(selector).ToListAsync(cancellationToken);
        }

        public async Task<CountryState> GetAsync(Guid id)
        {
            return await GetAsync(id, departamento => departamento);
        }

        public async Task<TResult> GetAsync<TResult>(Guid id, Expression<Func<CountryState, TResult>> selector)
        {
            // When no state has the id, the result is default(TResult), which is null for
            // reference types.
            return await _context.CountryStates.AsNoTracking()
                .Where(x => x.Id == id)
                .Select(selector)
                .FirstOrDefaultAsync();
        }

        public async Task<CountryState> GetByNameAsync(string name)
        {
            return await GetByNameAsync(name, departamento => departamento);
        }

        public async Task<TResult> GetByNameAsync<TResult>(string name, Expression<Func<CountryState, TResult>> selector)
        {
            // The name must match exactly, and the comparison runs in the database. When several
            // states share a name, the one returned is not defined, because the query has no
            // ordering.
            return await _context.CountryStates.AsNoTracking()
                .Where(x => x.Name == name)
                .Select(selector)
                .FirstOrDefaultAsync();
        }

        public async Task<List<CountryCity>> GetMunicipiosAsync(Guid departamentoId)
        {
            return await GetMunicipiosAsync(departamentoId, municipio => municipio);
        }

        public async Task<List<TResult>> GetMunicipiosAsync<TResult>(Guid departamentoId, Expression<Func<CountryCity, TResult>> selector)
        {
            // Cities are matched on their StateId column directly, so no join is needed. An
            // unknown departamentoId yields an empty list.
            return await _context.CountryCities.AsNoTracking()
                .Where(x => x.StateId == departamentoId)
                .Select(selector)
                .ToListAsync();
        }
    }
}
