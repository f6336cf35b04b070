/*
 * Settles a single-total bet by comparing the parsed bet with the sum of the three dice, after
 * Checker validates the draw and the bet. A failed check is copied into the result and jumps to
 * End. An unparsable or overflowing bet makes Convert.ToInt32 throw, which yields FailServer with
 * the exception message.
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
    /// 和值数字
    /// </summary>
    sealed class HezhiShuzi : WinFunctionKuaisanBase
    {
        public override string Id
        {
            get
            {
                return "40006";
            }
        }

        public override string Name
        {
            get
            {
                return "和值：数字";
            }
        }

        public override string Tip
        {
            get
            {
                return "提示：至少选择1个号码投注，若投注号码与开奖的3个号码相加的和相同，视为中奖。";
            }
        }

        public override string Example
        {
            get
            {
                return "举例：投注者购买和值为4，当期开奖结果如为112、121，则视为中奖。";
            }
        }

        public override int? BetContentCount
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// The bet is one target sum. It wins when the dice add up to it.
        /// </summary>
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
                // The bet is parsed once here, unlike the per-die parsing in the single-number
                // bets, so a bad bet fails before the sum is taken.
                int numberHz = Convert.ToInt32(betContent);//投注的和值号码
                // Triples count too, so 1,1,1 wins target 3. For example, target 4 wins against 1,1,2.
                result.WinState = gameResult.Sum() == numberHz ? WinState.Win : WinState.Lose;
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

        /// <summary>
        /// These bounds are given to the base class. The values 3 and 18 are the smallest and
        /// largest totals of three dice from 1 to 6, reached by 1,1,1 and 6,6,6.
        /// </summary>
        public override int BetContentMinNum { get; } = 3;
        public override int BetContentMaxNum { get; } = 18;
    }
}
