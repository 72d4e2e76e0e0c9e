/*
 * Employee data access over an Entity Framework Core context, where every method reports success
 * by returning null and failure by returning a message string. Reads are untracked queries whose
 * selector expressions are translated into the SQL projection, so only the chosen columns are
 * loaded. Updates and deletes run as set-based ExecuteUpdateAsync or ExecuteDeleteAsync statements
 * that bypass the change tracker, so entities already loaded elsewhere in the same context keep
 * their old values. Only AddAsync goes through the change tracker and SaveChangesAsync, and it may
 * block on a Windows Forms confirmation dialog.
 */
using BrateDor.Galdavo.API.Shared;
using BrateDor.Galdavo.Models;
using BrateDor.Galdavo.Models.Context;
using BrateDor.Galdavo.Models.Loans;
using BrateDor.Galdavo.Models.Organisation;
using Microsoft.EntityFrameworkCore;
using System.Windows.Forms;

namespace BrateDor.Galdavo.API.Servicios.Empresa;

public sealed class EmployeesService(SqlServerDbContext context) : IService<Employee, string>
{
    private readonly SqlServerDbContext dbContext = context;

    /// <summary>
    /// The identity selector makes this overload return whole Employee rows through the projecting
    /// overload below.
    /// </summary>
    public async Task<List<Employee>> GetAllAsync() => await GetAllAsync(empleado => empleado);

    public async Task<List<TResult>> GetAllAsync<TResult>(System.Linq.Expressions.Expression<Func<Employee, TResult>> selector) =>
        await dbContext.Employees
            .AsNoTracking()
            .Select(selector)
            .ToListAsync();

    /// <summary>
    /// Same delegation as above, restricted to one branch and cancellable.
    /// </summary>
    public async Task<List<Employee>> GetAllAsync(int sucursalId, CancellationToken cancellationToken)
        => await GetAllAsync(sucursalId, cargo => cargo, cancellationToken);

    public async Task<List<TResult>> GetAllAsync<TResult>(int sucursalId,
        System.Linq.Expressions.Expression<Func<Employee, TResult>> selector,
        CancellationToken cancellationToken) =>
        await dbContext.Employees
            .AsNoTracking()
            .Where(x => x.BranchId == sucursalId)
            .Select(selector)
            .ToListAsync(cancellationToken);

    public async Task<Employee?> GetAsync(string id) => await GetAsync(id, empleado => empleado);

    /// <summary>
    /// Returns the first projected row whose Id matches, or the default of TResult (null for
    /// reference types) when none does.
    /// </summary>
    public async Task<TResult?> GetAsync<TResult>(string id, System.Linq.Expressions.Expression<Func<Employee, TResult>> selector) =>
        await dbContext.Employees
            .AsNoTracking()
            .Where(empleado => empleado.Id == id)
            .Select(selector)
            .FirstOrDefaultAsync();

    /// <summary>
    /// The status becomes the literal "INACTIVO" in a single UPDATE, so an unknown id matches zero
    /// rows and yields the error message.
    /// </summary>
    public async Task<string?> SetInactivoAsync(string id)
    {
        int filasActualizadas = await dbContext.Employees
            .AsNoTracking()
            .Where(x => x.Id == id)
            .ExecuteUpdateAsync(empleado => empleado.SetProperty(x => x.Estado, "INACTIVO"));

        return filasActualizadas > 0 ? null : "No se ha podido actualizar el estado del empleado.";
    }

    public async Task<List<Employee>> GetAllWhereAsync(System.Linq.Expressions.Expression<Func<Employee, bool>> predicate, CancellationToken cancellationToken) => await GetAllWhereAsync(predicate, empleado => empleado, cancellationToken);

    public async Task<List<TResult>> GetAllWhereAsync<TResult>(
        System.Linq.Expressions.Expression<Func<Employee, bool>> predicate,
        System.Linq.Expressions.Expression<Func<Employee, TResult>> selector, CancellationToken cancellationToken) =>
        await dbContext.Employees
            .AsNoTracking()
            .Where(predicate)
            .Select(selector)
            .ToListAsync(cancellationToken);

    /// <summary>
    /// Overwrites all six columns unconditionally, including with null or empty inputs, and treats
    /// zero matched rows as failure.
    /// </summary>
    public async Task<string?> UpdateAsync(string id, string nombre, string cedula,
        string direccion, string telefono, string correo, int cargoId)
    {
        int filasActualizadas = await dbContext.Employees
            .AsNoTracking()
            .Where(x => x.Id == id)
            .ExecuteUpdateAsync(empleado =>
                empleado.SetProperty(x => x.Nombre, nombre)
                    .SetProperty(x => x.Cedula, cedula)
                    .SetProperty(x => x.Direccion, direccion)
                    .SetProperty(x => x.Telefono, telefono)
                    .SetProperty(x => x.Correo, correo)
                    .SetProperty(x => x.CargoId, cargoId));

        return filasActualizadas > 0 ? null : "No se ha podido actualizar los datos del empleado.";
    }

    /// <summary>
    /// Checks run in order, first loans where the employee appears as either employee or promoter
    /// and then linked users, and the first blocking relation returns its message before any DELETE
    /// is issued.
    /// </summary>
    public async Task<string?> DeleteAsync(string id)
    {
        //Validamos si el empleado tiene prestamos relacionados
        bool existePrestamos = await dbContext.Loans
            .AsNoTracking()
            .Where(x => x.Idempleado == id || x.Idpromotor == id)
            .Select(x => x.Id)
            .AnyAsync();

        if (existePrestamos)
            return "El empleado tiene creditos relacionados, no se puede eliminar.";

        //Validamos si el empleado tiene usuarios relacionados
        bool existenUsuarios = await dbContext.Users
            .AsNoTracking()
            .Where(x => x.EmployeeId == id)
            .Select(x => x.Id)
            .AnyAsync();

        if (existenUsuarios)
            return "El empleado tiene usuarios relacionados, no se puede eliminar.";

        int filasEliminadas = await dbContext.Employees
            .AsNoTracking()
            .Where(x => x.Id == id)
            .ExecuteDeleteAsync();

        return filasEliminadas > 0 ? null : "No se ha podido eliminar el empleado";
    }

    /// <summary>
    /// One query fetches at most a single employee matching either the name or the cédula, and that
    /// row's cédula is checked before its name.
    /// </summary>
    public async Task<string?> AddAsync(Employee empleado)
    {
        var existeEmpleado = await dbContext.Employees.AsNoTracking()
            .Where(e => e.Nombre == empleado.Nombre || e.Cedula == empleado.Cedula)
            .Select(e => new { Identification = e.Cedula, Name = e.Nombre })
            .FirstOrDefaultAsync();

        if (existeEmpleado is not null && existeEmpleado.Identification == empleado.Cedula)
            return "Ya existe un empleado con la misma cedula.";

        // A name-only match asks the user to confirm, and any answer other than Yes returns an
        // empty string rather than null, so callers see neither success nor an error text.
        if (existeEmpleado is not null && existeEmpleado.Name == empleado.Nombre
            && Dialogos.MostrarMensaje("Ya existe un empleado con el mismo nombre.",
            "Advertencia", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) != DialogResult.Yes)
            return string.Empty;

        // The new id comes from a sequence keyed by the branch and the prefix "E", and a null
        // result stops the insert before anything is tracked.
        string? idGenerado = await dbContext.NextSequenceAsync(empleado.BranchId, "E");

        if (idGenerado is null)
            return "No se ha podido generar el código del empleado.";

        await dbContext.Employees.AddAsync(empleado.SetId(idGenerado));

        // SaveChangesAsync returns the number of affected rows, so zero is reported as a save
        // failure.
        return await dbContext.SaveChangesAsync() > 0 ? null : "No se ha podido guardar el empleado.";
    }

    /// <summary>
    /// Only loans in state "ACTIVO" move from the origin to the destination employee, so an origin
    /// with no active loans returns the failure message even though nothing went wrong.
    /// </summary>
    public async Task<string?> TrasladarCarteraAsync(string origenId, string destinoId)
    {
        int prestamosActualizados = await dbContext.Loans
            .AsNoTracking()
            .Where(x => x.Estado == "ACTIVO" && x.Idempleado == origenId)
            .ExecuteUpdateAsync(prestamo => prestamo.SetProperty(x => x.Idempleado, destinoId));

        return prestamosActualizados > 0 ? null : "No se ha podido trasladar la cartera.";
    }
}
