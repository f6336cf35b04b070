/*
 * Settles one bet on how a draw splits between odd and even numbers. The draw is validated first
 * with two Checker calls, and the bet then wins only when exactly ten of the numbers are even. The
 * betContent and position arguments are accepted but never read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lottery.Lib.Response;
using Lottery.Award.Checker;

namespace Lottery.Award.Calculation.Kuaile8
{
    internal sealed class Hepan : WinFunctionKuaile8Base
    {
        public override string Id => "80005";

        public override string Name => "和盘";

        public override string Tip => @"
开奖号码中1，3，5，7，…，75，77，79为奇数号码，2，4，6，8，……，76，78，80为偶数号码。 当期开出的20个中奖号码中，如奇数号码数目占多数时（超过10个），则为奇盘，投注奇者中奖； 偶数号码占多数时（超过10个），则为偶盘，投注偶者中奖； 如果奇数和偶数号码数目相同时（均为 10个），则为和，投注和者中奖。
";

        public override string Example => @"
举例：此期开出2，4，6，8，10，12，14，16，18，20，41，43，45，47，49，51，53，55，57，59， 其中奇数10个偶数10个，此期为和。
";

        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            Result result = new Result();

            try
            {
                // The draw is validated before anything is counted. The first failing check's
                // Result is copied into the returned one and the method exits at once, so WinState
                // is left untouched on that path.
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

                // Exactly 10 even numbers means a ten-ten split only when the draw holds twenty
                // numbers. With twenty, the Example draw has 10 evens and gives Win, while 11 or 9
                // evens give Lose.
                IEnumerable<int> list = from t in gameResult
                                        where t % 2 == 0
                                        select t;
                result.WinState = list.Count() == 10 ? WinState.Win : WinState.Lose;
                result.SetCode(Code.Success);
            }
            catch (Exception ex)
            {
                // Any exception thrown while checking or counting is not passed to the caller. It
                // comes back as Code.FailServer, with the exception text in InnerMessage.
                result.SetCode(Code.FailServer);
                result.InnerMessage = ex.Message;
            }

            return result;
        }
    }
}
