/*
 * Settles the 通选：三不同 bet on a three-dice draw. The bet wins when all three dice differ and do not
 * form a run. After the draw check, the values are grouped to count distinct faces and sorted to
 * measure the span from lowest to highest.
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
    /// The bet wins on three different dice that are not consecutive. A straight such as 2,3,4 is
    /// left to TongxuanShunzi.
    /// </summary>
    internal sealed class TongxuanSanbutong : WinFunctionKuaisanBase
    {
        public override string Id => "k3TongxuanSanbutong";

        public override string Name => "通选：三不同";

        public override string Tip => "当开奖号码为通选号(豹子，对子，顺子，三不同)中的任一组类型，即视为中奖。";

        public override string Example => "投注者购买三不同通选号，当期开奖结果如为：135(除顺子外的三不同号)，则视为中奖。";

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

                // The number of distinct faces is 3 only when no two dice match.
                var gameResultCount = gameResult.GroupBy(s => s).Count();
                var orderByList = gameResult.OrderBy(t => t).ToList();
                // With three distinct integers, a span of exactly 2 means they are consecutive.
                // For example, 1,3,5 has a span of 4 and wins, while 2,3,4 has a span of 2 and
                // loses.
                result.WinState =
                    (gameResultCount == 3 && orderByList.Last() - orderByList.First() != 2)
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
