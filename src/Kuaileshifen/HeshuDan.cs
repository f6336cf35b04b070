/*
 * Settles the 和数单 bet. The number at the chosen position is broken into its decimal digits, and
 * the bet wins when the digit sum is odd. Validation of the draw, the position and distinctness
 * happens first. Any exception during parsing or indexing is reported as FailServer rather than
 * thrown.
 */
using System;
using System.Collections.Generic;
using Lottery.Award.Checker;
using Lottery.Lib.Response;

namespace Lottery.Award.Calculation.Kuaileshifen
{
    /// <summary>
    /// 和数单
    /// </summary>
    internal sealed class HeshuDan : WinFunctionKuaileshifenBase
    {
        public override string Id => "90014";

        public override string Name => "和数单";

        public override string Tip => @"
正码个位和十位数字之和来判断胜负，如01、12、16为和单；02、11、20为和双 。
";
        public override string Example => @"
正码个位和十位数字之和来判断胜负，如01、12、16为和单；02、11、20为和双 。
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

                // The position is a zero-based index, so "0" reads the first ball.
                var index = Convert.ToInt32(position);
                var gameResultIndex = gameResult[index];
                // Adds up the decimal digits by repeatedly taking the last digit and dividing by
                // ten. For example, 16 gives 6 + 1 = 7 and 20 gives 0 + 2 = 2. A value of 0 or
                // below skips the loop and leaves the sum at 0.
                var sum = 0;
                while (gameResultIndex > 0)
                {
                    sum += gameResultIndex % 10;
                    gameResultIndex /= 10;
                }
                // An odd digit sum wins, so 01, 12 and 16 win while 02, 11 and 20 lose. The
                // outcome is always the opposite of HeshuShuang for the same input.
                result.WinState = (sum % 2 != 0)
                    ? WinState.Win
                    : WinState.Lose;

                result.SetCode(Code.Success);
            }
            catch (Exception ex)
            {
                result.SetCode(Code.FailServer);
                result.InnerMessage = ex.Message;
            }

            return result;
        }
    }
}
