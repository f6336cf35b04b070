/*
 * Settles a pick-five bet against the five drawn numbers: the bet wins only when every bet number
 * is among them, in any order. The draw and bet go to the checker first, then the draw alone, then
 * the parsed bet list. The first result that is not Success is copied into the returned result.
 * The bet string is split on commas and each part converted to an integer. Conversion errors and
 * other exceptions are caught and reported as FailServer with the exception message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lottery.Award.Checker;

namespace Lottery.Award.Calculation.ShiyiXuanwu
{
    /// <summary>
    /// 任选五中五
    /// </summary>
    internal sealed class RenxuanWuzhongwu : WinFunction11X5Base
    {
        #region Properties

        public override String Id => "11RenxuanWuzhongwu";
        public override String Name => "任选五中五";
        public override String Tip => $"从11个号码中选择5个或多个号码，每注由5个号码组成，只要当期的5个开奖号码中包含所选号码，即为中奖。";
        public override String Example => "投注方案：08 04 11 05 03，开奖号码：08 04 11 05 03，即中任选五中五";

        public override int? BetContentCount => 5;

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
                // Except works on sets, so bet 3,5,11,4,8 against draw 8,4,11,5,3 leaves nothing
                // and wins. Swapping one bet number for one that was not drawn, such as 3 for 7,
                // leaves a count of 1 and loses.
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
