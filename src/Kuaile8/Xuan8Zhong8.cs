/*
 * Settles the 选八中8 play. The draw and the bet string go through the Checker first. The bet is then
 * split on commas into integers and checked again, and the draw is compared with it. A win needs
 * all eight bet numbers to be drawn. A check result other than Success is passed through via
 * SetResult. A thrown exception is reported as FailServer carrying ex.Message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lottery.Award.Checker;

namespace Lottery.Award.Calculation.Kuaile8
{
    /// <summary>
    /// 玩法名称：选八中8
    /// </summary>
    internal sealed class Xuan8Zhong8 : WinFunctionKuaile8Base
    {
        /// <summary>
        /// 玩法标识
        /// </summary>
        public override string Id
        {
            get { return "Xuan8Zhong8"; }
        }

        /// <summary>
        /// 玩法名称
        /// </summary>
        public override string Name
        {
            get { return "选八中8"; }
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
            get { return "投注同时命中八个号码，即为中任8中8奖。"; }
        }

        /// <summary>
        /// 投注项数
        /// </summary>
        public override int? BetContentCount
        {
            // Execute does not read this value. The parsed bet's length is never compared with
            // eight in this method.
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
                // The bet string is split only after the draw has passed both checks. Text that
                // Convert.ToInt32 cannot parse throws, and the result is FailServer, not a check
                // code.
                var bet = betContent.Split(',').Select(q => Convert.ToInt32(q)).ToList();
                r = this.Checker.CheckBetContentIsMustDiffrent(bet);
                if (r.Code != Lib.Response.Code.Success)
                {
                    result.SetResult(r); return result;
                }
                // This counts the distinct draw numbers the bet does not cover. For a 20-number
                // draw that contains all 8 bet numbers, 20 - 8 = 12 remain.
                var count = gameResult.Except(bet).Count();
                // Only a count of exactly 12 wins. Seven hits leave 13, which Loses here.
                result.WinState = count == 12 ? WinState.Win : WinState.Lose;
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
