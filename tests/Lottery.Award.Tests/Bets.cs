using System.Linq;

namespace Lottery.Award.Tests
{
    /// <summary>
    /// Settles a bet as a caller does: the lottery by code, its win function by Id, then Execute.
    /// </summary>
    internal static class Bets
    {
        public static Result Settle(string lotteryCode, string functionId, string draw, string betContent = null, string position = null)
        {
            var gameResult = draw.Split(',').Select(int.Parse).ToList();
            return AwardFactory.Lottery(lotteryCode).GetWinFunction(functionId).Execute(gameResult, betContent, position);
        }
    }
}
