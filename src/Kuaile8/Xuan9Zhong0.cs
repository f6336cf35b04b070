/*
 * Settles the 选九中0 play, where a nine-number bet wins only if none of its numbers is drawn.
 * Execute validates the draw and the bet through the Checker, parses the bet's comma-separated
 * integers, and counts the draw numbers the bet misses. A failed check returns early with the
 * Checker's response. An exception during validation, parsing or counting ends as FailServer with
 * the exception text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lottery.Award.Checker;

namespace Lottery.Award.Calculation.Kuaile8
{
    /// <summary>
    /// 玩法名称：选九中0
    /// </summary>
    internal sealed class Xuan9Zhong0 : WinFunctionKuaile8Base
    {
        /// <summary>
        /// 玩法标识
        /// </summary>
        public override string Id
        {
            get { return "Xuan9Zhong0"; }
        }

        /// <summary>
        /// 玩法名称
        /// </summary>
        public override string Name
        {
            get { return "选九中0"; }
        }

        /// <summary>
        /// 玩法提示
        /// </summary>
        public override string Tip
        {
            get { return "猜开奖号码任意九个。"; }
        }

        /// <summary>
        /// 玩法示例
        /// </summary>
        public override string Example
        {
            get { return "投注同时命中0个号码，即为中任9中0奖。"; }
        }

        /// <summary>
        /// 投注项数
        /// </summary>
        public override int? BetContentCount
        {
            // Execute does not use this count. The number of parsed entries is not compared with
            // nine in the method below.
            get { return 9; }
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
                // Parsing follows both draw checks. A malformed piece throws inside
                // Convert.ToInt32, which the catch handles.
                var bet = betContent.Split(',').Select(q => Convert.ToInt32(q)).ToList();
                r = this.Checker.CheckBetContentIsMustDiffrent(bet);
                if (r.Code != Lib.Response.Code.Success)
                {
                    result.SetResult(r); return result;
                }
                // Except yields the distinct draw numbers absent from the bet, so a bet sharing
                // nothing with a 20-number draw leaves all 20.
                var count = gameResult.Except(bet).Count();
                // A single shared number drops the count to 19, which Loses. A win therefore means
                // zero overlap with a 20-number draw.
                result.WinState = count == 20 ? WinState.Win : WinState.Lose;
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
