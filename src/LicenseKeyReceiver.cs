/*
 * Polls a license server for the ready key of a given paramId, using the staging endpoint in the
 * Development environment and the production endpoint otherwise. Both methods build the same URI
 * and repeat GET requests until one succeeds, then return the response body as the key.
 * WaitForLicenseKey stops after a time budget and returns null if no request succeeded.
 * WaitForLicenseKeyAsync sends a request about every three seconds until its token is cancelled.
 */
using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Common.Tools;
using Common.Tools.Web;
using SplitTesting;
using SplitTesting.Tests;
using Toolbox.UriTools;

namespace Monetization.Services
{
    public class LicenseKeyReceiver : ILicenseKeyReceiver
    {
        private readonly IEnvironmentProvider _environmentProvider;
        private readonly IHttpClientFactory _httpClientFactory;

        public LicenseKeyReceiver(IEnvironmentProvider environmentProvider, IHttpClientFactory httpClientFactory)
        {
            _environmentProvider = environmentProvider;
            _httpClientFactory = httpClientFactory;
        }

        public async Task<string> WaitForLicenseKey(string paramId, TimeSpan waitTime)
        {
            var baseUrl =
                _environmentProvider.GetEnvironment() == ApplicationEnvironment.Development
                    ? "https://staging-licenses.example/api/v1/ReadyKeys"
                    : "https://licenses.example/api/v1/ReadyKeys";
            
            var uri = BuildUri.FromString(baseUrl)
                .AddOrReplaceParam("paramId", paramId)
                .Please();

            string licenseKeyResponse = null;
            var accumulator = TimeSpan.Zero;

            // Each pass adds its request time plus the 3-second pause, and the budget is checked
            // only at the top of the loop, so the total can exceed waitTime. For example, with
            // waitTime at 10 s and 1 s requests, passes end at 4, 8 and 12 s before the loop
            // stops. A zero waitTime sends no request.
            while (accumulator < waitTime)
            {
                var startTime = DateTime.Now;
                
                using (var client = _httpClientFactory.CreateClient())
                {
                    var responseMessage = await client.GetAsync(uri);

                    if (responseMessage.IsSuccessStatusCode)
                    {
                        var licenseKeyResponseMessage = await responseMessage.Content.ReadAsStringAsync();

                        licenseKeyResponse = licenseKeyResponseMessage;
                        break;
                    }
                }

                // The blocking sleep runs inside a started task, so the caller awaits it instead
                // of blocking its own thread.
                await Task.Factory.StartNew(() => Thread.Sleep(3000));

                accumulator += DateTime.Now - startTime;
            }

            return licenseKeyResponse;
        }
        
        public async Task<string> WaitForLicenseKeyAsync(string paramId, CancellationToken cancellationToken)
        {
            var baseUrl =
                _environmentProvider.GetEnvironment() == ApplicationEnvironment.Development
                    ? "https://staging-licenses.example/api/v1/ReadyKeys"
                    : "https://licenses.example/api/v1/ReadyKeys";
            
            var uri = BuildUri.FromString(baseUrl)
                .AddOrReplaceParam("paramId", paramId)
                .Please();

            string licenseKeyResponse = null;
            var accumulator = TimeSpan.Zero;
            var timeout = TimeSpan.FromSeconds(3);

            while (!cancellationToken.IsCancellationRequested)
            {
                // The accumulator starts at zero, so the first request goes out only after about
                // three seconds; it is reset before each request.
                if (accumulator >= timeout)
                {
                    accumulator = TimeSpan.Zero;
                    
                    using (var client = _httpClientFactory.CreateClient())
                    {
                        var responseMessage = await client.GetAsync(uri, cancellationToken);
    
                        if (responseMessage.IsSuccessStatusCode)
                        {
                            var licenseKeyResponseMessage = await responseMessage.Content.ReadAsStringAsync();
    
                            licenseKeyResponse = licenseKeyResponseMessage;
                            break;
                        }
                    }
                }

                // The accumulator grows by the nominal 10 ms per step, not by measured time, so
                // the real gap between requests can be longer. A cancellation during a request, or
                // before a step is scheduled, surfaces as an exception from the await; only a
                // cancellation seen at the loop check returns null.
                var timeSpan = TimeSpan.FromMilliseconds(10);
                await Task.Factory.StartNew(() =>
                {
                    Thread.Sleep(timeSpan);

                    accumulator = accumulator.Add(timeSpan);
                }, 
                    cancellationToken);
            }

            return licenseKeyResponse;
        }
    }
}
