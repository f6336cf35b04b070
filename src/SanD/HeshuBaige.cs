/*
 * Settles a sum bet that wins when the draw's first and third entries add up to the bet number.
 * Execute validates the draw and the bet through Checker, adds gameResult[0] and gameResult[2],
 * and compares the total with the parsed bet content. It reports Win or Lose with a Success code,
 * or FailServer with the exception message if anything throws.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lottery.Lib.Response;   //Result.Code

namespace Lottery.Award.Calculation.SanD
{
    /// <summary>
    /// 和数：百个
    /// </summary>
    class HeshuBaige : WinFunction3DBase
    {
        public override string Id { get { return "3dHeshuBaige"; } }

        public override string Name { get { return "和数：百个"; } }

        public override string Tip
        {
            get
            {
                return @"
开奖结果百十个三位数的总和值与若投注百十个位数字的总和值与相同时，即为中奖。
";
            }
        }
        public override string Example
        {
            get
            {
                return @"
举例：投注者购买和数1，当期开奖结果如为001、010、100此三种和皆为1，则视为中奖。
";
            }
        }
        /// <summary>
        /// The bet is a single number.
        /// </summary>
        public override int? BetContentCount
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Two digits from 0 to 9 add up to at most 18.
        /// </summary>
        public override int BetContentMaxNum { get; } = 18;

        /// <summary>
        /// With no initializer this stays 0, the sum of two zero digits.
        /// </summary>
        public override int BetContentMinNum { get; }

        /// <summary>
        /// 和数：百个
        /// </summary>
        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {

            var result = new Result();

            try
            {

                var checkResult = Checker.CheckGameResultAndBetContent(gameResult, betContent);

                if (checkResult.Code != Code.Success)
                {
                    result.SetResult(checkResult);
                    return result;
                }


                // Only indexes 0 and 2 enter the sum and the middle entry is skipped, so draw
                // 1,9,0 gives 1.
                var winResultList = new List<int> {
                  gameResult[0],gameResult[2] };

                // A non-numeric bet throws during conversion and ends as FailServer.
                result.WinState = (winResultList.Sum() == Convert.ToInt32(betContent)) ? WinState.Win : WinState.Lose;
                result.SetCode(Code.Success);
            }
            catch (Exception ex)
            {
                result.SetCode(Code.FailServer);
                result.InnerMessage = ex.Message;
            }

            return result;
        }
    }
}
