/*
 * Settles 单 for one chosen draw position. The draw and position are validated, then the draw goes
 * through CheckGameResultIsMustDiffrent. The drawn number at that index wins only if it is 1, 3,
 * 5, 7 or 9. 11 is absent from that list, so it loses. Exceptions become Code.FailServer with the
 * exception message.
 */
using Lottery.Award.Checker;
using Lottery.Lib.Response;
using System;
using System.Collections.Generic;
using System.Linq;
namespace Lottery.Award.Calculation.ShiyiXuanwu
{
    ///<summary>
    ///单 
    ///</summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "<Pending>")]
    internal sealed class Dan : WinFunction11X5Base
    {
        /// <summary>  /// 功能编码  /// </summary>

        public override string Id => "50002";

        /// <summary>  /// 功能名称  /// </summary>
        public override string Name => "单";

        public override string Tip => "提示：1、3、5、7和9为单 开出11为平台通杀、会员输。";

        public override string Example => "举例：投注者购买特码单，当期开奖结果如为03 08 01 04 05（05为单），则视为中奖。";

        public override int? BetContentCount => 1;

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

                // The position is read as a single index. A comma-separated value would throw here
                // and be reported as Code.FailServer.
                int pos = Convert.ToInt32(position);
                var arr = new int[] { 1, 3, 5, 7, 9 };

                // Draw 3,8,1,4,5 with position "4" reads 5, which is in the list, so it wins.
                // Position "1" reads 8 and loses.
                result.WinState = arr.Contains(gameResult[pos]) ? WinState.Win : WinState.Lose;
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
