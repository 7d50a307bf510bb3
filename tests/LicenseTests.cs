/*
 * Exercises the licence code against in-memory implementations: BusinessLicenseStorage over two
 * ILicenseStorage objects, LicenseKeyReceiver polling over HTTP, and LastKeyActivationInfoSetter
 * writing through IRegedit. CreateReceiver builds a real IHttpClientFactory whose pipeline runs
 * RecordingHandler before LicenseServerStandIn, so tests can inspect every URI the receiver sent.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Common.Tools;
using LicenseServer;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Monetization.Services;
using Xunit;

namespace Monetization.Tests
{
    public class LicenseTests
    {
        [Fact]
        public void BusinessStorageReadsTheLocalMachineKeyFirst()
        {
            var localMachine = new TestLicenseStorage { Key = "machine-key" };
            var currentUser = new TestLicenseStorage { Key = "user-key" };
            var storage = new BusinessLicenseStorage(localMachine, currentUser);

            // Both stores hold a key, so getting the machine key shows the local-machine store is
            // read first; emptying it then shows that an empty string, not only null, makes the
            // read fall back to the current user.
            Assert.Equal("machine-key", storage.Read());
            localMachine.Key = string.Empty;
            Assert.Equal("user-key", storage.Read());
        }

        [Fact]
        public void BusinessStorageSavesAndDeletesOnlyForTheCurrentUser()
        {
            var localMachine = new TestLicenseStorage { Key = "machine-key" };
            var currentUser = new TestLicenseStorage();
            var storage = new BusinessLicenseStorage(localMachine, currentUser);

            // The machine key surviving Delete shows that writes and deletes reach only the
            // current-user store.
            storage.Save("new-key");
            Assert.Equal("new-key", currentUser.Key);
            storage.Delete();
            Assert.Null(currentUser.Key);
            Assert.Equal("machine-key", localMachine.Key);
        }

        [Fact]
        public async Task ZeroWaitSendsNoRequest()
        {
            var requests = new List<Uri>();

            // TimeSpan.Zero is the edge case: a null result with an empty request list means the
            // receiver returned before sending anything.
            var key = await CreateReceiver(ApplicationEnvironment.Production, requests).WaitForLicenseKey("abc", TimeSpan.Zero);

            Assert.Null(key);
            Assert.Empty(requests);
        }

        [Fact]
        public async Task ShortWaitAsksTheStagingServerOnceInDevelopmentAndEndsWithoutKey()
        {
            var requests = new List<Uri>();

            // Even a 1 ms wait yields exactly one request; in Development it goes to the staging
            // host, with the space in the id escaped as %20.
            var key = await CreateReceiver(ApplicationEnvironment.Development, requests)
                .WaitForLicenseKey("abc 1", TimeSpan.FromMilliseconds(1));

            Assert.Null(key);
            Assert.Equal(new[] { new Uri("https://staging-licenses.example/api/v1/ReadyKeys?paramId=abc%201") }, requests);
        }

        [Fact]
        public async Task CancellingEndsThePolling()
        {
            var receiver = CreateReceiver(ApplicationEnvironment.Production, new List<Uri>());
            // The token fires after 200 ms; the 10 s delay only caps the wait, so a receiver that
            // ignores cancellation fails the test instead of hanging it.
            var cancellation = new CancellationTokenSource(TimeSpan.FromMilliseconds(200));

            var polling = receiver.WaitForLicenseKeyAsync("abc", cancellation.Token);
            var finished = await Task.WhenAny(polling, Task.Delay(TimeSpan.FromSeconds(10)));

            Assert.Same(polling, finished);
            Assert.True(polling.IsCanceled || await polling == null);
        }

        [Fact]
        public void ActivationTimeIsStoredOnceInTheInvariantCulture()
        {
            var regedit = new TestRegedit();
            var culture = Thread.CurrentThread.CurrentCulture;
            // German culture writes dates as dd.MM.yyyy, so the invariant-pattern parse below
            // succeeds only if the setter ignored the thread culture; finally restores the culture
            // for later code on this thread.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                new LastKeyActivationInfoSetter(regedit).SetLastKeyActivationTime();
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }

            // Assert.Single requires exactly one written value, and ParseExact throws unless the
            // text matches the pattern.
            var value = Assert.Single(regedit.Session.Values);
            Assert.Equal("LastKeyActivationTime", value.Key);
            var time = DateTime.ParseExact(value.Value, "MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture);
            Assert.InRange(DateTime.Now - time, TimeSpan.Zero, TimeSpan.FromMinutes(1));
            Assert.True(regedit.Session.IsDisposed);
        }

        /// <summary>
        /// The program's factory, with the licence server stand-in as its primary handler and a
        /// handler of the test's own that records each request.
        /// </summary>
        private static LicenseKeyReceiver CreateReceiver(ApplicationEnvironment environment, List<Uri> requests)
        {
            // AddHttpMessageHandler puts RecordingHandler in front of the primary handler, so each
            // request is recorded before LicenseServerStandIn answers it.
            var httpClientFactory = new ServiceCollection()
                .AddHttpClient(Options.DefaultName)
                .ConfigurePrimaryHttpMessageHandler(() => new LicenseServerStandIn())
                .AddHttpMessageHandler(() => new RecordingHandler(requests))
                .Services
                .BuildServiceProvider()
                .GetRequiredService<IHttpClientFactory>();
            return new LicenseKeyReceiver(new TestEnvironmentProvider(environment), httpClientFactory);
        }

        private class RecordingHandler : DelegatingHandler
        {
            private readonly List<Uri> _requests;

            public RecordingHandler(List<Uri> requests)
            {
                _requests = requests;
            }

            protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
            {
                _requests.Add(request.RequestUri);
                return base.SendAsync(request, cancellationToken);
            }
        }

        private class TestEnvironmentProvider : IEnvironmentProvider
        {
            private readonly ApplicationEnvironment _environment;

            public TestEnvironmentProvider(ApplicationEnvironment environment)
            {
                _environment = environment;
            }

            public ApplicationEnvironment GetEnvironment() => _environment;
        }

        private class TestLicenseStorage : ILicenseStorage
        {
            public string Key { get; set; }

            public void Save(string key) => Key = key;

            public void Delete() => Key = null;

            public string Read() => Key;
        }

        private class TestRegedit : IRegedit, IRegeditSession
        {
            /// <summary>
            /// Session is the same object that OpenSession returns, so the test sees the values and
            /// the disposal state the setter left.
            /// </summary>
            public TestRegedit Session => this;

            public Dictionary<string, string> Values { get; } = new Dictionary<string, string>();

            public bool IsDisposed { get; private set; }

            public IRegeditSession OpenSession() => this;

            /// <summary>
            /// Dictionary.Add throws on a duplicate name, so writing the same value twice fails the
            /// test.
            /// </summary>
            public void SetValue(string name, string value) => Values.Add(name, value);

            public void Dispose() => IsDisposed = true;
        }
    }
}
