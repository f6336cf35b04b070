/*
 * Validates a bet content string and reports the outcome as a Result.
 */
namespace Lottery.Award.Checker
{
    internal interface IBetContentCheck
    {
        Result CheckBetContent(string betContent);
    }
}
