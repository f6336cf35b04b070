/*
 * Settles a fixed-position bet: the bet wins when the drawn number at the chosen position equals
 * the single bet number. The draw, bet and position are first handed to the checker together, then
 * the draw goes to a second check. The first non-Success result is returned unchanged. Position
 * and bet are both converted from strings, and any conversion or indexing failure is caught and
 * reported as FailServer with the exception message.
 */
using System;
using System.Collections.Generic;
using Lottery.Award.Checker;

namespace Lottery.Award.Calculation.ShiyiXuanwu
{
    /// <summary>
    /// 位置（定位胆）
    /// </summary>
    internal sealed class Weizhi : WinFunction11X5Base
    {
        #region Properties

        public override String Id => "50016";

        public override String Name => "位置号码";

        public override String Tip => "从第一位至第五位中，任意1个或多个位置上选择1个或1个以上号码，投注号码与相同位置上的开奖号码对位一致，即为中奖。";

        public override String Example => "投注方案：第一位 01。开奖号码：01 * * * *，即中定位胆。";

        public override int? BetContentCount => 1;

        #endregion Properties

        #region Methods

        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            Result result = new Result();
            try
            {
                var checkResult = Checker.CheckAll(gameResult, betContent, position);
                if (checkResult.Code != Lib.Response.Code.Success)
                {
                    result.SetResult(checkResult);
                    return result;
                }
                var newbetCotentResult = Checker.CheckGameResultIsMustDiffrent(gameResult);
                if (newbetCotentResult.Code!=Lib.Response.Code.Success)
                {
                    result.SetResult(newbetCotentResult);
                    return result;
                }

                // Position is a zero-based index into the draw, so "0" is the first number.
                var p = Convert.ToInt32(position);
                var bc = Convert.ToInt32(betContent);

                // For position 0, bet 1 and draw 1,6,9,3,10, the first number is 1 and the bet
                // wins; bet 2 would lose.
                result.WinState = (gameResult[p] == bc ? WinState.Win : WinState.Lose);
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
