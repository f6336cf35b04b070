/*
 * Decides the five-star sum bet. The bet wins when the sum of every draw number equals the single
 * bet value. The bet range is widened to 45 because five digits of at most 9 can add up to at most
 * 45. The Checker validates the draw and bet first and a failing result is returned as is.
 * Exceptions become FailServer with the message kept.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lottery.Lib.Response;
using Lottery.Core.Lotteries;
using Lottery.Core.Lotteries.Types;

namespace Lottery.Award.Calculation.Shishicai
{
    /// <summary>
    /// Only the bet range and bet count are overridden here. The draw limits of five numbers from 0
    /// to 9 come from the base class.
    /// </summary>
    internal sealed class WuxingHezhi : WinFunctionShishicaiBase
    {
        /// <summary>
        /// 玩法Id
        /// </summary>
        public override string Id
        {
            get { return "WuxingHezhi"; }
        }

        /// <summary>
        /// 玩法名称
        /// </summary>
        public override string Name
        {
            get { return "五星和值"; }
        }

        /// <summary>
        /// 玩法提示
        /// </summary>
        public override string Tip
        {
            get
            {
                return @"
从0-45中任意选择1个或1个以上号码。投注方案：和值1，开奖号码：00001、00010、00100、01000、10000，即为中五星和值。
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
举例：和值1，开奖号码：00001、00010、00100、01000、10000，即为中五星和值。
";
            }
        }

        /// <summary>
        /// 投注内容的组成数量
        /// </summary>
        public override int? BetContentCount
        {
            // One sum value per bet, parsed once in Execute.
            get { return 1; }
        }

        /// <summary>
        /// 投注内容允许的最大值为45
        /// </summary>
        public override int BetContentMaxNum { get; } = 45;

        /// <summary>
        /// 投注内容允许的最小值
        /// </summary>
        public override int BetContentMinNum { get; } 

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
                // A failing check is returned unchanged, so the bet text is never parsed when the
                // draw or bet is rejected.
                Result checkResult = this.Checker.CheckGameResultAndBetContent(gameResult, betContent);
                if (checkResult.Code != Code.Success)
                {
                    result.SetResult(checkResult);
                    return result;
                }
                // A bet text that is not numeric makes Convert.ToInt32 throw, and the catch
                // reports FailServer.
                int iBetCotnent = Convert.ToInt32( betContent);
                // Sum covers the whole list, not a slice. 0,0,0,0,1 and 1,0,0,0,0 both sum to 1
                // and win a bet of 1, while only 9,9,9,9,9 wins a bet of 45.
                result.WinState = gameResult.Sum() == iBetCotnent ? WinState.Win : WinState.Lose;
                result.SetCode(Code.Success);
            }
            catch (Exception ex)
            {
                // Exceptions are turned into a FailServer result rather than a Lose.
                result.SetCode(Code.FailServer);
                result.InnerMessage = ex.Message;
            }
            return result;
        }


    }
}
