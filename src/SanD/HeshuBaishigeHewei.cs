/*
 * Settles a last-digit bet on the sum of all draw entries. Execute validates the draw and the bet
 * through Checker, takes the total modulo 10, and compares it with the single parsed bet number. A
 * mismatch loses, and a non-numeric bet throws and ends as FailServer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lottery.Lib.Response;

namespace Lottery.Award.Calculation.SanD
{
    /// <summary>
    /// 和数：百十个和尾
    /// </summary>
    class HeshuBaishigeHewei : WinFunction3DBase
    {
        public override string Id { get { return "3dHeshuBaishigeHewei"; } }

        public override string Name { get { return "和数：百十个和尾"; } }

        public override string Tip
        {
            get
            {
                return @"
开奖结果百十个三位数的总和值的个位数字与若投注百十个位数字的总和值的个位数与相同时，即为中奖。
";
            }
        }

        public override string Example
        {
            get
            {
                return @"
举例：投注者购买百十个和尾数3，当期开奖结果如为373、490、968此三种和的尾数皆为3，则视为中奖。
";
            }
        }
        /// <summary>
        /// One tail digit is bet.
        /// </summary>
        public override int? BetContentCount
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// 和数：百十个和尾
        /// </summary>
        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            var result = new Result();

            try
            {
                var checkResult = Checker.CheckGameResultAndBetContent(gameResult, betContent);

                if (checkResult.Code != Code.Success)
                {
                    result.SetResult(checkResult);
                    return result;
                }

                // Draws 3,7,3 (13), 4,9,0 (13) and 9,6,8 (23) all end in 3, so a bet of 3 wins on
                // each. A bet above 9 can never match.
                result.WinState = (gameResult.Sum() % 10 == Convert.ToInt32(betContent)) ? WinState.Win : WinState.Lose;
                result.SetCode(Code.Success);
            }
            catch (Exception ex)
            {
                result.SetCode(Code.FailServer);
                result.InnerMessage = ex.Message;
            }

            return result;
        }
    }
}
