/*
 * Decides the "prime" bet for one position. The digit at the chosen index wins when it is 1, 2, 3,
 * 5 or 7, and this is worked out by trial division rather than a fixed list. The draw and position
 * are validated first and a failing result is returned unchanged. Exceptions from parsing or
 * indexing become FailServer with the message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lottery.Award.Calculation.GroupInterface;
using Lottery.Lib.Response;
using Lottery.Core.Lotteries;
using Lottery.Core.Lotteries.Types;

namespace Lottery.Award.Calculation.Shishicai
{
    /// <summary>
    /// 开奖号码的tag须由0，1，2，3，4依次组成，
    /// </summary>
    internal sealed class Zhi : WinFunctionShishicaiBase, ISMGroup, IYZDWGroup
    {
        /// <summary>
        /// 玩法Id
        /// </summary>
        public override string Id
        {
            get { return "10004"; }
        }

        /// <summary>
        /// 玩法名称
        /// </summary>
        public override string Name
        {
            get { return "质"; }
        }

        /// <summary>
        /// 玩法提示
        /// </summary>
        public override string Tip
        {
            get
            {
                return @"
提示：开奖结果万位、千位、百位、十位或个位数字为1、2、3、5、7时为“质”，当投注位数“质”与开奖结果的位数“质”相符时，即为中奖。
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
举例：投注者购买个位质，当期开奖结果如为20957（7为质），则视为中奖。
";
            }
        }

        /// <summary>
        /// 玩法执行
        /// </summary>
        /// <param name="gameResult">游戏结果</param>
        /// <param name="betContent">投注内容</param>
        /// <param name="position">游戏结果位置</param>
        /// <returns></returns>
        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            Result result = new Result();
            try
            {
                Result checkResult = this.Checker.CheckGameResultAndPosition(gameResult, position);
                if (checkResult.Code != Code.Success)
                {
                    result.SetResult(checkResult);
                    return result;
                }
                int iPos = Convert.ToInt32(position);
                // The position text picks the digit to test. For "4" on 2,0,9,5,7 that digit is 7.
                int num = gameResult[iPos];
                // Range(2, floor(sqrt(num)) - 1) tries divisors from 2 up to floor(sqrt(num)). 7
                // tries only 2 and wins, 9 tries 2 and 3 and loses on 3, and 4 loses on 2. For 1,
                // 2 and 3 the range is empty, so All returns true and they win. The num != 0 test
                // must come first, because for 0 the count would be -1 and Range would throw.
                result.WinState = num!=0 && Enumerable.Range(2, (int)Math.Sqrt(num) - 1).All((i) => (num % i != 0)) ? WinState.Win : WinState.Lose;
                result.SetCode(Code.Success);
            }
            catch (Exception ex)
            {
                // An out-of-range position throws before the test and is reported as FailServer.
                result.SetCode(Code.FailServer);
                result.InnerMessage = ex.Message;
            }
            return result;
        }
    }
}
