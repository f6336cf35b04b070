namespace Lottery.Award.Calculation.LotteryInterface
{
    /// <summary>
    /// 彩种JND3D5F的中奖功能标记
    /// </summary>
    public interface IJND3D5FFunction
    {
    }
}
