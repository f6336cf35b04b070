/*
 * Decides the 前三直选 bet, which wins only when the first three drawn numbers equal the three chosen
 * numbers position by position. Execute validates the draw and bet together, then checks the draw
 * for repeats, then parses the comma-separated bet and checks it for repeats. It returns the first
 * failing checker result unchanged. Exceptions from parsing or indexing become FailServer results,
 * and BetContentCount reports three expected entries.
 */
using Lottery.Award.Calculation.GroupInterface;
using Lottery.Award.Calculation.LotteryInterface;
using Lottery.Award.Checker;
using Lottery.Core.Lotteries;
using Lottery.Core.Lotteries.Types;
using Lottery.Lib.Response;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Lottery.Award.Calculation.PK10
{
    /// <summary>
    /// 前三直选。
    /// </summary>
    internal sealed class QiansanZhixuan : WinFunctionPK10Base, ISZPGroup
    {
        /// <summary>
        /// 获取奖金计算方式的标识。
        /// </summary>
        public override string Id
        {
            get
            {
                return "PK10QiansanZhixuan";
            }
        }

        /// <summary>
        /// 获取奖金计算方式的名称。
        /// </summary>
        public override string Name
        {
            get
            {
                return "前三直选";
            }
        }

        /// <summary>
        /// 获取奖金计算方式的提示信息。
        /// </summary>
        public override string Tip
        {
            get
            {
                return "从冠军、亚军、季军位中至少各选择一个号码组成一注，开奖号码中第一、第二、第三位与选号按位相同，即为中奖。";
            }
        }

        /// <summary>
        /// 获取奖金计算方式的例子。
        /// </summary>
        public override string Example
        {
            get
            {
                return "投注方案：冠军01，亚军02，季军03 开奖号码：01 02 03 04 05 06 07 08 09 10即可中前三直选。";
            }
        }

        /// <summary>
        /// 获取投注内容的数量。
        /// </summary>
        public override int? BetContentCount
        {
            get
            {
                return 3;
            }
        }

        /// <summary>
        /// 执行奖项计算。
        /// </summary>
        /// <param name="gameResult">游戏结果。</param>
        /// <param name="betContent">投注内容。</param>
        /// <param name="position">投注位置。</param>
        /// <returns>计算结果。</returns>
        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            Result result = new Result();
            try
            {
                // The draw and bet are validated together first, so a rejected betContent never
                // reaches the split and parse below.
                Result check = this.Checker.CheckGameResultAndBetContent(gameResult, betContent);
                if (check.Code != Code.Success)
                {
                    result.SetResult(check);
                    return result;
                }//if

                Result check2 = this.Checker.CheckGameResultIsMustDiffrent(gameResult);
                if (check2.Code != Code.Success)
                {
                    result.SetResult(check2);
                    return result;
                }//if

                // Parsing happens only after the string has passed the checker. A part that is not
                // an integer throws and is reported as FailServer.
                List<int> betCode = betContent.Split(',').Select(q => Convert.ToInt32(q)).ToList();
                // Repeats in the bet are checked on the parsed integers, because this checker
                // takes the list rather than the raw string.
                Result check3 = this.Checker.CheckBetContentIsMustDiffrent(betCode);
                if (check3.Code != Code.Success)
                {
                    result.SetResult(check3);
                    return result;
                }//if

                // Order matters here, unlike the group bet. A draw of 01,02,03 wins for bet
                // "1,2,3" but loses for "2,1,3". Indexing assumes at least three numbers on each
                // side, and a shorter list throws and is caught below.
                result.WinState = gameResult[0] == betCode[0] &&
                    gameResult[1] == betCode[1] &&
                    gameResult[2] == betCode[2] ?
                    WinState.Win : WinState.Lose;
                result.SetCode(Code.Success);
            }
            catch (Exception e)
            {
                // The message of any caught exception is kept in InnerMessage alongside the
                // FailServer code.
                result.SetCode(Code.FailServer);
                result.InnerMessage = e.Message;
            }//try
            return result;
        }//public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
    }//class QiansanZhixuan
}//namespace Lottery.Award.Calculation.PK10
