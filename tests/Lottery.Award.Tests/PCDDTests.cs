using Xunit;

namespace Lottery.Award.Tests
{
    public class PCDDTests
    {
        [Theory]
        // 大: a sum of 14 or more.
        [InlineData("10037", "5,5,5", null, WinState.Win)]
        [InlineData("10037", "1,2,3", null, WinState.Lose)]
        // 豹子: three equal digits.
        [InlineData("10051", "4,4,4", null, WinState.Win)]
        [InlineData("10051", "4,4,5", null, WinState.Lose)]
        // 顺子: three consecutive digits in any order.
        [InlineData("10054", "3,1,2", null, WinState.Win)]
        [InlineData("10054", "1,2,4", null, WinState.Lose)]
        // 定位玩法 6: the sum is 6.
        [InlineData("10047", "1,2,3", "6", WinState.Win)]
        [InlineData("10047", "1,2,4", "6", WinState.Lose)]
        // 红波: sums 3, 6, 9, ... 24.
        [InlineData("10048", "1,1,1", null, WinState.Win)]
        [InlineData("10048", "1,1,2", null, WinState.Lose)]
        public void SettlesPCDDBets(string id, string draw, string betContent, WinState expected)
        {
            Bets.AssertSettles(expected, "PCDD", id, draw, betContent);
        }

        [Fact]
        public void DrawOfTwoDigitsIsRefused()
        {
            Bets.AssertRefused("开奖结果的长度不正确，必须【3】个", "PCDD", "10037", "5,5");
        }
    }
}
