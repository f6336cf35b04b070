namespace Lottery.Award.Calculation.LotteryInterface
{
    /// <summary>
    /// 快乐十分玩法标记
    /// </summary>
    public interface IKuaileshifen
    {
    }
}
