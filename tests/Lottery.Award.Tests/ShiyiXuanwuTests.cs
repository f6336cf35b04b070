using Xunit;

namespace Lottery.Award.Tests
{
    public class ShiyiXuanwuTests
    {
        [Theory]
        // 任选二中二 05 04 against 08 04 11 05 03.
        [InlineData("11RenxuanErzhonger", "8,4,11,5,3", "5,4", null, WinState.Win)]
        [InlineData("11RenxuanErzhonger", "8,4,11,6,3", "5,4", null, WinState.Lose)]
        // 前三直选 01 02 03 in order.
        [InlineData("11QiansanZhixuan", "1,2,3,7,8", "1,2,3", null, WinState.Win)]
        [InlineData("11QiansanZhixuan", "2,1,3,7,8", "1,2,3", null, WinState.Lose)]
        // 龙: the first ball against the second.
        [InlineData("50018", "11,9,8,6,10", null, "0,1", WinState.Win)]
        [InlineData("50018", "9,11,8,6,10", null, "0,1", WinState.Lose)]
        // 总大 is a sum above 30 and 总小 below it; exactly 30 is a tie for both.
        [InlineData("50004", "3,8,9,7,6", null, null, WinState.Win)]
        [InlineData("50004", "1,2,6,10,11", null, null, WinState.With)]
        [InlineData("50005", "1,2,6,10,11", null, null, WinState.With)]
        [InlineData("50004", "1,2,7,10,11", null, null, WinState.Win)]
        public void SettlesShiyiXuanwuBets(string id, string draw, string betContent, string position, WinState expected)
        {
            Bets.AssertSettles(expected, "GDSYX5", id, draw, betContent, position);
        }

        [Fact]
        public void RepeatedNumberIsRefused()
        {
            Bets.AssertRefused("开奖结果值各项不能重复", "GDSYX5", "11RenxuanErzhonger", "8,4,8,5,3", "5,4");
        }
    }
}
