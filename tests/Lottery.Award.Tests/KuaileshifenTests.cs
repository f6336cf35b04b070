using Xunit;

namespace Lottery.Award.Tests
{
    public class KuaileshifenTests
    {
        [Theory]
        // 大 and 单 on the first ball.
        [InlineData("90008", "15,1,2,3,4,5,6,7", "0", WinState.Win)]
        [InlineData("90008", "5,1,2,3,4,6,7,8", "0", WinState.Lose)]
        [InlineData("90010", "19,1,2,3,4,5,6,7", "0", WinState.Win)]
        [InlineData("90010", "8,1,2,3,4,5,6,7", "0", WinState.Lose)]
        // 位置龙: the first ball against the eighth.
        [InlineData("90017", "14,1,2,3,4,5,6,9", "0,7", WinState.Win)]
        [InlineData("90017", "9,1,2,3,4,5,6,14", "0,7", WinState.Lose)]
        // 总和大: a sum above 84; exactly 84 is a tie for 总和大 and 总和小.
        [InlineData("90002", "13,14,15,16,17,18,19,20", null, WinState.Win)]
        [InlineData("90002", "1,2,3,4,5,6,7,8", null, WinState.Lose)]
        [InlineData("90002", "1,2,3,4,20,19,18,17", null, WinState.With)]
        [InlineData("90003", "1,2,3,4,20,19,18,17", null, WinState.With)]
        public void SettlesKuaileshifenBets(string id, string draw, string position, WinState expected)
        {
            Bets.AssertSettles(expected, "GDKLSF", id, draw, null, position);
        }

        [Fact]
        public void NumberOfTwentyOneIsRefused()
        {
            Bets.AssertRefused("开奖结果值范围越界：【21】", "GDKLSF", "90008", "21,1,2,3,4,5,6,7", null, "0");
        }
    }
}
