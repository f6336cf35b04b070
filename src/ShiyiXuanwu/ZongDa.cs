/*
 * Settles the 'total big' bet on the sum of all five drawn numbers, with a tie outcome besides win
 * and lose. Only the draw is validated, through two checker calls whose first non-Success result
 * is returned as is; bet content and position are not read. Exceptions are caught and reported as
 * FailServer with the exception message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lottery.Award.Checker;

namespace Lottery.Award.Calculation.ShiyiXuanwu
{
    /// <summary>
    /// 总大
    /// </summary>
    internal sealed class ZongDa : WinFunction11X5Base
    {
        #region Properties

        public override String Id => "50004";

        public override String Name => "总大";

        public override String Tip => "提示：所有开奖号码数字加总值大于30为和大，则视为中奖；若总和值等于30为和 (不计算输赢)。";

        public override String Example => "举例：投注者购买总大，当期开奖结果如为03 08 09 07 06（和33>30为大），则视为中奖。";

        public override int? BetContentCount => 1;

        #endregion Properties

        #region Methods

        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            Result result = new Result();
            try
            {
                var checkResult = Checker.CheckGameResult(gameResult);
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

                // Sum adds every element of the list. Draw 1,2,3,4,5 sums to 15 and loses, and
                // draw 3,8,9,4,6 sums to exactly 30, which gives the With outcome.
                var total = gameResult.Sum();

                // Only a sum above 30 is big, so 33 wins and exactly 30 is a tie.
                result.WinState = (total > 30 ? WinState.Win : total == 30 ? WinState.With : WinState.Lose);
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
