/*
 * Settles the 位置虎 bet between two chosen balls. The position string carries two comma-separated
 * indices, n and m, and the bet wins when the number at n is strictly smaller than the number at
 * m. After validation and the distinctness check, the indices must be in ascending order.
 * Otherwise the method returns early with only a message set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lottery.Award.Checker;
using Lottery.Lib.Response;

namespace Lottery.Award.Calculation.Kuaileshifen
{
    /// <summary>
    /// 位置虎
    /// </summary>
    internal sealed class WeizhiHu : WinFunctionKuaileshifenBase
    {
        public override string Id => "90018";

        public override string Name => "位置虎";

        public override string Tip => "提示：第n个球VS第m个球，第n个球开奖号码小于第m个球开奖号码，即为中奖。";

        public override string Example => "第n个球VS第m个球，第n个球开奖号码小于第m个球开奖号码，即为中奖。";
        /// <summary>
        /// Two positions are bet at once, which overrides the base count of one.
        /// </summary>
        public override int PositionCanBetCount => 2;

        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {

            
            var result = new Result();

            try
            {
                var gameResultValidate = Checker.CheckGameResultAndPosition(gameResult, position);
                if (gameResultValidate.Code != Code.Success)
                {
                    result.SetResult(gameResultValidate);
                    return result;
                }
                //检查数字是否互不相同
                var gameResultMustBeDiffrent = Checker.CheckGameResultIsMustDiffrent(gameResult);
                if (gameResultMustBeDiffrent.Code != Code.Success)
                {
                    result.SetResult(gameResultMustBeDiffrent);
                    return result;
                }
                
                // Splits a position such as "2,5" into the integers 2 and 5. A non-numeric part
                // throws and ends in FailServer. A single value with no comma leaves index[1] out
                // of range, which also ends in FailServer.
                var index = position.Split(',').ToList().Select(q => Convert.ToInt32(q)).ToList();
                var n = index[0];
                var m = index[1];

                // The positions must be strictly ascending. Inputs like "5,2" or "3,3" return here
                // with the message but without SetCode or a WinState being set.
                if (n >= m)
                {
                    result.InnerMessage = "龙位【" + n + "】不能大于虎位【" + m + "】";
                    return result;
                }
                
                // For example, position "2,5" with 3 at index 2 and 17 at index 5 wins, since 3 <
                // 17. The same input loses in WeizhiLong.
                result.WinState = gameResult[n] < gameResult[m]
                    ? WinState.Win
                    : WinState.Lose;

                result.SetCode(Code.Success);
            }
            catch (Exception ex)
            {
                // Any exception from parsing or indexing is reported as FailServer with its
                // message.
                result.SetCode(Code.FailServer);
                result.InnerMessage = ex.Message;
            }

            return result;
        }
    }
}
