/*
 * Settles a 不定位虎 bet by comparing two drawn numbers chosen by the bettor's position string: the
 * bet wins when the number at the first (龙) index is smaller than the number at the second (虎)
 * index. Execute first has Checker validate the draw and the position, then requires
 * CheckGameResultIsMustDiffrent to succeed, and only then parses the positions and compares. Any
 * exception, such as a non-numeric position or an index beyond the end of the draw, is caught and
 * returned as Code.FailServer with the exception message.
 */
using Lottery.Lib.Response;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Lottery.Award.Calculation.PK10
{
    internal sealed class BudingweiHu : WinFunctionPK10Base
    {
        public override string Id => "120006";

        public override string Name => "不定位虎";
        /// <summary>
        /// 提示：
        /// 2V9虎是以开奖结果的第二名和第九名作为基准，
        /// 第二名为龙，第九名为虎的数字进行大小比对的一种玩法；
        /// 第二名小于第九名为虎
        /// </summary>
        public override string Tip => "提示：2V9虎 是以开奖结果的第二名和第九名作为基准，第二名为龙，第九名为虎的数字进行大小比对的一种玩法； 第二名小于第九名为虎";
        /// <summary>
        /// 举例：
        /// 开奖结果为：10,01,05,06,09,02,08,04,03,07
        /// 第二名为龙、第九名为虎：
        /// 结果 龙(01）小于于虎（03），即为开虎！
        /// </summary>
        public override string Example => "举例：开奖结果为：10,01,05,06,09,02,08,04,03,07 第二名为龙、第九名为虎：结果 龙(01）小于于虎（03），即为开虎！";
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
                // Position is a comma-separated pair used directly as list indexes; with draw
                // 10,01,05,06,09,02,08,04,03,07 and position "1,8" this reads 1 and 3, and 1 < 3
                // is a win.
                var positions = position.Split(',').ToList().Select(q => Convert.ToInt32(q)).ToList();
                var p1 = positions[0];
                var p2 = positions[1];
                // The 龙 index must come before the 虎 index; an equal or reversed pair returns here
                // with only InnerMessage set, because SetCode is not called on this path.
                if (p1 >= p2)
                {
                    result.InnerMessage = $"龙位【{p1}】不能大于虎位【{p2}】";
                    return result;
                }
               
                // Strictly smaller wins, so equal values would settle as Lose.
                result.WinState =gameResult[p1]<gameResult[p2] ?WinState.Win:WinState.Lose;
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
