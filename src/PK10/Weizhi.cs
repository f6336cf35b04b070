/*
 * Decides the 位置号码 bet, which wins when the number drawn at a chosen position equals the chosen
 * number. Execute validates the draw, betContent and position together, then checks the draw for
 * repeated numbers. It then converts both strings to integers and compares the number at that
 * index. Failing checker results are returned unchanged, exceptions become FailServer results, and
 * BetContentCount reports one expected entry.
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
    /// 位置号码。
    /// </summary>
    internal sealed class Weizhi : WinFunctionPK10Base, ISZPGroup
    {
        /// <summary>
        /// 获取奖金计算方式的标识。
        /// </summary>
        public override string Id
        {
            get
            {
                return "120011";
            }
        }

        /// <summary>
        /// 获取奖金计算方式的名称。
        /// </summary>
        public override string Name
        {
            get
            {
                return "位置号码";
            }
        }

        /// <summary>
        /// 获取奖金计算方式的提示信息。
        /// </summary>
        public override string Tip
        {
            get
            {
                return "指冠军、亚军、季军、第四、第五、第六、第七、第八、第九、第十名出现的顺序与号码为派彩依据";
            }
        }

        /// <summary>
        /// 获取奖金计算方式的例子。
        /// </summary>
        public override string Example
        {
            get
            {
                return "如现场第一个开奖号码为3号，投注冠军为3则视为中奖，其它号码视为不中奖。";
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
                // A single combined check covers all three inputs, because this bet uses all of
                // them.
                Result check = this.Checker.CheckAll(gameResult, betContent, position);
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

                // The position is used as a zero-based index, so "0" selects the first number
                // drawn.
                int pos = Convert.ToInt32(position);
                int betCode = Convert.ToInt32(betContent);
                // For example, a draw starting 03 with position "0" and betContent "3" wins.
                // betContent "4" at the same position loses.
                result.WinState = gameResult[pos] == betCode ? WinState.Win : WinState.Lose;
                result.SetCode(Code.Success);
            }
            catch (Exception e)
            {
                // Conversion or indexing errors end here as FailServer, with the message kept.
                result.SetCode(Code.FailServer);
                result.InnerMessage = e.Message;
            }//try
            return result;
        }//public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
    }//class Weizhi
}//namespace Lottery.Award.Calculation.PK10
