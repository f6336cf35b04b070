/*
 * Settles a three-number bet that wins when at least two picks are among the draw's first six
 * numbers. Execute validates the draw and bet content through Checker and rejects a draw with
 * repeats. It then parses the comma-separated picks, rejects repeated picks and counts how many
 * regular numbers the picks leave uncovered. Only the first six entries take part, so a pick
 * matching the seventh entry earns nothing. A failed check returns its own Result, and exceptions
 * become FailServer with the exception message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lottery.Lib.Response;
using Lottery.Award.Checker;
    
namespace Lottery.Award.Calculation.Liuhecai
{
    internal sealed class Lianma3zhong2 : WinFunctionLHCBase
    {
        public override string Id
        {
            get
            {
                return "60025";
            }
        }

        public override string Name
        {
            get
            {
                return "连码：三中二";
            }
        }

        public override string Tip
        {
            get
            {
                return @"
三中二： 
所投注的每三个号码为一组合，若其中2个是开奖号码中的正码，即为三中二，视为中奖； 
若3个都是开奖号码中的正码，即为三中二之中三，其馀情形视为不中奖，如06、07、08 为一组合，开奖号码中有06、07两个正码，没有08，即为三中二，按三中二赔付；
如开奖 号码中有06、07、08三个正码，即为三中二之中三，按中三赔付；如出现1个或没有，视 为不中奖 。";
            }
        }

        public override string Example
        {
            get
            {
                return @"
三中二： 
所投注的每三个号码为一组合，若其中2个是开奖号码中的正码，即为三中二，视为中奖； 
若3个都是开奖号码中的正码，即为三中二之中三，其馀情形视为不中奖，如06、07、08 为一组合，开奖号码中有06、07两个正码，没有08，即为三中二，按三中二赔付；
如开奖 号码中有06、07、08三个正码，即为三中二之中三，按中三赔付；如出现1个或没有，视 为不中奖 。";
            }
        }

        public override int? BetContentCount
        {
            // Three picks per bet, so with six distinct regular numbers normalCount stays between
            // three and six.
            get { return 3; }
        }

        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            Result result = new Result();
            try
            {
                Result innerResult = Checker.CheckGameResultAndBetContent(gameResult, betContent);

                if (innerResult.Code != Lottery.Lib.Response.Code.Success)
                {
                    result.SetResult(innerResult); return result;
                }

                innerResult = Checker.CheckGameResultIsMustDiffrent(gameResult);
                if (innerResult.Code != Lottery.Lib.Response.Code.Success)
                {
                    result.SetResult(innerResult); return result;
                }

                // Parsing must precede the repeat check on picks, since that check takes integers;
                // a non-numeric piece throws here and is reported as FailServer.
                List<int> bs = betContent.Split(',').Select<string, int>(q => Convert.ToInt32(q)).ToList();

                innerResult = Checker.CheckBetContentIsMustDiffrent(bs);
                if (innerResult.Code != Lottery.Lib.Response.Code.Success)
                {
                    result.SetResult(innerResult); return result;
                }

                // Example: for draw 6,7,10,20,30,40 with special 8, picks 6,7,8 leave
                // {10,20,30,40}, so the count is 4 and the bet wins even though 8 was the special
                // number, while picks 6,9,11 leave five and lose.
                int normalCount = gameResult.Take(6).Except(bs).Count();

                // Two hits leave four and three hits leave three; both win.
                result.WinState = (normalCount <= 4) ? WinState.Win : WinState.Lose;
                
                // The result does not separate two hits from three; both come out as Win here.
                result.SetCode(Lottery.Lib.Response.Code.Success);              
            }
            catch (Exception ex)
            {
                result.SetCode(Lottery.Lib.Response.Code.FailServer);
                result.InnerMessage = ex.Message;
            }
            return result;
        }
    }
}
