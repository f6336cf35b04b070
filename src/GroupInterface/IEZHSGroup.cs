namespace Lottery.Award.Calculation.GroupInterface
{
    /// <summary>
    /// 二字和数分组标记：实现它的中奖功能属于二字和数分组
    /// </summary>
    public interface IEZHSGroup
    {
    }
}
