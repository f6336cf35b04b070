/*
 * Settles one bet type by testing the number at index 6 of a validated draw. It gives
 * WinState.With for 49, Win when the number is even and belongs to the fixed 17-value set, and
 * Lose otherwise. No size bound is applied. Both Checker calls must succeed before the number is
 * read, and any exception yields FailServer.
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
    /// 半波：红双
    /// </summary>
    internal sealed class BanboHongShuang : WinFunctionLHCBase
    {
        public override string Id => "60031";
        public override string Name => "半波：红双";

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

                // Reached only when CheckGameResult succeeded. On failure, the check's Result is
                // copied and returned.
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
                    // The even members of arr are 2, 8, 12, 18, 24, 30, 34, 40 and 46. Example: 12
                    // wins, 13 is odd and loses, and 10 is even but not in arr and loses.
                    if (gameResult[opencode] % 2 == 0 && arr.Any(s => s == gameResult[opencode]))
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
