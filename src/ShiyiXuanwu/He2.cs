/*
 * Settles 和2 on the last drawn number alone. It validates only the draw, ignoring betContent and
 * position, then also runs CheckGameResultIsMustDiffrent. The bet wins when index 4 holds 9, 10 or
 * 11. Exceptions become Code.FailServer with the exception message.
 */
using Lottery.Award.Checker;
using Lottery.Lib.Response;
using System;
using System.Collections.Generic;
using System.Linq;
namespace Lottery.Award.Calculation.ShiyiXuanwu
{
    ///<summary>
    ///和2 
    ///</summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "<Pending>")]
    internal sealed class He2 : WinFunction11X5Base
    {
        /// <summary>  /// 功能编码  /// </summary>

        public override string Id => "50015";

        /// <summary>  /// 功能名称  /// </summary>
        public override string Name => "和2";

        public override string Tip => "提示：开奖号码特码开出09 10 11，则为中奖。";

        public override string Example => "举例：投注者购买特码和2，当期开奖结果如为03 08 01 04 10（特码10为和2），则视为中奖。";

        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            Result result = new Result();

            try
            {
                // Only the draw is checked, because neither betContent nor position is read below.
                Result r1 = this.Checker.CheckGameResult(gameResult);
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

                var arr = new int[] { 9, 10, 11 };

                // Index 4 is fixed, so a draw shorter than five numbers would throw into the
                // catch. Draw 3,8,1,4,10 reads 10 and wins, and 3,8,1,4,6 loses.
                result.WinState = arr.Contains(gameResult[4]) ? WinState.Win : WinState.Lose;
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
