/*
 * Settles a half-wave bet on the drawn number at index 6 of gameResult, which must be odd, 24 or
 * less, and in a fixed list to win. Two checker calls run first, and a failed one is copied into
 * the result and returned. If both pass, 49 gives WinState.With, a number that meets all the tests
 * gives Win, and anything else gives Lose. Any exception becomes FailServer, with its message in
 * InnerMessage.
 */
namespace Lottery.Award.Calculation.Liuhecai
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Lottery.Award.Checker;
    using Lottery.Lib.Response;
    using Result = Lottery.Award.Result;

    internal sealed class BanboLvXiaodan : WinFunctionLHCBase
    {
        public override string Id => "6hcLvXiaodan";

        public override string Name => "半波：绿小单";

        public override string Tip => "以特码的波色、单双及大小为一个投注组合，当期特码开出符合投注组合，即视为中奖";

        public override string Example => "以特码的波色、单双及大小为一个投注组合，当期特码开出符合投注组合，即视为中奖";

        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            var result = new Result();
            try
            {
                var r1 = this.Checker.CheckGameResult(gameResult);
                if (r1.Code != Lib.Response.Code.Success)
                {
                    result.SetResult(r1);
                    goto End;
                }

                var r2 = this.Checker.CheckGameResultIsMustDiffrent(gameResult);
                if (r2.Code != Lib.Response.Code.Success)
                {
                    result.SetResult(r2);
                    goto End;
                }

                // The index is fixed at 6; position and betContent are not read.
                var p = 6;
                var arr = new int[] { 5, 6, 11, 16, 17, 21, 22, 27, 28, 32, 33, 38, 39, 43, 44, 49 };
                // Only 5, 11, 17 and 21 pass all four tests. 6 is small but even, and 27 is odd
                // but above 24, so both lose.
                if (gameResult[p] != 49 && gameResult[p] <= 24 && gameResult[p] % 2 != 0 && arr.Any(s => s == gameResult[p]))
                {
                    result.WinState = WinState.Win;
                }
                else if (gameResult[p] == 49)
                {
                    result.WinState = WinState.With;
                }
                else
                {
                    result.WinState = WinState.Lose;
                }

                // The gotos skip this line, so a failed check keeps the checker's code.
                result.SetCode(Lib.Response.Code.Success);
            }
            catch (Exception ex)
            {
                result.SetCode(Lib.Response.Code.FailServer);
                result.InnerMessage = ex.Message;
            }

            End:
            return result;
        }
    }
}
