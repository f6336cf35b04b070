/*
 * Settles one bet that the total of the drawn numbers is even. It mirrors the odd-total bet
 * exactly, with only the parity test reversed. The betContent and position arguments are unused.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lottery.Lib.Response;
using Lottery.Award.Checker;

namespace Lottery.Award.Calculation.Kuaileshifen
{
    internal sealed class ZongheShuang : WinFunctionKuaileshifenBase
    {
        public override string Id => "90001";

        public override string Name => "总和双";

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
                // Validation runs first, and the first failure's Result is what the caller
                // receives.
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

                // A total of 84 gives Win, and 83 gives Lose. The even-total case is decided on
                // parity alone, so 84 is an ordinary win here rather than a tie.
                result.WinState = gameResult.Sum() % 2 == 0 ? WinState.Win : WinState.Lose;
                result.SetCode(Code.Success);
            }
            catch (Exception ex)
            {
                // Any exception, including an overflow from the checked Sum, is turned into
                // Code.FailServer, with the message in InnerMessage.
                result.SetCode(Code.FailServer);
                result.InnerMessage = ex.Message;
            }

            return result;
        }
    }
}
