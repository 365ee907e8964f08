using Sellerix.Purchases.DAL.Models;
using Sellerix.Purchases.Global.Common.Enums;
using Xunit;

namespace Sellerix.Purchases.DAL.Tests
{
    public class PurchaseTests
    {
        [Fact]
        public void ConstructorFillsEveryFieldAndUpdateWritesOnlySuppliedValues()
        {
            // Response is given up front while the display price is null, so both kinds of start
            // are covered.
            var purchase = new Purchase(42, 2, PurchaseStatusType.Pending, "receipt", "tx-1", "response", "gold", "{\"coins\":100}", 4.99f, null, 1700000000);

            Assert.Equal(42, purchase.UserId);
            Assert.Equal(2, purchase.PurchaseSystem);
            Assert.Equal(PurchaseStatusType.Pending, purchase.Status);
            Assert.Equal("receipt", purchase.Receipt);
            Assert.Equal("tx-1", purchase.TransactionId);
            Assert.Equal("response", purchase.Response);
            Assert.Equal("gold", purchase.PackageId);
            Assert.Equal("{\"coins\":100}", purchase.PackageInfo);
            Assert.Equal(4.99f, purchase.HardPrice);
            Assert.Null(purchase.Price);
            Assert.Equal(1700000000, purchase.Created);

            // Zero is passed on purpose: it must be written, not treated as absent, since only
            // null skips a field.
            purchase.Update(status: PurchaseStatusType.Completed, response: "ok", hardPrice: 0f, price: "$4.99");

            Assert.Equal(PurchaseStatusType.Completed, purchase.Status);
            Assert.Equal("ok", purchase.Response);
            Assert.Equal(0f, purchase.HardPrice);
            Assert.Equal("$4.99", purchase.Price);
            // Every field not named in Update must keep its constructor value.
            Assert.Equal(42, purchase.UserId);
            Assert.Equal(2, purchase.PurchaseSystem);
            Assert.Equal("receipt", purchase.Receipt);
            Assert.Equal("tx-1", purchase.TransactionId);
            Assert.Equal("gold", purchase.PackageId);
            Assert.Equal("{\"coins\":100}", purchase.PackageInfo);
            Assert.Equal(1700000000, purchase.Created);
        }
    }
}
