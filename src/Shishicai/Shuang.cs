/*
 * Settles an even-digit bet on one position. The position string is parsed as an index into the
 * draw, and the bet wins when the digit there is divisible by 2. No bet content is read; only the
 * draw and position are validated. A failed check is returned unchanged, and exceptions become
 * FailServer with the message.
 */
namespace Lottery.Award.Calculation.Shishicai
{
    using System;
    using System.Collections.Generic;

    using Lottery.Award.Calculation.GroupInterface;
    using Lottery.Lib.Response;
    using Result = Lottery.Award.Result;

    /// <summary>
    /// 双
    /// </summary>
    internal sealed class Shuang : WinFunctionShishicaiBase, ISMGroup, IYZDWGroup
    {
        #region ID

        public override string Id
        {
            get
            {
                return "10003";
            }
        }

        #endregion ID

        #region Name

        public override string Name
        {
            get
            {
                return "双";
            }
        }

        #endregion Name

        #region Tip

        public override string Tip
        {
            get
            {
                return @"
提示：开奖结果万位、千位、百位、十位或个位数字为0、2、4、6、8时为“双”，当投注位数“双”与开奖结果的位数“双”相符时，即为中奖。
";
            }
        }

        #endregion Tip

        #region Example

        public override string Example
        {
            get
            {
                return @"
举例：投注者购买百位双，当期开奖结果如为20252（2为双），则视为中奖。
";
            }
        }

        #endregion Example

        #region Execute

        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            Result result = new Result();
            try
            {
                Result checkResult = this.Checker.CheckGameResultAndPosition(gameResult, position);
                if (checkResult.Code != Code.Success)
                {
                    result.SetResult(checkResult);
                    return result;
                }
                // The position is a single index, not a list. For draw 2,0,2,5,2 and position 3
                // the digit is 5, and 5 % 2 = 1, so Lose; position 1 gives 0, which counts as
                // even, so Win.
                int index = Convert.ToInt32(position);
                result.WinState = gameResult[index] % 2 == 0 ? WinState.Win : WinState.Lose;
                result.SetCode(Code.Success);
            }
            catch (Exception ex)
            {
                result.SetCode(Code.FailServer);
                result.InnerMessage = ex.Message;
            }
            return result;
        }

        #endregion Execute
    }
}
