/*
 * Settles 总和小单: the sum of the drawn numbers wins when it is 13 or less and odd. CheckGameResult
 * is the only validation before summing, and exceptions become Code.FailServer with their message.
 */
using Lottery.Lib.Response;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Lottery.Award.Calculation.SanD
{
    /// <summary>
    /// 总和小单
    // 根据开奖结果的三个数相加之和判断。

    // 举例：开奖结果第一球、第二球、第三球数字总和为0~13并且为单数为小单。
    /// </summary>
    internal sealed class ZongheXiaodan : WinFunction3DBase
    {
        public override string Id => "a5";

        public override string Name => "总和小单";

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
                // 13 wins, while 12 (even) and 15 (above 13) both lose.
                result.WinState = sum <= 13 && (sum % 2) != 0 ? WinState.Win : WinState.Lose;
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
