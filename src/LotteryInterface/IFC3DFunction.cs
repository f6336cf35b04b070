namespace Lottery.Award.Calculation.LotteryInterface
{
    /// <summary>
    /// 彩种FC3D的中奖功能标记
    /// </summary>
    public interface IFC3DFunction
    {
    }
}
