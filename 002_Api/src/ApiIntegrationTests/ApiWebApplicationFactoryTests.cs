/*
 * Checks that the test web host's dependency tracking collects diagnostic activities from the blob
 * container client.
 */
using Microsoft.ApplicationInsights.DependencyCollector;
using Microsoft.ApplicationInsights.Extensibility;
using Microsoft.Extensions.DependencyInjection;
using NUnit.Framework;

namespace Api.Tests
{
    public class ApiWebApplicationFactoryTests
    {
        [Test]
        public void ConfigureServicesAI_TracksBlobContainerActivities()
        {
            using var factory = new ApiWebApplicationFactory();
            // Resolving the telemetry configuration first has the container build it before the
            // modules are read.
            factory.Services.GetRequiredService<TelemetryConfiguration>();

            // Single fails the test unless exactly one dependency tracking module is registered.
            var module = factory.Services.GetServices<ITelemetryModule>().OfType<DependencyTrackingTelemetryModule>().Single();

            Assert.That(module.IncludeDiagnosticSourceActivities, Does.Contain("Azure.Storage.Blobs.BlobContainerClient"));
        }
    }
}
