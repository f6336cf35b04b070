/*
 * Settles a single-number pick against the final drawn number, with values up to 16. That one
 * value is validated alone by Checker and must equal the parsed bet exactly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lottery.Lib.Response;

namespace Lottery.Award.Calculation.SanD
{
    internal sealed class ShuangMianLanQu16 : WinFunction3DBase
    {
        /// <summary>
        /// MinNum and BetContentMinNum are getter-only with no initializer here, so both are 0.
        /// </summary>
        public override int MinNum { get; }
        public override string Id => "SMLQ16";
        public override string Name => "双面蓝区16";
        public override string Tip => "待补充";
        public override string Example => "待补充";
        public override int MaxLength => 1;
        public override int MaxNum => 16;
        public override int BetContentMinNum { get; }
        public override int BetContentMaxNum => 16;
        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            var result = new Result();
            try
            {
                // Last() throws on an empty draw, and the catch reports that as FailServer.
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
                    // A draw ending in 16 wins only for bet "16".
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
