/*
 * Settles an "even" bet on the drawn number at a caller-given position: 49 is a tie (With), other
 * even numbers win and odd numbers lose. The draw and position are validated together, then the
 * draw must have distinct numbers, and exceptions become FailServer.
 */
using Lottery.Award.Checker;

namespace Lottery.Award.Calculation.Liuhecai
{
    /// <summary>
    /// 【双】
    /// </summary>
    internal sealed class Shuang : WinFunctionLHCBase
    {
        public override string Id => "60002";

        public override string Name => "双";

        public override string Tip => "\r\n号码为双数叫双，如8、16；号码为单数叫单，如21、35，开出49为和。\r\n";

        public override string Example => "\r\n号码为双数叫双，如8、16；号码为单数叫单，如21、35，开出49为和。\r\n";

        public override Result Execute(System.Collections.Generic.List<int> gameResult, string betContent = null, string position = null)
        {
            var result = new Result();
            try
            {
                Result checkResult = Checker.CheckGameResultAndPosition(gameResult, position);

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

                // The conversion runs only after CheckGameResultAndPosition succeeds. An index
                // outside gameResult would still throw and end as FailServer.
                var positionInt = System.Convert.ToInt32(position);
                // For example, 16 gives Win, 21 gives Lose and 49 gives With. 49 is odd, so
                // without its own branch it would fall through to Lose.
                if ((gameResult[positionInt] != 49) && (gameResult[positionInt] % 2 == 0))//双
                {
                    result.WinState = WinState.Win;
                }
                else if (gameResult[positionInt] == 49)//和
                {
                    result.WinState = WinState.With;
                }
                else //单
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
