/*
 * Settles the 选九中7 play, winning when exactly seven of the nine bet numbers appear in the draw.
 * After the Checker accepts the draw, the comma-separated bet is parsed into integers and checked.
 * The outcome is then derived from how many draw numbers the bet misses. Check failures are copied
 * into the Result and returned early. Exceptions become FailServer with their message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lottery.Award.Checker;

namespace Lottery.Award.Calculation.Kuaile8
{
    /// <summary>
    /// 玩法名称：选九中7
    /// </summary>
    internal sealed class Xuan9Zhong7 : WinFunctionKuaile8Base
    {
        /// <summary>
        /// 玩法标识
        /// </summary>
        public override string Id
        {
            get { return "Xuan9Zhong7"; }
        }

        /// <summary>
        /// 玩法名称
        /// </summary>
        public override string Name
        {
            get { return "选九中7"; }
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
            get { return "投注同时命中七个号码，即为中任9中7奖。"; }
        }

        /// <summary>
        /// 投注项数
        /// </summary>
        public override int? BetContentCount
        {
            // Execute never reads this value or compares the parsed count with nine.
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
                // Parsing follows the draw checks. Any piece Convert.ToInt32 rejects throws, and
                // the catch turns that into FailServer.
                var bet = betContent.Split(',').Select(q => Convert.ToInt32(q)).ToList();
                r = this.Checker.CheckBetContentIsMustDiffrent(bet);
                if (r.Code != Lib.Response.Code.Success)
                {
                    result.SetResult(r); return result;
                }
                // These are the draw numbers the bet misses. A 20-number draw with seven bet
                // numbers in it leaves 20 - 7 = 13.
                var count = gameResult.Except(bet).Count();
                // The required count is the same as in the 选八中7 play. Eight hits (12) or six hits
                // (14) Lose.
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
