namespace Lottery.Award.Calculation.GroupInterface
{
    /// <summary>
    /// 组选六分组标记：实现它的中奖功能属于组选六分组
    /// </summary>
    public interface IZX6Group
    {
    }
}
