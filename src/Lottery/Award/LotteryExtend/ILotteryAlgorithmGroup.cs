/*
 * Resolves an IAlgorithmGroup from an IGroupProvider.
 */
using Lottery.Award.Calculation;
using Lottery.Award.Group;

namespace Lottery.Award.LotteryExtend
{
    public interface ILotteryAlgorithmGroup
    {
        IAlgorithmGroup GetAlgorithmGroup(IGroupProvider type);
    }
}
