/*
 * Settles the bet that the sum of the first two drawn numbers is below 11. Two checker calls
 * validate the draw in order, and the first failure is returned as it came back. Otherwise the sum
 * is compared with 11, and betContent and position are not read.
 */
using System;
using System.Collections.Generic;
using Lottery.Lib.Response;
using Lottery.Award.Checker;

namespace Lottery.Award.Calculation.PK10
{
    /// <summary>
    /// 冠亚和：小
    /// 当开奖结果冠军号码与亚军号码的和值小于11为小，投注“和小”则视为中奖。
    /// 举例：投注者购买冠亚和值小，当期开奖结果如为05,03,01,10,09,02,08,04,06,07（5+3等于8，总数为8，8为小），则视为中奖。
    /// </summary>
    sealed class GuanyaheXiao : WinFunctionPK10Base
    {
        public override string Id => "120013";
        public override string Name => "冠亚和：小";
        public override string Tip => "当开奖结果冠军号码与亚军号码的和值小于11为小，投注“和小”则视为中奖。";
        public override string Example => "举例：投注者购买冠亚和值小，当期开奖结果如为05,03,01,10,09,02,08,04,06,07（5+3等于8，总数为8，8为小），则视为中奖。";
        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            var result = new Result();
            try
            {
                var checkResult = this.Checker.CheckGameResult(gameResult);
                if (checkResult.Code != Code.Success) { result.SetResult(checkResult); return result; }

                // This runs only after the basic game-result check succeeded.
                var checkResult2 = this.Checker.CheckGameResultIsMustDiffrent(gameResult);
                if (checkResult2.Code != Code.Success) { result.SetResult(checkResult2); return result; }

                // With 5 and 3, the sum 8 < 11 gives Win. Sums of 11 or more give Lose, so a sum
                // of exactly 11 loses here as well as in GuanyaheDa.
                result.WinState = (gameResult[0] + gameResult[1]) < 11 ? WinState.Win : WinState.Lose;
                result.SetCode(Code.Success);
            }
            catch (Exception ex)
            {
                // Exceptions become FailServer, and no WinState is assigned.
                result.SetCode(Code.FailServer);
                result.InnerMessage = ex.Message;
            }
            return result;
        }
    }
}
