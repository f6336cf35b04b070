/*
 * Settles one bet type from the number at index 6 of a draw that has passed both Checker tests. A
 * 49 yields WinState.With. A number no greater than 24 that is in the fixed 17-value set yields
 * Win, and everything else yields Lose. Exceptions raised anywhere in the method, such as from a
 * short list, are reported as FailServer.
 */
using Lottery.Award.Checker;
using Lottery.Award.Calculation.LotteryInterface;
using Lottery.Core.Lotteries;
using Lottery.Core.Lotteries.Types;
using Lottery.Lib.Response;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Lottery.Award.Calculation.Liuhecai
{
    /// <summary>
    /// 半波：红小
    /// </summary>
    internal sealed class BanboHongXiao : WinFunctionLHCBase
    {
        public override string Id => "60033";
        public override string Name => "半波：红小";

        public override string Tip => "以号码的波色、大小为一个投注组合，当期特码开出符合投注组合，即视为中奖。49为和";

        public override string Example => "以号码的波色、大小为一个投注组合，当期特码开出符合投注组合，即视为中奖。49为和";

        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {

            var result = new Result();
            try
            {
                var gameResultResult = Checker.CheckGameResult(gameResult);
                if (gameResultResult.Code != Code.Success)
                {
                    result.SetResult(gameResultResult);
                    return result;
                }

                var resultIsMustDiffrent = this.Checker.CheckGameResultIsMustDiffrent(gameResult);
                if (resultIsMustDiffrent.Code != Code.Success)
                {
                    result.SetResult(resultIsMustDiffrent);
                    return result;
                }

                // The upper bound of 24 pairs with the at-least-25 bound in BanboHongDa. Each
                // non-49 member of arr therefore falls under exactly one of the two bets.
                const int opencode = 6;
                int[] arr = { 1, 2, 7, 8, 12, 13, 18, 19, 23, 24, 29, 30, 34, 35, 40, 45, 46 };
                if (gameResult[opencode] != 49)
                {
                    // Example: 24 is at most 24 and in arr, so Win. 29 is in arr but above 24, so
                    // Lose. 3 is small but not in arr, so Lose.
                    if (gameResult[opencode] <= 24 && arr.Any(s => s == gameResult[opencode]))
                    {
                        result.WinState = WinState.Win;
                    }
                    else
                    {
                        result.WinState = WinState.Lose;
                    }
                }
                else
                    result.WinState = WinState.With;
                result.SetCode(Code.Success);
            }
            catch (Exception ex)
            {
                // The exception message goes to InnerMessage alongside the FailServer code, and
                // WinState is left unassigned.
                result.SetCode(Code.FailServer);
                result.InnerMessage = ex.Message;
            }
            return result;
        }
    }
}
