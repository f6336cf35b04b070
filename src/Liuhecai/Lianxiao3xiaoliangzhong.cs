/*
 * Settles a three-zodiac "all hit" bet. Execute validates the draw and the bet, parses the keys,
 * and wins only when each of the three keys has at least one drawn number in its
 * ZodiacNumDictionary set. A failed check returns that checker's Result, and an exception becomes
 * FailServer.
 */
using System.Linq;
using Lottery.Award.Checker;
using Lottery.Lib.Response;

namespace Lottery.Award.Calculation.Liuhecai
{
    /// <summary>
    /// 三肖连中
    /// </summary>
    internal sealed class Lianxiao3xiaoliangzhong : ZodiacBase
    {
        public override string Id => "60062";

        public override string Name => "三肖连中";

        public override string Tip => "\r\n挑选2~6生肖(排列如同生肖)为一个组合，当期号码(所有正码与最后开出的特码)坐落于投注时所勾选之生肖组合所属号码内，所勾选之生肖皆至少有中一个号码，则视为中奖，其余情视为不中奖(请注意49亦算输赢，不为和)";

        public override string Example => "\r\n例如：如果当期号码为19、24、12、34、40、39.特码：49，所勾选三个生肖(称为三肖碰)，若所有生肖的所属号码内至少一个出现于当期号码，则视为中奖。";

        /// <summary>
        /// A bet holds exactly three zodiac keys. BetContentMinNum stays at the default 0 and the
        /// maximum is 11, giving keys 0 through 11.
        /// </summary>
        public override int? BetContentCount => 3;

        public override int BetContentMinNum { get; }

        public override int BetContentMaxNum { get; } = 11;

        public override Result Execute(System.Collections.Generic.List<int> gameResult, string betContent = null, string position = null)
        {
            var result = new Result();
            try
            {
                // The first failing check's Result is returned unchanged, so no later step runs.
                Result checkResult = Checker.CheckGameResultAndBetContent(gameResult, betContent);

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

                // A non-numeric piece makes Convert.ToInt32 throw, and the catch turns that into
                // FailServer.
                var betContentArr = (from q in betContent.Split(',')
                                     select System.Convert.ToInt32(q)).ToList();

                //判断选中球中的数字是否有重复数字
                var checkBetContentIsOnlyResult = Checker.CheckBetContentIsMustDiffrent(betContentArr);
                if (checkBetContentIsOnlyResult.Code != Lib.Response.Code.Success)
                {
                    result.SetResult(checkBetContentIsOnlyResult);
                    return result;
                }

                bool isWin = true;
                // With seven distinct drawn numbers, an Except count of 7 means this key's set
                // caught none of them, so the bet loses. If keys 2 and 5 each hold one drawn
                // number but key 9 holds none, key 9 yields 7 and the result is Lose.
                foreach (var zodiac in betContentArr)
                {
                    //开奖号码中没有该生肖的号码
                    if (gameResult.Except(ZodiacNumDictionary[zodiac]).Count() >= 7)
                    {
                        isWin = false;
                        break;
                    }
                }

                // The result is Win only when no key triggered the break.
                result.WinState = isWin ? WinState.Win : WinState.Lose;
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
