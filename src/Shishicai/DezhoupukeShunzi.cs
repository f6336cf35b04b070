/*
 * Settles a straight over the whole draw and ignores betContent and position. The draw must hold
 * five distinct values forming a consecutive run. When 0 and 9 both appear, low values are treated
 * as ten higher so the run can wrap past 9.
 */
using Lottery.Lib.Response;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Lottery.Award.Calculation.Shishicai
{
    /// <summary>
    /// 德州扑克：顺子
    /// </summary>
    internal sealed class DezhoupukeShunzi : WinFunctionShishicaiBase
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

                // Requires exactly five distinct values. Any repeat, or any other distinct count,
                // is a successful Lose.
                if (gameResult.GroupBy(t => t).Select(t => t.Key).ToList().Count() != 5)
                {
                    result.WinState = WinState.Lose;
                    result.SetCode(Lib.Response.Code.Success);
                    return result;
                }

                // When 0 and 9 both appear, values 0 to 4 are raised by 10, so 7,8,9,0,1 becomes
                // 7,8,9,10,11. The new list replaces only the local reference, and the caller's
                // list is unchanged.
                if (gameResult.Contains(0) && gameResult.Contains(9))
                    gameResult = gameResult.Select(t => t < 5 ? t + 10 : t).ToList();

                var tgameResult = gameResult.OrderBy(t => t).ToList();

                // Five distinct integers spanning exactly five values must be consecutive. 7..11
                // gives 11-7+1=5 and wins. 0,2,3,4,9 becomes 9,10,12,13,14, spans 6, and loses.
                result.WinState = tgameResult.Last() - tgameResult.First() + 1 == 5 ? WinState.Win : WinState.Lose;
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
                return "20503";
            }
        }
        public override string Name
        {
            get
            {
                return "德州扑克：顺子";
            }
        }

        #endregion
    }
}
