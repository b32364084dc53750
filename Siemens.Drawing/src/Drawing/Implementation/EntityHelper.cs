/*
 * Geometry helpers over AutoCAD entities: rectangle and polyline builders, splitting a polyline at
 * points on it, vertex listing, associative hatching, point-in-shape tests and curve intersection.
 * The point-in-shape tests look only at X and Y. A polyline is reduced to its vertex list before
 * an even-odd ray cast.
 */
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Siemens.Drawing.Abstract;
using System.Collections.Generic;
using System.Linq;
using Siemens.Drawing.Implementation;
using Siemens.Contracts.Extension;
using Siemens.Contracts;
using Siemens.DrawingExtension;

namespace Siemens.Drawing.Implementation
{
    public static class EntityHelper
    {
        public static Polyline GetRectangle(this Extents3d extents3D) => GetRectangle(extents3D.MinPoint, extents3D.MaxPoint);

        public static Polyline GetRectangle(this Point3d min, Point3d max) => GetRectangle(min, max.X - min.X, max.Y - min.Y);

        /// <summary>
        /// Vertices run origin, +x, +x+y, +y, so a negative x or y puts the rectangle on the other
        /// side of origin. Z is dropped because the polyline takes 2D vertices.
        /// </summary>
        public static Polyline GetRectangle(this Point3d origin3, double x, double y)
        {
            var origin = origin3.To();
            var polyline = new Polyline() { Closed = true };
            polyline.AddVertexAt(0, origin, 0, 0, 0);
            polyline.AddVertexAt(1, origin + new Vector2d(x, 0), 0, 0, 0);
            polyline.AddVertexAt(2, origin + new Vector2d(x, y), 0, 0, 0);
            polyline.AddVertexAt(3, origin + new Vector2d(0, y), 0, 0, 0);
            return polyline;
        }

        public static Polyline GetPolyline(this List<Point3d> points, bool closed = false)
        {
            Polyline polyline = new Polyline() { Closed = closed };
            for (int i = 0; i < points.Count; i++)
            {
                polyline.AddVertexAt(i, points[i].To(), 0, 0, 0);
            }
            return polyline;
        }

        /// <summary>
        /// splitPoints is changed in place, and points off the polyline are removed from the
        /// caller's list. If none remain, or an odd number remain, the result is empty. Otherwise
        /// the points are sorted by distance along the curve, GetSplitCurves cuts the polyline at
        /// them, and only Polyline pieces are kept.
        /// </summary>
        public static List<Polyline> SplitPolyline(this Polyline polyline, List<Point3d> splitPoints)
        {
            List<Polyline> result = new List<Polyline>();

            splitPoints.RemoveAll(m => !polyline.GetGeCurve().IsOn(m));

            if (splitPoints.Count == 0) return result;

            splitPoints = splitPoints.OrderBy(m => polyline.GetDistAtPoint(m)).ToList();

            var dists = splitPoints.Select(m => polyline.GetDistAtPoint(m)).ToList();

            if (splitPoints.Count % 2 != 0) return result;

            var offsetPolylines = polyline.GetSplitCurves(new Point3dCollection(splitPoints.ToArray()));
            foreach (var offsetPolyline in offsetPolylines)
            {
                if (offsetPolyline is Polyline) result.Add(offsetPolyline as Polyline);
            }

            return result;
        }

        public static List<Point3d> GetVertexs(this Polyline polyline)
        {
            var result = new List<Point3d>();

            for (var i = 0; i < polyline.NumberOfVertices; i++)
            {
                result.Add(polyline.GetPoint3dAt(i));
            }

            return result;
        }

        /// <summary>
        /// host.AddEntity runs before the loop is appended, because an associative loop built from
        /// ObjectIds needs the hatch to be in a database already. Pattern scale is fixed at 2.
        /// </summary>
        public static Hatch SetHatch(this TransactionHost host, string patternName, string layer, params ObjectId[] objectIds)
        {
            var hatch = new Hatch();
            host.AddEntity(hatch);
            hatch.Layer = layer;
            hatch.HatchStyle = HatchStyle.Outer;
            hatch.PatternScale = 2;
            hatch.SetHatchPattern(HatchPatternType.PreDefined, patternName);
            hatch.Associative = true;
            hatch.AppendLoop(HatchLoopTypes.Default, new ObjectIdCollection(objectIds));
            return hatch;
        }

        /// <summary>
        /// Polyline bulges are ignored, so arc segments count as straight chords. The Circle test
        /// is strict: a point on the circle gives false. Any other curve type also gives false.
        /// </summary>
        public static bool IsInPolygon(this Curve curve, Point3d checkPoint)
        {
            if (curve is Polyline polyline)
            {
                var point3dList = new List<Point3d>();
                for (int i = 0; i < polyline.NumberOfVertices; i++)
                {
                    point3dList.Add(polyline.GetPoint3dAt(i));
                }
                return point3dList.IsInPolygon(checkPoint);
            }
            else if (curve is Circle circle)
            {
                return circle.Center.DistanceTo(checkPoint) < circle.Radius;
            }

            return false;
        }

        public static bool IsInPolygon(this Extents3d extents3D, Point3d checkPoint)
        {
            // The corners go min, (minX, maxY), max, (maxX, minY), a closed walk round the box.
            var polygonPoints = new List<Point3d>() { extents3D.MinPoint };
            polygonPoints.Add(new Point3d(extents3D.MinPoint.X, extents3D.MaxPoint.Y, 0));
            polygonPoints.Add(extents3D.MaxPoint);
            polygonPoints.Add(new Point3d(extents3D.MaxPoint.X, extents3D.MinPoint.Y, 0));
            return polygonPoints.IsInPolygon(checkPoint);
        }

        /// <summary>
        /// Even-odd ray cast toward +X. An edge counts when checkPoint.Y lies in its half-open
        /// range (minY, maxY] and the crossing is at or to the right of checkPoint. Horizontal
        /// edges never count, and i % num closes the last edge. Example: for the square
        /// (0,0),(0,10),(10,10),(10,0) and point (5,5), only the edge at x=10 counts, so counter is
        /// 1, which is odd, and the point is inside.
        /// </summary>
        private static bool IsInPolygon(this List<Point3d> polygonPoints, Point3d checkPoint)
        {
            var counter = 0;
            var num = polygonPoints.Count;
            var p1 = polygonPoints[0];
            for (int i = 1; i <= num; i++)    //从第二个点开始判断
            {
                var p2 = polygonPoints[i % num];
                if (checkPoint.Y > System.Math.Min(p1.Y, p2.Y) && checkPoint.Y <= System.Math.Max(p1.Y, p2.Y))  //判断纵坐标是否合法
                {
                    if (checkPoint.X <= System.Math.Max(p1.X, p2.X))   //判断横坐标是否合法
                    {
                        if (p1.Y != p2.Y)  //y值不相等
                        {
                            var xinters = (checkPoint.Y - p1.Y) * (p2.X - p1.X) / (p2.Y - p1.Y) + p1.X;  //计算坐标x
                            if (p1.X == p2.X || checkPoint.X <= xinters)  //x=指定值或则小于计算值
                            {
                                counter++;
                            }
                        }
                    }
                }
                p1 = p2;
            }

            if ((counter % 2) == 0)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Points from IntersectWith are kept only when IsOn confirms they lie on curve1's own
        /// geometry.
        /// </summary>
        public static List<Point3d> IntersectByCurve(this Curve curve1, Curve curve2)
        {
            List<Point3d> result = new List<Point3d>();
            var intPoint = new Point3dCollection();
            curve1.IntersectWith(curve2, Intersect.OnBothOperands, intPoint, System.IntPtr.Zero, System.IntPtr.Zero);
            foreach (Point3d item in intPoint)
            {
                if (curve1.GetGeCurve().IsOn(item))
                {
                    result.Add(item);
                }
            }
            return result;
        }
    }
}
