/*
 * Builds and runs the API host, with services registered before Build and the app pipeline
 * configured after it. It also configures Application Insights dependency tracking for Blob
 * container client diagnostic activities.
 */
using Microsoft.ApplicationInsights.AspNetCore.Extensions;
using Microsoft.ApplicationInsights.DependencyCollector;
using System.Reflection;
using Microsoft.ApplicationInsights.Extensibility;

namespace Api.Extensions
{
    public static class WebApplicationBuilderExtensions
    {
        public static void CreateApi(this WebApplicationBuilder builder)
        {            
            StartupConfigurationApi.ConfigureServices(Assembly.GetExecutingAssembly(), 1, builder);

            var app = builder.Build();

            // ConfigureApp needs the built app, so it can only come after Build.
            StartupConfigurationApi.ConfigureApp(Assembly.GetExecutingAssembly(), 2, app);

            // Run the app
            app.Run();
        }

        public static void ConfigureServicesAI(this IServiceCollection services)
        {
            services.ConfigureTelemetryModule<DependencyTrackingTelemetryModule>(
                (module, o) => {
                    // Adds the Blob container client's diagnostic source, so its activities are
                    // tracked as dependencies.
                    module.IncludeDiagnosticSourceActivities
                        .Add("Azure.Storage.Blobs.BlobContainerClient");
                });
        }
    }
}
