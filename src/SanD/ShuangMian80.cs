/*
 * Raises the base limits to MaxLength 20 and MaxNum 80. Once the whole draw passes Checker, the
 * bet wins when the parsed bet number appears anywhere in the draw.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lottery.Lib.Response;

namespace Lottery.Award.Calculation.SanD
{
    internal sealed class ShuangMian80 : WinFunction3DBase
    {
        /// <summary>
        /// This is getter-only with no initializer, so MinNum is 0 here while BetContentMinNum is
        /// 1.
        /// </summary>
        public override int MinNum { get; }
        public override string Id => "SM80";
        public override string Name => "双面80";
        public override string Tip => "待补充";
        public override string Example => "待补充";
        public override int MaxLength => 20;
        public override int MaxNum => 80;
        public override int BetContentMinNum => 1;
        public override int BetContentMaxNum => 80;
        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            var result = new Result();
            try
            {
                var checkResult = Checker.CheckGameResult(gameResult);
                if (checkResult.Code != Code.Success)
                {
                    result.SetResult(checkResult);
                    return result;
                }

                // A null or empty bet skips the comparison, so the Result leaves this method as
                // first constructed, with no WinState or code set.
                if (!string.IsNullOrEmpty(betContent))
                {
                    // int.Parse throws on a non-numeric bet, and the catch turns that into
                    // FailServer.
                    var betContentValue = int.Parse(betContent);
                    result.WinState = gameResult.Any(r => r == betContentValue) ? WinState.Win : WinState.Lose;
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
