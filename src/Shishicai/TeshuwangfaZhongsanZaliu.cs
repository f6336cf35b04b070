/*
 * Decides the mixed bet. Draw numbers at indices 1 to 3 win when, once sorted, each one differs
 * from the next by more than 1. That rules out triples, pairs and any neighbouring digits. The
 * 9-to-0 wrap is handled by a remap that happens only when both 0 and 9 appear. As elsewhere, a
 * failing Checker result is returned as is and exceptions become FailServer.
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
    /// 杂六——不包括豹子、对子、顺子、半顺的所有中奖号码。----如中奖号码为157，中奖号码位数之间无关联性，则投注杂六者视为中奖，其它视为不中奖。
    /// </summary>
    internal sealed class TeshuwangfaZhongsanZaliu : WinFunctionShishicaiBase, IZX3Group
    {
        /// <summary>
        /// 玩法Id
        /// </summary>
        public override string Id
        {
            get { return "sscTeshuwangfaZhongsanZaliu"; }
        }

        /// <summary>
        /// 玩法名称
        /// </summary>
        public override string Name
        {
            get { return "特殊玩法中三：杂六"; }
        }

        /// <summary>
        /// 玩法提示
        /// </summary>
        public override string Tip
        {
            get
            {
                return @"
杂六：不包括豹子、对子、顺子、半顺的所有中奖号码。----如中奖号码为157，中奖号码位数之间无关联性，则投注杂六者视为中奖，其它视为不中奖。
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
杂六：不包括豹子、对子、顺子、半顺的所有中奖号码。----如中奖号码为157，中奖号码位数之间无关联性，则投注杂六者视为中奖，其它视为不中奖。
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
                // The slice is copied to a list, so the remap below never touches gameResult.
                List<int> lstGameResult = gameResult.Skip(1).Take(3).ToList();
                // When both a 0 and a 9 are drawn, 9 and 0 count as adjacent. For example 1,0,9
                // becomes 11,10,9, which has gaps of 1 and so loses.
                if (lstGameResult.Any(t => t == 0) && lstGameResult.Any(t => t == 9))
                {
                    // Only digits below 5 shift. So 0,5,9 becomes 10,5,9, which sorts to 5,9,10; 9
                    // and 10 are adjacent, and the bet loses.
                    lstGameResult = lstGameResult.ConvertAll<int>(i => i < 5 ? i + 10 : i);
                }
                // Count() here counts elements rather than distinct values, so it is 3 whenever
                // all three digits were taken. Repeated digits are caught by flag1 instead,
                // because they leave a gap of 0.
                var groupCount = lstGameResult.Count();
                List<int> lstOrder = lstGameResult.OrderBy(t => t).ToList();
                // Both gaps must exceed 1. 1,5,7 has gaps of 4 and 2 and wins, 1,5,6 has a gap of
                // 1 and loses, and 3,3,8 has a gap of 0 and loses. Indexing [2] throws when fewer
                // than three digits were taken, and the catch turns that into FailServer.
                bool flag1 = lstOrder[1] - lstOrder[0] > 1 && lstOrder[2] - lstOrder[1] > 1;
                result.WinState = (groupCount == 3 && flag1 ) ? WinState.Win : WinState.Lose;
                result.SetCode(Code.Success);
            }
            catch (Exception ex)
            {
                // Errors, including an index past a short slice, end up as FailServer with the
                // message kept.
                result.SetCode(Code.FailServer);
                result.InnerMessage = ex.Message;
            }
            return result;
        }


    }
}
