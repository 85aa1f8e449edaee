using System;

namespace Simulator
{
    public class GetScale
    {
        /// <summary>
        /// 网格步长，1/2/5 × 10^n。
        /// </summary>
        public float m_scale;

        /// <summary>
        /// The smallest 1/2/5 × 10^n step that covers min..max in at most 12 steps, so 13 labels
        /// suffice. For example, 0..100 gives 10 and 0..1000 gives 100.
        /// </summary>
        public static GetScale CalculateScale(int min, int max)
        {
            double raw = Math.Abs((double)max - min) / 12.0;
            GetScale result = new GetScale();
            result.m_scale = 1;
            if (raw <= 0)
            {
                return result;
            }
            double unit = Math.Pow(10, Math.Floor(Math.Log10(raw)));
            foreach (double m in new double[] { 1, 2, 5, 10 })
            {
                if (m * unit >= raw * (1 - 1e-9))
                {
                    result.m_scale = (float)(m * unit);
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// 第一条网格线：不小于min的step整数倍。
        /// </summary>
        public static float CalulateMinPos(int min, float step)
        {
            return (float)(Math.Ceiling(min / (double)step - 1e-9) * step);
        }
    }
}
