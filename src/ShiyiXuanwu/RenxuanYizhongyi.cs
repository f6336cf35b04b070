/*
 * Settles a pick-one bet: the single bet number wins if it equals any of the drawn numbers,
 * regardless of position. After the two checker calls pass, the whole bet string is converted as
 * one integer. A comma-separated bet is therefore not split here, and it would throw during
 * conversion. The catch reports such failures as FailServer with the message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lottery.Award.Checker;

namespace Lottery.Award.Calculation.ShiyiXuanwu
{
    /// <summary>
    /// 任选一中一
    /// </summary>
    internal sealed class RenxuanYizhongyi : WinFunction11X5Base
    {
        #region Properties

        public override String Id => "11RenxuanYizhongyi";
        public override String Name => "任选一中一";
        public override String Tip => $"从11个号码中选择1个或多个号码，每注由1个号码组成，只要当期的5个开奖号码中包含所选号码，即为中奖。";
        public override String Example => "投注方案：05。开奖号码：08 04 11 05 03，即中任选一中一。";

        public override int? BetContentCount => 1;

        #endregion Properties

        #region Methods

        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            Result result = new Result();
            try
            {
                var checkResult = Checker.CheckGameResultAndBetContent(gameResult, betContent);
                if (checkResult.Code != Lib.Response.Code.Success)
                {
                    result.SetResult(checkResult);
                    return result;
                }

                var newbetCotentResult = Checker.CheckGameResultIsMustDiffrent(gameResult);
                if (newbetCotentResult.Code != Lib.Response.Code.Success)
                {
                    result.SetResult(newbetCotentResult);
                    return result;
                }

                // Convert.ToInt32 parses the whole string, so "05" becomes 5.
                var bc = Convert.ToInt32(betContent);

                // Any stops at the first match. Bet 5 against draw 8,4,11,5,3 matches the fourth
                // number and wins; bet 6 matches none and loses.
                result.WinState = (gameResult.Any(t => t == bc) ? WinState.Win : WinState.Lose);
                result.SetCode(Lib.Response.Code.Success);
            }
            catch (Exception ex)
            {
                result.SetCode(Lib.Response.Code.FailServer);
                result.InnerMessage = ex.Message;
            }

            return result;
        }

        #endregion Methods
    }
}
