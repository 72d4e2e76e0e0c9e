/*
 * Drives the login window as a user would: it types into editors found by name and presses the
 * login button. A wrong password shows only the error message and opens no main menu. A right one
 * opens MenuPrincipal, whose Inicio page fills its gender chart and leaves the user's role id in
 * settings. Ejecutar runs each flow against the form taken from DI and returns the messages shown.
 */
using BrateDor.Galdavo.Principal;
using BrateDor.Galdavo.Seguridad.Login;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using static BrateDor.Galdavo.Tests.Pantalla;

namespace BrateDor.Galdavo.Tests.Programa;

/// <summary>The start path: LogInView from Program's DI, then MenuPrincipal with Inicio.</summary>
[Collection(GaldavoCollection.Nombre)]
public sealed class InicioSesionTests(GaldavoFixture f)
{
    private static async Task IngresarAsync(LogInView login, string usuario, string clave)
    {
        // As a user does, once the window has faded in: a fade-out started meanwhile would take turns with it.
        await Esperar(() => login.Opacity >= 1 ? login : null);
        Campo<TextEdit>(login, "txtUserName").EditValue = usuario;
        Campo<ButtonEdit>(login, "txtPassword").EditValue = clave;
        Campo<SimpleButton>(login, "btnIngresar").PerformClick();
        // Yielding lets the click's asynchronous handling begin before the caller starts waiting
        // on its effects.
        await Task.Yield();
    }

    [Fact]
    public void Clave_incorrecta_avisa_y_no_abre_el_menu()
    {
        var menuAbierto = true;
        var pantalla = Ejecutar(f.Get<LogInView>, async (login, p) =>
        {
            await IngresarAsync(login, "operador", "otra-clave");
            await Esperar(() => p.Mensajes.FirstOrDefault());
            // Captured inside the flow so the assertion after Ejecutar can tell whether the menu
            // appeared.
            menuAbierto = Abierta<MenuPrincipal>() is not null;
        });

        Assert.Equal(["USUARIO O CONTRASENA INCORRECTO"], pantalla.Mensajes);
        Assert.False(menuAbierto);
    }

    [Fact]
    public void Clave_correcta_abre_el_menu_con_los_graficos_de_inicio()
    {
        int cargo = 0, puntos = 0;
        Ejecutar(f.Get<LogInView>, async (login, _) =>
        {
            await IngresarAsync(login, "admin", "galdavo123");
            await Esperar(Abierta<MenuPrincipal>);
            var inicio = await Esperar(Abierta<Inicio>);
            var generos = Campo<ChartControl>(inicio, "ccCantidadGeneros");
            await Esperar(() => generos.Series.Count > 0 && generos.Series[0].Points.Count > 0 ? generos : null);
            puntos = generos.Series[0].Points.Count;
            cargo = Properties.Settings.Default.UsuarioCargoId;
        });

        Assert.Equal(5, cargo);
        Assert.True(puntos > 0);
    }
}
