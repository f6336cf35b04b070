/*
 * Settles one bet that the last digit of the total of the drawn numbers is small. It works like
 * the large-last-digit bet, with the comparison flipped to a digit of 4 or less. The betContent
 * and position arguments are ignored.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lottery.Lib.Response;
using Lottery.Award.Checker;

namespace Lottery.Award.Calculation.Kuaileshifen
{
    internal sealed class ZongheWeixiao : WinFunctionKuaileshifenBase
    {
        public override string Id => "90005";

        public override string Name => "总和尾小";

        public override string Tip => @"
所有开奖号码数字加总值大于或等于5为总尾大，小于或等于4为总尾小。
";

        public override string Example => @"
所有开奖号码数字加总值大于或等于5为总尾大，小于或等于4为总尾小。
";

        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            Result result = new Result();

            try
            {
                // The first failing check's Result is returned, and the method exits before
                // summing.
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

                // The final digit is taken with `% 10`. A total of 84 (digit 4) or 90 (digit 0)
                // gives Win, while 85 (digit 5) gives Lose.
                result.WinState = gameResult.Sum() % 10 <= 4 ? WinState.Win : WinState.Lose;
                result.SetCode(Code.Success);
            }
            catch (Exception ex)
            {
                // Any exception is reported as Code.FailServer, with the exception message in
                // InnerMessage.
                result.SetCode(Code.FailServer);
                result.InnerMessage = ex.Message;
            }

            return result;
        }
    }
}
