/*
 * Settles the bet that the last digit of the sum of the first two drawn numbers is even. It
 * validates the draw with two ordered checker calls and returns the first failing result
 * unchanged. Otherwise it tests the parity of the last digit, and betContent and position are
 * ignored.
 */
using System;
using System.Collections.Generic;
using Lottery.Lib.Response;
using Lottery.Award.Checker;

namespace Lottery.Award.Calculation.PK10
{
    /// <summary>
    /// 冠亚和值尾数：双
    /// 提示：开奖结果冠军和亚军的总和作为基准，取尾数，为2、4、6、8、0时为“双”，当投注位数“双”与开奖结果的冠军和亚军尾数“双”相符时，即为中奖。
    /// 举例：投注者购买冠亚尾数双，当期开奖结果如为10,06,01,05,09,02,08,04,03,07（10+6等于16，尾数为6，6为双），则视为中奖。
    /// </summary>
    sealed class GuanyaheweishuShuang : WinFunctionPK10Base
    {
        public override string Id => "120010";
        public override string Name => "冠亚和值尾数：双";
        public override string Tip => "提示：开奖结果冠军和亚军的总和作为基准，取尾数，为2、4、6、8、0时为“双”，当投注位数“双”与开奖结果的冠军和亚军尾数“双”相符时，即为中奖。";
        public override string Example => "举例：投注者购买冠亚尾数双，当期开奖结果如为10,06,01,05,09,02,08,04,03,07（10+6等于16，尾数为6，6为双），则视为中奖。";
        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            var result = new Result();
            try
            {
                var checkResult = this.Checker.CheckGameResult(gameResult);
                if (checkResult.Code != Code.Success) { result.SetResult(checkResult); return result; }

                // This check is reached only if CheckGameResult returned Success.
                var checkResult2 = this.Checker.CheckGameResultIsMustDiffrent(gameResult);
                if (checkResult2.Code != Code.Success) { result.SetResult(checkResult2); return result; }

                // With 10 and 6 the sum is 16, giving digit 6, so the result is Win. A sum of 10
                // gives digit 0, which also counts as even. This rule and GuanyaheweishuDan are
                // complementary, so exactly one of them wins for each valid draw.
                result.WinState = (gameResult[0] + gameResult[1]) % 10 % 2 == 0 ? WinState.Win : WinState.Lose;
                result.SetCode(Code.Success);
            }
            catch (Exception ex)
            {
                // Exceptions become FailServer with the exception message.
                result.SetCode(Code.FailServer);
                result.InnerMessage = ex.Message;
            }
            return result;
        }
    }
}
