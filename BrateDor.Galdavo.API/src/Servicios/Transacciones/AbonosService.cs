/*
 * Reads and changes loan payments (Abono). Reads are untracked EF Core queries shaped by a
 * caller-supplied selector, and the overloads without a selector pass an identity one. Writes run
 * SQL Server stored procedures, with the interpolated values sent as parameters.
 * VerificarUpdateAsync reports whether a payment may still be edited before UpdateAsync or
 * DeleteAsync is called.
 */
using BrateDor.Galdavo.Models.Context;
using BrateDor.Galdavo.Models.Transactions;
using Microsoft.EntityFrameworkCore;

namespace BrateDor.Galdavo.API.Servicios.Transacciones;

public sealed class AbonosService(SqlServerDbContext context)
{

    public async Task<List<Abono>> GetAllAsync()
        => await GetAllAsync(abono => abono);

    public async Task<List<TResult>> GetAllAsync<TResult>(System.Linq.Expressions.Expression<Func<Abono, TResult>> selector)
        => await context.Abonos.AsNoTracking().OrderByDescending(x => x.Date).Select(selector).ToListAsync();

    public async Task<List<Abono>> GetAllAsync(int sucursalId, CancellationToken cancellationToken = default)
        => await GetAllAsync(sucursalId, cargo => cargo, cancellationToken);

    /// <summary>
    /// Keeps payments on this branch's loans from the last two months by local date, so on 15 March
    /// the window starts on 15 January. Results are ordered newest day first and by ascending Id
    /// within a day.
    /// </summary>
    public async Task<List<TResult>> GetAllAsync<TResult>(int sucursalId, System.Linq.Expressions.Expression<Func<Abono, TResult>> selector, CancellationToken cancellationToken)
    {
        var today = DateTime.Now.Date;
        var startDate = today.AddMonths(-2).Date;

        return await context.Abonos
            .AsNoTracking()
            .Where(abono => abono.Loan.BranchId == sucursalId && abono.Date.Date >= startDate)
            .OrderByDescending(abono => abono.Date.Date)
            .ThenBy(abono => abono.Id)
            .Select(selector)
            .ToListAsync(cancellationToken);
    }

    public async Task<Abono> GetAsync(string id)
        => await GetAsync(id, abono => abono);

    /// <summary>
    /// Returns the type's default, which is null for reference results, when no payment has that
    /// id.
    /// </summary>
    public async Task<TResult> GetAsync<TResult>(string id, System.Linq.Expressions.Expression<Func<Abono, TResult>> selector, CancellationToken cancellationToken = default)
        => await context.Abonos.AsNoTracking().Where(abono => abono.Id == id).Select(selector).FirstOrDefaultAsync(cancellationToken);

    /// <summary>
    /// True only when the payment is its loan's most recent by Date and, unless ignorarFecha is
    /// set, is dated today at UTC-6. An unknown id gives false.
    /// </summary>
    public async Task<bool> VerificarUpdateAsync(string id, bool ignorarFecha = false)
    {
        var today = DateTimeOffset.UtcNow.ToOffset(TimeSpan.FromHours(-6));

        return await context.Abonos
            .AsNoTracking()
            .Where(abono => abono.Id == id && (ignorarFecha || abono.Date.Date == today.Date))
            .Select(abono =>
                abono.Loan.Payments.OrderByDescending(last => last.Date)
                    .Select(last => last.Id)
                    .FirstOrDefault() == id
            )
            .FirstOrDefaultAsync();
    }

    /// <summary>
    /// Values go positionally as id, metodo, referencia, banco. The result is true when the
    /// procedure reports affected rows.
    /// </summary>
    public async Task<bool> UpdateAsync(string id, string metodo, string banco, string referencia)
        => await context.Database
            .ExecuteSqlInterpolatedAsync($"EXEC dbo.sp_abonos_modificar {id}, {metodo}, {referencia}, {banco}") > 0;

    /// <summary>
    /// Calls the procedure once per id in sequence and returns true without checking the results.
    /// An empty array does nothing.
    /// </summary>
    public async Task<bool> DeleteAsync(params string[] ids)
    {
        foreach (var id in ids)
        {
            await context.Database.ExecuteSqlInterpolatedAsync($"exec dbo.sp_EliminarAbono {id}");
        }

        return true;
    }

    public async Task<bool> DeleteAsync(string id)
        => await DeleteAsync([id]);

    public async Task<bool> AddAsync(string prestamoId, string empleadoId, decimal monto, string metodo, string banco, string referencia, bool deduccion = false)
    {
        await using var enumerator = context.Database
            .SqlQuery<string>(
                $@"    DECLARE @Id NVARCHAR(50);

    EXEC dbo.sp_AplicarAbono
         @AbonoId = @Id OUTPUT,
         @PrestamoId = {prestamoId},
         @EmpleadoId = {empleadoId},
         @Monto = {monto},
         @Metodo = {metodo},
         @Banco = {banco},
         @Referencia = {referencia},
         @Deduccion = {deduccion};

    SELECT @Id AS Value;"
            )
            .AsAsyncEnumerable()
            .GetAsyncEnumerator();

        // Only the first row is read, so the result says whether the final SELECT returned a row,
        // not what the new id is.
        return await enumerator.MoveNextAsync();
    }

    public async Task ProcesarIndicadorAsync(int sucursalId)
        => await context.Database.ExecuteSqlInterpolatedAsync($"EXEC Clients.sp_payment_classifications {sucursalId}");
}
