/*
 * Registers the application's services in the dependency injection container. Most services are
 * transient, the authentication session state is a singleton, and each external API gets a typed
 * HTTP client. Every API base address except ClienteSync's is read from
 * "Services:<Name>ApiBaseUrl" and checked by RequiredApiBaseUrl while this method runs. A missing
 * or malformed value therefore throws at registration, before any client is created. Most clients
 * also chain GaldavoBearerHandler and turn off automatic redirects on their primary handler.
 */
using BrateDor.Galdavo.API.Alerts;
using BrateDor.Galdavo.API.Loaders;
using BrateDor.Galdavo.API.Servicios.Clientes;
using BrateDor.Galdavo.API.Servicios.Catalogos;
using BrateDor.Galdavo.API.Servicios.Compartidos;
using BrateDor.Galdavo.API.Servicios.Empresa;
using BrateDor.Galdavo.API.Servicios.External;
using BrateDor.Galdavo.API.Servicios.Prestamos;
using BrateDor.Galdavo.API.Servicios.Seguridad;
using BrateDor.Galdavo.API.Servicios.Transacciones;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using System.Net.Http;
using System;

namespace BrateDor.Galdavo.API;

public static class ServiceCollectionExtensions
{
    public static void AddGaldavoServices(this IServiceCollection services, IConfiguration configuration)
    {
        services.AddTransient<IEmailService, MailKitService>();
        services.AddTransient<AbonosService>();
        services.AddTransient<ClientesService>();
        services.AddTransient<CargosService>();
        services.AddTransient<EmployeesService>();
        services.AddTransient<SucursalesService>();
        services.AddTransient<CountriesService>();
        services.AddTransient<CivilStatusService>();
        services.AddTransient<PersonTypeService>();
        services.AddTransient<EconomicSectorsService>();
        services.AddTransient<IdentificationTypesService>();
        services.AddTransient<PaymentTermsService>();
        services.AddTransient<PersonGenresService>();
        services.AddTransient<PrestamosComercialesService>();
        services.AddTransient<ArqueoGeneralService>();
        services.AddTransient<ArqueoIndividualService>();
        services.AddTransient<RecibosService>();
        services.AddTransient<DolaresService>();
        services.AddTransient<CordobasService>();
        services.AddTransient<DepositosService>();
        services.AddTransient<AccesoRestringido>();
        services.AddTransient<ActualizandoInformacion>();
        services.AddTransient<CargandoListado>();
        services.AddTransient<GuardandoInformacion>();
        services.AddTransient<PrimSubmissionValidator>();
        services.AddTransient<SendingInformationService>();
        // Only a null check happens here. The Uri is built inside the options lambda, which runs
        // when a ClienteSyncService client is created, so a malformed value fails then rather than
        // at registration. This client has no bearer handler and keeps the default redirect
        // handling.
        var clienteSyncApiBaseUrl = configuration.GetValue<string>("Services:ClienteSyncApiBaseUrl")
            ?? throw new InvalidOperationException("Configure Services:ClienteSyncApiBaseUrl con la URL base del servicio externo.");
        services.AddHttpClient<ClienteSyncService>(options =>
        {
            options.BaseAddress = new Uri(clienteSyncApiBaseUrl);
            // Headers added through options go on every request made by this typed client's
            // HttpClient.
            options.DefaultRequestHeaders.Add("User-Agent", "BrateDor");
        });

        // Throws at registration unless the value is an absolute HTTPS URL with root path and no
        // query or fragment.
        var clientesApiBaseUrl = RequiredApiBaseUrl(configuration, "Clientes");
        services.AddHttpClient<ClientesApiService>(options =>
        {
            options.BaseAddress = new Uri(clientesApiBaseUrl);
            options.DefaultRequestHeaders.Add("User-Agent", "BrateDor");
        })
        .AddHttpMessageHandler<GaldavoBearerHandler>()
        .ConfigurePrimaryHttpMessageHandler(() => new HttpClientHandler { AllowAutoRedirect = false });

        var prestamosApiBaseUrl = RequiredApiBaseUrl(configuration, "Prestamos");
        services.AddHttpClient<PrestamosApiService>(options =>
        {
            options.BaseAddress = new Uri(prestamosApiBaseUrl);
            options.DefaultRequestHeaders.Add("User-Agent", "BrateDor");
        })
        .AddHttpMessageHandler<GaldavoBearerHandler>()
        .ConfigurePrimaryHttpMessageHandler(() => new HttpClientHandler { AllowAutoRedirect = false });

        var empleadosApiBaseUrl = RequiredApiBaseUrl(configuration, "Empleados");
        services.AddHttpClient<EmpleadosApiService>(options =>
        {
            options.BaseAddress = new Uri(empleadosApiBaseUrl);
            options.DefaultRequestHeaders.Add("User-Agent", "BrateDor");
        })
        .AddHttpMessageHandler<GaldavoBearerHandler>()
        .ConfigurePrimaryHttpMessageHandler(() => new HttpClientHandler { AllowAutoRedirect = false });

        var negociosApiBaseUrl = RequiredApiBaseUrl(configuration, "Negocios");
        services.AddHttpClient<NegociosApiService>(options =>
        {
            options.BaseAddress = new Uri(negociosApiBaseUrl);
            options.DefaultRequestHeaders.Add("User-Agent", "BrateDor");
        })
        .AddHttpMessageHandler<GaldavoBearerHandler>()
        .ConfigurePrimaryHttpMessageHandler(() => new HttpClientHandler { AllowAutoRedirect = false });

        var abonosApiBaseUrl = RequiredApiBaseUrl(configuration, "Abonos");
        // The key is optional: when it is null, empty or whitespace, no header is added and
        // requests carry only what the bearer handler supplies.
        var abonosApiKey = configuration.GetValue<string>("Services:AbonosApiKey");
        services.AddHttpClient<AbonosApiService>(options =>
        {
            options.BaseAddress = new Uri(abonosApiBaseUrl);
            options.DefaultRequestHeaders.Add("User-Agent", "BrateDor");
            if (!string.IsNullOrWhiteSpace(abonosApiKey))
                options.DefaultRequestHeaders.Add("X-Galdavo-Api-Key", abonosApiKey);
        })
        .AddHttpMessageHandler<GaldavoBearerHandler>()
        .ConfigurePrimaryHttpMessageHandler(() => new HttpClientHandler { AllowAutoRedirect = false });

        var proyeccionesApiBaseUrl = RequiredApiBaseUrl(configuration, "Proyecciones");
        // The handler is registered after earlier clients already reference it. This works because
        // IHttpClientFactory resolves message handlers from the container when a client is built,
        // not when the registration runs.
        services.AddTransient<GaldavoBearerHandler>();
        services.AddHttpClient<ProyeccionesApiService>(options =>
        {
            options.BaseAddress = new Uri(proyeccionesApiBaseUrl);
            options.DefaultRequestHeaders.Add("User-Agent", "BrateDor");
        })
        .AddHttpMessageHandler<GaldavoBearerHandler>()
        .ConfigurePrimaryHttpMessageHandler(() => new HttpClientHandler { AllowAutoRedirect = false });

        var autenticacionesApiBaseUrl = RequiredApiBaseUrl(configuration, "Autenticaciones");
        // A single instance lives for the whole application, so every consumer that resolves it
        // sees the same session data.
        services.AddSingleton<AutenticacionesSessionState>();
        // Unlike UsuariosApiService, which shares its base address, this client gets no bearer
        // handler and keeps default redirect behaviour.
        services.AddHttpClient<AutenticacionesApiService>(options =>
        {
            options.BaseAddress = new Uri(autenticacionesApiBaseUrl);
            options.DefaultRequestHeaders.Add("User-Agent", "BrateDor");
        });
        services.AddHttpClient<UsuariosApiService>(options =>
        {
            options.BaseAddress = new Uri(autenticacionesApiBaseUrl);
            options.DefaultRequestHeaders.Add("User-Agent", "BrateDor");
        })
        .AddHttpMessageHandler<GaldavoBearerHandler>()
        .ConfigurePrimaryHttpMessageHandler(() => new HttpClientHandler { AllowAutoRedirect = false });

        var arqueosApiBaseUrl = RequiredApiBaseUrl(configuration, "Arqueos");
        services.AddHttpClient<ArqueosApiService>(options =>
        {
            options.BaseAddress = new Uri(arqueosApiBaseUrl);
            options.DefaultRequestHeaders.Add("User-Agent", "BrateDor");
        })
        .AddHttpMessageHandler<GaldavoBearerHandler>()
        .ConfigurePrimaryHttpMessageHandler(() => new HttpClientHandler { AllowAutoRedirect = false });

        var gastosApiBaseUrl = RequiredApiBaseUrl(configuration, "Gastos");
        services.AddHttpClient<GastosApiService>(options =>
        {
            options.BaseAddress = new Uri(gastosApiBaseUrl);
            options.DefaultRequestHeaders.Add("User-Agent", "BrateDor");
        })
        .AddHttpMessageHandler<GaldavoBearerHandler>()
        .ConfigurePrimaryHttpMessageHandler(() => new HttpClientHandler { AllowAutoRedirect = false });
    }

    /// <summary>
    /// Examples: a value with path "/api/" fails because AbsolutePath is not "/". An "http" value
    /// fails on scheme. A missing key yields null, and TryCreate then returns false.
    /// </summary>
    private static string RequiredApiBaseUrl(IConfiguration configuration, string service)
    {
        var key = $"Services:{service}ApiBaseUrl";
        var value = configuration.GetValue<string>(key);
        if (!Uri.TryCreate(value, UriKind.Absolute, out var uri)
            || uri.Scheme != Uri.UriSchemeHttps
            || uri.AbsolutePath != "/"
            || !string.IsNullOrEmpty(uri.Query)
            || !string.IsNullOrEmpty(uri.Fragment))
        {
            throw new InvalidOperationException(
                $"Configure {key} con una URL HTTPS base terminada en '/'.");
        }

        // The value cannot be null here because TryCreate succeeded, and the original configured
        // string is returned rather than the parsed Uri.
        return value!;
    }
}
