/*
 * Settles a single-number pick against the final drawn number, with values up to 30. That one
 * value is validated alone by Checker and must equal the parsed bet exactly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lottery.Lib.Response;

namespace Lottery.Award.Calculation.SanD
{
    internal sealed class ShuangMianLanQu30 : WinFunction3DBase
    {
        /// <summary>
        /// This is getter-only with no initializer, so MinNum is 0 while BetContentMinNum is 1.
        /// </summary>
        public override int MinNum { get; }
        public override string Id => "SMLQ30";
        public override string Name => "双面蓝区30";
        public override string Tip => "待补充";
        public override string Example => "待补充";
        public override int MaxLength => 1;
        public override int MaxNum => 30;
        public override int BetContentMinNum => 1;
        public override int BetContentMaxNum => 30;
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
                    // A draw ending in 25 wins only for bet "25".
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
