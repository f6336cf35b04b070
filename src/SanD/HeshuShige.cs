/*
 * Settles a bet that names a total: it wins when the second and third drawn numbers add up exactly
 * to the number in betContent. The overrides declare one bet value in the range 0 to 18. Execute
 * validates draw and bet together, then parses betContent with Convert.ToInt32. position is
 * ignored. Any exception, including a failed parse, becomes FailServer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lottery.Lib.Response;

namespace Lottery.Award.Calculation.SanD
{
    /// <summary>
    /// 和数：十个
    /// </summary>
    internal sealed class HeshuShige : WinFunction3DBase
    {
        public sealed override string Id
        {
            get
            {
                return "3dHeshuShige";
            }
        }

        public sealed override string Name
        {
            get
            {
                return "和数：十个";
            }
        }

        public sealed override string Tip
        {
            get
            {
                return @"
开奖结果百十个三位数的总和值与若投注百十个位数字的总和值与相同时，即为中奖。
";
            }
        }

        public sealed override string Example
        {
            get
            {
                return @"
举例：投注者购买和数1，当期开奖结果如为001、010、100此三种和皆为1，则视为中奖。
";
            }
        }

        public override int? BetContentCount => 1;

        /// <summary>
        /// The range 0 to 18 covers every sum that two values from 0 to 9 can produce (9+9=18).
        /// </summary>
        public override int BetContentMinNum => 0;
        public override int BetContentMaxNum => 18;

        public sealed override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            Result result = new Result();
            try
            {
                // Draw and bet are checked together. A non-success code is passed to SetResult and
                // returned before betContent is parsed.
                Result checkerResult = Checker.CheckGameResultAndBetContent(gameResult, betContent);
                if (checkerResult.Code != Code.Success)
                {
                    result.SetResult(checkerResult);
                    return result;
                }

                // Skip(1).Take(2) drops the first entry and sums the next two. There is no % 10,
                // so the bet must match the full total. Example: draw 1,0,1 gives 0+1=1, so bet
                // "1" wins; draw 1,0,0 gives 0, so it loses.
                result.WinState = gameResult.Skip(1).Take(2).Sum() == Convert.ToInt32(betContent) ? WinState.Win : WinState.Lose;

                result.SetCode(Code.Success);
            }
            catch (Exception ex)
            {
                result.SetCode(Code.FailServer);
                result.InnerMessage = ex.Message;
            }
            return result;
        }
    }
}
