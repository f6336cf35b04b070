/*
 * Settles a full-house pattern over the whole draw and ignores betContent and position. The draw
 * must contain exactly two distinct values, and the first of them to appear must occur two or
 * three times.
 */
using Lottery.Lib.Response;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Lottery.Award.Calculation.Shishicai
{
    /// <summary>
    /// 德州扑克：葫芦
    /// </summary>
    internal sealed class DezhoupukeHulu : WinFunctionShishicaiBase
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

                // Distinct values come out in order of first appearance, because GroupBy keeps
                // that order.
                var gameResultCategory = gameResult.GroupBy(t => t).Select(t => t.Key).ToList();
                // Any count of distinct values other than two is a successful Lose, not an error.
                if (gameResultCategory.Count() != 2)
                {
                    result.WinState = WinState.Lose;
                    result.SetCode(Lib.Response.Code.Success);
                    return result;
                }

                // Counting only the first value is enough because the other value fills the rest.
                // With five digits, 3,3,5,5,5 gives 2 and wins, 5,5,5,3,3 gives 3 and wins, and
                // 3,5,5,5,5 gives 1 and loses.
                var gameResultCategoryCount = gameResult.Where(t => t == gameResultCategory.First()).Count();
                result.WinState = gameResultCategoryCount == 2 || gameResultCategoryCount == 3 ? WinState.Win : WinState.Lose;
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
                return "20502";
            }
        }
        public override string Name
        {
            get
            {
                return "德州扑克：葫芦";
            }
        }

        #endregion
    }
}
