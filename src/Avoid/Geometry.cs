using System;
using System.Runtime.InteropServices;

namespace Avoid
{
    /// <summary>
    /// A point in the router's plane; y grows downward, so Up is toward smaller y. Module1 keeps
    /// points in 24-byte slots.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct Point
    {
        public double x;
        public double y;

        public Point(double x, double y)
        {
            this.x = x;
            this.y = y;
        }
    }

    internal struct Box
    {
        public Point min;
        public Point max;
    }

    /// <summary>
    /// A polygon owns its points, allocated with Module1.@new and released by FreePolygonPoints.
    /// </summary>
    internal unsafe struct Polygon
    {
        public Point* ps;
        public ulong size;

        public static Polygon create(Point* points, ulong count)
        {
            Polygon polygon;
            polygon.size = count;
            polygon.ps = count == 0 ? null : (Point*)Module1.@new(count * (ulong)sizeof(Point));
            for (ulong i = 0; i < count; i++) polygon.ps[i] = points[i];
            return polygon;
        }

        public Point[] toArray()
        {
            var points = new Point[size];
            for (ulong i = 0; i < size; i++) points[i] = ps[i];
            return points;
        }

        public Box boundingBox()
        {
            Box b;
            b.min = new Point(double.MaxValue, double.MaxValue);
            b.max = new Point(double.MinValue, double.MinValue);
            for (ulong i = 0; i < size; i++)
            {
                b.min.x = Math.Min(b.min.x, ps[i].x);
                b.min.y = Math.Min(b.min.y, ps[i].y);
                b.max.x = Math.Max(b.max.x, ps[i].x);
                b.max.y = Math.Max(b.max.y, ps[i].y);
            }
            return b;
        }
    }

    /// <summary>
    /// Module1.ReleaseRectangle hands a Rectangle to FreePolygonPoints as a Polygon, so it starts
    /// with one.
    /// </summary>
    internal struct Rectangle
    {
        public Polygon polygon;
    }

    /// <summary>
    /// A point a route passes through, with the directions it may arrive from and leave in.
    /// </summary>
    internal struct Checkpoint
    {
        public Point point;
        public uint arrivalDirections;
        public uint departureDirections;
    }

    /// <summary>
    /// The plane geometry that routing rests on.
    /// </summary>
    internal static unsafe class Geometry
    {
        internal const double Epsilon = 1e-9;

        internal static double distance(Point a, Point b)
        {
            return Math.Sqrt((a.x - b.x) * (a.x - b.x) + (a.y - b.y) * (a.y - b.y));
        }

        internal static bool samePoint(Point a, Point b)
        {
            return Math.Abs(a.x - b.x) < Epsilon && Math.Abs(a.y - b.y) < Epsilon;
        }

        private static double cross(Point o, Point a, Point b)
        {
            return (a.x - o.x) * (b.y - o.y) - (a.y - o.y) * (b.x - o.x);
        }

        internal static bool onSegment(Point p, Point a, Point b)
        {
            double len = distance(a, b);
            if (len < Epsilon) return distance(p, a) < Epsilon;
            return Math.Abs(cross(a, b, p)) / len < Epsilon
                && p.x >= Math.Min(a.x, b.x) - Epsilon && p.x <= Math.Max(a.x, b.x) + Epsilon
                && p.y >= Math.Min(a.y, b.y) - Epsilon && p.y <= Math.Max(a.y, b.y) + Epsilon;
        }

        /// <summary>
        /// True when the two segments cross at a point inside both of them; touching ends and
        /// collinear overlaps do not count.
        /// </summary>
        internal static bool segmentsCross(Point a, Point b, Point c, Point d)
        {
            double d1 = cross(c, d, a), d2 = cross(c, d, b), d3 = cross(a, b, c), d4 = cross(a, b, d);
            return ((d1 > Epsilon && d2 < -Epsilon) || (d1 < -Epsilon && d2 > Epsilon))
                && ((d3 > Epsilon && d4 < -Epsilon) || (d3 < -Epsilon && d4 > Epsilon));
        }

        /// <summary>
        /// Strictly inside: a point on the boundary is outside.
        /// </summary>
        internal static bool insidePolygon(Point p, Point[] poly)
        {
            bool inside = false;
            for (int i = 0, j = poly.Length - 1; i < poly.Length; j = i++)
            {
                if (onSegment(p, poly[j], poly[i])) return false;
                if ((poly[i].y > p.y) != (poly[j].y > p.y)
                    && p.x < (poly[j].x - poly[i].x) * (p.y - poly[i].y) / (poly[j].y - poly[i].y) + poly[i].x)
                {
                    inside = !inside;
                }
            }
            return inside;
        }

        /// <summary>
        /// Whether any part of segment ab lies strictly inside the polygon. The segment is cut
        /// where it meets the boundary, and the middle of each piece is tested.
        /// </summary>
        internal static bool segmentEntersPolygon(Point a, Point b, Point[] poly)
        {
            var cuts = new System.Collections.Generic.List<double> { 0.0, 1.0 };
            double dx = b.x - a.x, dy = b.y - a.y, len2 = dx * dx + dy * dy;
            for (int i = 0, j = poly.Length - 1; i < poly.Length; j = i++)
            {
                Point c = poly[j], d = poly[i];
                double ex = d.x - c.x, ey = d.y - c.y;
                double denom = dx * ey - dy * ex;
                if (Math.Abs(denom) > Epsilon)
                {
                    double t = ((c.x - a.x) * ey - (c.y - a.y) * ex) / denom;
                    double u = ((c.x - a.x) * dy - (c.y - a.y) * dx) / denom;
                    if (t > 0 && t < 1 && u >= -Epsilon && u <= 1 + Epsilon) cuts.Add(t);
                }
                else if (len2 > 0)
                {
                    cuts.Add(((c.x - a.x) * dx + (c.y - a.y) * dy) / len2);
                    cuts.Add(((d.x - a.x) * dx + (d.y - a.y) * dy) / len2);
                }
            }
            cuts.Sort();
            for (int k = 1; k < cuts.Count; k++)
            {
                double t0 = Math.Max(0, cuts[k - 1]), t1 = Math.Min(1, cuts[k]);
                if (t1 - t0 < Epsilon) continue;
                double t = (t0 + t1) / 2;
                if (insidePolygon(new Point(a.x + dx * t, a.y + dy * t), poly)) return true;
            }
            return false;
        }

        /// <summary>
        /// The polygon pushed outward so that each side lies buffer further out (a mitred offset).
        /// </summary>
        internal static Point[] offsetPolygon(Point[] poly, double buffer)
        {
            int n = poly.Length;
            if (buffer <= 0 || n < 3) return (Point[])poly.Clone();
            double area = 0;
            for (int i = 0, j = n - 1; i < n; j = i++) area += poly[j].x * poly[i].y - poly[i].x * poly[j].y;
            double sign = area > 0 ? 1 : -1;
            var result = new Point[n];
            for (int i = 0; i < n; i++)
            {
                Point prev = poly[(i + n - 1) % n], cur = poly[i], next = poly[(i + 1) % n];
                Point n1 = outwardNormal(prev, cur, sign), n2 = outwardNormal(cur, next, sign);
                double scale = 1 + n1.x * n2.x + n1.y * n2.y;
                if (scale < Epsilon) scale = Epsilon;
                result[i] = new Point(cur.x + buffer * (n1.x + n2.x) / scale, cur.y + buffer * (n1.y + n2.y) / scale);
            }
            return result;
        }

        private static Point outwardNormal(Point a, Point b, double sign)
        {
            double len = distance(a, b);
            if (len < Epsilon) return new Point(0, 0);
            return new Point(sign * (b.y - a.y) / len, -sign * (b.x - a.x) / len);
        }

        internal static bool boxContainsStrictly(Box box, Point p)
        {
            return p.x > box.min.x + Epsilon && p.x < box.max.x - Epsilon
                && p.y > box.min.y + Epsilon && p.y < box.max.y - Epsilon;
        }

        internal static Box expand(Box box, double buffer)
        {
            box.min.x -= buffer;
            box.min.y -= buffer;
            box.max.x += buffer;
            box.max.y += buffer;
            return box;
        }

        /// <summary>
        /// For axis-parallel segments: whether any part lies strictly inside the box.
        /// </summary>
        internal static bool segmentEntersBox(Point a, Point b, Box box)
        {
            double x0 = Math.Max(Math.Min(a.x, b.x), box.min.x), x1 = Math.Min(Math.Max(a.x, b.x), box.max.x);
            double y0 = Math.Max(Math.Min(a.y, b.y), box.min.y), y1 = Math.Min(Math.Max(a.y, b.y), box.max.y);
            if (x0 > x1 + Epsilon || y0 > y1 + Epsilon) return false;
            return boxContainsStrictly(box, new Point((x0 + x1) / 2, (y0 + y1) / 2));
        }
    }
}

internal partial class Module1
{
    /// <summary>
    /// The direction bits of dest as seen from curr: Up (1) when dest is above, Right (2),
    /// Down (4), Left (8); two bits for a diagonal, 0 for the same point.
    /// </summary>
    internal static unsafe uint GetDirectionBitsToPoint(Avoid.Point* curr, Avoid.Point* dest)
    {
        uint dirs = 0;
        if (dest->y < curr->y - Avoid.Geometry.Epsilon) dirs |= 1;
        if (dest->x > curr->x + Avoid.Geometry.Epsilon) dirs |= 2;
        if (dest->y > curr->y + Avoid.Geometry.Epsilon) dirs |= 4;
        if (dest->x < curr->x - Avoid.Geometry.Epsilon) dirs |= 8;
        return dirs;
    }

    /// <summary>
    /// The box's extent along dimension dim: 0 its width, 1 its height.
    /// </summary>
    internal static unsafe double GetBoxExtentInDim(Avoid.Box* box, ulong dim)
    {
        return dim == 0 ? box->max.x - box->min.x : box->max.y - box->min.y;
    }

    /// <summary>
    /// Releases the points that a polygon owns.
    /// </summary>
    internal static unsafe void FreePolygonPoints(Avoid.Polygon* polygon)
    {
        if (polygon->ps != null) delete(polygon->ps, polygon->size * (ulong)sizeof(Avoid.Point));
        polygon->ps = null;
        polygon->size = 0;
    }
}
