namespace Lottery.Award.Calculation.LotteryInterface
{
    /// <summary>
    /// 彩种HY3D的中奖功能标记
    /// </summary>
    public interface IHY3DFunction
    {
    }
}
