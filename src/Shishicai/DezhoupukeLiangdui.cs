/*
 * Settles a two-pair pattern over the whole draw and ignores betContent and position. It counts
 * how many distinct values occur exactly twice and wins when that count is two.
 */
using Lottery.Lib.Response;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Lottery.Award.Calculation.Shishicai
{
    /// <summary>
    /// 德州扑克：两对
    /// </summary>
    internal sealed class DezhoupukeLiangdui : WinFunctionShishicaiBase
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

                // Keeps only values that occur exactly twice. The query is lazy and is evaluated
                // once, by the Count call below.
                var gameResultCategoryCount = gameResult.GroupBy(t => t).Select(t => t.Key)
                    .Select(q1 => new { Category = q1, Count = gameResult.Where(q2 => q2 == q1).Count() }).Where(q3 => q3.Count == 2);

                // 1,1,4,4,7 has two such values and wins. In 1,1,1,4,4 only 4 counts, since 1
                // occurs three times, so it loses.
                result.WinState = gameResultCategoryCount.Count() == 2 ? WinState.Win : WinState.Lose;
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
                return "20505";
            }
        }
        public override string Name
        {
            get
            {
                return "德州扑克：两对";
            }
        }

        #endregion
    }
}
