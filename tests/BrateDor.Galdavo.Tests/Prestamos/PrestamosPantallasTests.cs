/*
 * Drives the loan screens one job at a time: collector and promoter changes, sending and reviewing
 * requests, credit assumption, guarantees, a new loan, restructuring, editing, history and
 * deletion. Each test makes its own client and loan through PrestamoActivoAsync or
 * PrestamoRecibidoAsync, which call the services and then set the loan's state directly on
 * GaldavoApi.Db. Screens run through Ejecutar with branch 1, cargo 5 and employee E0001 set in
 * InitializeAsync. Results are read back through the loans service or GaldavoApi.Db. Con and
 * Revisar cover two repeated patterns: preparing a form before it is shown, and focusing a request
 * row before approving or denying it.
 */
using BrateDor.Galdavo.API.Servicios.Clientes;
using BrateDor.Galdavo.API.Servicios.Prestamos;
using BrateDor.Galdavo.Prestamos.Comerciales;
using BrateDor.Galdavo.Prestamos.PrestamosComerciales;
using BrateDor.Galdavo.Prestamos.PrestamosComerciales.Reestructurar_prestamos;
using BrateDor.Galdavo.Prestamos.Solicitudes;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using static BrateDor.Galdavo.Tests.Pantalla;

namespace BrateDor.Galdavo.Tests.Prestamos;

/// <summary>Loan jobs through their screens, each on a loan of a client of its own.</summary>
[Collection(GaldavoCollection.Nombre)]
public sealed class PrestamosPantallasTests(GaldavoFixture f) : IAsyncLifetime
{
    /// <summary>
    /// Read when the instance is built; xUnit builds one instance per test, so each test's calls
    /// share that test's token.
    /// </summary>
    private readonly CancellationToken _ct = TestContext.Current.CancellationToken;
    private PrestamosApiService Api => f.Get<PrestamosApiService>();

    public async ValueTask InitializeAsync()
    {
        // Runs before every test and sets branch 1, cargo 5 and employee E0001. A test that
        // changes the cargo, as the edit test does, affects only itself.
        await f.IniciarSesionAsync();
        (Properties.Settings.Default.UsuarioSucursalId, Properties.Settings.Default.UsuarioCargoId, Properties.Settings.Default.EmpleadoId) = (1, 5, "E0001");
    }

    /// <summary>
    /// Nothing is held that needs releasing.
    /// </summary>
    public ValueTask DisposeAsync() => ValueTask.CompletedTask;

    /// <summary>A new client with an active loan (delivery, the projections' job, is set on the stand-in directly).</summary>
    private async Task<(string Cliente, string Prestamo)> PrestamoActivoAsync()
    {
        var cedula = Clientes.NuevaCedula();
        var cliente = await Clientes.CrearAsync(f.Get<ClientesApiService>(), cedula, _ct);
        // A loan of 6000 in 4 monthly payments of 1700 at interest 3, with collector E0004 and
        // promoter E0007; a null from CreateAsync is taken as success.
        Assert.Null(await Api.CreateAsync(new CrearPrestamoRequest
        {
            ClienteId = cliente, EmpleadoId = "E0004", PromotorId = "E0007", ImporteCredito = 6000, CantidadCuotas = 4, MontoCuota = 1700,
            Plazo = 4, PlazoMensual = 4, Interes = 3, Modalidad = "MENSUAL", Tipo = "NUEVO", DescripcionCredito = "CAPITAL DE TRABAJO", SucursalId = 1
        }, _ct));
        // The cedula is new, so Single finds only this client's loan among branch 1's loans.
        var id = (await Api.GetListaAsync(1, _ct)).Single(p => p.Cedula == cedula).Id;
        // ACTIVO is written directly onto the loan in GaldavoApi.Db instead of going through a
        // delivery step; BuscarPrestamo must find it.
        GaldavoApi.Db.BuscarPrestamo(id)!.Estado = "ACTIVO";
        return (cliente, id);
    }

    /// <summary>
    /// Returns a factory that builds the form and runs preparar on it, for example to set
    /// PrestamoId, before Ejecutar shows it.
    /// </summary>
    private static Func<T> Con<T>(Func<T> crear, Action<T> preparar) => () => { var form = crear(); preparar(form); return form; };

    [Fact]
    public async Task Cambiar_gestor_y_promotor_guardan_el_empleado_elegido()
    {
        var (_, id) = await PrestamoActivoAsync();

        Ejecutar(Con(f.Get<CambiarGestor>, g => g.PrestamoId = id), async (form, p) =>
        {
            var combo = Campo<ComboBoxEdit>(form, "cbxGestor");
            await Esperar(() => combo.Properties.Items.Count > 0 ? combo : null);
            // The collector is chosen by display name; the check below expects this person to be
            // stored as E0005.
            combo.Text = "ROBERTO CARLOS MEJÍA LÓPEZ";
            Campo<SimpleButton>(form, "btnAceptar").PerformClick();
            // Esperar gets null until a message starting with ¡SE HA CAMBIADO appears, and then
            // gets that message.
            await Esperar(() => p.Mensajes.FirstOrDefault(m => m.StartsWith("¡SE HA CAMBIADO")));
        });
        Ejecutar(Con(f.Get<CambiarPromotor>, g => g.PrestamoId = id), async (form, p) =>
        {
            var combo = Campo<ComboBoxEdit>(form, "cbxNewPromotor");
            await Esperar(() => combo.Properties.Items.Count > 0 ? combo : null);
            // Chosen by display name; the check below expects this promoter to be stored as E0014.
            combo.Text = "WILBER ANTONIO CENTENO RAMOS";
            Campo<SimpleButton>(form, "btnProceder").PerformClick();
            await Esperar(() => p.Mensajes.FirstOrDefault(m => m.StartsWith("¡SE HA CAMBIADO")));
        });

        var prestamo = await Api.GetAsync(id, _ct);
        // Both changes ran on the same loan one after the other, so both ids must have been saved.
        Assert.Equal(("E0005", "E0014"), (prestamo!.EmpleadoId, prestamo.PromotorId));
    }

    /// <summary>Focuses the request in the list's grid once loaded and runs the list's approve or deny action.</summary>
    private void Revisar(string grid, string solicitudId, Func<SolicitudesListado, Task> accion) =>
        Ejecutar(f.Get<SolicitudesListado>, async (form, p) =>
        {
            // The grid is named by the caller, because the requests and the assumptions are each
            // in their own grid.
            var vista = Campo<GridView>(form, grid);
            await Esperar(() => vista.LocateByValue("Id", solicitudId) >= 0 ? vista : null);
            vista.FocusedRowHandle = vista.LocateByValue("Id", solicitudId);
            await accion(form);
            // The check runs inside the screen run after the action. Any message starting with LA
            // SOLICITUD HA SIDO passes, whether the request was approved or denied.
            Assert.Contains(p.Mensajes, m => m.StartsWith("LA SOLICITUD HA SIDO"));
        });

    [Fact]
    public async Task Solicitud_enviada_se_aprueba_o_deniega_en_el_listado()
    {
        // Two separate loans are used, one to be approved and one to be denied.
        var (_, aprobar) = await PrestamoActivoAsync();
        var (_, denegar) = await PrestamoActivoAsync();
        Ejecutar(f.Get<SolicitudesNuevo>, async (form, p) =>
        {
            // Waits until the credit lookup's data source is a List of PrestamoParaSolicitud.
            await Esperar(() => form.sleCodigo.Properties.DataSource as List<PrestamoParaSolicitud>);
            // The credit is picked from its open list with the keyboard, as a user does; its details show once it is picked.
            var creditos = form.sleCodigo.Controls.OfType<ComboBox>().Single();
            // The items' order decides how many Down presses reach the wanted credit.
            var credito = creditos.Items.Cast<PrestamoParaSolicitud>().ToList();
            creditos.DroppedDown = true;
            // FindIndex is zero-based and one is added, so a credit at index 2 gets 3 Down
            // presses. A credit that is missing gives 0 presses, and the Single below then throws.
            Teclas(creditos, Keys.Down, credito.FindIndex(c => c.Id == aprobar) + 1);
            creditos.DroppedDown = false;
            var elegido = credito.Single(c => c.Id == aprobar);
            // The pick must set the lookup's value and fill the client name and balance from the
            // picked item.
            Assert.Equal((aprobar, elegido.Nombre, elegido.Saldo), (form.sleCodigo.EditValue as string, Campo<TextEdit>(form, "txtCliente").Text, Convert.ToDecimal(Campo<TextEdit>(form, "txtSaldo").EditValue)));
            Campo<ComboBoxEdit>(form, "cbxTipoSolicitud").Text = "REESTRUCTURACION";
            Campo<MemoEdit>(form, "meDescripcion").Text = "CLIENTE SOLICITA REESTRUCTURACION";
            Campo<SimpleButton>(form, "btnEnviarSolicitud").PerformClick();
            await Esperar(() => p.Mensajes.FirstOrDefault(m => m.StartsWith("LA SOLICITUD HA SIDO ENVIADA")));
        });
        // The second request, a SANEO with amount 6800, is made through the service instead of the
        // screen.
        await Api.CrearSolicitudAsync(new SolicitudPrestamoRequest(denegar, "SANEO", "CLIENTE SOLICITA SANEO", 6800), _ct);
        var solicitudes = await Api.GetSolicitudesAsync(_ct);
        // Maps a loan id to its request id; Single requires exactly one request per loan.
        string Id(string prestamo) => solicitudes.Single(s => s.Idp == prestamo).Id;

        Revisar("gridViewSolicitudes", Id(aprobar), l => l.AprobarSolicitud());
        Revisar("gridViewSolicitudes", Id(denegar), l => l.DenegarSolicitud());

        // Keyed by loan id, with each request's type and state.
        var estados = (await Api.GetSolicitudesAsync(_ct)).Where(s => s.Idp == aprobar || s.Idp == denegar).ToDictionary(s => s.Idp, s => (s.Tipo, s.Estado));
        Assert.Equal(("REESTRUCTURACION", "APROBADA"), estados[aprobar]);
        Assert.Equal(("SANEO", "DENEGADA"), estados[denegar]);
        // The approved request's type is also given by GetSolicitudAprobadaAsync for that loan.
        Assert.Equal("REESTRUCTURACION", await Api.GetSolicitudAprobadaAsync(aprobar, _ct));
    }

    [Fact]
    public async Task Asuncion_aprobada_pasa_los_creditos_al_nuevo_cliente()
    {
        var (_, prestamo) = await PrestamoActivoAsync();
        var (_, segundo) = await PrestamoActivoAsync();
        // The client who is to take over both credits.
        var nuevo = await Clientes.CrearAsync(f.Get<ClientesApiService>(), Clientes.NuevaCedula(), _ct);

        Ejecutar(f.Get<SolicitudesAsuncionNuevo>, async (form, p) =>
        {
            var credito = Campo<SearchLookUpEdit>(form, "sleCodigoPrestamo1");
            await Esperar(() => credito.Properties.DataSource);
            Campo<SearchLookUpEdit>(form, "sleCodigoCliente").EditValue = nuevo;
            credito.EditValue = prestamo;
            // The toggle is turned on before the second credit is set; the check expects both
            // credits to move.
            Campo<ToggleSwitch>(form, "toggleSwitch").IsOn = true;
            Campo<SearchLookUpEdit>(form, "sleCodigoPrestamo2").EditValue = segundo;
            Campo<MemoEdit>(form, "meDescripcion").Text = "EL FIADOR ASUME EL CREDITO";
            Campo<SimpleButton>(form, "btnEnviarSolicitud").PerformClick();
            await Esperar(() => p.Mensajes.FirstOrDefault(m => m.StartsWith("SU SOLICITUD HA SIDO PROCESADA")));
        });
        // The pending assumption is matched to the new client through its request in
        // GaldavoApi.Db, so an older pending one for another client is not picked.
        var asuncion = (await Api.GetAsuncionesAsync(_ct)).First(a => a.Estado == "PENDIENTE" && GaldavoApi.Db.D.Solicitudes.Single(s => s.Id == a.Id).ClienteId == nuevo);
        Revisar("gridViewAsunciones", asuncion.Id, l => l.AprobarAsuncion());

        // Once approved, both loans must name the new client.
        Assert.Equal([nuevo, nuevo], [(await Api.GetAsync(prestamo, _ct))!.ClienteId, (await Api.GetAsync(segundo, _ct))!.ClienteId]);
    }

    [Fact]
    public async Task Garantias_marcadas_se_asignan_al_prestamo()
    {
        var (cliente, prestamo) = await PrestamoActivoAsync();
        // Uses the first guarantee type in the catalogue.
        var tipo = GaldavoApi.Db.Cat("tiposGarantia").First().Id;
        // Gives the client a 30000 motorcycle guarantee that the loan's screen can then list.
        await f.Get<ClientesApiService>().CrearGarantiaAsync(cliente, new GarantiaClienteRequest(Guid.Empty, "MOTOCICLETA", "ROJO", "MT-1", 2020, 30000, null, tipo, false), _ct);

        Ejecutar(Con(f.Get<PrestamosGarantiasAsignacion>, g => g.PrestamoId = prestamo), async (form, p) =>
        {
            var estado = Campo<LabelControl>(form, "lblEstado");
            // The grid control's inner DataGridView is awaited until it has rows; then the first
            // cell of the first row is ticked.
            var tabla = await Esperar(() => Campo<DevExpress.XtraGrid.GridControl>(form, "gridControl").Controls.OfType<DataGridView>().FirstOrDefault() is { RowCount: > 0 } t ? t : null);
            tabla.Rows[0].Cells[0].Value = true;
            Campo<SimpleButton>(form, "btnGuardar").PerformClick();
            // A status label starting with SELECCIÓN GUARDADA marks the save as done.
            await Esperar(() => estado.Text.StartsWith("SELECCIÓN GUARDADA") ? estado : null);
        });

        var garantia = Assert.Single(await Api.GetGarantiasAsync(prestamo, _ct));
        // The single guarantee must be the ticked motorcycle with its value of 30000.
        Assert.Equal(("MOTOCICLETA", true, 30000m), (garantia.Nombre, garantia.Seleccionado, garantia.Valor));
    }

    /// <summary>
    /// The id of the MENSUAL payment term, used both to check the keyboard pick and to set the term
    /// directly.
    /// </summary>
    private static readonly Guid Mensual = Guid.Parse("FE252AF1-6AA0-547F-8778-B5A3B1BB7CE7");

    [Fact]
    public async Task Nuevo_prestamo_calcula_el_plan_y_se_registra()
    {
        var cedula = Clientes.NuevaCedula();
        var cliente = await Clientes.CrearAsync(f.Get<ClientesApiService>(), cedula, _ct);
        // A business for the client is added directly to GaldavoApi.Db with id N plus the cedula;
        // the check below expects the loan to carry that id.
        GaldavoApi.Db.D.Negocios.Add(new GaldavoApi.Negocio { Id = "N" + cedula, SucursalId = 1, ClienteId = cliente, EmpleadoId = "E0004", Nombre = "PULPERÍA " + cedula });
        string? cuota = null;

        Ejecutar(f.Get<PrestamosComercialesNuevo>, async (form, p) =>
        {
            // The client lookup is awaited until it is enabled before a value is set.
            var clientes = await Esperar(() => Campo<SearchLookUpEdit>(form, "selectClienteId") is { Enabled: true } c ? c : null);
            clientes.EditValue = cliente;
            // Waits for the form's private _seleccionadoNegocioId, which becomes non-null after
            // the client is chosen.
            await Esperar(() => Campo<string?>(form, "_seleccionadoNegocioId"));
            Campo<SearchLookUpEdit>(form, "selectGestorId").EditValue = "E0004";
            Campo<SearchLookUpEdit>(form, "selectPromotorId").EditValue = "E0007";
            Campo<SearchLookUpEdit>(form, "selectTipoCredito").EditValue = Guid.Parse("E9994D48-CBFC-5EA1-89FC-CFDA03590D36");
            Campo<MemoEdit>(form, "txtDescripcion").Text = "CAPITAL DE TRABAJO";
            // The payment term is picked from its list with the keyboard, as a user does: MENSUAL is the fifth.
            var terminos = Campo<SearchLookUpEdit>(form, "sleTerminoPagos");
            Teclas(terminos.Controls.OfType<ComboBox>().Single(), Keys.Down, 5);
            // The five Down presses must leave the term's value equal to Mensual.
            await Esperar(() => Equals(terminos.EditValue, Mensual) ? terminos : null);
            Campo<ComboBoxEdit>(form, "cbxPlazo").EditValue = "4";
            Campo<TextEdit>(form, "txtImporte").EditValue = "6000";
            // The shown payment is read before registering and is later compared with the saved
            // MontoCuota formatted as N2, two decimals with group separators.
            cuota = Campo<TextEdit>(form, "txtCuota").Text;
            Campo<SimpleButton>(form, "btnRegistrar").PerformClick();
            await Esperar(() => p.Mensajes.FirstOrDefault(m => m.StartsWith("EL PRESTAMO HA SIDO AGREGADO")));
        });

        // The new cedula makes this the only loan of branch 1 for that client.
        var creado = (await Api.GetListaAsync(1, _ct)).Single(p => p.Cedula == cedula);
        var detalle = await Api.GetAsync(creado.Id, _ct);
        // The payment box must have held text when it was read.
        Assert.False(string.IsNullOrEmpty(cuota));
        // The payment term's lookup gets its display member after its data source: the text picked is the term's name.
        Assert.Equal((6000m, 4, cuota, "RECIBIDA", "N" + cedula, "E0004", "E0007", "MENSUAL"),
            (creado.ImporteCredito, creado.CantidadCuotas, creado.MontoCuota.ToString("N2"), creado.Estado, detalle!.NegocioId, detalle.EmpleadoId, detalle.PromotorId,
             GaldavoApi.Db.BuscarPrestamo(creado.Id)!.Modalidad));
    }

    [Fact]
    public async Task Reestructuracion_cancela_el_credito_y_crea_el_nuevo()
    {
        var (cliente, anterior) = await PrestamoActivoAsync();
        // The loan's balance from the request list is used as the request's amount.
        var saldo = (await Api.GetPrestamosSolicitudAsync(_ct)).Single(p => p.Id == anterior).Saldo;
        await Api.CrearSolicitudAsync(new SolicitudPrestamoRequest(anterior, "REESTRUCTURACION", "CLIENTE NO PUEDE PAGAR", saldo), _ct);
        var solicitud = (await Api.GetSolicitudesAsync(_ct)).Single(s => s.Idp == anterior).Id;
        // The restructuring request is approved through the service before the screen opens; null
        // means success.
        Assert.Null(await Api.RevisarSolicitudAsync(solicitud, new RevisionSolicitudRequest(true), _ct));

        // Stays MinValue unless the screen run reads the date box.
        var primerCuota = DateTime.MinValue;
        Ejecutar(Con(f.Get<Reestructuracion>, r => r.PrestamoId = anterior), async (form, p) =>
        {
            // The client's name being filled is taken as the loan having loaded.
            await Esperar(() => Campo<TextEdit>(form, "txtNombre").Text is { Length: > 0 } t ? t : null);
            Campo<SearchLookUpEdit>(form, "sleTerminoPagos").EditValue = Mensual;
            Campo<ComboBoxEdit>(form, "cbxPlazo").EditValue = "6";
            // MENSUAL puts the first payment past the picker's 15 days; the box shows the date that is sent.
            primerCuota = Campo<DateEdit>(form, "dtpFechaPrimerCuota").Controls.OfType<DateTimePicker>().Single().Value.Date;
            Campo<MemoEdit>(form, "meDescripcion").Text = "REESTRUCTURACIÓN";
            Campo<SimpleButton>(form, "btnRegistrar").PerformClick();
            await Esperar(() => p.Mensajes.FirstOrDefault(m => m.StartsWith("EL PRESTAMO HA SIDO REESTRUCTURADO")));
        });

        // Branch 1's loans are narrowed to this client through GaldavoApi.Db, which gives each
        // loan's ClienteId.
        var lista = (await Api.GetListaAsync(1, _ct)).Where(p => GaldavoApi.Db.BuscarPrestamo(p.Id)!.ClienteId == cliente).ToList();
        // The old loan must end CANCELADO.
        Assert.Equal("CANCELADO", lista.Single(p => p.Id == anterior).Estado);
        var nuevo = lista.Single(p => p.Id != anterior);
        // The new loan must be a REESTRUCTURACION, ACTIVO, with 6 payments and the first-payment
        // date the screen showed.
        Assert.Equal(("REESTRUCTURACION", "ACTIVO", 6, primerCuota), (nuevo.Tipo, nuevo.Estado, nuevo.CantidadCuotas, GaldavoApi.Db.BuscarPrestamo(nuevo.Id)!.FechaPrimerCuota.Date));
    }

    /// <summary>A new client's loan as registered (RECIBIDA), with its client's identification.</summary>
    private async Task<(string Cedula, string Prestamo)> PrestamoRecibidoAsync()
    {
        // Starts from an active loan, sets it back to RECIBIDA in GaldavoApi.Db, and returns the
        // client's identification for searches.
        var (cliente, id) = await PrestamoActivoAsync();
        GaldavoApi.Db.BuscarPrestamo(id)!.Estado = "RECIBIDA";
        return (GaldavoApi.Db.BuscarCliente(cliente)!.Identificacion, id);
    }

    [Fact]
    public async Task Modificar_prestamo_recalcula_y_guarda_los_terminos()
    {
        var (_, id) = await PrestamoRecibidoAsync();

        Ejecutar(Con(f.Get<PrestamosComercialesModificar>, m => m.PrestamoId = id), async (form, p) =>
        {
            // The update button is awaited until enabled before the fields are changed.
            await Esperar(() => Campo<SimpleButton>(form, "btnActualizar") is { Enabled: true } b ? b : null);
            Campo<TextEdit>(form, "txtImporte").EditValue = "8000";
            Campo<TextEdit>(form, "txtPlazo").EditValue = "5";
            Campo<SearchLookUpEdit>(form, "sleTerminoPagos").EditValue = Mensual;
            Campo<DateEdit>(form, "dtpFechaDesembolso").DateTime = DateTime.Today;
            // The first payment is set 30 days after a disbursement dated today.
            Campo<DateEdit>(form, "dtpFechaPrimerCuota").DateTime = DateTime.Today.AddDays(30);
            Campo<SimpleButton>(form, "btnActualizar").PerformClick();
            await Esperar(() => p.Mensajes.FirstOrDefault(m => m.StartsWith("EL PRÉSTAMO HA SIDO MODIFICADO")));
        });

        var prestamo = await Api.GetAsync(id, _ct);
        // With MENSUAL, a term of 5 also gives 5 payments, and the loan stays RECIBIDA.
        Assert.Equal((8000m, 5, 5, Mensual, "RECIBIDA"), (prestamo!.ImporteCredito, prestamo.Plazo, prestamo.CantidadCuotas, prestamo.TerminoPagoId, prestamo.Estado));

        // An ACTIVO loan is open to admins alone: the list stops an auditor (cargo 9) before the dialog.
        var (_, activo) = await PrestamoActivoAsync();
        // The cargo change lasts for this test only, since InitializeAsync sets cargo 5 again for
        // the next one.
        Properties.Settings.Default.UsuarioCargoId = 9;
        // Ejecutar returns the object whose Mensajes holds what the screen showed, which is
        // checked after the run.
        var lista = Ejecutar(f.Get<PrestamosComercialesLista>, async (form, _) =>
        {
            var vista = Campo<GridView>(form, "gridView");
            await Esperar(() => vista.LocateByValue("Id", activo) >= 0 ? vista : null);
            vista.FocusedRowHandle = vista.LocateByValue("Id", activo);
            await form.AbrirModificar();
        });
        // The list must refuse with this message instead of opening the edit dialog.
        Assert.Contains("EL CREDITO SE ENCUENTRA ACTIVO NO SE PUEDE MODIFICAR", lista.Mensajes);
    }

    [Fact]
    public async Task Historial_busca_por_cedula_y_admin_elimina_desde_la_lista()
    {
        var (cedula, id) = await PrestamoRecibidoAsync();

        // Holds the Id of the single row the search finds.
        object? encontrado = null;
        Ejecutar(f.Get<PrestamosComercialesHistorial>, async (form, _) =>
        {
            Campo<TextEdit>(form, "txtBuscar").Text = cedula;
            Campo<SimpleButton>(form, "btnBuscar").PerformClick();
            var vista = Campo<GridView>(form, "gridView");
            // Waits until exactly one row shows and then returns its Id; no rows or several rows
            // keep it waiting.
            encontrado = await Esperar(() => vista.DataRowCount == 1 ? vista.GetRowCellValue(0, "Id") : null);
        });
        Assert.Equal(id, encontrado);

        Ejecutar(f.Get<PrestamosComercialesLista>, async (lista, _) =>
        {
            var vista = Campo<GridView>(lista, "gridView");
            await Esperar(() => vista.LocateByValue("Id", id) >= 0 ? vista : null);
            vista.FocusedRowHandle = vista.LocateByValue("Id", id);
            // Runs with cargo 5, as set by InitializeAsync for this test.
            await lista.AbrirEliminar();
            // Deletion counts as done once the grid has rows again without this loan, so a grid
            // that is empty while reloading is not taken as the result.
            await Esperar(() => vista.DataRowCount > 0 && vista.LocateByValue("Id", id) < 0 ? vista : null);
        });
        // The deleted loan must be gone from the service.
        Assert.Null(await Api.GetAsync(id, _ct));
    }
}
