/*
 * Settles the 通选：对子 bet on a three-dice draw. It counts the distinct values: exactly two distinct
 * values means one pair plus a different die, which wins. Only the draw is validated here, and
 * errors come back inside the Result.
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
    /// 通选：对子
    /// </summary>
    internal sealed class TongxuanDuizi : WinFunctionKuaisanBase
    {
        public override string Id => "k3TongxuanDuizi";

        public override string Name => "通选：对子";

        public override string Tip => "当开奖号码为通选号(豹子，对子，顺子，三不同)中的任一组类型，即视为中奖。";

        public override string Example => "举例：投注者购买对子通选号，当期开奖结果如为：112（有一对），则视为中奖";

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
                // Example traces: 1,1,2 groups into {1,2}, giving a count of 2, so it wins. 1,1,1
                // gives 1 and 1,2,3 gives 3, so both lose.
                result.WinState = gameResult.GroupBy(s => s).Count() == 2 ? WinState.Win : WinState.Lose;
                result.SetCode(Code.Success);
            }
            catch (Exception ex)
            {
                // Any exception is reported as FailServer with its message.
                result.SetCode(Code.FailServer);
                result.InnerMessage = ex.Message;
            }

            return result;
        }
    }
}
