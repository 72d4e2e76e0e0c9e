/*
 * Reads the country catalog through the injected SqlServerDbContext, loading countries with their
 * states and those states' cities. Each non-generic method forwards to its generic overload with
 * an identity selector, so every query is written once and callers can project to any shape inside
 * the database query. State and city lookups filter by a country id, sort by normalized name and
 * return untracked results.
 */
using BrateDor.Galdavo.Models.Catalogs.Addresses;
using BrateDor.Galdavo.Models.Context;
using Microsoft.EntityFrameworkCore;
using System.Linq.Expressions;

namespace BrateDor.Galdavo.API.Servicios.Catalogos
{
    public sealed class CountriesService
    {
        /// <summary>
        /// The injected context is the service's only state, so each query runs on that context and
        /// follows its lifetime.
        /// </summary>
        private SqlServerDbContext _context;
        public CountriesService(SqlServerDbContext context)
        {
            _context = context;
        }

        public async Task<ICollection<Country>> GetAllAsync(int branchId, CancellationToken cancellationToken)
        {
            return await GetAllAsync(branchId, country => country, cancellationToken);
        }

        /// <summary>
        /// The rows are sorted by Name before the selector runs, so projected results keep
        /// alphabetical order. An empty table yields an empty list, not null.
        /// </summary>
        public async Task<ICollection<TResult>> GetAllAsync<TResult>(int branchId, Expression<Func<Country, TResult>> selector, CancellationToken cancellationToken = default)
        {
            return await _context.Countries
                .Include(x => x.States)
                .ThenInclude(s => s.Cities)
                .OrderBy(country => country.Name)
                .Select(selector)
                .ToListAsync(cancellationToken);
        }

        public async Task<ICollection<Country>> GetAllWhereAsync(int branchId, Expression<Func<Country, bool>> predicate, CancellationToken cancellationToken)
        {
            return await GetAllWhereAsync(branchId, predicate, country => country, cancellationToken);
        }

        /// <summary>
        /// The filter is applied after OrderBy, so rows that match the predicate still come back
        /// ordered by Name.
        /// </summary>
        public async Task<ICollection<TResult>> GetAllWhereAsync<TResult>(int branchId, Expression<Func<Country, bool>> predicate, Expression<Func<Country, TResult>> selector, CancellationToken cancellationToken)
        {
            return await _context.Countries
                .Include(x => x.States)
                .ThenInclude(s => s.Cities)
                .OrderBy(country => country.Name)
                .Where(predicate)
                .Select(selector)
                .ToListAsync(cancellationToken);
        }

        public async Task<Country> GetAsync(int branchId, Guid id, CancellationToken cancellationToken)
        {
            return await GetAsync(branchId, id, country => country, cancellationToken);
        }

        /// <summary>
        /// This returns the query task without awaiting it. When no country has the id,
        /// FirstOrDefaultAsync finds no row and the result is default(TResult), which is null for
        /// reference types.
        /// </summary>
        public Task<TResult> GetAsync<TResult>(int branchId, Guid id, Expression<Func<Country, TResult>> selector, CancellationToken cancellationToken)
        {
            return _context.Countries
                 .Include(x => x.States)
                .ThenInclude(s => s.Cities)
                .Where(country => country.Id == id)
                .Select(selector)
                .FirstOrDefaultAsync(cancellationToken);
        }

        public async Task<ICollection<TResult>> GetStatesAsync<TResult>(
            Guid countryId,
            Expression<Func<CountryState, TResult>> selector,
            CancellationToken cancellationToken = default)
        {
            // AsNoTracking leaves the returned states detached from the context. AsSplitQuery
            // loads the included cities in a separate SQL query instead of one joined result set.
            return await _context.CountryStates
                .AsNoTracking()
                .Include(x => x.Cities)
                .Where(state => state.CountryId == countryId)
                .OrderBy(state => state.NormalizedName)
                .AsSplitQuery()
                .Select(selector)
                .ToListAsync(cancellationToken);
        }

        public async Task<ICollection<TResult>> GetCitiesAsync<TResult>(
            Guid countryId,
            Expression<Func<CountryCity, TResult>> selector,
            CancellationToken cancellationToken = default)
        {
            // The filter goes through the State navigation, so a city matches when its own state's
            // CountryId equals countryId. A country with no states yields an empty list.
            return await _context.CountryCities
                .AsNoTracking()
                .Include(x => x.State)
                .Where(city => city.State.CountryId == countryId)
                .OrderBy(city => city.NormalizedName)
                .AsSplitQuery()
                .Select(selector)
                .ToListAsync(cancellationToken);
        }
    }
}
