/*
 * Decides the 亚军虎 bet by comparing the second and ninth drawn numbers, and it wins when the second
 * is smaller. Execute validates the draw, then checks it for repeated numbers, returning the first
 * failing checker result unchanged. Any exception becomes a FailServer result. betContent and
 * position are ignored, and Tip and Example carry the same text.
 */
using Lottery.Award.Calculation.LotteryInterface;
using Lottery.Award.Checker;
using Lottery.Core.Lotteries;
using Lottery.Core.Lotteries.Types;
using Lottery.Lib.Response;
using System;
using System.Collections.Generic;

namespace Lottery.Award.Calculation.PK10
{
    /// <summary>
    /// 亚军虎。
    /// </summary>
    internal sealed class YajunHu : WinFunctionPK10Base
    {
        /// <summary>
        /// 获取奖金计算方式的标识。
        /// </summary>
        public override string Id
        {
            get
            {
                return "PK10YajunHu";
            }
        }

        /// <summary>
        /// 获取奖金计算方式的名称。
        /// </summary>
        public override string Name
        {
            get
            {
                return "亚军虎";
            }
        }

        /// <summary>
        /// 获取奖金计算方式的提示信息。
        /// </summary>
        public override string Tip
        {
            get
            {
                return "亚军号码小于第九名号码视为“虎”中奖，如亚军开出03，第九名开出07。";
            }
        }

        /// <summary>
        /// 获取奖金计算方式的例子。
        /// </summary>
        public override string Example
        {
            get
            {
                return "亚军号码小于第九名号码视为“虎”中奖，如亚军开出03，第九名开出07。";
            }
        }

        /// <summary>
        /// 执行奖项计算。
        /// </summary>
        /// <param name="gameResult">游戏结果。</param>
        /// <param name="betContent">投注内容。</param>
        /// <param name="position">投注位置。</param>
        /// <returns>计算结果。</returns>
        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            Result result = new Result();
            try
            {
                // Only the draw is validated, because the compared positions are fixed and no bet
                // content is read.
                Result check = this.Checker.CheckGameResult(gameResult);
                if (check.Code != Code.Success)
                {
                    result.SetResult(check);
                    return result;
                }//if

                // When the draw has no repeated numbers, the second and ninth values cannot tie,
                // so exactly one of 虎 and 龙 holds for a given draw.
                Result check2 = this.Checker.CheckGameResultIsMustDiffrent(gameResult);
                if (check2.Code != Code.Success)
                {
                    result.SetResult(check2);
                    return result;
                }//if

                // Index 1 is the second number and index 8 the ninth. A draw with 03 second and 07
                // ninth gives 3 < 7 and wins, while 07 second and 03 ninth loses. A draw shorter
                // than nine numbers would throw and be caught below.
                result.WinState = gameResult[1] < gameResult[8] ?
                    WinState.Win : WinState.Lose;
                result.SetCode(Code.Success);
            }
            catch (Exception e)
            {
                // Any exception is reported as FailServer with its message.
                result.SetCode(Code.FailServer);
                result.InnerMessage = e.Message;
            }//try
            return result;
        }//public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
    }//class YajunHu
}//namespace Lottery.Award.Calculation.PK10
