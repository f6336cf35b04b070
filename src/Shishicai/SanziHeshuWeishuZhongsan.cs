/*
 * Settles a bet on the last digit of the sum of the drawn digits at indices 1, 2 and 3. The sum is
 * reduced modulo 10 and compared with the single bet number. Because the comparison is against sum
 * % 10, only bets from 0 to 9 can ever win. Draw and bet are validated first and a failing check
 * is returned unchanged; any exception becomes a FailServer result with its message.
 */
namespace Lottery.Award.Calculation.Shishicai
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using Lottery.Award.Calculation.GroupInterface;
    using Lottery.Lib.Response;
    using Result = Lottery.Award.Result;

    /// <summary>
    /// 三字和数尾数：中三
    /// </summary>
    internal sealed class SanziHeshuWeishuZhongsan : WinFunctionShishicaiBase, IEZHSGroup
    {
        #region ID

        public override string Id
        {
            get
            {
                return "sscSanziHeshuWeishuZhongsan";
            }
        }

        #endregion ID

        #region Name

        public override string Name
        {
            get
            {
                return "三字和数尾数：中三";
            }
        }

        #endregion Name

        #region Tip

        public override string Tip
        {
            get
            {
                return @"
中三：在0~9中选择一个号码下注。如下注号码与开出之号码的第二球（千位）、第三球（佰位）及第四球（拾位）相加的和数之尾数相同，则视为中奖，其余情形视为不中奖。
";
            }
        }

        #endregion Tip

        #region Example

        public override string Example
        {
            get
            {
                return @"
中三：在0~9中选择一个号码下注。如下注号码与开出之号码的第二球（千位）、第三球（佰位）及第四球（拾位）相加的和数之尾数相同，则视为中奖，其余情形视为不中奖。
";
            }
        }

        #endregion Example

        #region BetContentCount

        public override int? BetContentCount
        {
            get
            {
                return 1;
            }
        }

        #endregion BetContentCount

        #region Execute

        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            Result result = new Result();
            try
            {
                Result checkResult = this.Checker.CheckGameResultAndBetContent(gameResult, betContent);
                if (checkResult.Code != Code.Success)
                {
                    result.SetResult(checkResult);
                    return result;
                }
                // Skip(1).Take(3) picks the middle three digits. For draw 1,9,8,7,2 the sum is
                // 9+8+7 = 24, and 24 % 10 = 4, so only a bet of 4 Wins.
                int sum = gameResult.Skip(1).Take(3).Sum();
                result.WinState = sum % 10 == Convert.ToInt32(betContent) ? WinState.Win : WinState.Lose;
                result.SetCode(Code.Success);
            }
            catch (Exception ex)
            {
                result.SetCode(Code.FailServer);
                result.InnerMessage = ex.Message;
            }
            return result;
        }

        #endregion Execute
    }
}
