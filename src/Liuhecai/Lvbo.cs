/*
 * Settles a colour bet on one drawn position. After the draw passes validation and the
 * distinctness check, the number at the position index is looked up in a fixed list: a match is
 * Win and anything else is Lose. betContent is not read, and exceptions become FailServer.
 */
using System.Linq;
using Lottery.Award.Checker;
using Lottery.Lib.Response;

namespace Lottery.Award.Calculation.Liuhecai
{
    /// <summary>
    /// 绿波
    /// </summary>
    internal sealed class Lvbo : WinFunctionLHCBase
    {
        public override string Id => "60018";

        public override string Name => "绿波";

        public override string Tip => "以指定出现号码的位置的球色下注，开奖之球色与下注之颜色相同时，视为中奖，其余情形视为不中奖。";

        public override string Example => "以指定出现号码的位置的球色下注，开奖之球色与下注之颜色相同时，视为中奖，其余情形视为不中奖。";

        public override Result Execute(System.Collections.Generic.List<int> gameResult, string betContent = null, string position = null)
        {
            var result = new Result();
            try
            {
                Result checkResult = Checker.CheckGameResult(gameResult);

                //数据验证不通过
                if (checkResult.Code != Code.Success)
                {
                    result.SetResult(checkResult);
                    return result;
                }

                //数据验证不通过
                var checkGameResultIsOnlyResult = Checker.CheckGameResultIsMustDiffrent(gameResult);
                if (checkGameResultIsOnlyResult.Code != Code.Success)
                {
                    result.SetResult(checkGameResultIsOnlyResult);
                    return result;
                }

                // Only the draw was validated, not position. Convert.ToInt32 turns a null position
                // into 0 and throws on a non-numeric one, and an index outside gameResult also
                // throws, so both end in FailServer.
                var positionInt = System.Convert.ToInt32(position);
                // These sixteen numbers form the winning set. 49 is among them, so drawing 49 at
                // the position is a Win, with no tie case.
                var list = new[] { 5, 6, 11, 16, 17, 21, 22, 27, 28, 32, 33, 38, 39, 43, 44, 49 };
                result.WinState = (from q in list
                                   where q == gameResult[positionInt]
                                   select q).Any() ? WinState.Win : WinState.Lose;
                result.SetCode(Code.Success);
            }
            catch (System.Exception ex)
            {
                result.SetCode(Code.FailServer);
                result.InnerMessage = ex.Message;
            }
            return result;
        }
    }
}
