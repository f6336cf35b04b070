/*
 * Settles a middle-three any-position bet: the single bet number wins if it matches the second,
 * third or fourth drawn number. The draw and bet are checked first, and the first non-Success
 * checker result is returned unchanged. The bet string is converted as one integer, so a malformed
 * or comma-separated bet throws. The catch reports that as FailServer with the message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lottery.Award.Checker;

namespace Lottery.Award.Calculation.ShiyiXuanwu
{
    /// <summary>
    /// 中三不定位
    /// </summary>
    internal sealed class ZhongsanBudingwei : WinFunction11X5Base
    {
        #region Properties

        public override String Id => "11ZhongsanBudingwei";
        public override String Name => "中三不定位";
        public override String Tip => $"从11个号码中选择1个或多个号码，每注由1个号码组成，只要当期开奖号码中的第二位、第三位、第四位开奖号码包含所选号码，即为中奖。";
        public override String Example => "投注方案：01。开奖号码：* 01 * * *，* * 01 * *，* * * 01 *，即中中三位。";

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
                var bc = Convert.ToInt32(betContent);

                // Skip(1).Take(3) keeps indexes 1 to 3. Bet 1 against draw 8,1,5,6,3 wins, but
                // against 1,8,5,6,3 the 1 sits at index 0, so the bet loses.
                result.WinState = (gameResult.Skip(1).Take(3).Any(t => t == bc) ? WinState.Win : WinState.Lose);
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
