/*
 * Read-only EF Core queries over the PersonTypes set of the injected context. Each plain overload
 * passes an identity selector to its generic twin. The generic twin applies the projection inside
 * the query before materialising, so a projecting selector fetches only the columns it needs. All
 * queries use AsNoTracking, so the context does not track returned entities and does not save
 * edits made to them.
 */
using BrateDor.Galdavo.Models.Catalogs.Person;
using BrateDor.Galdavo.Models.Context;
using Microsoft.EntityFrameworkCore;
using System.Linq.Expressions;

namespace BrateDor.Galdavo.API.Servicios.Catalogos
{
    public sealed class PersonTypeService : IService<PersonType, Guid>
    {
        private readonly SqlServerDbContext _context;

        public PersonTypeService(SqlServerDbContext context)
        {
            _context = context;
        }
        public async Task<List<PersonType>> GetAllAsync()
        {
            return await GetAllAsync(clasificacion => clasificacion);
        }
        public async Task<List<TResult>> GetAllAsync<TResult>(Expression<Func<PersonType, TResult>> selector)
        {
            return await _context.PersonTypes
                .AsNoTracking()
                .Select(selector)
                .ToListAsync();
        }
        public async Task<List<PersonType>> GetAllAsync(int sucursalId, CancellationToken cancellationToken)
        {
            return await GetAllAsync(sucursalId, clasificacion => clasificacion, cancellationToken);
        }
        /// <summary>
        /// The token is passed to ToListAsync, so cancelling it stops this query; the other queries
        /// here take no token.
        /// </summary>
        public async Task<List<TResult>> GetAllAsync<TResult>(int sucursalId, Expression<Func<PersonType, TResult>> selector, CancellationToken cancellationToken)
        {
            return await _context.PersonTypes
                .AsNoTracking()
                .Select(selector)
                .ToListAsync(cancellationToken);
        }
        public async Task<PersonType> GetAsync(Guid id)
        {
            return await GetAsync(id, clasificacion => clasificacion);
        }
        /// <summary>
        /// FirstOrDefaultAsync returns the selector type's default, null for entities, when no row
        /// has this id.
        /// </summary>
        public async Task<TResult> GetAsync<TResult>(Guid id, Expression<Func<PersonType, TResult>> selector)
        {
            return await _context.PersonTypes
                .AsNoTracking()
                .Where(x => x.Id == id)
                .Select(selector)
                .FirstOrDefaultAsync();
        }
        public async Task<PersonType> GetByNameAsync(string name)
        {
            return await GetByNameAsync(name, clasificacion => clasificacion);
        }
         public async Task<TResult> GetByNameAsync<TResult>(string name, Expression<Func<PersonType, TResult>> selector)
        {
            // No ordering is applied, so if several rows share a name, which one comes back is not
            // defined.
            return await _context.PersonTypes
                .AsNoTracking()
                .Where(x => x.Name == name)
                .Select(selector)
                .FirstOrDefaultAsync();
        }
    }
}
