/*
 * Registers an operating expense through GastosOperativosForm, opened from DI, with a temporary
 * PDF attached as its invoice. The expense is then read back through GastosApiService by the Guid
 * the form shows after saving. The fixture signs in before each test.
 */
using BrateDor.Galdavo.API.Servicios.Transacciones;
using BrateDor.Galdavo.Transacciones.Gastos;
using DevExpress.XtraEditors;
using static BrateDor.Galdavo.Tests.Pantalla;

namespace BrateDor.Galdavo.Tests.Transacciones;

/// <summary>GastosOperativosForm is in Program's DI though no menu item opens it.</summary>
[Collection(GaldavoCollection.Nombre)]
public sealed class GastosOperativosTests(GaldavoFixture f) : IAsyncLifetime
{
    public ValueTask InitializeAsync() => new(f.IniciarSesionAsync());
    public ValueTask DisposeAsync() => ValueTask.CompletedTask;

    [Fact]
    public async Task Registrar_gasto_con_su_factura()
    {
        var factura = Path.Combine(Path.GetTempPath(), $"factura-{Guid.NewGuid():N}.pdf");
        // A minimal PDF header and end marker make the invoice path point at an existing .pdf
        // file.
        await File.WriteAllTextAsync(factura, "%PDF-1.4\n%%EOF\n", TestContext.Current.CancellationToken);
        var id = "";

        Ejecutar(f.Get<GastosOperativosForm>, async (form, _) =>
        {
            var conceptos = Campo<LookUpEdit>(form, "conceptos");
            var lista = (ConceptoGasto[])await Esperar(() => conceptos.Properties.DataSource);
            // Waits for the concepts to load and for the register button to be enabled before
            // filling the form.
            await Esperar(() => Campo<SimpleButton>(form, "registrar").Enabled ? form : null);
            conceptos.EditValue = lista[0].Id;
            Campo<MemoEdit>(form, "descripcion").Text = "COMBUSTIBLE DE MOTOCICLETA";
            Campo<TextEdit>(form, "numeroFactura").Text = "F-1001";
            Campo<TextEdit>(form, "proveedor").Text = "GASOLINERA CENTRAL";
            Campo<TextEdit>(form, "factura").Text = factura;
            Campo<SpinEdit>(form, "totalBase").Value = 350m;
            Campo<SimpleButton>(form, "registrar").PerformClick();
            // The identifier box fills once the save succeeds, and its text is the Guid parsed
            // below.
            id = await Esperar(() => Campo<TextEdit>(form, "identificador").Text is { Length: > 0 } t ? t : null);
        });

        var gasto = await f.Get<GastosApiService>().ConsultarAsync(Guid.Parse(id), TestContext.Current.CancellationToken);
        // EFECTIVO was not set anywhere in the flow, so it is the payment form the expense gets
        // without one chosen.
        Assert.Equal(("COMBUSTIBLE DE MOTOCICLETA", "F-1001", 350m, "EFECTIVO"), (gasto?.Descripcion, gasto?.NumeroFactura, gasto!.TotalBase, gasto.FormaPago));
    }
}
