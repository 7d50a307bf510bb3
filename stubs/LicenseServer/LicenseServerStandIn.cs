// Stand-in for the licence server, which can't be had here. It answers every request
// 403 Forbidden with no body, so it never issues a licence key and nothing reaches the network.
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace LicenseServer
{
    public class LicenseServerStandIn : HttpMessageHandler
    {
        protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            return Task.FromResult(new HttpResponseMessage(HttpStatusCode.Forbidden) { RequestMessage = request });
        }
    }
}
