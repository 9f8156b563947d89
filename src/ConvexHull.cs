/*
 * Builds a convex hull by monotone chain: the points are sorted in place, an upper chain is built
 * forward and a lower chain backward, and each chain drops middle points that fail
 * Conclusion.IsTurnRight before the two are joined.
 */
using System;
using System.Collections.Generic;

namespace Lordavo.ComputingGeometry
{
    public class ConvexHull
    {
        /// <summary>
        /// Holds the caller's list itself, so the in-place Sort reorders it for the caller too.
        /// </summary>
        private Points p;

        public ConvexHull(Points points)
        {
            p = points;
        }

        public Points GetConvexHull()
        {
            Points upperPoints = new Points();
            Points lowerPoints = new Points();
            int i = 0;
            p.Sort();
            // Needs at least two points; fewer make p[1] throw.
            upperPoints.Add(p[0]);
            upperPoints.Add(p[1]);
            i = 2;
            for (; i <= p.Count - 1; i++) //求凸包的上半部分
            {
                upperPoints.Add(p[i]);
                while (upperPoints.Count >= 3 && !Conclusion.IsTurnRight(upperPoints[upperPoints.Count - 3], upperPoints[upperPoints.Count - 2], upperPoints[upperPoints.Count - 1]))
                //不构成向右拐弯，删除凸包上可能存在的凹点
                {
                    // Drops the middle point and loops, so earlier points are rechecked against
                    // the new end.
                    upperPoints.RemoveAt(upperPoints.Count - 2);
                }
            }
            lowerPoints.Add(p[p.Count - 1]);  //开始求解凸包的下半部分
            lowerPoints.Add(p[p.Count - 2]);
            i = p.Count - 2;
            for (; i >= 0; i--) //求解凸包的下半部分
            {
                lowerPoints.Add(p[i]);
                while (lowerPoints.Count >= 3 && !Conclusion.IsTurnRight(lowerPoints[lowerPoints.Count - 3], lowerPoints[lowerPoints.Count - 2], lowerPoints[lowerPoints.Count - 1]))//不构成向右拐弯，删除凸包上可能存在的凹点
                {
                    lowerPoints.RemoveAt(lowerPoints.Count - 2);
                }
            }

            // The lower chain ends with p[0] and starts with p[Count-1], which are already the
            // ends of the upper chain, so both are removed to avoid duplicates.
            lowerPoints.RemoveAt(lowerPoints.Count - 1);
            lowerPoints.RemoveAt(0);
            upperPoints.AddRange(lowerPoints); //拼接下半部分和上半部分，得到完整的凸包
            return upperPoints;
        }
    }

    public class Points : List<CGPoint>
    {
        public Points()
        {
        }
    }
}
