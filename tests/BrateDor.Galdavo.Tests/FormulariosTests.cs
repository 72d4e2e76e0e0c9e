using BrateDor.Galdavo.API.Loaders;

namespace BrateDor.Galdavo.Tests;

[Collection(GaldavoCollection.Nombre)]
public sealed class FormulariosTests(GaldavoFixture f)
{
    [Fact]
    public void GuardandoInformacion_se_muestra()
    {
        var mostrado = false;
        Exception? fallo = null;
        var hilo = new Thread(() =>
        {
            try
            {
                using var form = f.Get<GuardandoInformacion>();
                form.Shown += (_, _) => { mostrado = true; form.Close(); };
                Application.Run(form);
            }
            catch (Exception ex)
            {
                fallo = ex;
            }
        });
        hilo.SetApartmentState(ApartmentState.STA);
        hilo.Start();

        Assert.True(hilo.Join(TimeSpan.FromMinutes(1)), "El formulario no se cerró.");
        Assert.Null(fallo);
        Assert.True(mostrado);
    }
}
