/*
 * Settles a bet naming an exact sum of the first two drawn numbers. Unlike the fixed-outcome
 * rules, it validates the draw and the bet content together before its distinctness check. It then
 * parses the bet as one integer and wins only on an exact match. Failing checks return their
 * result unchanged, and exceptions become FailServer.
 */
using System;
using System.Collections.Generic;
using Lottery.Lib.Response;
using Lottery.Award.Checker;

namespace Lottery.Award.Calculation.PK10
{
    /// <summary>
    /// 冠亚和值
    /// 冠军号码与亚军号码的和值区间为3~19，当投注组合符合冠亚军和值，即视为中奖。
    /// 举例：投注者购买和值为11，当期开奖结果如为02,01,05,06,09,10,08,04,03,07（02+01=3）当投注“3”，则视为中奖。
    /// </summary>
    sealed class GuanyaheZhi : WinFunctionPK10Base
    {
        public override string Id => "120012";
        public override string Name => "冠亚和值";
        public override string Tip => "冠军号码与亚军号码的和值区间为3~19，当投注组合符合冠亚军和值，即视为中奖。";
        public override string Example => "举例：投注者购买和值为11，当期开奖结果如为02,01,05,06,09,10,08,04,03,07（02+01=3）当投注“3”，则视为中奖。";
        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            var result = new Result();
            try
            {
                // This combined check is the first gate and also receives betContent. A failure
                // stops the method before any parsing.
                var checkResult = this.Checker.CheckGameResultAndBetContent(gameResult, betContent);
                if (checkResult.Code != Code.Success) { result.SetResult(checkResult); return result; }

                var checkResult2 = this.Checker.CheckGameResultIsMustDiffrent(gameResult);
                if (checkResult2.Code != Code.Success) { result.SetResult(checkResult2); return result; }

                // Convert.ToInt32 returns 0 for a null string and throws FormatException for
                // non-numeric text, which the catch reports as FailServer.
                var num1 = Convert.ToInt32(betContent);
                var num2 = gameResult[0] + gameResult[1];

                // With draw 02,01 the sum is 3, so a bet of "3" gives Win and any other number
                // gives Lose.
                result.WinState = (num2 == num1) ? WinState.Win : WinState.Lose;
                result.SetCode(Code.Success);
            }
            catch (Exception ex)
            {
                result.SetCode(Code.FailServer);
                result.InnerMessage = ex.Message;
            }
            return result;
        }

        /// <summary>
        /// These override the base bounds for bet content. The values 3 and 19 equal 1+2 and 9+10.
        /// </summary>
        public override int BetContentMinNum { get; } = 3;
        public override int BetContentMaxNum { get; } = 19;
    }
}
