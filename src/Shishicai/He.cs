/*
 * Decides whether the draw digit at the chosen position is zero or composite. Among single digits,
 * 0, 4, 6, 8 and 9 win and 1, 2, 3, 5 and 7 lose. The position string is checked together with the
 * draw, then converted to an index, and the digit there is tested by trial division. Exceptions
 * become FailServer carrying the message.
 */
using Lottery.Award.Calculation.GroupInterface;
using Lottery.Lib.Response;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Lottery.Award.Calculation.Shishicai
{
    /// <summary>
    /// 合
    /// </summary>
    sealed class He : WinFunctionShishicaiBase, ISMGroup, IYZDWGroup
    {
        /// <summary>
        /// 玩法ID
        /// </summary>
        public override string Id
        {
            get { return "10005"; }
        }

        /// <summary>
        /// 玩法名称
        /// </summary>
        public override string Name
        {
            get { return "合"; }
        }

        /// <summary>
        /// 玩法简介
        /// </summary>
        public override string Tip
        {
            get
            {
                return @"
提示：开奖结果万位、千位、百位、十位或个位数字为0、4、6、8、9时为“合”，当投注位数“合”与开奖结果的位数“合”相符时，即为中奖。
";
            }
        }

        /// <summary>
        /// 玩法简介
        /// </summary>
        public override string Example
        {
            get
            {
                return @"
举例：投注者购买百位合，当期开奖结果如为20957（9为合），则视为中奖。
";
            }
        }

        /// <summary>
        /// 获取中奖状态
        /// </summary>
        /// <param name="gameResult">List<int>对象</param>
        /// <returns>中奖状态</returns>
        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            Result result = new Result();
            try
            {
                // Bet content is ignored by this play, so only the draw and the position are
                // validated.
                Result checkResult = Checker.CheckGameResultAndPosition(gameResult, position);
                if (checkResult.Code != Code.Success)
                {
                    result.SetResult(checkResult);
                    return result;
                }
                // The position is used as a zero-based index into the draw. For draw 2,0,9,5,7,
                // position "2" selects 9. An index outside the list makes the next line throw, and
                // the catch turns that into FailServer.
                int p = Convert.ToInt32(position);
                int b = gameResult[p];
                // Uses trial division from 2 up to the integer square root. A nonzero value with
                // no divisor loses, and anything else wins. For 9 the divisors tried are 2 and 3,
                // and 3 divides it, so it wins. For 7 only 2 is tried and it does not divide, so
                // it loses. For 1 the range is empty and All is true, so it loses. For 0 the test
                // is skipped and it wins.
                result.WinState = b != 0 && Enumerable.Range(2, (int)Math.Sqrt(b) - 1).All(i => b % i != 0) ? WinState.Lose : WinState.Win;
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
