/*
 * Decides the "small" bet for one position. The digit at the chosen index wins when it is 0 to 4.
 * Checker.CheckGameResultAndPosition validates the draw and the position, and a failing result is
 * returned unchanged. Otherwise the digit is read and compared against 5, and any exception is
 * returned as FailServer with its message.
 */
using System;
using System.Collections.Generic;
using Lottery.Award.Calculation.GroupInterface;
using Lottery.Lib.Response;
using Lottery.Core.Lotteries;
using Lottery.Core.Lotteries.Types;

namespace Lottery.Award.Calculation.Shishicai
{
    /// <summary>
    /// 开奖号码的tag须由0，1，2，3，4依次组成，
    /// </summary>
    internal sealed class Xiao : WinFunctionShishicaiBase, ISMGroup, IYZDWGroup
    {
        /// <summary>
        /// 玩法Id
        /// </summary>
        public override string Id
        {
            get { return "10001"; }
        }

        /// <summary>
        /// 玩法名称
        /// </summary>
        public override string Name
        {
            get { return "小"; }
        }

        /// <summary>
        /// 玩法提示
        /// </summary>
        public override string Tip
        {
            get
            {
                return @"
提示：开奖结果万位、千位、百位、十位或个位数字为0、1、2、3、4时为“小”，当投注位数“小”与开奖结果的位数“小”相符时，即为中奖。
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
举例：投注者购买个位小，当期开奖结果如为20652（2为小），则视为中奖。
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
                // The position text becomes the index into the draw. "4" on draw 2,0,6,5,2 reads
                // the last digit, 2.
                int iPos = Convert.ToInt32(position);
                // The test is strict less-than 5: 0 through 4 win and 5 through 9 lose. An index
                // outside the draw throws, and the catch reports it as FailServer.
                result.WinState = gameResult[iPos]<5 ? WinState.Win : WinState.Lose;
                result.SetCode(Code.Success);
            }
            catch (Exception ex)
            {
                // Parse and index errors both end up here as FailServer.
                result.SetCode(Code.FailServer);
                result.InnerMessage = ex.Message;
            }
            return result;
        }
    }
}
