/*
 * Settles the three-army big bet, which wins when the dice total 11 to 18 and are not all equal.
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
    sealed class SanjunDa : WinFunctionKuaisanBase
    {
        public override string Id
        {
            get
            {
                return "40001";
            }
        }

        public override string Name
        {
            get
            {
                return "三军大";
            }
        }

        public override string Tip
        {
            get
            {
                return @"
提示：三个开奖号码总和值11~17 为大；若三个开奖号码相同、则不算中奖。
";
            }
        }

        public override string Example
        {
            get
            {
                return "举例：如开奖号码为4，5，5，则投注三军大则视为中奖，如开奖号码为5，5，5，则不算中奖。";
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
                // With dice from 1 to 6, the bound 18 is reached only by 6,6,6, which the
                // distinct-face count excludes, so the effective range is 11 to 17. The dice 4,5,5
                // total 14 and win, while 5,5,5 total 15 and lose.
                result.WinState = (number >= 11 && number <= 18 && gameResult.GroupBy(t => t).Count() > 1) ? WinState.Win : WinState.Lose;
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
