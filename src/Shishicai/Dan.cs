/*
 * Settles an odd-digit bet on one draw position. After Checker validates the draw and position,
 * the position string is read as a single index, and the digit there wins when it is not divisible
 * by 2. The remaining members are constant metadata.
 */
using Lottery.Award.Checker;
using Lottery.Lib.Response;
using Lottery.Award.Calculation.GroupInterface;
using System;
using System.Collections.Generic;

namespace Lottery.Award.Calculation.Shishicai
{
    /// <summary>
    /// 单
    /// </summary>
    internal sealed class Dan : WinFunctionShishicaiBase, ISMGroup, IYZDWGroup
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

                // The position string must be a single integer used directly as an index. A
                // non-number or an index outside gameResult throws and ends as FailServer.
                var positionNumber = Convert.ToInt32(position);

                // Any digit not divisible by 2 wins: 3 wins, while 0 and 8 lose. With draw
                // 2,0,3,5,2 and position "2", the digit 3 is read and the bet wins.
                result.WinState = gameResult[positionNumber] % 2 != 0 ? WinState.Win : WinState.Lose;
                result.SetCode(Lib.Response.Code.Success);

            }
            catch (Exception ex)
            {
                // Exceptions become FailServer with their message, and no win state is set.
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
                return "10002";
            }
        }
        public override string Name
        {
            get
            {
                return "单";
            }
        }

        public override string Tip
        {
            get
            {
                return @"
提示：开奖结果万位、千位、百位、十位或个位数字为1、3、5、7、9时为“单”，当投注位数“单”与开奖结果的位数“单”相符时，即为中奖。
";
            }
        }

        public override string Example
        {
            get
            {
                return @"
举例：投注者购买百位单，当期开奖结果如为20352（3为单），则视为中奖。
";
            }
        }

        #endregion

    }
}
