/*
 * Serves deposit records from the SQL Server context and rebuilds an individual arqueo's pending
 * deposits from payments. Read queries are untracked, apply the caller's projection through
 * Select, and list newest Fecha first; the overloads without a selector pass the identity
 * projection. RefreshAsync collects the payment Ids held by deposits that survive, reads today's
 * matching transfer payments, deletes the pending deposits, then inserts fresh ones and saves.
 */
using BrateDor.Galdavo.Models.Arqueo;
using BrateDor.Galdavo.Models.Context;
using Microsoft.EntityFrameworkCore;
using System.Linq.Expressions;
using System.Threading;

namespace BrateDor.Galdavo.API.Servicios.Transacciones;

public sealed class DepositosService(SqlServerDbContext context) : IService<Deposito, int>
{
    public async Task<List<Deposito>> GetAllAsync() => await GetAllAsync(deposito => deposito);

    public async Task<List<TResult>> GetAllAsync<TResult>(
        Expression<Func<Deposito, TResult>> selector) =>
        await context.Depositos
            .AsNoTracking()
            .OrderByDescending(deposito => deposito.Fecha)
            .Select(selector)
            .ToListAsync();

    public async Task<List<Deposito>> GetAllAsync(int sucursalId, CancellationToken cancellationToken) =>
        await GetAllAsync(sucursalId, deposito => deposito, cancellationToken);

    /// <summary>
    /// Matches the branch through the deposit's ArqueoIndividual navigation; the token cancels the
    /// database read.
    /// </summary>
    public async Task<List<TResult>> GetAllAsync<TResult>(
        int sucursalId,
        Expression<Func<Deposito, TResult>> selector,
        CancellationToken cancellationToken) =>
        await context.Depositos
            .AsNoTracking()
            .Where(deposito => deposito.ArqueoIndividual.BranchId == sucursalId)
            .OrderByDescending(deposito => deposito.Fecha)
            .Select(selector)
            .ToListAsync(cancellationToken);

    public async Task<Deposito?> GetAsync(int id) => await GetAsync(id, deposito => deposito);

    /// <summary>
    /// Yields default for TResult when no deposit has this Id, so null for the entity overload.
    /// </summary>
    public async Task<TResult?> GetAsync<TResult>(int id, Expression<Func<Deposito, TResult>> selector) =>
        await context.Depositos
            .AsNoTracking()
            .Where(deposito => deposito.Id == id)
            .Select(selector)
            .FirstOrDefaultAsync();

    public async Task<List<Deposito>> GetByArqueoAsync(string arqueoId) =>
        await GetByArqueoAsync(arqueoId, deposito => deposito);

    /// <summary>
    /// Compares Idai exactly with the given Id; an unknown Id gives an empty list.
    /// </summary>
    public async Task<List<TResult>> GetByArqueoAsync<TResult>(
        string arqueoId,
        Expression<Func<Deposito, TResult>> selector) =>
        await context.Depositos
            .AsNoTracking()
            .Where(deposito => deposito.Idai == arqueoId)
            .OrderByDescending(deposito => deposito.Fecha)
            .Select(selector)
            .ToListAsync();

    public async Task RefreshAsync(string arqueoIndividualId, string empleadoId)
    {
        // Local server date; only payments on this calendar day are picked up.
        var date = DateTime.Now.Date;
        // The filter negates the delete filter below, so it lists the AbonoIds of deposits that
        // will remain. For example, a deposit on payment 7 with a Referencia stays, so payment 7
        // is skipped; a Referencia-less deposit on payment 8 in this open arqueo is deleted, so
        // payment 8 is not listed and gets rebuilt.
        var depositosCompletados = await context.Depositos
            .AsNoTracking()
            .Where(deposito => deposito.AbonoId != null &&
                !(deposito.ArqueoIndividual.Estado != "FINALIZADO" &&
                  deposito.Idai == arqueoIndividualId &&
                  deposito.Referencia == null))
            .Select(deposito => deposito.AbonoId!)
            .ToListAsync();

        // Picks today's TRANSFERENCIA payments by this employee whose Id no deposit kept by the
        // delete below holds in AbonoId. depositosCompletados is loaded in full and sent as an IN list.
        var abonos = await context.Abonos
            .AsNoTracking()
            .Where(abono =>
                abono.Date.Date == date &&
                abono.EmployeeId == empleadoId &&
                abono.PaymentMethod == "TRANSFERENCIA" &&
                !depositosCompletados.Contains(abono.Id))
            .Select(abono => new
            {
                abono.Id,
                abono.Amount,
                abono.Date,
                abono.Bank,
                abono.Reference,
            })
            .ToListAsync();

        // ExecuteDeleteAsync runs at once in the database, outside the change tracker, so it is
        // not part of the SaveChangesAsync below; deposits of a FINALIZADO arqueo or with a
        // Referencia are left untouched.
        await context.Depositos
            .Where(deposito =>
                deposito.ArqueoIndividual.Estado != "FINALIZADO" &&
                deposito.Idai == arqueoIndividualId &&
                deposito.Referencia == null)
            .ExecuteDeleteAsync();

        // New deposits get the payment's AbonoId but no Referencia, so the next refresh deletes
        // and rebuilds them until a Referencia is set. Banco takes Bank, else Reference, else
        // "BAC".
        await context.Depositos.AddRangeAsync(abonos.Select(deposito =>
            new Deposito()
            {
                Idai = arqueoIndividualId,
                AbonoId = deposito.Id,
                Banco = deposito.Bank ?? deposito.Reference ?? "BAC",
                Fecha = deposito.Date,
                Monto = deposito.Amount
            }));

        // Any exception here is passed on, so the caller is told when the rebuilt deposits fail
        // to save.
        await context.SaveChangesAsync();
    }
}
