/*
 * Settles the small-total bet, which wins when the three dice sum to 3 through 10, both ends
 * included. Only the draw is validated through Checker.CheckGameResult, and the bet and position
 * arguments are ignored. A failed check is copied into the result and jumps to End. Exceptions
 * become FailServer with the message.
 */
using Lottery.Award.Checker;
using Lottery.Lib;
using Lottery.Lib.Response;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Lottery.Award.Calculation.Kuaisan
{
    /// <summary>
    /// 和值小
    /// </summary>
    sealed class HezhiXiao : WinFunctionKuaisanBase
    {
        public override string Id
        {
            get
            {
                return "40009";
            }
        }

        public override string Name
        {
            get
            {
                return "和值：小";
            }
        }

        public override string Tip
        {
            get
            {
                return @"
开奖号码在3-10这个数字区间，包含数字3和10。若投注小，则视为中奖。
开奖号码在11-18这个数字区间，包含数字11和18。若投注大，则视为中奖。
";
            }
        }

        public override string Example
        {
            get
            {
                return "举例：投注者购买小，当期开奖号码为116，那么这三个数字的和为8，属于区间3-10，则中奖。";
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
                // Triples are not excluded: 1,1,1 totals 3 and wins, 1,1,6 totals 8 and wins, and
                // 5,5,1 totals 11 and loses.
                result.WinState = (number >= 3 && number <= 10) ? WinState.Win : WinState.Lose;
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
