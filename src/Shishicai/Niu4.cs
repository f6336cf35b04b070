/*
 * Settles the niu play whose target is 4, using only the draw. After the shared draw check, the
 * base class's GetNiuData returns number lists mapped to integers. The bet wins when the map has
 * entries and the highest value equals Tail. A failed check is passed back through SetResult, and
 * exceptions become FailServer with the message.
 */
using Lottery.Lib.Response;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Lottery.Award.Calculation.Shishicai
{
    sealed class Niu4 : NiuBase
    {
        /// <summary>
        /// 玩法ID
        /// </summary>
        public override string Id
        {
            get { return "20304"; }
        }

        /// <summary>
        /// 玩法名称
        /// </summary>
        public override string Name
        {
            get { return "牛四"; }
        }

        /// <summary>
        /// 尾数
        /// </summary>
        protected override int Tail
        {
            // Execute wins only when the largest value from GetNiuData equals 4.
            get { return 4; }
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
                Result checkResult = Checker.CheckGameResult(gameResult);
                if (checkResult.Code != Code.Success)
                {
                    result.SetResult(checkResult);
                    return result;
                }
                // Just the values are read from this dictionary, and the keys do not affect the
                // outcome.
                Dictionary<List<int>, int> numberTypesDic = GetNiuData(gameResult);
                // Checking Count before Max avoids the exception Max throws on an empty sequence,
                // so an empty dictionary means a loss.
                result.WinState = numberTypesDic.Count > 0 && numberTypesDic.Values.Max() == Tail ? WinState.Win : WinState.Lose;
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
