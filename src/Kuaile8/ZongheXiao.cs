/*
 * Decides the ZongheXiao outcome: after two game-result checks pass, the bet wins when all drawn
 * numbers add up to less than 810. The betContent and position arguments play no part.
 */
using Lottery.Award.Checker;
using Lottery.Core.Lotteries;
using Lottery.Lib.Response;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Lottery.Award.Calculation.Kuaile8
{
    internal sealed class ZongheXiao : WinFunctionKuaile8Base
    {
        public override string Id => "k8ZongheXiao";

        public override string Name => "总和小";

        public override string Tip => @"
以所有开出的全部20个号码加起来的和值来判定。
";

        public override string Example => @"
总大/小：20个号码加总的和值大于810，为和大；20个号码加总的和值小于810，则为和小。
";

        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            Result res = new Result();
            try
            {
                // The checks come from Checker on WinFunctionKuaile8Base and run in order; the
                // first failure's result is copied into res, and goto Finish skips scoring, so
                // WinState is never set.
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
                // The comparison is strict: a sum of exactly 810 loses, as does 811.
                res.WinState = gameResult.Sum() < 810 ? WinState.Win : WinState.Lose;
                res.SetCode(Code.Success);
            }
            catch (Exception ex)
            {
                // Any exception, from a check or the sum, becomes FailServer with its message in
                // InnerMessage instead of propagating.
                res.SetCode(Code.FailServer);
                res.InnerMessage = ex.Message;
            }
        Finish:
            return res;
        }
    }
}
