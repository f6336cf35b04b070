namespace Lottery.Award.Checker
{
    /// <summary>
    /// 检查器：开奖结果、投注内容、投注位置及其混合检查
    /// </summary>
    internal interface IChecker : IGameResultCheck, IBetContentCheck, IPositionCheck, IMixChecker
    {
    }
}
