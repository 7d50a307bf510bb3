using System;
using System.Threading;
using System.Timers;
using Analytics;
using Common.Interfaces;
using Common.Services;
using Monetization.Payments;
using Monetization.Services.InApp;

namespace Monetization.Model
{
    /// <summary>
    /// Tracks one preloaded checkout: its loading timeout and its completed order.
    /// </summary>
    public class InAppPaymentModel
    {
        private readonly IThreadDispatcher _dispatcher;
        private readonly TimerWrapper _loadingTimer;
        private readonly Action _closeInApp;
        private int _isLoadingFinished;

        public InAppPaymentModel(IThreadDispatcher dispatcher,
            TimerWrapper loadingTimer,
            IInAppSuccessfulPaymentDetector inAppSuccessfulPaymentDetector,
            IAnalytics analytics,
            DateTimeProvider dateTimeProvider,
            string paymentLink,
            Packs pack,
            OfferType offerType,
            Products product,
            string paymentSessionId,
            Action closeInApp)
        {
            _dispatcher = dispatcher;
            _loadingTimer = loadingTimer;
            _closeInApp = closeInApp;
            PaymentLink = paymentLink;

            if (inAppSuccessfulPaymentDetector != null)
            {
                inAppSuccessfulPaymentDetector.SuccessfulPaymentDetectedEvent += OnSuccessfulPaymentDetected;
            }

            _loadingTimer.Elapsed += OnLoadingTimerElapsed;
            _loadingTimer.Start();
        }

        public event EventHandler OpeningInAppInterrupted;

        public string PaymentLink { get; }

        public bool IsCheckoutLoaded { get; private set; }

        public bool OrderCompleted { get; private set; }

        public void CheckoutLoaded()
        {
            _loadingTimer.Stop();
            Interlocked.Exchange(ref _isLoadingFinished, 1);
            IsCheckoutLoaded = true;
        }

        /// <summary>
        /// Runs on a pool thread. Only the first of the timeout and CheckoutLoaded counts, so the
        /// event is raised at most once and never after the checkout has loaded.
        /// </summary>
        private void OnLoadingTimerElapsed(object sender, ElapsedEventArgs e)
        {
            _loadingTimer.Stop();
            if (Interlocked.Exchange(ref _isLoadingFinished, 1) == 0)
            {
                OpeningInAppInterrupted?.Invoke(this, EventArgs.Empty);
            }
        }

        private void OnSuccessfulPaymentDetected()
        {
            OrderCompleted = true;
            _dispatcher.Invoke(ThreadDispatcherPriority.Normal, _closeInApp);
        }
    }
}
