using Xunit;

namespace Lottery.Award.Tests
{
    public class SanDTests
    {
        [Theory]
        // 一字定位: number 0 on the first ball.
        [InlineData("30004", "0,2,5", "0", "0", WinState.Win)]
        [InlineData("30004", "1,2,5", "0", "0", WinState.Lose)]
        // 和数：百十个 1: 001 sums to 1, 111 to 3.
        [InlineData("3dHeshuBaishige", "0,0,1", "1", null, WinState.Win)]
        [InlineData("3dHeshuBaishige", "1,1,1", "1", null, WinState.Lose)]
        // 大 on the first ball: 7 is big, 3 is not.
        [InlineData("30000", "7,5,2", null, "0", WinState.Win)]
        [InlineData("30000", "3,5,2", null, "0", WinState.Lose)]
        // 大小单双前二：大双 by its short code: 8 is big and 0 even.
        [InlineData("a13", "8,0,1", null, null, WinState.Win)]
        // 双面红区35: five red balls, then two back balls that the red bet does not see.
        [InlineData("SMHQ35", "4,11,19,26,35,7,12", "19", null, WinState.Win)]
        [InlineData("SMHQ35", "4,11,19,26,35,7,12", "7", null, WinState.Lose)]
        public void SettlesSanDBets(string id, string draw, string betContent, string position, WinState expected)
        {
            Bets.AssertSettles(expected, "FC3D", id, draw, betContent, position);
        }

        [Fact]
        public void DigitOfTenIsRefused()
        {
            Bets.AssertRefused("开奖结果值范围越界：【10】", "FC3D", "30000", "7,10,2", null, "0");
        }
    }
}
