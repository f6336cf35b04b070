/*
 * Settles a bet that names one units digit. It wins when the units digit of the sum of the first
 * two drawn numbers equals that digit. Execute validates gameResult and betContent together, then
 * parses betContent as an integer and compares; it does not read position. Any exception,
 * including a failed parse, ends as a FailServer result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lottery.Lib.Response;

namespace Lottery.Award.Calculation.SanD
{
    /// <summary>
    /// 和数：百十和尾
    /// </summary>
    internal sealed class HeshuBaishiHewei : WinFunction3DBase
    {
        public sealed override string Id
        {
            get
            {
                return "3dHeshuBaishiHewei";
            }
        }

        public sealed override string Name
        {
            get
            {
                return "和数：百十和尾";
            }
        }

        public sealed override string Tip
        {
            get
            {
                return @"
开奖结果百十个三位数的总和值的个位数字与若投注百十个位数字的总和值的个位数与相同时，即为中奖。
";
            }
        }

        public sealed override string Example
        {
            get
            {
                return @"
举例：投注者购买百十个和尾数3，当期开奖结果如为373、490、968此三种和的尾数皆为3，则视为中奖。
";
            }
        }

        /// <summary>
        /// Declares that one bet value is expected, matching the single number parsed in Execute.
        /// </summary>
        public override int? BetContentCount => 1;

        public sealed override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            Result result = new Result();
            try
            {
                // Draw and bet are validated together. A non-success code is passed to SetResult
                // and returned before betContent is parsed.
                Result checkerResult = Checker.CheckGameResultAndBetContent(gameResult, betContent);
                if (checkerResult.Code != Code.Success)
                {
                    result.SetResult(checkerResult);
                    return result;
                }
                // Only the first two entries are summed, then reduced to the units digit. Example:
                // draw 3,7,3 gives 10 and digit 0, so bet "0" wins; draw 9,6,8 gives 15 and digit
                // 5. For a non-negative sum, a bet outside 0–9 never matches.
                result.WinState = gameResult.Take(2).Sum() % 10 == Convert.ToInt32(betContent) ? WinState.Win : WinState.Lose;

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
