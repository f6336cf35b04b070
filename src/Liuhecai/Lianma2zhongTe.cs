/*
 * Settles a two-number bet against a draw whose first six entries are the regular numbers and
 * whose later entries count as special. Execute runs the Checker validations first: the draw and
 * bet content, then repeats in the draw. It then parses the comma-separated picks into integers
 * and rejects repeated picks. Finally it counts which drawn numbers the picks leave uncovered. A
 * failed check hands back that check's Result unchanged, and any thrown exception becomes a
 * FailServer code carrying the exception message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lottery.Lib.Response;
using Lottery.Award.Checker;
    
namespace Lottery.Award.Calculation.Liuhecai
{
    internal sealed class Lianma2zhongTe : WinFunctionLHCBase
    {
        public override string Id
        {
            get
            {
                return "60027";
            }
        }

        public override string Name
        {
            get
            {
                return "连码：二中特";
            }
        }

        public override string Tip
        {
            get
            {
                return @"
二中特，即二中特之中特 或 特串： 所投注的每二个号码为一组合，若其中一 个是正码，一个是特别号码，叫二中特之中特；其馀情形视为不中奖 。";
            }
        }

        public override string Example
        {
            get
            {
                return  @"
二中特，即二中特之中特 或 特串： 所投注的每二个号码为一组合，若其中一 个是正码，一个是特别号码，叫二中特之中特；其馀情形视为不中奖 。";
            }
        }
         

        public override int? BetContentCount
        {
            // Two picks per bet, because the win test below spends one pick on a regular number
            // and the other on the special number.
            get { return 2; }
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

                // A piece that is not an integer makes Convert.ToInt32 throw, so it ends in the
                // catch as FailServer rather than as a check failure.
                List<int> bs = betContent.Split(',').Select<string, int>(q => Convert.ToInt32(q)).ToList();

                innerResult = Checker.CheckBetContentIsMustDiffrent(bs);
                if (innerResult.Code != Lottery.Lib.Response.Code.Success)
                {
                    result.SetResult(innerResult); return result;
                }

                // Except strips every picked number from the six regular numbers, so normalCount
                // is six minus the regular hits.
                int normalCount = gameResult.Take(6).Except(bs).Count();
                int specialCount = gameResult.Skip(6).Except(bs).Count();

                // Win needs exactly one regular hit and the special number picked; for example,
                // with draw 1,2,3,4,5,6 and special 7, picks 3,7 leave {1,2,4,5,6} and {} so 5 and
                // 0 win, picks 3,4 leave four regular numbers and lose, and picks 7,8 leave six
                // and lose.
                result.WinState = (normalCount == 5 & specialCount == 0) ? WinState.Win : WinState.Lose;
                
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
