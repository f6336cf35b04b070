/*
 * Settles the 尾小 bet. It takes the last decimal digit of the number at the chosen position and
 * wins when that digit is 4 or less. For any non-negative number it is the complement of Weida.
 * Validation runs first, and any exception becomes a FailServer result.
 */
using System;
using System.Collections.Generic;
using Lottery.Award.Checker;
using Lottery.Lib.Response;

namespace Lottery.Award.Calculation.Kuaileshifen
{
    /// <summary>
    /// 尾小
    /// </summary>
    internal sealed class Weixiao : WinFunctionKuaileshifenBase
    {
        public override string Id => "90013";

        public override string Name => "尾小";

        public override string Tip => @"
开出之正码尾数大于或等于5为尾大，小于或等于4为尾小。
";
        public override string Example => @"
开出之正码尾数大于或等于5为尾大，小于或等于4为尾小。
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

                // The position is a zero-based index into the drawn numbers.
                var index = Convert.ToInt32(position);
                var gameResultIndex = gameResult[index];
                // The last digit is the value modulo 10. For example, 20 has digit 0 and wins, 14
                // wins, and 15 loses because its digit is 5.
                result.WinState = (gameResultIndex % 10 <= 4)
                    ? WinState.Win
                    : WinState.Lose;

                result.SetCode(Code.Success);
            }
            catch (Exception ex)
            {
                // Conversion or indexing errors are reported as FailServer with the exception
                // message.
                result.SetCode(Code.FailServer);
                result.InnerMessage = ex.Message;
            }

            return result;
        }
    }
}
