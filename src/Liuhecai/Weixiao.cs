/*
 * Settles a bet that the number at a chosen position has a small last digit, meaning 0 to 4. The
 * position and the result list are validated, the draw is checked with
 * CheckGameResultIsMustDiffrent, and the value at that index is classified as win, tie or lose.
 * Failed checks return their own response, and exceptions become FailServer with the exception
 * message.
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
    internal sealed class Weixiao : WinFunctionLHCBase
    {
        public override string Id
        {
            get
            {
                return "60014";
            }
        }
        public override string Name
        {
            get
            {
                return "尾小";
            }
        }
        public override string Tip
        {
            get
            {
                return @"
以指定出现号码的位置与号码尾数大小下注，若0尾~4尾为小、5尾~9尾为大。如01、32、44为正尾小；如05、18、19为正尾大，开出49号为和
";
            }
        }
        public override string Example
        {
            get
            {
                return @"
以指定出现号码的位置与号码尾数大小下注，若0尾~4尾为小、5尾~9尾为大。如01、32、44为正尾小；如05、18、19为正尾大，开出49号为和
";
            }
        }

        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            var result = new Result();

            try
            {
                // The position is validated together with the result list before it is used as an
                // index.
                var cr = Checker.CheckGameResultAndPosition(gameResult, position);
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

                // Interpreted as a zero-based index into the drawn numbers.
                var pos = Convert.ToInt32(position);


                // For example, 44 gives 4 and wins, 10 gives 0 and wins, and 35 gives 5 and loses.
                if (gameResult[pos] != 49 && gameResult[pos] % 10 <= 4)
                {
                    result.WinState = WinState.Win;
                }
                else if (gameResult[pos] == 49)
                {
                    // Because 49 has tail 9, it could never satisfy the small-tail test. Settling
                    // it as a tie matches the large-tail counterpart.
                    result.WinState = WinState.With;
                }
                else
                {
                    result.WinState = WinState.Lose;
                }
                // Success is recorded only after WinState has been decided.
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
