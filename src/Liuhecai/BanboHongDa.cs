/*
 * Decides one bet type from a draw. It validates the draw through the inherited Checker, then
 * looks only at the number at index 6. A 49 there yields WinState.With. A number that is at least
 * 25 and in the fixed 17-value set yields Win, and anything else yields Lose. Any exception is
 * reported as FailServer, with its message kept.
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
    /// 半波：红大
    /// </summary>
    internal sealed class BanboHongDa : WinFunctionLHCBase
    {
        public override string Id => "60032";
        public override string Name => "半波：红大";

        public override string Tip => "以号码的波色、大小为一个投注组合，当期特码开出符合投注组合，即视为中奖,开出49号为和";

        public override string Example => "以号码的波色、大小为一个投注组合，当期特码开出符合投注组合，即视为中奖,开出49号为和";

        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {

            var result = new Result();
            try
            {
                // The two checks run in order. The first one that fails has its Result copied out
                // unchanged, so no WinState is set on that path.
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
                // Index 6 is the seventh entry. A shorter list makes the indexer throw, and the
                // catch reports that as FailServer.
                const int opencode = 6;
                int[] arr = { 1, 2, 7, 8, 12, 13, 18, 19, 23, 24, 29, 30, 34, 35, 40, 45, 46 };
                // 49 is handled before the set test. It is not in arr, so without this branch it
                // would count as Lose.
                if (gameResult[opencode] != 49)
                {
                    // Example: 29 is at least 25 and in arr, so Win. 24 is in arr but below 25, so
                    // Lose. 31 is at least 25 but not in arr, so Lose.
                    if (gameResult[opencode] >= 25 && arr.Any(s => s == gameResult[opencode]))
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
                result.SetCode(Code.FailServer);
                result.InnerMessage = ex.Message;
            }
            return result;
        }
    }
}
