/*
 * Settles a last-digit bet on the sum of the draw's first and third entries. Execute validates
 * both the draw and the bet through Checker, takes that sum modulo 10, and compares it with the
 * single parsed bet number. A mismatch loses, and a parse or index error ends as FailServer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lottery.Lib.Response;

namespace Lottery.Award.Calculation.SanD
{
    /// <summary>
    /// 和数：百个和尾
    /// </summary>
    class HeshuBaigeHewei : WinFunction3DBase
    {
        public override string Id { get { return "3dHeshuBaigeHewei"; } }

        public override string Name { get { return "和数：百个和尾"; } }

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
        /// 和数：百个和尾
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

                // The middle entry is excluded from the sum.
                var winResultList = new List<int> { gameResult[0], gameResult[2] };

                // Draw 9,0,8 adds to 17, whose last digit is 7, so only a bet of 7 wins. A bet of
                // 17 never matches, because the left side stays within 0 to 9 for digit entries.
                result.WinState = (winResultList.Sum() % 10 == Convert.ToInt32(betContent)) ? WinState.Win : WinState.Lose;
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
