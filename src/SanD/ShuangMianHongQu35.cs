/*
 * Settles a single-number pick against the first five drawn numbers, each up to 35. It follows the
 * same flow as the other front-area picks: truncate, validate with Checker, then search for the
 * parsed bet.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lottery.Lib.Response;

namespace Lottery.Award.Calculation.SanD
{
    internal sealed class ShuangMianHongQu35 : WinFunction3DBase
    {
        public override int MinNum { get; }
        public override string Id => "SMHQ35";
        public override string Name => "双面红区35";
        public override string Tip => "待补充";
        public override string Example => "待补充";
        public override int MaxLength => 5;
        public override int MaxNum => 35;
        public override int BetContentMinNum => 1;
        public override int BetContentMaxNum => 35;
        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            var result = new Result();
            try
            {
                // The first 5 numbers form the red area; the 2 back numbers after them are ignored.
                var input = gameResult.Take(MaxLength).ToList();
                // Only the five kept numbers go to Checker, so values in the dropped tail are
                // never validated here.
                var checkResult = Checker.CheckGameResult(input);
                if (checkResult.Code != Code.Success)
                {
                    result.SetResult(checkResult);
                    return result;
                }

                // With a null or empty bet, the Result leaves this method as first constructed,
                // with no WinState or code set.
                if (!string.IsNullOrEmpty(betContent))
                {
                    // int.Parse throws on a non-numeric bet, and the catch turns that into
                    // FailServer with the message in InnerMessage.
                    var betContentValue = int.Parse(betContent);
                    // The bet wins when the chosen number is among those 5.
                    result.WinState = input.Any(r => r == betContentValue) ? WinState.Win : WinState.Lose;
                    result.SetCode(Code.Success);
                }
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
