namespace Lottery.Award.Calculation.GroupInterface
{
    /// <summary>
    /// 组选三分组标记：实现它的中奖功能属于组选三分组
    /// </summary>
    public interface IZX3Group
    {
    }
}
