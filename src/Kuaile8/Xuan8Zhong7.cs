/*
 * Settles the 选八中7 play for one draw. Execute runs the Checker on the draw and the bet, parses the
 * comma-separated bet into integers, checks those as well, and wins only when exactly seven bet
 * numbers appear in the draw. A check that does not return Success has its response copied into
 * the Result, which is returned at once. Any exception inside the try becomes FailServer with its
 * message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lottery.Award.Checker;

namespace Lottery.Award.Calculation.Kuaile8
{
    /// <summary>
    /// 玩法名称：选八中7
    /// </summary>
    internal sealed class Xuan8Zhong7 : WinFunctionKuaile8Base
    {
        /// <summary>
        /// 玩法标识
        /// </summary>
        public override string Id
        {
            get { return "Xuan8Zhong7"; }
        }

        /// <summary>
        /// 玩法名称
        /// </summary>
        public override string Name
        {
            get { return "选八中7"; }
        }

        /// <summary>
        /// 玩法提示
        /// </summary>
        public override string Tip
        {
            get { return "猜开奖号码任意八个。"; }
        }

        /// <summary>
        /// 玩法示例
        /// </summary>
        public override string Example
        {
            get { return "投注同时命中七个号码，即为中任8中7奖。"; }
        }

        /// <summary>
        /// 投注项数
        /// </summary>
        public override int? BetContentCount
        {
            // Execute itself never reads this value. The length of the parsed bet is not compared
            // with eight here.
            get { return 8; }
        }

        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            Result result = new Result();
            try
            {
                var r = this.Checker.CheckGameResultAndBetContent(gameResult, betContent);
                if (r.Code != Lib.Response.Code.Success)
                {
                    result.SetResult(r); return result;
                }
                r = this.Checker.CheckGameResultIsMustDiffrent(gameResult);
                if (r.Code != Lib.Response.Code.Success)
                {
                    result.SetResult(r); return result;
                }
                // Parsing waits until both checks on the draw succeed. A non-numeric or empty
                // piece, as in "3,,5", makes Convert.ToInt32 throw, and the catch handles it.
                var bet = betContent.Split(',').Select(q => Convert.ToInt32(q)).ToList();
                r = this.Checker.CheckBetContentIsMustDiffrent(bet);
                if (r.Code != Lib.Response.Code.Success)
                {
                    result.SetResult(r); return result;
                }
                // Except keeps the distinct draw numbers that are absent from the bet, so this
                // counts misses, not hits. A 20-number draw that shares 7 numbers with the bet
                // leaves 20 - 7 = 13.
                var count = gameResult.Except(bet).Count();
                // The match is exact, so eight hits (count 12) and six hits (count 14) both Lose.
                result.WinState = count == 13 ? WinState.Win : WinState.Lose;
                result.SetCode(Lib.Response.Code.Success);
            }
            catch (Exception ex)
            {
                result.SetCode(Lib.Response.Code.FailServer);
                result.InnerMessage = ex.Message;
            }
            return result;
        }
    }
}
