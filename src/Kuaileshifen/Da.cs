/*
 * Settles the 大 bet for one ball of an eight-number draw. The draw and position are validated
 * first, then the draw is checked for distinct numbers. The number at the chosen position wins
 * when it is 11 or more. Any failure is reported through the returned Result and is never thrown
 * to the caller.
 */
using System;
using System.Collections.Generic;
using Lottery.Award.Checker;
using Lottery.Lib.Response;

namespace Lottery.Award.Calculation.Kuaileshifen
{
    /// <summary>
    /// 大
    /// </summary>
    internal sealed class Da : WinFunctionKuaileshifenBase
    {
        public override string Id => "90008";

        public override string Name => "大";

        public override string Tip => @"
开出的号码大于或等于11为大，小于或等于10为小 。
";
        public override string Example => @"
开出的号码大于或等于11为大，小于或等于10为小 。
";
        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            var result = new Result();

            try
            {
                var gameResultValidate = Checker.CheckGameResultAndPosition(gameResult, position);
                if (gameResultValidate.Code != Code.Success)
                {
                    result.SetResult(gameResultValidate);
                    return result;
                }
                //检查数字是否互不相同
                var gameResultMustBeDiffrent = Checker.CheckGameResultIsMustDiffrent(gameResult);
                if (gameResultMustBeDiffrent.Code != Code.Success)
                {
                    result.SetResult(gameResultMustBeDiffrent);
                    return result;
                }

                // The position string is parsed and used directly as a zero-based index into
                // gameResult, so "0" selects the first drawn number.
                var index = Convert.ToInt32(position);
                var gameResultIndex = gameResult[index];
                // The threshold is inclusive: a drawn 11 wins and a drawn 10 loses. Over the base
                // range 1–20, this splits the numbers into two halves of ten.
                result.WinState = (gameResultIndex >= 11)
                    ? WinState.Win
                    : WinState.Lose;

                result.SetCode(Code.Success);
            }
            catch (Exception ex)
            {
                // Parsing or indexing errors, such as a non-numeric position or an index past the
                // end of the list, end up here. They are reported as FailServer along with the
                // exception message.
                result.SetCode(Code.FailServer);
                result.InnerMessage = ex.Message;
            }

            return result;
        }
    }
}
