using System;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Navigation;
using Monetization.ViewModels;

namespace Monetization.Views
{
    public partial class FastspringInAppShoppingCart : Window
    {
        /// <summary>
        /// The handle is created here, so the hidden, preloaded window starts loading the checkout
        /// before it is shown.
        /// </summary>
        public FastspringInAppShoppingCart()
        {
            InitializeComponent();
            DataContextChanged += OnDataContextChanged;
            new WindowInteropHelper(this).EnsureHandle();
        }

        private void OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (e.NewValue is FastspringInAppShoppingCartViewModel viewModel)
            {
                Browser.Navigate(new Uri(viewModel.PaymentLink));
            }
        }

        private void OnBrowserLoadCompleted(object sender, NavigationEventArgs e)
        {
            (DataContext as FastspringInAppShoppingCartViewModel)?.CheckoutLoaded();
        }
    }
}
