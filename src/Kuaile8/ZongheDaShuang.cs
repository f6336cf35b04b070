/*
 * Settles the 总和大双 play. After the Checker accepts the draw, Execute wins only when the total of
 * all drawn numbers is above 810 and even. No bet string is read. A failing check is returned
 * through SetResult, and an exception yields FailServer with its message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lottery.Award.Checker;

namespace Lottery.Award.Calculation.Kuaile8
{
    /// <summary>
    /// 玩法名称：总和大双
    /// </summary>
    internal sealed class ZongheDaShuang : WinFunctionKuaile8Base
    {
        /// <summary>
        /// 玩法标识
        /// </summary>
        public override string Id
        {
            get { return "80009"; }
        }

        /// <summary>
        /// 玩法名称
        /// </summary>
        public override string Name
        {
            get { return "总和大双"; }
        }

        /// <summary>
        /// 玩法提示
        /// </summary>
        public override string Tip
        {
            get
            {
                return "提示：20个号码加总的和值大于810，为和大，并且是双数。\r\n";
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
举例：开奖结果为：此期开出52，54，76，78，10，12，14，16，44，48，66，68，25，27，30，35，37，39，42，55， 总和828,大于810并且为双数。
";
            }
        }

        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            Result result = new Result();
            try
            {
                // Only the draw is checked, since betContent is never used.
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
                // The Example draw sums to 828, which is above 810 with 828 % 2 = 0, so it Wins. A
                // sum of 810 is even but not above 810, so it Loses. A sum of 827 Loses as odd.
                result.WinState = (gameResult.Sum() > 810 && gameResult.Sum() % 2 == 0) ? WinState.Win : WinState.Lose;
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
