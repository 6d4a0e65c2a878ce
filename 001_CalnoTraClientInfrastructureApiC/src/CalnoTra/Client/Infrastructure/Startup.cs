/*
 * Sets up the client's dependency injection: localization, authorization, JWT authentication and
 * preferences, then one named HttpClient whose requests pass through the JWT header handler. Plain
 * HttpClient injections resolve to that named client, and each concrete IApiService class in the
 * assembly is registered transiently.
 */
using System.Reflection;
using CalnoTra.Client.Infrastructure.ApiClient;
using CalnoTra.Client.Infrastructure.Auth;
using CalnoTra.Client.Infrastructure.Auth.Jwt;
using CalnoTra.Client.Infrastructure.Common;
using CalnoTra.Client.Infrastructure.Preferences;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;

namespace CalnoTra.Client.Infrastructure;

public static class Startup
{
    private const string ClientName = "CalnoTra.API";

    public static IServiceCollection AddClientServices(this IServiceCollection services, IConfiguration config)
    {
        services.AddLocalization(options => options.ResourcesPath = "Resources");
        services.AddAuthorizationCore();

        services.AddScoped<AuthenticationStateProvider, JwtAuthenticationStateProvider>();
        services.AddScoped<IAuthenticationService, JwtAuthenticationService>();
        services.AddTransient<JwtAuthenticationHeaderHandler>();
        services.AddScoped<IClientPreferenceManager, ClientPreferenceManager>();

        services.AddHttpClient(ClientName, client =>
            {
                // Without an ApiBaseUrl setting, the client falls back to the fixed URL constant.
                client.BaseAddress = new Uri(config[ConfigNames.ApiBaseUrl] ?? ConfigNames.ApiFixedURL);
            })
            .AddHttpMessageHandler<JwtAuthenticationHeaderHandler>();
        // Constructors that ask for HttpClient thus get this base address and the JWT handler.
        services.AddTransient(sp => sp.GetRequiredService<IHttpClientFactory>().CreateClient(ClientName));

        // Each typed client is registered under the interfaces it implements.
        foreach (var client in typeof(Startup).Assembly.GetTypes().Where(t => t is { IsClass: true, IsAbstract: false } && typeof(IApiService).IsAssignableFrom(t)))
        {
            // IApiService itself is skipped, so each class resolves only through its
            // IApiService-derived interfaces, with one transient registration per interface.
            foreach (var contract in client.GetInterfaces().Where(i => i != typeof(IApiService) && typeof(IApiService).IsAssignableFrom(i)))
            {
                services.AddTransient(contract, client);
            }
        }

        return services;
    }
}
