/*
 * Settles a "big" bet on one draw position. After Checker validates the draw and position, the
 * position string is read as a single index, and the digit there wins when it is 5 or more. The
 * remaining members are constant metadata.
 */
using Lottery.Award.Checker;
using Lottery.Lib.Response;
using Lottery.Award.Calculation.GroupInterface;
using System;
using System.Collections.Generic;

namespace Lottery.Award.Calculation.Shishicai
{
    /// <summary>
    /// 大
    /// </summary>
    internal sealed class Da : WinFunctionShishicaiBase, ISMGroup, IYZDWGroup
    {
        #region Public method

        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            Result result = new Result();
            try
            {
                // A failed check is copied into the result and returned before the position is
                // parsed.
                var resultGame = Checker.CheckGameResultAndPosition(gameResult, position);
                if (resultGame.Code != Lib.Response.Code.Success)
                {
                    result.SetResult(resultGame);
                    return result;
                }

                // The whole position string must be one integer. A comma list or non-number throws
                // and ends as FailServer, as does an index outside gameResult.
                var positionNumber = Convert.ToInt32(position);

                // The threshold is inclusive: digit 5 wins and 4 loses. With draw 2,0,6,5,2 and
                // position "2", the digit read is 6, so the bet wins.
                result.WinState = gameResult[positionNumber] >= 5 ? WinState.Win : WinState.Lose;
                result.SetCode(Lib.Response.Code.Success);

            }
            catch (Exception ex)
            {
                // Exceptions are reported as FailServer with the exception message, and no win
                // state is set.
                result.SetCode(Lib.Response.Code.FailServer);
                result.InnerMessage = ex.Message;
            }
            return result;

        }

        #endregion

        #region Property

        public override string Id
        {
            get
            {
                return "10000";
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
提示：开奖结果万位、千位、百位、十位或个位数字为5、6、7、8、9时为“大”，当投注位数“大”与开奖结果的位数“大”相符时，即为中奖。
";
            }
        }

        public override string Example
        {
            get
            {
                return @"
举例：投注者购买百位大，当期开奖结果如为20652（6为大），则视为中奖。
";
            }
        }

        #endregion
    }
}
