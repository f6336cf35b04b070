/*
 * Settles the 通选：顺子 bet on a three-dice draw. The bet wins when the three dice are all different
 * and consecutive. The distinct faces are counted and the sorted values are checked for a span of
 * exactly 2.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lottery.Award.Checker;
using Lottery.Core.Lotteries.Types;
using Lottery.Lib.Response;

namespace Lottery.Award.Calculation.Kuaisan
{
    /// <summary>
    /// 通选：顺子
    /// </summary>
    internal sealed class TongxuanShunzi : WinFunctionKuaisanBase
    {
        public override string Id => "k3TongxuanShunzi";

        public override string Name => "通选：顺子";

        public override string Tip => "当开奖号码为通选号(豹子，对子，顺子，三不同)中的任一组类型，即视为中奖。";

        public override string Example => "举例：投注者购买顺子通选号，当期开奖结果如为：123 、312，则视为中奖";

        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            var result = new Result();
            try
            {
                var gameResultValidate = Checker.CheckGameResult(gameResult);
                if (gameResultValidate.Code != Code.Success)
                {
                    result.SetResult(gameResultValidate);
                    return result;
                }
                // A count of 3 rules out any pair or triple.
                var gameResultCount = gameResult.GroupBy(s => s).Count();
                // Sorting makes the span independent of draw order, so 3,1,2 sorts to 1,2,3.
                var orderList = gameResult.OrderBy(t => t).ToList();
                // Three distinct values with max − min = 2 must be consecutive. For example, 1,2,3
                // and 4,5,6 win, while 1,2,4 has a span of 3 and loses.
                result.WinState =
                    (gameResultCount == 3 && orderList.Last() - orderList.First() == 2)
                        ? WinState.Win
                        : WinState.Lose;
                result.SetCode(Code.Success);
            }
            catch (Exception ex)
            {
                // Exceptions are reported as FailServer with the exception message.
                result.SetCode(Code.FailServer);
                result.InnerMessage = ex.Message;
            }

            return result;
        }
    }
}
