/*
 * Decides the banker-pair bet. The bet wins when the draw numbers at indices 0 and 1 are equal.
 * The draw is validated by the Checker first and a failing result is returned as is. Otherwise the
 * first two numbers are compared and Success is set, and exceptions become FailServer with the
 * message kept.
 */
using Lottery.Core.Lotteries;
using Lottery.Core.Lotteries.Types;
using Lottery.Lib.Response;
using System;
using System.Collections.Generic;

namespace Lottery.Award.Calculation.Shishicai
{
    internal sealed class ZhuangxianduiZhuang : WinFunctionShishicaiBase
    {
        /// <summary>
        /// 玩法Id
        /// </summary>
        public override string Id
        {
            get { return "20100"; }
        }

        /// <summary>
        /// 玩法名称
        /// </summary>
        public override string Name
        {
            get { return "庄闲对：庄赢"; }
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
                // Indices 0 and 1 are the first two numbers of the draw. 5,5,6,0,2 wins and
                // 5,4,6,0,2 loses. A draw with fewer than two numbers throws, which the catch
                // reports as FailServer.
                int x = gameResult[0];
                int y = gameResult[1];
                // Only equality counts, so every matching pair from 0,0 to 9,9 wins the same way.
                result.WinState = x ==y ? WinState.Win : WinState.Lose;
                result.SetCode(Code.Success);
            }
            catch (Exception ex)
            {
                // Index errors from a short draw are returned as FailServer, not Lose.
                result.SetCode(Code.FailServer);
                result.InnerMessage = ex.Message;
            }
            return result;
        }
    }
}
