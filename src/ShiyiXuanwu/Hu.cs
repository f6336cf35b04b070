/*
 * Settles 虎 between two chosen draw positions, where the bet wins when the number at the first
 * index is smaller than the number at the second. With PositionCanBetCount 2,
 * CheckGameResultAndPosition requires exactly two distinct in-range indices before any comparison.
 * Exceptions become Code.FailServer with their message.
 */
using Lottery.Award.Checker;
using Lottery.Lib.Response;
using System;
using System.Linq;
using System.Collections.Generic;
namespace Lottery.Award.Calculation.ShiyiXuanwu
{
    ///<summary>
    ///虎 
    ///</summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "<Pending>")]
    internal sealed class Hu : WinFunction11X5Base
    {
        /// <summary>  /// 功能编码  /// </summary>

        public override string Id => "50019";

        /// <summary>  /// 功能名称  /// </summary>
        public override string Name => "虎";

        public override string Tip => "提示：第n个球VS第m个球，第n个球开奖号码小于第m个球开奖号码，即为中奖。";

        public override string Example => "举例：投注者购买正一VS正二虎，当期开奖结果如为09 11 08 06 10（09<11），则视为中奖。";

        public override int PositionCanBetCount => 2;

        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            Result result = new Result();

            try
            {
                Result r1 = this.Checker.CheckGameResultAndPosition(gameResult, position);
                if (r1.Code != Code.Success)
                {
                    result.SetResult(r1);
                    return result;
                }

                Result r2 = this.Checker.CheckGameResultIsMustDiffrent(gameResult);
                if (r2.Code != Code.Success)
                {
                    result.SetResult(r2);
                    return result;
                }

                // The checker has already parsed, range-checked and de-duplicated these indices.
                // So both entries exist and are valid indices into the draw.
                List<int> posList = position.Split(',').ToList().Select(q => Convert.ToInt32(q)).ToList();

                int p0 = posList[0];
                int p1 = posList[1];

                // Indices must be given in ascending order, so "3,1" is turned away here while
                // "1,3" goes on. This return sets only InnerMessage, not a code.
                if (p0 >= p1)
                {
                    result.InnerMessage = "龙位【" + p0 + "】不能大于虎位【" + p1 + "】";
                    return result;
                }

                // Draw 9,11,8,6,10 with "0,1" compares 9 < 11 and wins. With "2,4" it compares 8 <
                // 10 and also wins. With "0,2" it compares 9 < 8 and loses.
                result.WinState = gameResult[p0] < gameResult[p1] ? WinState.Win : WinState.Lose;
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
