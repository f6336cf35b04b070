/*
 * Settles 单 on one drawn position: the number at the index given by the position string wins when
 * it is odd. Checker validates the draw and the position, and the distinct-result check must pass
 * before the position is parsed and used as a list index. Any exception from parsing or indexing
 * is caught and returned as Code.FailServer with the exception message.
 */
using Lottery.Lib.Response;
using System;
using System.Collections.Generic;

namespace Lottery.Award.Calculation.PK10
{
    /// <summary>
    ///         单
    // 号码为单数的叫单，如1、3、5、7、9。
    // 举例：投注者购买第三名为单，当期开奖结果如为10,01,05,06,09,02,08,04,03,07（5为单），则视为中奖。
    /// </summary>
    internal sealed class Dan : WinFunctionPK10Base
    {
        public override string Id => "120003";

        public override string Name => "单";
        /// <summary>
        /// 号码为单数叫单，如3、5
        /// </summary>
        public override string Tip => "号码为单数叫单，如3、5。";
        /// <summary>
        /// 举例：投注者购买第三名为单，当期开奖结果如为10,01,05,06,09,02,08,04,03,07（5为单），则视为中奖。
        /// </summary>
        public override string Example => "举例：投注者购买第三名为单，当期开奖结果如为10,01,05,06,09,02,08,04,03,07（5为单），则视为中奖。";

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
                // With draw 10,01,05,06,09,02,08,04,03,07, position "2" reads 5, and 5 % 2 is 1,
                // so the bet wins.
                var codes = Convert.ToInt32(position);
                // Any nonzero remainder counts as odd, so 1, 3, 5, 7 and 9 win, while even
                // numbers, 10 included, lose.
                result.WinState = gameResult[codes] % 2 != 0 ? WinState.Win : WinState.Lose;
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
