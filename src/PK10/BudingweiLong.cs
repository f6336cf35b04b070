/*
 * Settles a 不定位龙 bet: it wins when the drawn number at the first position index is larger than the
 * one at the second. The steps match BudingweiHu exactly, and only the direction of the final
 * comparison differs. Checker validates the draw and the position, CheckGameResultIsMustDiffrent
 * must then succeed, and after that the position pair is parsed and its order checked before the
 * comparison. Exceptions are caught and returned as Code.FailServer with their message.
 */
using Lottery.Lib.Response;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Lottery.Award.Calculation.PK10
{
    internal sealed class BudingweiLong : WinFunctionPK10Base
    {
        public override string Id => "120005";

        public override string Name => "不定位龙";
        /// <summary>
        /// 提示：
        /// 1V10龙是以开奖结果的第一名和第十名作为基准，
        /// 第一名为龙，第十名为虎的数字进行大小比对的一种玩法；第一名大于第十名为龙
        /// </summary>
        public override string Tip => "提示：1V10龙是以开奖结果的第一名和第十名作为基准，第一名为龙，第十名为虎的数字进行大小比对的一种玩法；第一名大于第十名为龙";
        /// <summary>
        /// 举例：
        /// 开奖结果为：10,01,05,06,09,02,08,04,03,07
        /// 第一名为龙、第十名为虎：
        /// 结果 龙(10）大于虎（07），即为开龙！
        /// </summary>
        public override string Example => "举例：开奖结果为：10,01,05,06,09,02,08,04,03,07 第一名为龙、第十名为虎：结果 龙(10）大于虎（07），即为开龙！";
        /// <summary>
        /// 只可以选两个位置
        /// </summary>
        public override int PositionCanBetCount => 2;

        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            Result result = new Result();
            try
            {
                Result checkerResult = this.Checker.CheckGameResultAndPosition(gameResult, position);
                if (checkerResult.Code != Code.Success)
                {
                    result.SetResult(checkerResult);
                    return result;
                }
                Result mustResult = Lottery.Award.Checker.CheckerExtention.CheckGameResultIsMustDiffrent(this.Checker, gameResult);
                if (mustResult.Code != Code.Success)
                {
                    result.SetResult(mustResult);
                    return result;
                }
                // With draw 10,01,05,06,09,02,08,04,03,07 and position "0,9", the indexes read 10
                // and 7, and 10 > 7 is a win.
                var positions = position.Split(',').ToList().Select(q => Convert.ToInt32(q)).ToList();
                var p1 = positions[0];
                var p2 = positions[1];
                // An equal or reversed pair returns here with InnerMessage only; no WinState or
                // code is set in this method on this path.
                if (p1 >= p2)
                {
                    result.InnerMessage = $"龙位【{p1}】不能大于虎位【{p2}】";
                    return result;
                }

                // Strictly greater wins, so equal values would settle as Lose.
                result.WinState = gameResult[p1] > gameResult[p2] ? WinState.Win : WinState.Lose;
                result.SetCode(Code.Success);
            }
            catch (Exception e)
            {
                result.SetCode(Code.FailServer);
                result.InnerMessage = e.Message;
            }
            return result;
        }
    }
}
