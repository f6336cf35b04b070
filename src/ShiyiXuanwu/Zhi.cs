/*
 * Settles the 'prime' bet on one chosen position: the number there wins when it is 1, 2, 3, 5 or
 * 7, so 4, 6, 8, 9, 10 and 11 lose. The draw and position pass the checker calls first, and the
 * first non-Success result is returned unchanged. The position string is then used as a zero-based
 * index into the draw. Failed conversion or indexing is caught and reported as FailServer with the
 * exception message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lottery.Award.Checker;

namespace Lottery.Award.Calculation.ShiyiXuanwu
{
    /// <summary>
    /// 质
    /// </summary>
    internal sealed class Zhi : WinFunction11X5Base
    {
        #region Preperties

        public override string Id => "50020";

        public override string Name => "质";

        public override String Tip => "提示：1、2、3、5、7为质，开出11为平台通杀、会员输。";

        public override String Example => "举例：投注者购买特码质，当期开奖结果如为03 08 01 05 07（07为质），则视为中奖。";

        #endregion Preperties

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

                var setZhi = new int[] { 1, 2, 3, 5, 7 };

                // Draw 3,8,1,5,7 at position 4 gives 7, which is in the set, so the bet wins;
                // position 1 gives 8 and loses.
                result.WinState = (setZhi.Contains(gameResult[p]) ? WinState.Win : WinState.Lose);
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
