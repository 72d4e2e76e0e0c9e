using BrateDor.Galdavo.Models.Catalogs;
using BrateDor.Galdavo.Models.Context;
using Microsoft.EntityFrameworkCore;
using System.Linq.Expressions;

namespace BrateDor.Galdavo.API.Servicios.Catalogos;

/// <summary>
/// Job position catalog is global; sucursal arguments never filter the results.
/// </summary>
public sealed class CargosService
{
    private readonly SqlServerDbContext _context;

    public CargosService(SqlServerDbContext context)
    {
        _context = context;
    }

    /// <summary>
    /// Obtiene todos los cargos ordenados por ID (global, sin filtro de sucursal).
    /// </summary>
    public async Task<List<Cargo>> GetAllAsync()
    => await GetAllAsync(cargo => cargo);

    /// <summary>
    /// Selector is translated into SQL, so it must use only members Entity Framework can map;
    /// results are untracked and ordered by Id.
    /// </summary>
    public async Task<List<TResult>> GetAllAsync<TResult>(Expression<Func<Cargo, TResult>> selector, CancellationToken cancellationToken = default)
    {
        return await _context.Cargos
            .AsNoTracking()
            .OrderBy(cargo => cargo.Id)
            .Select(selector)
            .ToListAsync(cancellationToken);
    }

    /// <summary>
    /// Obtiene todos los cargos ordenados por ID; la sucursal no filtra el resultado.
    /// </summary>
    public async Task<List<Cargo>> GetAllAsync(int sucursalId, CancellationToken cancellationToken)
        => await GetAllAsync(sucursalId, cargo => cargo, cancellationToken);

    /// <summary>
    /// The sucursalId is accepted but unused, so every branch receives the same list.
    /// </summary>
    public async Task<List<TResult>> GetAllAsync<TResult>(
        int sucursalId,
        Expression<Func<Cargo, TResult>> selector,
        CancellationToken cancellationToken)
    {
        return await _context.Cargos
            .AsNoTracking()
            .OrderBy(cargo => cargo.Id)
            .Select(selector)
            .ToListAsync(cancellationToken);
    }

    /// <summary>
    /// Obtiene un solo cargo por su identificador.
    /// </summary>
    public async Task<Cargo?> GetAsync(int id)
        => await GetAsync(id, cargo => cargo);

    /// <summary>
    /// Returns default when no row has the id: null for reference types, the zero value for value
    /// projections.
    /// </summary>
    public async Task<TResult?> GetAsync<TResult>(int id, Expression<Func<Cargo, TResult>> selector)
    {
        return await _context.Cargos
            .AsNoTracking()
            .Where(cargo => cargo.Id == id)
            .Select(selector)
            .FirstOrDefaultAsync();
    }

    /// <summary>
    /// Obtiene un cargo por su nombre.
    /// </summary>
    public async Task<Cargo?> GetByNameAsync(string nombre)
        => await GetByNameAsync(nombre, cargo => cargo);

    /// <summary>
    /// Name match is exact equality in SQL, so case and accent sensitivity follow the database
    /// collation; with duplicates, which row comes first is unspecified.
    /// </summary>
    public async Task<TResult?> GetByNameAsync<TResult>(string nombre, Expression<Func<Cargo, TResult>> selector)
    {
        return await _context.Cargos
            .AsNoTracking()
            .Where(cargo => cargo.Name == nombre)
            .Select(selector)
            .FirstOrDefaultAsync();
    }

    /// <summary>
    /// Agrega un nuevo cargo a la base de datos SQL Server.
    /// </summary>
    public async Task<string?> AddAsync(Cargo cargo)
    {
        // Verificar si ya existe un cargo con el mismo nombre
        if (await _context.Cargos
            .AsNoTracking()
            .Where(x => x.Name == cargo.Name)
            .Select(x => x.Id)
            .AnyAsync())
        {
            // A non-null string means failure; callers treat null as success.
            return "Ya existe un cargo con ese nombre.";
        }

        // The check and the insert are separate round trips, so concurrent adds of one name can
        // both pass unless the database enforces uniqueness.
        await _context.Cargos.AddAsync(cargo);
        // Zero affected rows is reported as a failure message instead of an exception.
        return await _context.SaveChangesAsync() > 0 ? null : "No se pudo guardar el cargo.";
    }
}
