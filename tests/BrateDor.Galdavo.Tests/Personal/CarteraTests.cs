/*
 * Registers two employees with cargo 3 through the service and takes the first ACTIVO loan of
 * branch 1. On the employee list it assigns that loan to the first employee and records the loan's
 * collector. It then moves that employee's whole portfolio to the second employee. The checks
 * require the recorded collector to be the first employee, the loan to end with the second, and
 * the first employee to be INACTIVO after the move.
 */
using BrateDor.Galdavo.API.Servicios.Empresa;
using BrateDor.Galdavo.API.Servicios.Prestamos;
using BrateDor.Galdavo.Empleados;
using DevExpress.XtraEditors;
using static BrateDor.Galdavo.Tests.Pantalla;

namespace BrateDor.Galdavo.Tests.Personal;

/// <summary>A collector's portfolio from EmpleadosLista: assign a loan to him, then move his whole portfolio to another.</summary>
[Collection(GaldavoCollection.Nombre)]
public sealed class CarteraTests(GaldavoFixture f)
{
    /// <summary>
    /// Reads one loan's collector id from branch 1's loan list; Single throws if the id is not
    /// there.
    /// </summary>
    private async Task<string?> GestorAsync(string prestamo) =>
        (await f.Get<PrestamosApiService>().GetListaAsync(1, TestContext.Current.CancellationToken)).Single(p => p.Id == prestamo).GestorId;

    [Fact]
    public async Task Asignar_y_trasladar_cartera_mueven_el_prestamo_entre_gestores()
    {
        var empleados = new EmpleadosTests(f);
        var (origen, destino) = (await empleados.RegistrarAsync(3), await empleados.RegistrarAsync(3));
        var prestamo = (await f.Get<PrestamosApiService>().GetListaAsync(1, TestContext.Current.CancellationToken)).First(p => p.Estado == "ACTIVO").Id;
        // Filled inside the screen run, between the assignment and the move, and checked only
        // after the run ends.
        string? asignado = null;
        (Properties.Settings.Default.UsuarioSucursalId, Properties.Settings.Default.UsuarioCargoId) = (1, 5);
        Ejecutar(f.Get<EmpleadosLista>, async (lista, p) =>
        {
            await EmpleadosTests.SeleccionarAsync(lista, origen);
            // BeginInvoke queues the opening on the form's message loop, so this code can go on to
            // wait for the dialog.
            lista.BeginInvoke(lista.AbrirAsignar);
            var asignar = await Esperar(Abierta<EmpleadosAsignarCliente>);
            await EmpleadosTests.SeleccionarAsync(asignar, prestamo);
            Campo<SimpleButton>(asignar, "btnAsignar").PerformClick();
            await Esperar(() => p.Mensajes.Contains("LOS DATOS HAN SIDO ACTUALIZADOS CORRECTAMENTE") ? p : null);
            // The collector is read right after the assignment message and before the move, so the
            // first check sees the state between the two steps.
            asignado = await GestorAsync(prestamo);
            asignar.Close();

            lista.BeginInvoke(lista.AbrirTraslado);
            var traslado = await Esperar(Abierta<EmpleadosTrasladoCartera>);
            var select = Campo<SearchLookUpEdit>(traslado, "selectDestino");
            // The destination picker and the transfer button are each awaited until enabled before
            // they are used.
            await Esperar(() => select.Enabled ? select : null);
            select.EditValue = destino;
            var trasladar = Campo<SimpleButton>(traslado, "btnTrasladar");
            await Esperar(() => trasladar.Enabled ? trasladar : null);
            trasladar.PerformClick();
            // The move is taken as finished once the transfer dialog has closed.
            await Esperar(() => Abierta<EmpleadosTrasladoCartera>() is null ? lista : null);
        });

        Assert.Equal(origen, asignado);
        Assert.Equal(destino, await GestorAsync(prestamo));
        // Moving the whole portfolio is expected to leave the origin employee INACTIVO.
        Assert.Equal("INACTIVO", (await f.Get<EmpleadosApiService>().GetAsync(origen, TestContext.Current.CancellationToken))!.Estado);
    }
}
