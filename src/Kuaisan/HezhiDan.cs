/*
 * Settles the odd-total bet, which wins when the sum of the three dice is odd. Only the draw is
 * validated through Checker.CheckGameResult, and the bet and position arguments are unused. A
 * failed check is copied into the result and jumps to End. Exceptions become FailServer with the
 * message.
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
    /// 和值单
    /// </summary>
    sealed class HezhiDan : WinFunctionKuaisanBase
    {
        public override string Id
        {
            get
            {
                return "40010";
            }
        }

        public override string Name
        {
            get
            {
                return "和值：单";
            }
        }

        public override string Tip
        {
            get
            {
                return @"
开奖号码的三个数之和的个位数为1、3、5、7、9，若投注单，则视为中奖。
开奖号码的三个数之和的个位数为0、2、4、6、8，若投注双，则视为中奖。
";
            }
        }

        public override string Example
        {
            get
            {
                return "举例：投注者购买单，当期开奖号码为144，那么这三个数字的和为9，为单数，则中奖。";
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
                // The parity of the whole sum equals the parity of its last digit, as the Tip
                // describes. The dice 1,4,4 sum to 9 and win, 3,4,5 sum to 12 and lose, and
                // triples are not excluded.
                result.WinState = (number % 2 != 0) ? WinState.Win : WinState.Lose;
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
