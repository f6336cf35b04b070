/*
 * Settles a small-last-digit bet over the whole draw. The draw must pass CheckGameResult and then
 * CheckGameResultIsMustDiffrent, and the bet wins when the sum of all numbers ends in 4 or less.
 * betContent and position are not read. The properties are constant metadata, with BetContentCount
 * fixed at 1.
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
    /// 总尾小
    /// </summary>
    internal sealed class ZongweiXiao : WinFunction11X5Base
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

                // The distinct-number check runs only after the basic draw check succeeds.
                var resultGameIsMustDiffrent = Checker.CheckGameResultIsMustDiffrent(gameResult);
                if (resultGameIsMustDiffrent.Code != Lib.Response.Code.Success)
                {
                    result.SetResult(resultGameIsMustDiffrent);
                    return result;
                }

                var sum = gameResult.Sum();
                // 3,8,1,4,6 sums to 22, giving 2, and wins; a sum of 26 gives 6 and loses, and 4
                // is the inclusive upper edge. For a non-negative sum, this test is the exact
                // complement of the one in ZongweiDa.
                result.WinState = sum % 10 <= 4 ? WinState.Win : WinState.Lose;
                result.SetCode(Lib.Response.Code.Success);
            }
            catch (Exception ex)
            {
                // Exceptions become FailServer with the exception message, and no win state is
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
                return "50009";
            }
        }
        public override string Name
        {
            get
            {
                return "总尾小";
            }
        }

        public override string Tip
        {
            get
            {
                return "提示：所有开奖号码数字加总值的尾数，小于或等于4为尾小，则视为中奖。";
            }
        }

        public override string Example
        {
            get
            {
                return "举例：投注者购买总尾小，当期开奖结果如为03 08 01 04 06（和22尾数2为小），则视为中奖。";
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
