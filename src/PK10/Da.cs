/*
 * Settles 大 on one drawn position: the number at the index given by the position string wins when
 * it is 6 or more. Checker validates the draw and the position, and the distinct-result check must
 * pass; only then is the position parsed and used as a list index. Exceptions from parsing or
 * indexing are caught and reported as Code.FailServer with their message.
 */
using Lottery.Lib.Response;
using System;
using System.Collections.Generic;

namespace Lottery.Award.Calculation.PK10
{
    /// <summary>
    /// 大
    // 开出的号码大于或等于6为大。举例：投注者购买冠军为大，当期开奖结果如为10,01,05,06,09,02,08,04,03,07（10为大），则视为中奖。
    /// </summary>
    internal sealed class Da : WinFunctionPK10Base
    {
        public override string Id => "120001";

        public override string Name => "大";
        /// <summary>
        /// 开出的号码大于或等于6为大。
        /// </summary>
        public override string Tip => "开出的号码大于或等于6为大。";
        /// <summary>
        /// 举例：投注者购买冠军为大，当期开奖结果如为10,01,05,06,09,02,08,04,03,07（10为大），则视为中奖。
        /// </summary>
        public override string Example => "举例：投注者购买冠军为大，当期开奖结果如为10,01,05,06,09,02,08,04,03,07（10为大），则视为中奖。";

        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            Result result = new Result();
            try
            {
                Result checkerResult = this.Checker.CheckGameResultAndPosition(gameResult, position);
                if (checkerResult.Code != Code.Success)
                {
                    result.SetResult(checkerResult);
                    return result;
                }

                Result mustResult = Lottery.Award.Checker.CheckerExtention.CheckGameResultIsMustDiffrent(this.Checker, gameResult);
                if (mustResult.Code != Code.Success)
                {
                    result.SetResult(mustResult);
                    return result;
                }
                // Position names a single index; with draw 10,01,05,06,09,02,08,04,03,07, position
                // "0" reads 10, which is a win.
                var codes = Convert.ToInt32(position);
                // The boundary is inclusive: 6 wins and 5 loses.
                result.WinState = gameResult[codes] >=6 ? WinState.Win : WinState.Lose;
                result.SetCode(Code.Success);
            }
            catch (Exception e)
            {
                result.SetCode(Code.FailServer);
                result.InnerMessage = e.Message;
            }
            return result;
        }
    }
}
