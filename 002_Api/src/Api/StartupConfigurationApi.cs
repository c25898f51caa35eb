/*
 * Adds Application Insights telemetry and MVC controllers to the builder, then maps those
 * controllers as endpoints once the app is built.
 */
using System.Reflection;

namespace Api
{
    public static class StartupConfigurationApi
    {
        public static void ConfigureServices(Assembly assembly, int order, WebApplicationBuilder builder)
        {
            builder.Services.AddApplicationInsightsTelemetry();
            // AddApplicationPart lets MVC find controllers defined in the given assembly.
            builder.Services.AddControllers().AddApplicationPart(assembly);
        }

        public static void ConfigureApp(Assembly assembly, int order, WebApplication app)
        {
            app.MapControllers();
        }
    }
}
