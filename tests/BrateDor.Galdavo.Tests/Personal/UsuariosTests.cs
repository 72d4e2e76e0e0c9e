/*
 * Covers the user screens of branch 1: the user list with its new and edit dialogs, the password
 * change and the password recovery. Users are built on an employee made by EmpleadosTests plus a
 * call to the users service. Each dialog is driven through its controls, and results are checked
 * through the users service and by trying to log in. EntraAsync logs admin back in after every
 * try, so calls that follow run under the admin session.
 */
using BrateDor.Galdavo.API.Servicios.Seguridad;
using BrateDor.Galdavo.Seguridad.Usuarios;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using static BrateDor.Galdavo.Tests.Pantalla;

namespace BrateDor.Galdavo.Tests.Personal;

/// <summary>The user jobs: UsuariosLista with new and edit, the password change and the password recovery.</summary>
[Collection(GaldavoCollection.Nombre)]
public sealed class UsuariosTests(GaldavoFixture f)
{
    private UsuariosApiService Api => f.Get<UsuariosApiService>();

    private async Task<bool> EntraAsync(string usuario, string clave)
    {
        var r = await f.Get<AutenticacionesApiService>().IniciarSesionAsync(usuario, clave, "1.0.0.0", TestContext.Current.CancellationToken);
        // Logging admin back in comes after every try, whatever its result, so a failed or foreign
        // login does not change the session of later calls.
        await f.IniciarSesionAsync("admin");
        return r.Usuario is not null;
    }

    // A new employee with a user made through the service, for the screens that work on an existing user.
    private async Task<UsuarioResumen> RegistrarAsync()
    {
        var empleado = await new EmpleadosTests(f).RegistrarAsync();
        // The user name is u followed by the lowercased employee id.
        var nombre = "u" + empleado.ToLowerInvariant();
        // The password galdavo123 is the one the password tests later treat as the old password; a
        // null result is taken as success.
        Assert.Null(await Api.CrearAsync(new CrearUsuarioRequest(empleado, nombre, "galdavo123", 1)));
        // Single requires exactly one user in branch 1 with that name.
        return (await Api.ListarAsync(1)).Single(u => u.Nombre == nombre);
    }

    private UsuariosLista AbrirLista()
    {
        // Only the branch is set here; the cargo is left as it is.
        Properties.Settings.Default.UsuarioSucursalId = 1;
        return f.Get<UsuariosLista>();
    }

    /// <summary>
    /// Returns the grid once a row with the given name appears, so callers can wait for a row and
    /// get the view in one step.
    /// </summary>
    private static async Task<GridView> FilasAsync(UsuariosLista lista, string nombre)
    {
        var vista = Campo<GridView>(lista, "gridView");
        return await Esperar(() => vista.LocateByValue("Nombre", nombre) >= 0 ? vista : null);
    }

    [Fact]
    public async Task Lista_muestra_los_usuarios_y_Nuevo_registra_uno_que_puede_entrar()
    {
        var empleado = await new EmpleadosTests(f).RegistrarAsync();
        var nombre = "nuevo" + empleado.ToLowerInvariant();
        Ejecutar(AbrirLista, async (lista, _) =>
        {
            // The admin row must show first, as a sign the list has loaded before the new-user
            // dialog opens.
            await FilasAsync(lista, "admin");
            lista.BeginInvoke(lista.NuevoUsuario);
            var nuevo = await Esperar(Abierta<UsuariosNuevo>);
            var sle = Campo<SearchLookUpEdit>(nuevo, "sleEmpleado");
            // The employee lookup's data source is awaited before the employee id is set as its
            // value.
            await Esperar(() => sle.Properties.DataSource);
            sle.EditValue = empleado;
            Campo<TextEdit>(nuevo, "txtUsuario").Text = nombre;
            Campo<TextEdit>(nuevo, "txtClave").Text = "clave-nueva";
            Campo<TextEdit>(nuevo, "txtConfirmar").Text = "clave-nueva";
            Campo<SimpleButton>(nuevo, "btnGuardar").PerformClick();
            // The new user appearing in the list marks the save as done.
            await FilasAsync(lista, nombre);
        });

        Assert.Equal(empleado, (await Api.ListarAsync(1, TestContext.Current.CancellationToken)).Single(u => u.Nombre == nombre).EmpleadoId);
        // The user made on the screen must be able to log in with the password typed there.
        Assert.True(await EntraAsync(nombre, "clave-nueva"));
    }

    [Fact]
    public async Task Modificar_cambia_el_nombre_del_usuario_seleccionado()
    {
        var usuario = await RegistrarAsync();
        Ejecutar(AbrirLista, async (lista, _) =>
        {
            var vista = await FilasAsync(lista, usuario.Nombre);
            // Focusing the row is the only selection step before AbrirModificar is queued.
            vista.FocusedRowHandle = vista.LocateByValue("Nombre", usuario.Nombre);
            lista.BeginInvoke(lista.AbrirModificar);
            var modificar = await Esperar(Abierta<UsuariosModificar>);
            var guardar = Campo<SimpleButton>(modificar, "btnGuardar");
            // The save button is awaited until enabled before the name is changed and saved.
            await Esperar(() => guardar.Enabled ? guardar : null);
            Campo<TextEdit>(modificar, "txtUsuario").Text = usuario.Nombre + "x";
            guardar.PerformClick();
            // The renamed user, the old name plus x, appearing in the list marks the edit as done.
            await FilasAsync(lista, usuario.Nombre + "x");
        });

        Assert.Equal(usuario.Nombre + "x", (await Api.ObtenerAsync(usuario.Id, TestContext.Current.CancellationToken))!.Nombre);
    }

    [Fact]
    public async Task Cambio_de_clave_deja_entrar_con_la_nueva()
    {
        var usuario = await RegistrarAsync();
        // The dialog is created and given the user id before Ejecutar shows it.
        Ejecutar(() => { var d = f.Get<UsuariosCambioClave>(); d.UsuarioId = usuario.Id; return d; }, async (d, p) =>
        {
            Campo<TextEdit>(d, "txtPassAntigua").Text = "galdavo123";
            Campo<TextEdit>(d, "txtPass").Text = "otra-clave";
            Campo<TextEdit>(d, "txtConfirmarPass").Text = "otra-clave";
            Campo<SimpleButton>(d, "btnConfirmar").PerformClick();
            // A DialogResult of OK marks the change as accepted.
            await Esperar(() => d.DialogResult == DialogResult.OK ? d : null);
        });

        Assert.True(await EntraAsync(usuario.Nombre, "otra-clave"));
        // After the change the old password must no longer work.
        Assert.False(await EntraAsync(usuario.Nombre, "galdavo123"));
    }

    [Fact]
    public async Task Recuperar_clave_reemplaza_la_contrasena_del_usuario()
    {
        var usuario = await RegistrarAsync();
        Ejecutar(() => { var d = f.Get<UsuariosRecuperarClave>(); d.UsuarioId = usuario.Id; return d; }, async (d, p) =>
        {
            var confirmar = Campo<SimpleButton>(d, "btnConfirmar");
            // Confirm is clicked only when it is enabled and the report text contains the e-mail
            // that RegistrarAsync gave the employee.
            await Esperar(() => confirmar.Enabled && Campo<MemoEdit>(d, "memoInforme").Text.Contains("e@galdavo.example") ? confirmar : null);
            confirmar.PerformClick();
            await Esperar(() => d.DialogResult == DialogResult.OK ? d : null);
        });

        // The replacement password is not known to the test, so only the old password failing is
        // checked.
        Assert.False(await EntraAsync(usuario.Nombre, "galdavo123"));
    }
}
