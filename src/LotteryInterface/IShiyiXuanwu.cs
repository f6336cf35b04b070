namespace Lottery.Award.Calculation.LotteryInterface
{
    /// <summary>
    /// 11选5玩法标记
    /// </summary>
    public interface IShiyiXuanwu
    {
    }
}
