/*
 * Settles the bet that the sum of the first two drawn numbers is odd, with a sum of 11 excluded.
 * Validation runs first through two checker calls, and the first failing result is returned
 * unchanged. Otherwise the parity test decides Win or Lose, and betContent and position are not
 * used.
 */
using System;
using System.Collections.Generic;
using Lottery.Lib.Response;
using Lottery.Award.Checker;

namespace Lottery.Award.Calculation.PK10
{
    /// <summary>
    /// 冠亚和：单
    /// 当开奖结果冠军号码与亚军号码的和值为单数如9、13，投注“和单”则视为中奖；为双数如12、16，投注“和双”则视为中奖；若总和为11，则视为和(不计算输赢)。
    /// 举例：投注者购买冠亚和值单，当期开奖结果如为05,10,03,01,09,02,08,04,06,07（5+10等于15，总数为15，15为单），则视为中奖。
    /// </summary>
    sealed class GuanyaheDan : WinFunctionPK10Base
    {
        public override string Id => "120015";
        public override string Name => "冠亚和：单";
        public override string Tip => "当开奖结果冠军号码与亚军号码的和值为单数如9、13，投注“和单”则视为中奖；为双数如12、16，投注“和双”则视为中奖；若总和为11，则视为和(不计算输赢)。";
        public override string Example => "举例：投注者购买冠亚和值单，当期开奖结果如为05,10,03,01,09,02,08,04,06,07（5+10等于15，总数为15，15为单），则视为中奖。";
        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            var result = new Result();
            try
            {
                var checkResult = this.Checker.CheckGameResult(gameResult);
                if (checkResult.Code != Code.Success) { result.SetResult(checkResult); return result; }

                // This check runs only after the game-result check passed.
                var checkResult2 = this.Checker.CheckGameResultIsMustDiffrent(gameResult);
                if (checkResult2.Code != Code.Success) { result.SetResult(checkResult2); return result; }

                // gyh holds the sum of the first and second drawn numbers.
                var gyh = gameResult[0] + gameResult[1];

                // With 5 and 10, gyh is 15, which is odd and not 11, so the result is Win. A sum
                // of 11 is odd, but the first condition forces Lose. Even sums such as 12 lose.
                result.WinState = (gyh != 11 && gyh % 2 != 0) ? WinState.Win : WinState.Lose;
                result.SetCode(Code.Success);
            }
            catch (Exception ex)
            {
                // Exceptions are reported as FailServer, and WinState is left unassigned.
                result.SetCode(Code.FailServer);
                result.InnerMessage = ex.Message;
            }
            return result;
        }
    }
}
