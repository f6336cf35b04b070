/*
 * Decides the straight bet. Draw numbers at indices 1 to 3 win when they are three different
 * values forming a run, with 9, 0 and 1 counted as consecutive. The three digits are copied,
 * remapped when a 0 is present, counted for distinct values, sorted, and the spread from smallest
 * to largest is checked. The Checker runs first and its failing result is returned unchanged;
 * exceptions become FailServer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lottery.Award.Calculation.GroupInterface;
using Lottery.Lib.Response;
using Lottery.Core.Lotteries;
using Lottery.Core.Lotteries.Types;

namespace Lottery.Award.Calculation.Shishicai
{
    /// <summary>
    /// 特殊玩法中三：顺子——中奖号码的拾位佰位千位数字都相连，不分顺序。（数字9、0、1相连）----如中奖号码为123、901、321、546等，中奖号码拾位佰位千位数字相连，则投注顺子者视为中奖，其它视为不中奖。
    /// </summary>
    internal sealed class TeshuwangfaZhongsanShunzi : WinFunctionShishicaiBase, IZX3Group
    {
        /// <summary>
        /// 玩法Id
        /// </summary>
        public override string Id
        {
            get { return "sscTeshuwangfaZhongsanShunzi"; }
        }

        /// <summary>
        /// 玩法名称
        /// </summary>
        public override string Name
        {
            get { return "特殊玩法中三：顺子"; }
        }

        /// <summary>
        /// 玩法提示
        /// </summary>
        public override string Tip
        {
            get
            {
                return @"
顺子：中奖号码的拾位佰位千位数字都相连，不分顺序。（数字9、0、1相连）----如中奖号码为123、901、321、546等，中奖号码拾位佰位千位数字相连，则投注顺子者视为中奖，其它视为不中奖。
";
            }
        }

        /// <summary>
        /// 玩法示例
        /// </summary>
        public override string Example
        {
            get
            {
                return @"
顺子：中奖号码的拾位佰位千位数字都相连，不分顺序。（数字9、0、1相连）----如中奖号码为123、901、321、546等，中奖号码拾位佰位千位数字相连，则投注顺子者视为中奖，其它视为不中奖。
";
            }
        }

        /// <summary>
        /// 玩法执行
        /// </summary>
        /// <param name="gameResult">游戏结果</param>
        /// <param name="betContent">投注内容</param>
        /// <param name="position">游戏结果位置</param>
        /// <returns></returns>
        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            Result result = new Result();
            try
            {
                Result gameResultResult = this.Checker.CheckGameResult(gameResult);
                if (gameResultResult.Code != Code.Success)
                {
                    result.SetResult(gameResultResult);
                    return result;
                }
                // ToList copies the slice, so the ConvertAll below builds a new list and
                // gameResult itself is left as drawn.
                List<int> lstGameResult = gameResult.Skip(1).Take(3).ToList();
                // Only a 0 triggers the remap. Without one, runs such as 1,2,3 or 4,5,6 are
                // compared at their drawn values.
                if (lstGameResult.Any(t => t == 0))
                {
                    // Digits below 5 move up by 10 so that 0 sits right after 9. 9,0,1 becomes
                    // 9,10,11 and 0,1,2 becomes 10,11,12, and both are runs. Digits 5 to 9 keep
                    // their value, so 8,9,0 becomes 8,9,10. A draw like 0,3,4 becomes 10,13,14 and
                    // still fails.
                    lstGameResult = lstGameResult.ConvertAll<int>(i=>i<5?i+10:i);
                }
                // The distinct count is needed alongside the spread. 1,3,3 also spans exactly 2,
                // but it has only two groups and is rejected here.
                var groupCount = lstGameResult.GroupBy(s => s).Count();
                List<int> lstOrder = lstGameResult.OrderBy(t => t).ToList();
                // With three distinct integers, a spread of exactly 2 forces the middle value to
                // sit between the others. So 3,2,4 sorts to 2,3,4 and wins, while 2,3,5 spreads 3
                // and loses.
                result.WinState = groupCount == 3 && lstOrder.Last() - lstOrder.First() == 2 ? WinState.Win : WinState.Lose;
                result.SetCode(Code.Success);
            }
            catch (Exception ex)
            {
                // Exceptions are reported as FailServer with their message, never as Lose.
                result.SetCode(Code.FailServer);
                result.InnerMessage = ex.Message;
            }
            return result;
        }


    }
}
