/*
 * Settles a bet on a tail digit appearing among all seven drawn numbers. The logic matches the
 * one-tail bet: every number is reduced modulo 10, and the bet digit is tested against those
 * tails. The bet range is 0 to 9, with the minimum left at its default of 0. Validation failures
 * are returned unchanged, and exceptions become FailServer with the exception message.
 */
using System;
using System.Linq;

using Lottery.Award.Calculation.LotteryInterface;
using Lottery.Award.Checker;
using Lottery.Core.Lotteries;
using Lottery.Core.Lotteries.Types;
using Lottery.Lib.Response;

namespace Lottery.Award.Calculation.Liuhecai
{
    internal sealed class ZhengteWeishu : WinFunctionLHCBase
    {
        /// <summary>
        /// Caps the bet at the largest tail digit, 9.
        /// </summary>
        public override int BetContentMaxNum { get; } = 9;

        public override string Id
        {
            get
            {
                return "6hcZhengmaWeishu";
            }
        }
        public override string Name
        {
            get
            {
                return "正特尾数";
            }
        }
        public override string Tip
        {
            get
            {
                return @"
只要当期号码(所有正码及开出来的特码)，含所属尾数的一个或多个号码，但派彩只派一次，即不论同尾数号码出现一个或多个号码都只派彩一次。
";
            }
        }
        public override string Example
        {
            get
            {
                return @"
例如：开奖结果正码是11、31、42、44、35、32特别号码是 21 则“1”尾“2”尾“4”尾“5”尾都为中奖，其他尾数都不中奖。
";
            }
        }
        public override int? BetContentCount { get; } = 1;
        /// <summary>
        /// No initializer, so this is 0, which lets tail 0 be bet.
        /// </summary>
        public override int BetContentMinNum { get; }

        public override Result Execute(System.Collections.Generic.List<int> gameResult, string betContent = null, string position = null)
        {
            var result = new Result();

            try
            {
                var cr = Checker.CheckGameResultAndBetContent(gameResult, betContent);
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
                // Wrapped in a list so that it can be passed to Intersect.
                var priceNumber = new System.Collections.Generic.List<int> { Convert.ToInt32(betContent) };
                // Every number is included, the seventh as well. For example, 11, 31, 42, 44, 35,
                // 32, 21 gives tails 1, 1, 2, 4, 5, 2, 1.
                var listgameresult = gameResult.Select(q => q % 10).ToList();

                // A tail that appears several times still gives a single win. With the draw above,
                // tails 1, 2, 4 and 5 win, and all other tails lose.
                result.WinState = listgameresult.Intersect(priceNumber).Count() > 0 ? WinState.Win : WinState.Lose;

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
