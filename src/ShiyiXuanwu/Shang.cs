/*
 * Settles the 'upper' bet on the last drawn number: it wins when the fifth number in the draw is
 * 1, 2, 3 or 4. No bet content or position is read; only the draw goes through the two checker
 * calls, and the first non-Success result is returned unchanged. An exception, such as a draw too
 * short for the index, is caught and reported as FailServer with its message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lottery.Award.Checker;

namespace Lottery.Award.Calculation.ShiyiXuanwu
{
    /// <summary>
    /// 上
    /// </summary>
    internal sealed class Shang : WinFunction11X5Base
    {
        #region Properties

        public override string Id => "50012";

        public override string Name => "上";

        public override String Tip => "提示：开奖号码特码开出01 02 03 04，则为中奖。";

        public override String Example => "举例：投注者购买特码上，当期开奖结果如为03 08 01 04 01（特码01为上），则视为中奖。";

        public override int? BetContentCount => 2;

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

                var setShang = new int[] { 1, 2, 3, 4 };

                // Index 4 is the fifth number. Draw 3,8,6,7,2 ends in 2 and wins; a draw ending in
                // 5 or higher loses.
                result.WinState = (setShang.Contains(gameResult[4]) ? WinState.Win : WinState.Lose);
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
