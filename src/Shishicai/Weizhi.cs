/*
 * Decides the single-position number bet. The position string selects one index of the draw, and
 * the bet wins when the digit there equals the single bet number. Checker.CheckAll validates draw,
 * bet and position together before anything is parsed, and a failing result is returned unchanged.
 * Parse or index exceptions become FailServer with the message in InnerMessage.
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
    internal sealed class Weizhi : WinFunctionShishicaiBase, ISZPGroup, IYZDWGroup
    {
        /// <summary>
        /// 玩法Id
        /// </summary>
        public override string Id
        {
            get { return "10013"; }
        }

        /// <summary>
        /// 玩法名称
        /// </summary>
        public override string Name
        {
            get { return "位置号码"; }
        }

        /// <summary>
        /// 玩法提示
        /// </summary>
        public override string Tip
        {
            get
            {
                return @"
提示：于万千百十个任选一位，自0~9任选1个号进行投注，当开奖结果与所选的定位与号码相同且顺序一致时，即为中奖。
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
举例：投注者购买万位号码0，当期开奖结果如为02352（万位号码0），则视为中奖。
";
            }
        }

        /// <summary>
        /// 投注内容的组成数量,即几个数为一个投注，比如投注1和3，那么TemplateNumberType=两个数字
        /// </summary>
        public override int? BetContentCount
        {
            // Each bet carries exactly one number, which matches the single conversion of
            // betContent in Execute.
            get { return 1; }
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
                Result checkResult = this.Checker.CheckAll(gameResult, betContent, position);
                if (checkResult.Code != Code.Success)
                {
                    result.SetResult(checkResult);
                    return result;
                }
                // The position text is used directly as a list index. Position "0" on draw
                // 0,2,3,5,2 reads 0, so a bet of 0 wins. Non-numeric text makes Convert.ToInt32
                // throw FormatException, which the catch reports as FailServer.
                int iPos = Convert.ToInt32(position);
                int iBetContent = Convert.ToInt32(betContent);
                // An index outside the draw throws ArgumentOutOfRangeException. That too becomes
                // FailServer rather than Lose.
                result.WinState = gameResult[iPos] == iBetContent ? WinState.Win : WinState.Lose;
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
