/*
 * Settles one bet type from the number at index 6 of a draw that has passed both Checker tests. It
 * yields WinState.With for 49, Win when that number is odd and appears in the fixed 17-value set,
 * and Lose otherwise. No size bound is applied. Any exception during the work is caught and
 * reported as FailServer.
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
    /// 半波：红单
    /// </summary>
    internal sealed class BanboHongDan : WinFunctionLHCBase
    {
        public override string Id => "60030";
        public override string Name => "半波：红单";

        public override string Tip => "以特码的波色、单双为一个投注组合，当期特码开出符合投注组合，即视为中奖。";

        public override string Example => "以特码的波色、单双为一个投注组合，当期特码开出符合投注组合，即视为中奖。";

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
                // The second check is skipped when the first fails, since that path returns early
                // with the first check's Result.
                var resultIsMustDiffrent = this.Checker.CheckGameResultIsMustDiffrent(gameResult);
                if (resultIsMustDiffrent.Code != Code.Success)
                {
                    result.SetResult(resultIsMustDiffrent);
                    return result;
                }
                const int opencode = 6;
                int[] arr = { 1, 2, 7, 8, 12, 13, 18, 19, 23, 24, 29, 30, 34, 35, 40, 45, 46 };
                if (gameResult[opencode] != 49)
                {
                    // The odd members of arr are 1, 7, 13, 19, 23, 29, 35 and 45. Example: 7 wins,
                    // 8 is even and loses, and 9 is odd but not in arr and loses.
                    if (gameResult[opencode] % 2 != 0 && arr.Any(s => s == gameResult[opencode]))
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
                // The exception text is kept in InnerMessage, and WinState is not assigned on this
                // path.
                result.SetCode(Code.FailServer);
                result.InnerMessage = ex.Message;
            }
            return result;
        }
    }

}
