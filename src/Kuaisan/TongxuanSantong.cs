/*
 * Settles the 通选：三同 bet on a three-dice draw. The bet wins when every die shows the same face,
 * detected by grouping the values and finding a single group. Only the draw is validated, and any
 * exception is returned as FailServer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lottery.Award.Checker;
using Lottery.Core.Lotteries.Types;
using Lottery.Lib.Response;

namespace Lottery.Award.Calculation.Kuaisan
{
    /// <summary>
    /// 通选:三同
    /// </summary>
    internal sealed class TongxuanSantong : WinFunctionKuaisanBase
    {
        public override string Id => "40003";

        public override string Name => "通选：三同";

        public override string Tip =>"提示：开奖号码三字同号，投注全骰即为中奖。";
            
        public override string Example => "举例：如开奖号码为1、1、1或2、2、2或3、3、3或4、4、4或5、5、5或6、6、6，则投注全骰视为中奖。";

        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            var result = new Result();
            try
            {
                var gameResultValidate = Checker.CheckGameResult(gameResult);
                if (gameResultValidate.Code != Code.Success)
                {
                    result.SetResult(gameResultValidate);
                    return result;
                }

                // A single group means all faces match. For example, 4,4,4 wins, while 4,4,5 gives
                // two groups and loses. Every triple from 1,1,1 to 6,6,6 wins.
                result.WinState = gameResult.GroupBy(s => s).Count() == 1 ? WinState.Win : WinState.Lose;
                result.SetCode(Code.Success);
            }
            catch (Exception ex)
            {
                // Any exception becomes FailServer carrying its message.
                result.SetCode(Code.FailServer);
                result.InnerMessage = ex.Message;
            }

            return result;
        }
    }
}
