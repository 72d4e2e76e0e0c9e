/*
 * Creates a test client through the API and looks up its id by identification in branch 1's list,
 * because a successful create returns null rather than an id.
 */
using BrateDor.Galdavo.API.Servicios.Clientes;

namespace BrateDor.Galdavo.Tests;

/// <summary>Clients the tests create, each with an identification of its own.</summary>
internal static class Clientes
{
    public static async Task<string> CrearAsync(ClientesApiService api, string cedula, CancellationToken ct, DateOnly? nacimiento = null)
    {
        Assert.Null(await api.CreateAsync(new CrearClienteRequest
        {
            PrimerNombre = "PRUEBA", PrimerApellido = "GALDAVO", Celular = "88776655", Identificacion = cedula,
            FechaNacimiento = nacimiento ?? new DateOnly(1990, 4, 2), Tipo = "CLIENTE", SucursalId = 1
        }, ct));
        return (await api.GetListaAsync(1, ct)).Single(c => c.Cedula == cedula).Id;
    }

    /// <summary>
    /// Gives "T" and the first 13 hex digits of a new Guid, uppercased: 14 characters.
    /// </summary>
    public static string NuevaCedula() => $"T{Guid.NewGuid():N}"[..14].ToUpperInvariant();
}
