/*
 * Settles a single-number pick against the last two numbers of the draw, each up to 12. Those two
 * are cut from the tail, validated by Checker and searched for the parsed bet.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lottery.Lib.Response;

namespace Lottery.Award.Calculation.SanD
{
    internal sealed class ShuangMianLanQu12 : WinFunction3DBase
    {
        public override int MinNum { get; }
        public override string Id => "SMLQ12";
        public override string Name => "双面蓝区12";
        public override string Tip => "待补充";
        public override string Example => "待补充";
        public override int MaxLength => 2;
        public override int MaxNum => 12;
        public override int BetContentMinNum => 1;
        public override int BetContentMaxNum => 12;
        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            var result = new Result();
            try
            {
                // For an eight-number draw the skip is 8 − 2 = 6, leaving the last two. With fewer
                // than two numbers, Math.Max keeps the skip at 0 and the whole draw is used.
                var input = gameResult.Skip(Math.Max(0, gameResult.Count - MaxLength)).Take(MaxLength).ToList();
                var checkResult = Checker.CheckGameResult(new List<int>(input));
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
                    // Bet "5" against a draw ending 5, 11 wins; an int.Parse error falls to the
                    // catch as FailServer.
                    result.WinState = input.Contains(betContentValue) ? WinState.Win : WinState.Lose;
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
