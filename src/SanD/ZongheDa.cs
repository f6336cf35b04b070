/*
 * Settles 总和大 for a 3D draw by summing every number in gameResult and winning when the sum is 14
 * or more. Only CheckGameResult runs first, so neither the position nor the bet text is read.
 * Exceptions are caught and returned as Code.FailServer with their message.
 */
using Lottery.Lib.Response;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Lottery.Award.Calculation.SanD
{
    /// <summary>
    /// 总和大	
    //     根据开奖结果的三个数相加之和判断。
    // 提示：开奖结果第一球、第二球、第三球数字总和为14~27时为“大”，当投注和数大小与开奖结果的和数大小相符时，即为中奖。
    // 举例：投注者购买总和大，当期开奖结果如为421（4+2+9=16大），则视为中奖。
    /// </summary>
    internal sealed class ZongheDa : WinFunction3DBase
    {
        public override string Id => "30013";

        public override string Name => "总和大";

        public override string Tip => @"
提示：开奖结果第一球、第二球、第三球数字总和为 14-27 时为“大”，当投注和数大小与开奖结果的和数大小相符时，即为中奖。";

        public override string Example => @"
举例：投注者购买总和大，当期开奖结果如为421（4+2+9=16大），则视为中奖。";

        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            Result result = new Result();
            try
            {
                Result checkerResult = this.Checker.CheckGameResult(gameResult);
                if (checkerResult.Code != Code.Success)
                {
                    result.SetResult(checkerResult);
                    return result;
                }

                // The sum covers the whole list rather than a fixed first three entries, and no
                // distinctness check is made, so repeated digits count as given.
                var sum = gameResult.Sum();
                // The boundary is inclusive: 5,5,4 sums to 14 and wins, while 4,4,5 sums to 13 and
                // loses.
                result.WinState = sum >= 14 ? WinState.Win : WinState.Lose;
                result.SetCode(Code.Success);
            }
            catch (Exception e)
            {
                result.SetCode(Code.FailServer);
                result.InnerMessage = e.Message;
            }
            return result;
        }
    }
}
