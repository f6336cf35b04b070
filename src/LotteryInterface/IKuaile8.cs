namespace Lottery.Award.Calculation.LotteryInterface
{
    /// <summary>
    /// 快乐8玩法标记
    /// </summary>
    public interface IKuaile8
    {
    }
}
