using BrateDor.Galdavo.API.Servicios.Clientes;
using BrateDor.Galdavo.Clientes;
using BrateDor.Galdavo.Clientes.EvaluacionEconomica;
using BrateDor.Galdavo.Clientes.Garantias;
using BrateDor.Galdavo.Clientes.Negocios;
using BrateDor.Galdavo.Clientes.Referencias;
using BrateDor.Galdavo.Compartido.Buscar;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using static BrateDor.Galdavo.Tests.Pantalla;

namespace BrateDor.Galdavo.Tests.ClientesPantallas;

/// <summary>The client screens: ClientesLista with its dialogs, references, guarantees, evaluation and search.</summary>
[Collection(GaldavoCollection.Nombre)]
public sealed class ClientesPantallasTests
{
    /// <summary>
    /// One fixture shared across the Galdavo collection, so the server, the services and the
    /// signed-in session are the same for every test.
    /// </summary>
    private readonly GaldavoFixture f;
    private readonly ClientesApiService api;
    /// <summary>
    /// Fixed country id for the catalog requests; the ids the tests pick for lookups and combos
    /// come from the catalogs fetched with it.
    /// </summary>
    private static readonly Guid PaisId = Guid.Parse("6B884DAD-0CA0-499D-6425-08DD5FDF6143");
    /// <summary>
    /// xUnit's token for the running test, passed to every API call so the calls stop when the run
    /// is cancelled.
    /// </summary>
    private static CancellationToken Ct => TestContext.Current.CancellationToken;

    /// <summary>
    /// Runs before every test: it signs in as admin and sets the user's branch, position and
    /// employee in the shared application settings that the screens read.
    /// </summary>
    public ClientesPantallasTests(GaldavoFixture f)
    {
        this.f = f;
        api = f.Get<ClientesApiService>();
        // Blocks on the sign-in because a constructor cannot await it.
        f.IniciarSesionAsync("admin").GetAwaiter().GetResult();
        (Properties.Settings.Default.UsuarioSucursalId, Properties.Settings.Default.UsuarioCargoId, Properties.Settings.Default.EmpleadoId) = (1, 5, "E0001");
    }

    /// <summary>
    /// Sets no check on the handle, so the row must already be loaded, as ListaCargada makes sure.
    /// </summary>
    private static void Enfocar(GridView vista, string campo, object valor) => vista.FocusedRowHandle = vista.LocateByValue(campo, valor);

    /// <summary>
    /// Waits until the form's gridView holds a row whose campo equals valor; after a save this also
    /// shows that the list has reloaded with the change.
    /// </summary>
    private static async Task<GridView> ListaCargada(Form form, string campo, object valor)
    {
        var vista = Campo<GridView>(form, "gridView");
        // The lambda yields null until LocateByValue gives a non-negative handle, meaning the row
        // is present.
        await Esperar(() => vista.LocateByValue(campo, valor) >= 0 ? vista : null);
        return vista;
    }

    [Fact]
    public async Task Nuevo_cliente_se_registra_desde_la_lista()
    {
        // Builds a 14-character cédula, "001" plus ten random digits plus "A", for example
        // 0011234567890A, so that repeated runs do not collide in the in-memory store.
        var cedula = "001" + Random.Shared.NextInt64(1_000_000_000, 9_999_999_999) + "A";
        var catalogos = await api.GetCatalogosAsync(PaisId, Ct);
        Ejecutar(f.Get<ClientesLista>, async (lista, p) =>
        {
            await Cargada(lista);
            // Queued on the form's thread rather than called, so the lambda goes on to wait for
            // the ClientesRegistro that AbrirNuevo opens.
            lista.BeginInvoke(() => lista.AbrirNuevo());
            var r = await Esperar(Abierta<ClientesRegistro>);
            var sexo = Campo<ComboBoxEdit>(r, "cbxSexo");
            // The combos are filled from catalogs loaded after the form opens, and SelectedIndex 0
            // on an empty list would select nothing.
            await Esperar(() => sexo.Properties.Items.Count > 0 ? sexo : null);
            Campo<BaseEdit>(r, "txtPrimerNombre").EditValue = "PRUEBA";
            Campo<BaseEdit>(r, "txtPrimerApellido").EditValue = "REGISTRO";
            Campo<BaseEdit>(r, "txtCelular").EditValue = "88776655";
            // FECHA DE NACIMIENTO starts empty; the day its calendar opens at is picked there and fills EDAD.
            var nacimiento = Campo<DateEdit>(r, "dtpFechaNacimiento").Controls.OfType<DateTimePicker>().Single();
            Assert.Equal("", nacimiento.Text.Trim());
            // The test expects the day the calendar opens at to give an age of exactly 18.
            await ElegirDia(nacimiento, nacimiento.Value);
            var edad = Campo<TextEdit>(r, "txtEdad");
            await Esperar(() => edad.Text == "18" ? edad : null);
            Campo<BaseEdit>(r, "cbxTipoDocumento").EditValue = catalogos.Identificaciones.First().Id;
            Campo<BaseEdit>(r, "txtCedula").EditValue = cedula;
            foreach (var combo in new[] { "cbxSexo", "cbxEstadoCivil", "cbxTipoPersona", "cbxDepartamento", "cbxMunicipio" })
                Campo<ComboBoxEdit>(r, combo).SelectedIndex = 0;
            Campo<BaseEdit>(r, "meDireccion").EditValue = "BARRIO CENTRAL";
            // The same button is used for saving a new client and an edited one; it reads
            // REGISTRAR only for a new client.
            Assert.Equal("REGISTRAR", Campo<SimpleButton>(r, "btnModificar").Text);
            Campo<SimpleButton>(r, "btnModificar").PerformClick();
            // The save has succeeded only when the new cédula appears in the reloaded list.
            await ListaCargada(lista, "Cedula", cedula);
        });

        // The list's Nombre joins the first name and the first last name with a space.
        Assert.Contains(await api.GetListaAsync(1, Ct), c => c.Cedula == cedula && c.Nombre == "PRUEBA REGISTRO");
    }

    [Fact]
    public async Task Modificar_y_eliminar_cliente_desde_la_lista()
    {
        var cedula = Clientes.NuevaCedula();
        // Born 30 years ago tomorrow, the client is still 29.
        var id = await Clientes.CrearAsync(api, cedula, Ct, DateOnly.FromDateTime(DateTime.Today).AddYears(-30).AddDays(1));
        // Set inside the UI lambda and checked after it, so the assertion runs outside the screen.
        string? nombreEditado = null;
        var pantalla = Ejecutar(f.Get<ClientesLista>, async (lista, p) =>
        {
            var vista = await ListaCargada(lista, "Cedula", cedula);
            // AbrirModificar, and later AbrirEliminar, act on the client whose row is focused
            // here.
            Enfocar(vista, "Cedula", cedula);
            lista.BeginInvoke(() => lista.AbrirModificar());
            var r = await Esperar(Abierta<ClientesRegistro>);
            var nombre = Campo<BaseEdit>(r, "txtPrimerNombre");
            await Esperar(() => nombre.Text == "PRUEBA" ? nombre : null);
            // Confirms that the form computes age from the birth date and does not count a
            // birthday that is still a day away.
            Assert.Equal("29", Campo<TextEdit>(r, "txtEdad").Text);
            nombre.EditValue = "EDITADO";
            foreach (var combo in new[] { "cbxSexo", "cbxEstadoCivil", "cbxTipoPersona", "cbxDepartamento", "cbxMunicipio" })
                Campo<ComboBoxEdit>(r, combo).SelectedIndex = 0;
            Campo<BaseEdit>(r, "meDireccion").EditValue = "BARRIO CENTRAL";
            Campo<SimpleButton>(r, "btnModificar").PerformClick();
            // Reads from the API only after the dialog has closed, so that the read sees the saved
            // edit.
            await Esperar(() => Abierta<ClientesRegistro>() is null ? lista : null);
            nombreEditado = (await api.GetAsync(id, Ct))?.PrimerNombre;

            // The list reloads after the edit, so the row is awaited again and refocused before
            // the delete.
            await ListaCargada(lista, "Cedula", cedula);
            Enfocar(vista, "Cedula", cedula);
            // Awaited directly, unlike AbrirModificar, and its confirmation text is collected in
            // pantalla.Mensajes, which is checked below.
            await lista.AbrirEliminar();
        });

        Assert.Equal("EDITADO", nombreEditado);
        Assert.Contains("EL CLIENTE HA SIDO ELIMINADO CORRECTAMENTE", pantalla.Mensajes);
        Assert.DoesNotContain(await api.GetListaAsync(1, Ct), c => c.Cedula == cedula);
    }

    [Fact]
    public async Task Referencia_personal_se_registra()
    {
        var id = await Clientes.CrearAsync(api, Clientes.NuevaCedula(), Ct);
        // Fetched before the form opens, so the gender and city ids set below are known to exist.
        var catalogos = await api.GetReferenciasCatalogosAsync(id, PaisId, Ct);
        Ejecutar(() => { var r = f.Get<ClienteReferenciaNuevo>(); r.ClientId = id; r.ClientName = "PRUEBA GALDAVO"; return r; }, async (r, p) =>
        {
            var genero = Campo<SearchLookUpEdit>(r, "cbxGenero");
            // The form takes no save while it still loads the client's references.
            await Esperar(() => Campo<DevExpress.XtraGrid.GridControl>(r, "gridControl1").DataSource);
            Campo<BaseEdit>(r, "txtPrimerNombre").EditValue = "MARTA";
            Campo<BaseEdit>(r, "txtPrimerApellido").EditValue = "REFERENTE";
            Campo<BaseEdit>(r, "txtTelefono").EditValue = "77665544";
            Campo<BaseEdit>(r, "meDireccion").EditValue = "DEL PARQUE 2 CUADRAS AL SUR";
            // Set only after the references grid has loaded, since the form refuses a save while
            // it is still loading.
            genero.EditValue = catalogos.Generos.First().Id;
            Campo<SearchLookUpEdit>(r, "cbxMunicipio").EditValue = catalogos.Ciudades.First().Id;
            Campo<SimpleButton>(r, "btnRegistrar").PerformClick();
            // The saved message is the signal that the save finished; the API is checked after
            // that.
            await Esperar(() => p.Mensajes.FirstOrDefault(m => m.Contains("REFERENCIA GUARDADA")));
        });

        // The reference's Nombre is its first name and first last name joined with a space.
        Assert.Contains(await api.GetReferenciasAsync(id, Ct), x => x.Nombre == "MARTA REFERENTE");
    }

    [Fact]
    public async Task Garantia_se_registra()
    {
        var id = await Clientes.CrearAsync(api, Clientes.NuevaCedula(), Ct);
        Ejecutar(() => { var g = f.Get<ClienteGarantias>(); g.ClienteId = id; g.ClienteNombre = "PRUEBA GALDAVO"; return g; }, async (g, p) =>
        {
            var tipo = Campo<BaseEdit>(g, "sleGarantiaTipoId");
            var estado = Campo<Control>(g, "lblEstado");
            // The first load ends with the list's count; a save asked for while it runs is ignored.
            await Esperar(() => tipo.EditValue is not null && estado.Text.StartsWith("RESULTADOS") ? estado : null);
            Campo<BaseEdit>(g, "txtNombre").EditValue = "MOTOCICLETA";
            // Entered as text and read back from the API as the number 1500.
            Campo<BaseEdit>(g, "txtValor").EditValue = "1500";
            Campo<SimpleButton>(g, "btnRegistrar").PerformClick();
            await Esperar(() => estado.Text.Contains("REGISTRADA") ? estado : null);
        });

        Assert.Contains(await api.GetGarantiasAsync(id, Ct), x => x.Nombre == "MOTOCICLETA" && x.Valor == 1500);
    }

    [Fact]
    public async Task Evaluacion_economica_se_guarda()
    {
        var id = await Clientes.CrearAsync(api, Clientes.NuevaCedula(), Ct);
        var pantalla = Ejecutar(() => { var e = f.Get<EvaluacionEconomicaRegistro>(); e.ClienteId = id; return e; }, async (e, p) =>
        {
            // Reads a private field by its name; the field's null value is taken as the end of the
            // form's own loading, so renaming the field breaks this wait.
            await Esperar(() => Campo<CancellationTokenSource?>(e, "_cancellationToken") is null ? e : null);
            // A negative amount in the form the screen shows it, with the currency prefix, is refused.
            Campo<BaseEdit>(e, "txtEfectivo").EditValue = "-C$2500";
            // A week's income for Monday, which the 1200 checked below is derived from.
            Campo<BaseEdit>(e, "txtIdLunes").EditValue = "300";
            Campo<SimpleButton>(e, "btnRegistrar").PerformClick();
            await Esperar(() => p.Mensajes.FirstOrDefault(m => m.Contains("NO SE PERMITEN VALORES NEGATIVOS")));
            // The same form, still open after the refusal, now takes a valid amount.
            Campo<BaseEdit>(e, "txtEfectivo").EditValue = "2500";
            Campo<SimpleButton>(e, "btnRegistrar").PerformClick();
            await Esperar(() => p.Mensajes.FirstOrDefault(m => m.Contains("EVALUACION REGISTRADA")));
        });

        // A week's income of 300 is 1200 a month, four weeks as the family expenses count them.
        var evaluacion = await api.GetEconomicValueAsync(id, Ct);
        Assert.Equal((2500m, 1200m), (evaluacion?.Cash, evaluacion?.MonthlyEarnings));
    }

    [Fact]
    public async Task Buscar_clientes_encuentra_por_nombre()
    {
        var cedula = Clientes.NuevaCedula();
        await Clientes.CrearAsync(api, cedula, Ct);
        Ejecutar(f.Get<BuscarClientes>, async (b, p) =>
        {
            // Lowercase text must still find the client. The row is told apart by its unique
            // cédula, because clients left by other tests share the same name.
            Campo<BaseEdit>(b, "txtBuscar").EditValue = "prueba galdavo";
            Campo<SimpleButton>(b, "btnBuscar").PerformClick();
            await ListaCargada(b, "Cedula", cedula);
        });
    }
}
