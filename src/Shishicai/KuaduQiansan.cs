/*
 * Wins when the spread of the first three draw numbers, indices 0 to 2, equals the single number
 * in the bet content. The spread is the maximum minus the minimum. After the shared check on draw
 * and bet content, the slice is taken and its spread compared with the converted bet. A failed
 * check is passed back through SetResult, and exceptions become FailServer with the message.
 */
using Lottery.Award.Calculation.GroupInterface;
using Lottery.Lib.Response;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Lottery.Award.Calculation.Shishicai
{
    /// <summary>
    /// 跨度前三
    /// </summary>
    sealed class KuaduQiansan : WinFunctionShishicaiBase, IKDGroup
    {
        /// <summary>
        /// 玩法ID
        /// </summary>
        public override string Id
        {
            get { return "10031"; }
        }

        /// <summary>
        /// 玩法名称
        /// </summary>
        public override string Name
        {
            get { return "跨度前三"; }
        }

        /// <summary>
        /// 玩法简介
        /// </summary>
        public override string Tip
        {
            get
            {
                return @"
提示：以开奖结果[万位、千位、百位]的最大差距（跨度），作为中奖依据。会员可以选择0~9的任一跨度。
";
            }
        }

        /// <summary>
        /// 玩法简介
        /// </summary>
        public override string Example
        {
            get
            {
                return @"
举例：开奖结果为3、4、8、7、6。中奖的跨度为5。（最大号码8减最小号码3=5）。
";
            }
        }
        /// <summary>
        /// 投注内容最少数字个数
        /// </summary>
        public override int? BetContentCount
        {
            // A single bet number is read, since betContent is converted as one integer.
            get { return 1; }
        }

        /// <summary>
        /// 获取中奖状态
        /// </summary>
        /// <param name="gameResult">List<int>对象</param>
        /// <returns>中奖状态</returns>
        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            Result result = new Result();
            try
            {
                // A rejected draw or bet is returned through SetResult before any slicing or
                // conversion.
                Result checkResult = Checker.CheckGameResultAndBetContent(gameResult, betContent);
                if (checkResult.Code != Code.Success)
                {
                    result.SetResult(checkResult);
                    return result;
                }
                // Take(3) keeps indices 0, 1 and 2. A shorter draw yields fewer items, and an
                // empty one makes Max throw into the catch.
                List<int> list = gameResult.Take(3).ToList();
                // For draw 3,4,8,7,6 the slice is 3,4,8 and the spread is 8 - 3 = 5, so bet "5"
                // wins and "4" loses. Non-numeric content makes Convert.ToInt32 throw, giving
                // FailServer.
                result.WinState = list.Max() - list.Min() == Convert.ToInt32(betContent) ? WinState.Win : WinState.Lose;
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
