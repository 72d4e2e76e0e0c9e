using BrateDor.Galdavo.Models.Catalogs.Person;
using BrateDor.Galdavo.Models.Context;
using Microsoft.EntityFrameworkCore;
using System.Linq.Expressions;

namespace BrateDor.Galdavo.API.Servicios.Catalogos;

/// <summary>
/// Servicio de Catálogos: Estados Civiles.
///
/// ENTIDAD GLOBAL: CivilStatus no depende de sucursal (sucursal: no).
/// </summary>
public sealed class CivilStatusService
{
    private readonly SqlServerDbContext _context;

    public CivilStatusService(SqlServerDbContext context)
    {
        _context = context;
    }

    /// <summary>
    /// Obtiene todos los estados civiles ordenados por código.
    /// </summary>
    /// <param name="branchId">Identificador de la sucursal; no filtra el resultado.</param>
    /// <param name="cancellationToken">Token de cancelación.</param>
    public async Task<ICollection<CivilStatus>> GetAllAsync(int branchId, CancellationToken cancellationToken)
        => await GetAllAsync(branchId, status => status, cancellationToken);

    /// <summary>
    /// Queries here are tracked, unlike CargosService, so returned entities stay attached to this
    /// context; branchId is ignored.
    /// </summary>
    public async Task<ICollection<TResult>> GetAllAsync<TResult>(
        int branchId,
        Expression<Func<CivilStatus, TResult>> selector,
        CancellationToken cancellationToken = default)
    {
        return await _context.CivilStatuses
            .OrderBy(status => status.Code)
            .Select(selector)
            .ToListAsync(cancellationToken);
    }

    /// <summary>
    /// Obtiene los estados civiles que satisfacen un predicado.
    /// </summary>
    public async Task<ICollection<CivilStatus>> GetAllWhereAsync(
        int branchId,
        Expression<Func<CivilStatus, bool>> predicate,
        CancellationToken cancellationToken)
        => await GetAllWhereAsync(branchId, predicate, status => status, cancellationToken);

    /// <summary>
    /// Ordering before Where still sorts by Code, since the filter does not change the order; the
    /// predicate must translate to SQL.
    /// </summary>
    public async Task<ICollection<TResult>> GetAllWhereAsync<TResult>(
        int branchId,
        Expression<Func<CivilStatus, bool>> predicate,
        Expression<Func<CivilStatus, TResult>> selector,
        CancellationToken cancellationToken)
    {
        return await _context.CivilStatuses
            .OrderBy(status => status.Code)
            .Where(predicate)
            .Select(selector)
            .ToListAsync(cancellationToken);
    }

    /// <summary>
    /// Obtiene un estado civil por su identificador único.
    /// </summary>
    public async Task<CivilStatus?> GetAsync(int branchId, Guid id, CancellationToken cancellationToken)
        => await GetAsync(branchId, id, status => status, cancellationToken);

    /// <summary>
    /// branchId does not narrow the lookup; with no match the result is default, so null for
    /// entities.
    /// </summary>
    public async Task<TResult?> GetAsync<TResult>(
        int branchId,
        Guid id,
        Expression<Func<CivilStatus, TResult>> selector,
        CancellationToken cancellationToken)
    {
        return await _context.CivilStatuses
            .Where(status => status.Id == id)
            .Select(selector)
            .FirstOrDefaultAsync(cancellationToken);
    }
}
