/*
 * Wins a fixed bet when, after Checker.CheckGameResult accepts the draw, both the entry at index 1
 * and the entry at index 2 are 4 or less. A rejected draw returns the checker's result, and
 * exceptions become Code.FailServer.
 */
using Lottery.Award.Checker;
using Lottery.Lib.Response;
using System;
using System.Collections.Generic;

namespace Lottery.Award.Calculation.SanD
{
    internal sealed class DaxiaodanshuangHou2Xiaoxiao : WinFunction3DBase
    {
        public override string Id { get { return "DaxiaodanshuangHou2Xiaoxiao"; } }
        public override string Name { get { return "大小单双后二：小小"; } }

        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            var result = new Result();
            try
            {
                var check = Checker.CheckGameResult(gameResult);
                if (check.Code != Code.Success) { result.SetResult(check); goto Result; }

                // Both bounds are inclusive. Example: draw 7,4,0 wins; draw 7,4,5 loses on the 5.
                result.WinState = gameResult[1] <= 4 && gameResult[2] <= 4 ? WinState.Win : WinState.Lose;

                result.SetCode(Code.Success);
            }
            catch (Exception exc)
            {
                result.SetCode(Code.FailServer);
                result.InnerMessage = exc.Message;
            }
            Result:
            return result;
        }
    }
}
