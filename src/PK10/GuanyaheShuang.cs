/*
 * Settles the bet that the sum of the first two drawn numbers is even. The same two checker calls
 * run in order, and the first failing result is returned unchanged. Otherwise the parity of the
 * sum decides the result, and betContent and position are ignored.
 */
using System;
using System.Collections.Generic;
using Lottery.Lib.Response;
using Lottery.Award.Checker;

namespace Lottery.Award.Calculation.PK10
{
    /// <summary>
    /// 冠亚和：双
    /// 当开奖结果冠军号码与亚军号码的和值为单数如9、13，投注“和单”则视为中奖；为双数如12、16，投注“和双”则视为中奖；若总和为11，则视为和(不计算输赢)。
    /// 举例：投注者购买冠亚和值双，当期开奖结果如为05,03,01,10,09,02,08,04,06,07（5+3等于8，总数为8，8为双），则视为中奖。
    /// </summary>
    sealed class GuanyaheShuang : WinFunctionPK10Base
    {
        public override string Id => "120016";
        public override string Name => "冠亚和：双";
        public override string Tip => "当开奖结果冠军号码与亚军号码的和值为单数如9、13，投注“和单”则视为中奖；为双数如12、16，投注“和双”则视为中奖；若总和为11，则视为和(不计算输赢)。";
        public override string Example => "举例：投注者购买冠亚和值双，当期开奖结果如为05,03,01,10,09,02,08,04,06,07（5+3等于8，总数为8，8为双），则视为中奖。";
        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            var result = new Result();
            try
            {
                var checkResult = this.Checker.CheckGameResult(gameResult);
                if (checkResult.Code != Code.Success) { result.SetResult(checkResult); return result; }

                // This check is reached only if CheckGameResult succeeded.
                var checkResult2 = this.Checker.CheckGameResultIsMustDiffrent(gameResult);
                if (checkResult2.Code != Code.Success) { result.SetResult(checkResult2); return result; }

                // With 5 and 3, the sum is 8 and 8 % 2 is 0, so the result is Win. A sum of 11
                // needs no guard here because it is odd and already loses, which means 11 loses in
                // both this class and GuanyaheDan.
                result.WinState = (gameResult[0] + gameResult[1]) % 2 == 0 ? WinState.Win : WinState.Lose;
                result.SetCode(Code.Success);
            }
            catch (Exception ex)
            {
                // A throw anywhere above turns into FailServer with its message.
                result.SetCode(Code.FailServer);
                result.InnerMessage = ex.Message;
            }
            return result;
        }
    }
}
