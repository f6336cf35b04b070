/*
 * Settles the three-army small bet, which wins when the dice total 3 to 10 and are not all equal.
 * Only the draw is validated through Checker.CheckGameResult, and the bet and position are not
 * read. Failed checks are copied into the result and jump to End. Exceptions become FailServer
 * with the message.
 */
using Lottery.Award.Checker;
using Lottery.Lib;
using Lottery.Lib.Response;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Lottery.Award.Calculation.Kuaisan
{
    sealed class SanjunXiao : WinFunctionKuaisanBase
    {
        public override string Id
        {
            get
            {
                return "40002";
            }
        }

        public override string Name
        {
            get
            {
                return " 三军小";
            }
        }

        public override string Tip
        {
            get
            {
                return @"
提示：三个开奖号码总和值4~10 为小；若三个开奖号码相同、则不算中奖。
";
            }
        }

        public override string Example
        {
            get
            {
                return "举例：如开奖号码为2，2，4，则投注三军小则视为中奖，如开奖号码为2，2，2，则不算中奖。";
            }
        }

        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            Result result = new Result();
            try
            {
                Result hr = Checker.CheckGameResult(gameResult);
                if (hr.Code != Code.Success)
                {
                    result.SetResult(hr);
                    goto End;
                }
                int number = gameResult.Sum();//三个开奖号码的和
                // With dice from 1 to 6, the bound 3 is reached only by 1,1,1, which the
                // distinct-face count rejects, so the effective range is 4 to 10. The dice 2,2,4
                // total 8 and win, while 2,2,2 total 6 and lose.
                result.WinState = (number >= 3 && number <= 10 && gameResult.GroupBy(t => t).Count() > 1) ? WinState.Win : WinState.Lose;
                result.SetCode(Code.Success);
            }
            catch (Exception ex)
            {
                result.SetCode(Code.FailServer);
                result.InnerMessage = ex.Message;
            }
            End:
            return result;
        }
    }
}
