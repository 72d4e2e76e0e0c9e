/*
 * Drives the job-title list as admin: it waits for the seeded GESTOR DE COBRO row, types a random
 * title, clicks register and waits for that title in the grid, then checks through the employees
 * service that the title was saved.
 */
using BrateDor.Galdavo.API.Servicios.Empresa;
using BrateDor.Galdavo.Catalogos.Cargos;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using static BrateDor.Galdavo.Tests.Pantalla;

namespace BrateDor.Galdavo.Tests.Personal;

/// <summary>The job-title catalogue: CargosLista lists the titles and registers a new one.</summary>
[Collection(GaldavoCollection.Nombre)]
public sealed class CargosTests(GaldavoFixture f)
{
    [Fact]
    public async Task Registrar_agrega_el_cargo_a_la_lista()
    {
        await f.IniciarSesionAsync("admin");
        // The random number, from 0 to 99999, makes a clash with a title left by an earlier run
        // unlikely.
        var nombre = $"CARGO {Random.Shared.Next(100000)}";
        Ejecutar(f.Get<CargosLista>, async (lista, _) =>
        {
            var vista = Campo<GridView>(lista, "gridView");
            // Waiting for a known row first means the grid has loaded before the new title is
            // typed.
            await Esperar(() => vista.LocateByValue("Nombre", "GESTOR DE COBRO") >= 0 ? vista : null);
            Campo<TextEdit>(lista, "txtNombre").Text = nombre;
            Campo<SimpleButton>(lista, "btnRegistrarNuevo").PerformClick();
            await Esperar(() => vista.LocateByValue("Nombre", nombre) >= 0 ? vista : null);
        });

        Assert.Contains(await f.Get<EmpleadosApiService>().GetCargosAsync(TestContext.Current.CancellationToken), c => c.Nombre == nombre);
    }
}
