/*
 * The identifying code and display name of an algorithm group.
 */
namespace Lottery.Award.Group
{
    public interface IAlgorithmGroupInfo
    {
        string Code { get; }

        string Name { get; }
    }
}
