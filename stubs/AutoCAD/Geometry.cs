// Stand-in for the CAD host's API (Autodesk.AutoCAD.Geometry): points, vectors, matrices and the
// curve arithmetic the plug-in computes with. Plain code, no CAD program behind it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;

namespace Autodesk.AutoCAD.Geometry
{
    public struct Tolerance
    {
        /// <summary>
        /// The equalVector argument is ignored in this stub, unlike AutoCAD's Tolerance, which
        /// keeps it as its EqualVector; only the point tolerance is stored and used.
        /// </summary>
        public Tolerance(double equalVector, double equalPoint)
        {
            EqualPoint = equalPoint;
        }

        internal double EqualPoint { get; }
    }

    public struct Point2d
    {
        public Point2d(double x, double y)
        {
            X = x;
            Y = y;
        }

        public double X { get; }

        public double Y { get; }

        public Point2d TransformBy(Matrix2d m) => m.Apply(this);

        public static Point2d operator +(Point2d p, Vector2d v) => new Point2d(p.X + v.X, p.Y + v.Y);

        public static Point2d operator /(Point2d p, double d) => new Point2d(p.X / d, p.Y / d);

        public override string ToString() => "(" + X.ToString(CultureInfo.InvariantCulture) + "," + Y.ToString(CultureInfo.InvariantCulture) + ")";
    }

    public struct Vector2d
    {
        public Vector2d(double x, double y)
        {
            X = x;
            Y = y;
        }

        public double X { get; }

        public double Y { get; }

        public static Vector2d YAxis => new Vector2d(0, 1);

        public static Vector2d operator -(Vector2d v) => new Vector2d(-v.X, -v.Y);

        public static Vector2d operator *(Vector2d v, double d) => new Vector2d(v.X * d, v.Y * d);
    }

    public struct Point3d : IEquatable<Point3d>
    {
        public Point3d(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public double X { get; }

        public double Y { get; }

        public double Z { get; }

        public static Point3d Origin => new Point3d(0, 0, 0);

        public double DistanceTo(Point3d p) => (this - p).Length;

        public Point3d TransformBy(Matrix3d m) => m.Apply(this);

        public bool IsEqualTo(Point3d p, Tolerance tolerance) => DistanceTo(p) <= tolerance.EqualPoint;

        public static Point3d operator +(Point3d p, Vector3d v) => new Point3d(p.X + v.X, p.Y + v.Y, p.Z + v.Z);

        public static Point3d operator -(Point3d p, Vector3d v) => new Point3d(p.X - v.X, p.Y - v.Y, p.Z - v.Z);

        public static Vector3d operator -(Point3d a, Point3d b) => new Vector3d(a.X - b.X, a.Y - b.Y, a.Z - b.Z);

        public static Point3d operator /(Point3d p, double d) => new Point3d(p.X / d, p.Y / d, p.Z / d);

        public static bool operator ==(Point3d a, Point3d b) => a.Equals(b);

        public static bool operator !=(Point3d a, Point3d b) => !a.Equals(b);

        public bool Equals(Point3d p) => X == p.X && Y == p.Y && Z == p.Z;

        public override bool Equals(object obj) => obj is Point3d p && Equals(p);

        public override int GetHashCode() => X.GetHashCode() ^ (Y.GetHashCode() * 397) ^ (Z.GetHashCode() * 7919);

        public override string ToString() => "(" + X.ToString(CultureInfo.InvariantCulture) + "," + Y.ToString(CultureInfo.InvariantCulture) + "," + Z.ToString(CultureInfo.InvariantCulture) + ")";
    }

    public struct Vector3d
    {
        public Vector3d(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public double X { get; }

        public double Y { get; }

        public double Z { get; }

        public static Vector3d XAxis => new Vector3d(1, 0, 0);

        public static Vector3d YAxis => new Vector3d(0, 1, 0);

        public static Vector3d ZAxis => new Vector3d(0, 0, 1);

        public double Length => Math.Sqrt(X * X + Y * Y + Z * Z);

        public Vector3d GetNormal() => this / Length;

        /// <summary>A vector at right angles to this one: turned a quarter to the left in the XY plane.</summary>
        public Vector3d GetPerpendicularVector() => Math.Abs(X) + Math.Abs(Y) > 0 ? new Vector3d(-Y, X, 0) : new Vector3d(1, 0, 0);

        internal Vector3d Cross(Vector3d v) => new Vector3d(Y * v.Z - Z * v.Y, Z * v.X - X * v.Z, X * v.Y - Y * v.X);

        public static Vector3d operator +(Vector3d a, Vector3d b) => new Vector3d(a.X + b.X, a.Y + b.Y, a.Z + b.Z);

        public static Vector3d operator -(Vector3d v) => new Vector3d(-v.X, -v.Y, -v.Z);

        public static Vector3d operator *(Vector3d v, double d) => new Vector3d(v.X * d, v.Y * d, v.Z * d);

        public static Vector3d operator /(Vector3d v, double d) => new Vector3d(v.X / d, v.Y / d, v.Z / d);
    }

    public struct Scale3d
    {
        public Scale3d(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        internal double X { get; }

        internal double Y { get; }

        internal double Z { get; }
    }

    /// <summary>
    /// Holds only a displacement, unlike AutoCAD's Matrix2d, which is a full 3×3 matrix.
    /// Displacement is its only factory, so TransformBy can only shift a point, and the default
    /// value shifts by nothing.
    /// </summary>
    public struct Matrix2d
    {
        private readonly double _dx, _dy;

        private Matrix2d(double dx, double dy)
        {
            _dx = dx;
            _dy = dy;
        }

        public static Matrix2d Displacement(Vector2d v) => new Matrix2d(v.X, v.Y);

        internal Point2d Apply(Point2d p) => new Point2d(p.X + _dx, p.Y + _dy);
    }

    /// <summary>A 4×4 affine transform, row-major; the default value is the identity.</summary>
    public struct Matrix3d
    {
        private readonly double[] _m;

        private Matrix3d(double[] m)
        {
            _m = m;
        }

        private double this[int r, int c] => _m == null ? (r == c ? 1 : 0) : _m[r * 4 + c];

        public static Matrix3d Displacement(Vector3d v) => new Matrix3d(new double[] { 1, 0, 0, v.X, 0, 1, 0, v.Y, 0, 0, 1, v.Z, 0, 0, 0, 1 });

        internal static Matrix3d Scaling(Scale3d s) => new Matrix3d(new double[] { s.X, 0, 0, 0, 0, s.Y, 0, 0, 0, 0, s.Z, 0, 0, 0, 0, 1 });

        /// <summary>Rotation by angle (radians, counter-clockwise seen from the axis tip) about an axis through center.</summary>
        public static Matrix3d Rotation(double angle, Vector3d axis, Point3d center)
        {
            var u = axis.GetNormal();
            double c = Math.Cos(angle), s = Math.Sin(angle), t = 1 - c;
            var r = new Matrix3d(new double[]
            {
                t * u.X * u.X + c, t * u.X * u.Y - s * u.Z, t * u.X * u.Z + s * u.Y, 0,
                t * u.X * u.Y + s * u.Z, t * u.Y * u.Y + c, t * u.Y * u.Z - s * u.X, 0,
                t * u.X * u.Z - s * u.Y, t * u.Y * u.Z + s * u.X, t * u.Z * u.Z + c, 0,
                0, 0, 0, 1
            });
            var toCenter = center - Point3d.Origin;
            return Displacement(toCenter) * r * Displacement(-toCenter);
        }

        /// <summary>Plane coordinates to world: the arbitrary-axis frame of the plane with this normal.</summary>
        public static Matrix3d PlaneToWorld(Vector3d normal)
        {
            var n = normal.GetNormal();
            var ax = (Math.Abs(n.X) < 1.0 / 64 && Math.Abs(n.Y) < 1.0 / 64 ? Vector3d.YAxis.Cross(n) : Vector3d.ZAxis.Cross(n)).GetNormal();
            var ay = n.Cross(ax).GetNormal();
            return new Matrix3d(new double[] { ax.X, ay.X, n.X, 0, ax.Y, ay.Y, n.Y, 0, ax.Z, ay.Z, n.Z, 0, 0, 0, 0, 1 });
        }

        public Matrix3d Inverse()
        {
            var a = new double[4, 8];
            for (int r = 0; r < 4; r++)
            {
                for (int c = 0; c < 4; c++) a[r, c] = this[r, c];
                a[r, r + 4] = 1;
            }
            for (int col = 0; col < 4; col++)
            {
                int pivot = col;
                for (int r = col + 1; r < 4; r++) if (Math.Abs(a[r, col]) > Math.Abs(a[pivot, col])) pivot = r;
                if (Math.Abs(a[pivot, col]) < 1e-300) throw new Runtime.Exception(Runtime.ErrorStatus.InvalidInput, "singular matrix");
                for (int c = 0; c < 8; c++) { var t = a[col, c]; a[col, c] = a[pivot, c]; a[pivot, c] = t; }
                var d = a[col, col];
                for (int c = 0; c < 8; c++) a[col, c] /= d;
                for (int r = 0; r < 4; r++)
                {
                    if (r == col || a[r, col] == 0) continue;
                    var f = a[r, col];
                    for (int c = 0; c < 8; c++) a[r, c] -= f * a[col, c];
                }
            }
            var m = new double[16];
            for (int r = 0; r < 4; r++) for (int c = 0; c < 4; c++) m[r * 4 + c] = a[r, c + 4];
            return new Matrix3d(m);
        }

        public static Matrix3d operator *(Matrix3d a, Matrix3d b)
        {
            var m = new double[16];
            for (int r = 0; r < 4; r++)
                for (int c = 0; c < 4; c++)
                    m[r * 4 + c] = a[r, 0] * b[0, c] + a[r, 1] * b[1, c] + a[r, 2] * b[2, c] + a[r, 3] * b[3, c];
            return new Matrix3d(m);
        }

        internal Point3d Apply(Point3d p) => new Point3d(
            this[0, 0] * p.X + this[0, 1] * p.Y + this[0, 2] * p.Z + this[0, 3],
            this[1, 0] * p.X + this[1, 1] * p.Y + this[1, 2] * p.Z + this[1, 3],
            this[2, 0] * p.X + this[2, 1] * p.Y + this[2, 2] * p.Z + this[2, 3]);

        internal Vector3d Apply(Vector3d v) => new Vector3d(
            this[0, 0] * v.X + this[0, 1] * v.Y + this[0, 2] * v.Z,
            this[1, 0] * v.X + this[1, 1] * v.Y + this[1, 2] * v.Z,
            this[2, 0] * v.X + this[2, 1] * v.Y + this[2, 2] * v.Z);

        /// <summary>Length that one unit along X takes after the transform.</summary>
        internal double ScaleFactor => Apply(Vector3d.XAxis).Length;

        /// <summary>Angle in the XY plane that the X axis is turned by.</summary>
        internal double RotationAngle
        {
            get { var x = Apply(Vector3d.XAxis); return Math.Atan2(x.Y, x.X); }
        }

        /// <summary>True when the transform mirrors the XY plane.</summary>
        internal bool IsMirror => this[0, 0] * this[1, 1] - this[0, 1] * this[1, 0] < 0;
    }

    public class CoordinateSystem3d
    {
        public CoordinateSystem3d(Point3d origin, Vector3d xAxis, Vector3d yAxis)
        {
            Origin = origin;
            Xaxis = xAxis;
            Yaxis = yAxis;
        }

        internal Point3d Origin { get; }

        internal Vector3d Xaxis { get; }

        internal Vector3d Yaxis { get; }
    }

    public class Point3dCollection : IEnumerable
    {
        private readonly List<Point3d> _points = new List<Point3d>();

        public Point3dCollection()
        {
        }

        public Point3dCollection(Point3d[] points)
        {
            _points.AddRange(points);
        }

        internal void Add(Point3d point) => _points.Add(point);

        public IEnumerator GetEnumerator() => _points.GetEnumerator();
    }

    /// <summary>The geometric curve of an entity: the pieces of its path, for point tests.</summary>
    public class Curve3d
    {
        internal Curve3d(List<Seg> segs)
        {
            Segs = segs;
        }

        internal List<Seg> Segs { get; }

        public bool IsOn(Point3d point) => Seg.Locate(Segs, point, out _) >= 0;
    }

    /// <summary>
    /// One piece of a path in the XY plane: a straight segment from A to B, or (Sweep != 0) an arc
    /// about C with radius R starting at angle A0 and turning by Sweep radians (positive = counter-clockwise).
    /// </summary>
    internal sealed class Seg
    {
        internal const double Eps = 1e-8;

        public Point3d A, B, C;
        public double R, A0, Sweep;

        public bool IsArc => Sweep != 0;

        public static Seg Line(Point3d a, Point3d b) => new Seg { A = a, B = b };

        public static Seg Arc(Point3d c, double r, double a0, double sweep) => new Seg
        {
            C = c, R = r, A0 = a0, Sweep = sweep,
            A = new Point3d(c.X + r * Math.Cos(a0), c.Y + r * Math.Sin(a0), c.Z),
            B = new Point3d(c.X + r * Math.Cos(a0 + sweep), c.Y + r * Math.Sin(a0 + sweep), c.Z)
        };

        /// <summary>A polyline piece from a to b with the given bulge (tan of a quarter of the arc's angle).</summary>
        public static Seg Bulged(Point3d a, Point3d b, double bulge)
        {
            if (bulge == 0) return Line(a, b);
            var sweep = 4 * Math.Atan(bulge);
            var chord = a.DistanceTo(b);
            var r = chord / (2 * Math.Sin(Math.Abs(sweep) / 2));
            var mid = new Point3d((a.X + b.X) / 2, (a.Y + b.Y) / 2, a.Z);
            var h = r * Math.Cos(sweep / 2) * Math.Sign(sweep);
            var dir = (b - a) / chord;
            var c = mid + new Vector3d(-dir.Y, dir.X, 0) * h;
            var s = Arc(c, r, Math.Atan2(a.Y - c.Y, a.X - c.X), sweep);
            s.A = a;
            s.B = b;
            return s;
        }

        public double Bulge => IsArc ? Math.Tan(Sweep / 4) : 0;

        public double Length => IsArc ? R * Math.Abs(Sweep) : A.DistanceTo(B);

        public Point3d At(double s)
        {
            var len = Length;
            var t = len == 0 ? 0 : s / len;
            if (t <= 0) return A;
            if (t >= 1) return B;
            if (!IsArc) return A + (B - A) * t;
            var a = A0 + Sweep * t;
            return new Point3d(C.X + R * Math.Cos(a), C.Y + R * Math.Sin(a), C.Z);
        }

        /// <summary>Unit direction of travel at distance s.</summary>
        public Vector3d Tangent(double s)
        {
            if (!IsArc) return (B - A).GetNormal();
            var a = A0 + Sweep * (s / Length);
            var d = new Vector3d(-Math.Sin(a), Math.Cos(a), 0);
            return Sweep > 0 ? d : -d;
        }

        /// <summary>Distance along this piece of the point on it nearest to p.</summary>
        public double Nearest(Point3d p)
        {
            if (!IsArc)
            {
                var d = B - A;
                var l2 = d.X * d.X + d.Y * d.Y;
                if (l2 == 0) return 0;
                var t = Math.Max(0, Math.Min(1, ((p.X - A.X) * d.X + (p.Y - A.Y) * d.Y) / l2));
                return t * Math.Sqrt(l2);
            }
            var off = OnArc(Math.Atan2(p.Y - C.Y, p.X - C.X));
            if (off >= 0) return off * R;
            return p.DistanceTo(A) <= p.DistanceTo(B) ? 0 : Length;
        }

        /// <summary>Turn from A0 to the angle in the sweep's direction, or -1 when the angle is off the arc.</summary>
        private double OnArc(double angle)
        {
            var d = (angle - A0) * Math.Sign(Sweep);
            d %= 2 * Math.PI;
            if (d < 0) d += 2 * Math.PI;
            if (d <= Math.Abs(Sweep) + 1e-12) return d;
            if (2 * Math.PI - d < 1e-12) return 0;
            return -1;
        }

        /// <summary>The end points, and the points where an arc is furthest along X or Y.</summary>
        public IEnumerable<Point3d> ExtentPoints()
        {
            yield return A;
            yield return B;
            if (!IsArc) yield break;
            for (int k = 0; k < 4; k++)
                if (OnArc(k * Math.PI / 2) >= 0) yield return new Point3d(C.X + R * Math.Cos(k * Math.PI / 2), C.Y + R * Math.Sin(k * Math.PI / 2), C.Z);
        }

        /// <summary>This piece between distances s0 and s1 along it.</summary>
        public Seg Part(double s0, double s1)
        {
            if (!IsArc) return Line(At(s0), At(s1));
            var len = Length;
            return Arc(C, R, A0 + Sweep * s0 / len, Sweep * (s1 - s0) / len);
        }

        public Seg Transform(Matrix3d m)
        {
            if (!IsArc) return Line(A.TransformBy(m), B.TransformBy(m));
            var sweep = m.IsMirror ? -Sweep : Sweep;
            var a = A.TransformBy(m);
            var c = C.TransformBy(m);
            var s = Arc(c, R * m.ScaleFactor, Math.Atan2(a.Y - c.Y, a.X - c.X), sweep);
            s.A = a;
            s.B = B.TransformBy(m);
            return s;
        }

        /// <summary>Points where two pieces meet, on both of them.</summary>
        public static IEnumerable<Point3d> Cross(Seg p, Seg q)
        {
            if (!p.IsArc && !q.IsArc)
            {
                var r = p.B - p.A;
                var s = q.B - q.A;
                var den = r.X * s.Y - r.Y * s.X;
                if (Math.Abs(den) < 1e-12) yield break;
                var t = ((q.A.X - p.A.X) * s.Y - (q.A.Y - p.A.Y) * s.X) / den;
                var u = ((q.A.X - p.A.X) * r.Y - (q.A.Y - p.A.Y) * r.X) / den;
                if (t >= -1e-9 && t <= 1 + 1e-9 && u >= -1e-9 && u <= 1 + 1e-9) yield return p.A + r * t;
                yield break;
            }
            if (!q.IsArc) { var t = p; p = q; q = t; }
            foreach (var point in p.IsArc ? CircleCircle(p, q) : LineCircle(p, q))
                if (p.Distance(point) < Eps && q.Distance(point) < Eps) yield return point;
        }

        private double Distance(Point3d point) => At(Nearest(point)).DistanceTo(point);

        private static IEnumerable<Point3d> LineCircle(Seg l, Seg c)
        {
            var d = l.B - l.A;
            double fx = l.A.X - c.C.X, fy = l.A.Y - c.C.Y;
            double a = d.X * d.X + d.Y * d.Y, b = 2 * (fx * d.X + fy * d.Y), k = fx * fx + fy * fy - c.R * c.R;
            var disc = b * b - 4 * a * k;
            if (a == 0 || disc < 0) yield break;
            var sq = Math.Sqrt(disc);
            yield return l.A + d * ((-b - sq) / (2 * a));
            if (sq > 0) yield return l.A + d * ((-b + sq) / (2 * a));
        }

        private static IEnumerable<Point3d> CircleCircle(Seg p, Seg q)
        {
            var d = p.C.DistanceTo(q.C);
            if (d == 0 || d > p.R + q.R || d < Math.Abs(p.R - q.R)) yield break;
            var a = (p.R * p.R - q.R * q.R + d * d) / (2 * d);
            var h = Math.Sqrt(Math.Max(0, p.R * p.R - a * a));
            var u = (q.C - p.C) / d;
            var m = p.C + u * a;
            yield return m + new Vector3d(-u.Y, u.X, 0) * h;
            if (h > 0) yield return m - new Vector3d(-u.Y, u.X, 0) * h;
        }

        /// <summary>Distance along a path of the point on it, or -1 when the point is not on the path.</summary>
        public static double Locate(List<Seg> segs, Point3d point, out int index)
        {
            double run = 0;
            for (index = 0; index < segs.Count; index++)
            {
                var s = segs[index].Nearest(point);
                if (segs[index].At(s).DistanceTo(point) < Eps) return run + s;
                run += segs[index].Length;
            }
            index = -1;
            return -1;
        }
    }
}
