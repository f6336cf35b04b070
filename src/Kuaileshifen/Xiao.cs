/*
 * Settles one bet on the single number at a chosen position being small. Unlike the sum bets, it
 * validates the draw together with the position argument, then looks at only that one entry. The
 * betContent argument is not read.
 */
using System;
using System.Collections.Generic;
using Lottery.Lib.Response;
using Lottery.Award.Checker;

namespace Lottery.Award.Calculation.Kuaileshifen
{
    internal sealed class Xiao : WinFunctionKuaileshifenBase
    {
        public override string Id => "90009";

        public override string Name => "小";

        public override string Tip => @"
开出的号码大于或等于11为大，小于或等于10为小 。
";

        public override string Example => @"
开出的号码大于或等于11为大，小于或等于10为小 。
";

        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            Result result = new Result();

            try
            {
                // This check also receives position, because only this bet reads a single entry of
                // the draw. A failure returns the check's Result immediately.
                Result checkResult = Checker.CheckGameResultAndPosition(gameResult, position);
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

                // Convert.ToInt32 returns 0 for a null string and throws FormatException for
                // non-numeric text. A throw lands in the catch as FailServer.
                int pos = Convert.ToInt32(position);

                // The parsed value is used as a zero-based list index, so an index outside the
                // list throws and is reported as FailServer. The boundary is inclusive: a number
                // of 10 gives Win and 11 gives Lose.
                result.WinState = gameResult[pos] <= 10 ? WinState.Win : WinState.Lose;
                result.SetCode(Code.Success);
            }
            catch (Exception ex)
            {
                // Exceptions from parsing, indexing or validation all become Code.FailServer, with
                // the message in InnerMessage.
                result.SetCode(Code.FailServer);
                result.InnerMessage = ex.Message;
            }

            return result;
        }
    }
}
