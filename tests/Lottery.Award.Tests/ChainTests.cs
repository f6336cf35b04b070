/*
 * Checks that the CQSSC function 10003 settles one draw by position: with draw 2,0,2,5,2, position
 * "2" wins and "3" loses, both with Code.Success.
 */
using System.Collections.Generic;
using Lottery.Lib.Response;
using Xunit;

namespace Lottery.Award.Tests
{
    public class ChainTests
    {
        [Fact]
        public void ShishicaiShuangSettlesByPosition()
        {
            var function = AwardFactory.Lottery("CQSSC").GetWinFunction("10003");
            var draw = new List<int> { 2, 0, 2, 5, 2 };

            // Read as 0-based, position 2 holds 2 and position 3 holds 5. No bet content is
            // passed.
            var win = function.Execute(draw, null, "2");
            var lose = function.Execute(draw, null, "3");

            Assert.Equal(Code.Success, win.Code);
            Assert.Equal(WinState.Win, win.WinState);
            Assert.Equal(Code.Success, lose.Code);
            Assert.Equal(WinState.Lose, lose.WinState);
        }
    }
}
