/*
 * Settles a sum bet on the first two entries of the draw. Execute validates the draw and the bet,
 * adds the first two entries through Take(2), and wins when that total equals the parsed bet
 * number. Entries after the second are ignored. Exceptions become FailServer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lottery.Lib.Response;

namespace Lottery.Award.Calculation.SanD
{
    /// <summary>
    /// 和数：百十
    /// </summary>
    class HeshuBaishi : WinFunction3DBase
    {
        public override string Id { get { return "3dHeshuBaishi"; } }

        public override string Name { get { return "和数：百十"; } }

        public override string Tip
        {
            get
            {
                return @"
开奖结果百十个三位数的总和值与若投注百十个位数字的总和值与相同时，即为中奖。
";
            }
        }

        public override string Example
        {
            get
            {
                return @"
举例：投注者购买和数1，当期开奖结果如为001、010、100此三种和皆为1，则视为中奖。
";
            }
        }

        /// <summary>
        /// The bet is a single number.
        /// </summary>
        public override int? BetContentCount
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Two digits from 0 to 9 add up to at most 18.
        /// </summary>
        public override int BetContentMaxNum { get; } = 18;

        /// <summary>
        /// With no initializer this stays 0, the sum of two zero digits.
        /// </summary>
        public override int BetContentMinNum { get; }

        /// <summary>
        /// 和数：百十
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

                // Draw 1,0,7 adds to 1, so only a bet of 1 wins. Take(2) on a shorter list sums
                // the entries that exist instead of throwing.
                result.WinState = (gameResult.Take(2).Sum() == Convert.ToInt32(betContent)) ? WinState.Win : WinState.Lose;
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
