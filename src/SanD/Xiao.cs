/*
 * Settles the small bet on one place of the draw. After the draw and position pass Checker, the
 * position is parsed as a zero-based index, and the digit there wins when it is 4 or less.
 */
using System;
using System.Collections.Generic;
using Lottery.Award.Calculation.LotteryInterface;
using Lottery.Lib.Response;

namespace Lottery.Award.Calculation.SanD
{
    /// <summary>
    /// 小
    /// </summary>
    internal sealed class Xiao : WinFunction3DBase
    {
        public override string Id => "30001";
        public override string Name => "小";
        public override string Tip => "\r\n提示：开奖结果第一球、第二球、第三球数字为0、1、2、3、4时为“小”，当投注位数“小”与开奖结果的位数“小”相符时，即为中奖。\r\n";
        public override string Example => "\r\n举例：投注者购买百位小，当期开奖结果如为352（3为小），则视为中奖。\r\n";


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

                var index = Convert.ToInt32(position);
                // Digits 0–4 count as small and 5–9 do not. Draw 3, 5, 2 wins at position 0 (digit
                // 3) and loses at position 1 (digit 5).
                result.WinState = gameResult[index] <= 4 ? WinState.Win : WinState.Lose;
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
