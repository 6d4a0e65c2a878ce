// Stand-in for the API server: builds the app (loopback only), signs and checks the JWTs, answers the
// token route and the app-update routes, and guards api/v1 with the bearer token.
using System.IO.Compression;
using System.Security.Claims;
using System.Security.Cryptography;
using System.Text;
using CalnoTra.Client.Infrastructure.ApiClient;
using Microsoft.IdentityModel.JsonWebTokens;
using Microsoft.IdentityModel.Tokens;
using Newtonsoft.Json;

namespace QualaRix.ApiStub;

public static class ApiStub
{
    public const string DefaultUrl = "http://127.0.0.1:5080";
    public const string DefaultJwtKey = "qualarix-api-stub-signing-key-for-local-tests-only-0123456789";
    public const string TenantHeader = "tenant";

    /// <summary>
    /// Builds the stand-in. Settings (command line or environment): <c>urls</c> (loopback only, default
    /// <see cref="DefaultUrl"/>; <c>http://127.0.0.1:0</c> picks a free port), <c>Seed</c> (path of the seed
    /// file, default seed.json beside the binary or in the content root) and <c>Jwt:Key</c> (HMAC key).
    /// </summary>
    public static WebApplication Build(string[] args)
    {
        var builder = WebApplication.CreateBuilder(args);
        builder.Logging.AddFilter("Microsoft.AspNetCore", LogLevel.Warning);

        var urls = builder.Configuration["urls"];
        if (string.IsNullOrWhiteSpace(urls))
        {
            urls = DefaultUrl;
            builder.WebHost.UseUrls(urls);
        }
        foreach (var url in urls.Split(';', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries))
        {
            if (!Uri.TryCreate(url, UriKind.Absolute, out var uri) || !uri.IsLoopback)
            {
                throw new InvalidOperationException($"The API stand-in binds to loopback only, not '{url}'.");
            }
        }

        var store = StubStore.Load(FindSeed(builder.Configuration["Seed"], builder.Environment.ContentRootPath));
        var tokens = new TokenService(builder.Configuration["Jwt:Key"] ?? DefaultJwtKey);
        builder.Services.AddSingleton(store);
        builder.Services.AddSingleton(tokens);

        var app = builder.Build();
        app.Use(async (ctx, next) =>
        {
            if (ctx.Request.Path.StartsWithSegments("/api/v1") && !IsImageDownload(ctx.Request.Path))
            {
                var header = ctx.Request.Headers.Authorization.ToString();
                var principal = header.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase)
                    ? await tokens.ValidateAsync(header["Bearer ".Length..].Trim())
                    : null;
                if (principal is null)
                {
                    ctx.Response.StatusCode = StatusCodes.Status401Unauthorized;
                    return;
                }
                ctx.User = principal;
            }
            await next();
        });

        MapTokens(app, store, tokens);
        MapAppUpdate(app, store);
        Endpoints.Map(app, store);
        return app;
    }

    private static bool IsImageDownload(PathString path) =>
        path.StartsWithSegments("/api/v1/contracttaskattachments/images")
        && path.Value!.TrimEnd('/').EndsWith("/download", StringComparison.OrdinalIgnoreCase);

    private static string FindSeed(string? configured, string contentRoot)
    {
        if (!string.IsNullOrWhiteSpace(configured))
        {
            var full = Path.GetFullPath(configured, contentRoot);
            return File.Exists(full) ? full : throw new FileNotFoundException("Seed file not found.", full);
        }
        var candidates = new[]
        {
            Path.Combine(AppContext.BaseDirectory, "seed.json"),
            Path.Combine(contentRoot, "seed.json"),
            Path.Combine(contentRoot, "stubs", "Api", "seed.json"),
        };
        return candidates.FirstOrDefault(File.Exists)
            ?? throw new FileNotFoundException("seed.json not found; looked in: " + string.Join(", ", candidates));
    }

    private static void MapTokens(WebApplication app, StubStore store, TokenService tokens)
    {
        app.MapPost("api/tokens", async (HttpContext ctx) =>
        {
            var tenant = ctx.Request.Headers[TenantHeader].ToString();
            var request = await Http.Body<TokenRequest>(ctx.Request);
            lock (store.Gate)
            {
                var user = store.Tenants.Any(t => t.Id == tenant) && request is not null
                    ? store.Users.FirstOrDefault(u => u.Tenant == tenant
                        && string.Equals(u.Email, request.Email?.Trim(), StringComparison.OrdinalIgnoreCase)
                        && u.Password == request.Password)
                    : null;
                return user is null
                    ? Http.Json(new { message = "Authentication failed." }, StatusCodes.Status401Unauthorized)
                    : Http.Json(tokens.Issue(user));
            }
        });
    }

    private static void MapAppUpdate(WebApplication app, StubStore store)
    {
        app.MapGet("lookup", () => Http.Json(new
        {
            resultCount = 1,
            results = new[]
            {
                new { version = store.AppUpdate.StoreVersion, releaseNotes = store.AppUpdate.ReleaseNotes, trackViewUrl = store.AppUpdate.TrackViewUrl },
            },
        }));
        app.MapGet("downloads/QualaRix/version.txt", () => Results.Text(store.AppUpdate.StoreVersion, "text/plain"));
        app.MapGet("downloads/QualaRix/PelroTorMaui.apk", () =>
        {
            // A small real zip (an APK is a zip) naming the store version.
            using var memory = new MemoryStream();
            using (var zip = new ZipArchive(memory, ZipArchiveMode.Create, leaveOpen: true))
            {
                using var writer = new StreamWriter(zip.CreateEntry("README.txt").Open());
                writer.Write($"QualaRix {store.AppUpdate.StoreVersion}: package served by the API stand-in.");
            }
            return Results.File(memory.ToArray(), "application/vnd.android.package-archive", "PelroTorMaui.apk");
        });
    }
}

/// <summary>Signs and checks the HMAC-SHA256 JWTs. Claim types stay full URIs (JsonWebTokenHandler does not shorten them).</summary>
public sealed class TokenService
{
    public const string Issuer = "qualarix-api-stub";
    private readonly JsonWebTokenHandler _handler = new();
    private readonly SymmetricSecurityKey _key;

    public TokenService(string key)
    {
        _key = new SymmetricSecurityKey(Encoding.UTF8.GetBytes(key));
    }

    public TokenResponse Issue(SeedUser user)
    {
        var token = _handler.CreateToken(new SecurityTokenDescriptor
        {
            Issuer = Issuer,
            Audience = Issuer,
            Expires = DateTime.UtcNow.AddDays(1),
            SigningCredentials = new SigningCredentials(_key, SecurityAlgorithms.HmacSha256),
            Subject = new ClaimsIdentity(new[]
            {
                new Claim(ClaimTypes.NameIdentifier, user.Id.ToString()),
                new Claim(ClaimTypes.Name, user.UserName),
                new Claim(ClaimTypes.Email, user.Email),
                new Claim("isTeamMember", user.IsTeamMember ? "true" : "false"),
                new Claim("tenant", user.Tenant),
            }),
        });
        var refresh = Convert.ToBase64String(RandomNumberGenerator.GetBytes(32));
        var expires = DateTime.UtcNow.AddDays(7);
        return new TokenResponse { Token = token, RefreshToken = refresh, RefreshTokenExpiryTime = expires };
    }

    public async Task<ClaimsPrincipal?> ValidateAsync(string token)
    {
        var result = await _handler.ValidateTokenAsync(token, new TokenValidationParameters
        {
            ValidIssuer = Issuer,
            ValidAudience = Issuer,
            IssuerSigningKey = _key,
            ClockSkew = TimeSpan.FromMinutes(1),
        });
        return result.IsValid ? new ClaimsPrincipal(result.ClaimsIdentity) : null;
    }
}

/// <summary>Newtonsoft.Json in and out, as the library's client expects.</summary>
public static class Http
{
    public static IResult Json(object? value, int status = StatusCodes.Status200OK) =>
        Results.Content(JsonConvert.SerializeObject(value), "application/json", Encoding.UTF8, status);

    public static IResult Error(int status, string message) => Json(new { message }, status);

    /// <summary>The request body as <typeparamref name="T"/>, or default when it is missing or not valid JSON.</summary>
    public static async Task<T?> Body<T>(HttpRequest request)
    {
        using var reader = new StreamReader(request.Body);
        var text = await reader.ReadToEndAsync();
        try
        {
            return JsonConvert.DeserializeObject<T>(text);
        }
        catch (JsonException)
        {
            return default;
        }
    }

    public static string BaseUrl(HttpRequest request) => $"{request.Scheme}://{request.Host}{request.PathBase}";

    public static Guid UserId(HttpContext ctx) =>
        Guid.TryParse(ctx.User.FindFirst(ClaimTypes.NameIdentifier)?.Value, out var id) ? id : Guid.Empty;
}
