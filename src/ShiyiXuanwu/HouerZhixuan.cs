/*
 * Settles 后二直选, where two bet numbers must match the last two drawn numbers in the same order. The
 * draw and content first pass the shared checker. Then the draw goes through
 * CheckGameResultIsMustDiffrent and the parsed bet through CheckBetContentIsMustDiffrent. Each
 * failure is returned as is, and exceptions become Code.FailServer.
 */
using Lottery.Award.Checker;
using Lottery.Lib.Response;
using System;
using System.Collections.Generic;
using System.Linq;
namespace Lottery.Award.Calculation.ShiyiXuanwu
{
    ///<summary>
    ///后二直选 
    ///</summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "<Pending>")]
    internal sealed class HouerZhixuan : WinFunction11X5Base
    {
        /// <summary>  /// 功能编码  /// </summary>

        public override string Id => "11HouerZhixuan";

        /// <summary>  /// 功能名称  /// </summary>
        public override string Name => "后二直选";

        public override string Tip => "从每位各选1个或多个号码2个号码组成一注，所选号码与当期5个开奖号码中的后2个号码相同，且顺序一致，即为中奖。";

        public override string Example => "投注方案：01 02。开奖号码： * * * 01 02，即中后二直选。";

        public override int? BetContentCount => 2;

        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            Result result = new Result();

            try
            {
                Result r1 = this.Checker.CheckGameResultAndBetContent(gameResult, betContent);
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

                // CheckBetContent has already accepted every item with int.TryParse, so these
                // conversions match it. BetContentCount 2 makes the list exactly two long, which
                // the index reads below depend on.
                List<int> betList = betContent.Split(',').Select(q => Convert.ToInt32(q)).ToList();
                Result r3 = this.Checker.CheckBetContentIsMustDiffrent(betList);
                if (r3.Code != Code.Success)
                {
                    result.SetResult(r3);
                    return result;
                }

                // Bet item i is compared with draw index i + 3. Bet 1,2 wins against *,*,*,1,2 and
                // loses against *,*,*,2,1, because order counts.
                result.WinState = (gameResult[3] == betList[0] && gameResult[4] == betList[1]) ? WinState.Win : WinState.Lose;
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
