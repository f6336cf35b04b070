/*
 * Settles the dragon bet by comparing the first draw number with the last one. The bet wins only
 * when the first is strictly larger. The draw alone is validated first, and a failed check is
 * passed back through SetResult. Exceptions, such as a list too short for index 4, are caught and
 * reported as FailServer with the message.
 */
using Lottery.Award.Calculation.GroupInterface;
using Lottery.Lib.Response;
using System;
using System.Collections.Generic;

namespace Lottery.Award.Calculation.Shishicai
{
    /// <summary>
    /// 龙
    /// </summary>
    sealed class Long : WinFunctionShishicaiBase, ISMGroup, IYZDWGroup
    {
        /// <summary>
        /// 玩法ID
        /// </summary>
        public override string Id
        {
            get { return "10006"; }
        }

        /// <summary>
        /// 玩法名称
        /// </summary>
        public override string Name
        {
            get { return "龙"; }
        }

        /// <summary>
        /// 玩法简介
        /// </summary>
        public override string Tip
        {
            get
            {
                return @"
提示：
龙虎和是以开奖结果的万位和个位作为基准，取万为龙，个为虎的数字进行大小比对的一种玩法；  
当投注龙/虎时，开奖结果为和局，那么押注龙/虎视为不中奖；  
当投注“和”时，开奖结果为龙/虎，投注“和”视为不中奖。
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
举例：开奖结果为：2,1,3,5,1 万为龙、个为虎：结果 龙(2）大于虎（1），即为开龙；如结果一样大，即为开和局！
";
            }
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
                // Bet content and position are not used, so only the draw is checked.
                Result checkResult = Checker.CheckGameResult(gameResult);
                if (checkResult.Code != Code.Success)
                {
                    result.SetResult(checkResult);
                    return result;
                }

                // A tie loses. For draw 2,1,3,5,1, 2 is greater than 1, so the bet wins. For
                // 4,0,0,0,4 the values are equal and the bet loses.
                result.WinState = gameResult[0] > gameResult[4] ? WinState.Win : WinState.Lose;
                result.SetCode(Code.Success);
            }
            catch (Exception ex)
            {
                result.SetCode(Code.FailServer);
                // The exception stops here, and the caller gets FailServer with the message but no
                // WinState.
                result.InnerMessage = ex.Message;
            }
            return result;
        }
    }
}
