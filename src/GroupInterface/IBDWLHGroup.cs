namespace Lottery.Award.Calculation.GroupInterface
{
    /// <summary>
    /// 龙虎分组标记：实现它的中奖功能属于龙虎分组
    /// </summary>
    public interface IBDWLHGroup
    {
    }
}
