/*
 * Settles a small-total bet over the whole draw. The draw must pass CheckGameResult and then
 * CheckGameResultIsMustDiffrent, after which the sum of all numbers decides among win, tie and
 * loss. betContent and position are not read. The properties are constant metadata, with
 * BetContentCount fixed at 1.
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
    /// 总小
    /// </summary>
    internal sealed class ZongXiao : WinFunction11X5Base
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

                // Example: 3,8,1,4,2 sums to 18 and wins. A total of 30 returns With, which is
                // neither a win nor a loss. A total of 31 or more loses.
                var sum = gameResult.Sum();
                // The test is strict, and a sum of exactly 30 is a tie.
                result.WinState = sum < 30 ? WinState.Win : sum == 30 ? WinState.With : WinState.Lose;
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
                return "50005";
            }
        }
        public override string Name
        {
            get
            {
                return "总小";
            }
        }

        public override string Tip
        {
            get
            {
                return "提示：所有开奖号码数字加总和值小于30为和小，则视为中奖；若总和值等于30为和 (不计算输赢)。";
            }
        }

        public override string Example
        {
            get
            {
                return "举例：投注者购买总小，当期开奖结果如为03 08 01 04 02（和18<30为小），则视为中奖。";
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
