/*
 * Settles a bet that the seventh drawn number belongs to a fixed group of six zodiac sets. The
 * group is given as keys into ZodiacNumDictionary, which is inherited from ZodiacBase. Bet content
 * and position are ignored, so only the result list is validated before the draw is checked with
 * CheckGameResultIsMustDiffrent. Exceptions become FailServer with the exception message.
 */
using System;
using System.Collections.Generic;

using Lottery.Award.Calculation.LotteryInterface;
using Lottery.Award.Checker;
using Lottery.Core.Lotteries;
using Lottery.Lib.Response;

namespace Lottery.Award.Calculation.Liuhecai
{
    internal sealed class Yeshou : ZodiacBase
    {
        public override string Id
        {
            get
            {
                return "60016";
            }
        }
        public override string Name
        {
            get
            {
                return "野兽";
            }
        }

        public override string Tip
        {
            get
            {
                return @"
提示：特码号码在鼠、虎、兔、龙、蛇、猴，中则视为中奖。
";
            }
        }

        public override string Example
        {
            get
            {
                return @"
提示：特码号码在鼠、虎、兔、龙、蛇、猴，中则视为中奖。
";
            }
        }

        public override Result Execute(System.Collections.Generic.List<int> gameResult, string betContent = null, string position = null)
        {
            var result = new Result();

            try
            {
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
                // The seventh number is always the one judged.
                var pos = 6;

                var winnum =gameResult[pos];
                // Six fixed keys into ZodiacNumDictionary. Each key's number list is searched in
                // turn.
                var numarray = new int[] { 0, 2, 3, 4, 5, 8 };
                
                bool isWin = false;

                foreach (var item in numarray)
                {
                    // FindAll collects every entry equal to the drawn number, so a non-empty list
                    // means that key's set holds it.
                    var list = ZodiacNumDictionary[item].FindAll(n => n == winnum);

                    if (list.Count>0)
                    {
                        isWin = true;
                        // A single match decides the win, so the remaining keys are skipped.
                        break;
                    }
                }

                // A draw of 49 gets no special tie handling here. It wins or loses like any other
                // number.
                result.WinState = isWin ? WinState.Win : WinState.Lose;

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
