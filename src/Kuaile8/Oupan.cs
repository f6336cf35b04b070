/*
 * Settles one bet that even numbers outnumber odd ones in a draw. It uses the same validation
 * sequence as the odd-side bet, then wins only when more than ten drawn numbers are even. The
 * betContent and position arguments are ignored.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lottery.Lib.Response;
using Lottery.Award.Checker;

namespace Lottery.Award.Calculation.Kuaile8
{
    internal sealed class Oupan : WinFunctionKuaile8Base
    {
        public override string Id => "80006";

        public override string Name => "偶盘";

        public override string Tip => @"
开奖号码中1，3，5，7，…，75，77，79为奇数号码，2，4，6，8，……，76，78，80为偶数号码。 当期开出的20个中奖号码中，如奇数号码数目占多数时（超过10个），则为奇盘，投注奇者中奖； 偶数号码占多数时（超过10个），则为偶盘，投注偶者中奖； 如果奇数和偶数号码数目相同时（均为 10个），则为和，投注和者中奖。
";

        public override string Example => @"
举例：此期开出2，4，6，8，10，12，14，16，44，48，66，68，25，27，31，35，37，39，41，55， 其中偶数12个奇数8个，此期为偶盘。
";

        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            Result result = new Result();

            try
            {
                // Validation order matters only for which failure is reported. Whichever check
                // fails first supplies the returned Code, and no WinState is computed.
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

                // On the Example draw this counts 12 even numbers, and `12 > 10` gives Win. A
                // ten-ten split counts 10 and gives Lose, so a tie loses this bet.
                IEnumerable<int> list = from t in gameResult
                                        where t % 2 == 0
                                        select t;
                result.WinState = list.Count() > 10 ? WinState.Win : WinState.Lose;
                result.SetCode(Code.Success);
            }
            catch (Exception ex)
            {
                // Any exception becomes Code.FailServer, with the message in InnerMessage, instead
                // of escaping the method.
                result.SetCode(Code.FailServer);
                result.InnerMessage = ex.Message;
            }

            return result;
        }
    }
}
