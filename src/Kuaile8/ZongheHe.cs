/*
 * Settles the 总和和 play. After the Checker accepts the draw, Execute wins only when the sum of all
 * drawn numbers equals exactly 810. betContent and position are ignored. A check failure is copied
 * into the Result, and any exception is reported as FailServer with ex.Message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lottery.Award.Checker;

namespace Lottery.Award.Calculation.Kuaile8
{
    /// <summary>
    /// 玩法名称：总和和
    /// </summary>
    internal sealed class ZongheHe : WinFunctionKuaile8Base
    {
        /// <summary>
        /// 玩法标识
        /// </summary>
        public override string Id
        {
            get { return "k8ZongheHe"; }
        }

        /// <summary>
        /// 玩法名称
        /// </summary>
        public override string Name
        {
            get { return "总和和"; }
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
20个号码加总的和值等于810，叫和值810。
";
            }
        }

        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            Result result = new Result();
            try
            {
                // Only the draw is checked, since no bet string is read.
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
                // Only a total of 810 wins. Both 809 and 811 Lose. The ZongheDa play loses on this
                // same total of 810, and the ZongheShuang play wins on it, because 810 is even.
                result.WinState = gameResult.Sum() == 810 ? WinState.Win : WinState.Lose;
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
