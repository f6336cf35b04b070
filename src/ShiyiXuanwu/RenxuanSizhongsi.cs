/*
 * Settles a pick-four bet against the five drawn numbers: the bet wins when all of its numbers
 * occur somewhere in the draw, order ignored. The checker results are tested one after another,
 * and the first non-Success one is returned as is, so parsing only happens on input that passed
 * those checks. Parsing splits the bet on commas and converts each part. A malformed part throws,
 * and the catch turns that into a FailServer result carrying the exception message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lottery.Award.Checker;

namespace Lottery.Award.Calculation.ShiyiXuanwu
{
    /// <summary>
    /// 任选四中四
    /// </summary>
    internal sealed class RenxuanSizhongsi : WinFunction11X5Base
    {
        #region Properties

        public override string Id => "11RenxuanSizhongsi";

        public override string Name => "任选四中四";

        public override String Tip => $"从11个号码中选择4个或多个号码，每注由4个号码组成，只要当期的5个开奖号码中包含所选号码，即为中奖。";

        public override String Example => "投注方案：05 04 11 08。开奖号码：08 04 11 05 03，即中任选四中四。";

        public override int? BetContentCount => 4;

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

                //获取获取投注的内容
                var betContentArray = betContent.Split(',').Select(q => Convert.ToInt32(q)).ToList();

                //allway判断不会重复，加一个判断以为预防
                var newbetContentResult = Checker.CheckBetContentIsMustDiffrent(betContentArray);
                if (newbetContentResult.Code != Lib.Response.Code.Success)
                {
                    result.SetResult(newbetContentResult);
                    return result;
                }

                // Counts the distinct bet numbers absent from the draw. For bet 5,4,11,8 and draw
                // 8,4,11,5,3 none are absent and the bet wins; bet 5,4,11,9 leaves 9 over and
                // loses.
                var diffrentCount = betContentArray.Except(gameResult).Count();

                result.WinState = (diffrentCount == 0 ? WinState.Win : WinState.Lose);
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
