/*
 * Settles the big bet on three dice, which needs a total of 11 to 17 and dice that are not all
 * equal. Checker.CheckGameResultAndPosition validates the draw and the position argument first,
 * and a failure is copied into the result before jumping to End. The bet string is not read.
 * Exceptions become a FailServer result that keeps the exception message.
 */
using Lottery.Award.Checker;
using Lottery.Lib;
using Lottery.Lib.Response;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Lottery.Award.Calculation.Kuaisan
{
    sealed class Da : WinFunctionKuaisanBase
    {
        public override string Id
        {
            get
            {
                return "k3da";
            }
        }

        public override string Name
        {
            get
            {
                return "大";
            }
        }

        public override string Tip
        {
            get
            {
                return @"
三粒骰子之点数总和由11点至17点；注：若三粒骰子平面点数相同，通吃「大」、「小」各注。
";
            }
        }

        public override string Example
        {
            get
            {
                return @"
三粒骰子之点数总和由11点至17点；注：若三粒骰子平面点数相同，通吃「大」、「小」各注。
";
            }
        }

        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            Result result = new Result();
            try
            {
                Result hr = Checker.CheckGameResultAndPosition(gameResult, position);
                if (hr.Code != Code.Success)
                {
                    result.SetResult(hr);
                    goto End;
                }
                int gameNumberCount = gameResult.Sum();
                // Counts distinct faces. A count of 1 means a triple, which loses whatever its
                // total, so 4,4,4 with total 12 is a loss while 4,4,5 with total 13 wins.
                int normalNumberCount = gameResult.GroupBy(t => t).Count();
                result.WinState = normalNumberCount > 1 && gameNumberCount >= 11 && gameNumberCount <= 17 ? WinState.Win : WinState.Lose;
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
        /// These bounds are given to the base class as overrides; Execute itself does not read
        /// them.
        /// </summary>
        public override int BetContentMinNum { get; } = 4;
        public override int BetContentMaxNum { get; } = 17;
    }
}
