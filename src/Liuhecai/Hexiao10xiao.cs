/*
 * Settles a ten-zodiac combination bet. It wins when the drawn number at index 6 of gameResult
 * belongs to any chosen zodiac. betContent is a comma-separated list of integer zodiac keys. It
 * passes through three stages: the checker validates the draw and bet, the parsed keys must number
 * exactly BetContentCount, and CheckBetContentIsMustDiffrent runs on them. Each key is then looked
 * up in ZodiacNumDictionary from the base class. A drawn 49 always gives Lose, never With. Any
 * exception, including a key that fails to parse, becomes FailServer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lottery.Award.Checker;
using Lottery.Lib.Response;

namespace Lottery.Award.Calculation.Liuhecai
{
    internal sealed class Hexiao10xiao : ZodiacBase
    {
        public override string Id => "60059";

        public override string Name => "合肖：十肖";

        public override string Tip => @"
挑选10个生肖『排列如同生肖』为一个组合，并选择开奖号码的特码是否在此组合内『49号除外』，即视为中奖；若当期特码开出49号，则所有组合皆视为和局(视为和局皆计算为输)。
";

        public override string Example => @"
挑选10个生肖『排列如同生肖』为一个组合，并选择开奖号码的特码是否在此组合内『49号除外』，即视为中奖；若当期特码开出49号，则所有组合皆视为和局(视为和局皆计算为输)。
";

        /// <summary>
        /// Exact number of keys Execute requires; the count test compares the parsed list with this
        /// value.
        /// </summary>
        public override int? BetContentCount => 10;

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

                // Convert.ToInt32 throws on text that is not a number, and the catch block turns
                // that into FailServer.
                var zodiacArr = betContent.Split(',').Select(q => Convert.ToInt32(q)).ToList();
                // On a wrong count the method returns early with only InnerMessage set. Neither
                // SetCode nor WinState is touched on this path.
                if (zodiacArr.Count() != BetContentCount)
                {
                    result.InnerMessage = "必须投注十个生肖！";
                    goto End;
                }

                var r3 = this.Checker.CheckBetContentIsMustDiffrent(zodiacArr);
                if (r3.Code != Lib.Response.Code.Success)
                {
                    result.SetResult(r3);
                    goto End;
                }

                // Stops at the first chosen key whose number list contains the drawn value.
                var bl = false;
                foreach (var x in zodiacArr)
                {
                    // Because 49 is excluded here, a drawn 49 leaves bl false and gives Lose.
                    if (ZodiacNumDictionary[x].FindAll(n => n == gameResult[6]).Count > 0 && gameResult[6] != 49)
                    {
                        bl = true;
                        break;
                    }
                }

                // A win needs one match, so the order of the keys does not matter.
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
