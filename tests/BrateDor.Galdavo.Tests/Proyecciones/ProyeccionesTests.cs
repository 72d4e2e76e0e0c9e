/*
 * UI tests for the projection screens. Each test logs in through IngresarAsync and builds its data
 * with ProyeccionesApiService. It then runs one screen through Pantalla.Ejecutar, driving the
 * screen's private designer controls and buttons on the screen's own thread. After the screen
 * closes, the test checks the outcome through the API. Message boxes are answered automatically,
 * and the arrival of their text is the signal that a save or send has finished.
 */
using System.ComponentModel;
using BrateDor.Galdavo.API.Servicios.Prestamos;
using BrateDor.Galdavo.Compartido.Filtros;
using BrateDor.Galdavo.Prestamos.Proyecciones;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using static BrateDor.Galdavo.Tests.Pantalla;

namespace BrateDor.Galdavo.Tests.Proyecciones;

/// <summary>Projection jobs (O20–O28) through ProyeccionesLista and its dialogs, logged in as admin (cargo 5, branch 1).</summary>
[Collection(GaldavoCollection.Nombre)]
public sealed class ProyeccionesTests(GaldavoFixture f)
{
    /// <summary>
    /// Static, so every test in the collection draws from one counter. Each call to ProyeccionAsync
    /// moves at least one day further out: the first call gets today + 41, the next today + 42, and
    /// so on. This keeps each projection on a date no earlier call has used.
    /// </summary>
    private static int _dias = 40;
    private ProyeccionesApiService Api => f.Get<ProyeccionesApiService>();

    private async Task IngresarAsync()
    {
        await f.IniciarSesionAsync("admin");
        // The screens read branch, role and employee from these settings, not from the login, so
        // they are set after it.
        Properties.Settings.Default.UsuarioSucursalId = 1;
        Properties.Settings.Default.UsuarioCargoId = 5;
        Properties.Settings.Default.EmpleadoId = "E0001";
    }

    // A projection on a free future date with one captured prospect per cédula given.
    private async Task<string> ProyeccionAsync(params string[] cedulas)
    {
        await IngresarAsync();
        DateOnly fecha;
        // "Today" is the UTC date shifted back six hours. If the result falls on a Sunday, the
        // loop takes the next counter value, so a Sunday at +41 becomes +42.
        do fecha = DateOnly.FromDateTime(DateTime.UtcNow.AddHours(-6)).AddDays(Interlocked.Increment(ref _dias));
        while (fecha.DayOfWeek == DayOfWeek.Sunday);
        var id = (await Api.CreateAsync(new CrearProyeccionApiRequest(1, fecha)))!;
        var cat = (await Api.GetCatalogosAsync())!;
        // Each cédula becomes a provisional client with the first identification, gender and
        // marital status in the catalogs. It uses amount 3000, term 4 and the second frequency, so
        // the catalog needs at least two frequencies. A detail that comes back not Creado fails
        // the test.
        foreach (var cedula in cedulas)
            Assert.True((await Api.RegistrarDetalleAsync(id, new RegistrarDetalleApiRequest(null,
                new ClienteProvisionalApiRequest(1, cedula, "PRUEBA", "PROYECCION", null, null, cat.Identificaciones[0].Id, cat.Generos[0].Id, cat.EstadosCiviles[0].Id),
                null!, "E0001", "E0004", "E0007", 3000m, 0m, null, 4, cat.Frecuencias[1].Id, cat.Modalidades[0].Id)))!.Creado);
        return id;
    }

    private static void Editar(GridView vista, int fila, string campo, object? valor)
    {
        var row = vista.GetRow(fila);
        // Writes straight to the row object's property, bypassing the grid's editor. A field name
        // the row lacks throws.
        TypeDescriptor.GetProperties(row)[campo]!.SetValue(row, valor);
    }

    private static async Task<ProyeccionesLista> ListaEnAsync(ProyeccionesLista lista, string id)
    {
        var vista = Campo<GridView>(lista, "gridView");
        // The list loads asynchronously. LocateByValue stays negative until the row arrives, so
        // the wait repeats until it appears, then the row is focused.
        await Esperar(() => vista.LocateByValue("Id", id) >= 0 ? lista : null);
        vista.FocusedRowHandle = vista.LocateByValue("Id", id);
        return lista;
    }

    [Fact]
    public async Task Crear_proyeccion_y_capturar_persona_del_padron()
    {
        await IngresarAsync();
        // Ids taken before the screen runs, so the new projection is the single id missing from
        // this set.
        var antes = (await Api.GetListaAsync(1)).Select(p => p.Id).ToHashSet();
        Ejecutar(f.Get<ProyeccionesLista>, async (lista, p) =>
        {
            await Cargada(lista);
            // Queued on the screen's loop rather than called inline, so this action keeps running
            // while the dialogs it opens are shown.
            lista.BeginInvoke(lista.CrearProyeccion);
            var filtro = await Esperar(Abierta<FiltroFecha>);
            filtro.BeginInvoke(() => Campo<SimpleButton>(filtro, "btnAceptar").PerformClick());
            var nuevo = await Esperar(Abierta<ProyeccionesNuevo>);
            var cedula = Campo<TextEdit>(nuevo, "txtNumeroDocumento");
            var grid = Campo<GridControl>(nuevo, "gridControl");
            await Esperar(() => grid.DataSource);
            // Entering the document number makes the form look the person up. The name check that
            // follows waits for that lookup to fill the form.
            cedula.EditValue = "0011107950020S";
            await Esperar(() => Campo<TextEdit>(nuevo, "txtPrimerNombre").EditValue as string == "CARLOS" ? nuevo : null);
            Campo<ComboBoxEdit>(nuevo, "cbxEstadoCivil").SelectedIndex = 0;
            Campo<TextEdit>(nuevo, "txtImporte").EditValue = 5000m;
            Campo<ComboBoxEdit>(nuevo, "cbxPlazo").SelectedIndex = 2;
            Campo<SearchLookUpEdit>(nuevo, "slePromotor").EditValue = "E0007";
            Campo<SearchLookUpEdit>(nuevo, "sleGestor").EditValue = "E0004";
            Campo<SearchLookUpEdit>(nuevo, "sleTipoCredito").EditValue = (await Api.GetCatalogosAsync())!.Modalidades[0].Id;
            Campo<SimpleButton>(nuevo, "btnRegistrar").PerformClick();
            // One row in the dialog's grid means the registration reached the projection.
            await Esperar(() => grid.DataSource is System.Collections.IList { Count: 1 } ? grid : null);
        });
        var creada = Assert.Single((await Api.GetListaAsync(1)).Where(p => !antes.Contains(p.Id)));
        var detalle = Assert.Single((await Api.GetDetallesAsync(creada.Id))!);
        Assert.Equal(5000m, detalle.Monto);
    }

    [Fact]
    public async Task Asignar_desembolsador_a_los_desembolsos()
    {
        var id = await ProyeccionAsync("0010000000101A");
        Ejecutar(() => { var a = f.Get<ProyeccionesAsignar>(); a.ProyeccionId = id; return a; }, async (a, p) =>
        {
            await Cargada(a);
            // Sets the name as displayed. The check after the screen closes expects the stored id
            // E0006.
            Editar(Campo<GridView>(a, "gridView"), 0, "Desembolsador", "MARVIN JOSÉ ARAGÓN TÉLLEZ");
            Campo<SimpleButton>(a, "btnGuardar").PerformClick();
            await Esperar(() => p.Mensajes.FirstOrDefault());
        });
        Assert.Equal("E0006", Assert.Single((await Api.GetDesembolsosAsync(id))!).DesembolsadorId);
    }

    [Fact]
    public async Task Entregar_y_denegar_desembolsos_luego_enviar_y_finalizar()
    {
        var id = await ProyeccionAsync("0010000000201A", "0010000000202B");
        // Gives every disbursement a disbursement officer through the API, so the delivery screen
        // has assigned rows to mark.
        await Api.AsignarAsync(id, [.. (await Api.GetDesembolsosAsync(id))!.Select(d => new AsignacionProyeccion(d.Id, false, d.EstadoId, d.DesembolsadorId, "E0006"))]);
        var motivo = (await Api.GetMotivosAsync())![0];
        Ejecutar(() => { var e = f.Get<ProyeccionesEntrega>(); e.ProyeccionId = id; return e; }, async (e, p) =>
        {
            // The rejection reasons load after the rows; a save started before them sends none.
            await Cargada(e);
            await Esperar(() => Campo<CancellationTokenSource?>(e, "_cancellationToken") is null ? e : null);
            var vista = Campo<GridView>(e, "gridView");
            Editar(vista, 0, "Estado", "ENTREGADO");
            Editar(vista, 1, "Estado", "DENEGADO");
            // A denial carries a category and a reason, both taken from the first reason the API
            // lists.
            Editar(vista, 1, "Categoria", motivo.GroupValue);
            Editar(vista, 1, "Motivo", motivo.Value);
            Campo<SimpleButton>(e, "btnGuardar").PerformClick();
            await Esperar(() => p.Mensajes.FirstOrDefault());
        });
        // Sorted, so the order in which the API returns disbursements does not matter.
        Assert.Equal(["DENEGADO", "ENTREGADO"], (await Api.GetDesembolsosAsync(id))!.Select(d => d.Estado).Order());

        var pantalla = Ejecutar(f.Get<ProyeccionesLista>, async (lista, p) =>
        {
            await ListaEnAsync(lista, id);
            // Called inline; its confirmation and result boxes are answered by the screen's timer.
            lista.ConfirmarEnvio();
            await Esperar(() => p.Mensajes.FirstOrDefault(m => m.StartsWith("SE HA ENVIADO")));
            // The send reloads the list once its message is answered, and that reload cancels a finalize begun before it.
            await Esperar(() => Campo<CancellationTokenSource?>(lista, "_cancellationToken") is null ? lista : null);
            lista.ConfirmarFinalizar();
            await Esperar(() => p.Mensajes.FirstOrDefault(m => m.StartsWith("SE HA FINALIZADO")));
        });
        var proyeccion = (await Api.GetAsync(id))!;
        // The collected message texts go into the failure text, so a refused send or finalize
        // shows why.
        Assert.True(proyeccion.Enviado && proyeccion.Finalizado, string.Join(" | ", pantalla.Mensajes));
    }

    [Fact]
    public async Task Eliminar_proyeccion_seleccionada()
    {
        var id = await ProyeccionAsync("0010000000301A");
        var quedaEnGrid = true;
        Ejecutar(f.Get<ProyeccionesLista>, async (lista, _) =>
        {
            await ListaEnAsync(lista, id);
            await lista.EliminarSeleccionadaAsync();
            // Read after the delete completes, so the row must already be gone from the reloaded
            // grid.
            quedaEnGrid = Campo<GridView>(lista, "gridView").LocateByValue("Id", id) >= 0;
        });
        Assert.Null(await Api.GetAsync(id));
        Assert.False(quedaEnGrid);
    }

    [Fact]
    public async Task Solicitar_monto_impulsado()
    {
        // A projection with no prospects is enough to request a boosted amount.
        var id = await ProyeccionAsync();
        Ejecutar(f.Get<ProyeccionesLista>, async (lista, p) =>
        {
            await ListaEnAsync(lista, id);
            lista.BeginInvoke(() => lista.AbrirImpulsadoSolicitar());
            var v = await Esperar(Abierta<global::BrateDor.Galdavo.Prestamos.Impulsados.ImpulsadosSolicitarView>);
            var monto = Campo<TextEdit>(v, "txtMonto");
            // Waits until the form has filled its amount box before replacing the value.
            await Esperar(() => monto.EditValue);
            monto.EditValue = 2500m;
            Campo<SimpleButton>(v, "btnGuardar").PerformClick();
            await Esperar(() => p.Mensajes.FirstOrDefault());
        });
        Assert.Equal(2500m, (await Api.ObtenerSolicitudImpulsadoAsync(id))!.Monto);
    }

    [Fact]
    public async Task Reporte_de_clientes_muestra_los_desembolsos()
    {
        var id = await ProyeccionAsync("0010000000401A");
        var nombres = new List<string>();
        Ejecutar(f.Get<ProyeccionesLista>, async (lista, _) =>
        {
            await ListaEnAsync(lista, id);
            lista.AbrirClientesReporte();
            // The first grid with rows in any open form is taken as the report's table.
            var tabla = await Esperar(() => Application.OpenForms.Cast<Form>().SelectMany(x => x.Controls.OfType<DataGridView>()).FirstOrDefault(g => g.Rows.Count > 0));
            nombres.AddRange(tabla.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["ClienteNombre"].Value?.ToString() ?? ""));
        });
        // Expected to be the single prospect's two names, as ProyeccionAsync registers them.
        Assert.Equal(["PRUEBA PROYECCION"], nombres);
    }
}
