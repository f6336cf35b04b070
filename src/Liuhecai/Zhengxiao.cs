/*
 * Settles a bet on one zodiac set, judged only against the first six drawn numbers. The bet
 * content is a key into ZodiacNumDictionary, which is inherited from ZodiacBase. The code counts
 * how many of the six numbers fall outside that set's list, and the bet wins when fewer than six
 * do. Exceptions become FailServer with the exception message.
 */
using System;
using System.Linq;

using Lottery.Award.Calculation.LotteryInterface;
using Lottery.Award.Checker;
using Lottery.Core.Lotteries;
using Lottery.Lib.Response;

namespace Lottery.Award.Calculation.Liuhecai
{
    internal sealed class Zhengxiao : ZodiacBase
    {
        public override string Id
        {
            get
            {
                return "6hcZhengxiao";
            }
        }
        public override string Name
        {
            get
            {
                return "正肖";
            }
        }

        public override string Tip
        {
            get
            {
                return @"
依据开出的所有正码为主。若当期6个正码，只要有1个落在下注生肖范围内，视为中奖。";
            }
        }

        public override string Example
        {
            get
            {
                return @"
依据开出的所有正码为主。若当期6个正码，只要有1个落在下注生肖范围内，视为中奖。";
            }
        }

        /// <summary>
        /// One zodiac key is bet, from 0 to 11. BetContentMinNum has no initializer, so it is 0.
        /// </summary>
        public override int? BetContentCount { get; } = 1;
        public override int BetContentMinNum { get; }
        public override int BetContentMaxNum { get; } = 11;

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
                var number = Convert.ToInt32(betContent);

                // Take(6) leaves out the seventh number. Except removes the set's members and also
                // drops duplicates, so the count reaches 6 only when six distinct leading numbers
                // all miss the set.
                var winrs = gameResult.Take(6).Except(ZodiacNumDictionary[number]).Count();

                // For example, if exactly one of the first six numbers is in the set, winrs is 5
                // and the bet wins. If none are, winrs is 6 and the bet loses.
                result.WinState = winrs < 6 ? WinState.Win : WinState.Lose;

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
