/*
 * A code and name pair passed to GetAlgorithmGroup to select a group.
 */
namespace Lottery.Award.Group
{
    public interface IGroupProvider
    {
        string Code { get; }

        string Name { get; }
    }
}
