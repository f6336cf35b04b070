/*
 * Settles the 位置号码 bet: the bettor names a number for one position, and the bet wins when the draw
 * has exactly that number there. Unlike the other plays in this group, it reads betContent. For
 * that reason it validates the draw, the bet content and the position together before the
 * distinctness check and the comparison.
 */
using System;
using System.Collections.Generic;
using Lottery.Award.Checker;
using Lottery.Lib.Response;

namespace Lottery.Award.Calculation.Kuaileshifen
{
    /// <summary>
    /// 位置号码
    /// </summary>
    internal sealed class Weizhi : WinFunctionKuaileshifenBase
    {
        public override string Id => "90016";

        public override string Name => "位置号码";

        public override string Tip => @"
第一球、第二球、第三球、第四球、第五球、第六球、第七球、第八球：指下注的球号与现场滚球开出之号码其开奖顺序及开奖号码相同，视为中奖，如现场滚球第一球开奖为20号，下注第一球为20则视为中奖，其它号码视为不中奖。
";
        public override string Example => @"
第一球、第二球、第三球、第四球、第五球、第六球、第七球、第八球：指下注的球号与现场滚球开出之号码其开奖顺序及开奖号码相同，视为中奖，如现场滚球第一球开奖为20号，下注第一球为20则视为中奖，其它号码视为不中奖。
";
        /// <summary>
        /// Declares that one bet number is expected for this play.
        /// </summary>
        public override int? BetContentCount { get; } = 1;
        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            var result = new Result();

            try
            {
                // CheckAll receives betContent as well, because this play compares against the
                // bettor's own number.
                var gameResultValidate = Checker.CheckAll(gameResult, betContent, position);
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

               
                // The position is a zero-based index, so "0" reads the first ball.
                var index = Convert.ToInt32(position);
                var gameResultIndex = gameResult[index];
                // Both sides are compared as integers, so a bet of "05" matches a drawn 5. For
                // example, position "0", bet "20" and a first ball of 20 win.
                var bet = Convert.ToInt32(betContent);

                result.WinState = (gameResultIndex == bet)
                    ? WinState.Win
                    : WinState.Lose;

                result.SetCode(Code.Success);
            }
            catch (Exception ex)
            {
                // Non-numeric bet content or position, or an out-of-range index, is reported here
                // as FailServer.
                result.SetCode(Code.FailServer);
                result.InnerMessage = ex.Message;
            }

            return result;
        }
    }
}
