/*
 * Settles the 总和双 play. When the Checker accepts the draw, Execute sums all drawn numbers and wins
 * when the total is even, with no size condition. Only gameResult is read. A failing check is
 * returned via SetResult, and an exception becomes FailServer with its message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lottery.Award.Checker;

namespace Lottery.Award.Calculation.Kuaile8
{
    /// <summary>
    /// 玩法名称：总和双
    /// </summary>
    internal sealed class ZongheShuang : WinFunctionKuaile8Base
    {
        /// <summary>
        /// 玩法标识
        /// </summary>
        public override string Id
        {
            get { return "k8ZongheShuang"; }
        }

        /// <summary>
        /// 玩法名称
        /// </summary>
        public override string Name
        {
            get { return "总和双"; }
        }

        /// <summary>
        /// 玩法提示
        /// </summary>
        public override string Tip
        {
            get
            {
                return @"
以所有开出的全部20个号码加起来的和值来判定。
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
总单/双：20个号码加总的和值为单，叫做和单；20个号码加总的和值为双，叫做和双。
";
            }
        }

        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            Result result = new Result();
            try
            {
                // Only the draw is validated, because betContent is never read here.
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
                // A sum of 810 Wins here, since 810 % 2 = 0, even though the same total decides
                // the ZongheHe play. A sum of 811 Loses.
                result.WinState = gameResult.Sum() % 2 == 0 ? WinState.Win : WinState.Lose;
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
