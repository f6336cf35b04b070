/*
 * Settles a single-zodiac bet on the special number. betContent holds one key, and the bet wins
 * when that key's number set in ZodiacNumDictionary contains gameResult[6]. There is no tie
 * outcome, so 49 wins or loses like any other number. Failed checks return their Result, and
 * exceptions become FailServer.
 */
using System.Linq;
using Lottery.Award.Checker;
using Lottery.Lib.Response;

namespace Lottery.Award.Calculation.Liuhecai
{
    /// <summary>
    /// 特码生肖
    /// </summary>
    internal sealed class TemaShengxiao : ZodiacBase
    {
        public override string Id => "60050";

        public override string Name => "特码：生肖";

        public override string Tip => "\r\n生肖顺序为 鼠 >牛 >虎 >兔 >龙 >蛇 >马 >羊 >猴 >鸡 >狗 >猪\r\n如今年是狗年，就以狗为开始，依顺序将49个号码分为12个生肖(如下)，再以生肖下注。";

        public override string Example => "\r\n若当期特别号，落在下注生肖范围内，视为中奖 。";

        /// <summary>
        /// A bet holds one zodiac key. BetContentMinNum stays at the default 0 and the maximum is
        /// 11, so the keys run 0 through 11.
        /// </summary>
        public override int? BetContentCount => 1;

        public override int BetContentMinNum { get; }

        public override int BetContentMaxNum { get; } = 11;

        public override Result Execute(System.Collections.Generic.List<int> gameResult, string betContent = null, string position = null)
        {
            var result = new Result();
            try
            {
                Result checkResult = Checker.CheckGameResultAndBetContent(gameResult, betContent);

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

                // The whole betContent is parsed as one number, so "3" parses but "3,4" throws and
                // ends as FailServer.
                var gameSelectBetContent = System.Convert.ToInt32(betContent);
                // Index 6 is the special number. Only membership in the chosen key's set decides
                // the result.
                result.WinState = ZodiacNumDictionary[gameSelectBetContent].Any(q => q == gameResult[6]) ? WinState.Win : WinState.Lose;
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
