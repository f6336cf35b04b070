namespace Lottery.Award.Calculation.GroupInterface
{
    /// <summary>
    /// 一字组合分组标记：实现它的中奖功能属于一字组合分组
    /// </summary>
    public interface IYZZHGroup
    {
    }
}
