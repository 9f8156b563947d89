using System;

namespace Lordavo.ComputingGeometry
{
    /// <summary>
    /// A point in the plane, ordered left to right, then bottom to top.
    /// </summary>
    public class CGPoint : IComparable<CGPoint>
    {
        public double X;
        public double Y;

        public CGPoint(double x, double y)
        {
            X = x;
            Y = y;
        }

        public int CompareTo(CGPoint other)
        {
            int byX = X.CompareTo(other.X);
            return byX != 0 ? byX : Y.CompareTo(other.Y);
        }
    }
}
