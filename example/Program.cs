using System;
using Sellerix.Purchases.DAL.Models;
using Sellerix.Purchases.Global.Common.Enums;

namespace Sellerix.Purchases.DAL.Example
{
    public static class Program
    {
        public static void Main()
        {
            var purchase = new Purchase(42, 1, PurchaseStatusType.Pending, "store-receipt", "tx-1001", null, "premium.monthly", "{\"days\":30}", 4.99f, "$4.99", 1765000000) { Id = 1 };
            var subscription = new SubsriptionPurchase(purchase.UserId, purchase.Id, 1767600000, purchase);
            var setting = new CustomSetting(1, "sandbox");

            // The store confirmed the purchase: record its response and renew the subscription.
            purchase.Update(status: PurchaseStatusType.Completed, response: "{\"status\":0}");
            // Only the expiry moves, from 1767600000 to 1770200000; the linked purchase is kept.
            subscription.Update(expiredAt: 1770200000);

            // Nulls mean "leave as is": nothing is cleared.
            purchase.Update();
            subscription.Update(null, null);
            setting.Update(null);

            Console.WriteLine($"Purchase {purchase.Id}: user {purchase.UserId}, system {purchase.PurchaseSystem}, status {purchase.Status}, transaction {purchase.TransactionId}");
            Console.WriteLine($"  package {purchase.PackageId} {purchase.PackageInfo}, price {purchase.Price} ({purchase.HardPrice}), created {purchase.Created}");
            Console.WriteLine($"  receipt {purchase.Receipt}, response {purchase.Response}");
            // Purchase is non-null only because the four-argument constructor was used; the
            // two-argument one leaves it null.
            Console.WriteLine($"Subscription: user {subscription.UserId}, purchase {subscription.PurchaseId} ({subscription.Purchase.PackageId}), expires {subscription.ExpiredAt}");
            Console.WriteLine($"Setting {setting.Key} = {setting.Value}");
        }
    }
}
