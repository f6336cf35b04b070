/*
 * Settles the 'small' bet on one chosen position: the number there wins when it is 1 to 5, and 6
 * to 11 lose. The draw and position go through the checker first, with the first non-Success
 * result returned as is. The position string then becomes a zero-based index into the draw.
 * Conversion or index errors are caught and reported as FailServer with the exception message.
 */
using System;
using System.Collections.Generic;
using Lottery.Award.Checker;

namespace Lottery.Award.Calculation.ShiyiXuanwu
{
    /// <summary>
    /// 小
    /// </summary>
    internal sealed class Xiao : WinFunction11X5Base
    {
        public override string Id => "50001";

        public override string Name => "小";

        public override String Tip => "提示：1-5为小，开出11为平台通杀、会员输。";

        public override String Example => "举例：投注者购买特码小，当期开奖结果如为03 08 02 05 01（01为小），则视为中奖。";

        public override int? BetContentCount => 1;

        #region Methods

        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            Result result = new Result();
            try
            {
                var checkResult = Checker.CheckGameResultAndPosition(gameResult, position);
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

                var p = Convert.ToInt32(position);

                // Draw 3,8,2,5,1 at position 4 gives 1 and wins; at position 1 it gives 8 and
                // loses.
                result.WinState = (gameResult[p] != 11 && gameResult[p] <= 5 ? WinState.Win : WinState.Lose);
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
