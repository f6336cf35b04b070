/*
 * Settles a straight bet. After CheckGameResult succeeds, the draw wins when its values are all
 * different and the largest exceeds the smallest by exactly 2 once sorted. The order of the
 * numbers in the draw therefore does not matter. A failed check returns its Result, and exceptions
 * become FailServer.
 */
using Lottery.Award.Checker;
using Lottery.Award.Calculation.LotteryInterface;
using Lottery.Core.Lotteries.Types;
using Lottery.Lib.Response;
using System;
using Lottery.Core.Lotteries;
using System.Collections.Generic;
using System.Linq;
namespace Lottery.Award.Calculation.PCDD
{
    /// <summary>
    /// 顺子
    /// </summary>
    internal sealed class Shunzi : WinFunctionPCDDBase
    {
        public override string Id => "10054";

        public override string Name => "顺子";

        public override string Tip => "举例：投注者购买顺子，当期开奖结果如为：123 、312，则视为中奖";

        public override string Example => "举例：投注者购买顺子，当期开奖结果如为：123 、312，则视为中奖";

        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            var result = new Result();
            try
            {
                var gameResultResult = Checker.CheckGameResult(gameResult);
                if (gameResultResult.Code != Code.Success)
                {
                    result.SetResult(gameResultResult);
                    return result;
                }

                // GroupBy counts the distinct values. Any repeated value makes this less than 3
                // and forces Lose.
                var countDistinct = gameResult.GroupBy(s => s).Count();
                var orderResult = gameResult.OrderBy(t => t).ToList();
                // Example: 3, 1, 2 sorts to 1, 2, 3 with a span of 2, so Win. 1, 2, 4 has a span
                // of 3, so Lose. 9, 0, 1 sorts to 0, 1, 9, so no wrap-around counts.
                result.WinState =countDistinct==3  && orderResult.Last() - orderResult.First() == 2 ? WinState.Win : WinState.Lose; 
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
