namespace Lottery.Award.Calculation.GroupInterface
{
    /// <summary>
    /// 一字定位分组标记：实现它的中奖功能属于一字定位分组
    /// </summary>
    public interface IYZDWGroup
    {
    }
}
