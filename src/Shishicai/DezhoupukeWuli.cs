/*
 * Decides the five-apart hand: a drawn result wins when its digits are all different and either
 * all from 0,2,4,6,8 or all from 1,3,5,7,9. DezhoupukeZapai runs this class as one of its two
 * exclusions, so changing what wins here also changes which results that class rejects.
 */
using Lottery.Lib.Response;
using System;
using System.Collections.Generic;
using System.Linq;
namespace Lottery.Award.Calculation.Shishicai
{
    /// <summary>
    /// 德州扑克：五离
    /// </summary>
    internal sealed class DezhoupukeWuli : WinFunctionShishicaiBase
    {
        public override string Id => "20508";

        public override string Name => "德州扑克：五离";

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
                //首先先去掉重复号
                var size = gameResult.GroupBy(t => t).Select(t => t.Key).ToList().Count();
                //如果去掉重复号号码个数不等于5
                if (size != 5)
                {
                    result.WinState = WinState.Lose;
                    result.SetCode(Code.Success);
                    return result;
                }

                // With five distinct values, passing either membership test means the result holds
                // exactly that set of five in some order, e.g. 8,0,6,2,4 matches this list.
                List<int> odd = new List<int>() { 0, 2, 4, 6, 8 };   //全双
                List<int> even = new List<int>() { 1, 3, 5, 7, 9 };   //全单

                var isOdd = gameResult.All(b => odd.Any(a => a == b));
                var isEven = gameResult.All(b => even.Any(a => a == b));

                result.WinState = (isOdd || isEven) ? WinState.Win : WinState.Lose;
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
