/*
 * Exercises the employee list for branch 1 with cargo 5. Its helpers also serve other test
 * classes: RegistrarAsync creates an employee through the service, and SeleccionarAsync selects a
 * row the way a user's click does. Each test logs in as admin and prepares data through the
 * employees service. It then drives the list and its dialogs with Ejecutar, and checks the outcome
 * through the same service and the messages shown.
 */
using System.Reflection;
using BrateDor.Galdavo.API.Servicios.Empresa;
using BrateDor.Galdavo.Empleados;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using static BrateDor.Galdavo.Tests.Pantalla;

namespace BrateDor.Galdavo.Tests.Personal;

/// <summary>The employee jobs of EmpleadosLista (admin of branch 1): new, edit, delete and deactivate.</summary>
[Collection(GaldavoCollection.Nombre)]
public sealed class EmpleadosTests(GaldavoFixture f)
{
    private EmpleadosApiService Api => f.Get<EmpleadosApiService>();

    /// <summary>
    /// Thirteen digits from 1,000,000,000,000 up to but not including 9,999,999,999,999, then an A,
    /// for example 4821937465120A. The wide range makes a repeat of an existing cedula unlikely.
    /// </summary>
    internal static string Cedula() => $"{Random.Shared.NextInt64(1_000_000_000_000, 9_999_999_999_999)}A";

    /// <summary>
    /// Creates an active employee in branch 1 with the given cargo, named EMPLEADO plus the cedula,
    /// and returns the id the service gave it. A null from CreateAsync is taken as success, and the
    /// lookup by cedula must find exactly one employee.
    /// </summary>
    internal async Task<string> RegistrarAsync(int cargoId = 6)
    {
        await f.IniciarSesionAsync("admin");
        var cedula = Cedula();
        Assert.Null(await Api.CreateAsync(new CrearEmpleadoRequest { Nombre = "EMPLEADO " + cedula, Cedula = cedula, CargoId = cargoId, Telefono = "88880000", Correo = "e@galdavo.example", SucursalId = 1 }));
        return (await Api.GetListaAsync(filtro: cedula)).Single().Id;
    }

    private EmpleadosLista AbrirLista()
    {
        (Properties.Settings.Default.UsuarioSucursalId, Properties.Settings.Default.UsuarioCargoId) = (1, 5);
        return f.Get<EmpleadosLista>();
    }

    // Waits for the employee in the grid and clicks its row, as the user does before any action.
    internal static async Task SeleccionarAsync(Form lista, string id)
    {
        var vista = Campo<GridView>(lista, "gridView");
        await Esperar(() => vista.LocateByValue("Id", id) >= 0 ? vista : null);
        // Focusing the row does not raise the grid's click handler, so the next step calls it
        // directly.
        vista.FocusedRowHandle = vista.LocateByValue("Id", id);
        // The private gridView_RowCellClick handler is invoked by reflection with a left single
        // click on column 0 of the focused row. If the method is not found, the null-forgiving
        // access fails with a null reference.
        lista.GetType().GetMethod("gridView_RowCellClick", BindingFlags.Instance | BindingFlags.NonPublic)!
            .Invoke(lista, [vista, new RowCellClickEventArgs(MouseButtons.Left, 1, 0, 0, vista.FocusedRowHandle, null!)]);
    }

    [Fact]
    public async Task Nuevo_registra_el_empleado_en_la_sucursal()
    {
        await f.IniciarSesionAsync("admin");
        var cedula = Cedula();
        var p = Ejecutar(AbrirLista, async (lista, _) =>
        {
            await Cargada(lista);
            lista.BeginInvoke(lista.AbrirNuevo);
            var nuevo = await Esperar(Abierta<EmpleadosNuevo>);
            var cargos = Campo<ComboBoxEdit>(nuevo, "cbxCargos");
            // The cargo combo is awaited until it has items before any field is filled or the
            // cargo is chosen by its text.
            await Esperar(() => cargos.Properties.Items.Count > 0 ? cargos : null);
            Campo<TextEdit>(nuevo, "txtNombre").Text = "MARÍA NUEVA";
            Campo<TextEdit>(nuevo, "txtCedula").Text = cedula;
            Campo<TextEdit>(nuevo, "txtTelefono").Text = "88887777";
            cargos.Text = "OPERADOR";
            Campo<SimpleButton>(nuevo, "btnRegistrar").PerformClick();
            // Registration is taken as finished once the new-employee dialog is gone.
            await Esperar(() => Abierta<EmpleadosNuevo>() is null ? lista : null);
        });

        var e = Assert.Single(await Api.GetListaAsync(filtro: cedula, cancellationToken: TestContext.Current.CancellationToken));
        // The tuple compares name, cargo, phone, branch and state in one assertion.
        Assert.Equal(("MARÍA NUEVA", "OPERADOR", "88887777", 1, "ACTIVO"), (e.Nombre, e.Cargo, e.Telefono, e.SucursalId, e.Estado));
        Assert.Contains("LOS DATOS HAN SIDO REGISTRADOS CORRECTAMENTE", p.Mensajes);
    }

    [Fact]
    public async Task Modificar_actualiza_los_datos_del_empleado_seleccionado()
    {
        var id = await RegistrarAsync();
        Ejecutar(AbrirLista, async (lista, _) =>
        {
            await SeleccionarAsync(lista, id);
            lista.BeginInvoke(lista.AbrirModificar);
            var modificar = await Esperar(Abierta<EmpleadosModificar>);
            var nombre = Campo<TextEdit>(modificar, "txtNombre");
            // The name box starts with EMPLEADO only after the selected employee's data has
            // loaded, so the new name is not overwritten by that load.
            await Esperar(() => nombre.Text.StartsWith("EMPLEADO") ? nombre : null);
            nombre.Text = "NOMBRE CORREGIDO";
            Campo<ComboBoxEdit>(modificar, "cbxCargos").Text = "SUPERVISOR";
            Campo<SimpleButton>(modificar, "btnActualizar").PerformClick();
            await Esperar(() => Abierta<EmpleadosModificar>() is null ? lista : null);
        });

        var e = await Api.GetAsync(id, TestContext.Current.CancellationToken);
        Assert.Equal(("NOMBRE CORREGIDO", "SUPERVISOR"), (e!.Nombre, e.Cargo));
    }

    [Fact]
    public async Task Eliminar_y_dar_de_baja_cambian_el_empleado_seleccionado()
    {
        var eliminado = await RegistrarAsync();
        var deBaja = await RegistrarAsync();
        var p = Ejecutar(AbrirLista, async (lista, p) =>
        {
            await SeleccionarAsync(lista, eliminado);
            // AbrirEliminar is awaited directly rather than queued; its success message is checked
            // after the run.
            await lista.AbrirEliminar();
            await SeleccionarAsync(lista, deBaja);
            await MenuContextual(lista, "DAR DE BAJA");
            await Esperar(() => p.Mensajes.Contains("EL EMPLEADO SE DIO DE BAJA CORRECTAMENTE") ? p : null);
        });

        // A deleted employee is gone from the service, so GetAsync returns null, while the one
        // given a baja remains with state INACTIVO.
        Assert.Null(await Api.GetAsync(eliminado, TestContext.Current.CancellationToken));
        Assert.Equal("INACTIVO", (await Api.GetAsync(deBaja, TestContext.Current.CancellationToken))!.Estado);
        Assert.Contains("EL EMPLEADO SE ELIMINÓ CORRECTAMENTE", p.Mensajes);
    }
}
