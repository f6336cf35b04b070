/*
 * Settles one bet type by looking up the number at index 6 of a validated draw in a fixed
 * nine-value table. The number 49 yields WinState.With, a table member yields Win, and every other
 * number yields Lose. A failed Checker test returns its Result directly, and exceptions become
 * FailServer.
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
    /// 半波：红合单
    /// </summary>
    internal sealed class BanboHongHeDan : WinFunctionLHCBase
    {
        public override string Id => "60042";
        public override string Name => "半波：红合单";

        public override string Tip => "提示：以特码的波色、个位和十位的和是单数，即视为中奖。开出49为和";

        public override string Example => "以特码的波色、个位和十位的和是单数，即视为中奖。开出49为和";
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
                // Membership in this table alone decides a win. No digit sum or parity is computed
                // at run time, so changing the rule means editing these values.
                int[] arr = { 1, 7, 12, 18, 23, 29, 30, 34, 45 };
                // 49 is not in arr, so this branch is what turns it into With instead of Lose.
                if (gameResult[opencode] != 49)
                {
                    // Example: 30 is listed and wins, while 2 is not listed and loses.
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
