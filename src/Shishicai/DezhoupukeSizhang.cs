/*
 * Decides the four-of-a-kind hand for a drawn result. After the shared result check, it wins only
 * when the digits take exactly two distinct values and one of them occurs once or four times.
 * Every outcome, including a failed check or a thrown exception, is reported through the returned
 * Result instead of being thrown.
 */
using Lottery.Lib.Response;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Lottery.Award.Calculation.Shishicai
{
    /// <summary>
    /// 德州扑克：四张
    /// </summary>
    internal sealed class DezhoupukeSizhang : WinFunctionShishicaiBase
    {
        public override string Id => "20501";

        public override string Name => "德州扑克：四张";

        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            Result result = new Result();
            try
            {
                Result checkResult = Checker.CheckGameResult(gameResult);
                if (checkResult.Code != Code.Success)
                {
                    result.SetResult(checkResult);
                    return result;
                }
                // GroupBy keeps first-occurrence order, so list.First() is the value of
                // gameResult[0].
                var list = gameResult.GroupBy(t => t).Select(t => t.Key).ToList();
                if (list.Count() != 2)
                {
                    result.WinState = WinState.Lose;
                    result.SetCode(Code.Success);
                    return result;
                }
                // With only two values, counting the first covers both splits: 3,3,3,3,7 gives 4
                // and 7,3,3,3,3 gives 1, and both Win. 3,3,3,7,7 gives 3 and loses.
                var sizhang = gameResult.Where(t => t == list.First()).Count();
                result.WinState = (sizhang == 1 || sizhang == 4) ? WinState.Win : WinState.Lose;
                result.SetCode(Code.Success);
            }
            catch (Exception ex)
            {
                // Any exception becomes Code.FailServer, with its message kept in InnerMessage.
                result.SetCode(Code.FailServer);
                result.InnerMessage = ex.Message;
            }
            return result;
        }
    }
}
