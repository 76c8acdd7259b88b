/*
 * Sets up the ASP.NET Core host. ConfigureServices registers Data Protection with keys stored on
 * disk, JWT bearer authentication, SignalR, controllers and the browser app's static files, and
 * Configure then builds the request pipeline. Before Data Protection is registered, key files
 * containing XML Encryption markup are deleted from the key folder. Requests pass through routing,
 * authentication and authorization to controllers or the SignalR hub. Unmatched requests then
 * reach a dynamic URL middleware, the static client files and finally the SPA root page. Host
 * shutdown is forwarded to ILifetimeControl.
 */
using System.Runtime.Serialization.Json;
using JalneTec.RalriTia.Common;
using JalneTec.RalriTia.BusinessObject.Interfaces;
using JalneTec.RalriTia.Extensions;
using JalneTec.RalriTia.Interfaces;
using JalneTec.RalriTia.Services;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.DataProtection;
using Microsoft.AspNetCore.Http.Connections;
using Microsoft.AspNetCore.SignalR;
using Microsoft.Extensions.Options;
using Microsoft.Net.Http.Headers;
using Serilog;
using Serilog.Events;
using JalneTec.RalriTia.WebModel;
using ConfigManager = JalneTec.RalriTia.Services.ConfigManager;

namespace JalneTec.RalriTia
{
    public class WebStartup
    {
        public WebStartup(IConfiguration configuration, IWebHostEnvironment hostEnvironment)
        {
            Configuration = configuration;
            HostEnvironment = hostEnvironment;

            Log.Logger.Debug("Content Root: {ContentRootPath}", hostEnvironment.ContentRootPath);
            Log.Logger.Debug("Web Root: {WebRootPath}", hostEnvironment.WebRootPath);
        }


        public IConfiguration Configuration { get; }
        public IWebHostEnvironment HostEnvironment { get; }

        /// <summary>
        /// Deletes each key-*.xml whose text contains the W3C XML Encryption namespace and leaves
        /// other keys in place; data protected with a deleted key can no longer be unprotected. A
        /// failure on one file is logged and the loop moves on, and a failure listing the folder is
        /// logged as well, so startup continues either way.
        /// </summary>
        private static void RemoveLegacyEncryptedDataProtectionKeys(string dataProtectionFolder)
        {
            try
            {
                foreach (var keyFile in Directory.EnumerateFiles(dataProtectionFolder, "key-*.xml"))
                {
                    try
                    {
                        var keyXml = File.ReadAllText(keyFile);
                        // A plain ordinal substring search on the raw text; the XML is not parsed.
                        if (!keyXml.Contains("http://www.w3.org/2001/04/xmlenc#", StringComparison.Ordinal))
                            continue;

                        File.Delete(keyFile);
                        Log.Logger.Information("Removed legacy encrypted Data Protection key {File}", Path.GetFileName(keyFile));
                    }
                    catch (Exception ex)
                    {
                        Log.Logger.Warning(ex, "Failed to inspect or remove Data Protection key {File}", Path.GetFileName(keyFile));
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Logger.Warning(ex, "Failed to scan Data Protection folder {Folder} for legacy keys", dataProtectionFolder);
            }
        }

        public void ConfigureServices(IServiceCollection services)
        {
            // The folder is created first so the scan and the file-system key store find it in
            // place.
            var dataProtectionFolder = Path.Combine(ConfigManager.DataFolder, "_system", "DataProtection");
            Directory.CreateDirectory(dataProtectionFolder);

            // Runs before AddDataProtection, so the removed keys are gone before the key ring is
            // first read.
            RemoveLegacyEncryptedDataProtectionKeys(dataProtectionFolder);

            // A fixed application name keeps protected payloads readable if the content root path
            // changes, since the default isolation is derived from that path.
            services.AddDataProtection()
                .SetApplicationName("RalriTia")
                .PersistKeysToFileSystem(new DirectoryInfo(dataProtectionFolder));

            // AddJwtBearer below takes no options delegate, so token validation settings come only
            // from this ConfigureJwtBearerOptions registration.
            services.AddSingleton<IConfigureOptions<Microsoft.AspNetCore.Authentication.JwtBearer.JwtBearerOptions>, ConfigureJwtBearerOptions>();
            services.AddRouting();
            services.AddSignalR(config =>
                {
                    config.EnableDetailedErrors = HostEnvironment.IsDevelopment();
                    // Hub method parameters are bound only from the client message; services are
                    // not injected into them implicitly.
                    config.DisableImplicitFromServicesParameters = true;
                })
                .AddJsonProtocol(options =>
                {
                    options.PayloadSerializerOptions.PropertyNamingPolicy = System.Text.Json.JsonNamingPolicy.CamelCase;
                });
            services.AddAuthentication(options =>
            {
                // Both defaults point at the scheme AddJwtBearer registers under its default name,
                // so authorized endpoints use JWT without naming a scheme.
                options.DefaultAuthenticateScheme = "Bearer";
                options.DefaultChallengeScheme = "Bearer";
            })
            .AddJwtBearer();
            services.AddSingleton<IJWTManagerRepository, JWTManagerRepository>();
            services.Configure<Microsoft.AspNetCore.Server.Kestrel.Core.KestrelServerOptions>(options =>
            {
                // null disables the request body size limit
                options.Limits.MaxRequestBodySize = null;
            });
            services.Configure<Microsoft.AspNetCore.Routing.RouteOptions>(options =>
            {
                // URLs generated by routing end with a slash.
                options.AppendTrailingSlash = true;
            });
            services.Configure<Microsoft.AspNetCore.Http.Features.FormOptions>(options =>
            {
                // Form values and multipart bodies may reach int.MaxValue bytes, matching the
                // unlimited Kestrel body size above.
                options.ValueLengthLimit = int.MaxValue;
                options.MultipartBodyLengthLimit = int.MaxValue;
                options.MultipartHeadersLengthLimit = int.MaxValue;
            });
            // HttpResponseExceptionFilter applies to every controller action, and non-nullable
            // reference properties are not treated as required unless marked so.
            services.AddControllers(options => { options.Filters.Add(typeof(HttpResponseExceptionFilter)); options.SuppressImplicitRequiredAttributeForNonNullableReferenceTypes = true; })
                .AddJsonOptions(o =>
                {
                    o.JsonSerializerOptions.PropertyNamingPolicy = System.Text.Json.JsonNamingPolicy.CamelCase;
                    // Enums are written as their names, and names are accepted on input.
                    o.JsonSerializerOptions.Converters.Add(new System.Text.Json.Serialization.JsonStringEnumConverter());
                })
                .ConfigureApiBehaviorOptions(o =>
                {
                    // The framework's factory is captured before being replaced, so the new one
                    // can log each validation error as a warning and still return the same
                    // automatic response.
                    var builtInFactory = o.InvalidModelStateResponseFactory;
                    o.InvalidModelStateResponseFactory = context =>
                    {
                        var log = context.HttpContext.RequestServices.GetRequiredService<ILogger<WebApplication>>();
                        foreach (var error in context.ModelState.Values.SelectMany(v => v.Errors))
                            log.LogWarning("Invalid model state: {Message}", error.ErrorMessage);
                        return builtInFactory(context);
                    };
                });
            services.AddSpaStaticFiles(configuration =>
            {
                // ClientApp is resolved against the content root.
                configuration.RootPath = "ClientApp";
            });
        }

        /// <summary>
        /// Registered with ApplicationStopping, so it runs once the host begins stopping.
        /// </summary>
        void ShuttingDown(ILifetimeControl lifetimeControl)
        {
            Log.Logger.Warning("Shutting down");
            lifetimeControl.Shutdown();
        }

        public void Configure(IApplicationBuilder app, IIoManager ioManager, IWebHostEnvironment hostEnvironment,
            Microsoft.Extensions.Hosting.IHostApplicationLifetime applicationLifetime, ILifetimeControl lifetimeControl)
        {
            applicationLifetime.ApplicationStopping.Register(() => ShuttingDown(lifetimeControl));
            if (hostEnvironment.IsDevelopment())
            {
                app.UseDeveloperExceptionPage();
            }

            // Authentication and authorization sit between routing and the endpoint middleware so
            // they can read the selected endpoint's metadata.
            app.UseRouting();
            app.UseAuthentication();
            app.UseAuthorization();

            app.UseEndpoints(endpoints =>
            {
                endpoints.MapControllers();
            });
            app.UseEndpoints(endpoints =>
            {
                // SignalR clients connect to the hub at /api/signalr.
                endpoints.MapHub<ConnectionHub>("/api/signalr");
            });
            // Placed after the endpoint middleware, it sees only requests that no controller or
            // hub route matched.
            app.UseMiddleware<DynamicUrlTriggerMiddleware>();

            // Serves files from ClientApp for requests not handled earlier.
            app.UseSpaStaticFiles(new StaticFileOptions
            {
                OnPrepareResponse = ctx =>
                {
                    // Cache static assets for an hour
                    ctx.Context.Response.Headers.CacheControl = "public, max-age=3600";
                }
            });

            // Must stay last: it serves the root page for any path not handled earlier, which lets
            // client-side routes resolve. Without the browser app (ClientApp absent) only the API is served.
            if (Directory.Exists(Path.Combine(hostEnvironment.ContentRootPath, "ClientApp")))
            app.UseSpa(spa =>
            {
                // Unmatched requests receive the default root page, served with the headers set
                // below.
                spa.Options.SourcePath = "ClientApp";
                spa.Options.DefaultPageStaticFileOptions = new StaticFileOptions
                {
                    OnPrepareResponse = ctx =>
                    {
                        // Root page responses should not be cached
                        ctx.Context.Response.Headers.CacheControl = "no-cache, no-store, must-revalidate";
                    }
                };
            });
        }
    }
}
