/*
 * Settles a bet that a given number was drawn at a given position. CheckAll validates the result,
 * the bet and the position together, then the draw is checked with CheckGameResultIsMustDiffrent,
 * and the value at the chosen index is compared with the bet number. A failed check is returned
 * unchanged, positions above 6 end with only a message, and exceptions become FailServer with the
 * exception message.
 */
using System;

using Lottery.Award.Calculation.LotteryInterface;
using Lottery.Award.Checker;
using Lottery.Core.Lotteries;
using Lottery.Core.Lotteries.Types;
using Lottery.Lib.Response;

namespace Lottery.Award.Calculation.Liuhecai
{
    internal sealed class Weizhima : WinFunctionLHCBase
    {
        public override string Id
        {
            get
            {
                return "60000";
            }
        }
        public override string Name
        {
            get
            {
                return "位置码";
            }
        }

        public override string Tip
        {
            get
            {
                return @"
提示：其下注的号码与现场摇珠开出号码的开奖顺序及开奖号码相同，视为中奖。
";
            }
        }

        public override string Example
        {
            get
            {
                return @"
其下注的号码与现场摇珠开出号码的开奖顺序及开奖号码相同，视为中奖。
";
            }
        }

        /// <summary>
        /// A single number is bet, and it keeps the base range of 1 to 49.
        /// </summary>
        public override int? BetContentCount { get; } = 1;

        public override Result Execute(System.Collections.Generic.List<int> gameResult, string betContent = null, string position = null)
        {
            var result = new Result();

            try
            {
                // All three inputs are checked at once, because this bet uses both the content and
                // the position.
                var cr = Checker.CheckAll(gameResult, betContent, position);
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

                var pos = Convert.ToInt32(position);
                var priceNumber = Convert.ToInt32(betContent);

                // Position 6, the seventh number, is accepted. A negative value gets past this
                // test and then throws when used as an index, which the catch turns into
                // FailServer.
                if (pos > 6)
                {
                    result.InnerMessage = "位置索引不能超过6";
                    // Leaves by goto before SetCode, so this path sets only InnerMessage.
                    goto exit;
                }

                // For example, position "2" and bet "15" win only when gameResult[2] is 15.
                result.WinState = gameResult[pos] == priceNumber ? WinState.Win : WinState.Lose;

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
