/*
 * Settles a single-number bet that wins when at least one of the three dice shows that number.
 * Checker validates the draw and the bet first. A failed check is copied into the result and jumps
 * to End without setting WinState. Exceptions, such as an unparsable bet, become FailServer with
 * the message kept in InnerMessage.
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
    /// 猜必出
    /// </summary>
    sealed class Caibichu : WinFunctionKuaisanBase
    {
        public override string Id
        {
            get
            {
                return "40000";
            }
        }

        public override string Name
        {
            get
            {
                return "猜必出";
            }
        }

        public override string Tip
        {
            get
            {
                return "至少选择一个号码投注，投注号码与开奖号码的任意一个号码相同，即视为中奖。";
            }
        }

        public override string Example
        {
            get
            {
                return "举例：如开奖号码为1、1、3，则投注1或3皆视为中奖。";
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

                // The filter is lazy, so the bet is parsed once per die when Count is called
                // below, and a parse error is thrown there.
                IEnumerable<int> numberCount = gameResult.Where(t => t == Convert.ToInt32(betContent));
                // Any positive count wins, so repeated dice do not change the outcome: bet 1
                // against 1,1,3 counts 2 and wins, while bet 2 against the same dice counts 0 and
                // loses.
                result.WinState = numberCount.Count() > 0 ? WinState.Win : WinState.Lose;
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
