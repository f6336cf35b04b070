/*
 * Validates the three inputs a win function receives: the drawn numbers as a list, the bet content
 * as a comma-separated string of integers, and the bet positions as a comma-separated string of
 * zero-based indices. All limits are copied once from a CheckerParameter in the constructor and
 * are only read afterwards. Each check builds a new Result and calls SetCode(Code.Success) only
 * when every rule passes. On failure only InnerMessage is set, and the code stays as the new
 * Result had it. The combined checks run the single checks in a fixed order and return the first
 * failure through SetResult.
 */
using Lottery.Lib.Response;
using System.Collections.Generic;
using System.Linq;

#pragma warning disable 1591

namespace Lottery.Award.Checker
{
    /// <summary>
    /// 功能性检查器的实现
    /// </summary>
    internal class FunctionChecker : IChecker
    {
        //私有的，防止本程序集外使用
        private FunctionChecker() { }

        #region 属性

        /// <summary>  /// 开奖结果的长度  /// </summary>
        protected int MaxLength { get; set; }

        /// <summary>  /// 开奖结果的最小值  /// </summary>
        protected int MinNum { get; set; }

        /// <summary>  /// 开奖结果的最大值  /// </summary>
        protected int MaxNum { get; set; }

        /// <summary>  /// 投注内容的数量  /// </summary>
        protected int? BetContentCount { get; set; }

        /// <summary>  /// 投注内容的最小值  /// </summary>
        protected int BetContentMinNum { get; set; }

        /// <summary>  /// 投注内容的最大值  /// </summary>
        protected int BetContentMaxNum { get; set; }

        /// <summary>  /// 位置可以投注的个数  /// </summary>
        protected int PositionCanBetCount { get; set; }

        #endregion

        #region 构造函数

        /// <summary>
        /// The limits are copied once and the parameter is never read again. WinFunctionBase builds
        /// that parameter from its overridable properties inside its own constructor, so each win
        /// function's checker holds the values those properties returned at that moment.
        /// </summary>
        internal FunctionChecker(CheckerParameter model)
        {
            this.MaxLength = model.MaxLength;
            this.MinNum = model.MinNum;
            this.MaxNum = model.MaxNum;
            this.BetContentCount = model.BetContentCount;
            this.BetContentMinNum = model.BetContentMinNum;
            this.BetContentMaxNum = model.BetContentMaxNum;
            this.PositionCanBetCount = model.PositionCanBetCount;
        }

        #endregion

        #region 检查比较功能

        /// <summary>  /// 检查开奖结果  /// </summary>
        /// <param name="gameResult">开奖结果</param>
        /// <returns>检查结果</returns>
        public Result CheckGameResult(List<int> gameResult)
        {
            Result result = new Result();

            // Null and wrong length are rejected before any value is read, so the range loop only
            // sees a list of exactly MaxLength items. With MaxLength 5, a list of 4 numbers fails
            // here.
            if (gameResult == null)
                result.InnerMessage = "开奖结果必须传参";
            else if (gameResult.Count != this.MaxLength)
                result.InnerMessage = "开奖结果的长度不正确，必须【" + this.MaxLength + "】个";
            else
            {
                foreach (int n in gameResult)
                {
                    // Both bounds are inclusive, and the first offending value stops the scan.
                    // With MinNum 1 and MaxNum 11, the list 3,8,1,5,12 passes four values and
                    // fails on 12.
                    if (n < this.MinNum || n > this.MaxNum)
                    {
                        result.InnerMessage = "开奖结果值范围越界：【" + n + "】";
                        return result;
                    }
                }

                // Success is set only after every value is in range. The failure branches above
                // leave the code as the new Result had it.
                result.SetCode(Code.Success);
            }

            return result;
        }

        /// <summary>  /// 检查投注内容  /// </summary>
        /// <param name="betContent">投注内容</param>
        /// <returns>检查结果</returns>
        public Result CheckBetContent(string betContent)
        {
            Result result = new Result();

            // Null, empty and whitespace-only content is rejected before splitting.
            if (string.IsNullOrWhiteSpace(betContent))
                result.InnerMessage = "投注内容不能为空";
            else
            {
                // Items are not trimmed and empty items are kept, so "1,,2" yields an empty item
                // that fails the parse below.
                string[] array = betContent.Split(',');
                // A null BetContentCount turns off the item-count rule. The count is tested before
                // any item is parsed, so "a,b,c" with a count of 2 reports the count and not the
                // format.
                if (this.BetContentCount != null)
                {
                    if (this.BetContentCount.Value != array.Length)
                    {
                        result.InnerMessage = "投注内容必须【" + this.BetContentCount + "】项";
                        return result;
                    }
                }

                foreach (string str in array)
                {
                    // Each item must parse as an int and lie within BetContentMinNum to
                    // BetContentMaxNum inclusive, and the first bad item ends the check. For
                    // example, "3,12" with a range of 1 to 11 fails on 12.
                    if (!int.TryParse(str, out int n))
                    {
                        result.InnerMessage = "投注内容格式错误【" + str + "】";
                        return result;
                    }
                    else if (n < this.BetContentMinNum || n > this.BetContentMaxNum)
                    {
                        result.InnerMessage = "投注内容范围越界：【" + n + "】";
                        return result;
                    }
                }

                result.SetCode(Code.Success);
            }

            return result;
        }

        /// <summary>  /// 检查投注位置  /// </summary>
        /// <param name="position">投注位置</param>
        /// <returns>检查结果</returns>
        public Result CheckPosition(string position)
        {
            Result result = new Result();

            // Null, empty and whitespace-only positions are rejected before splitting.
            if (string.IsNullOrWhiteSpace(position))
                result.InnerMessage = "投注位置索引必须传参";
            else
            {
                // Holds the indices accepted so far and is used only to detect repeats and to
                // count them.
                List<int> list = new List<int>();
                foreach (string str in position.Split(','))
                {
                    // Indices are zero-based into the draw, so valid values run from 0 to
                    // MaxLength - 1. With MaxLength 5, "0,4" passes these tests, "0,5" fails on 5,
                    // and "1,1" fails as a repeat.
                    if (!int.TryParse(str, out int n))
                    {
                        result.InnerMessage = "投注位置索引格式错误【" + str + "】";
                        return result;
                    }
                    else if (n < 0 || n >= this.MaxLength)
                    {
                        result.InnerMessage = "投注位置索引越界【" + n + "】";
                        return result;
                    }
                    else if (list.Contains(n))
                    {
                        result.InnerMessage = "投注位置索引重复【" + n + "】";
                        return result;
                    }

                    list.Add(n);
                }

                // The count rule runs only after every index has passed, so format, range and
                // repeat errors take precedence over a wrong count. With PositionCanBetCount 2,
                // "3" fails only here.
                if (list.Count != this.PositionCanBetCount)
                    result.InnerMessage = "投注位置必须【" + this.PositionCanBetCount + "】个";
                else
                    result.SetCode(Code.Success);
            }

            return result;
        }

        #endregion

        #region 混合类型检查

        /// <summary>  /// 开奖结果和投注内容的混合检查  /// </summary>
        /// <param name="gameResult">开奖结果</param>
        /// <param name="betContent">投注内容</param>
        /// <returns>检查结果</returns>
        public Result CheckGameResultAndBetContent(List<int> gameResult, string betContent)
        {
            Result result = new Result();

            // The draw is checked first, and the content check runs only after it succeeds, so a
            // bad draw is reported even when the content is also bad.
            Result r1 = this.CheckGameResult(gameResult);
            if (r1.Code != Code.Success)
            {
                // SetResult hands the failing inner result to the returned Result, so the caller
                // receives that check's outcome.
                result.SetResult(r1);
                return result;
            }

            Result r2 = this.CheckBetContent(betContent);
            if (r2.Code != Code.Success)
            {
                result.SetResult(r2);
                return result;
            }

            result.SetCode(Code.Success);
            return result;
        }

        /// <summary>  /// 开奖结果和投注位置的混合检查  /// </summary>
        /// <param name="gameResult">开奖结果</param>
        /// <param name="position">投注位置</param>
        /// <returns>检查结果</returns>
        public Result CheckGameResultAndPosition(List<int> gameResult, string position)
        {
            Result result = new Result();

            // Same order as the content check: draw first, then positions.
            Result r1 = this.CheckGameResult(gameResult);
            if (r1.Code != Code.Success)
            {
                result.SetResult(r1);
                return result;
            }

            Result r2 = this.CheckPosition(position);
            if (r2.Code != Code.Success)
            {
                result.SetResult(r2);
                return result;
            }

            result.SetCode(Code.Success);
            return result;
        }

        /// <summary>  /// 开奖结果和投注内容和投注位置的混合检查  /// </summary>
        /// <param name="gameResult">开奖结果</param>
        /// <param name="betContent">投注内容</param>
        /// <param name="position">投注位置</param>
        /// <returns>检查结果</returns>
        public Result CheckAll(List<int> gameResult, string betContent, string position)
        {
            Result result = new Result();

            // Order is draw, then content, then positions, and only the first failing check is
            // reported.
            Result r1 = this.CheckGameResult(gameResult);
            if (r1.Code != Code.Success)
            {
                result.SetResult(r1);
                return result;
            }

            Result r2 = this.CheckBetContent(betContent);
            if (r2.Code != Code.Success)
            {
                result.SetResult(r2);
                return result;
            }

            Result r3 = this.CheckPosition(position);
            if (r3.Code != Code.Success)
            {
                result.SetResult(r3);
                return result;
            }

            // Reached only when all three checks returned Code.Success.
            result.SetCode(Code.Success);
            return result;
        }

        #endregion
    }
}
