/*
 * Exercises the payment screens end to end. Before each test it signs in and puts branch 1, role 5
 * and employee E0004 in settings. Payments to act on are created through AbonosApiService and
 * found by comparing the payment ids before and after, since creation returns only null or an
 * error message. Each UI flow focuses the payment in AbonosLista, opens a dialog through the list,
 * fills it and waits for the result message. The outcome is then checked through the API.
 */
using System.Reflection;
using System.Text.Json;
using BrateDor.Galdavo.API.Servicios.Transacciones;
using BrateDor.Galdavo.Transacciones.Abonos;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using static BrateDor.Galdavo.Tests.Pantalla;

namespace BrateDor.Galdavo.Tests.Transacciones;

/// <summary>Payments through their screens: register, edit, void and move to another loan (P000001 is branch 1's active loan).</summary>
[Collection(GaldavoCollection.Nombre)]
public sealed class AbonosTests(GaldavoFixture f) : IAsyncLifetime
{
    private readonly CancellationToken _ct = TestContext.Current.CancellationToken;
    private AbonosApiService Api => f.Get<AbonosApiService>();

    public async ValueTask InitializeAsync()
    {
        await f.IniciarSesionAsync();
        (Properties.Settings.Default.UsuarioSucursalId, Properties.Settings.Default.UsuarioCargoId, Properties.Settings.Default.EmpleadoId) = (1, 5, "E0004");
    }

    public ValueTask DisposeAsync() => ValueTask.CompletedTask;

    /// <summary>
    /// Creates a cash payment and returns its id as the one id in the list that was not there
    /// before; a null from CreateAsync means it was accepted.
    /// </summary>
    private async Task<string> AbonoAsync(string prestamoId, decimal monto)
    {
        var antes = (await Api.GetListaAsync(1, _ct)).Select(a => a.Id).ToList();
        Assert.Null(await Api.CreateAsync(new CrearAbonoRequest(prestamoId, "E0004", monto, "EFECTIVO", null, null), _ct));
        return (await Api.GetListaAsync(1, _ct)).Select(a => a.Id).Except(antes).Single();
    }

    /// <summary>Opens AbonosLista with the payment focused once the grid has loaded it.</summary>
    private static async Task EnfocarAsync(AbonosLista lista, string id)
    {
        var grid = Campo<GridView>(lista, "gridView");
        // The grid loads asynchronously, and LocateByValue gives a negative handle until the row
        // is there.
        await Esperar(() => grid.LocateByValue("Id", id) >= 0 ? grid : null);
        grid.FocusedRowHandle = grid.LocateByValue("Id", id);
    }

    [Fact]
    public async Task Nuevo_abono_se_registra_y_baja_el_saldo()
    {
        var saldo = (await Api.GetPrestamosActivosAsync(1, _ct)).Single(p => p.Id == "P000001").Saldo;
        var antes = (await Api.GetListaAsync(1, _ct)).Select(a => a.Id).ToList();

        var pantalla = Ejecutar(f.Get<AbonosNuevo>, async (form, p) =>
        {
            var select = Campo<SearchLookUpEdit>(form, "selectId");
            await Esperar(() => select.Properties.DataSource);
            select.EditValue = "P000001";
            // A cheque's number, typed in its own box, is the payment's reference.
            Campo<ComboBoxEdit>(form, "cbxMetodoDePago").EditValue = "CHEQUE";
            Campo<TextEdit>(form, "txtBanco").Text = "BANPRO";
            Campo<TextEdit>(form, "txtCheque").Text = "123456";
            var abono = Campo<TextEdit>(form, "txtAbono");
            abono.Text = "125";
            // Setting Text raises no key events, so OnKeyUp is invoked by reflection to run what
            // typing the last digit would.
            typeof(Control).GetMethod("OnKeyUp", BindingFlags.Instance | BindingFlags.NonPublic)!.Invoke(abono, [new KeyEventArgs(Keys.D5)]);
            Campo<SimpleButton>(form, "btnRegistrar").PerformClick();
            await Esperar(() => p.Mensajes.FirstOrDefault(m => m.StartsWith("EL PAGO")));
        });

        var nuevo = (await Api.GetListaAsync(1, _ct)).Single(a => !antes.Contains(a.Id));
        Assert.Equal(("P000001", 125m, "CHEQUE"), (nuevo.PrestamoId, nuevo.Monto, nuevo.Metodo));
        var detalle = (await Api.GetAsync(nuevo.Id, _ct))!;
        Assert.Equal(("BANPRO", "123456"), (detalle.Banco, detalle.NumeroCheque));
        // Worked example: a balance of 1000 must read 875 after the 125 payment.
        Assert.Equal(saldo - 125m, (await Api.GetPrestamosActivosAsync(1, _ct)).Single(p => p.Id == "P000001").Saldo);
        Assert.Contains("EL PAGO HA SIDO APLICADO CORRECTAMENTE!", pantalla.Mensajes);
    }

    [Fact]
    public async Task Modificar_abono_cambia_metodo_banco_y_referencia()
    {
        var id = await AbonoAsync("P000001", 40m);

        var pantalla = Ejecutar(f.Get<AbonosLista>, async (lista, p) =>
        {
            await EnfocarAsync(lista, id);
            // BeginInvoke queues the call on the UI thread, so this flow can go on waiting even if
            // the call blocks on a modal dialog.
            lista.BeginInvoke(() => lista.AbrirModificar());
            var dialogo = await Esperar(Abierta<AbonosModificar>);
            // Waits until the dialog has loaded the payment's method, so the edits below come
            // after that load.
            await Esperar(() => Campo<ComboBoxEdit>(dialogo, "cbMetodo").EditValue);
            Campo<ComboBoxEdit>(dialogo, "cbMetodo").EditValue = "TRANSFERENCIA";
            Campo<ComboBoxEdit>(dialogo, "cbBanco").Text = "BANPRO";
            Campo<TextEdit>(dialogo, "txtReferencia").Text = "TRF-777";
            Campo<SimpleButton>(dialogo, "btnModificar").PerformClick();
            await Esperar(() => p.Mensajes.FirstOrDefault(m => m.StartsWith("EL ABONO HA SIDO")));
        });

        var a = await Api.GetAsync(id, _ct);
        Assert.Equal(("TRANSFERENCIA", "BANPRO", "TRF-777"), (a?.Metodo, a?.Banco, a?.Referencia));
        Assert.Contains("EL ABONO HA SIDO ACTUALIZADO CORRECTAMENTE", pantalla.Mensajes);
    }

    [Fact]
    public async Task Anular_abono_lo_quita_del_prestamo()
    {
        var id = await AbonoAsync("P000001", 30m);

        var pantalla = Ejecutar(f.Get<AbonosLista>, async (lista, p) =>
        {
            await EnfocarAsync(lista, id);
            lista.BeginInvoke(() => lista.AbrirEliminar());
            // Two messages are expected, the question and the result; the empty string only ends
            // the wait, because Esperar keeps waiting on null.
            await Esperar(() => p.Mensajes.Count == 2 ? "" : null);
        });

        Assert.Null(await Api.GetAsync(id, _ct));
        Assert.Equal(["¿ESTÁ SEGURO DE ELIMINAR ESTE ABONO?", "ABONO ELIMINADO"], pantalla.Mensajes);
    }

    [Fact]
    public async Task Trasladar_abono_lo_pasa_al_credito_escrito()
    {
        // A second active loan of branch 1 to receive the payment: a copy of P000001 in the stand-in's data.
        var destino = JsonSerializer.Deserialize<GaldavoApi.Prestamo>(JsonSerializer.Serialize(GaldavoApi.Db.BuscarPrestamo("P000001")))!;
        // Next's upper bound is exclusive, so ids run from P900000 to P999998.
        destino.Id = "P" + Random.Shared.Next(900000, 999999);
        GaldavoApi.Db.D.Prestamos.Add(destino);
        var id = await AbonoAsync("P000001", 20m);

        var pantalla = Ejecutar(f.Get<AbonosLista>, async (lista, p) =>
        {
            await EnfocarAsync(lista, id);
            lista.BeginInvoke(() => lista.AbrirTrasladar());
            var caja = await Esperar(() => Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Text == "TRASLADAR ABONO"));
            // The id is typed in lower case while the assertion expects destino.Id, so this also
            // checks that case is ignored.
            caja.Controls.OfType<TextBox>().Single().Text = destino.Id.ToLowerInvariant();
            ((Button)caja.AcceptButton!).PerformClick();
            await Esperar(() => p.Mensajes.FirstOrDefault(m => m.StartsWith("ABONO TRASLADADO")));
        });

        Assert.Equal(destino.Id, (await Api.GetAsync(id, _ct))?.PrestamoId);
        Assert.Contains("ABONO TRASLADADO Y CRÉDITOS RECALCULADOS", pantalla.Mensajes);
    }
}
