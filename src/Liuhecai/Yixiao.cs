/*
 * Settles a bet on one zodiac set: the bet wins if any of the seven drawn numbers is in that set's
 * number list. The bet content is a key into ZodiacNumDictionary, which is inherited from
 * ZodiacBase. After the checks pass, the result is an Intersect test, and 49 gets no tie case.
 * Exceptions, including a key missing from the dictionary, become FailServer with the exception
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
    internal sealed class Yixiao : ZodiacBase
    {
        public override string Id
        {
            get
            {
                return "60048";
            }
        }
        public override string Name
        {
            get
            {
                return "一肖";
            }
        }
        public override string Tip
        {
            get
            {
                return @"
一肖： 将生肖依序排列，例如今年是狗年，就以狗为开始，依顺序将49个号码分为12个生肖(如下)，再以生肖下注。
只要当期号码(所有正码与最后开出的特码)，落在下注生肖范围内，则视为中奖。(请注意：49亦算输赢，不为和)。";
            }
        }

        public override string Example
        {
            get
            {
                return @"
一肖： 将生肖依序排列，例如今年是狗年，就以狗为开始，依顺序将49个号码分为12个生肖(如下)，再以生肖下注。
只要当期号码(所有正码与最后开出的特码)，落在下注生肖范围内，则视为中奖。(请注意：49亦算输赢，不为和)。";
            }
        }

        /// <summary>
        /// One zodiac key is bet, ranging from 0 to 11. BetContentMinNum has no initializer, so it
        /// is 0.
        /// </summary>
        public override int? BetContentCount { get; } = 1;
        public override int BetContentMinNum { get; }
        public override int BetContentMaxNum { get; } = 11;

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
                // Used directly as the dictionary key.
                var zodiac = Convert.ToInt32(betContent);

                // All seven numbers are checked, including the last one. A single shared number is
                // enough to win.
                result.WinState = gameResult.Intersect(ZodiacNumDictionary[zodiac]).Count() > 0 ? WinState.Win : WinState.Lose;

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
