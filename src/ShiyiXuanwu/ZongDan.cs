/*
 * Settles an odd-total bet over the whole draw. The draw must pass CheckGameResult and then
 * CheckGameResultIsMustDiffrent, and the bet wins when the sum of all numbers is odd. betContent
 * and position are not read. The properties are constant metadata, with BetContentCount fixed at
 * 1.
 */
using Lottery.Award.Checker;
using Lottery.Lib.Response;
using Lottery.Award.Calculation.GroupInterface;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Lottery.Award.Calculation.ShiyiXuanwu
{
    /// <summary>
    /// 总单
    /// </summary>
    internal sealed class ZongDan : WinFunction11X5Base
    {
        #region Public method

        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            Result result = new Result();
            try
            {
                // A failure from either check is copied into the result and returned unchanged.
                var resultGame = Checker.CheckGameResult(gameResult);
                if (resultGame.Code != Lib.Response.Code.Success)
                {
                    result.SetResult(resultGame);
                    return result;
                }

                // The distinct-number check runs only once the basic draw check has passed.
                var resultGameIsMustDiffrent = Checker.CheckGameResultIsMustDiffrent(gameResult);
                if (resultGameIsMustDiffrent.Code != Lib.Response.Code.Success)
                {
                    result.SetResult(resultGameIsMustDiffrent);
                    return result;
                }

                // Example: 3,8,9,7,6 sums to 33, which is odd, so the bet wins; 3,8,1,4,2 sums to
                // 18 and loses.
                var sum = gameResult.Sum();
                result.WinState = sum % 2 != 0 ? WinState.Win : WinState.Lose;
                result.SetCode(Lib.Response.Code.Success);
            }
            catch (Exception ex)
            {
                // Exceptions become FailServer carrying the exception message, and no win state is
                // set.
                result.SetCode(Lib.Response.Code.FailServer);
                result.InnerMessage = ex.Message;
            }
            return result;
        }

        #endregion

        #region Property

        public override string Id
        {
            get
            {
                return "50006";
            }
        }
        public override string Name
        {
            get
            {
                return "总单";
            }
        }

        public override string Tip
        {
            get
            {
                return "提示：所有开奖号码数字加总值为单数叫和单，则视为中奖，如11、31。";
            }
        }

        public override string Example
        {
            get
            {
                return "举例：投注者购买总单，当期开奖结果如为03 08 09 07 06（和33为单），则视为中奖。";
            }
        }

        public override int? BetContentCount
        {
            get
            {
                return 1;
            }
        }

        #endregion
    }
}
