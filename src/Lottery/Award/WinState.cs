namespace Lottery.Award
{
    /// <summary>
    /// This is the outcome of a bet evaluation. Error is -1, and With means the bet is not judged
    /// as win or lose.
    /// </summary>
    public enum WinState
    {
        Error = -1,
        /// <summary>
        /// 中奖
        /// </summary>
        Win = 1,
        /// <summary>
        /// 未中奖
        /// </summary>
        Lose = 2,
        /// <summary>
        /// 不计中奖情况
        /// </summary>
        With = 3,
    }
}
