/*
 * Settles a "big and even" bet on the special number at index 6. Even numbers of 25 or more win,
 * 49 is a tie, and all others lose. position and betContent are not used, and only the draw is
 * validated and required to be distinct.
 */
using Lottery.Award.Checker;
namespace Lottery.Award.Calculation.Liuhecai
{
    /// <summary>
    /// 特码大双
    /// </summary>
    internal sealed class TemaDaShuang : WinFunctionLHCBase
    {
        public override string Id => "60007";

        public override string Name => "特码：大双";

        public override string Tip => "\r\n以特别号大小与特别号单双游戏为一个投注组合；当期特别号开出符合投注组合，即视为中奖；若当期特码开出49号，则视为和局；其余情形视为不中奖";

        public override string Example => "\r\n以特别号大小与特别号单双游戏为一个投注组合；当期特别号开出符合投注组合，即视为中奖；若当期特码开出49号，则视为和局；其余情形视为不中奖";

        public override Result Execute(System.Collections.Generic.List<int> gameResult, string betContent = null, string position = null)
        {
            var result = new Result();
            try
            {
                Result checkResult = Checker.CheckGameResult(gameResult);

                //数据验证不通过
                if (checkResult.Code != Lib.Response.Code.Success)
                {
                    result.SetResult(checkResult);
                    return result;
                }

                //数据验证不通过
                var checkGameResultIsOnlyResult = Checker.CheckGameResultIsMustDiffrent(gameResult);
                if (checkGameResultIsOnlyResult.Code != Lib.Response.Code.Success)
                {
                    result.SetResult(checkGameResultIsOnlyResult);
                    return result;
                }

                // The special number is fixed at the seventh entry. A shorter draw would make the
                // indexer throw, which ends as FailServer.
                int temaPosition = 6;
                // 49 is odd, so it can never pass the even test and always reaches the With
                // branch. For example, 26 gives Win, 24 loses for being below 25, and 27 loses for
                // being odd.
                if ((gameResult[temaPosition] != 49) && (gameResult[temaPosition] >= 25) && (gameResult[temaPosition] % 2 == 0))//大双
                {
                    result.WinState = WinState.Win;
                }
                else if (gameResult[temaPosition] == 49)//和
                {
                    result.WinState = WinState.With;
                }
                else
                {
                    result.WinState = WinState.Lose;
                }

                result.SetCode(Lib.Response.Code.Success);
            }
            catch (System.Exception ex)
            {
                result.SetCode(Lib.Response.Code.FailServer);
                result.InnerMessage = ex.Message;
            }
            return result;
        }
    }
}
