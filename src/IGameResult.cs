/*
 * A length limit and the smallest and largest number allowed in a game result.
 */
namespace Lottery.Award.Calculation
{
    public interface IGameResult
    {
        int MaxLength { get; }

        int MinNum { get; }

        int MaxNum { get; }
    }
}
