namespace Lordavo.ComputingGeometry
{
    public static class Conclusion
    {
        /// <summary>
        /// True when a, b, c turn clockwise at b (Y up); collinear or repeated points are no turn.
        /// </summary>
        public static bool IsTurnRight(CGPoint a, CGPoint b, CGPoint c)
        {
            return (b.X - a.X) * (c.Y - a.Y) - (b.Y - a.Y) * (c.X - a.X) < 0;
        }
    }
}
