/*
 * Settles the even bet on one place of the draw. After the draw and position pass Checker, the
 * position is parsed as an index into the draw, and the digit there wins when it is even.
 */
using System;
using System.Collections.Generic;
using Lottery.Award.Calculation.LotteryInterface;
using Lottery.Lib.Response;

namespace Lottery.Award.Calculation.SanD
{
    /// <summary>
    /// 双
    /// </summary>
    internal sealed class Shuang : WinFunction3DBase
    {
        public override string Id => "30003";
        public override string Name => "双";
        public override string Tip => "\r\n提示：开奖结果第一球、第二球、第三球数字为0、2、4、6、8时为“双”，当投注位数“双”与开奖结果的位数“双”相符时，即为中奖。\r\n";
        public override string Example => "\r\n举例：投注者购买百位单，当期开奖结果如为230（2为双），则视为中奖。\r\n";


        public override Result Execute(List<int> gameResult, string? betContent = null, string? position = null)
        {
            var result = new Result();
            try
            {
                var checkResult = Checker.CheckGameResultAndPosition(gameResult, position);
                if (checkResult.Code != Code.Success)
                {
                    result.SetResult(checkResult);
                    return result;
                }

                // The position is a zero-based index into gameResult, so "0" selects the first
                // drawn digit.
                var index = Convert.ToInt32(position);
                // Zero counts as even. For draw 2, 3, 0, both position 0 (digit 2) and position 2
                // (digit 0) win.
                result.WinState = gameResult[index] % 2 == 0 ? WinState.Win : WinState.Lose;
                result.SetCode(Code.Success);
            }
            catch (Exception ex)
            {
                result.SetCode(Code.FailServer);
                result.InnerMessage = ex.Message;
            }

            return result;
        }
    }
}
