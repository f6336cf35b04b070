/*
 * Settles the first-two straight bet. The bet string holds two comma-separated numbers, and it
 * wins only when they equal the first two drawn numbers in the same order. Three checks run in
 * sequence: draw with bet content, distinct draw numbers, then distinct bet numbers on the parsed
 * list. The first check that fails is returned unchanged. Exceptions from parsing or indexing
 * become FailServer with their message.
 */
namespace Lottery.Award.Calculation.ShiyiXuanwu
{
    using global::Lottery.Award.Checker;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// 前二直选
    /// </summary>
    internal sealed class QianerZhixuan : WinFunction11X5Base
    {
        /// <summary>
        /// 标识
        /// </summary>
        public override string Id => "11QianerZhixuan";

        /// <summary>
        /// 名称
        /// </summary>
        public override string Name => "前二直选";

        /// <summary>
        /// 提示
        /// </summary>
        public override string Tip => "从01-11中选择2个不重复号码组成一注，所选号码与当期5个开奖号码中的前2个号码相同，且顺序一致，即为中奖。";

        /// <summary>
        /// 举例
        /// </summary>
        public override string Example => "投注方案：01 02。开奖号码：01 02 * * *，即中前二直选。";

        /// <summary>
        /// 投注内容个数
        /// </summary>
        public override int? BetContentCount => 2;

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
                // This check receives the raw bet string; position is not used by this bet type.
                Lib.Response.Result resultGRBC = Checker.CheckGameResultAndBetContent(gameResult, betContent);
                if (resultGRBC.Code != Lib.Response.Code.Success)
                {
                    result.SetResult(resultGRBC);
                    return result;
                }

                Lib.Response.Result resultGRMD = Checker.CheckGameResultIsMustDiffrent(gameResult);
                if (resultGRMD.Code != Lib.Response.Code.Success)
                {
                    result.SetResult(resultGRMD);
                    return result;
                }

                // Parsing has to happen before the bet distinctness check, because that check
                // takes the integer list rather than the string. Non-numeric pieces throw into the
                // catch.
                List<int> bcs = betContent
                    .Split(',')
                    .ToList()
                    .Select(q => Convert.ToInt32(q))
                    .ToList();

                Lib.Response.Result resultBCMD = Checker.CheckBetContentIsMustDiffrent(bcs);
                if (resultBCMD.Code != Lib.Response.Code.Success)
                {
                    result.SetResult(resultBCMD);
                    return result;
                }

                // Matches index by index, so order counts. Bet "1,2" wins on draw 01 02 05 07 09
                // but loses on 02 01 05 07 09. Only bcs[0] and bcs[1] are read, and fewer than two
                // entries throws.
                result.WinState = gameResult[0] == bcs[0] && gameResult[1] == bcs[1] ? WinState.Win : WinState.Lose;
                result.SetCode(Lib.Response.Code.Success);
            }
            catch (Exception ex)
            {
                // Any exception, including indexing past a short list, is reported as FailServer
                // with its message.
                result.SetCode(Lib.Response.Code.FailServer);
                result.InnerMessage = ex.Message;
            }

            return result;
        }
    }
}
