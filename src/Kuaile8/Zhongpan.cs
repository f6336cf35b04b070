/*
 * Settles the 中盘 play. Execute validates only the draw with the Checker, then wins when exactly
 * ten drawn numbers are 40 or below. betContent and position are never read. A failing check is
 * copied into the Result via SetResult, and an exception becomes FailServer with its message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lottery.Award.Checker;

namespace Lottery.Award.Calculation.Kuaile8
{
    /// <summary>
    /// 玩法名称：中盘
    /// </summary>
    internal sealed class Zhongpan : WinFunctionKuaile8Base
    {
        /// <summary>
        /// 玩法标识
        /// </summary>
        public override string Id
        {
            get { return "80001"; }
        }

        /// <summary>
        /// 玩法名称
        /// </summary>
        public override string Name
        {
            get { return "中盘"; }
        }

        /// <summary>
        /// 玩法提示
        /// </summary>
        public override string Tip
        {
            get
            {
                return @"
开出的20个号码中：上盘号码（1－40）和下盘号码（41-80）在此局开出的数目相同时（各10个数字），此局为中盘。
";
            }
        }

        /// <summary>
        /// 玩法示例
        /// </summary>
        public override string Example
        {
            get
            {
                return @"
举例：此局开出 1，2，3，4，5，6，7，8，9，10，41，42，43，44，45，46，47，48，49，50 此局为中盘。
";
            }
        }

        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            Result result = new Result();
            try
            {
                // Only the draw is checked, since Execute never reads betContent.
                var r = this.Checker.CheckGameResult(gameResult);
                if (r.Code != Lib.Response.Code.Success)
                {
                    result.SetResult(r); return result;
                }
                r = this.Checker.CheckGameResultIsMustDiffrent(gameResult);
                if (r.Code != Lib.Response.Code.Success)
                {
                    result.SetResult(r); return result;
                }
                // The boundary is inclusive, so 40 counts toward the low half and 41 does not. The
                // query is deferred and is evaluated when Count() runs on the next line.
                var count = gameResult.Where(t => t <= 40);
                // For the Example draw, 1–10 and 41–50, ten values are at most 40, so the result
                // is Win. Eleven or nine low numbers Lose.
                result.WinState = count.Count() == 10 ? WinState.Win : WinState.Lose;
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
