/*
 * Settles the 'lower' bet on the last drawn number: it wins when the fifth number of the draw is
 * 8, 9, 10 or 11. Only the draw is validated, by two checker calls whose first non-Success result
 * is returned unchanged; bet content and position are not read. A draw too short for index 4
 * throws, and the catch turns that into FailServer with the message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lottery.Award.Checker;

namespace Lottery.Award.Calculation.ShiyiXuanwu
{
    /// <summary>
    /// 下
    /// </summary>
    internal sealed class Xia : WinFunction11X5Base
    {
        public override string Id => "50013";

        public override string Name => "下";

        public override String Tip => "提示：开奖号码特码开出08 09 10 11，则为中奖。";

        public override String Example => "举例：投注者购买特码下，当期开奖结果如为03 08 01 04 11（特码11为下），则视为中奖。";

        public override int? BetContentCount => 2;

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

                var setXia = new int[] { 8, 9, 10, 11 };

                // Draw 3,8,1,4,11 ends in 11 and wins. A last number of 5, 6 or 7 falls in neither
                // this set nor the 'upper' set, so both of those bets lose.
                result.WinState = (setXia.Contains(gameResult[4]) ? WinState.Win : WinState.Lose);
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
