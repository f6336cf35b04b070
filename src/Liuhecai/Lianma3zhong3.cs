/*
 * Settles a three-number bet that wins only when all three picks are among the draw's first six
 * numbers. Execute passes the draw and bet content through the Checker validations and rejects
 * repeats in the draw. It then parses the comma-separated picks, rejects repeated picks and counts
 * the regular numbers left uncovered. The seventh entry is ignored, so two regular hits plus the
 * special number lose. A failed check returns its own Result, and exceptions become FailServer
 * with the exception message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lottery.Lib.Response;
using Lottery.Award.Checker;
    
namespace Lottery.Award.Calculation.Liuhecai
{
    internal sealed class Lianma3zhong3 : WinFunctionLHCBase
    {
        public override string Id
        {
            get
            {
                return "60024";
            }
        }

        public override string Name
        {
            get
            {
                return "连码：三全中";
            }
        }

        public override string Tip
        {
            get
            {
                return @"
三全中，即三中二之中三： 
所投注的每三个号码为一组合，若三个号码都是开奖号码之正码，视为中奖，其馀情形视为 不中奖。如06、07、08三个都是开奖号码之正码，视为中奖，如两个正码加上一个特别号 码视为不中奖 。";
            }
        }

        public override string Example
        {
            get
            {
                return @"
三全中，即三中二之中三： 
所投注的每三个号码为一组合，若三个号码都是开奖号码之正码，视为中奖，其馀情形视为 不中奖。如06、07、08三个都是开奖号码之正码，视为中奖，如两个正码加上一个特别号 码视为不中奖 。";
            }
        }

        public override int? BetContentCount
        {
            // Three picks; with six distinct regular numbers, the test below holds only when each
            // pick removes a different regular number.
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

                // Convert.ToInt32 throws on a piece that is not an integer, which the catch
                // reports as FailServer.
                List<int> bs = betContent.Split(',').Select<string, int>(q => Convert.ToInt32(q)).ToList();

                innerResult = Checker.CheckBetContentIsMustDiffrent(bs);
                if (innerResult.Code != Lottery.Lib.Response.Code.Success)
                {
                    result.SetResult(innerResult); return result;
                }

                // Only Take(6) is considered, so a pick equal to the special number removes
                // nothing from this count.
                int normalCount = gameResult.Take(6).Except(bs).Count();

                // Example: for draw 6,7,8,20,30,40 with special 9, picks 6,7,8 leave three and
                // win, while picks 6,7,9 leave four and lose because 9 is only the special number.
                result.WinState = (normalCount == 3) ? WinState.Win : WinState.Lose;
                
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
