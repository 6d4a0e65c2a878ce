/*
 * Builds the MAUI app by registering the Blazor WebView, the shared client services, and the MAUI
 * storage, timer, location, biometric, MudBlazor and update services. It then builds the container
 * and sets the default thread culture before returning the app. The culture comes from the stored
 * client preference's language code; without a preference it is the first supported language, or
 * en-US if that list is empty. ConfigureCulture runs after Build because it resolves
 * IClientPreferenceManager from the built provider.
 */
using System.Globalization;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using CalnoTra.Client.Infrastructure.Common;
using CalnoTra.Client.Infrastructure;
using CalnoTra.Client.Infrastructure.Preferences;
using QualaRix.Components.Services;
using MudBlazor.Services;
using CalnoTra.Client.Infrastructure.Common.Services;


namespace QualaRix;

public static class MauiProgram
{
	public static MauiApp CreateMauiApp()
	{
		var builder = MauiApp.CreateBuilder();
		builder
			.UseMauiApp<App>()
			.ConfigureFonts(fonts =>
			{
				fonts.AddFont("OpenSans-Regular.ttf", "OpenSansRegular");
			});

		builder.Services.AddMauiBlazorWebView();
		builder.Services.AddClientServices(builder.Configuration);
		// This comes after AddClientServices. If that call also registers IStorageService, this
		// later registration is the one resolved.
		builder.Services.AddSingleton<IStorageService, MauiStorageService>();

		builder.Services.AddScoped<BlazorTimer>();
		builder.Services.AddScoped<LocationService>();
		
		var _ = Plugin.Maui.Biometric.BiometricAuthenticationService.Default;
		builder.Services.AddSingleton(Plugin.Maui.Biometric.BiometricAuthenticationService.Default);

		// BEGIN: MudBlazor Services Registration
		builder.Services.AddMudServices();
		// END: MudBlazor Services Registration

		builder.Services.AddSingleton<IBiometricService,BiometricService>();
		// AddHttpClient registers AppUpdateService as a typed client that gets its HttpClient from
		// the factory.
		builder.Services.AddHttpClient<IAppUpdateService, AppUpdateService>();

		var app = builder.Build();
		ConfigureCulture(app);

		return app;
	}
	private static void ConfigureCulture(MauiApp app)
	{
		var preferenceManager = app.Services.GetRequiredService<IClientPreferenceManager>();

		if (preferenceManager is not null)
		{
			#pragma warning disable CA1416 // Validate platform compatibility
			var preference = preferenceManager.GetPreference().Result as IPreference;
			#pragma warning restore CA1416 // Validate platform compatibility
			if(preference is not null)
			{
				CultureInfo culture;
				culture = new CultureInfo(preference.LanguageCode);

				// Default thread cultures apply to every thread that hasn't set its own culture,
				// so later work formats and localizes in this language.
				CultureInfo.DefaultThreadCurrentCulture = culture;
				CultureInfo.DefaultThreadCurrentUICulture = culture;
			}
			else{
				var code = LocalizationConstants.SupportedLanguages.FirstOrDefault()?.Code ?? "en-US";
				CultureInfo culture;
				culture = new CultureInfo(code);

				CultureInfo.DefaultThreadCurrentCulture = culture;
				CultureInfo.DefaultThreadCurrentUICulture = culture;
			}
		}
		
	}
}
