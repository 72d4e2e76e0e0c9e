// Stand-in for the Galdavo backend, Proyecciones API: api/proyecciones (disbursement projections, their
// captured details, boosted requests, assignment to disbursers, deliveries, sending, closing and reports).
using static GaldavoApi.Db;

namespace GaldavoApi;

public static class Proyecciones
{
    public sealed record CrearRequest(int SucursalId, DateOnly FechaProyeccion);
    public sealed record ClienteProvisional(int SucursalId, string? Identificacion, string? PrimerNombre, string? PrimerApellido, string? SegundoNombre,
        string? SegundoApellido, Guid TipoIdentificacionId, Guid GeneroId, Guid EstadoCivilId);
    public sealed record DetalleRequest(string? ClienteId, ClienteProvisional? ClienteProvisional, string? NegocioId, string? EmpleadoId, string? GestorId,
        string? PromotorId, decimal Monto, decimal DeduccionMonto, string? DeduccionId, int Plazo, Guid TerminoPagoId, Guid ModalidadId);
    public sealed record MontoRequest(decimal Monto);
    public sealed record Asignacion(int Id, bool Impulsado, Guid EstadoOriginal, string? DesembolsadorOriginal, string? DesembolsadorId);
    public sealed record Entrega(int Id, bool Impulsado, Guid EstadoOriginal, string? DesembolsadorOriginal, Guid? MotivoOriginal, Guid EstadoId, Guid? MotivoId);

    private static Guid Estado(string nombre) => Cat("estadosDetalle").First(e => e.Nombre == nombre).Id;
    private static string NombreEstado(DetalleProyeccion d) => NombreCat("estadosDetalle", d.EstadoId);
    private static Proyeccion? Buscar(string id) => D.Proyecciones.FirstOrDefault(p => p.Id == id);
    private static IEnumerable<DetalleProyeccion> Capturados(Proyeccion p) => D.Detalles.Where(d => d.ProyeccionId == p.Id && !d.Impulsado);
    private static string Colocacion(DetalleProyeccion d) => NombreCat("colocaciones", d.ColocacionTipoId);

    /// <summary>Boosted loans placed for the projection's date join its deliveries while it is open.</summary>
    private static List<DetalleProyeccion> Desembolsos(Proyeccion p)
    {
        var enDetalle = D.Detalles.Select(d => d.PrestamoId).ToHashSet();
        foreach (var prestamo in D.Prestamos.Where(x => !p.Finalizado && x.Impulsado && x.SucursalId == p.SucursalId && Dia(x.FechaDesembolso) == p.FechaProyeccion && !enDetalle.Contains(x.Id)).ToList())
            D.Detalles.Add(new DetalleProyeccion
            {
                Id = D.Detalles.Select(d => d.Id).DefaultIfEmpty(0).Max() + 1, ProyeccionId = p.Id, Impulsado = true, EmpleadoId = prestamo.PromotorId, ClienteId = prestamo.ClienteId,
                PrestamoId = prestamo.Id, Monto = prestamo.ImporteCredito, Fecha = prestamo.Fecha, EstadoId = Estado("EN ESTUDIO"), ModalidadId = prestamo.ModalidadId,
                ColocacionTipoId = Cat("colocaciones").FirstOrDefault(c => c.Nombre == prestamo.Tipo)?.Id ?? Cat("colocaciones")[0].Id
            });
        return D.Detalles.Where(d => d.ProyeccionId == p.Id).OrderBy(d => d.Impulsado).ThenBy(d => d.Id).ToList();
    }

    private static decimal Total(DetalleProyeccion d) => d.Monto - d.DeduccionMonto - d.ReestructuracionMonto;

    private static object Respuesta(Proyeccion p)
    {
        var detalles = Capturados(p).ToList();
        decimal Suma(string tipo) => detalles.Where(d => Colocacion(d) == tipo).Sum(d => d.Monto);
        int Cuenta(string tipo) => detalles.Count(d => Colocacion(d) == tipo);
        return new
        {
            p.Id, p.SucursalId, p.Fecha, p.FechaProyeccion, Subtotal = detalles.Sum(d => d.Monto), Total = detalles.Sum(Total), p.Enviado, p.Finalizado,
            Estado = p.Finalizado ? "FINALIZADO" : p.Enviado ? "ENVIADO" : "PENDIENTE", CantidadDetalles = detalles.Count, TotalDeducciones = detalles.Sum(d => d.DeduccionMonto),
            Desembolsos = detalles.Count(d => NombreEstado(d) == "ENTREGADO"), TotalColocaciones = detalles.Sum(d => d.Monto),
            CantidadNuevos = Cuenta("NUEVO"), CantidadReprestamos = Cuenta("REPRESTAMO"), CantidadReactivaciones = Cuenta("REACTIVACION"), CantidadReestructuraciones = Cuenta("REESTRUCTURACION"),
            TotalNuevos = Suma("NUEVO"), TotalReprestamos = Suma("REPRESTAMO"), TotalReactivaciones = Suma("REACTIVACION"), TotalReestructuraciones = Suma("REESTRUCTURACION")
        };
    }

    private static object Detalle(DetalleProyeccion d)
    {
        var p = Buscar(d.ProyeccionId)!;
        var c = BuscarCliente(d.ClienteId);
        var modalidad = Cat("modalidades").FirstOrDefault(m => m.Id == d.ModalidadId);
        return new
        {
            d.Id, d.ProyeccionId, d.EmpleadoId, d.DesembolsadorId, d.ClienteId, d.PrestamoId, ClienteNombre = c?.Nombre ?? "", Identificacion = c?.Identificacion ?? "",
            d.Monto, d.DeduccionMonto, d.ReestructuracionMonto, Total = Total(d), d.Fecha, ProyeccionFecha = p.FechaProyeccion, Estado = NombreEstado(d), d.EstadoId,
            DesembolsadorNombre = NombreEmpleado(d.DesembolsadorId), d.ColocacionTipoId, DeduccionId = d.DeduccionId ?? "", ReestructuracionId = d.ReestructuracionId ?? "",
            DenegadoMotivoId = d.MotivoId, TipoModalidadId = d.ModalidadId, TipoCreditoId = modalidad?.TipoCreditoId, TipoAgrupacionId = modalidad?.TipoAgrupacionId,
            ColocacionTipoNombre = Colocacion(d)
        };
    }

    private static object Sucursal(int id)
    {
        var s = BuscarSucursal(id) ?? new Sucursal { Id = id };
        return new { s.Id, s.Nombre, s.RazonSocial, s.Ruc, s.Eslogan, s.Telefono, s.Correo, s.Direccion };
    }

    /// <summary>Changes a captured or boosted row's state and carries it to its loan (and to the loan it deducts).</summary>
    private static void CambiarEstado(DetalleProyeccion d, Guid estadoId, Guid? motivoId, string empleadoId)
    {
        var prestamo = BuscarPrestamo(d.PrestamoId);
        var nombre = NombreCat("estadosDetalle", estadoId);
        (d.EstadoId, d.MotivoId) = (estadoId, nombre == "DENEGADO" ? motivoId : null);
        if (d.AbonoDeduccionId is { } abonoId && nombre != "ENTREGADO")
        {
            D.Abonos.RemoveAll(a => a.Id == abonoId);
            d.AbonoDeduccionId = null;
            if (BuscarPrestamo(d.DeduccionId) is { } anterior) ActualizarEstado(anterior);
        }
        if (prestamo is null) return;
        prestamo.Estado = nombre switch { "ENTREGADO" => "ACTIVO", "DENEGADO" => "DENEGADO", "POSPUESTO" => "POSPUESTO", _ => "RECIBIDA" };
        // The new loan's cash pays off the loan it deducts, up to that loan's balance.
        if (nombre == "ENTREGADO" && d.AbonoDeduccionId is null && d.DeduccionMonto > 0 && BuscarPrestamo(d.DeduccionId) is { Estado: "ACTIVO" } deducido)
        {
            var abono = new Abono
            {
                Id = NuevoId("A", D.Abonos.Select(x => x.Id)), PrestamoId = deducido.Id, EmpleadoId = empleadoId, Fecha = Ahora(),
                Monto = Math.Min(d.DeduccionMonto, Saldo(deducido)), Metodo = "DEDUCCION", Referencia = prestamo.Id, SucursalId = deducido.SucursalId
            };
            D.Abonos.Add(abono);
            d.AbonoDeduccionId = abono.Id;
            ActualizarEstado(deducido);
        }
    }

    public static void Map(WebApplication app)
    {
        var g = app.MapGroup("api/proyecciones");

        g.MapGet("", (int sucursalId) => D.Proyecciones.Where(p => p.SucursalId == sucursalId).OrderByDescending(p => p.FechaProyeccion).Select(Respuesta));

        g.MapPost("", (CrearRequest r, HttpContext ctx) =>
        {
            var sucursal = r.SucursalId == 0 ? ctx.Ses().SucursalId : r.SucursalId;
            if (BuscarSucursal(sucursal) is null) return Falla("LA SUCURSAL NO EXISTE.");
            if (r.FechaProyeccion.DayOfWeek == DayOfWeek.Sunday) return Falla("NO SE PUEDE CREAR UNA PROYECCION LOS DIAS DOMINGOS");
            if (r.FechaProyeccion < Hoy()) return Falla("LA FECHA DE LA PROYECCIÓN NO PUEDE SER ANTERIOR A HOY.");
            if (D.Proyecciones.Any(p => p.SucursalId == sucursal && p.FechaProyeccion == r.FechaProyeccion))
                return Falla("YA EXISTE UNA PROYECCIÓN PARA ESA FECHA EN LA SUCURSAL.", 409);
            var p = new Proyeccion
            {
                Id = NuevoId("PR", D.Proyecciones.Select(x => x.Id), 5), SucursalId = sucursal, EmpleadoId = ctx.Ses().Empleado().Id, Fecha = Ahora(), FechaProyeccion = r.FechaProyeccion
            };
            D.Proyecciones.Add(p);
            return Results.Text(p.Id);
        });

        g.MapGet("desembolsadores", (HttpContext ctx) => D.Empleados.Where(e => e.SucursalId == ctx.Ses().SucursalId && e.Estado == "ACTIVO" && e.CargoId is 3 or 4)
            .OrderBy(e => e.Nombre).Select(e => new { e.Id, Value = e.Nombre, RoleId = e.CargoId }));

        g.MapGet("motivos-rechazo", () => Cat("motivosRechazo").Select(m => new { m.Id, Value = m.Nombre, GroupValue = m.Grupo ?? "" }));

        g.MapGet("registro/impreso-por", (HttpContext ctx) =>
        {
            var e = ctx.Ses().Empleado();
            return new { e.Nombre, e.Cedula, Cargo = D.Cargos.FirstOrDefault(c => c.Id == e.CargoId)?.Nombre ?? "" };
        });

        g.MapGet("registro/catalogos", (HttpContext ctx) =>
        {
            object Lista(string catalogo, bool conDias = false) => Cat(catalogo).Where(x => !conDias || x.Dias > 0).OrderBy(x => conDias ? x.Dias : 0)
                .Select(x => new { x.Id, Value = x.Nombre, Mask = x.Mask == "" ? null : x.Mask, Days = x.Dias, x.Code });
            return new
            {
                Identificaciones = Lista("identificaciones"), Frecuencias = Lista("terminosPago", true), Generos = Lista("generos"), EstadosCiviles = Lista("estadosCiviles"),
                Empleados = D.Empleados.Where(e => e.SucursalId == ctx.Ses().SucursalId && e.Estado == "ACTIVO").OrderBy(e => e.Nombre).Select(e => new { e.Id, Value = e.Nombre, RoleId = e.CargoId }),
                Modalidades = Cat("modalidades").Select(m => new { m.Id, Name = m.Nombre, m.Descripcion, IsActive = true, CreditTypeId = m.TipoCreditoId, GroupingTypeId = m.TipoAgrupacionId })
            };
        });

        g.MapGet("registro/cliente", (string identificacion) =>
        {
            if (D.Clientes.FirstOrDefault(c => string.Equals(c.Identificacion, identificacion, StringComparison.OrdinalIgnoreCase)) is not { } c) return Results.NotFound();
            var activo = D.Prestamos.FirstOrDefault(p => p.ClienteId == c.Id && p.Estado == "ACTIVO");
            return Results.Ok(new
            {
                c.Id, BusinessId = D.Negocios.FirstOrDefault(n => n.ClienteId == c.Id)?.Id, FirstName = c.PrimerNombre, SecondName = c.SegundoNombre, LastName = c.PrimerApellido,
                SecondLastName = c.SegundoApellido, GenreId = c.GeneroId, CivilStatusId = c.EstadoCivilId, LastCancellationDate = UltimaCancelacion(c),
                HasCancelledLoans = D.Prestamos.Any(p => p.ClienteId == c.Id && p.Estado == "CANCELADO"), IdentificacionVencimiento = c.IdentificacionFechaVencimiento,
                Loan = activo is null ? null : new { activo.Id, activo.Tipo, SobreSaldo = false, Balance = Saldo(activo), PaymentAmount = activo.MontoCuota, DailyTax = 0m, activo.FechaVencimiento }
            });
        });

        g.MapGet("registro/padron", (string identificacion) =>
            D.Personas.FirstOrDefault(x => string.Equals(x.Identification, identificacion, StringComparison.OrdinalIgnoreCase)) is { } x ? Results.Ok(x) : Results.NotFound());

        // Similar numbers: same length and at most two characters apart.
        g.MapGet("registro/similares", (string identificacion) =>
        {
            bool Parecida(string? otra) => otra is not null && otra.Length == identificacion.Length
                && otra.Zip(identificacion).Count(x => char.ToUpperInvariant(x.First) != char.ToUpperInvariant(x.Second)) <= 2;
            return new
            {
                Clientes = D.Clientes.Where(c => Parecida(c.Identificacion)).Select(c => new { Identification = c.Identificacion, Name = c.Nombre, Branch = BuscarSucursal(c.SucursalId)?.Nombre ?? "" }),
                Personas = D.Personas.Where(x => Parecida(x.Identification))
            };
        });

        g.MapGet("reportes/sucursal", (HttpContext ctx) => Sucursal(ctx.Ses().SucursalId));

        g.MapGet("reportes/denegados", (DateOnly fechaInicio, DateOnly fechaFin, HttpContext ctx) =>
            D.Proyecciones.Where(p => p.SucursalId == ctx.Ses().SucursalId && p.FechaProyeccion >= fechaInicio && p.FechaProyeccion <= fechaFin)
                .SelectMany(p => D.Detalles.Where(d => d.ProyeccionId == p.Id && NombreEstado(d) == "DENEGADO").Select(d => new
                {
                    ProyeccionId = p.Id, ProyeccionFecha = p.FechaProyeccion, ClienteNombre = BuscarCliente(d.ClienteId)?.Nombre ?? "",
                    Identificacion = BuscarCliente(d.ClienteId)?.Identificacion ?? "", d.Monto, Motivo = NombreCat("motivosRechazo", d.MotivoId),
                    DesembolsadorNombre = NombreEmpleado(d.DesembolsadorId)
                })));

        g.MapGet("{id}", (string id) => Buscar(id) is { } p ? Results.Ok(Respuesta(p)) : Results.NotFound());

        g.MapDelete("{id}", (string id) =>
        {
            if (Buscar(id) is not { } p) return Results.NotFound();
            if (p.Finalizado) return Falla("NO SE PUEDE ELIMINAR UNA PROYECCIÓN FINALIZADA.", 409);
            if (D.Detalles.Any(d => d.ProyeccionId == id && NombreEstado(d) == "ENTREGADO")) return Falla("LA PROYECCIÓN TIENE DESEMBOLSOS ENTREGADOS.", 409);
            foreach (var d in D.Detalles.Where(d => d.ProyeccionId == id && !d.Impulsado))
                D.Prestamos.RemoveAll(x => x.Id == d.PrestamoId && x.Estado == "RECIBIDA" && D.Abonos.All(a => a.PrestamoId != x.Id));
            D.Detalles.RemoveAll(d => d.ProyeccionId == id);
            D.Proyecciones.Remove(p);
            return Results.NoContent();
        });

        g.MapGet("{id}/detalles", (string id) => Buscar(id) is { } p ? Results.Ok(Capturados(p).Select(Detalle)) : Results.NotFound());

        g.MapGet("{id}/detalles/{detalleId:int}", (string id, int detalleId) =>
            D.Detalles.FirstOrDefault(d => d.ProyeccionId == id && d.Id == detalleId && !d.Impulsado) is { } d ? Results.Ok(Detalle(d)) : Results.NotFound());

        g.MapPost("{id}/detalles", (string id, DetalleRequest r, HttpContext ctx) =>
        {
            if (Buscar(id) is not { } p) return Results.NotFound();
            var s = ctx.Ses();
            if ((p.Enviado || p.Finalizado) && s.Empleado().CargoId != 5) return Falla("NO SE PUEDE REGISTRAR EN ESTA PROYECCIÓN PORQUE YA FUE ENVIADA", 409);
            if (r.Monto <= 0 || r.Plazo <= 0) return Falla("EL IMPORTE Y EL PLAZO DEBEN SER MAYORES QUE CERO.");
            if (Cat("terminosPago").FirstOrDefault(t => t.Id == r.TerminoPagoId) is not { } termino) return Falla("LA FRECUENCIA DE PAGO NO EXISTE.");
            if (Cat("modalidades").FirstOrDefault(m => m.Id == r.ModalidadId) is not { } modalidad) return Falla("EL TIPO DE CRÉDITO NO EXISTE.");

            var cliente = BuscarCliente(r.ClienteId);
            if (cliente is null && r.ClienteProvisional is { } nuevo)
            {
                if (string.IsNullOrWhiteSpace(nuevo.Identificacion) || string.IsNullOrWhiteSpace(nuevo.PrimerNombre) || string.IsNullOrWhiteSpace(nuevo.PrimerApellido))
                    return Falla("LA IDENTIFICACIÓN, EL PRIMER NOMBRE Y EL PRIMER APELLIDO SON REQUERIDOS.");
                cliente = D.Clientes.FirstOrDefault(c => string.Equals(c.Identificacion, nuevo.Identificacion, StringComparison.OrdinalIgnoreCase));
                if (cliente is null)
                {
                    cliente = new Cliente
                    {
                        Id = NuevoId("C", D.Clientes.Select(x => x.Id)), Fecha = Ahora(), Identificacion = nuevo.Identificacion.Trim().ToUpperInvariant(), PrimerNombre = nuevo.PrimerNombre.Trim(),
                        SegundoNombre = nuevo.SegundoNombre, PrimerApellido = nuevo.PrimerApellido.Trim(), SegundoApellido = nuevo.SegundoApellido, TipoIdentificacionId = nuevo.TipoIdentificacionId,
                        GeneroId = nuevo.GeneroId, EstadoCivilId = nuevo.EstadoCivilId, SucursalId = nuevo.SucursalId == 0 ? p.SucursalId : nuevo.SucursalId, Tipo = "PROSPECTO"
                    };
                    cliente.Nombre = string.Join(' ', new[] { cliente.PrimerNombre, cliente.SegundoNombre, cliente.PrimerApellido, cliente.SegundoApellido }.Where(x => !string.IsNullOrWhiteSpace(x)));
                    D.Clientes.Add(cliente);
                }
            }
            if (cliente is null) return Falla("EL CLIENTE NO EXISTE.");
            if (Capturados(p).FirstOrDefault(d => d.ClienteId == cliente.Id) is { } existente)
                return Results.Ok(new { existente.Id, ClienteId = cliente.Id, existente.PrestamoId, Creado = false });

            var deducido = BuscarPrestamo(r.DeduccionId);
            if (r.DeduccionId is not null && deducido is not { Estado: "ACTIVO" } || deducido is not null && deducido.ClienteId != cliente.Id)
                return Falla("EL PRÉSTAMO A DEDUCIR NO ESTÁ ACTIVO O NO ES DEL CLIENTE.", 409);
            if (r.DeduccionMonto < 0 || r.DeduccionMonto > r.Monto) return Falla("LA DEDUCCIÓN NO PUEDE SUPERAR EL IMPORTE.");
            var ultima = UltimaCancelacion(cliente);
            var tipo = deducido is not null ? "REPRESTAMO"
                : ultima is null ? "NUEVO"
                : (p.FechaProyeccion.ToDateTime(TimeOnly.MinValue) - ultima.Value.Date).Days <= 15 ? "REPRESTAMO" : "REACTIVACION";

            var desembolso = new DateTimeOffset(p.FechaProyeccion.ToDateTime(TimeOnly.MinValue), TimeSpan.FromHours(-6));
            var plan = Calcular(r.Monto, r.Plazo, termino.Dias, D.TasaInteres, D.GastoAdministrativo, desembolso.AddDays(termino.Dias > 0 ? termino.Dias : 30));
            var prestamo = new Prestamo
            {
                ClienteId = cliente.Id, NegocioId = r.NegocioId ?? "", EmpleadoId = BuscarEmpleado(r.GestorId)?.Id ?? s.Empleado().Id, PromotorId = BuscarEmpleado(r.PromotorId)?.Id ?? s.Empleado().Id,
                RelacionadoId = deducido?.Id, Tipo = tipo, Modalidad = termino.Nombre.ToUpperInvariant(), ModalidadId = modalidad.Id, LoanTypeId = modalidad.TipoCreditoId,
                TipoAgroupacionId = modalidad.TipoAgrupacionId ?? Guid.Empty, ImporteCredito = r.Monto, Interes = (int)D.TasaInteres, PorcentajeOtrosCargos = D.GastoAdministrativo,
                Plazo = r.Plazo, PlazoMensual = r.Plazo, CantidadCuotas = plan.Cuotas, MontoCuota = plan.MontoCuota, Total = plan.Total, OtrosCargos = plan.OtrosCargos,
                FechaDesembolso = desembolso, FechaPrimerCuota = desembolso.AddDays(termino.Dias > 0 ? termino.Dias : 30), FechaVencimiento = plan.Vencimiento,
                TerminoPagoId = termino.Id, SucursalId = p.SucursalId
            };
            if (Prestamos.Agregar(prestamo) is { } error) return Falla(error, 409);
            var detalle = new DetalleProyeccion
            {
                Id = D.Detalles.Select(d => d.Id).DefaultIfEmpty(0).Max() + 1, ProyeccionId = p.Id, EmpleadoId = BuscarEmpleado(r.EmpleadoId)?.Id ?? s.Empleado().Id,
                ClienteId = cliente.Id, PrestamoId = prestamo.Id, Monto = r.Monto, DeduccionMonto = deducido is null ? 0 : r.DeduccionMonto, DeduccionId = deducido?.Id,
                Fecha = Ahora(), EstadoId = Estado("EN ESTUDIO"), ModalidadId = modalidad.Id, ColocacionTipoId = Cat("colocaciones").First(c => c.Nombre == tipo).Id
            };
            D.Detalles.Add(detalle);
            return Results.Ok(new { detalle.Id, ClienteId = cliente.Id, detalle.PrestamoId, Creado = true });
        });

        g.MapDelete("{id}/detalles/{detalle:int}", (string id, int detalle) =>
        {
            if (Buscar(id) is not { } p || D.Detalles.FirstOrDefault(d => d.ProyeccionId == id && d.Id == detalle && !d.Impulsado) is not { } d) return Results.NotFound();
            if (p.Finalizado) return Falla("LA PROYECCIÓN YA FUE FINALIZADA.", 409);
            if (NombreEstado(d) == "ENTREGADO") return Falla("NO SE PUEDE ELIMINAR UN DESEMBOLSO ENTREGADO.", 409);
            D.Detalles.Remove(d);
            D.Prestamos.RemoveAll(x => x.Id == d.PrestamoId && x.Estado is "RECIBIDA" or "DENEGADO" or "POSPUESTO" && D.Abonos.All(a => a.PrestamoId != x.Id));
            return Results.NoContent();
        });

        g.MapGet("{id}/estadisticas-colocacion", (string id) => Buscar(id) is not { } p ? Results.NotFound()
            : Results.Ok(Capturados(p).GroupBy(Colocacion).Select(x => new { Id = x.Key, Count = x.Count(), Total = x.Sum(d => d.Monto) })));

        // Deductions follow the deducted loan's current balance until the row is delivered.
        g.MapPost("{id}/recalcular-deducciones", (string id) =>
        {
            if (Buscar(id) is not { } p) return Results.NotFound();
            if (p.Finalizado) return Falla("NO SE PUEDEN RECALCULAR DEDUCCIONES DE UNA PROYECCION FINALIZADA", 409);
            var revisadas = Capturados(p).Where(d => d.DeduccionId is not null && NombreEstado(d) != "ENTREGADO").ToList();
            var corregidas = 0;
            foreach (var d in revisadas)
            {
                var saldo = BuscarPrestamo(d.DeduccionId) is { } x ? Math.Min(Saldo(x), d.Monto) : 0m;
                if (saldo == d.DeduccionMonto) continue;
                d.DeduccionMonto = saldo;
                corregidas++;
            }
            return Results.Ok(new { Revisadas = revisadas.Count, Corregidas = corregidas, Subtotal = Capturados(p).Sum(d => d.Monto), Total = Capturados(p).Sum(Total) });
        });

        g.MapGet("{id}/impulsados/solicitud", (string id) =>
            Buscar(id) is { SolicitudImpulsadoId: not null } p ? Results.Ok(new { Id = p.SolicitudImpulsadoId, Monto = p.MontoImpulsado ?? 0 }) : Results.NotFound());

        g.MapPost("{id}/impulsados/solicitud", (string id) =>
        {
            if (Buscar(id) is not { } p) return Results.NotFound();
            if (p.SolicitudImpulsadoId is null)
            {
                if (p.Finalizado) return Falla("LA PROYECCIÓN YA FUE FINALIZADA.", 409);
                (p.SolicitudImpulsadoId, p.MontoImpulsado) = ($"{p.Id}-I", 0m);
            }
            return Results.Ok(new { Id = p.SolicitudImpulsadoId, Monto = p.MontoImpulsado ?? 0 });
        });

        g.MapPut("{id}/impulsados/solicitud/{solicitudId}", (string id, string solicitudId, MontoRequest r) =>
        {
            if (Buscar(id) is not { } p || p.SolicitudImpulsadoId != solicitudId) return Results.NotFound();
            if (p.Finalizado) return Falla("LA PROYECCIÓN YA FUE FINALIZADA.", 409);
            if (r.Monto <= 0) return Falla("INGRESE UN MONTO MAYOR QUE CERO.");
            p.MontoImpulsado = r.Monto;
            return Results.NoContent();
        });

        g.MapGet("{id}/desembolsos", (string id) => Buscar(id) is not { } p ? Results.NotFound() : Results.Ok(Desembolsos(p).Select(d =>
        {
            var c = BuscarCliente(d.ClienteId);
            var motivo = Cat("motivosRechazo").FirstOrDefault(m => m.Id == d.MotivoId);
            return new
            {
                d.Id, d.Impulsado, Identificacion = c?.Identificacion ?? "", ClienteNombre = c?.Nombre ?? "", ColocacionTipo = Colocacion(d), d.Monto, d.DeduccionMonto,
                Total = Total(d), d.EstadoId, Estado = NombreEstado(d), d.DesembolsadorId, Desembolsador = NombreEmpleado(d.DesembolsadorId), d.MotivoId,
                Categoria = motivo?.Grupo ?? "", Motivo = motivo?.Nombre ?? ""
            };
        })));

        g.MapGet("{id}/estado-operativo", (string id) => Buscar(id) is not { } p ? Results.NotFound() : Results.Ok(new
        {
            p.Enviado, p.Finalizado, Pendiente = Desembolsos(p).Any(d => NombreEstado(d) == "EN ESTUDIO"), CorreoPendiente = false
        }));

        g.MapPut("{id}/asignaciones", (string id, List<Asignacion> cambios) =>
        {
            if (Buscar(id) is not { } p) return Results.NotFound();
            if (p.Finalizado) return Falla("LA PROYECCIÓN YA FUE FINALIZADA.", 409);
            var filas = Desembolsos(p);
            var pares = cambios.Select(c => (Cambio: c, Fila: filas.FirstOrDefault(d => d.Id == c.Id && d.Impulsado == c.Impulsado))).ToList();
            if (pares.Any(x => x.Fila is null || x.Fila.EstadoId != x.Cambio.EstadoOriginal || x.Fila.DesembolsadorId != NoVacio(x.Cambio.DesembolsadorOriginal)))
                return Falla("LOS DESEMBOLSOS FUERON MODIFICADOS POR OTRO USUARIO. SE RECARGARÁN LOS DATOS.", 409);
            if (pares.Any(x => x.Cambio.DesembolsadorId is { } e && BuscarEmpleado(e) is null)) return Falla("EL DESEMBOLSADOR NO EXISTE.");
            if (pares.Any(x => NombreEstado(x.Fila!) == "ENTREGADO" && NoVacio(x.Cambio.DesembolsadorId) != x.Fila!.DesembolsadorId))
                return Falla("NO SE PUEDE CAMBIAR EL DESEMBOLSADOR DE UN DESEMBOLSO ENTREGADO.", 409);
            foreach (var (cambio, fila) in pares) fila!.DesembolsadorId = NoVacio(cambio.DesembolsadorId);
            return Results.NoContent();
        });

        g.MapPut("{id}/entregas", (string id, List<Entrega> cambios, HttpContext ctx) =>
        {
            if (Buscar(id) is not { } p) return Results.NotFound();
            if (p.Finalizado) return Falla("LA PROYECCIÓN YA FUE FINALIZADA.", 409);
            var filas = Desembolsos(p);
            var pares = cambios.Select(c => (Cambio: c, Fila: filas.FirstOrDefault(d => d.Id == c.Id && d.Impulsado == c.Impulsado))).ToList();
            if (pares.Any(x => x.Fila is null || x.Fila.EstadoId != x.Cambio.EstadoOriginal || x.Fila.DesembolsadorId != NoVacio(x.Cambio.DesembolsadorOriginal) || x.Fila.MotivoId != x.Cambio.MotivoOriginal))
                return Falla("LOS DESEMBOLSOS FUERON MODIFICADOS POR OTRO USUARIO. SE RECARGARÁN LOS DATOS.", 409);
            foreach (var (cambio, fila) in pares)
            {
                var estado = NombreCat("estadosDetalle", cambio.EstadoId);
                if (estado == "") return Falla("EL ESTADO DE ENTREGA NO EXISTE.");
                if (estado == "DENEGADO" && Cat("motivosRechazo").All(m => m.Id != cambio.MotivoId)) return Falla("SELECCIONE EL MOTIVO DE LOS DESEMBOLSOS DENEGADOS.");
                if (estado == "ENTREGADO" && fila!.DesembolsadorId is null) return Falla("ASIGNE EL DESEMBOLSADOR ANTES DE ENTREGAR.", 409);
                if (cambio.EstadoId != fila!.EstadoId && D.Abonos.Any(a => a.PrestamoId == fila.PrestamoId && a.Metodo != "DEDUCCION"))
                    return Falla("EL PRÉSTAMO YA TIENE ABONOS; NO SE PUEDE CAMBIAR SU ENTREGA.", 409);
            }
            foreach (var (cambio, fila) in pares.Where(x => x.Cambio.EstadoId != x.Fila!.EstadoId || x.Cambio.MotivoId != x.Fila.MotivoId))
                CambiarEstado(fila!, cambio.EstadoId, cambio.MotivoId, ctx.Ses().Empleado().Id);
            return Results.NoContent();
        });

        g.MapPost("{id}/enviar", (string id) =>
        {
            if (Buscar(id) is not { } p) return Results.NotFound();
            if (p.Enviado) return Falla("LA PROYECCIÓN YA FUE ENVIADA.", 409);
            if (!Capturados(p).Any()) return Falla("LA PROYECCIÓN NO TIENE DETALLES.", 409);
            // No mail server here: the send is recorded and the mail counts as sent.
            p.Enviado = true;
            return Results.Ok(new { Enviado = true, CorreoEnviado = true });
        });

        g.MapPost("{id}/finalizar", (string id) =>
        {
            if (Buscar(id) is not { } p) return Results.NotFound();
            if (p.Finalizado) return Falla("LA PROYECCIÓN YA ESTÁ FINALIZADA.", 409);
            if (Desembolsos(p).Any(d => NombreEstado(d) == "EN ESTUDIO")) return Falla("VERIFIQUE LA ENTREGA DE TODOS LOS DESEMBOLSOS E IMPULSADOS", 409);
            p.Finalizado = true;
            return Results.NoContent();
        });

        g.MapGet("{id}/reportes/sucursal", (string id) => Buscar(id) is { } p ? Results.Ok(Sucursal(p.SucursalId)) : Results.NotFound());

        g.MapGet("{id}/reportes/desembolsos-detalles", (string id) => Buscar(id) is not { } p ? Results.NotFound() : Results.Ok(Desembolsos(p).Select(d => new
        {
            d.PrestamoId, ProyeccionFecha = p.FechaProyeccion, ClienteNombre = BuscarCliente(d.ClienteId)?.Nombre ?? "", Identificacion = BuscarCliente(d.ClienteId)?.Identificacion ?? "",
            d.Monto, d.DeduccionMonto, d.ReestructuracionMonto, Total = Total(d), Estado = NombreEstado(d), ColocacionTipo = Colocacion(d),
            DetalleTipo = d.Impulsado ? "IMPULSADOS" : "PROYECCION", DesembolsadorNombre = NombreEmpleado(d.DesembolsadorId), SolicitadoImpulsados = p.MontoImpulsado ?? 0
        })));

        g.MapGet("{id}/reportes/desembolsos-resumen", (string id) =>
        {
            if (Buscar(id) is not { } p) return Results.NotFound();
            var filas = Desembolsos(p);
            var entregados = filas.Where(d => NombreEstado(d) == "ENTREGADO").ToList();
            var pendientes = filas.Where(d => NombreEstado(d) != "ENTREGADO").ToList();
            bool Nuevo(DetalleProyeccion d) => !d.Impulsado && Colocacion(d) is "NUEVO" or "REACTIVACION";
            bool Represtamo(DetalleProyeccion d) => !d.Impulsado && Colocacion(d) == "REPRESTAMO";
            return Results.Ok(new
            {
                ProyeccionId = p.Id, ClientesNuevos = entregados.Count(Nuevo), ClientesReprestamos = entregados.Count(Represtamo),
                TotalNuevos = entregados.Where(Nuevo).Sum(d => d.Monto), TotalReprestamos = entregados.Where(Represtamo).Sum(d => d.Monto),
                CantidadDeducciones = entregados.Count(d => d.DeduccionMonto > 0), TotalDeducciones = entregados.Sum(d => d.DeduccionMonto),
                ClientesNuevosNoEntregados = pendientes.Count(Nuevo), ClientesReprestamosNoEntregados = pendientes.Count(Represtamo),
                TotalNuevosNoEntregados = pendientes.Where(Nuevo).Sum(d => d.Monto), TotalReprestamosNoEntregados = pendientes.Where(Represtamo).Sum(d => d.Monto),
                CantidadDeduccionesNoEntregado = pendientes.Count(d => d.DeduccionMonto > 0), TotalDeduccionesNoEntregado = pendientes.Sum(d => d.DeduccionMonto),
                Subtotal = entregados.Sum(d => d.Monto), SubtotalNoEntregado = pendientes.Sum(d => d.Monto), Total = entregados.Sum(Total), TotalNoEntregado = pendientes.Sum(Total),
                CantidadReestructuraciones = entregados.Count(d => Colocacion(d) == "REESTRUCTURACION"), TotalReestructuraciones = entregados.Where(d => Colocacion(d) == "REESTRUCTURACION").Sum(d => d.Monto),
                CantidadImpulsados = entregados.Count(d => d.Impulsado), TotalImpulsados = entregados.Where(d => d.Impulsado).Sum(d => d.Monto)
            });
        });

        g.MapGet("{id}/reportes/deducciones-acuerdo", (string id) => Buscar(id) is not { } p ? Results.NotFound() : Results.Ok(Capturados(p).Where(d => d.DeduccionId is not null).Select(d => new
        {
            Cliente = BuscarCliente(d.ClienteId)?.Nombre ?? "", Cedula = BuscarCliente(d.ClienteId)?.Identificacion ?? "", PrestamoAnterior = d.DeduccionId, PrestamoNuevo = d.PrestamoId,
            MontoDeduccion = d.DeduccionMonto, FechaDesembolso = p.FechaProyeccion, Operativo = BuscarEmpleado(d.DesembolsadorId)?.Nombre,
            OperativoCedula = BuscarEmpleado(d.DesembolsadorId)?.Cedula, Importe = d.Monto, TotalEfectivo = Total(d), SucursalNombre = BuscarSucursal(p.SucursalId)?.Nombre
        })));
    }

    private static string? NoVacio(string? texto) => string.IsNullOrWhiteSpace(texto) ? null : texto;
}
