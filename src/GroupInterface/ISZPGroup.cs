namespace Lottery.Award.Calculation.GroupInterface
{
    /// <summary>
    /// 数字盘分组标记：实现它的中奖功能属于数字盘分组
    /// </summary>
    public interface ISZPGroup
    {
    }
}
