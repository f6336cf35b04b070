/*
 * Settles a three-of-a-kind pattern over the whole draw and ignores betContent and position. The
 * draw must hold exactly three distinct values, and exactly one of them must occur three times.
 */
using Lottery.Lib.Response;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Lottery.Award.Calculation.Shishicai
{
    /// <summary>
    /// 德州扑克：三张
    /// </summary>
    internal sealed class DezhoupukeSanzhang : WinFunctionShishicaiBase
    {
        #region Public method

        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            Result result = new Result();
            try
            {
                // A failed draw check is copied into the result and returned unchanged.
                var resultGame = Checker.CheckGameResult(gameResult);
                if (resultGame.Code != Lib.Response.Code.Success)
                {
                    result.SetResult(resultGame);
                    return result;
                }

                var gameResultCategory = gameResult.GroupBy(t => t).Select(t => t.Key).ToList();
                // Any other number of distinct values is a successful Lose. This excludes
                // 6,6,6,2,2, which has only two distinct values.
                if (gameResultCategory.Count() != 3)
                {
                    result.WinState = WinState.Lose;
                    result.SetCode(Lib.Response.Code.Success);
                    return result;
                }

                // With five digits, three distinct values split as 3+1+1 or 2+2+1, and only the
                // first split has a value counted three times. So 6,6,6,2,9 wins, while 6,6,2,2,9
                // finds none and loses.
                var gameResultCategoryCount = gameResultCategory.Select(q1 => new { Category = q1, Count = gameResult.Where(q2 => q2 == q1).Count() }).Where(q3 => q3.Count == 3);


                result.WinState = gameResultCategoryCount.Count() == 1 ? WinState.Win : WinState.Lose;
                result.SetCode(Lib.Response.Code.Success);
            }
            catch (Exception ex)
            {
                result.SetCode(Lib.Response.Code.FailServer);
                result.InnerMessage = ex.Message;
            }
            return result;
        }

        #endregion

        #region Property

        public override string Id
        {
            get
            {
                return "20504";
            }
        }
        public override string Name
        {
            get
            {
                return "德州扑克：三张";
            }
        }

        #endregion
    }
}
