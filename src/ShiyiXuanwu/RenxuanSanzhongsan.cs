/*
 * Decides whether a pick-three bet wins against a five-number draw: it wins when every number in
 * the bet appears anywhere in the draw, in any order. Execute runs the checker calls in sequence
 * and stops at the first that does not return Success, copying that result out. Only then is the
 * comma-separated bet parsed into integers and compared. Any exception, such as a non-numeric bet
 * part, is caught and reported as FailServer with the exception message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lottery.Award.Checker;

namespace Lottery.Award.Calculation.ShiyiXuanwu
{
    /// <summary>
    /// 任选三中三
    /// </summary>
    internal sealed class RenxuanSanzhongsan : WinFunction11X5Base
    {
        #region Properties

        public override string Id => "11RenxuanSanzhongsan";

        public override string Name => "任选三中三";

        public override String Tip => $"从11个号码中选择3个或多个号码，每注由3个号码组成，只要当期的5个开奖号码中包含所选号码，即为中奖。";

        public override String Example => "投注方案：05 04 11。开奖号码：08 04 11 05 03，即中任选三中三。";

        public override int? BetContentCount => 3;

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

                // Except yields the distinct bet numbers missing from the draw, so a count of zero
                // means all are present. Bet 5,4,11 against draw 8,4,11,5,3 leaves nothing and
                // wins; bet 5,4,9 leaves {9} and loses.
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
