/*
 * Settles a sum bet on the first three drawn digits. The digits at indices 0, 1 and 2 are added,
 * and the bet wins when the single bet number equals that sum. The bet is declared as one number
 * from 0 to 27, which covers every sum of three digits 0-9. Draw and bet are validated first and a
 * failing check is returned unchanged; exceptions become FailServer with the message.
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
    /// 三字和数：前三
    /// </summary>
    internal sealed class SanziHeshuQiansan : WinFunctionShishicaiBase, IEZHSGroup
    {
        #region ID

        public override string Id
        {
            get
            {
                return "sscSanziHeshuQiansan";
            }
        }

        #endregion ID

        #region Name

        public override string Name
        {
            get
            {
                return "三字和数：前三";
            }
        }

        #endregion Name

        #region Tip

        public override string Tip
        {
            get
            {
                return @"
前三：如开出之号码的第一球（万位）、第二球（千位）及第三球（佰位）相加的和数与下注选择的范围相同，则视为中奖，其余情形视为不中奖。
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
前三：如开出之号码的第一球（万位）、第二球（千位）及第三球（佰位）相加的和数与下注选择的范围相同，则视为中奖，其余情形视为不中奖。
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

        #region BetContentMinNum

        /// <summary>
        /// Left at the default 0, the smallest sum three digits can give.
        /// </summary>
        public override int BetContentMinNum { get; }

        #endregion BetContentMinNum

        #region BetContentMaxNum

        /// <summary>
        /// 27 is 9+9+9, the largest sum three digits can reach.
        /// </summary>
        public override int BetContentMaxNum { get; } = 27;

        #endregion BetContentMaxNum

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
                // Take(3) picks the first three digits. For draw 1,2,3,4,5 this gives 1+2+3 = 6,
                // so only a bet of 6 Wins.
                int qianSan = gameResult.Take(3).Sum();
                result.WinState = qianSan == Convert.ToInt32(betContent) ? WinState.Win : WinState.Lose;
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
