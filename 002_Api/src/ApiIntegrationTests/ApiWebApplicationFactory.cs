/*
 * Hosts the API's Program in memory for integration tests and adds the Application Insights
 * dependency-tracking setup to its services before the default host configuration runs.
 */
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.DependencyInjection;
using Api.Extensions;

namespace Api.Tests
{
    internal class ApiWebApplicationFactory : WebApplicationFactory<Program>
    {
        protected override void ConfigureWebHost(IWebHostBuilder builder)
        {
            builder.ConfigureServices(services =>
            {
                services.ConfigureServicesAI();
            });
            base.ConfigureWebHost(builder);
        }
        
    }
}
