/*
 * Settles one fixed bet against a draw. Once Checker.CheckGameResult succeeds, the bet wins only
 * if the entries at index 1 and index 2 are both even. Any exception becomes Code.FailServer, with
 * its message kept in InnerMessage.
 */
using Lottery.Award.Checker;
using Lottery.Lib.Response;
using System;
using System.Collections.Generic;

namespace Lottery.Award.Calculation.SanD
{
    internal sealed class DaxiaodanshuangHou2Shuangshuang : WinFunction3DBase
    {
        public override string Id { get { return "DaxiaodanshuangHou2Shuangshuang"; } }
        public override string Name { get { return "大小单双后二：双双"; } }

        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            var result = new Result();
            try
            {
                var check = Checker.CheckGameResult(gameResult);
                if (check.Code != Code.Success) { result.SetResult(check); goto Result; }

                // Example: draw 3,6,8 wins because 6 and 8 are both even; draw 3,6,7 loses on the
                // 7.
                result.WinState = gameResult[1] % 2 == 0 && gameResult[2] % 2 == 0 ? WinState.Win : WinState.Lose;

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
