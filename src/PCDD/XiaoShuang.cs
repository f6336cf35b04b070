/*
 * Settles the small-even bet. After CheckGameResult succeeds, the draw wins when its sum is even
 * and at most 12, so totals 0, 2, 4, 6, 8, 10 and 12 win and all others lose. Exceptions become
 * FailServer.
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
    /// 小双
    /// </summary>
    internal sealed class XiaoShuang : WinFunctionPCDDBase
    {
        public override string Id => "10044";
        public override string Name => "小双";

        public override string Tip => "小双（三个球数值相加，和值）：00,02,04,06,08,10,12为小双。";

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
              // The bound 12 gives the same outcome as 13 would, since 13 is odd. Example: 4, 4, 4
              // sums to 12, so Win. 5, 5, 4 sums to 14, which is even but too large, so Lose. 0,
              // 0, 1 sums to 1, so Lose.
              result.WinState = gameResult.Sum() % 2 == 0 && gameResult.Sum() <= 12 ? WinState.Win : WinState.Lose;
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
