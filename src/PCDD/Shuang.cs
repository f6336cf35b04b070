/*
 * Settles a bet on the parity of the draw total. After CheckGameResult succeeds, the sum of every
 * drawn number gives Win when even and Lose when odd. A failed check returns its Result unchanged,
 * and exceptions become FailServer.
 */
using Lottery.Award.Checker;
using Lottery.Award.Calculation.LotteryInterface;
using Lottery.Core.Lotteries;
using Lottery.Core.Lotteries.Types;
using Lottery.Lib.Response;
using System;
using System.Collections.Generic;
using System.Linq;
using Lottery.Award.Calculation.Liuhecai;
namespace Lottery.Award.Calculation.PCDD
{
    /// <summary>
    /// 双
    /// </summary>
    internal sealed class Shuang : WinFunctionPCDDBase
    {
        public override string Id => "10040";
        public override string Name => "双";

        public override string Tip => "三个球数值相加，和值为双数。";

        public override string Example => "举例：";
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
              // Example: 3, 4, 5 sums to 12, which is even, so Win. 0, 1, 2 sums to 3, so Lose. A
              // total of 0 counts as even and wins.
              result.WinState = gameResult.Sum()%2==0?WinState.Win:WinState.Lose;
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
