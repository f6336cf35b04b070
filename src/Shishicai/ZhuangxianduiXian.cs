/*
 * Decides the player-pair bet. The bet wins when the draw numbers at indices 3 and 4 are equal.
 * The draw goes through the Checker first and a failing result is returned unchanged. Otherwise
 * the two numbers are compared and the code set to Success, and any exception becomes FailServer
 * with its message.
 */
using Lottery.Award.Calculation.Algorithm;
using Lottery.Core.Lotteries.Types;
using Lottery.Lib.Response;
using System;
using System.Collections.Generic;


namespace Lottery.Award.Calculation.Shishicai
{
    internal sealed class ZhuangxianduiXian : WinFunctionShishicaiBase
    {
        /// <summary>
        /// 玩法Id
        /// </summary>
        public override string Id
        {
            get { return "20101"; }
        }

        /// <summary>
        /// 玩法名称
        /// </summary>
        public override string Name
        {
            get { return "庄闲对：闲赢"; }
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
                // Indices 3 and 4 are the last two numbers of a five-number draw. 2,0,6,5,5 wins
                // and 2,0,6,5,2 loses. A draw with fewer than five numbers throws here, and the
                // catch reports FailServer.
                int x = gameResult[3];
                int y = gameResult[4];
                // Equality is the whole test, so any matching pair from 0,0 to 9,9 wins.
                result.WinState = x == y ? WinState.Win : WinState.Lose;
                result.SetCode(Code.Success);
            }
            catch (Exception ex)
            {
                // An index error on a short draw ends here rather than as Lose.
                result.SetCode(Code.FailServer);
                result.InnerMessage = ex.Message;
            }
            return result;
        }
    }
}
