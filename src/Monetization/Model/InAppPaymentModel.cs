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
        private readonly IInAppSuccessfulPaymentDetector _inAppSuccessfulPaymentDetector;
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
            _inAppSuccessfulPaymentDetector = inAppSuccessfulPaymentDetector;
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
        /// Called when the window closes: the loading timeout no longer interrupts, and the shared
        /// detector, which outlives the window, no longer holds or completes this model.
        /// </summary>
        public void CheckoutClosed()
        {
            _loadingTimer.Stop();
            Interlocked.Exchange(ref _isLoadingFinished, 1);
            if (_inAppSuccessfulPaymentDetector != null)
            {
                _inAppSuccessfulPaymentDetector.SuccessfulPaymentDetectedEvent -= OnSuccessfulPaymentDetected;
            }
        }

        /// <summary>
        /// Runs on a pool thread. Only the first of the timeout, CheckoutLoaded and CheckoutClosed
        /// counts, so the event is raised at most once and never after the checkout has loaded or closed.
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
