/*
 * Settles a bet by testing whether the ball at a caller-given position of the draw is one of a
 * fixed list of numbers. Checker validates the draw and position together, the draw is checked for
 * distinct balls, and position is then converted into an index into gameResult. betContent is
 * never read. A failed check is copied into the returned Result, and an exception becomes
 * FailServer with its message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lottery.Award.Checker;
using Lottery.Lib.Response;

namespace Lottery.Award.Calculation.Liuhecai
{
    /// <summary>
    /// 红波
    /// </summary>
    internal sealed class Hongbo : WinFunctionLHCBase
    {
        /// <summary>
        /// 玩法代码
        /// </summary>
        public override string Id => "60017";

        /// <summary>
        /// 玩法名称
        /// </summary>
        public override string Name => "红波";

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
                var gameResultAndPosition = this.Checker.CheckGameResultAndPosition(gameResult, position);

                if (gameResultAndPosition.Code != Code.Success)
                {
                    result.SetResult(gameResultAndPosition);
                    return result;
                }

                var checkKaijiangNumberIsAllDiff = CheckerExtention.CheckGameResultIsMustDiffrent(this.Checker, gameResult);

                if (checkKaijiangNumberIsAllDiff.Code != Code.Success)
                {
                    result.SetResult(checkKaijiangNumberIsAllDiff);
                    return result;
                }

                // position is used directly as a zero-based index into gameResult. A non-numeric
                // value throws FormatException, and an index past the end throws
                // ArgumentOutOfRangeException, and both end in the catch as FailServer.
                var posNum = Convert.ToInt32(position);

                // This is the full winning set for this play. A ball outside the list, including
                // 49, is Lose.
                var numList = new[] { 1, 2, 7, 8, 12, 13, 18, 19, 23, 24, 29, 30, 34, 35, 40, 45, 46 };

                // Any scans the list for the ball at that index. Example: with position "6",
                // gameResult[6] = 13 is in the list and gives Win, and gameResult[6] = 14 gives
                // Lose.
                result.WinState = numList.Any(s => s == gameResult[posNum]) ? WinState.Win : WinState.Lose;

                // Set after WinState, so a Success result always has Win or Lose.
                result.SetCode(Code.Success);
            }
            catch (Exception ex)
            {
                // Any exception lands here, with ex.Message kept as InnerMessage.
                result.SetCode(Code.FailServer);
                result.InnerMessage = ex.Message;
            }

            return result;
        }
    }
}
