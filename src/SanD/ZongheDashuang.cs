/*
 * Settles 总和大双: the sum of the drawn numbers wins when it is 14 or more and even. CheckGameResult
 * is the only validation before summing, and exceptions become Code.FailServer with their message.
 */
using Lottery.Lib.Response;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Lottery.Award.Calculation.SanD
{
    /// <summary>
    /// 总和大双
    // 根据开奖结果的三个数相加之和判断。

    // 举例：开奖结果第一球、第二球、第三球数字总和为14~27并且为双数为大双。
    /// </summary>
    internal sealed class ZongheDashuang : WinFunction3DBase
    {
        public override string Id => "a7";

        public override string Name => "总和大双";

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
                // 14 is the smallest winning sum; 15 is odd and 12 is below the threshold, so both
                // lose.
                result.WinState = sum >= 14 && (sum % 2) == 0 ? WinState.Win : WinState.Lose;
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
