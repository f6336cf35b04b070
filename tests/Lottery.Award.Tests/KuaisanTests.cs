/*
 * Settles 快3 bets on lottery JSK3 with three dice as the draw. Each function Id is paired with a
 * winning and a losing draw. A separate test checks that a die of 7 is refused with its
 * out-of-range message.
 */
using Xunit;

namespace Lottery.Award.Tests
{
    public class KuaisanTests
    {
        /// <summary>
        /// Each row gives the function Id, the draw, the bet content (null where the bet needs
        /// none) and the expected state. Position is never passed.
        /// </summary>
        [Theory]
        // 三同 111.
        [InlineData("40004", "1,1,1", "1,1,1", WinState.Win)]
        [InlineData("40004", "1,1,2", "1,1,1", WinState.Lose)]
        // 二不同 12: two of the dice are 1 and 2.
        [InlineData("40007", "1,2,3", "1,2", WinState.Win)]
        [InlineData("40007", "1,4,5", "1,2", WinState.Lose)]
        // 和值：大 is 11-18; 三军大 is 11-17 but not a triple.
        [InlineData("40008", "3,4,5", null, WinState.Win)]
        [InlineData("40008", "1,1,6", null, WinState.Lose)]
        [InlineData("40001", "4,5,5", null, WinState.Win)]
        [InlineData("40001", "5,5,5", null, WinState.Lose)]
        // 和值：数字 counts triples too: 1,1,1 makes 3.
        [InlineData("40006", "1,1,2", "4", WinState.Win)]
        [InlineData("40006", "1,2,2", "4", WinState.Lose)]
        [InlineData("40006", "1,1,1", "3", WinState.Win)]
        public void SettlesKuaisanBets(string id, string draw, string betContent, WinState expected)
        {
            Bets.AssertSettles(expected, "JSK3", id, draw, betContent);
        }

        [Fact]
        public void DieOfSevenIsRefused()
        {
            // No bet content is given; the refusal comes from the draw itself, since 7 is outside
            // the range of a die.
            Bets.AssertRefused("开奖结果值范围越界：【7】", "JSK3", "40008", "3,4,7");
        }
    }
}
