/*
 * Settles an ordered four-digit bet against the last four drawn digits. The comma-separated bet is
 * parsed into numbers, and each one must equal the draw digit at the same offset, starting from
 * index 1. Draw and bet are validated first and a failed check is returned unchanged. Any
 * exception, including a parse error, becomes FailServer with its message.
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
    /// 四星直选：后四
    /// </summary>
    internal sealed class SixingZhixuanHou4 : WinFunctionShishicaiBase
    {
        #region ID

        public override string Id
        {
            get
            {
                return "SixingZhixuanHou4";
            }
        }

        #endregion ID

        #region Name

        public override string Name
        {
            get
            {
                return "四星直选：后四";
            }
        }

        #endregion Name

        #region Tip

        public override string Tip
        {
            get
            {
                return @"
从千位、百位、十位、个位各选一个号码组成一注。开奖号码与投注方案号码一致且顺序一致即中奖。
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
举例：
投注方案：13456，开奖号码：3456，即中四星直选。
";
            }
        }

        #endregion Example

        #region BetContentCount

        /// <summary>
        /// Four numbers per bet, one for each of draw indices 1 to 4.
        /// </summary>
        public override int? BetContentCount
        {
            get
            {
                return 4;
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
                List<int> betInts = betContent.Split(',').ToList().Select(q => Convert.ToInt32(q)).ToList();
                // Bet entry k is compared with draw index k+1. For draw 1,3,4,5,6 the bet 3,4,5,6
                // Wins, while 4,3,5,6 Loses because order counts; the digit at index 0 is never
                // read.
                result.WinState = gameResult[1] == betInts[0] && gameResult[2] == betInts[1] && gameResult[3] == betInts[2] && gameResult[4] == betInts[3] ? WinState.Win : WinState.Lose;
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
