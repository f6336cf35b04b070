/*
 * Settles a fixed bet on the last two entries the code reads. After Checker.CheckGameResult
 * passes, the bet wins when index 1 holds 4 or less and index 2 holds an odd value. An exception
 * is turned into Code.FailServer with its message.
 */
using Lottery.Award.Checker;
using Lottery.Lib.Response;
using System;
using System.Collections.Generic;

namespace Lottery.Award.Calculation.SanD
{
    internal sealed class DaxiaodanshuangHou2Xiaodan : WinFunction3DBase
    {
        public override string Id { get { return "DaxiaodanshuangHou2Xiaodan"; } }
        public override string Name { get { return "大小单双后二：小单"; } }

        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            var result = new Result();
            try
            {
                var check = Checker.CheckGameResult(gameResult);
                if (check.Code != Code.Success) { result.SetResult(check); goto Result; }

                // The odd test is value % 2 != 0. Example: draw 5,2,9 wins; draw 5,2,8 loses on
                // the even 8.
                result.WinState = gameResult[1] <= 4 && gameResult[2] % 2 != 0 ? WinState.Win : WinState.Lose;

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
