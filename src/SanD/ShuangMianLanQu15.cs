/*
 * Settles a single-number pick against the final number of the draw only. That value is wrapped in
 * a one-item list for Checker and compared with the parsed bet, with MaxNum and BetContentMaxNum
 * both set to 14.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lottery.Lib.Response;

namespace Lottery.Award.Calculation.SanD
{
    internal sealed class ShuangMianLanQu15 : WinFunction3DBase
    {
        public override int MinNum { get; }
        public override int BetContentMinNum { get; }
        public override string Id => "SMLQ15";
        public override string Name => "双面蓝区15";
        public override string Tip => "待补充";
        public override string Example => "待补充";
        public override int MaxLength => 1;
        public override int MaxNum => 14;
        public override int BetContentMaxNum => 14;
        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            var result = new Result();
            try
            {
                // Last() throws on an empty draw, and the catch turns that into FailServer.
                var input = gameResult.Last();
                var checkResult = Checker.CheckGameResult(new List<int> { input });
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
                    // For a draw ending in 9, only bet "9" wins; an int.Parse error falls to the
                    // catch.
                    result.WinState = input == betContentValue ? WinState.Win : WinState.Lose;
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
