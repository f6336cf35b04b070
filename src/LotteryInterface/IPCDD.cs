namespace Lottery.Award.Calculation.LotteryInterface
{
    /// <summary>
    /// PC蛋蛋玩法标记
    /// </summary>
    public interface IPCDD
    {
    }
}
