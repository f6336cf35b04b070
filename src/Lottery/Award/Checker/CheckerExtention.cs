/*
 * Extension methods on IChecker that check a list of integers for repeated or identical values and
 * report the outcome in a new Result. On success they set Code.Success; on failure they only fill
 * InnerMessage with the reason. Grouping collapses equal values, so the outcome comes from
 * comparing the group count with the list length, or with one.
 */
using Lottery.Lib.Response;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Lottery.Award.Checker
{
    internal static class CheckerExtention
    {
        /// <summary>
        /// 开奖结果值各项不能重复
        /// </summary>
        /// <param name="checker">验证器</param>
        /// <param name="gameResult">开奖结果</param>
        public static Result CheckGameResultIsMustDiffrent(this IChecker checker, List<int> gameResult)
        {
            var result = new Result();

            // Example: [1, 2, 2] forms two groups for three items, so the check fails. An empty
            // list forms zero groups for zero items, so it passes.
            if (gameResult.GroupBy(t => t).Count() != gameResult.Count)
            {
                result.InnerMessage = "开奖结果值各项不能重复";
            }
            else
            {
                result.SetCode(Code.Success);
            }

            return result;
        }

        /// <summary>
        /// 投注内容各项的值不能重复
        /// </summary>
        /// <param name="checker">验证器</param>
        /// <param name="betContent">投注内容</param>
        public static Result CheckBetContentIsMustDiffrent(this IChecker checker, List<int> betContent)
        {
            var result = new Result();

            if (betContent.GroupBy(t => t).Count() != betContent.Count)
            {
                result.InnerMessage = "投注内容各项的值不能重复";
            }
            else
            {
                result.SetCode(Code.Success);
            }

            return result;
        }

        /// <summary>
        /// 投注内容各项的值必须相同
        /// </summary>
        /// <param name="checker">验证器</param>
        /// <param name="betContent">投注内容集合</param>
        public static Result CheckBetContentIsMustSame(this IChecker checker, List<int> betContent)
        {
            var result = new Result();

            // The list must form exactly one group. [5, 5, 5] passes, and an empty list fails
            // because it forms zero groups.
            if (betContent.GroupBy(s => s).Count() != 1)
            {
                result.InnerMessage = "投注内容各项的值必须相同";
            }
            else
            {
                result.SetCode(Code.Success);
            }

            return result;
        }
    }
}
