namespace Lottery.Award.Calculation.GroupInterface
{
    /// <summary>
    /// 双面分组标记：实现它的中奖功能属于双面分组
    /// </summary>
    public interface ISMGroup
    {
    }
}
