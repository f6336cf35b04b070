/*
 * Settles the 'even' bet on one chosen position of the draw: the number there wins if it is 2, 4,
 * 6, 8 or 10, so 11 and every odd number lose. The draw and the position string pass through the
 * checker calls first, and the first non-Success result is returned as is. The position is then
 * used directly as a zero-based index into the draw. Failures in conversion or indexing are caught
 * and reported as FailServer with the exception message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lottery.Award.Checker;

namespace Lottery.Award.Calculation.ShiyiXuanwu
{
    /// <summary>
    /// 双
    /// </summary>
    internal sealed class Shuang : WinFunction11X5Base
    {
        #region Preperties

        public override string Id => "50003";

        public override string Name => "双";

        public override String Tip => "提示：2、4、6、8和10为双 开出11为平台通杀、会员输。";

        public override String Example => "举例：投注者购买特码双，当期开奖结果如为03 08 01 04 02（02为双），则视为中奖。";

        public override int? BetContentCount => 1;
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

                // Position "4" selects the fifth number, index 4. For draw 3,8,1,4,2 that number
                // is 2, which is in the set, so the bet wins.
                var p = Convert.ToInt32(position);

                var setShuang = new int[] { 2, 4, 6, 8, 10 };

                result.WinState = (setShuang.Contains(gameResult[p]) ? WinState.Win : WinState.Lose);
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
