/*
 * Settles 合 for one chosen draw position. After the draw and position checks and
 * CheckGameResultIsMustDiffrent, the drawn number at that index wins only when it is 4, 6, 8, 9 or
 * 10. So 1, 2, 3, 5, 7 and 11 lose. Exceptions become Code.FailServer with the exception message.
 */
using Lottery.Award.Checker;
using Lottery.Lib.Response;
using System;
using System.Collections.Generic;
using System.Linq;
namespace Lottery.Award.Calculation.ShiyiXuanwu
{
    ///<summary>
    ///合 
    ///</summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "<Pending>")]
    internal sealed class He : WinFunction11X5Base
    {
        /// <summary>  /// 功能编码  /// </summary>

        public override string Id => "50021";

        /// <summary>  /// 功能名称  /// </summary>
        public override string Name => "合";

        public override string Tip => "提示：4、6、8、9和10为合，开出11为平台通杀、会员输。";

        public override string Example => "举例：投注者购买特码合，当期开奖结果如为03 08 01 05 10（10为合），则视为中奖。";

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
                var arr = new int[] { 4, 6, 8, 9, 10 };

                // Draw 3,8,1,5,10 with position "4" reads 10 and wins. Position "3" reads 5 and
                // loses.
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
