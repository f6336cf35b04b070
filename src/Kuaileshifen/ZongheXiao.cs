/*
 * Settles one bet that the total of the drawn numbers is below 84. After both Checker validations,
 * the sum is compared with 84, and a total of exactly 84 produces a tie rather than a loss. The
 * betContent and position arguments are not used.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lottery.Lib.Response;
using Lottery.Award.Checker;

namespace Lottery.Award.Calculation.Kuaileshifen
{
    internal sealed class ZongheXiao : WinFunctionKuaileshifenBase
    {
        public override string Id => "90003";

        public override string Name => "总和小";

        public override string Tip => @"
所有8个开奖号码总和值小于84为总小；总和值大于84为总大，若总和值刚好等于84算和局(不计算输赢)。
";

        public override string Example => @"
所有8个开奖号码总和值小于84为总小；总和值大于84为总大，若总和值刚好等于84算和局(不计算输赢)。
";

        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            Result result = new Result();

            try
            {
                // An invalid draw returns the failing check's Result immediately, and no WinState
                // is set.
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

                // Only a total strictly below 84 wins, and exactly 84 is a tie. For example, 83 wins
                // and 84 ties.
                var sum = gameResult.Sum();
                // Callers get three possible outcomes: Win, With or Lose. A total of 90, for
                // example, gives Lose.
                result.WinState = sum < 84 ? WinState.Win : sum == 84 ? WinState.With : WinState.Lose;
                result.SetCode(Code.Success);
            }
            catch (Exception ex)
            {
                // Exceptions, including an overflow from the checked Sum, are reported as
                // Code.FailServer with the message in InnerMessage.
                result.SetCode(Code.FailServer);
                result.InnerMessage = ex.Message;
            }

            return result;
        }
    }
}
