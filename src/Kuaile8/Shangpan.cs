/*
 * Settles one bet that the low half of the number range dominates a draw. After both Checker
 * validations pass, it counts the numbers at or below 40 and wins when that count exceeds ten. The
 * betContent and position arguments are not used.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lottery.Lib.Response;
using Lottery.Award.Checker;

namespace Lottery.Award.Calculation.Kuaile8
{
    internal sealed class Shangpan : WinFunctionKuaile8Base
    {
        public override string Id => "80002";

        public override string Name => "上盘";

        public override string Tip => @"
开出的20个号码中：如上盘号码（1-40）在此局开出号码数目占多数时，此局为上盘；
";

        public override string Example => @"
举例：此局开出1，2，3，4，5，6，7，8，9，10，11，12，13，14，15，16，17，18，19，20. 此局为上盘。
";

        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            Result result = new Result();

            try
            {
                // A failed check returns its own Result immediately, and WinState stays at its
                // default.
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

                // The cut-off is inclusive, so 40 counts as low. The Example draw of 1 to 20
                // counts 20 and gives Win. Exactly 10 low numbers fails `> 10` and gives Lose.
                IEnumerable<int> list = from t in gameResult
                                        where t <= 40
                                        select t;
                result.WinState = list.Count() > 10 ? WinState.Win : WinState.Lose;
                result.SetCode(Code.Success);
            }
            catch (Exception ex)
            {
                // Exceptions are reported as Code.FailServer, with the exception message kept in
                // InnerMessage.
                result.SetCode(Code.FailServer);
                result.InnerMessage = ex.Message;
            }

            return result;
        }
    }
}
