/*
 * Prepares a checkout cart window for each configured offer's product ahead of time, so opening
 * checkout shows an already loaded cart. PreloadInApp builds the payment link, the models and the
 * window on the dispatcher and stores them in a map keyed by product. OpenInApp takes the window
 * from that map, shows it as a dialog and reports whether the purchase counts as completed. When a
 * window closes or its loading is interrupted, its entry is removed and a fresh window may be
 * preloaded or the link opened in a browser. Products with no prepared window go straight to the
 * browser.
 */
using System.Collections.Generic;
using System.Linq;
using Analytics.Events.FVC;
using Analytics.Events.FVC.SplitTests.FvcInApp;
using Common.Interfaces;
using Common.Services;
using Monetization.Model;
using Monetization.Payments;
using Monetization.Services.InApp;
using Monetization.Services.TextProviders.AdditionalItems;
using Monetization.Services.TextProviders.Checkout;
using Monetization.Services.TextProviders.InApp;
using Monetization.ViewModels;
using Monetization.Views;
using SplitTesting;
using SplitTesting.Tests;
using Common.Tools.Web;

namespace Monetization.Services
{
    /// <summary> Preloads fastspring cart before button click
    /// </summary>
    [ShouldBeRemovedWithExperiment(typeof(InstantShowCheckoutSplitTest))]
    public class PreloadedInAppOpener : IInAppOpener
    {
        /// <summary>
        /// Loading timeout for the model's timer, in milliseconds (25 s), because the Interval of
        /// System.Timers.Timer is in ms.
        /// </summary>
        private const double InAppLoadingTimeout = 25000;

        private readonly IThreadDispatcher _dispatcher;
        private readonly IInAppPaymentTextProviderFactory _inAppPaymentTextProviderFactory;
        private readonly ICheckoutTextProviderFactory _checkoutTextProviderFactory;
        private readonly IAdditionalItemTextProviderFactory _additionalItemTextProviderFactory;
        private readonly IUrlOpener _urlOpener;
        private readonly IPaymentSessionIdProvider _paymentSessionIdProvider;
        /// <summary>
        /// Gives the offers to preload at construction and the successful-payment detector for each
        /// product.
        /// </summary>
        private readonly IEnumerable<CheckoutStuff> _checkoutStuffs;
        private readonly Analytics.IAnalytics _analytics;
        private readonly ILinkGenerator _fvcFastSpringLinkGenerator;
        /// <summary>
        /// Checked when a window closes; while it returns true, closed windows are not replaced.
        /// </summary>
        private readonly System.Func<bool> _getShutdownExecuting;
        /// <summary>
        /// At most one prepared window per product. Entries are added on the dispatcher and removed
        /// on close or on interruption; a product without an entry makes OpenInApp use the browser.
        /// </summary>
        private readonly Dictionary<Products, WindowMapItem> _productToWindowMap = new Dictionary<Products, WindowMapItem>();

        public PreloadedInAppOpener(IThreadDispatcher dispatcher
            , IInAppPaymentTextProviderFactory inAppPaymentTextProviderFactory
            , ICheckoutTextProviderFactory checkoutTextProviderFactory
            , IAdditionalItemTextProviderFactory additionalItemTextProviderFactory
            , Analytics.IAnalytics analytics
            , ILinkGenerator fvcFastSpringLinkGenerator
            , System.Func<bool> getShutdownExecuting
            , IUrlOpener urlOpener
            , IPaymentSessionIdProvider paymentSessionIdProvider
            , IEnumerable<CheckoutStuff> checkoutStuffs)
        {
            _dispatcher = dispatcher;
            _inAppPaymentTextProviderFactory = inAppPaymentTextProviderFactory;
            _checkoutTextProviderFactory = checkoutTextProviderFactory;
            _additionalItemTextProviderFactory = additionalItemTextProviderFactory;
            _analytics = analytics;
            _fvcFastSpringLinkGenerator = fvcFastSpringLinkGenerator;
            _getShutdownExecuting = getShutdownExecuting;
            _urlOpener = urlOpener;
            _paymentSessionIdProvider = paymentSessionIdProvider;
            _checkoutStuffs = checkoutStuffs;

            foreach (var checkoutStuff in _checkoutStuffs)
            {
                PreloadInApp(checkoutStuff.Offer, true);
            }
        }

        /// <summary>
        /// Only the overload with the completion flag is supported.
        /// </summary>
        public void OpenInApp(string paymentLink, IPaymentInfo paymentInfo, string paymentSystemTwoLetters)
        {
            throw new System.NotSupportedException();
        }

        public void OpenInApp(string paymentLink, IPaymentInfo paymentInfo, out bool isCompleted)
        {
            isCompleted = false;
            if (_productToWindowMap.TryGetValue(paymentInfo.Offer.Product, out var view))
            {
                // IsOpening tells the interruption handler in PreloadInApp that a user is waiting,
                // so a failed load then opens the browser instead of only closing the window.
                view.IsOpening = true;
                var successfulPaymentDetector = GetInAppSuccessfulPaymentDetector(paymentInfo.Offer);

                var isSuccessfulPaymentDetected = false;
                // Local handler that sets only this call's flag; it is detached after the dialog
                // so later detections do not reach it.
                void OnSuccessfulPaymentDetected() => isSuccessfulPaymentDetected = true;
                
                if (successfulPaymentDetector != null)
                {
                    successfulPaymentDetector.SuccessfulPaymentDetectedEvent += OnSuccessfulPaymentDetected;
                }

                var viewModel = (FastspringInAppShoppingCartViewModel)view.Window.DataContext;

                // A visible loading animation means the cart was opened before it finished
                // loading, which is reported as its own event instead of ShowCheckoutEvent.
                if (viewModel.IsAnimationVisible)
                {
                    _analytics.HandleEvent(
                        new OpenCheckoutDuringLoadingEvent(
                            paymentInfo.Offer.Product.ToUserBehaviorAnalyticsString(paymentInfo.Offer.Pack), 
                            paymentInfo.Offer.Type.ToUserBehaviorAnalyticsString(), 
                            paymentInfo.PurchaseFormSource, 
                            "FS"));
                }
                else
                {
                    SendShowCheckoutAnalyticEvent(paymentInfo);
                }

                DialogShowHelper.ShowWindowAsDialog(view.Window);

                if (successfulPaymentDetector != null)
                {
                    successfulPaymentDetector.SuccessfulPaymentDetectedEvent -= OnSuccessfulPaymentDetected;
                }

                if (viewModel != null)
                {
                    // Completed if the cart saw the order finish, loading was interrupted, or the
                    // detector fired meanwhile; closing an untouched cart gives false.
                    isCompleted =
                        (viewModel.FastspringOrderCompleted || view.IsInterrupted) 
                        || isSuccessfulPaymentDetected;

                    view.OrderCompleted = viewModel.FastspringOrderCompleted;
                }
            }
            else
            {
                _analytics.HandleEvent(
                    new OpenCheckoutInBrowserEvent(
                        paymentInfo.Offer.Product.ToUserBehaviorAnalyticsString(paymentInfo.Offer.Pack), 
                        paymentInfo.Offer.Type.ToUserBehaviorAnalyticsString(), 
                        "FS", paymentInfo.PurchaseFormSource));
                
                // Browser path: open the link, preload a window for next time, and report the call
                // as completed.
                _urlOpener.OpenUrl(new System.Uri(paymentLink));
                PreloadInApp(paymentInfo.Offer, true);
                
                isCompleted = true;
            }
        }

        /// <summary>
        /// Removing the entry before Close matters: Close raises Closed, which calls back here, and
        /// the nested call finds no entry and returns.
        /// </summary>
        private void CloseInApp(IOffer offer)
        {
            if (!_productToWindowMap.TryGetValue(offer.Product, out var windowMapItem))
            {
                return;
            }

            _productToWindowMap.Remove(offer.Product);

            windowMapItem.Window.Close();

            // A replacement is preloaded unless the app is shutting down or an order was completed
            // in the closed window.
            if (!_getShutdownExecuting()
                && !((FastspringInAppShoppingCartViewModel)windowMapItem.Window.DataContext).FastspringOrderCompleted)
                PreloadInApp(offer, true);
        }

        /// <summary>
        /// Builds and registers the cart for one offer; the flag decides whether an interrupted
        /// load may fall back to the browser.
        /// </summary>
        private void PreloadInApp(IOffer offer, bool isNeedToRetryAfterFailedCheckoutLoading)
        {
            // The session for this product is refreshed before the PaymentInfo, the link and the
            // model are built.
            _paymentSessionIdProvider.Refresh(offer.Product);
            var paymentInfo = new PaymentInfo(_paymentSessionIdProvider, offer);
            var paymentLink = _fvcFastSpringLinkGenerator.GenerateLinkFor(paymentInfo);
            var inAppPaymentTextProvider = _inAppPaymentTextProviderFactory.GetTextProvider(paymentInfo.Offer);
            var shoppingCartOfferDescriptionViewModel = new ShoppingCartOfferDescriptionViewModel(
                paymentInfo,
                _checkoutTextProviderFactory.GetTextProvider(paymentInfo.Offer),
                _additionalItemTextProviderFactory);
            
            var inAppPaymentModel = new InAppPaymentModel(
                _dispatcher,
                new TimerWrapper(new System.Timers.Timer() {Interval = InAppLoadingTimeout}),
                GetInAppSuccessfulPaymentDetector(offer), 
                _analytics,
                new DateTimeProvider(),
                paymentLink,
                paymentInfo.Offer.Pack,
                paymentInfo.Offer.Type,
                paymentInfo.Offer.Product,
                paymentInfo.PaymentSessionId,
                () => CloseInApp(paymentInfo.Offer));

            // Removes itself on its first call, so a model interrupts its window at most once; the
            // window work runs on the dispatcher.
            void OpeningInAppInterrupted(object sender, System.EventArgs e)
            {
                inAppPaymentModel.OpeningInAppInterrupted -= OpeningInAppInterrupted;
                
                if (_productToWindowMap.TryGetValue(offer.Product, out var view))
                {
                    _dispatcher.Invoke(ThreadDispatcherPriority.Normal, () =>
                    {
                        view.IsInterrupted = true;
                        // Removing before Close means the Closed handler's CloseInApp finds no
                        // entry and does not preload again.
                        _productToWindowMap.Remove(offer.Product);
                        view.Window.Close();

                        // Falls back only if the user was waiting and retries remain; the
                        // replacement uses false, so a second interruption just closes the window.
                        if (view.IsOpening && isNeedToRetryAfterFailedCheckoutLoading)
                        {
                            _urlOpener.OpenUrl(new System.Uri(paymentLink));
                            PreloadInApp(offer, isNeedToRetryAfterFailedCheckoutLoading: false);
                        }
                    });
                }
            }

            inAppPaymentModel.OpeningInAppInterrupted += OpeningInAppInterrupted;
            
            _dispatcher.Invoke(ThreadDispatcherPriority.Normal, () =>
            {
                var viewModel = new FastspringInAppShoppingCartViewModel(
                    inAppPaymentTextProvider,
                    inAppPaymentModel,
                    shoppingCartOfferDescriptionViewModel,
                    paymentInfo.PurchaseFormSource);

                var view = new FastspringInAppShoppingCart { DataContext = viewModel };

                // Any close, whether by the user or through CloseInApp, both updates the map and
                // tells the model that checkout closed.
                view.Closed += (sender, args) => CloseInApp(paymentInfo.Offer);
                view.Closed += (sender, args) => inAppPaymentModel.CheckoutClosed();

                _productToWindowMap.Add(
                    paymentInfo.Offer.Product,
                    new WindowMapItem
                    {
                        Window = view,
                    }
                );
            });
        }

        private IInAppSuccessfulPaymentDetector GetInAppSuccessfulPaymentDetector(IOffer offer)
        {
            // Single throws unless exactly one CheckoutStuff matches the product.
            return _checkoutStuffs
                .Single(stuff => stuff.Offer.Product == offer.Product)
                .InAppSuccessfulPaymentDetector;
        }

        /// <summary>
        /// Used when the cart had already loaded; unlike the during-loading event, it carries the
        /// payment session id.
        /// </summary>
        private void SendShowCheckoutAnalyticEvent(IPaymentInfo paymentInfo)
        {
            _analytics.HandleEvent(new ShowCheckoutEvent(
                paymentInfo.Offer.Product.ToUserBehaviorAnalyticsString(paymentInfo.Offer.Pack),
                paymentInfo.Offer.Type.ToUserBehaviorAnalyticsString(),
                paymentInfo.PurchaseFormSource,
                paymentInfo.PaymentSessionId,
                "FS"));
        }

        /// <summary>
        /// Per-product window state: IsOpening is set when the window is shown to the user, and
        /// IsInterrupted by the interruption handler.
        /// </summary>
        private class WindowMapItem
        {
            public System.Windows.Window Window { get; set; }

            public bool IsOpening { get; set; }

            public bool IsInterrupted { get; set; }

            public bool OrderCompleted { get; set; }
        }
    }
}
