namespace Lottery.Award.Calculation.LotteryInterface
{
    /// <summary>
    /// 快3玩法标记
    /// </summary>
    public interface IKuaisan
    {
    }
}
