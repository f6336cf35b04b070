namespace Lottery.Award.Calculation.GroupInterface
{
    /// <summary>
    /// 二字组合分组标记：实现它的中奖功能属于二字组合分组
    /// </summary>
    public interface IEZZHGroup
    {
    }
}
