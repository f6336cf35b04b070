/*
 * Settles a middle-three group bet: the bet wins when every bet number appears among the second,
 * third and fourth drawn numbers, in any order. Execute runs the checker calls on the draw and
 * bet, on the draw alone, and on the parsed bet list, and stops at the first non-Success result.
 * The bet is split on commas and each part converted. Malformed parts and other exceptions are
 * caught and reported as FailServer with the message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lottery.Award.Checker;

namespace Lottery.Award.Calculation.ShiyiXuanwu
{
    /// <summary>
    /// 中三组选
    /// </summary>
    internal sealed class ZhongsanZuxuan : WinFunction11X5Base
    {
        #region Properties

        public override String Id => "11ZhongsanZuxuan";

        public override String Name => "中三组选";

        public override String Tip => $"从11个号码中选择3个或多个号码，所选号码与当期5个开奖号码中的中间3个号码相同，顺序不限，即为中奖。 ";

        public override String Example => "投注方案：胆码 02，拖码 01 06。开奖号码： * 02 01 06 *（中三顺序不限），即中中三组选胆拖";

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

                //开奖号码中间三位
                var openCode = gameResult.Skip(1).Take(3).ToList();
                // Except leaves the bet numbers missing from the middle three. Bet 2,1,6 against
                // draw 8,2,1,6,3 leaves none and wins. Bet 2,1,3 leaves 3, because 3 is drawn only
                // at index 4, and loses.
                var diffrentCount = betContentArray.Except(openCode).Count();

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
