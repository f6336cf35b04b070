/*
 * Test helpers that settle a bet through the public path and assert on the outcome. Settle returns
 * the raw result. AssertSettles requires a successful settlement with a given win state.
 * AssertRefused requires a failure with WinState.Error and an exact message.
 */
using System.Linq;
using Lottery.Lib.Response;
using Xunit;

namespace Lottery.Award.Tests
{
    /// <summary>
    /// Settles a bet as a caller does: the lottery by code, its win function by Id, then Execute.
    /// </summary>
    internal static class Bets
    {
        public static Result Settle(string lotteryCode, string functionId, string draw, string betContent = null, string position = null)
        {
            // A draw like "1,1,2" becomes [1,1,2]. It is parsed before the lottery lookup, so a
            // malformed draw throws instead of returning a refusal.
            var gameResult = draw.Split(',').Select(int.Parse).ToList();
            return AwardFactory.Lottery(lotteryCode).GetWinFunction(functionId).Execute(gameResult, betContent, position);
        }

        public static void AssertSettles(WinState expected, string lotteryCode, string functionId, string draw, string betContent = null, string position = null)
        {
            var result = Settle(lotteryCode, functionId, draw, betContent, position);

            Assert.Equal(Code.Success, result.Code);
            Assert.Equal(expected, result.WinState);
        }

        public static void AssertRefused(string message, string lotteryCode, string functionId, string draw, string betContent = null, string position = null)
        {
            var result = Settle(lotteryCode, functionId, draw, betContent, position);

            // A refusal is any code other than Success, so both Fail and FailServer pass this
            // check.
            Assert.NotEqual(Code.Success, result.Code);
            Assert.Equal(WinState.Error, result.WinState);
            Assert.Equal(message, result.InnerMessage);
        }
    }
}
