/*
 * Settles the 总和大 play. After the Checker accepts the draw, Execute sums every drawn number and
 * wins when the total is above 810. Only gameResult is read. Check failures are passed back
 * through SetResult, and exceptions become FailServer with the exception text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lottery.Award.Checker;

namespace Lottery.Award.Calculation.Kuaile8
{
    /// <summary>
    /// 玩法名称：总和大
    /// </summary>
    internal sealed class ZongheDa : WinFunctionKuaile8Base
    {
        /// <summary>
        /// 玩法标识
        /// </summary>
        public override string Id
        {
            get { return "k8ZongheDa"; }
        }

        /// <summary>
        /// 玩法名称
        /// </summary>
        public override string Name
        {
            get { return "总和大"; }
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
总大/小：20个号码加总的和值大于810，为和大；20个号码加总的和值小于810，则为和小。
";
            }
        }

        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            Result result = new Result();
            try
            {
                // betContent is unused, so only the draw itself is validated.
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
                // The comparison is strict, so 811 Wins and exactly 810 Loses. Enumerable.Sum over
                // int is checked arithmetic, so an overflowing total throws OverflowException,
                // which ends in the catch as FailServer.
                result.WinState = gameResult.Sum() > 810 ? WinState.Win : WinState.Lose;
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
