/*
 * Settles a single-number bet that wins only when exactly one of the three dice shows that number.
 * After Checker validates the draw and the bet, the dice equal to the parsed bet are counted and
 * the count is compared with 1. A failed check is copied into the result and skips to End.
 * Exceptions become FailServer with the message.
 */
using Lottery.Award.Checker;
using Lottery.Lib;
using Lottery.Lib.Response;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Lottery.Award.Calculation.Kuaisan
{
    /// <summary>
    /// 单号复选
    /// </summary>
    sealed class Danhaofuxuan : WinFunctionKuaisanBase
    {
        public override string Id
        {
            get
            {
                return "Danhaofuxuan";
            }
        }

        public override string Name
        {
            get
            {
                return "单号复选";
            }
        }

        public override string Tip
        {
            get
            {
                return "从1~6中任意选择1个以上号码。投注方案：1，开奖号码：1**，即中单号复选。";
            }
        }

        public override string Example
        {
            get
            {
                return "从1~6中任意选择1个以上号码。投注方案：1，开奖号码：1**，即中单号复选。";
            }
        }

        public override int? BetContentCount
        {
            get
            {
                return 1;
            }
        }

        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            Result result = new Result();
            try
            {
                Result hr = Checker.CheckGameResultAndBetContent(gameResult, betContent);
                if (hr.Code != Code.Success)
                {
                    result.SetResult(hr);
                    goto End;
                }

                // The bet is parsed inside the lambda for each die when Count is evaluated, so an
                // unparsable bet throws there and lands in the catch.
                IEnumerable<int> numberCount = gameResult.Where(t => t == Convert.ToInt32(betContent));
                // Exactly one match is required: bet 1 wins against 1,3,5 but loses against 1,1,3,
                // where the count is 2.
                result.WinState = numberCount.Count() == 1 ? WinState.Win : WinState.Lose;
                result.SetCode(Code.Success);                
            }
            catch (Exception ex)
            {
                result.SetCode(Code.FailServer);
                result.InnerMessage = ex.Message;
            }
            End:
            return result;
        }
    }
}
