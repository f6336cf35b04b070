/*
 * Decides the 双 bet on one chosen position of the draw, which wins when the number there is even.
 * Execute validates the draw together with the position string, checks the draw for repeated
 * numbers, then reads the number at that position. Failing checker results are returned unchanged,
 * and exceptions become FailServer results. betContent is not used.
 */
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
    /// 双。
    /// </summary>
    internal sealed class Shuang : WinFunctionPK10Base
    {
        /// <summary>
        /// 获取奖金计算方式的标识。
        /// </summary>
        public override string Id
        {
            get
            {
                return "120004";
            }
        }

        /// <summary>
        /// 获取奖金计算方式的名称。
        /// </summary>
        public override string Name
        {
            get
            {
                return "双";
            }
        }

        /// <summary>
        /// 获取奖金计算方式的提示信息。
        /// </summary>
        public override string Tip
        {
            get
            {
                return "号码为双数叫双，如4、6。";
            }
        }

        /// <summary>
        /// 获取奖金计算方式的例子。
        /// </summary>
        public override string Example
        {
            get
            {
                return "举例：投注者购买第四名为双，当期开奖结果如为10,01,05,06,09,02,08,04,03,07（6为双），则视为中奖。";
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
                // The position is validated here before it is converted and used as an index
                // below.
                Result check = this.Checker.CheckGameResultAndPosition(gameResult, position);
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

                // The position is a zero-based index. Position "3" reads the fourth number, so in
                // the draw 10,01,05,06,... it reads 06.
                int pos = Convert.ToInt32(position);
                // In that example 06 % 2 is 0, so the bet wins, while a 05 at that position would
                // lose.
                result.WinState = gameResult[pos] % 2 == 0 ? WinState.Win : WinState.Lose;
                result.SetCode(Code.Success);
            }
            catch (Exception e)
            {
                // An unparsable position or an out-of-range index that reaches this point is
                // caught and reported as FailServer.
                result.SetCode(Code.FailServer);
                result.InnerMessage = e.Message;
            }//try
            return result;
        }//public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
    }//class Shuang
}//namespace Lottery.Award.Calculation.PK10
