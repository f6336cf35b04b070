namespace Lottery.Award.Calculation.LotteryInterface
{
    /// <summary>
    /// 彩种XGLHC的中奖功能标记
    /// </summary>
    public interface IXGLHCFunction
    {
    }
}
