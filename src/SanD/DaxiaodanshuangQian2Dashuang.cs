/*
 * Settles a fixed bet on draw entries 0 and 1, ignoring index 2. Once Checker.CheckGameResult
 * accepts the draw, the bet wins when index 0 is 5 or more and index 1 is even. Any exception
 * becomes Code.FailServer.
 */
using Lottery.Award.Checker;
using Lottery.Lib.Response;
using System;
using System.Collections.Generic;

namespace Lottery.Award.Calculation.SanD
{
    internal sealed class DaxiaodanshuangQian2Dashuang : WinFunction3DBase
    {
        public override string Id { get { return "a13"; } }
        public override string Name { get { return "大小单双前二：大双"; } }

        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            var result = new Result();
            try
            {
                var check = Checker.CheckGameResult(gameResult);
                if (check.Code != Code.Success) { result.SetResult(check); goto Result; }

                // Example: draw 7,0,1 wins, since 0 counts as even; draw 7,1,1 loses.
                result.WinState = gameResult[0] >= 5 && gameResult[1] % 2 == 0 ? WinState.Win : WinState.Lose;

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
