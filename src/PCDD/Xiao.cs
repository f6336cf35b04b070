/*
 * Settles the small bet. After CheckGameResult succeeds, the draw's numbers are summed, and the
 * bet wins when the total is 13 or less and loses otherwise. A failed check returns its Result,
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
namespace Lottery.Award.Calculation.PCDD
{
    /// <summary>
    /// 小
    /// </summary>
    internal sealed class Xiao : WinFunctionPCDDBase
    {
        public override string Id => "10038";
        public override string Name => "小";

        public override string Tip => "三个球数值相加，和值小于等于00,01,02,03,04,05,06,07,08,09,10,11,12,13为小。";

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
                // The bound is inclusive. Example: 4, 4, 5 sums to 13, so Win. 5, 5, 4 sums to 14,
                // so Lose. 0, 0, 0 sums to 0, so Win.
                result.WinState = gameResult.Sum() <= 13 ? WinState.Win : WinState.Lose;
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
