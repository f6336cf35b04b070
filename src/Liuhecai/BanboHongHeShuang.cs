/*
 * Settles one bet type from the number at index 6 of a draw that passed both Checker tests,
 * comparing it against a fixed eight-value table. 49 produces WinState.With, a listed number
 * produces Win, and any other number produces Lose. Exceptions are caught and reported as
 * FailServer with the exception message.
 */
using Lottery.Award.Checker;
using Lottery.Award.Calculation.LotteryInterface;
using Lottery.Core.Lotteries.Types;
using Lottery.Lib.Response;
using System;
using Lottery.Core.Lotteries;
using System.Collections.Generic;
using System.Linq;

namespace Lottery.Award.Calculation.Liuhecai
{
    /// <summary>
    /// 半波：红合双
    /// </summary>
    internal sealed class BanboHongHeShuang : WinFunctionLHCBase
    {
        public override string Id => "60043";
        public override string Name => "半波：红合双";

        public override string Tip => "提示：以特码的波色、个位和十位的和是双数，即视为中奖。";

        public override string Example => "以特码的波色、个位和十位的和是双数，即视为中奖。";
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
                const int opencode = 6;
                // The table is the whole rule and nothing else about the number is tested. Adding
                // or removing values here directly changes which draws win.
                int[] arr = { 2, 8, 13, 19, 24, 35, 40, 46 };
                if (gameResult[opencode] != 49)
                {
                    // Example: 13 and 46 are listed and win, while 12 is not listed and loses.
                    if (arr.Contains(gameResult[opencode]))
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
