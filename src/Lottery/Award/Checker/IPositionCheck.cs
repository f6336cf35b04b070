/*
 * Validates a position string and reports the outcome as a Result.
 */
namespace Lottery.Award.Checker
{
    internal interface IPositionCheck
    {
        Result CheckPosition(string position);
    }
}
