/*
 * Settles the small-odd bet. Once CheckGameResult succeeds, the sum of the draw must be odd and no
 * more than 13 for Win, otherwise Lose. It therefore wins only on totals 1, 3, 5, 7, 9, 11 and 13,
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
    /// 小单
    /// </summary>
    internal sealed class XiaoDan : WinFunctionPCDDBase
    {
        public override string Id => "10042";
        public override string Name => "小单";

        public override string Tip => "小单（三个球数值相加，和值）：01,03,05,07,09,11,13为小单。";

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
              // Both conditions must hold. Example: 2, 5, 6 sums to 13, which is odd, so Win. 2,
              // 4, 6 sums to 12, which is even, so Lose. 5, 5, 5 sums to 15, which is odd but
              // above 13, so Lose.
              result.WinState = gameResult.Sum()%2==1&&gameResult.Sum() <= 13?WinState.Win:WinState.Lose;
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
