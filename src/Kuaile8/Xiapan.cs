/*
 * Settles the 下盘 bet for a Kuaile8 draw. The draw must first pass the Checker's validity check and
 * then its distinct-number check, and each failure returns at once with that check's result.
 * Otherwise the code counts the drawn numbers of 41 or more and reports Win when more than ten
 * fall in that range. No bet content is read, and any exception becomes FailServer carrying the
 * exception message.
 */
using Lottery.Award.Checker;
using Lottery.Lib.Response;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Lottery.Award.Calculation.Kuaile8
{
    /// <summary>
    /// 下盘
    /// </summary>
    internal sealed class Xiapan : WinFunctionKuaile8Base
    {

        public override string Id => "80003";

        public override string Name => "下盘";

        public override string Tip =>
@"
开出的20个号码中：下盘号码（41-80）在此局开出号码数目占多数时，此局为下盘；
";
        public override string Example =>
@"
举例：此局开出41，42，43，44，45，46，47，48，49，50，51，52，53，54，55，56，57，58，59，60 此局为下盘。
";

        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {

            Result result = new Result();
            try
            {
                var checkResult = Checker.CheckGameResult(gameResult);
                if (checkResult.Code != Code.Success)
                {
                    result.SetResult(checkResult);
                    return result;
                }
                var isMustDiffrentResult = Checker.CheckGameResultIsMustDiffrent(gameResult);
                if (isMustDiffrentResult.Code != Code.Success)
                {
                    result.SetResult(isMustDiffrentResult);
                    return result;
                }
                //开出41以上号码
                var xiapans = gameResult.Where(t => t >= 41);
                // More than 10 is a strict majority of a 20-number draw, so a draw with exactly 10
                // numbers at 41 or above gives Lose. A draw with 11 such numbers, for example
                // 41–51 with nine numbers below 41, gives Win.
                result.WinState = xiapans.Count() > 10 ? WinState.Win : WinState.Lose;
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
