/*
 * Settles the bet that the last digit of the sum of the first two drawn numbers is below 5. The
 * same two checker calls run in order, and a failing result is returned unchanged. Otherwise the
 * digit is compared with 5, and betContent and position are not read.
 */
using System;
using System.Collections.Generic;
using Lottery.Lib.Response;
using Lottery.Award.Checker;

namespace Lottery.Award.Calculation.PK10
{
    /// <summary>
    /// 冠亚和值尾数：小
    /// 提示：开奖结果冠军和亚军的总和作为基准，取尾数，为0、1、2、3、4、5时为“小”，当投注位数“小”与开奖结果的冠军和亚军尾数“小”相符时，即为中奖。
    /// 举例：投注者购买冠亚尾数小，当期开奖结果如为10,01,05,06,09,02,08,04,03,07（10+1等于11，尾数为1，1为小），则视为中奖。
    /// </summary>
    sealed class GuanyaheweishuXiao : WinFunctionPK10Base
    {
        public override string Id => "120008";
        public override string Name => "冠亚和值尾数：小";
        public override string Tip => "提示：开奖结果冠军和亚军的总和作为基准，取尾数，为0、1、2、3、4、5时为“小”，当投注位数“小”与开奖结果的冠军和亚军尾数“小”相符时，即为中奖。";
        public override string Example => "举例：投注者购买冠亚尾数小，当期开奖结果如为10,01,05,06,09,02,08,04,03,07（10+1等于11，尾数为1，1为小），则视为中奖。";
        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            var result = new Result();
            try
            {
                var checkResult = this.Checker.CheckGameResult(gameResult);
                if (checkResult.Code != Code.Success) { result.SetResult(checkResult); return result; }

                // This runs only after the game-result check succeeded.
                var checkResult2 = this.Checker.CheckGameResultIsMustDiffrent(gameResult);
                if (checkResult2.Code != Code.Success) { result.SetResult(checkResult2); return result; }

                // With 10 and 1 the sum is 11, giving digit 1, and 1 < 5, so the result is Win.
                // Digits 0 through 4 win and a sum of 15 (digit 5) loses. Since GuanyaheweishuDa
                // uses >= 5, exactly one of the two wins for each valid draw.
                result.WinState = (gameResult[0] + gameResult[1]) % 10 < 5 ? WinState.Win : WinState.Lose;
                result.SetCode(Code.Success);
            }
            catch (Exception ex)
            {
                // Any throw is reported as FailServer, and WinState is left unassigned.
                result.SetCode(Code.FailServer);
                result.InnerMessage = ex.Message;
            }
            return result;
        }
    }
}
