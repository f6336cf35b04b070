/*
 * Settles a middle-three straight bet: the three bet numbers must equal the second, third and
 * fourth drawn numbers in the same order. Execute passes the draw and bet to the checker, then the
 * draw alone, then the parsed bet list, and returns the first non-Success result unchanged. The
 * bet is split on commas and each part converted to an integer. Failures in conversion or indexing
 * are caught and reported as FailServer with the exception message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lottery.Award.Checker;

namespace Lottery.Award.Calculation.ShiyiXuanwu
{
    /// <summary>
    /// 中三直选
    /// </summary>
    internal sealed class ZhongsanZhixuan : WinFunction11X5Base
    {
        #region Properties

        public override String Id => "11ZhongsanZhixuan";
        public override String Name => "中三直选";
        public override String Tip => $"从01-11中各选择3个不重复号码组成一注，所选号码与当期5个开奖号码中的中间3个号码相同，且顺序一致，即为中奖。";
        public override String Example => "投注方案：01 02 03。开奖号码： * 01 02 03 *，即中中三直选。";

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


                // Bet position i is compared with draw position i+1. Bet 1,2,3 against draw
                // 9,1,2,3,5 wins, while 2,1,3 loses despite holding the same numbers. A bet of
                // fewer than three numbers makes the indexing throw, which lands in the catch.
                // Numbers after the third are not compared.
                result.WinState = (gameResult[1] == betContentArray[0] && gameResult[2] == betContentArray[1] && gameResult[3] == betContentArray[2])
                    ? WinState.Win : WinState.Lose;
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
