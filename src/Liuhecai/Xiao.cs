/*
 * Settles a bet that the number at a chosen position is small, meaning at most 24. It validates
 * the result list and the position, checks the draw with CheckGameResultIsMustDiffrent, and reads
 * the value at the parsed index. 49 is a tie, any other value from 25 up is a loss, and exceptions
 * become FailServer with the exception message.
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
    internal sealed class Xiao : WinFunctionLHCBase
    {
        public override string Id
        {
            get
            {
                return "60004";
            }
        }
        public override string Name
        {
            get
            {
                return "小";
            }
        }
        public override string Tip
        {
            get
            {
                return @"
开出号码大于或等于25为大， 小于或等于24为小，开出49为和。
";
            }
        }
        public override string Example
        {
            get
            {
                return @"
开出号码大于或等于25为大， 小于或等于24为小，开出49为和。
";
            }
        }

        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            var result = new Result();

            try
            {
                // The position must pass validation here, because it is indexed into the draw
                // afterwards.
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

                // Zero-based, so "6" selects the seventh number.
                var pos = Convert.ToInt32(position);

                // For example, 24 wins and 25 loses. The != 49 test changes nothing here, since 49
                // already fails <= 24.
                if (gameResult[pos] != 49 && gameResult[pos] <= 24)
                {
                    result.WinState = WinState.Win;
                }
                else if (gameResult[pos] == 49)
                {
                    // Only 49 is a tie. Every other value from 25 to 48 falls through to a loss.
                    result.WinState = WinState.With;
                }
                else
                {
                    result.WinState = WinState.Lose;
                }
                // Set only when the outcome has been classified.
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
