/*
 * Follows the same check-then-score flow as ZongheXiao, but a win needs a sum under 810 that is
 * also odd; bet content and position play no part.
 */
using Lottery.Award.Checker;
using Lottery.Core.Lotteries;
using Lottery.Lib.Response;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Lottery.Award.Calculation.Kuaile8
{
    internal sealed class ZongheXiaoDan : WinFunctionKuaile8Base
    {
        public override string Id => "80008";

        public override string Name => "总和小单";

        public override string Tip => @"提示：20个号码加总的和值小于810，为和小，并且是单数。
";

        public override string Example => @"
举例：开奖结果为：此期开出52，14，76，78，10，12，14，16，44，48，66，68，25，27，30，35，37，39，41，55， 总和787 ,小于810并且为单数。
";

        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            Result res = new Result();
            try
            {
                Result gRes = this.Checker.CheckGameResult(gameResult);
                if (gRes.Code != Code.Success)
                {
                    res.SetResult(gRes);
                    goto Finish;
                }
                // Scoring happens only when both checks return Success; on a failure its result is
                // copied and WinState is left unset.
                Result gMRes = this.Checker.CheckGameResultIsMustDiffrent(gameResult);
                if (gMRes.Code != Code.Success)
                {
                    res.SetResult(gMRes);
                    goto Finish;
                }
                // For example, a sum of 809 wins, 808 loses for being even, and 811 loses for
                // size; the sum is computed twice on the same list.
                res.WinState = gameResult.Sum() < 810 && gameResult.Sum() % 2 != 0 ? WinState.Win : WinState.Lose;
                res.SetCode(Code.Success);
            }
            catch (Exception ex)
            {
                // Exceptions are caught and reported as FailServer with their message, so callers
                // get a Result rather than an exception.
                res.SetCode(Code.FailServer);
                res.InnerMessage = ex.Message;
            }
        Finish:
            return res;
        }
    }
}
