/*
 * Reads, creates and updates general cash counts (ArqueoGeneral) through the injected
 * SqlServerDbContext. The list methods return only counts dated after the day one month before
 * today, newest first. They can be filtered by branch, and each row is projected through a
 * caller-supplied selector so the projection runs inside the query. EnsureCreatedAsync finds or
 * creates today's count for a branch. CalculateAsync and ConteoFinalizadosAsync then aggregate the
 * individual counts linked to it by Ida whose Estado is "FINALIZADO": the first writes the summed
 * totals onto the general row, and the second returns quantities per denomination.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using BrateDor.Galdavo.Models.Arqueo;
using BrateDor.Galdavo.Models.Context;
using Microsoft.EntityFrameworkCore;

namespace BrateDor.Galdavo.API.Servicios.Transacciones;

public sealed class ArqueoGeneralService : IService<ArqueoGeneral, string>
{
    private readonly SqlServerDbContext _context;

    public ArqueoGeneralService(SqlServerDbContext context)
    {
        this._context = context;
    }

    public async Task<List<ArqueoGeneral>> GetAllAsync() => await GetAllAsync<ArqueoGeneral>(arqueo => arqueo);

    public async Task<List<TResult>> GetAllAsync<TResult>(Expression<Func<ArqueoGeneral, TResult>> selector)
    {
        // The cutoff is local midnight minus one month, compared with strict greater-than. A count
        // dated exactly one month before today is excluded, while one dated the following day is
        // included.
        var date = DateTime.Now.Date.AddMonths(-1);
        return await _context.ArqueosGenerales
            .AsNoTracking()
            .Where(arqueo => arqueo.Fecha.Date > date)
            .OrderByDescending(arqueo => arqueo.Fecha.Date)
            .OrderByDescending(x => x.Fecha)
            .Select(selector)
            .ToListAsync();
    }

    /// <summary>
    /// Delegates with an identity selector, so whole entities come back, untracked because of
    /// AsNoTracking.
    /// </summary>
    public async Task<List<ArqueoGeneral>> GetAllAsync(int sucursalId, CancellationToken cancellationToken)
        => await GetAllAsync<ArqueoGeneral>(sucursalId, arqueo => arqueo, cancellationToken);

    public async Task<List<TResult>> GetAllAsync<TResult>(
        int sucursalId,
        Expression<Func<ArqueoGeneral, TResult>> selector,
        CancellationToken cancellationToken)
    {
        var date = DateTime.Now.Date.AddMonths(-1);
        return await _context.ArqueosGenerales
            .AsNoTracking()
            .Where(arqueo => arqueo.BranchId == sucursalId && arqueo.Fecha.Date > date)
            .OrderByDescending(arqueo => arqueo.Fecha.Date)
            .OrderByDescending(x => x.Fecha)
            .Select(selector)
            .ToListAsync(cancellationToken);
    }
    /// <summary>
    /// Yields null when no count has this id, since FirstOrDefaultAsync finds no row.
    /// </summary>
    public async Task<ArqueoGeneral?> GetAsync(string id)
        => await GetAsync(id, arqueo => arqueo);

    public async Task<TResult?> GetAsync<TResult>(string id, Expression<Func<ArqueoGeneral, TResult>> selector)
    {
        return await _context.ArqueosGenerales
            .AsNoTracking()
            .Where(arqueo => arqueo.Id == id)
            .Select(selector)
            .FirstOrDefaultAsync();
    }

    public async Task<string?> EnsureCreatedAsync(int sucursalId)
    {
        // Uses the server's local date, so the lookup below treats a branch as having at most one
        // count per local calendar day.
        var date = DateTime.Now.Date;
        var arqueoExistenteId = await _context.ArqueosGenerales
            .AsNoTracking()
            .Where(general => general.Fecha.Date == date && general.BranchId == sucursalId)
            .Select(general => general.Id)
            .FirstOrDefaultAsync();

        // An existing count is reused, so no new sequence number is consumed.
        if (arqueoExistenteId != null)
            return arqueoExistenteId;

        // The new id comes from the "AG" sequence for this branch; a null result aborts before
        // anything is added.
        var arqueoGeneralId = await _context.NextSequenceAsync(sucursalId, "AG");
        if (arqueoGeneralId == null)
            return null;

        await _context.ArqueosGenerales.AddAsync(new ArqueoGeneral(arqueoGeneralId, sucursalId));

        // Returns the new id only when SaveChangesAsync reports at least one written row;
        // otherwise the caller gets null.
        return await _context.SaveChangesAsync() > 0 ? arqueoGeneralId : null;
    }

    public async Task CalculateAsync(string id, CancellationToken cancellationToken = default)
    {
        // Only individual counts marked "FINALIZADO" contribute; counts in any other state are
        // ignored in the totals.
        var lista = await _context.ArqueosIndividuales
            .AsNoTracking()
            .Where(arqueoIndividual => arqueoIndividual.Ida == id && arqueoIndividual.Estado == "FINALIZADO")
            .Select(arqueoIndividual => new
            {
                arqueoIndividual.TotalCordobas,
                arqueoIndividual.TotalDepositos,
                arqueoIndividual.TotalDesembolsos,
                arqueoIndividual.TotalDolares,
                arqueoIndividual.TotalEfectivo,
                arqueoIndividual.TotalRecibos,
                arqueoIndividual.TotalMinutas,
                arqueoIndividual.Diferencia,
            })
            .ToListAsync(cancellationToken);

        // With no finalized individual counts, the method returns early, so the general row keeps
        // its previous totals rather than being set to zero.
        if (lista.Count == 0)
            return;

        var totalCordobas = lista.Sum(x => x.TotalCordobas);
        var totalDepositos = lista.Sum(x => x.TotalDepositos);
        var totalDesembolsos = lista.Sum(x => x.TotalDesembolsos);
        var totalDolares = lista.Sum(x => x.TotalDolares);
        var totalEfectivo = lista.Sum(x => x.TotalEfectivo);
        var totalRecibos = lista.Sum(x => x.TotalRecibos);
        var totalMinutas = lista.Sum(x => x.TotalMinutas);
        var diferencia = lista.Sum(x => x.Diferencia);

        // This sends one UPDATE straight to the database, outside the change tracker. Any
        // ArqueoGeneral instance already loaded in this context keeps its old totals until it is
        // read again.
        await _context.ArqueosGenerales
            .AsNoTracking()
            .Where(general => general.Id == id)
            .ExecuteUpdateAsync(general => general
                .SetProperty(x => x.TotalCordobas, totalCordobas)
                .SetProperty(x => x.TotalDepositos, totalDepositos)
                .SetProperty(x => x.TotalDesembolsos, totalDesembolsos)
                .SetProperty(x => x.TotalDolares, totalDolares)
                .SetProperty(x => x.TotalEfectivo, totalEfectivo)
                .SetProperty(x => x.TotalRecibos, totalRecibos)
                .SetProperty(x => x.TotalMinutas, totalMinutas)
                .SetProperty(x => x.Diferencia, diferencia),
                cancellationToken);
    }

    /// <summary>
    /// Returns the number of rows updated; 0 means no count has this id.
    /// </summary>
    public async Task<int> SetStateAsync(string id, string estado)
        => await _context.ArqueosGenerales
            .AsNoTracking()
            .Where(x => x.Id == id)
            .ExecuteUpdateAsync(general => general.SetProperty(x => x.Estado, estado));

    public async Task<ArqueoIndividualService.Conteo> ConteoFinalizadosAsync(string id)
    {
        // Sums quantities per denomination across all finalized individual counts. For example,
        // two counts holding 3 and 5 of the same note give 8 for that denomination.
        var cordobas = await _context.Cordobas
            .AsNoTracking()
            .Where(cordoba => cordoba.ArqueoIndividual.Ida == id && cordoba.ArqueoIndividual.Estado == "FINALIZADO")
            .GroupBy(cordoba => cordoba.Denominacion)
            .OrderBy(denominacion => denominacion.Key)
            .Select(denominacion => new { denominacion.Key, Cantidad = denominacion.Sum(x => x.Cantidad) })
            .ToListAsync();

        var dolares = await _context.Dolares
            .AsNoTracking()
            .Where(dolar => dolar.ArqueoIndividual.Ida == id && dolar.ArqueoIndividual.Estado == "FINALIZADO")
            .GroupBy(dolar => dolar.Denominacion)
            .OrderBy(denominacion => denominacion.Key)
            .Select(denominacion => new { denominacion.Key, Cantidad = denominacion.Sum(x => x.Cantidad) })
            .ToListAsync();

        // Both dictionaries are keyed by denomination, and each key appears once because the
        // queries grouped by it.
        return new ArqueoIndividualService.Conteo(
            cordobas.ToDictionary(x => x.Key, x => x.Cantidad),
            dolares.ToDictionary(x => x.Key, x => x.Cantidad)
        );
    }
}
