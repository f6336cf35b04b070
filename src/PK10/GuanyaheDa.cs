/*
 * Settles the bet that the sum of the first two drawn numbers is above 11. It runs the checker's
 * game-result and distinctness checks in that order and returns early on the first failure.
 * Otherwise it compares the sum with 11, and it ignores betContent and position.
 */
using System;
using System.Collections.Generic;
using Lottery.Lib.Response;
using Lottery.Award.Checker;

namespace Lottery.Award.Calculation.PK10
{
    /// <summary>
    /// 冠亚和：大
    /// 当开奖结果冠军号码与亚军号码的和值大于11为大，投注“和大”则视为中奖。
    /// 举例：投注者购买冠亚和值大，当期开奖结果如为10,03,01,05,09,02,08,04,06,07（10+3等于13，总数为13，13为大），则视为中奖。
    /// </summary>
    sealed class GuanyaheDa : WinFunctionPK10Base
    {
        public override string Id => "120014";
        public override string Name => "冠亚和：大";
        public override string Tip => "当开奖结果冠军号码与亚军号码的和值大于11为大，投注“和大”则视为中奖。";
        public override string Example => "举例：投注者购买冠亚和值大，当期开奖结果如为10,03,01,05,09,02,08,04,06,07（10+3等于13，总数为13，13为大），则视为中奖。";
        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            var result = new Result();
            try
            {
                var checkResult = this.Checker.CheckGameResult(gameResult);
                if (checkResult.Code != Code.Success) { result.SetResult(checkResult); return result; }

                // This check is reached only after CheckGameResult succeeded, and its failing
                // result is passed back as is.
                var checkResult2 = this.Checker.CheckGameResultIsMustDiffrent(gameResult);
                if (checkResult2.Code != Code.Success) { result.SetResult(checkResult2); return result; }

                // With 10 and 3, the sum 13 > 11 gives Win. A sum of exactly 11 loses here and
                // also loses in GuanyaheXiao, which wins only below 11.
                result.WinState = (gameResult[0] + gameResult[1]) > 11 ? WinState.Win : WinState.Lose;
                result.SetCode(Code.Success);
            }
            catch (Exception ex)
            {
                // Any exception becomes FailServer with its message, and no WinState is set.
                result.SetCode(Code.FailServer);
                result.InnerMessage = ex.Message;
            }
            return result;
        }
    }
}
