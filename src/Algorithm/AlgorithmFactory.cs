/*
 * Holds one shared instance of each of the three IAlgorithm implementations behind a single static
 * object; the private constructor leaves Instance() as the only way to reach them.
 */
namespace Lottery.Award.Calculation.Algorithm
{
    internal class AlgorithmFactory
    {
        public IAlgorithm FullCombination { get; } = new FullCombination();

        public IAlgorithm Zhuangxianhe { get; } = new Zhuangxian();

        public IAlgorithm Sangong { get; } = new Sangong();

        private static readonly AlgorithmFactory _instance = new AlgorithmFactory();

        private AlgorithmFactory()
        {

        }

        public static AlgorithmFactory Instance()
        {
            return _instance;
        }
    }
}
