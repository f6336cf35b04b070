/*
 * Settles a single-number pick against the front of the draw. Only the first seven numbers, each
 * up to 30, are validated and searched, so a number drawn later never wins this bet.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lottery.Lib.Response;

namespace Lottery.Award.Calculation.SanD
{
    internal sealed class ShuangMianHongQu30 : WinFunction3DBase
    {
        public override int MinNum { get; }
        public override string Id => "SMHQ30";
        public override string Name => "双面红区30";
        public override string Tip => "待补充";
        public override string Example => "待补充";
        public override int MaxLength => 7;
        public override int MaxNum => 30;
        public override int BetContentMinNum => 1;
        public override int BetContentMaxNum => 30;
        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            var result = new Result();
            try
            {
                // Take(MaxLength) keeps the first seven numbers; a shorter draw passes through as
                // it is and is left to Checker.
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
                    // Bet "12" against a draw starting 3, 12, 20 wins; an int.Parse error falls to
                    // the catch as FailServer.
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
