/*
 * Starts the Windows Forms desktop application and wires its services. Main sets visual styles,
 * fires background requests to add the packaged app to the Start menu and pin it to the taskbar,
 * and fixes the default culture. It then applies DPI and skin settings, builds a generic host from
 * CreateHostBuilder, opens one scope and runs the login form resolved from that scope.
 * CreateHostBuilder reads connection strings and registers EF Core SQL Server contexts, an HTTP
 * client, email options and every form as a transient service. The static ServiceProvider exposes
 * that scope to the rest of the program until Main returns.
 */
using BrateDor.Galdavo.API;
using BrateDor.Galdavo.API.AutoComplete.Context;
using BrateDor.Galdavo.API.Servicios.Compartidos;
using BrateDor.Galdavo.API.Servicios.Conami;
using BrateDor.Galdavo.API.Servicios.External;
using BrateDor.Galdavo.Catalogos.Cargos;
using BrateDor.Galdavo.Clientes;
using BrateDor.Galdavo.Clientes.EvaluacionEconomica;
using BrateDor.Galdavo.Clientes.Garantias;
using BrateDor.Galdavo.Clientes.Negocios;
using BrateDor.Galdavo.Clientes.Reportes;
using BrateDor.Galdavo.Clientes.Referencias;
using BrateDor.Galdavo.Compartido.Alertas;
using BrateDor.Galdavo.Compartido.Buscar;
using BrateDor.Galdavo.Compartido.Filtros;
using BrateDor.Galdavo.Empleados;
using BrateDor.Galdavo.Models.Context;
using BrateDor.Galdavo.Prestamos.Comerciales;
using BrateDor.Galdavo.Prestamos.Comerciales.Reportes;
using BrateDor.Galdavo.Prestamos.Impulsados;
using BrateDor.Galdavo.Prestamos.Proyecciones;
using BrateDor.Galdavo.Prestamos.Proyecciones.Reportes;
using BrateDor.Galdavo.Prestamos.PrestamosComerciales;
using BrateDor.Galdavo.Prestamos.PrestamosComerciales.Reestructurar_prestamos;
using BrateDor.Galdavo.Prestamos.PrestamosComerciales.Reportes_de_creditos;
using BrateDor.Galdavo.Prestamos.Solicitudes;
using BrateDor.Galdavo.Principal;
using BrateDor.Galdavo.Reportes;
using BrateDor.Galdavo.Reportes.Conami.Semanal;
using BrateDor.Galdavo.Reportes.Contabilidad;
using BrateDor.Galdavo.Reportes.PLA;
using BrateDor.Galdavo.Reportes.RendimientosEmpleados;
using BrateDor.Galdavo.Reportes.SinRiesgo;
using BrateDor.Galdavo.Seguridad.Login;
using BrateDor.Galdavo.Seguridad.Usuarios;
using BrateDor.Galdavo.Transacciones.Abonos;
using BrateDor.Galdavo.Transacciones.Arqueos;
using DevExpress.DataAccess;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Net.Http.Headers;

namespace BrateDor.Galdavo;

internal static class Program
{
	/// <summary>
	/// Holds the provider of the single scope opened in Main; default! only silences the nullable
	/// warning, so reading it before Main assigns it yields null. It is valid only while the host
	/// and scope from Main are undisposed.
	/// </summary>
	public static IServiceProvider ServiceProvider { get; internal set; } = default!;

	/// <summary>
	/// Windows Forms needs a single-threaded apartment on the UI thread for COM-based features such
	/// as clipboard and common dialogs.
	/// </summary>
	[STAThread]
	private static void Main()
	{
		// Both calls must run before any window is created; SetCompatibleTextRenderingDefault
		// throws once a window exists.
		Application.EnableVisualStyles();
		Application.SetCompatibleTextRenderingDefault(false);

		// The empty catch only covers exceptions raised while checking types and starting the
		// tasks; exceptions thrown inside the Task.Run lambdas stay on the discarded tasks and
		// never reach it.
		try
		{
			// The type check keeps these calls off Windows builds that lack the Start screen API,
			// where touching the type would fail.
			if (Windows.Foundation.Metadata.ApiInformation.IsTypePresent("Windows.UI.StartScreen.StartScreenManager"))
			{
				_ = Task.Run(async () =>
				{
					// Uses the first app list entry the package exposes; Package.Current needs
					// package identity, and any exception here surfaces on the discarded task.
					IReadOnlyList<Windows.ApplicationModel.Core.AppListEntry> entries = await Windows.ApplicationModel.Package.Current.GetAppListEntriesAsync();
					Windows.ApplicationModel.Core.AppListEntry entry = entries[0];

					if (Windows.UI.StartScreen.StartScreenManager.GetDefault().SupportsAppListEntry(entry))
					{
						// The request is made only when the entry is missing, so users who already
						// have the app on Start are not prompted again.
						bool exists = await Windows.UI.StartScreen.StartScreenManager.GetDefault().ContainsAppListEntryAsync(entry);

						if (!exists)
						{
							await Windows.UI.StartScreen.StartScreenManager.GetDefault().RequestAddAppListEntryAsync(entry);
						}
					}
				});
			}

			if (Windows.Foundation.Metadata.ApiInformation.IsTypePresent("Windows.UI.Shell.TaskbarManager"))
			{
				_ = Task.Run(async () =>
				{
					// Pinning is requested only when the shell allows it and the app is not
					// already pinned, avoiding a repeated prompt.
					if (Windows.UI.Shell.TaskbarManager.GetDefault().IsPinningAllowed)
					{
						if (!await Windows.UI.Shell.TaskbarManager.GetDefault().IsCurrentAppPinnedAsync())
						{
							await Windows.UI.Shell.TaskbarManager.GetDefault().RequestPinCurrentAppAsync();
						}
					}
				});
			}
		}
		catch
		{
		}

		// Passing false for useUserOverride takes the culture's built-in formats instead of the
		// user's Windows regional overrides, so dates and numbers format the same on every
		// machine.
		var cultura = System.Globalization.CultureInfo.GetCultureInfo("es-NI", false);

		// Setting the defaults covers threads that have not set their own culture, including
		// thread-pool threads used by async work.
		System.Globalization.CultureInfo.DefaultThreadCurrentCulture = cultura;
		System.Globalization.CultureInfo.DefaultThreadCurrentUICulture = cultura;

		// DPI awareness and rounded corners must be set before the first form is created to take
		// effect.
		WindowsFormsSettings.SetPerMonitorDpiAware();
		WindowsFormsSettings.AllowRoundedWindowCorners = DevExpress.Utils.DefaultBoolean.True;

		// The saved skin is applied only when a theme name is stored; the palette setting goes
		// with it.
		if (!string.IsNullOrWhiteSpace(BrateDor.Galdavo.Properties.Settings.Default.PersonalizacionTema))
			UserLookAndFeel.Default.SetSkinStyle(BrateDor.Galdavo.Properties.Settings.Default.PersonalizacionTema,
				BrateDor.Galdavo.Properties.Settings.Default.PersonalizacionPaleta);

		// The using declarations dispose the scope, then the host, only after Application.Run
		// returns. The DbContexts registered by AddSqlServer are scoped by default, so every form
		// resolved through ServiceProvider shares the same context instances for the whole
		// session.
		using var host = CreateHostBuilder().Build();
		using var scope = host.Services.CreateScope();
		ServiceProvider = scope.ServiceProvider;

		// Application.Run blocks until the login form, as main form, closes; closing it ends the
		// message loop and Main.
		Application.Run(ServiceProvider.GetRequiredService<LogInView>());
	}

	internal static HostApplicationBuilder CreateHostBuilder()
	{
		// Rooting content at AppContext.BaseDirectory makes configuration files load from the
		// executable's folder regardless of the working directory.
		var builder = Host.CreateApplicationBuilder(new HostApplicationBuilderSettings
		{
			ContentRootPath = AppContext.BaseDirectory
		});


		var connectionStringsSection = builder.Configuration.GetSection("ConnectionStrings");

		// DefaultConnection is mandatory; startup fails here, before any service is registered,
		// when it is absent.
		string defaultConnection = connectionStringsSection.GetValue<string>("DefaultConnection")
			?? throw new InvalidOperationException("No se encontró la cadena de conexión 'DefaultConnection' en el archivo de configuración.");

		// AutoCompleteConnection is optional; when null, both the AutoCompleteDbContext and the
		// IAutoCompleteService registration further down are skipped, so the two checks must stay
		// in step.
		string? connAutoComplete = connectionStringsSection.GetValue<string>("AutoCompleteConnection");

		if (builder.Environment.IsDevelopment())
		{
			// Entries whose Value is null are nested sections, not strings, so only leaf
			// connection strings are passed to DevExpress, letting its data sources resolve them
			// by name in Development.
			Dictionary<string, string> connectionStrings = connectionStringsSection.GetChildren().Where(x => x.Value != null).ToDictionary(x => x.Key, x => x.Value!);
			DefaultConnectionStringProvider.AssignConnectionStrings(connectionStrings);
		}

		// Data-annotation validation runs when the options value is first read, not at startup, so
		// a bad Settings:Email section surfaces on first use.
		builder.Services
			.AddOptions<EmailOptions>()
			.Bind(builder.Configuration.GetSection("Settings:Email"))
			.ValidateDataAnnotations();

		// SqlServerDbContext and ConamiDbContext share the same connection string; migrations are
		// looked up in this assembly, spatial types map through NetTopologySuite, and split
		// queries send a separate SQL statement per included collection.
		builder.Services.AddSqlServer<SqlServerDbContext>(defaultConnection, sql => sql.MigrationsAssembly(Assembly)
			.UseNetTopologySuite()
			.UseQuerySplittingBehavior(QuerySplittingBehavior.SplitQuery));

		builder.Services.AddSqlServer<ConamiDbContext>(defaultConnection, sql => sql.MigrationsAssembly(Assembly)
			.UseNetTopologySuite()
			.UseQuerySplittingBehavior(QuerySplittingBehavior.SplitQuery));

		if (connAutoComplete != null)
		{
			// No-tracking with identity resolution skips change tracking while still returning one
			// instance per row within a single query result.
			builder.Services.AddSqlServer<AutoCompleteDbContext>(connAutoComplete, sql => sql.MigrationsAssembly(Assembly).UseQuerySplittingBehavior(QuerySplittingBehavior.SplitQuery),
				options => options.UseQueryTrackingBehavior(QueryTrackingBehavior.NoTrackingWithIdentityResolution));
		}

		builder.Services.AddHttpClient<IpifyService>(options =>
		{
			// The configure callback runs when the typed client is created, so a missing
			// Services:IpifyApiBaseUrl throws on first resolution of IpifyService rather than at
			// startup.
			options.BaseAddress = new Uri(builder.Configuration["Services:IpifyApiBaseUrl"] ?? throw new InvalidOperationException("Configure Services:IpifyApiBaseUrl."));
			options.DefaultRequestHeaders.Add(HeaderNames.UserAgent, "BrateDor");
		});

		#region Catalogos
		// Forms are transient: each resolution creates a new instance, and because forms are
		// disposable the scope keeps them until it is disposed at the end of Main.
		builder.Services.AddTransient<CargosLista>();
		#endregion

		#region Clientes
		builder.Services.AddTransient<ClienteNegocioLista>();
		builder.Services.AddTransient<ClienteNegocioModificar>();
		builder.Services.AddTransient<ClienteNegocioNuevo>();
		builder.Services.AddTransient<ClienteNegocioSeleccionarCliente>();
		builder.Services.AddTransient<ClientesLista>();
		builder.Services.AddTransient<ClientesRegistro>();
		builder.Services.AddTransient<AvisoDeCobro>();
		builder.Services.AddTransient<BusquedaAvanzadaClientes>();
		builder.Services.AddTransient<ClientesIncompletos>();
		builder.Services.AddTransient<ClienteReferenciaNuevo>();
		builder.Services.AddTransient<ClienteGarantias>();
		#endregion

		#region Compartido
		builder.Services.AddTransient<Arqueo>();
		builder.Services.AddTransient<CarteraDeCliente>();
		builder.Services.AddTransient<CerrarAplicacion>();
		builder.Services.AddTransient<AlertaConfirmacion>();
		builder.Services.AddTransient<TipoPrestamo>();
		builder.Services.AddTransient<TiposCreditosSinRiesgo>();
		builder.Services.AddTransient<FiltroRangoFecha>();
		builder.Services.AddTransient<FiltroFecha>();
		builder.Services.AddTransient<FiltroRangoDias>();
		builder.Services.AddTransient<FIltroPrimID>();
		builder.Services.AddTransient<BuscarClientes>();
		#endregion

		#region Empleados
		builder.Services.AddTransient<EmpleadosAsignarCliente>();
		builder.Services.AddTransient<EmpleadosLista>();
		builder.Services.AddTransient<EmpleadosModificar>();
		builder.Services.AddTransient<EmpleadosNuevo>();
		builder.Services.AddTransient<EmpleadosTrasladoCartera>();
		#endregion

		#region Prestamos
		#region Comerciales
		builder.Services.AddTransient<PrestamosComercialesLista>();
		builder.Services.AddTransient<PrestamosComercialesModificar>();
		builder.Services.AddTransient<PrestamosComercialesNuevo>();
		builder.Services.AddTransient<ResumenInformativo>();
		builder.Services.AddTransient<Reestructuracion>();
		builder.Services.AddTransient<EstadoDeCuenta>();
		builder.Services.AddTransient<InformacionDelCredito>();
		builder.Services.AddTransient<RegistroAbonos>();
		#endregion
		builder.Services.AddTransient<CambiarPromotor>();
		builder.Services.AddTransient<CambiarGestor>();
		builder.Services.AddTransient<CancelacionPorDispensas>();
		builder.Services.AddTransient<EstadoDelPrestamo>();
		builder.Services.AddTransient<ProyeccionesAsignar>();
		builder.Services.AddTransient<ProyeccionesEntrega>();
		builder.Services.AddTransient<ProyeccionAsignacionReporte>();
		builder.Services.AddTransient<DeduccionesAcuerdo>();
		builder.Services.AddTransient<ProyeccionesLista>();
		builder.Services.AddTransient<ProyeccionesNuevo>();
		builder.Services.AddTransient<ProyeccionClientesReporte>();
		builder.Services.AddTransient<ResumenDesembolsosReporte>();
		builder.Services.AddTransient<PrestamoGarantiasMobiliarias>();
		builder.Services.AddTransient<CancelacionAnticipada>();
		builder.Services.AddTransient<ImpulsadosSolicitarView>();
		builder.Services.AddTransient<SolicitudesAsuncionNuevo>();
		builder.Services.AddTransient<SolicitudesListado>();
		builder.Services.AddTransient<SolicitudesNuevo>();
		builder.Services.AddTransient<PrestamosGarantiasAsignacion>();
		#endregion

		#region Reportes
		builder.Services.AddTransient<EvaluacionEconomicaRegistro>();
		builder.Services.AddTransient<EvaluacionEconomica>();
		builder.Services.AddTransient<PrestamosComercialesHistorial>();
		builder.Services.AddTransient<Inicio>();
		builder.Services.AddTransient<MenuPrincipal>();
		builder.Services.AddTransient<Sucursales>();
		builder.Services.AddTransient<FiltroEmpleados>();
		builder.Services.AddTransient<ReporteMoraSemanal>();
		builder.Services.AddTransient<Reporte_mora_semanal_saldos>();
		builder.Services.AddTransient<SinRiesgoClientes>();
		builder.Services.AddTransient<SinRiesgoCreditosActivos>();
		builder.Services.AddTransient<SinRiesgoCreditosCancelados>();
		builder.Services.AddTransient<Abonados>();
		builder.Services.AddTransient<CancelacionPorDispensa>();
		builder.Services.AddTransient<Cancelados>();
		builder.Services.AddTransient<ClientesActivos>();
		builder.Services.AddTransient<ClientesColocados>();
		builder.Services.AddTransient<ClientesEnMoraCorrienteMenor100>();
		builder.Services.AddTransient<ClientesProximosVencer>();
		builder.Services.AddTransient<ClientesSinRenovacion>();
		builder.Services.AddTransient<ReporteCobrosDelDia>();
		builder.Services.AddTransient<Denegados>();
		builder.Services.AddTransient<Desembolsos>();
		builder.Services.AddTransient<FiltroPrestamos>();
		builder.Services.AddTransient<IndicadorGeneralPorGestor>();
		builder.Services.AddTransient<IndicadorDePagos>();
		builder.Services.AddTransient<InformeVencimientos>();
		builder.Services.AddTransient<Recuperacion>();
		builder.Services.AddTransient<CarteraClientes>();
		builder.Services.AddTransient<MetasDelDia>();
		builder.Services.AddTransient<MoraCorriente>();
		builder.Services.AddTransient<MoraVencida>();
		builder.Services.AddTransient<NoPagosDelMes>();
		builder.Services.AddTransient<PagosCancelados>();
		builder.Services.AddTransient<ReportesLista>();
		builder.Services.AddTransient<IndiceDeRecuperacion>();
		builder.Services.AddTransient<Pic>();
		builder.Services.AddTransient<Reporte_Saneamientos>();
		builder.Services.AddTransient<Reporte_DiasMora>();
		builder.Services.AddTransient<ColocacionesGestorPromotor>();
		builder.Services.AddTransient<VariablesCartera>();
		builder.Services.AddTransient<ReporteDetalleCliente>();
		builder.Services.AddTransient<FiltroFechaMes>();
		builder.Services.AddTransient<IngresosYEgresos>();
		builder.Services.AddTransient<Reporte_Semanal_Actividad>();
		builder.Services.AddTransient<ReporteTransferencias>();
		builder.Services.AddTransient<ReporteMinutas>();
		builder.Services.AddTransient<ReporteClientesActivosPorSucursal>();
		builder.Services.AddTransient<ReporteTransferenciasPorSucursal>();
		builder.Services.AddTransient<SANEADOS_TOTALIZADO>();
		builder.Services.AddTransient<FiltroFechasPLA>();
		builder.Services.AddTransient<ReporteRTE>();
		builder.Services.AddTransient<ReporteUAF>();
		builder.Services.AddTransient<Descarte>();
		builder.Services.AddTransient<Asignaciones>();
		builder.Services.AddTransient<Impagos>();
		#endregion

		#region Seguridad
		builder.Services.AddTransient<LogInView>();
		builder.Services.AddTransient<UsuariosCambioClave>();
		builder.Services.AddTransient<UsuariosLista>();
		builder.Services.AddTransient<UsuariosModificar>();
		builder.Services.AddTransient<UsuariosNuevo>();
		builder.Services.AddTransient<UsuariosRecuperarClave>();
		#endregion

		#region Transacciones
		builder.Services.AddTransient<AbonosLista>();
		builder.Services.AddTransient<AbonosModificar>();
		builder.Services.AddTransient<AbonosNuevo>();
		builder.Services.AddTransient<ArqueoDetalladoReporte>();
		builder.Services.AddTransient<ArqueoGeneralReporte>();
		builder.Services.AddTransient<ArqueoIndividualReporte>();
		builder.Services.AddTransient<ArqueosListado>();
		builder.Services.AddTransient<ArqueoNuevo>();
		builder.Services.AddTransient<Transacciones.Gastos.GastosOperativosForm>();
		#endregion

		// The rethrow appends the environment name and content root to the message and keeps the
		// original as inner exception, so configuration errors show which settings folder was
		// read.
		try
		{
			builder.Services.AddGaldavoServices(builder.Configuration);
		}
		catch (InvalidOperationException ex)
		{
			throw new InvalidOperationException(
				$"{ex.Message} Ambiente: {builder.Environment.EnvironmentName}. " +
				$"Carpeta de configuración: {builder.Environment.ContentRootPath}.", ex);
		}

		if (connAutoComplete != null)
		{
			builder.Services.AddTransient<BrateDor.Galdavo.API.AutoComplete.Services.IAutoCompleteService, BrateDor.Galdavo.API.AutoComplete.Services.AutoCompleteService>();
		}

		return builder;
	}

	/// <summary>
	/// The full assembly name (name, version, culture, key token) tells EF Core where migrations
	/// live for every context registered above.
	/// </summary>
	private static readonly string Assembly = typeof(Program).Assembly.GetName().FullName;
	/// <summary>
	/// Read from the package identity during static initialization; without package identity every
	/// part of the version is zero.
	/// </summary>
	private static readonly Windows.ApplicationModel.PackageVersion Version = ObtenerVersionPaquete();

	/// <summary>
	/// The catch-all turns any failure reading the package identity into the default value instead
	/// of failing type initialization.
	/// </summary>
	private static Windows.ApplicationModel.PackageVersion ObtenerVersionPaquete()
	{
		try
		{
			return Windows.ApplicationModel.Package.Current.Id.Version;
		}
		catch
		{
			return default;
		}
	}

	public static readonly string AppVersion = $"{Version.Major}.{Version.Minor}.{Version.Build}.{Version.Revision}";
}
