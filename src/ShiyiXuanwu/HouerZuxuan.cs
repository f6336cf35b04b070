/*
 * Settles 后二组选, where the bet numbers win when each appears among the last two drawn numbers, in
 * any order. Validation runs the draw and content check, then CheckGameResultIsMustDiffrent on the
 * draw, then CheckBetContentIsMustDiffrent on the parsed bet. The first failure is returned, and
 * exceptions become Code.FailServer.
 */
using Lottery.Award.Checker;
using Lottery.Lib.Response;
using System;
using System.Linq;
using System.Collections.Generic;
namespace Lottery.Award.Calculation.ShiyiXuanwu
{
    ///<summary>
    ///后二组选 
    ///</summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "<Pending>")]
    internal sealed class HouerZuxuan : WinFunction11X5Base
    {
        /// <summary>  /// 功能编码  /// </summary>

        public override string Id => "11HouerZuxuan";

        /// <summary>  /// 功能名称  /// </summary>
        public override string Name => "后二组选";

        public override string Tip => "从11个号码中选择2个或多个号码，所选号码与当期5个开奖号码中的后2个号码相同，顺序不限，即为中奖。";

        public override string Example => "投注方案：01 02。开奖号码： * * * 02 01，（后二顺序不限），即中后二组选。";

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

                // Items were already accepted by int.TryParse in CheckBetContent. BetContentCount
                // 2 keeps the list at two numbers.
                List<int> betList = betContent.Split(',').Select(q => Convert.ToInt32(q)).ToList();
                Result r3 = this.Checker.CheckBetContentIsMustDiffrent(betList);
                if (r3.Code != Code.Success)
                {
                    result.SetResult(r3);
                    return result;
                }

                // Skip(3).Take(2) takes the numbers at indices 3 and 4.
                List<int> gameList = gameResult.Skip(3).Take(2).ToList();

                // Except is a set difference, so count is the number of distinct bet numbers not
                // found in those two slots. Bet 1,2 against *,*,*,2,1 leaves nothing and wins.
                // Against *,*,*,2,5 it leaves 1 and loses.
                int count = betList.Except(gameList).Count();

                result.WinState = (count == 0) ? WinState.Win : WinState.Lose;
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
