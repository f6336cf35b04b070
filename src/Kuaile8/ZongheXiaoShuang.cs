/*
 * Mirrors ZongheXiaoDan with the parity flipped: after both game-result checks pass, the bet wins
 * when the sum is under 810 and even.
 */
using Lottery.Award.Checker;
using Lottery.Core.Lotteries;
using Lottery.Lib.Response;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Lottery.Award.Calculation.Kuaile8
{
    internal sealed class ZongheXiaoShuang : WinFunctionKuaile8Base
    {
        public override string Id => "80010";

        public override string Name => "总和小双";

        public override string Tip => @"提示：20个号码加总的和值大于810，为和小，并且是双数。
";

        public override string Example => @"
举例：开奖结果为：此期开出52，54，76，18，10，12，14，16，44，48，66，68，25，27，30，35，37，39，42，55， 总和768,小于810并且为双数。
";

        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            Result res = new Result();
            try
            {
                // Either check failing copies its result and jumps to Finish, leaving WinState
                // unset.
                Result gRes = this.Checker.CheckGameResult(gameResult);
                if (gRes.Code != Code.Success)
                {
                    res.SetResult(gRes);
                    goto Finish;
                }
                Result gMRes = this.Checker.CheckGameResultIsMustDiffrent(gameResult);
                if (gMRes.Code != Code.Success)
                {
                    res.SetResult(gMRes);
                    goto Finish;
                }
                // For example, 808 wins; 809 loses as odd; 810 loses because the comparison is
                // strict, even though it is even.
                res.WinState = gameResult.Sum() < 810 && gameResult.Sum() % 2 == 0 ? WinState.Win : WinState.Lose;
                res.SetCode(Code.Success);
            }
            catch (Exception ex)
            {
                // Errors in checking or summing surface as FailServer with InnerMessage set.
                res.SetCode(Code.FailServer);
                res.InnerMessage = ex.Message;
            }
        Finish:
            return res;
        }
    }
}
