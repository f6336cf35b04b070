/*
 * Settles the "nine not hit" bet. Execute checks the drawn numbers and the comma-separated bet,
 * and the bet wins only if none of the drawn numbers is among the bet numbers. The checks run in
 * order, and the first failing check's Result is copied into the returned Result, which ends the
 * call. Any exception becomes Code.FailServer, with its message kept in InnerMessage.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Lottery.Lib.Response;
using Lottery.Award.Checker;

namespace Lottery.Award.Calculation.Liuhecai
{
    internal sealed class Zixuan9buzhong : WinFunctionLHCBase
    {
        public override string Id
        {
            get
            {
                return "60078";
            }
        }

        public override string Name
        {
            get
            {
                return "自选：九不中";
            }
        }

        public override string Tip
        {
            get
            {
                return "\r\n挑选5~12个号码为一个组合，当期号码(所有正码与最后开出的特码)皆没有坐落于投注时所挑选之号码组合内，则视为中奖，若是有任何一个当期号码开在所挑选的号码组合情形视为不中奖。";
            }
        }

        public override string Example
        {
            get
            {
                return "\r\n例如当期号码为19,24,17,34,40,39,特别号49，所挑选5个号码(称为五不中)，若所挑选的号码内皆沒有坐落于当期号码，则为中奖";
            }
        }

        public override int? BetContentCount
        {
            get
            {
                return 9;
            }
        }

        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            Result result = new Result();
            try
            {
                Result validateResult = Checker.CheckGameResultAndBetContent(gameResult, betContent);
                if (validateResult.Code != Code.Success)
                {
                    result.SetResult(validateResult);
                    return result;
                }

                Result gameResultMustDiffrentvalidateResult = Checker.CheckGameResultIsMustDiffrent(gameResult);
                if (gameResultMustDiffrentvalidateResult.Code != Code.Success)
                {
                    result.SetResult(gameResultMustDiffrentvalidateResult);
                    return result;
                }

                // This runs only after the basic checks pass. A piece that is not an integer, such
                // as the empty piece after a trailing comma, makes Convert.ToInt32 throw, and the
                // catch below handles it.
                List<int> betNumbers = betContent.Split(',').Select(q => Convert.ToInt32(q)).ToList();
                Result referenceValueMustDiffrentvalidateResult = Checker.CheckBetContentIsMustDiffrent(betNumbers);
                if (referenceValueMustDiffrentvalidateResult.Code != Code.Success)
                {
                    result.SetResult(referenceValueMustDiffrentvalidateResult);
                    return result;
                }

                // Except yields the distinct drawn numbers that are missing from the bet. With
                // seven distinct drawn numbers, the count stays at 7 only when no bet number was
                // drawn. For example, the draw 19,24,17,34,40,39,49 with the bet 1..9 leaves 7, a
                // win; a bet that holds 19 leaves 6, a loss.
                result.WinState = (gameResult.Except(betNumbers).Count() == 7) ? WinState.Win : WinState.Lose;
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
