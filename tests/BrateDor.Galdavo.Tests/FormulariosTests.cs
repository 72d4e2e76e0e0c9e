/*
 * Shows each listed form from the program's services on a new STA thread with its own message
 * loop, closing it as soon as it is shown. The test passes when the thread ends within a minute,
 * nothing threw, and Shown fired.
 */
using BrateDor.Galdavo.API.Alerts;
using BrateDor.Galdavo.API.Loaders;
using Microsoft.Extensions.DependencyInjection;

namespace BrateDor.Galdavo.Tests;

[Collection(GaldavoCollection.Nombre)]
public sealed class FormulariosTests(GaldavoFixture f)
{
    [Theory]
    [InlineData(typeof(AccesoRestringido))]
    [InlineData(typeof(GuardandoInformacion))]
    public void Formulario_de_la_API_se_muestra(Type tipo)
    {
        var mostrado = false;
        Exception? fallo = null;
        var hilo = new Thread(() =>
        {
            try
            {
                using var form = (Form)f.Services.GetRequiredService(tipo);
                form.Shown += (_, _) => { mostrado = true; form.Close(); };
                Application.Run(form);
            }
            catch (Exception ex)
            {
                fallo = ex;
            }
        });
        // Windows Forms needs a single-threaded apartment, and it must be set before Start.
        hilo.SetApartmentState(ApartmentState.STA);
        hilo.Start();

        Assert.True(hilo.Join(TimeSpan.FromMinutes(1)), "El formulario no se cerró.");
        Assert.Null(fallo);
        Assert.True(mostrado);
    }
}
