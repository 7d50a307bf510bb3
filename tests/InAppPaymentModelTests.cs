/*
 * Exercises InAppPaymentModel with a real System.Timers.Timer as the loading timeout, a dispatcher
 * that runs actions at once on the caller's thread while recording their priorities, and a
 * detector whose event the test raises by hand. Timing tests run on real time: a timeout of tens
 * of milliseconds either fires or is stopped, then a sleep of a few hundred milliseconds gives a
 * late or repeated firing the chance to show. A fresh class instance per test keeps the counters,
 * detector and dispatcher separate.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using Common.Interfaces;
using Common.Services;
using Monetization.Model;
using Monetization.Payments;
using Monetization.Services.InApp;
using Xunit;

namespace Monetization.Tests
{
    public class InAppPaymentModelTests
    {
        private readonly TestDispatcher _dispatcher = new TestDispatcher();
        private readonly TestDetector _detector = new TestDetector();
        /// <summary>
        /// Bumped by the close action CreateModel hands each model; with the inline test dispatcher
        /// it changes on the test's own thread.
        /// </summary>
        private int _closeCount;

        [Fact]
        public void LoadingTimeoutInterruptsOpeningOnce()
        {
            // The timer's AutoReset defaults to true, so a 20 ms interval would keep firing; the
            // count of exactly one after the extra sleep shows the model's stop and flag guard
            // hold.
            var model = CreateModel(loadingTimeout: 20);
            var interruptions = 0;
            var interrupted = new ManualResetEventSlim();
            model.OpeningInAppInterrupted += (sender, args) =>
            {
                // Interlocked because this handler runs on a timer pool thread while the test
                // thread reads the count.
                Interlocked.Increment(ref interruptions);
                interrupted.Set();
            };

            // The five-second ceiling makes a missing event fail the test instead of hanging it.
            Assert.True(interrupted.Wait(TimeSpan.FromSeconds(5)));
            Thread.Sleep(200);

            Assert.Equal(1, interruptions);
            Assert.False(model.IsCheckoutLoaded);
        }

        [Fact]
        public void LoadedCheckoutIsNotInterrupted()
        {
            var model = CreateModel(loadingTimeout: 50);
            var interruptions = 0;
            model.OpeningInAppInterrupted += (sender, args) => Interlocked.Increment(ref interruptions);

            // Called right after construction, well inside the 50 ms interval, so the flag is
            // claimed before any elapsed event; the 300 ms sleep then spans six intervals.
            model.CheckoutLoaded();
            Thread.Sleep(300);

            Assert.Equal(0, interruptions);
            Assert.True(model.IsCheckoutLoaded);
        }

        [Fact]
        public void DetectedPaymentCompletesTheOrderAndClosesThroughTheDispatcher()
        {
            // A 60000 ms interval is one minute, so the timer cannot fire during this test.
            var model = CreateModel(loadingTimeout: 60000);

            // The model's handler runs synchronously and TestDispatcher runs the close action
            // inline, so the asserts below need no waiting.
            _detector.Detect();

            Assert.True(model.OrderCompleted);
            Assert.Equal(1, _closeCount);
            // Assert.Single also proves the dispatcher was used exactly once, at normal priority.
            Assert.Equal(ThreadDispatcherPriority.Normal, Assert.Single(_dispatcher.Priorities));
        }

        [Fact]
        public void ClosedCheckoutIgnoresTheTimeoutAndTheSharedDetector()
        {
            var model = CreateModel(loadingTimeout: 50);
            var interruptions = 0;
            model.OpeningInAppInterrupted += (sender, args) => Interlocked.Increment(ref interruptions);

            // Closing unsubscribes the model, so Detect finds no handler and neither completes the
            // order nor calls the close action; the claimed flag silences the timer too.
            model.CheckoutClosed();
            _detector.Detect();
            Thread.Sleep(300);

            Assert.Equal(0, interruptions);
            Assert.False(model.OrderCompleted);
            Assert.Equal(0, _closeCount);
        }

        private InAppPaymentModel CreateModel(double loadingTimeout)
        {
            // Every call gets a new timer with the given interval in milliseconds, but all models
            // built in one test share its dispatcher, detector and close counter.
            return new InAppPaymentModel(
                _dispatcher,
                new TimerWrapper(new System.Timers.Timer { Interval = loadingTimeout }),
                _detector,
                null,
                new DateTimeProvider(),
                "https://checkout.example/mega-pack",
                Packs.MegaPack,
                OfferType.Unlimited,
                Products.MegaPackLifetime,
                "session",
                () => _closeCount++);
        }

        /// <summary>
        /// Runs the action at once on the calling thread instead of marshalling to a UI thread, so
        /// its effects are visible as soon as Invoke returns.
        /// </summary>
        private class TestDispatcher : IThreadDispatcher
        {
            public List<ThreadDispatcherPriority> Priorities { get; } = new List<ThreadDispatcherPriority>();

            public void Invoke(ThreadDispatcherPriority priority, Action action)
            {
                Priorities.Add(priority);
                action();
            }
        }

        private class TestDetector : IInAppSuccessfulPaymentDetector
        {
            public event Action SuccessfulPaymentDetectedEvent;

            /// <summary>
            /// Raises the event only while a handler is attached, so after the model unsubscribes
            /// it does nothing.
            /// </summary>
            public void Detect() => SuccessfulPaymentDetectedEvent?.Invoke();
        }
    }
}
