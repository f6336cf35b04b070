/*
 * Settles a fixed combination bet on the seventh drawn number. The bet wins when that number is
 * even and at most 24, is a tie when it is 49, and loses otherwise. It follows the same flow as
 * the odd-and-small counterpart: validate the result list, check the draw with
 * CheckGameResultIsMustDiffrent, classify the number, and then set Success. Exceptions become
 * FailServer with the exception message.
 */
using System;
using System.Collections.Generic;

using Lottery.Award.Calculation.LotteryInterface;
using Lottery.Award.Checker;
using Lottery.Core.Lotteries;
using Lottery.Core.Lotteries.Types;
using Lottery.Lib.Response;

namespace Lottery.Award.Calculation.Liuhecai
{
    internal sealed class TemaXiaoShuang : WinFunctionLHCBase
    {
        public override string Id
        {
            get
            {
                return "60008";
            }
        }
        public override string Name
        {
            get
            {
                return "特码：小双";
            }
        }
        public override string Tip
        {
            get
            {
                return @"
以特别号大小与特别号单双游戏为一个投注组合；当期特别号开出符合投注组合，即视为中奖；若当期特码开出49号，则视为和局；其余情形视为不中奖";
            }
        }
        public override string Example
        {
            get
            {
                return @"
以特别号大小与特别号单双游戏为一个投注组合；当期特别号开出符合投注组合，即视为中奖；若当期特码开出49号，则视为和局；其余情形视为不中奖";
            }
        }

        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            var result = new Result();

            try
            {
                // Bet content and position are unused, so only the draw itself is validated.
                var cr = Checker.CheckGameResult(gameResult);
                if (cr.Code != Lottery.Lib.Response.Code.Success)
                {
                    result.SetResult(cr);
                    goto exit;
                }

                var crssd = Checker.CheckGameResultIsMustDiffrent(gameResult);
                if (crssd.Code != Lottery.Lib.Response.Code.Success)
                {
                    result.SetResult(crssd);
                    goto exit;
                }

                // The seventh number is fixed as the one to judge, whatever the position argument
                // holds.
                var pos = 6;

                // Winning values are 2, 4, 6 and so on up to 24. For example, 24 wins, 23 loses
                // because it is odd, and 26 loses because it is above 24.
                if (gameResult[pos] != 49 && gameResult[pos] <= 24 && gameResult[pos] % 2 == 0)
                {
                    result.WinState = WinState.Win;
                }
                else if (gameResult[pos] == 49)
                {
                    // 49 is settled as a tie. Because it is odd, the first branch could never
                    // match it anyway.
                    result.WinState = WinState.With;
                }
                else
                {
                    result.WinState = WinState.Lose;
                }
                // Success is set only on this path; early exits keep the checker's code instead.
                result.SetCode(Lottery.Lib.Response.Code.Success);
            }
            catch (Exception ex)
            {
                result.SetCode(Lottery.Lib.Response.Code.FailServer);
                result.InnerMessage = ex.Message;
            }
        exit:
            return result;
        }
    }
}
