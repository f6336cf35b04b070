/*
 * Settles a four-number bet that wins when any pick is among the draw's first six numbers. Execute
 * validates the draw and bet content through Checker and rejects a draw with repeats. It then
 * parses the comma-separated picks, rejects repeated picks and counts the regular numbers that
 * survive removal of the picks. The special entry after the first six is never examined, so
 * matching it alone loses. A failed check returns its own Result, and exceptions become FailServer
 * with the exception message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lottery.Lib.Response;
using Lottery.Award.Checker;
    
namespace Lottery.Award.Calculation.Liuhecai
{
    internal sealed class Lianma4zhong1 : WinFunctionLHCBase
    {
        public override string Id
        {
            get
            {
                return "60029";
            }
        }

        public override string Name
        {
            get
            {
                return "连码：四中一";
            }
        }

        public override string Tip
        {
            get
            {
                return @"四中一： 所投注的每四个号码为一组合，若四个号码中有一个号码是开奖号码之正码，视为中奖，其余情形视为不中奖。如06、07、08、09四个有一个号码是开奖号码之正码，视为中奖。";
            }
        }

        public override string Example
        {
            get
            {
                return @"四中一： 所投注的每四个号码为一组合，若四个号码中有一个号码是开奖号码之正码，视为中奖，其余情形视为不中奖。如06、07、08、09四个有一个号码是开奖号码之正码，视为中奖。";
            }
        }

        public override int? BetContentCount
        {
            // Four picks; with six distinct regular numbers, at most four can be removed, so
            // normalCount runs from two to six.
            get { return 4; }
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

                // A piece that is not an integer makes Convert.ToInt32 throw, which ends as
                // FailServer in the catch.
                List<int> bs = betContent.Split(',').Select<string, int>(q => Convert.ToInt32(q)).ToList();

                innerResult = Checker.CheckBetContentIsMustDiffrent(bs);
                if (innerResult.Code != Lottery.Lib.Response.Code.Success)
                {
                    result.SetResult(innerResult); return result;
                }

                // Example: for draw 1,2,3,4,5,6 with special 9, picks 6,7,8,9 leave five and win,
                // while picks 7,8,9,10 leave all six and lose, since the special number does not
                // count.
                int normalCount = gameResult.Take(6).Except(bs).Count();

                // Fewer than six surviving means at least one of the four picks was a regular
                // number, which wins.
                result.WinState = (normalCount < 6) ? WinState.Win : WinState.Lose;
                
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
