/*
 * Settles sample BJPK10 bets on a ten-place draw in order and reversed, checking win or lose for
 * each function id. It also checks that a draw naming one car twice is refused.
 */
using Xunit;

namespace Lottery.Award.Tests
{
    public class PK10Tests
    {
        /// <summary>
        /// The champion here is 1 and the tenth place is 10. Champion plus runner-up makes 1+2 = 3,
        /// against 10+9 = 19 when reversed.
        /// </summary>
        private const string InOrder = "1,2,3,4,5,6,7,8,9,10";
        private const string Reversed = "10,9,8,7,6,5,4,3,2,1";

        [Theory]
        // 冠军龙: the champion beats the tenth place.
        [InlineData("PK10GuangjunLong", Reversed, null, WinState.Win)]
        [InlineData("PK10GuangjunLong", InOrder, null, WinState.Lose)]
        // 冠亚和值 3: champion and runner-up add up to 3.
        [InlineData("120012", InOrder, "3", WinState.Win)]
        [InlineData("120012", Reversed, "3", WinState.Lose)]
        // 猜前四名 and 前三直选: the first places in order.
        [InlineData("CaiTop4", InOrder, "1,2,3,4", WinState.Win)]
        [InlineData("CaiTop4", InOrder, "1,2,4,3", WinState.Lose)]
        [InlineData("PK10QiansanZhixuan", InOrder, "1,2,3", WinState.Win)]
        [InlineData("PK10QiansanZhixuan", Reversed, "1,2,3", WinState.Lose)]
        public void SettlesPK10Bets(string id, string draw, string betContent, WinState expected)
        {
            Bets.AssertSettles(expected, "BJPK10", id, draw, betContent);
        }

        [Fact]
        public void RepeatedPlaceIsRefused()
        {
            // Car 1 takes both first places.
            Bets.AssertRefused("开奖结果值各项不能重复", "BJPK10", "PK10GuangjunLong", "1,1,3,4,5,6,7,8,9,10");
        }
    }
}
