/*
 * Settles one bet that the total of the drawn numbers is odd. It validates the draw with two
 * Checker calls, sums it, and tests the remainder. The betContent and position arguments are not
 * read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lottery.Lib.Response;
using Lottery.Award.Checker;

namespace Lottery.Award.Calculation.Kuaileshifen
{
    internal sealed class ZongheDan : WinFunctionKuaileshifenBase
    {
        public override string Id => "90000";

        public override string Name => "总和单";

        public override string Tip => @"
所有开奖号码数字加总值是单数为和单，如11、21；加总值是双数为和双，如22、40。
";

        public override string Example => @"
所有开奖号码数字加总值是单数为和单，如11、21；加总值是双数为和双，如22、40。
";

        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            Result result = new Result();

            try
            {
                // A failing check's Result is returned immediately, and WinState is not assigned.
                Result checkResult = Checker.CheckGameResult(gameResult);
                if (checkResult.Code != Code.Success)
                {
                    result.SetResult(checkResult);
                    return result;
                }

                checkResult = Checker.CheckGameResultIsMustDiffrent(gameResult);
                if (checkResult.Code != Code.Success)
                {
                    result.SetResult(checkResult);
                    return result;
                }

                // An odd sum leaves a remainder of 1. A total of 83 gives Win, while 84 gives
                // Lose; there is no tie case here, even at 84.
                result.WinState = gameResult.Sum() % 2 != 0 ? WinState.Win : WinState.Lose;
                result.SetCode(Code.Success);
            }
            catch (Exception ex)
            {
                // Exceptions are reported as Code.FailServer, with the message in InnerMessage.
                result.SetCode(Code.FailServer);
                result.InnerMessage = ex.Message;
            }

            return result;
        }
    }
}
