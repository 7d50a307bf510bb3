/*
 * Prints, for each command-line argument naming a Products member, the in-app checkout title of an
 * offer built from it, or a notice for any other argument, then prints the Web Pack's three
 * pack-installed texts once, even with no arguments.
 */
using System;
using Monetization.Payments;
using Monetization.Services.TextProviders.InApp;
using Monetization.Services.TextProviders.PackInstalled;

namespace Example
{
    /// <summary>
    /// Prints the in-app checkout title of each product named on the command line, then the
    /// pack-installed texts of the Web Pack.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            foreach (var name in args)
            {
                // Only exact, case-sensitive member names pass; a number such as "19", which
                // Enum.Parse would accept, is rejected here.
                if (!Enum.IsDefined(typeof(Products), name))
                {
                    Console.WriteLine($"{name}: no such product");
                    continue;
                }

                var offer = new Offer((Products)Enum.Parse(typeof(Products), name));
                Console.WriteLine($"{name}: {new MegaPackInAppPaymentTextProvider(offer).Title}");
            }

            var packInstalled = new PackInstalledTextProvider("Web Pack");
            Console.WriteLine(packInstalled.PackInstalledWindowTitle);
            Console.WriteLine(packInstalled.PackInstalledWindowText);
            Console.WriteLine(packInstalled.PackInstalledButtonText);
        }

        /// <summary>
        /// Reports the Mega Pack and an unlimited offer whatever product it gets.
        /// </summary>
        private class Offer : IOffer
        {
            public Offer(Products product)
            {
                Product = product;
            }

            public Products Product { get; }

            public Packs Pack => Packs.MegaPack;

            public OfferType Type => OfferType.Unlimited;
        }
    }
}
