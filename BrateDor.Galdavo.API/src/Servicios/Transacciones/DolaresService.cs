/*
 * Reads and writes dollar denomination rows through an EF Core context, with every query
 * untracked. The overloads without a selector pass the identity projection to generic versions
 * that take an expression, so filtering, newest-first ordering by Fecha and projection all run in
 * the database. Single lookups return the first match or default. AddAsync first tries a bulk
 * update of the row for the same arqueo and denominación, and inserts a new row only when no row
 * was updated.
 */
using System.Linq.Expressions;

using BrateDor.Galdavo.Models.Arqueo;
using BrateDor.Galdavo.Models.Context;

using Microsoft.EntityFrameworkCore;


namespace BrateDor.Galdavo.API.Servicios.Transacciones;
public sealed class DolaresService(SqlServerDbContext context) : IService<Dolar, int>
{
    /// <summary>
    /// Captured from the primary constructor and shared by every query below.
    /// </summary>
    SqlServerDbContext _context = context;

    public async Task<List<Dolar>> GetAllAsync()
    {
        return await GetAllAsync(dolar => dolar);
    }

    public async Task<List<TResult>> GetAllAsync<TResult>(
        Expression<Func<Dolar, TResult>> selector
        )
    {
        // Ordering by Fecha happens before the caller's selector is applied, so the projection
        // does not need to include Fecha. CancellationToken.None means this query cannot be
        // cancelled.
        return await _context.Dolares.AsNoTracking().Select(
            dolar => dolar
        ).OrderByDescending(
            x => x.Fecha
        ).Select(
            selector
        ).ToListAsync(
            CancellationToken.None
            ).ConfigureAwait(false);
    }

    public async Task<List<Dolar>> GetAllAsync(
        int sucursalId,
        CancellationToken cancellationToken
        )
    {
        return await GetAllAsync(
            sucursalId,
            dolar => dolar,
            cancellationToken
            ).ConfigureAwait(false);
    }

    public async Task<Dolar> GetAsync(
        int id
        )
    {
        return await GetAsync(
            id,
            selector: dolar => dolar
            ).ConfigureAwait(false);
    }

    public async Task<TResult> GetAsync<TResult>(
        int id,
        Expression<Func<Dolar, TResult>> selector
        )
    {
        // Yields default when no row has this Id, for example null through the Dolar overload.
        return await _context.Dolares.AsNoTracking().Where(
            dolar => dolar.Id == id
        ).Select(
            selector
        ).FirstOrDefaultAsync().ConfigureAwait(false);
    }

    public async Task<List<Dolar>> GetByArqueoAsync(
        string arqueoId
        )
    {
        return await GetByArqueoAsync(
            arqueoId,
            selector: dolar => dolar
            ).ConfigureAwait(false);
    }

    public async Task<List<TResult>> GetByArqueoAsync<TResult>(
        string arqueoId,
        Expression<Func<Dolar, TResult>> selector
        )
    {
        return await _context.Dolares.AsNoTracking().Where(
            dolar => dolar.Idai == arqueoId
        ).OrderByDescending(
            x => x.Fecha
        ).Select(
            selector
        ).ToListAsync(
            CancellationToken.None
            ).ConfigureAwait(false);
    }

    public async Task<List<TResult>> GetAllAsync<TResult>(
        int sucursalId,
        Expression<Func<Dolar, TResult>> selector,
        CancellationToken cancellationToken
        )
    {
        // BranchId is read through the ArqueoIndividual navigation, which EF Core translates into
        // a join in SQL.
        return await _context.Dolares.AsNoTracking().Where(
            dolar => dolar.ArqueoIndividual.BranchId == sucursalId
        ).OrderByDescending(
            x => x.Fecha
        ).Select(
            selector
        ).ToListAsync(
            cancellationToken
            ).ConfigureAwait(false);
    }

    public async Task<bool> CheckByDenominacionAsync(
        string arqueoId,
        decimal denominacion
        )
    {
        // Projects only Id, so the existence check reads no other columns. The result is true when
        // this arqueo already has a row for the denominación.
        return await _context.Dolares.AsNoTracking().Where(
            dolar =>
            dolar.Idai == arqueoId &&
            dolar.Denominacion == denominacion
        ).Select(
            dolar => dolar.Id
        ).AnyAsync().ConfigureAwait(false);
    }

    public async Task<bool> AddAsync(
        string arqueoIndividualId,
        decimal denominacion,
        int cantidad,
        decimal total
        )
    {
        // ExecuteUpdateAsync runs directly in SQL, bypassing the change tracker and SaveChanges,
        // and returns the number of affected rows. When a matching row exists, Cantidad and Total
        // are overwritten rather than summed. For example, sending cantidad 3 over an existing 5
        // leaves 3.
        if (await _context.Dolares.
            AsNoTracking().
            Where(
                dolar =>
                dolar.Idai == arqueoIndividualId &&
                dolar.Denominacion == denominacion
                ).
            ExecuteUpdateAsync(
                dolar =>
                    dolar.
                    SetProperty(
                        x => x.Cantidad,
                        cantidad
                        ).
                    SetProperty(
                        x =>
                        x.Total,
                        total
                        )
                    ).ConfigureAwait(false) > 0)
        {
            return true;
        }

        // Reached only when no row matched. The new entity is tracked here and written by
        // SaveChangesAsync below.
        await _context.Dolares.AddAsync(
            new Dolar(
                denominacion,
                cantidad,
                total
                )
            {
                Idai = arqueoIndividualId
            }
            ).ConfigureAwait(false);

        // Returns false when SaveChanges reports that zero rows were written.
        if (await _context.SaveChangesAsync(
            CancellationToken.None
            ).ConfigureAwait(false) > 0)
        {
            return true;
        }

        return false;

    }
}
