/*
 * Decides a fixed-order three-position bet. betContent and position are both comma-separated
 * lists, and the bet wins only when, for each of the first three pairs, the drawn digit at the
 * given index equals the bet digit. CheckAll validates draw, bet and positions together before any
 * parsing, and its failure result is returned as is. Parse or index errors are caught and become
 * FailServer with the exception message.
 */
namespace Lottery.Award.Calculation.Shishicai
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Lottery.Award.Calculation.Algorithm;
    using Lottery.Award.Calculation.GroupInterface;
    using Lottery.Lib;
    using Lottery.Lib.Response;
    using Result = Lottery.Award.Result;

    /// <summary>
    /// 三字定位
    /// </summary>
    internal sealed class SanziDingwei : WinFunctionShishicaiBase, ISZDWGroup
    {
        #region ID

        public override string Id
        {
            get
            {
                return "10015";
            }
        }

        #endregion ID

        #region Name

        public override string Name
        {
            get
            {
                return "三字定位";
            }
        }

        #endregion Name

        #region Tip

        public override string Tip
        {
            get
            {
                return @"
提示：于万千百十个任选三位，自0~9任选3个号进行投注，当开奖结果与所选号码相同且顺序一致时，即为中奖。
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
举例：投注者购买万位号码0、千位号码2、百位号码3，当期开奖结果如为02352（万位号码0、千位号码2、百位号码3），则视为中奖。
";
            }
        }

        #endregion Example

        #region BetContentCount

        /// <summary>
        /// Three bet numbers, paired one-to-one with the three position indices Execute reads.
        /// </summary>
        public override int? BetContentCount
        {
            get
            {
                return 3;
            }
        }

        #endregion BetContentCount

        #region PositionCanBetCount

        /// <summary>
        /// Three positions, so every bet number has an index into the draw.
        /// </summary>
        public override int PositionCanBetCount
        {
            get
            {
                return 3;
            }
        }

        #endregion PositionCanBetCount

        #region Execute

        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            //开奖结果 30459
            //0 1 2 3 4
            //0 * 2 * 4
            Result result = new Result();
            try
            {
                Result checkResult = this.Checker.CheckAll(gameResult, betContent, position);
                if (checkResult.Code != Code.Success)
                {
                    result.SetResult(checkResult);
                    return result;
                }
                // Bet digits and position indices are paired by their order in the two lists, so
                // the i-th bet number is compared with the draw digit at the i-th position index.
                List<int> betInts = betContent.Split(',').ToList().Select(q => Convert.ToInt32(q)).ToList();
                List<int> positionInts = position.Split(',').ToList().Select(q => Convert.ToInt32(q)).ToList();
                // Only the first three pairs are read. With draw 0,2,3,5,2, positions 0,1,2 and
                // bets 0,2,3, every pair matches and the bet Wins; bets 0,2,4 fail on the third
                // pair.
                for (int i = 0; i < 3; i++)
                {
                    int resultIndex = positionInts[i];
                    int betInt = betInts[i];
                    // The first mismatch ends the check with a successful Lose, so reaching the
                    // line after the loop means all three pairs matched.
                    if (gameResult[resultIndex] != betInt)
                    {
                        result.WinState = WinState.Lose;
                        result.SetCode(Code.Success);
                        return result;
                    }
                }
                result.WinState = WinState.Win;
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
