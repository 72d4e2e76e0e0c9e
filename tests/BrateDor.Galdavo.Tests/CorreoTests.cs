using BrateDor.Galdavo.API.Servicios.Compartidos;

namespace BrateDor.Galdavo.Tests;

/// <summary>The mail service as the program registers it: its settings point at this machine, where no SMTP server listens.</summary>
[Collection(GaldavoCollection.Nombre)]
public sealed class CorreoTests(GaldavoFixture f)
{
    [Fact]
    public async Task Sin_servidor_o_con_destinatario_invalido_devuelve_false()
    {
        var correo = f.Get<IEmailService>();
        var ct = TestContext.Current.CancellationToken;

        Assert.False(await correo.SendEmailAsync("cliente@galdavo.test", "AVISO DE COBRO", "<p>PRUEBA</p>", ct));
        Assert.False(await correo.SendEmailAsync("no es un correo", "AVISO DE COBRO", "<p>PRUEBA</p>", ct));
    }
}
