/*
 * Decides the tie bet. The draw is turned into a Point by the Zhuangxianhe algorithm from
 * AlgorithmFactory, and the bet wins when the Point's two values are equal. The Checker validates
 * the draw first and a failing result is returned unchanged. Any exception, including one raised
 * inside the algorithm, becomes FailServer with its message.
 */
using Lottery.Award.Calculation.Algorithm;
using Lottery.Core.Lotteries.Types;
using Lottery.Lib.Response;
using System;
using System.Collections.Generic;

namespace Lottery.Award.Calculation.Shishicai
{
    internal sealed class ZhuangxianheHe : WinFunctionShishicaiBase
    {
        /// <summary>
        /// 玩法Id
        /// </summary>
        public override string Id
        {
            get { return "20002"; }
        }

        /// <summary>
        /// 玩法名称
        /// </summary>
        public override string Name
        {
            get { return "庄闲和：和局"; }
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
                // The two compared values come entirely from the Zhuangxianhe algorithm's Execute,
                // which maps the draw list to a Point. How those values are derived is decided
                // there, not in this class.
                Point gamePoint = AlgorithmFactory.Instance().Zhuangxianhe.Execute<List<int>, Point>(gameResult);
                // A tie means This equals Another; any difference, in either direction, loses.
                result.WinState = gamePoint.This == gamePoint.Another ? WinState.Win : WinState.Lose;
                result.SetCode(Code.Success);
            }
            catch (Exception ex)
            {
                // Failures inside the shared algorithm are caught here too and reported as
                // FailServer.
                result.SetCode(Code.FailServer);
                result.InnerMessage = ex.Message;
            }
            return result;
        }
    }
}
