/*
 * Settles the bet that the last digit of the sum of the first two drawn numbers is odd. Two
 * checker calls validate the draw in order, and the first failure is returned as is. Otherwise the
 * parity of the last digit gives Win or Lose, and betContent and position are unused.
 */
using System;
using System.Collections.Generic;
using Lottery.Lib.Response;
using Lottery.Award.Checker;

namespace Lottery.Award.Calculation.PK10
{
    /// <summary>
    /// 冠亚和值尾数：单
    /// 提示：开奖结果冠军和亚军的总和作为基准，取尾数，为1、3、5、7、9时为“单”，当投注位数“单”与开奖结果的冠军和亚军尾数“单”相符时，即为中奖。
    /// 举例：投注者购买冠亚尾数单，当期开奖结果如为10,05,01,06,09,02,08,04,03,07（10+5等于15，尾数为5，5为单），则视为中奖。
    /// </summary>
    sealed class GuanyaheweishuDan : WinFunctionPK10Base
    {
        public override string Id => "120009";
        public override string Name => "冠亚和值尾数：单";
        public override string Tip => "提示：开奖结果冠军和亚军的总和作为基准，取尾数，为1、3、5、7、9时为“单”，当投注位数“单”与开奖结果的冠军和亚军尾数“单”相符时，即为中奖。";
        public override string Example => "举例：投注者购买冠亚尾数单，当期开奖结果如为10,05,01,06,09,02,08,04,03,07（10+5等于15，尾数为5，5为单），则视为中奖。";
        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            var result = new Result();
            try
            {
                var checkResult = this.Checker.CheckGameResult(gameResult);
                if (checkResult.Code != Code.Success) { result.SetResult(checkResult); return result; }

                // This runs only after the basic game-result check passed.
                var checkResult2 = this.Checker.CheckGameResultIsMustDiffrent(gameResult);
                if (checkResult2.Code != Code.Success) { result.SetResult(checkResult2); return result; }

                // With 10 and 5 the sum is 15, giving digit 5, which is odd, so the result is Win.
                // Because 10 is even, the % 10 step never changes parity, so this matches the
                // parity of the sum itself. Unlike GuanyaheDan, a sum of 11 (digit 1) wins here.
                result.WinState = (gameResult[0] + gameResult[1]) % 10 % 2 != 0 ? WinState.Win : WinState.Lose;
                result.SetCode(Code.Success);
            }
            catch (Exception ex)
            {
                // A throw is reported as FailServer, and no WinState is set.
                result.SetCode(Code.FailServer);
                result.InnerMessage = ex.Message;
            }
            return result;
        }
    }
}
