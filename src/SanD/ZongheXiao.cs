/*
 * Settles 总和小 by summing every drawn number and winning when the total is 13 or less. Only
 * CheckGameResult runs first, so no position or bet text is used. Exceptions are caught and
 * returned as Code.FailServer with their message.
 */
using Lottery.Lib.Response;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Lottery.Award.Calculation.SanD
{
    /// <summary>
    /// 总和小
    //      根据开奖结果的三个数相加之和判断。
    // 提示：开奖结果第一球、第二球、第三球数字总和为0~13 时为“小”，当投注和数大小与开奖结果的和数尾数大小相符时，即为中奖。
    // 举例：投注者购买总和小，当期开奖结果如为121（1+2+1=4小），则视为中奖。
    /// </summary>
    internal sealed class ZongheXiao : WinFunction3DBase
    {
        public override string Id => "30014";

        public override string Name => "总和小";

        public override string Tip => @"
提示：开奖结果第一球、第二球、第三球数字总和为 0-13 时为“小”，当投注和数大小与开奖结果的和数尾数大小相符时，即为中奖。";

        public override string Example => @"
举例：投注者购买总和小，当期开奖结果如为121（1+2+1=4小），则视为中奖。";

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

                var sum = gameResult.Sum();
                // The upper bound is inclusive: 13 wins and 14 loses, so together with ZongheDa's
                // threshold of 14, every sum falls under exactly one of the two.
                result.WinState = (sum <= 13) ? WinState.Win : WinState.Lose;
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
