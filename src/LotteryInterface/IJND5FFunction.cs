namespace Lottery.Award.Calculation.LotteryInterface
{
    /// <summary>
    /// 彩种JND5F的中奖功能标记
    /// </summary>
    public interface IJND5FFunction
    {
    }
}
