/*
 * Settles the 大 bet for one chosen draw position. After the draw and position pass
 * CheckGameResultAndPosition, the draw must also pass CheckGameResultIsMustDiffrent. Then the
 * number at that index wins when it is 6 or more but not 11. Any exception inside the try is
 * reported as Code.FailServer with its message.
 */
using Lottery.Award.Checker;
using Lottery.Lib.Response;
using System;
using System.Collections.Generic;
namespace Lottery.Award.Calculation.ShiyiXuanwu
{
    ///<summary>
    ///大 
    ///</summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "<Pending>")]
    internal sealed class Da : WinFunction11X5Base
    {
        /// <summary>  /// 功能编码  /// </summary>

        public override string Id => "50000";

        /// <summary>  /// 功能名称  /// </summary>
        public override string Name => "大";

        public override string Tip => "提示：6-10为大，开出11为平台通杀、会员输。";

        public override string Example => "举例：投注者购买特码大，当期开奖结果如为03 08 01 05 06（06为大），则视为中奖。";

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

                // The position is read as a single index. A comma-separated value would make
                // Convert.ToInt32 throw, which lands in the catch as Code.FailServer.
                int pos = Convert.ToInt32(position);

                // Draw 3,8,1,5,6 with position "4" reads 6, which is at least 6 and not 11, so it
                // wins. A drawn 11 loses even though it is above 6.
                result.WinState = (gameResult[pos] != 11 && gameResult[pos] >= 6) ? WinState.Win : WinState.Lose;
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
