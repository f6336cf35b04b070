/*
 * Settles the all-same-digit pattern over the whole draw. Only CheckGameResult runs, so betContent
 * and position are ignored. The bet wins when every drawn number is identical.
 */
using Lottery.Lib.Response;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Lottery.Award.Calculation.Shishicai
{
    /// <summary>
    /// 德州扑克：豹子
    /// </summary>
    internal sealed class DezhoupukeBaozi : WinFunctionShishicaiBase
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

                // Grouping by value yields exactly one group only when all entries match. For
                // example, 7,7,7,7,7 wins, while 7,7,7,7,1 gives two groups and loses.
                result.WinState = gameResult.GroupBy(t => t).Count() == 1 ? WinState.Win : WinState.Lose;
                result.SetCode(Lib.Response.Code.Success);
            }
            catch (Exception ex)
            {
                // Exceptions become FailServer with the exception message, and no win state is
                // set.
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
                return "20500";
            }
        }
        public override string Name
        {
            get
            {
                return "德州扑克：豹子";
            }
        }

        #endregion
    }
}
