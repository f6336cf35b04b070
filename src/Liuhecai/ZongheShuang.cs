/*
 * Settles the "sum even" bet. Execute checks that the drawn numbers are valid and distinct, and
 * the bet wins when their sum is even. betContent and position are not read, because the class
 * itself fixes the bet. A failing check's Result is copied out and returned, and any exception
 * becomes Code.FailServer, with its message in InnerMessage.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Lottery.Lib.Response;
using Lottery.Award.Checker;

namespace Lottery.Award.Calculation.Liuhecai
{
    internal sealed class ZongheShuang : WinFunctionLHCBase
    {
        public override string Id
        {
            get
            {
                return "60023";
            }
        }

        public override string Name
        {
            get
            {
                return "总和双";
            }
        }

        public override string Tip
        {
            get
            {
                return "\r\n所有七个开奖号码的分数总和是单数叫(总分单)，如分数总和是115、183；分数总和是双数叫(总 分双)，如分数总和是108、162。假如投注组合符合中奖结果，视为中奖，其馀情形视为不中奖 。\r\n";
            }
        }

        public override string Example
        {
            get
            {
                return "\r\n所有七个开奖号码的分数总和是单数叫(总分单)，如分数总和是115、183；分数总和是双数叫(总 分双)，如分数总和是108、162。假如投注组合符合中奖结果，视为中奖，其馀情形视为不中奖 。\r\n";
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

                // This is the opposite of ZongheDan's sum % 2 != 0, so exactly one of the two wins
                // for any sum. For example, the draw 2,8,17,28,39,46,25 sums to 165, odd, a loss
                // here. Sum on int is checked arithmetic, so an overflow throws into the catch.
                result.WinState = (gameResult.Sum() % 2 == 0) ? WinState.Win : WinState.Lose;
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
