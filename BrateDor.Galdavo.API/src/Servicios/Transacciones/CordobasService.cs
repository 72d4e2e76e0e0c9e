/*
 * Reads and writes Cordoba count rows through the Entity Framework Core context, with each row
 * tied to an individual arqueo by Idai. Reads use no-tracking queries ordered newest first by
 * Fecha and can be projected through a caller-supplied selector. Each non-projecting overload
 * delegates with the identity selector. AddAsync acts as an upsert keyed on arqueo and
 * denomination.
 */
using Microsoft.EntityFrameworkCore;
using BrateDor.Galdavo.Models.Arqueo;
using BrateDor.Galdavo.Models.Context;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace BrateDor.Galdavo.API.Servicios.Transacciones
{
    public sealed class CordobasService : IService<Cordoba, int>
    {
        private readonly SqlServerDbContext _context;

        public CordobasService(SqlServerDbContext context)
        {
            _context = context;
        }

        // Métodos básicos obligatorios de IService<Cordoba, int>
        public async Task<List<Cordoba>> GetAllAsync()
        {
            return await GetAllAsync(cordoba => cordoba);
        }

        public async Task<List<TResult>> GetAllAsync<TResult>(
            Expression<Func<Cordoba, TResult>> selector)
        {
            return await _context.Cordobas
                .AsNoTracking()
                .Select(cordoba => cordoba)
                .OrderByDescending(x=>x.Fecha)
                .Select(selector)
                .ToListAsync();

        }

        public async Task<List<Cordoba>> GetAllAsync(int sucursalId, CancellationToken cancellationToken)
        {
            return await GetAllAsync(sucursalId, cordoba => cordoba, cancellationToken);
        }

        public async Task<List<TResult>> GetAllAsync<TResult>(
    int sucursalId,
    Expression<Func<Cordoba, TResult>> selector,
    CancellationToken cancellationToken)
        {
            return await _context.Cordobas
                .AsNoTracking()
                .Where(cordoba => cordoba.ArqueoIndividual.BranchId == sucursalId)
                .OrderByDescending(x => x.Fecha)
                .Select(selector)
                .ToListAsync(cancellationToken);
        }

        public async Task<Cordoba?> GetAsync(int id)
        {
            return await GetAsync(id, cordoba => cordoba);
        }

        public async Task<TResult?> GetAsync<TResult>(
            int id,
            Expression<Func<Cordoba, TResult>> selector)
        {
            return await _context.Cordobas
                .AsNoTracking()
                .Where(cordoba => cordoba.Id == id)
                .Select(selector)
                .FirstOrDefaultAsync();
        }

        // Métodos específicos de Córdobas

        public async Task<List<Cordoba>> GetByArqueoAsync(string arqueoId)
        {
            return await GetByArqueoAsync(arqueoId, cordoba => cordoba);
        }

        public async Task<List<TResult>> GetByArqueoAsync<TResult>(
            string arqueoId,
            Expression<Func<Cordoba, TResult>> selector)
        {
            return await _context.Cordobas
                .AsNoTracking()
                .Where(cordoba => cordoba.Idai == arqueoId)
                .OrderByDescending(x => x.Fecha)
                .Select(selector)
                .ToListAsync();
        }

        public async Task<bool> CheckByDenominacionAsync(string arqueoId, decimal denominacion)
        {
            return await _context.Cordobas
                .AsNoTracking()
                .Where(cordoba => cordoba.Idai == arqueoId)
                .Where(cordoba => cordoba.Denominacion == denominacion)
                .Select(cordoba => cordoba.Id)
                .AnyAsync();
        }

        public async Task<bool> AddAsync(string arqueoIndividualId, decimal denominacion, int cantidad, decimal total)
        {
            // ExecuteUpdateAsync runs a single UPDATE in the database and bypasses the change
            // tracker. Every row matching both the arqueo and the denomination gets the new
            // Cantidad and Total, replacing the old values rather than adding to them.
            var updatedRecords = await _context.Cordobas
                .AsNoTracking()
                .Where(cordoba => cordoba.Idai == arqueoIndividualId)
                .Where(cordoba => cordoba.Denominacion == denominacion)
                .ExecuteUpdateAsync(cordoba => cordoba
                    .SetProperty(x => x.Cantidad, cantidad)
                    .SetProperty(x => x.Total, total));
            // For example, if a row for denomination 100 already exists, the update returns 1 and
            // the method returns true without inserting anything.
            if (updatedRecords > 0)
                return true;


                // With no matching row, a new one is inserted instead. SaveChangesAsync also
                // persists any other pending changes already tracked by this context, and true
                // means at least one row was written.
                await _context.Cordobas.AddAsync(new Cordoba(denominacion, cantidad, total) { Idai = arqueoIndividualId });
                return await _context.SaveChangesAsync() > 0;
            
        }

    }
}
