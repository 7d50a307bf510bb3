/*
 * Event data carrying the purchase form source for a remove-branding pack.
 */
using System;
using Monetization.Wizards;

namespace Monetization.CustomEventArgs
{
    public class FormSourceEventArgs : EventArgs
    {
        public FormSourceEventArgs(RemoveBrandingPackPurchaseFormSource source)
        {
            FormSource = source;
        }

        public RemoveBrandingPackPurchaseFormSource FormSource { get; }
    }
}
