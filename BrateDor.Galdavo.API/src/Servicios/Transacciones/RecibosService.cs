/*
 * Reads Recibo rows and creates them from the current day's abonos. Each plain read overload
 * passes an identity selector to a generic one, which queries without change tracking, filters,
 * sorts newest Fecha first and applies the selector inside the SQL. LoadAsync fills Idai, which
 * GetByArqueoAsync later matches. The shared context is the only state.
 */
using BrateDor.Galdavo.Models.Arqueo;
using BrateDor.Galdavo.Models.Context;
using Microsoft.EntityFrameworkCore;
using System.Linq.Expressions;

namespace BrateDor.Galdavo.API.Servicios.Transacciones;

public sealed class RecibosService(SqlServerDbContext context) : IService<Recibo, int>
{
    public async Task<List<Recibo>> GetAllAsync()
    {
        return await GetAllAsync(recibo => recibo);
    }

    public async Task<List<TResult>> GetAllAsync<TResult>(Expression<Func<Recibo, TResult>> selector)
    {
        // No filter, so receipts from every sucursal come back, and the sort runs before the
        // selector, so it stays on Fecha.
        return await context
            .Recibos
            .AsNoTracking()
            .Select(recibo => recibo)
            .OrderByDescending(x => x.Fecha)
            .Select(selector)
            .ToListAsync();
    }

    public async Task<List<Recibo>> GetAllAsync(int sucursalId, CancellationToken cancellationToken)
    {
        return await GetAllAsync(sucursalId, recibo => recibo, cancellationToken);
    }

    public async Task<List<TResult>> GetAllAsync<TResult>(
        int sucursalId, Expression<Func<Recibo, TResult>> selector, CancellationToken cancellationToken)
    {
        // The sucursal comes through the ArqueoIndividual navigation, which EF turns into a SQL
        // join on its BranchId.
        return await context
            .Recibos
            .AsNoTracking()
            .Where(recibo => recibo.ArqueoIndividual.BranchId == sucursalId)
            .OrderByDescending(x => x.Fecha)
            .Select(selector)
            .ToListAsync(cancellationToken);
    }

    public async Task<Recibo> GetAsync(int id)
    {
        return await GetAsync(id, recibo => recibo);
    }

    public async Task<TResult> GetAsync<TResult>(int id, Expression<Func<Recibo, TResult>> selector)
    {
        // When no Recibo has this Id, the result is default, which is null for reference
        // projections.
        return await context
            .Recibos
            .AsNoTracking()
            .Where(recibo => recibo.Id == id)
            .Select(selector)
            .FirstOrDefaultAsync();
    }

    public async Task<List<Recibo>> GetByArqueoAsync(string arqueoId)
    {
        return await GetByArqueoAsync(arqueoId, recibo => recibo);
    }

    public async Task<List<TResult>> GetByArqueoAsync<TResult>(string arqueoId, Expression<Func<Recibo, TResult>> selector)
    {
        // Idai is the column LoadAsync fills with the arqueo individual id.
        return await context
            .Recibos
            .AsNoTracking()
            .Where(recibo => recibo.Idai == arqueoId)
            .OrderByDescending(x => x.Fecha)
            .Select(selector)
            .ToListAsync();
    }

    /// <summary>
    /// EF sends empleadoId and arqueoIndividualId as SQL parameters. The batch inserts a Recibo for
    /// each abono by this employee that is dated on the server's current day and has no ReciboId,
    /// as long as its loan is neither CANCELADO nor DEDUCCION; NULL values there also fail the
    /// &lt;&gt; test. OUTPUT pairs each new Id with its AbonoId so the UPDATE can write the
    /// ReciboId back. For example, three abonos today with one already linked give two Recibos and
    /// two updates, and a second run finds none.
    /// </summary>
    public async Task<bool> LoadAsync(string arqueoIndividualId, string empleadoId)
    {
        // The result is true when the batch reports affected rows, and false when nothing was
        // loaded.
        return await context
            .Database
            .ExecuteSqlInterpolatedAsync(
                $"""
                 DECLARE @EmpleadoId nvarchar(50) = {empleadoId};
                 DECLARE @SucursalId int = (SELECT SucursalId
                                            FROM Empleados
                                            WHERE Id = @EmpleadoId);
                 DECLARE @ArqueoIndividualId nvarchar(50) = {arqueoIndividualId};
                 DECLARE @Recibos TABLE
                                  (
                                      Id      int          not null,
                                      AbonoId nvarchar(50) not null
                                  );
                 INSERT INTO Recibos (Idai, Idp, Monto, Fecha, AbonoId)
                 OUTPUT INSERTED.Id,
                        INSERTED.AbonoId INTO @Recibos
                 SELECT @ArqueoIndividualId, Abono.Idprestamo, Abono.Abono, Abono.Fecha, Abono.Id
                 FROM Abonos Abono
                 JOIN PrestamosComerciales Prestamo ON Abono.Idprestamo = Prestamo.Id
                 WHERE CAST(Abono.Fecha AS DATE) = CAST(GETDATE() AS DATE)
                   AND Abono.Ide = @EmpleadoId
                   AND Abono.ReciboId IS NULL
                   AND Prestamo.Estado <> 'CANCELADO'
                   AND Prestamo.Modo_cancelacion <> 'DEDUCCION';
                 UPDATE Abono
                 SET Abono.ReciboId = recibo.Id
                 FROM Abonos AS Abono
                          JOIN @Recibos AS recibo ON recibo.AbonoId = Abono.Id
                 WHERE Abono.ReciboId IS NULL;
                 """) > 0;
    }
}
