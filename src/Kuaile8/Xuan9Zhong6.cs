/*
 * Settles the 选九中6 play, winning when exactly six of the nine bet numbers are drawn. Execute
 * validates the draw and then the parsed bet through the Checker, stopping at the first check that
 * does not return Success. It then counts the draw numbers the bet leaves uncovered. Any exception
 * raised along the way becomes FailServer with ex.Message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lottery.Award.Checker;

namespace Lottery.Award.Calculation.Kuaile8
{
    /// <summary>
    /// 玩法名称：选九中6
    /// </summary>
    internal sealed class Xuan9Zhong6 : WinFunctionKuaile8Base
    {
        /// <summary>
        /// 玩法标识
        /// </summary>
        public override string Id
        {
            get { return "Xuan9Zhong6"; }
        }

        /// <summary>
        /// 玩法名称
        /// </summary>
        public override string Name
        {
            get { return "选九中6"; }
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
            get { return "投注同时命中六个号码，即为中任9中6奖。"; }
        }

        /// <summary>
        /// 投注项数
        /// </summary>
        public override int? BetContentCount
        {
            // This method does not read the value. The parsed bet's length is not compared with
            // nine here.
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
                // The bet is parsed only after the draw has passed both checks. Unparsable pieces
                // make Convert.ToInt32 throw, and the catch handles that.
                var bet = betContent.Split(',').Select(q => Convert.ToInt32(q)).ToList();
                r = this.Checker.CheckBetContentIsMustDiffrent(bet);
                if (r.Code != Lib.Response.Code.Success)
                {
                    result.SetResult(r); return result;
                }
                // Except returns the distinct draw numbers not in the bet. With a 20-number draw
                // and six hits, 20 - 6 = 14 remain.
                var count = gameResult.Except(bet).Count();
                // Exactly 14 wins. Seven hits (13) or five hits (15) Lose.
                result.WinState = count == 14 ? WinState.Win : WinState.Lose;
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
