/*
 * Decides the 大双 bet, which wins only when the sum of the drawn numbers is both even and at least
 * 14. Execute validates the draw with the inherited Checker and stops with the checker's result if
 * it fails. Otherwise it applies the two sum tests, and any exception becomes a FailServer result.
 * Id, Name, Tip and Example only identify and describe the bet.
 */
using Lottery.Award.Calculation.LotteryInterface;
using Lottery.Award.Checker;
using Lottery.Core.Lotteries;
using Lottery.Core.Lotteries.Types;
using Lottery.Lib.Response;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Lottery.Award.Calculation.PCDD
{
    /// <summary>
    /// 大双。
    /// </summary>
    internal sealed class DaShuang : WinFunctionPCDDBase
    {
        /// <summary>
        /// 获取奖金计算方式的标识。
        /// </summary>
        public override string Id
        {
            get
            {
                return "10043";
            }
        }

        /// <summary>
        /// 获取奖金计算方式的名称。
        /// </summary>
        public override string Name
        {
            get
            {
                return "大双";
            }
        }

        /// <summary>
        /// 获取奖金计算方式的提示信息。
        /// </summary>
        public override string Tip
        {
            get
            {
                return @"大双（三个球数值相加，和值）：14,16,18,20,22,24,26为大双。";
            }
        }

        /// <summary>
        /// 获取奖金计算方式的例子。
        /// </summary>
        public override string Example
        {
            get
            {
                return "举例：";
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
                // Only the draw is checked, because betContent and position play no part in this
                // bet.
                Result check = this.Checker.CheckGameResult(gameResult);
                if (check.Code != Code.Success)
                {
                    result.SetResult(check);
                    return result;
                }//if

                // Both conditions must hold. A sum of 14 is even and big and wins, 15 is big but
                // odd and loses, and 12 is even but below 14 and loses. The sum is computed once
                // for each condition.
                result.WinState = gameResult.Sum() % 2 == 0 && gameResult.Sum() >= 14 ?
                    WinState.Win : WinState.Lose;
                result.SetCode(Code.Success);
            }
            catch (Exception e)
            {
                // Any exception, such as an overflow in Sum, is reported as a server failure with
                // its message.
                result.SetCode(Code.FailServer);
                result.InnerMessage = e.Message;
            }//try
            return result;
        }//public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
    }//class DaShuang
}//namespace Lottery.Award.Calculation.PCDD
