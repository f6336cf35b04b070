/*
 * Settles a half-wave bet on the drawn number at index 6 of gameResult, the seventh value.
 * CheckGameResult and CheckGameResultIsMustDiffrent run first, and a failed check is copied into
 * the result. If both pass, the number is looked up in a fixed list of eight values. 49 gives
 * WinState.With, a listed value gives Win, and anything else gives Lose. Any exception becomes
 * FailServer, with its message kept in InnerMessage.
 */
namespace Lottery.Award.Calculation.Liuhecai
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Lottery.Award.Checker;
    using Lottery.Lib.Response;
    using Result = Lottery.Award.Result;

    internal sealed class BanboLvHeShuang : WinFunctionLHCBase
    {
        public override string Id => "60045";

        public override string Name => "半波：绿合双";

        public override string Tip => "提示：以特码的波色、个位和十位的和是双数，即视为中奖。";

        public override string Example => "以特码的波色、个位和十位的和是双数，即视为中奖。";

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

                // The index is fixed at 6, and betContent and position are never read, so every
                // bet of this type is settled on the same drawn number.
                var p = 6;
                // Being in this list is the only test for a win: 22 wins and 23 loses.
                var arr = new int[] { 6, 11, 17, 22, 28, 33, 39, 44 };
                if (gameResult[p] != 49 && arr.Contains(gameResult[p]))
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

                // Only reached when both checks pass, because each goto jumps past this line and
                // leaves the checker's code in place.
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
