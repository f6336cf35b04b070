/*
 * Settles a bet by testing whether the ball at a caller-given position of the draw is in a fixed
 * list of numbers. Checker validates only the draw, not the position, and then the draw is checked
 * for distinct balls. position then reaches Convert.ToInt32 and is used as an index into
 * gameResult. betContent is not read. Failed checks are copied into the Result, and exceptions
 * become FailServer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lottery.Award.Checker;
using Lottery.Lib.Response;

namespace Lottery.Award.Calculation.Liuhecai
{
    /// <summary>
    /// 蓝波
    /// </summary>
    internal sealed class Lanbo : WinFunctionLHCBase
    {
        /// <summary>
        /// 玩法代码
        /// </summary>
        public override string Id => "60019";

        /// <summary>
        /// 玩法名称
        /// </summary>
        public override string Name => "蓝波";

        /// <summary>
        /// 玩法介绍
        /// </summary>
        public override string Tip => "以指定出现号码的位置的球色下注，开奖之球色与下注之颜色相同时，视为中奖，其余情形视为不中奖。";

        /// <summary>
        /// 玩法示例.tip;
        /// </summary>
        public override string Example => "以指定出现号码的位置的球色下注，开奖之球色与下注之颜色相同时，视为中奖，其余情形视为不中奖。";

        /// <summary>
        /// 获取中奖
        /// </summary>
        /// <param name="gameResult">开奖号码列表</param>
        /// <param name="betContent">投注内容</param>
        /// <param name="position">球位置</param>
        /// <returns>中奖结果</returns>
        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            var result = new Result();
            try
            {
                var gameResultCheck = this.Checker.CheckGameResult(gameResult);

                if (gameResultCheck.Code != Code.Success)
                {
                    result.SetResult(gameResultCheck);
                    return result;
                }

                var checkKaijiangNumberIsAllDiff = CheckerExtention.CheckGameResultIsMustDiffrent(this.Checker, gameResult);

                if (checkKaijiangNumberIsAllDiff.Code != Code.Success)
                {
                    result.SetResult(checkKaijiangNumberIsAllDiff);
                    return result;
                }

                // Convert.ToInt32 returns 0 for a null string, so a call without position tests
                // the ball at index 0. A non-numeric position throws FormatException, and an index
                // past the end throws ArgumentOutOfRangeException, and both end as FailServer.
                var posNum = Convert.ToInt32(position);

                // This is the full winning set for this play. Any other ball, including 49, is
                // Lose.
                var numList = new[] { 3, 4, 9, 10, 14, 15, 20, 25, 26, 31, 36, 37, 41, 42, 47, 48 };

                // Any scans the list for the ball at the index. Example: with position "0",
                // gameResult[0] = 20 gives Win, and 21 gives Lose.
                result.WinState = numList.Any(s => s == gameResult[posNum]) ? WinState.Win : WinState.Lose;

                // SetCode follows WinState, so a Success result always has Win or Lose.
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
