/*
 * Settles the "sum small" bet. Execute checks that the drawn numbers are valid and distinct, and
 * the bet wins when their sum is at most 174. betContent and position are not read, because the
 * class itself fixes the bet. A failing check's Result is copied out and returned, and any
 * exception becomes Code.FailServer, with its message in InnerMessage.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Lottery.Lib.Response;
using Lottery.Award.Checker;

namespace Lottery.Award.Calculation.Liuhecai
{
    internal sealed class ZongheXiao : WinFunctionLHCBase
    {
        public override string Id
        {
            get
            {
                return "60021";
            }
        }


        public override string Name
        {
            get
            {
                return "总和小";
            }
        }

        public override string Tip
        {
            get
            {
                return "\r\n所有七个开奖号码的分数总和大于或等于175为总分大；分数总和小于或等于174为总分小。 如开奖号码为02、08、17、28、39、46、25，分数总和是165，则总分小。假如投注组合符合 中奖结果，视为中奖，其馀情形视为不中奖。\r\n";
            }
        }

        public override string Example
        {
            get
            {
                return "\r\n所有七个开奖号码的分数总和大于或等于175为总分大；分数总和小于或等于174为总分小。 如开奖号码为02、08、17、28、39、46、25，分数总和是165，则总分小。假如投注组合符合 中奖结果，视为中奖，其馀情形视为不中奖。\r\n";
            }
        }

        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            Result result = new Result();
            try
            {
                Result gameResultValidateResult = Checker.CheckGameResult(gameResult);
                if (gameResultValidateResult.Code != Code.Success)
                {
                    result.SetResult(gameResultValidateResult);
                    return result;
                }

                Result gameResultMustDiffrentvalidateResult = Checker.CheckGameResultIsMustDiffrent(gameResult);
                if (gameResultMustDiffrentvalidateResult.Code != Code.Success)
                {
                    result.SetResult(gameResultMustDiffrentvalidateResult);
                    return result;
                }

                // This pairs with ZongheDa's sum >= 175, so for any whole sum exactly one of the
                // two wins. For example, the draw 2,8,17,28,39,46,25 sums to 165, a win here. Sum
                // on int is checked arithmetic, so an overflow throws into the catch.
                result.WinState = (gameResult.Sum() <= 174) ? WinState.Win : WinState.Lose;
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
