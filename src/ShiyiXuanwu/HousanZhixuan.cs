/*
 * Settles 后三直选, where three bet numbers must equal the last three drawn numbers position by
 * position. The draw and content pass the shared checker first. Then the draw goes through
 * CheckGameResultIsMustDiffrent and the parsed bet through CheckBetContentIsMustDiffrent,
 * returning the first failure. Exceptions become Code.FailServer.
 */
using Lottery.Award.Checker;
using Lottery.Lib.Response;
using System;
using System.Collections.Generic;
using System.Linq;
namespace Lottery.Award.Calculation.ShiyiXuanwu
{
    ///<summary>
    ///后三直选 
    ///</summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "<Pending>")]
    internal sealed class HousanZhixuan : WinFunction11X5Base
    {
        /// <summary>  /// 功能编码  /// </summary>

        public override string Id => "11HousanZhixuan";

        /// <summary>  /// 功能名称  /// </summary>
        public override string Name => "后三直选";

        public override string Tip => "从01-11中选择3个或多个不重复号码，所选号码与当期5个开奖号码中的后3个号码相同，且顺序一致，即为中奖。";

        public override string Example => "投注方案：01 02 03。开奖号码： * * 01 02 03 ，即中后三直选。";

        public override int? BetContentCount => 3;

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

                // Items were already accepted by int.TryParse in CheckBetContent. BetContentCount
                // 3 makes the list exactly three long, so the three index reads below exist.
                List<int> betList = betContent.Split(',').Select(q => Convert.ToInt32(q)).ToList();
                Result r3 = this.Checker.CheckBetContentIsMustDiffrent(betList);
                if (r3.Code != Code.Success)
                {
                    result.SetResult(r3);
                    return result;
                }

                // Bet item i maps to draw index i + 2. Bet 1,2,3 wins against *,*,1,2,3 and loses
                // against *,*,3,1,2.
                result.WinState = (gameResult[2] == betList[0] && gameResult[3] == betList[1] && gameResult[4] == betList[2]) ? WinState.Win : WinState.Lose;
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
