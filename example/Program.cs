/*
 * Reads each argument as an x,y point, builds the convex hull of those points, and prints each
 * hull vertex as an x,y line.
 */
using System;
using System.Globalization;
using Lordavo.ComputingGeometry;

Points points = new Points();
foreach (string arg in args)
{
    string[] xy = arg.Split(',');
    // Invariant culture fixes '.' as the decimal mark, so the comma only separates X from Y.
    points.Add(new CGPoint(double.Parse(xy[0], CultureInfo.InvariantCulture), double.Parse(xy[1], CultureInfo.InvariantCulture)));
}
foreach (CGPoint q in new ConvexHull(points).GetConvexHull())
{
    Console.WriteLine(q.X.ToString(CultureInfo.InvariantCulture) + "," + q.Y.ToString(CultureInfo.InvariantCulture));
}
