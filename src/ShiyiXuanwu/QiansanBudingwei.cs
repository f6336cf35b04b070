/*
 * Settles the first-three any-position bet. It wins when the single bet number equals any of the
 * first three drawn numbers. Only the combined draw and bet-content check runs before matching,
 * and its failure is returned unchanged. Exceptions from parsing become FailServer with their
 * message.
 */
namespace Lottery.Award.Calculation.ShiyiXuanwu
{
    using global::Lottery.Award.Checker;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// 前三不定位
    /// </summary>
    internal sealed class QiansanBudingwei : WinFunction11X5Base
    {
        /// <summary>
        /// 标识
        /// </summary>
        public override string Id => "11QiansanBudingwei";

        /// <summary>
        /// 名称
        /// </summary>
        public override string Name => "前三不定位";

        /// <summary>
        /// 提示
        /// </summary>
        public override string Tip => "从11个号码中选择1个或多个号码，每注由1个号码组成，只要当期开奖号码中的第一位、第二位、第三位开奖号码包含所选号码，即为中奖。";

        /// <summary>
        /// 举例
        /// </summary>
        public override string Example => "投注方案：01。开奖号码：01 * * * *，* 01 * * *，* * 01 * *，即中前三位。";

        /// <summary>
        /// 投注内容个数
        /// </summary>
        public override int? BetContentCount => 1;

        /// <summary>
        /// 执行
        /// </summary>
        /// <param name="gameResult">开奖号码</param>
        /// <param name="betContent">投注内容</param>
        /// <param name="position">位置</param>
        public override Result Execute(List<int> gameResult, string betContent = null, string position = null)
        {
            Result result = new Result();
            try
            {
                // This is the only check in this method; the distinct draw and bet checks are not
                // called.
                Lib.Response.Result resultGRBC = Checker.CheckGameResultAndBetContent(gameResult, betContent);
                if (resultGRBC.Code != Lib.Response.Code.Success)
                {
                    result.SetResult(resultGRBC);
                    return result;
                }

                // betContent is treated as one number. A comma-separated string does not parse and
                // throws into the catch block.
                int bc = Convert.ToInt32(betContent);
                // Take(3) limits the search to the first three draws. Example with bet "1": draw
                // 08 04 01 05 03 wins because 1 is third, while draw 08 04 11 01 03 loses because
                // 1 is fourth.
                result.WinState = gameResult
                    .Take(3)
                    .Any(t => t == bc) ?
                    WinState.Win : WinState.Lose;

                result.SetCode(Lib.Response.Code.Success);
            }
            catch (Exception ex)
            {
                // Parse failures end here as FailServer, with the exception text kept in
                // InnerMessage.
                result.SetCode(Lib.Response.Code.FailServer);
                result.InnerMessage = ex.Message;
            }

            return result;
        }
    }
}
