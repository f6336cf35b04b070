/*
 * Settles an eleven-zodiac combination bet. It wins when the drawn number at index 6 of gameResult
 * belongs to any chosen zodiac. betContent is a comma-separated list of integer zodiac keys. It
 * first passes CheckGameResultAndBetContent and CheckGameResultIsMustDiffrent, then the parsed
 * keys must number exactly BetContentCount, then CheckBetContentIsMustDiffrent runs on them. Each
 * key is looked up in ZodiacNumDictionary from the base class. A drawn 49 always gives Lose rather
 * than With, and any exception becomes FailServer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lottery.Award.Checker;
using Lottery.Lib.Response;

namespace Lottery.Award.Calculation.Liuhecai
{
    internal sealed class Hexiao11xiao : ZodiacBase
    {
        public override string Id => "60060";

        public override string Name => "合肖：十一肖";

        public override string Tip => @"
挑选11个生肖『排列如同生肖』为一个组合，并选择开奖号码的特码是否在此组合内『49号除外』，即视为中奖；若当期特码开出49号，则所有组合皆视为和局(视为和局皆计算为输)。
";

        public override string Example => @"
挑选11个生肖『排列如同生肖』为一个组合，并选择开奖号码的特码是否在此组合内『49号除外』，即视为中奖；若当期特码开出49号，则所有组合皆视为和局(视为和局皆计算为输)。
";

        /// <summary>
        /// Exact number of keys Execute accepts; the count test is checked against this value.
        /// </summary>
        public override int? BetContentCount => 11;

        /// <summary>
        /// Has no initializer, so it stays at the int default of 0.
        /// </summary>
        public override int BetContentMinNum { get; }

        public override int BetContentMaxNum { get; } = 11;

        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            var result = new Result();
            try
            {
                var r1 = this.Checker.CheckGameResultAndBetContent(gameResult, betContent);
                if (r1.Code != Lib.Response.Code.Success)
                {
                    result.SetResult(r1);
                    goto End;
                }

                var r2 = this.Checker.CheckGameResultIsMustDiffrent(gameResult);
                if (r2.Code != Lib.Response.Code.Success)
                {
                    result.SetResult(r2);
                    goto End;
                }

                // Text that Convert.ToInt32 cannot parse throws, and the catch block reports it as
                // FailServer.
                var zodiacArr = betContent.Split(',').Select(q => Convert.ToInt32(q)).ToList();
                // A wrong count returns early with only InnerMessage set. SetCode and WinState are
                // left untouched.
                if (zodiacArr.Count() != BetContentCount)
                {
                    result.InnerMessage = "必须投注十一个生肖！";
                    goto End;
                }

                var r3 = this.Checker.CheckBetContentIsMustDiffrent(zodiacArr);
                if (r3.Code != Lib.Response.Code.Success)
                {
                    result.SetResult(r3);
                    goto End;
                }

                // Stops at the first chosen key whose number list holds the drawn value.
                var bl = false;
                foreach (var x in zodiacArr)
                {
                    // Because 49 is excluded, a drawn 49 never sets bl and ends as Lose.
                    if (ZodiacNumDictionary[x].FindAll(n => n == gameResult[6]).Count > 0 && gameResult[6] != 49)
                    {
                        bl = true;
                        break;
                    }
                }

                // One match among the eleven keys is enough, so the order of the keys does not
                // matter.
                result.WinState = bl ? WinState.Win : WinState.Lose;
                result.SetCode(Lib.Response.Code.Success);
            }
            catch (Exception ex)
            {
                result.SetCode(Lib.Response.Code.FailServer);
                result.InnerMessage = ex.Message;
            }

        End:
            return result;
        }
    }
}
