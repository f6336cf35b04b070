/*
 * Decides the 前一直选 bet, which wins when the first drawn number equals the single chosen number.
 * Execute checks the draw and betContent together, then checks the draw for repeated numbers. Only
 * then does it parse the bet and compare it with the first position, returning any failing checker
 * result unchanged. BetContentCount reports one expected entry, and exceptions become FailServer
 * results.
 */
using Lottery.Award.Calculation.GroupInterface;
using Lottery.Award.Calculation.LotteryInterface;
using Lottery.Award.Checker;
using Lottery.Core.Lotteries;
using Lottery.Core.Lotteries.Types;
using Lottery.Lib.Response;
using System;
using System.Collections.Generic;

namespace Lottery.Award.Calculation.PK10
{
    /// <summary>
    /// 前一直选。
    /// </summary>
    internal sealed class QianyiZhixuan : WinFunctionPK10Base, ISZPGroup
    {
        /// <summary>
        /// 获取奖金计算方式的标识。
        /// </summary>
        public override string Id
        {
            get
            {
                return "PK10QianyiZhixuan";
            }
        }

        /// <summary>
        /// 获取奖金计算方式的名称。
        /// </summary>
        public override string Name
        {
            get
            {
                return "前一直选";
            }
        }

        /// <summary>
        /// 获取奖金计算方式的提示信息。
        /// </summary>
        public override string Tip
        {
            get
            {
                return "从01-10中至少选择一个号码组成一注，所选号码与开奖号码第一位相同即中奖。";
            }
        }

        /// <summary>
        /// 获取奖金计算方式的例子。
        /// </summary>
        public override string Example
        {
            get
            {
                return "投注方案：01 开奖号码：01，02，03，04，05，06，07，08，09，10即可中前一直选。";
            }
        }

        /// <summary>
        /// 获取投注内容的数量。
        /// </summary>
        public override int? BetContentCount
        {
            get
            {
                return 1;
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
                // Both checks must pass before the parse, so an invalid betContent returns the
                // checker's own code.
                Result check = this.Checker.CheckGameResultAndBetContent(gameResult, betContent);
                if (check.Code != Code.Success)
                {
                    result.SetResult(check);
                    return result;
                }//if

                // The draw is checked for repeats even though only its first number is compared
                // below.
                Result check2 = this.Checker.CheckGameResultIsMustDiffrent(gameResult);
                if (check2.Code != Code.Success)
                {
                    result.SetResult(check2);
                    return result;
                }//if

                // Convert.ToInt32 reads "1" and "01" alike, so both match a leading draw number of
                // 1. A non-numeric string throws and is caught below.
                int betCode = Convert.ToInt32(betContent);
                // Only index 0 is compared, and the rest of the draw plays no part.
                result.WinState = gameResult[0] == betCode ? WinState.Win : WinState.Lose;
                result.SetCode(Code.Success);
            }
            catch (Exception e)
            {
                // Any exception is reported as FailServer, with its message kept in InnerMessage.
                result.SetCode(Code.FailServer);
                result.InnerMessage = e.Message;
            }//try
            return result;
        }//public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
    }//class QianyiZhixuan
}//namespace Lottery.Award.Calculation.PK10
