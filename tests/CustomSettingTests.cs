using Sellerix.Purchases.DAL.Models;
using Xunit;

namespace Sellerix.Purchases.DAL.Tests
{
    public class CustomSettingTests
    {
        [Fact]
        public void HoldsValueUnderKeyAndUpdateSkipsOnlyNull()
        {
            // The key-only constructor leaves Value null.
            var empty = new CustomSetting(7);
            Assert.Equal(7, empty.Key);
            Assert.Null(empty.Value);

            var setting = new CustomSetting(255, "on");
            Assert.Equal(255, setting.Key);
            Assert.Equal("on", setting.Value);

            setting.Update(null);
            Assert.Equal("on", setting.Value);

            // An empty string is written like any other value; only null is skipped.
            setting.Update("");
            Assert.Equal("", setting.Value);
        }
    }
}
