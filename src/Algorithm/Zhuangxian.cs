/*
 * Computes a pair of final points from five integers: zhuang from list[0]+list[1] and xian from
 * list[3]+list[4], each mod 10. When neither is 8 or 9, xian may add a value and GetZhuangNewPoint
 * decides from a case table whether zhuang does too. The pair comes back as a Point, with This as
 * zhuang and Another as xian.
 */
using System;
using System.Collections.Generic;

namespace Lottery.Award.Calculation.Algorithm
{
    internal class Zhuangxian : IAlgorithm
    {
        internal Zhuangxian() { }

        public TResult Execute<TSource, TResult>(TSource source)
        {
            if (typeof(TSource) != typeof(List<int>))
            {
                throw new Exception("TSource类型必须是List<int>型");
            }
            if (typeof(TResult) != typeof(Point))
            {
                throw new Exception("TResult类型必须是" + typeof(Point) + "型");
            }
            // Indices up to 4 are read, so a list with fewer than five items throws
            // ArgumentOutOfRangeException.
            List<int> list = source as List<int>;
            Point data = new Point();
            int zhuang = (list[0] + list[1]) % 10;
            int xian = (list[3] + list[4]) % 10;
            // An 8 or 9 on either side ends the computation with both starting points unchanged.
            if (zhuang >= 8 || xian >= 8)
            {
                data.This = zhuang;
                data.Another = xian;
            }
            else
            {
                // Both extra values use list[2]: fifth pairs it with list[4], six with list[0].
                int fifth = (list[4] + list[2]) % 10;
                int six = (list[0] + list[2]) % 10;
                int zhuangNew = zhuang;
                int xianNew = xian;
                // Since xian is below 8 here, this branch covers 0 to 5 and the else branch only 6
                // or 7. Trace [1,2,6,0,4]: zhuang 3, xian 4, fifth 0, six 7; xian stays 4, and
                // zhuang, as case 3 with fifth not 8, becomes (3+7) % 10 = 0.
                if (xian <= 5)
                {
                    xianNew = (xian + fifth) % 10;
                    zhuangNew = GetZhuangNewPoint(zhuang, xian, fifth, six, true);
                }
                else if (xian >= 6)
                {
                    zhuangNew = GetZhuangNewPoint(zhuang, xian, fifth, six, false);
                }

                data.This = zhuangNew;
                data.Another = xianNew;

            }
            return (TResult)(object)data;
        }

        /// <summary>
        /// Returns the new zhuang point, or the input unchanged when its case does not draw. With
        /// xianbu true it adds sixPoint, gated by fifthPoint; with xianbu false it adds fifthPoint
        /// for points 0 to 5 and leaves 6 and 7 alone. Points 8 and 9 never arrive from Execute and
        /// would fall through unchanged.
        /// </summary>
        private int GetZhuangNewPoint(int zhuangPoint, int xianPoint, int fifthPoint, int sixPoint, bool xianbu)
        {
            int n = zhuangPoint;
            switch (zhuangPoint)
            {
                case 0:
                    if (xianbu)
                    {
                        n = (zhuangPoint + sixPoint) % 10;
                    }
                    else
                    {
                        n = (zhuangPoint + fifthPoint) % 10;
                    }
                    break;
                case 1:
                    if (xianbu)
                    {
                        n = (zhuangPoint + sixPoint) % 10;
                    }
                    else
                    {
                        n = (zhuangPoint + fifthPoint) % 10;
                    }
                    break;
                case 2:
                    if (xianbu)
                    {
                        n = (zhuangPoint + sixPoint) % 10;
                    }
                    else
                    {
                        n = (zhuangPoint + fifthPoint) % 10;
                    }
                    break;
                // With xianbu, 3 draws unless fifthPoint is 8.
                case 3:
                    if (xianbu)
                    {
                        if (fifthPoint != 8)
                        {
                            n = (zhuangPoint + sixPoint) % 10;
                        }
                    }
                    else
                    {
                        n = (zhuangPoint + fifthPoint) % 10;
                    }
                    break;
                // With xianbu, 4 draws only for fifthPoint 2 to 7.
                case 4:
                    if (xianbu)
                    {
                        if (fifthPoint != 0 && fifthPoint != 1 && fifthPoint != 8 && fifthPoint != 9)
                        {
                            n = (zhuangPoint + sixPoint) % 10;
                        }
                    }
                    else
                    {
                        n = (zhuangPoint + fifthPoint) % 10;
                    }
                    break;
                // With xianbu, 5 draws only for fifthPoint 4 to 7.
                case 5:
                    if (xianbu)
                    {
                        if (fifthPoint != 0 && fifthPoint != 1 && fifthPoint != 2 && fifthPoint != 3 && fifthPoint != 8 && fifthPoint != 9)
                        {
                            n = (zhuangPoint + sixPoint) % 10;
                        }
                    }
                    else
                    {
                        n = (zhuangPoint + fifthPoint) % 10;
                    }
                    break;
                // 6 draws only when xianbu holds and fifthPoint is 6 or 7; without xianbu it
                // stands.
                case 6:
                    if (xianbu)
                    {
                        if (fifthPoint == 6 || fifthPoint == 7)
                        {
                            n = (zhuangPoint + sixPoint) % 10;
                        }
                    }
                    break;
                case 7:
                    n = zhuangPoint;
                    break;
            }

            return n;
        }
    }
}
