namespace Lottery.Award.Calculation.GroupInterface
{
    /// <summary>
    /// 跨度分组标记：实现它的中奖功能属于跨度分组
    /// </summary>
    public interface IKDGroup
    {
    }
}
