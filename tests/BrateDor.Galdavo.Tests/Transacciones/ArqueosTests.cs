/*
 * Runs one cash-count flow for branch 2, signed in as operador2 with role 6 and employee E0018.
 * The general and individual counts are picked through the API. ArqueosListado then focuses them
 * and opens ArqueoNuevo, where notes are counted, one entry is removed and the count is saved. The
 * general count is then finalized and both reports are printed. The finally block signs the
 * default user back in for the collection's other tests.
 */
using System.Data;
using System.Reflection;
using BrateDor.Galdavo.API.Servicios.Transacciones;
using BrateDor.Galdavo.API.Servicios.Transacciones.Arqueos;
using BrateDor.Galdavo.Compartido.Alertas;
using BrateDor.Galdavo.Transacciones.Arqueos;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using static BrateDor.Galdavo.Tests.Pantalla;

namespace BrateDor.Galdavo.Tests.Transacciones;

/// <summary>
/// A day's cash count of branch 2 (operador2; its only collector is E0017, who has no payments there): the
/// collector's count from ArqueosListado, the general count's closing and its report. One flow, as each step needs the last.
/// </summary>
[Collection(GaldavoCollection.Nombre)]
public sealed class ArqueosTests(GaldavoFixture f)
{
    private readonly CancellationToken _ct = TestContext.Current.CancellationToken;
    private ArqueosApiService Api => f.Get<ArqueosApiService>();

    /// <summary>
    /// Waits for a row of type T matching condicion, then focuses the handle whose row is that same
    /// object, compared by reference.
    /// </summary>
    private static async Task<T> Enfocar<T>(GridView grid, Func<T, bool> condicion) where T : class
    {
        var fila = await Esperar(() => Enumerable.Range(0, grid.DataRowCount).Select(grid.GetRow).OfType<T>().FirstOrDefault(condicion));
        grid.FocusedRowHandle = Enumerable.Range(0, grid.DataRowCount).First(i => grid.GetRow(i) == fila);
        return fila;
    }

    [Fact]
    public async Task Arqueo_de_gestor_finaliza_el_general_y_se_imprime()
    {
        await f.IniciarSesionAsync("operador2");
        (Properties.Settings.Default.UsuarioSucursalId, Properties.Settings.Default.UsuarioCargoId, Properties.Settings.Default.EmpleadoId) = (2, 6, "E0018");
        try
        {
            var general = (await Api.GeneralesAsync(_ct))[0];
            var individual = (await Api.IndividualesAsync(general.Id, _ct)).Single(i => i.Nombre.StartsWith("JOSÉ MANUEL"));
            var filasReporte = 0;
            List<(string, decimal, int)> contados = [];

            Ejecutar(f.Get<ArqueosListado>, async (listado, p) =>
            {
                var generales = Campo<GridView>(listado, "gridViewGenerales");
                await Enfocar<ArqueoGeneralDto>(generales, g => g.Id == general.Id);
                // CargarIndividual is private, so it is invoked by reflection and awaited, which
                // loads the individual counts before they are searched.
                await (Task)typeof(ArqueosListado).GetMethod("CargarIndividual", BindingFlags.Instance | BindingFlags.NonPublic)!.Invoke(listado, null)!;
                await Enfocar<ArqueoIndividualDto>(Campo<GridView>(listado, "gridViewIndividuales"), i => i.Id == individual.Id);

                listado.BeginInvoke(listado.AbrirArqueo);
                var arqueo = await Esperar(Abierta<ArqueoNuevo>);
                await Esperar(() => Campo<BaseEdit>(arqueo, "txtNombre").EditValue);
                var total = Campo<BaseEdit>(arqueo, "txtTotalCordobas");
                async Task Contar(string denominacion, string unidades, decimal esperado)
                {
                    Campo<BaseEdit>(arqueo, "cbxDCordobas").EditValue = denominacion;
                    var cantidad = Campo<BaseEdit>(arqueo, "txtCantidadCordobas");
                    cantidad.EditValue = unidades;
                    // A carriage-return key press adds the chosen denomination to the count, as
                    // Enter would.
                    typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic)!.Invoke(cantidad, [new KeyPressEventArgs('\r')]);
                    await Esperar(() => total.EditValue is decimal t && t == esperado ? "" : null);
                }
                // Worked total: two 500 notes make 1000, and three 100 notes bring it to 1300.
                await Contar("500", "2", 1000m);
                await Contar("100", "3", 1300m);
                // ELIMINAR DENOMINACIÓN removes the focused count while the count is pending.
                await Enfocar<RegistroArqueoDto>(Campo<GridView>(arqueo, "gridViewCordobas"), r => r.Denominacion == 100m);
                // The delete button is pressed only once it is enabled after the focus change.
                var eliminar = await Esperar(() => Campo<SimpleButton>(arqueo, "btnEliminarCordobas") is { Enabled: true } b ? b : null);
                eliminar.PerformClick();
                // Removing the 100 entry takes the total from 1300 back to 1000.
                await Esperar(() => total.EditValue is 1000m ? "" : null);
                Campo<SimpleButton>(arqueo, "btnGuardar").PerformClick();
                await Esperar(() => Abierta<ArqueoNuevo>() is null ? "" : null);

                await Enfocar<ArqueoGeneralDto>(generales, g => g.Id == general.Id);
                listado.BeginInvoke(() => listado.FinalizarArqueo());
                // Finalizing asks for confirmation, which is answered with the alert's btnSi.
                Campo<SimpleButton>(await Esperar(Abierta<AlertaConfirmacion>), "btnSi").PerformClick();
                // Waiting for FINALIZADO in the grid confirms the list was refreshed after
                // closing.
                await Enfocar<ArqueoGeneralDto>(generales, g => g.Id == general.Id && g.Estado == "FINALIZADO");

                await listado.ImprimirGeneral();
                filasReporte = (await VistaPrevia("ARQUEO GENERAL")).Rows.Count;

                // The detailed report lists what was counted.
                await listado.ImprimirDetallado();
                // Only this individual count's rows are kept, as type, denomination and quantity,
                // with Convert not relying on the column types.
                contados = (await VistaPrevia("ARQUEO DETALLADO")).Rows.Cast<DataRow>().Where(r => (string)r["ArqueoIndividualId"] == individual.Id).Select(r => ((string)r["Tipo"], Convert.ToDecimal(r["Denominacion"]), Convert.ToInt32(r["Cantidad"]))).ToList();
            });

            var detalle = await Api.ObtenerAsync(individual.Id, _ct);
            // Only the 500 entry survives the deletion, and the individual count ends FINALIZADO
            // too.
            Assert.Equal((500m, 2, "FINALIZADO"), (detalle.Cordobas.Single().Denominacion, detalle.Cordobas.Single().Cantidad, detalle.Estado));
            Assert.Equal("FINALIZADO", (await Api.GeneralesAsync(_ct)).Single(g => g.Id == general.Id).Estado);
            Assert.True(filasReporte > 0);
            Assert.Equal([("NIO", 500m, 2)], contados);
        }
        finally
        {
            await f.IniciarSesionAsync();
        }
    }
}
