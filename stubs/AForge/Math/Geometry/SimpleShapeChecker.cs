// Stand-in for AForge.NET, which no registry serves here: tells the shape that a blob's edge
// points outline.
using System.Collections.Generic;
using System.Linq;
using SystemMath = System.Math;

namespace AForge.Math.Geometry
{
    public enum ShapeType
    {
        Unknown,
        Circle,
        Triangle,
        Quadrilateral
    }

    public enum PolygonSubType
    {
        Unknown,
        Trapezoid,
        Parallelogram,
        Rectangle,
        Rhombus,
        Square
    }

    public class SimpleShapeChecker
    {
        // A corner is kept while it stands out of the line between its neighbours by more than
        // this part of the blob's size.
        const double CornerDistortion = 0.15;
        // Every edge point must lie within this part of the blob's size, and at least
        // MinFitDistance pixels, of the polygon's sides. It is under a quarter of
        // CornerDistortion, so a round outline, which its corners cut by more than that, fails.
        const double FitDistortion = 0.03;
        const double MinFitDistance = 1.5;
        // Mean distance from the circle, as a part of the radius, that still counts as round.
        const double CircleDistortion = 0.03;
        // Sides count as parallel, and corners as right, within this many degrees.
        const double AngleTolerance = 7;
        // Sides count as equal when they differ by less than this part of the longer one.
        const double LengthTolerance = 0.1;

        public ShapeType CheckShapeType(List<IntPoint> edgePoints)
        {
            if (IsCircle(edgePoints))
                return ShapeType.Circle;

            List<IntPoint> corners;
            if (!IsConvexPolygon(edgePoints, out corners))
                return ShapeType.Unknown;
            if (corners.Count == 3)
                return ShapeType.Triangle;
            if (corners.Count == 4)
                return ShapeType.Quadrilateral;
            return ShapeType.Unknown;
        }

        /// <summary>
        /// Finds the corners of the convex polygon around the edge points and tells whether every
        /// edge point lies on its sides, within a tolerance relative to the blob's size.
        /// </summary>
        public bool IsConvexPolygon(List<IntPoint> edgePoints, out List<IntPoint> corners)
        {
            double size = Size(edgePoints);
            corners = FindCorners(ConvexHull(edgePoints), CornerDistortion * size);
            if (corners.Count < 3)
                return false;

            double limit = SystemMath.Max(MinFitDistance, FitDistortion * size);
            foreach (IntPoint point in edgePoints)
            {
                double nearest = double.MaxValue;
                for (int i = 0; i < corners.Count; i++)
                    nearest = SystemMath.Min(nearest, DistanceToSegment(point, corners[i], corners[(i + 1) % corners.Count]));
                if (nearest > limit)
                    return false;
            }
            return true;
        }

        public PolygonSubType CheckPolygonSubType(List<IntPoint> corners)
        {
            if (corners.Count != 4)
                return PolygonSubType.Unknown;

            double[] dx = new double[4], dy = new double[4];
            for (int i = 0; i < 4; i++)
            {
                dx[i] = corners[(i + 1) % 4].X - corners[i].X;
                dy[i] = corners[(i + 1) % 4].Y - corners[i].Y;
            }
            double limit = SystemMath.Sin(AngleTolerance * SystemMath.PI / 180);
            // The sine of the angle between two sides is near 0 when they are parallel, and the
            // cosine when they are at right angles.
            bool parallel02 = SystemMath.Abs(Cross(dx, dy, 0, 2)) < limit;
            bool parallel13 = SystemMath.Abs(Cross(dx, dy, 1, 3)) < limit;
            if (!parallel02 && !parallel13)
                return PolygonSubType.Unknown;
            if (!parallel02 || !parallel13)
                return PolygonSubType.Trapezoid;

            double a = Length(dx[0], dy[0]), b = Length(dx[1], dy[1]);
            bool equalSides = SystemMath.Abs(a - b) < LengthTolerance * SystemMath.Max(a, b);
            bool rightAngles = SystemMath.Abs((dx[0] * dx[1] + dy[0] * dy[1]) / (a * b)) < limit;
            if (rightAngles)
                return equalSides ? PolygonSubType.Square : PolygonSubType.Rectangle;
            return equalSides ? PolygonSubType.Rhombus : PolygonSubType.Parallelogram;
        }

        static double Cross(double[] dx, double[] dy, int i, int j)
        {
            return (dx[i] * dy[j] - dy[i] * dx[j]) / (Length(dx[i], dy[i]) * Length(dx[j], dy[j]));
        }

        static bool IsCircle(List<IntPoint> edgePoints)
        {
            double cx = 0, cy = 0;
            foreach (IntPoint p in edgePoints)
            {
                cx += p.X;
                cy += p.Y;
            }
            cx /= edgePoints.Count;
            cy /= edgePoints.Count;

            double radius = 0;
            foreach (IntPoint p in edgePoints)
                radius += Length(p.X - cx, p.Y - cy);
            radius /= edgePoints.Count;

            double deviation = 0;
            foreach (IntPoint p in edgePoints)
                deviation += SystemMath.Abs(Length(p.X - cx, p.Y - cy) - radius);
            deviation /= edgePoints.Count;

            return deviation <= SystemMath.Max(0.5, CircleDistortion * radius);
        }

        /// <summary>The mean of the width and height that the points span.</summary>
        static double Size(List<IntPoint> points)
        {
            int left = int.MaxValue, right = int.MinValue, top = int.MaxValue, bottom = int.MinValue;
            foreach (IntPoint p in points)
            {
                left = SystemMath.Min(left, p.X);
                right = SystemMath.Max(right, p.X);
                top = SystemMath.Min(top, p.Y);
                bottom = SystemMath.Max(bottom, p.Y);
            }
            return (right - left + bottom - top + 2) / 2.0;
        }

        /// <summary>Andrew's monotone chain: the hull's corners in order, no point repeated.</summary>
        static List<IntPoint> ConvexHull(List<IntPoint> points)
        {
            List<IntPoint> sorted = new List<IntPoint>(points);
            sorted.Sort((a, b) => a.X != b.X ? a.X.CompareTo(b.X) : a.Y.CompareTo(b.Y));

            IntPoint[] hull = new IntPoint[2 * sorted.Count];
            int k = 0;
            // The lower hull left to right, then the upper hull right to left.
            for (int i = 0; i < sorted.Count; i++)
            {
                while (k >= 2 && Turn(hull[k - 2], hull[k - 1], sorted[i]) <= 0)
                    k--;
                hull[k++] = sorted[i];
            }
            for (int i = sorted.Count - 2, lower = k + 1; i >= 0; i--)
            {
                while (k >= lower && Turn(hull[k - 2], hull[k - 1], sorted[i]) <= 0)
                    k--;
                hull[k++] = sorted[i];
            }
            // The last point is the first one again.
            k = SystemMath.Max(k - 1, 1);
            List<IntPoint> result = new List<IntPoint>();
            for (int i = 0; i < k; i++)
                result.Add(hull[i]);
            return result;
        }

        static long Turn(IntPoint a, IntPoint b, IntPoint c)
        {
            return (long)(b.X - a.X) * (c.Y - a.Y) - (long)(b.Y - a.Y) * (c.X - a.X);
        }

        /// <summary>
        /// Reduces the hull to the corners that stand out of the outline by more than tolerance:
        /// it splits the hull at its farthest points, then drops any corner that lies closer than
        /// tolerance to the line between its neighbours.
        /// </summary>
        static List<IntPoint> FindCorners(List<IntPoint> hull, double tolerance)
        {
            if (hull.Count <= 3)
                return hull;

            // The split starts from two points far apart, the second the farthest from the first:
            // on a polygon both are corners, where a hull point next to a corner may not be.
            int start = Farthest(hull, Farthest(hull, 0));
            hull = hull.GetRange(start, hull.Count - start).Concat(hull.GetRange(0, start)).ToList();
            int far = Farthest(hull, 0);

            List<IntPoint> corners = new List<IntPoint>();
            corners.Add(hull[0]);
            Split(hull, 0, far, tolerance, corners);
            corners.Add(hull[far]);
            Split(hull, far, hull.Count, tolerance, corners);

            while (corners.Count > 3)
            {
                int weakest = -1;
                double weakestDistance = tolerance;
                for (int i = 0; i < corners.Count; i++)
                {
                    double d = DistanceToLine(corners[i], corners[(i + corners.Count - 1) % corners.Count], corners[(i + 1) % corners.Count]);
                    if (d < weakestDistance)
                    {
                        weakest = i;
                        weakestDistance = d;
                    }
                }
                if (weakest < 0)
                    break;
                corners.RemoveAt(weakest);
            }
            return corners;
        }

        static int Farthest(List<IntPoint> hull, int from)
        {
            int far = from;
            for (int i = 0; i < hull.Count; i++)
                if (Length(hull[i].X - hull[from].X, hull[i].Y - hull[from].Y) > Length(hull[far].X - hull[from].X, hull[far].Y - hull[from].Y))
                    far = i;
            return far;
        }

        /// <summary>Adds, in order, the corners strictly between hull[from] and hull[to % Count].</summary>
        static void Split(List<IntPoint> hull, int from, int to, double tolerance, List<IntPoint> corners)
        {
            int farthest = -1;
            double distance = tolerance;
            for (int i = from + 1; i < to; i++)
            {
                double d = DistanceToLine(hull[i], hull[from], hull[to % hull.Count]);
                if (d > distance)
                {
                    farthest = i;
                    distance = d;
                }
            }
            if (farthest < 0)
                return;
            Split(hull, from, farthest, tolerance, corners);
            corners.Add(hull[farthest]);
            Split(hull, farthest, to, tolerance, corners);
        }

        static double DistanceToLine(IntPoint p, IntPoint a, IntPoint b)
        {
            double length = Length(b.X - a.X, b.Y - a.Y);
            if (length == 0)
                return Length(p.X - a.X, p.Y - a.Y);
            return SystemMath.Abs(Turn(a, b, p)) / length;
        }

        static double DistanceToSegment(IntPoint p, IntPoint a, IntPoint b)
        {
            double dx = b.X - a.X, dy = b.Y - a.Y;
            double lengthSquared = dx * dx + dy * dy;
            double t = lengthSquared == 0 ? 0 : ((p.X - a.X) * dx + (p.Y - a.Y) * dy) / lengthSquared;
            t = SystemMath.Max(0, SystemMath.Min(1, t));
            return Length(p.X - a.X - t * dx, p.Y - a.Y - t * dy);
        }

        static double Length(double dx, double dy)
        {
            return SystemMath.Sqrt(dx * dx + dy * dy);
        }
    }
}
