/*
 * Settles a bet on a last digit appearing anywhere in the draw. Every drawn number, including the
 * seventh, is reduced modulo 10, and the bet wins if the bet digit is among those tails.
 * Validation failures are returned unchanged, and exceptions become FailServer with the exception
 * message.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Lottery.Award.Calculation.LotteryInterface;
using Lottery.Award.Checker;
using Lottery.Core.Lotteries;
using Lottery.Core.Lotteries.Types;
using Lottery.Lib.Response;

namespace Lottery.Award.Calculation.Liuhecai
{
    internal sealed class Yiwei : ZodiacBase
    {
        public override string Id
        {
            get
            {
                return "60049";
            }
        }
        public override string Name
        {
            get
            {
                return "一尾";
            }
        }
        public override string Tip
        {
            get
            {
                return @"
当期号码(所有正码与最后开出的特码)，落在下注尾数范围内，则视为中奖。";
            }
        }

        public override string Example
        {
            get
            {
                return @"
当期号码(所有正码与最后开出的特码)，落在下注尾数范围内，则视为中奖。";
            }
        }

        /// <summary>
        /// One tail digit is bet, from 0 to 9. BetContentMinNum has no initializer, so it is 0.
        /// </summary>
        public override int? BetContentCount { get; } = 1;
        public override int BetContentMinNum { get; }
        public override int BetContentMaxNum { get; } = 9;

        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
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


                // Wrapped in a list so that Intersect can compare it with the tails.
                var numbers = new List<int> { Convert.ToInt32(betContent) };

                // For example, 11, 31, 42, 44, 35, 32, 21 gives tails 1, 1, 2, 4, 5, 2, 1.
                var listgameresult = gameResult.Select(q => q % 10).ToList();

                // Intersect removes duplicates, so repeated tails still count as one hit. With the
                // draw above, a bet of 4 wins and a bet of 3 loses.
                result.WinState = listgameresult.Intersect(numbers).Count() > 0 ? WinState.Win : WinState.Lose;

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
