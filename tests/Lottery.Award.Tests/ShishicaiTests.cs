using Xunit;

namespace Lottery.Award.Tests
{
    public class ShishicaiTests
    {
        [Theory]
        // 牛一: 3+4+3 makes ten, 5+6 leaves 1; 1,2,3,4,5 leaves 5.
        [InlineData("20301", "3,4,3,5,6", null, null, WinState.Win)]
        [InlineData("20301", "1,2,3,4,5", null, null, WinState.Lose)]
        // 组六前三 on the picks 1,2,3,4: 123 wins, 112 and 145 lose.
        [InlineData("10028", "1,2,3,7,8", "1,2,3,4", null, WinState.Win)]
        [InlineData("10028", "1,1,2,7,8", "1,2,3,4", null, WinState.Lose)]
        [InlineData("10028", "1,4,5,7,8", "1,2,3,4", null, WinState.Lose)]
        // 庄闲和：庄赢: banker 4+4 = 8 stands against player 1+1 = 2.
        [InlineData("20000", "4,4,0,1,1", null, null, WinState.Win)]
        [InlineData("20000", "1,1,0,4,4", null, null, WinState.Lose)]
        // 特殊玩法后三 on the first three digits: 540 and 390 are 半顺, not 杂六; 901 is a 顺子.
        [InlineData("sscTeshuwangfaHousanBanshun", "5,4,0,8,8", null, null, WinState.Win)]
        [InlineData("sscTeshuwangfaHousanZaliu", "5,4,0,8,8", null, null, WinState.Lose)]
        [InlineData("sscTeshuwangfaHousanBanshun", "3,9,0,8,8", null, null, WinState.Win)]
        [InlineData("sscTeshuwangfaHousanShunzi", "9,0,1,8,8", null, null, WinState.Win)]
        [InlineData("sscTeshuwangfaHousanBanshun", "9,0,1,8,8", null, null, WinState.Lose)]
        [InlineData("sscTeshuwangfaHousanZaliu", "9,0,1,8,8", null, null, WinState.Lose)]
        [InlineData("sscTeshuwangfaHousanZaliu", "1,5,7,8,8", null, null, WinState.Win)]
        // 三公: left 1+2+7 has point 0, right 7+3+5 point 5, so the right side wins.
        [InlineData("20600", "1,2,7,3,5", null, null, WinState.Lose)]
        [InlineData("20601", "1,2,7,3,5", null, null, WinState.Win)]
        public void SettlesShishicaiBets(string id, string draw, string betContent, string position, WinState expected)
        {
            Bets.AssertSettles(expected, "CQSSC", id, draw, betContent, position);
        }

        [Fact]
        public void DrawOfFourDigitsIsRefused()
        {
            Bets.AssertRefused("开奖结果的长度不正确，必须【5】个", "CQSSC", "20301", "3,4,3,5");
        }
    }
}
