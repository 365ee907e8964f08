using Sellerix.Purchases.DAL.Models;
using Xunit;

namespace Sellerix.Purchases.DAL.Tests
{
    public class SubsriptionPurchaseTests
    {
        [Fact]
        public void SetsKeysAndUpdateChangesOnlyWhatIsGiven()
        {
            var bare = new SubsriptionPurchase(1, 10);
            Assert.Equal(1, bare.UserId);
            Assert.Equal(10, bare.PurchaseId);
            Assert.Null(bare.Purchase);

            // The purchase here needs only an Id; no other field is read.
            var first = new Purchase { Id = 10 };
            var subscription = new SubsriptionPurchase(1, 10, 1000, first);
            Assert.Equal(1000, subscription.ExpiredAt);
            Assert.Same(first, subscription.Purchase);

            subscription.Update(2000);
            Assert.Equal(2000, subscription.ExpiredAt);
            // An expiry-only update keeps the same purchase instance.
            Assert.Same(first, subscription.Purchase);

            var second = new Purchase { Id = 11 };
            subscription.Update(purchase: second);
            Assert.Equal(2000, subscription.ExpiredAt);
            Assert.Same(second, subscription.Purchase);
            // Swapping the purchase object does not touch PurchaseId: it stays 10 while the new
            // purchase has Id 11.
            Assert.Equal(10, subscription.PurchaseId);
            Assert.Equal(1, subscription.UserId);
        }
    }
}
