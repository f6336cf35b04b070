/*
 * Settles a single-number bet that wins when the chosen number appears on none of the three dice.
 * Execute first validates the draw and the bet through Checker. A failed check is copied into the
 * result and jumps to End. Otherwise Execute counts the dice equal to the bet and sets WinState
 * and a success code. Any exception, such as a bet that Convert.ToInt32 cannot parse, becomes a
 * FailServer result that keeps the exception message.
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
    /// 猜必不出
    /// </summary>
    sealed class Caibibuchu : WinFunctionKuaisanBase
    {
        public override string Id
        {
            get
            {
                return "k3Caibibuchu";
            }
        }

        public override string Name
        {
            get
            {
                return "猜必不出";
            }
        }

        public override string Tip
        {
            get
            {
                return "至少选择一个号码投注，投注号码与开奖号码的任意一个号码不相同，即视为中奖。";
            }
        }

        public override string Example
        {
            get
            {
                return "举例：投注者购买号码5，当期开奖号码如为：234，则视为中奖。";
            }
        }

        public override int? BetContentCount
        {
            get
            {
                return 1;
            }
        }

        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            Result result = new Result();
            try
            {
                Result hr = Checker.CheckGameResultAndBetContent(gameResult, betContent);
                if (hr.Code != Code.Success)
                {
                    result.SetResult(hr);
                    goto End;
                }
                
                // The bet string is parsed inside the lambda, once per die, and only when Count
                // runs on the next line; for bet 5 against dice 2,3,4 the count is 0.
                IEnumerable<int> numberCount = gameResult.Where(t => t == Convert.ToInt32(betContent));
                // Zero matches means a win, so a single matching die, as with bet 2 against 2,3,4,
                // is already a loss.
                result.WinState = numberCount.Count() == 0 ? WinState.Win : WinState.Lose;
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
