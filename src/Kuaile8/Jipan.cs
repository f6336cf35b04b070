/*
 * Settles one bet that odd numbers outnumber even ones in a draw. The draw must pass both Checker
 * validations, and the bet wins only when more than ten numbers are odd. The betContent and
 * position arguments are never read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lottery.Lib.Response;
using Lottery.Award.Checker;

namespace Lottery.Award.Calculation.Kuaile8
{
    internal sealed class Jipan : WinFunctionKuaile8Base
    {
        public override string Id => "80004";

        public override string Name => "奇盘";

        public override string Tip => @"
开奖号码中1，3，5，7，…，75，77，79为奇数号码，2，4，6，8，……，76，78，80为偶数号码。 当期开出的20个中奖号码中，如奇数号码数目占多数时（超过10个），则为奇盘，投注奇者中奖； 偶数号码占多数时（超过10个），则为偶盘，投注偶者中奖； 如果奇数和偶数号码数目相同时（均为 10个），则为和，投注和者中奖。
";

        public override string Example => @"
举例：此期开出1，3，5，7，9，11，13，15，17，19，21，22，24，26，28，30，32，34，46，68， 其中奇数11个偶数9个，此期为奇盘。
";

        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            Result result = new Result();

            try
            {
                // The two checks run in order, and the first failure's Result is returned as is.
                // WinState is set only after both have passed.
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

                // `t % 2 != 0` is what makes a number odd here. On the Example draw it counts 11
                // numbers (1 through 21), which gives Win. An even ten-ten split counts 10, which
                // fails `> 10` and is a plain Lose, not a tie.
                IEnumerable<int> list = from t in gameResult
                                        where t % 2 != 0
                                        select t;
                result.WinState = list.Count() > 10 ? WinState.Win : WinState.Lose;
                result.SetCode(Code.Success);
            }
            catch (Exception ex)
            {
                // Exceptions from validation or counting become Code.FailServer, with the message
                // kept in InnerMessage.
                result.SetCode(Code.FailServer);
                result.InnerMessage = ex.Message;
            }

            return result;
        }
    }
}
