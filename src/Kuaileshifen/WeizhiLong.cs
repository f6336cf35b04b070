/*
 * Settles the 位置龙 bet between two chosen balls. The comma-separated position gives indices n and
 * m, which must be ascending, and the bet wins when the number at n is strictly larger than the
 * number at m. It mirrors WeizhiHu with the comparison reversed, including the early return on
 * badly ordered positions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lottery.Award.Checker;
using Lottery.Lib.Response;

namespace Lottery.Award.Calculation.Kuaileshifen
{
    /// <summary>
    /// 位置龙
    /// </summary>
    internal sealed class WeizhiLong : WinFunctionKuaileshifenBase
    {
        public override string Id => "90017";

        public override string Name => "位置龙";

        public override string Tip => "提示：第n个球VS第m个球，第n个球开奖号码大于第m个球开奖号码，即为中奖。";

        public override string Example => "第n个球VS第m个球，第n个球开奖号码大于第m个球开奖号码，即为中奖。";
        /// <summary>
        /// Two positions are bet together, replacing the base value of one.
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
                
                // Parses "n,m" into two integers. A non-numeric part, or a missing second value,
                // throws and is reported as FailServer.
                var index = position.Split(',').ToList().Select(q => Convert.ToInt32(q)).ToList();
                var n = index[0];
                var m = index[1];

                // Positions such as "4,1" or "3,3" return here. InnerMessage is set, but SetCode
                // and WinState are not.
                if (n >= m)
                {
                    result.InnerMessage = "龙位【" + n + "】不能大于虎位【" + m + "】";
                    return result;
                }
                
                // For example, position "0,7" with 14 at index 0 and 9 at index 7 wins, since 14 >
                // 9. Equal values lose in both this play and WeizhiHu.
                result.WinState = gameResult[n] > gameResult[m]
                    ? WinState.Win
                    : WinState.Lose;

                result.SetCode(Code.Success);
            }
            catch (Exception ex)
            {
                // Exceptions from conversion or indexing become FailServer with the exception
                // message.
                result.SetCode(Code.FailServer);
                result.InnerMessage = ex.Message;
            }

            return result;
        }
    }
}
