/*
 * Settles a single-number pick against the first six drawn numbers, each up to 33. Only those six
 * are passed to Checker and searched for the parsed bet, so later numbers never count.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lottery.Lib.Response;

namespace Lottery.Award.Calculation.SanD
{
    internal sealed class ShuangMianHongQu33 : WinFunction3DBase
    {
        public override int MinNum { get; }
        public override string Id => "SMHQ33";
        public override string Name => "双面红区33";
        public override string Tip => "待补充";
        public override string Example => "待补充";
        public override int MaxLength => 6;
        public override int MaxNum => 33;
        public override int BetContentMinNum => 1;
        public override int BetContentMaxNum => 33;
        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            var result = new Result();
            try
            {
                // Take(MaxLength) keeps six numbers; a draw with fewer is passed on unchanged and
                // left for Checker to judge.
                var input = gameResult.Take(MaxLength).ToList();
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
                    var betContentValue = int.Parse(betContent);
                    // Bet "7" against a draw starting 7, 15, 22, 30, 31, 33 wins; an int.Parse
                    // error falls to the catch as FailServer.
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
