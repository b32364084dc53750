/*
 * Defines plain data holders for drawing geometry and a point comparer that uses a tolerance. None
 * of these types call each other. The comparer can serve hash sets or dictionaries keyed by
 * Point3d.
 */
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using System.Collections;
using System.Collections.Generic;

namespace Siemens.Drawing.Implementation
{
    public class DrawShapeDoor
    {
        public Point3d StartPoint { get; set; }
        public Point3d EndPoint { get; set; }

        /// <summary>
        /// Starts as an empty list, so callers can add curves without a null check.
        /// </summary>
        public List<Curve> Curves { get; set; } = new List<Curve>();
    }

    public class ShieldingWallOrigin
    {
        public Point3d Origin { get; set; }
        public double X { get; set; }
        public double Y { get; set; }
    }

    public class DrawingModel
    {
        public List<Line> ExamineInsideLines { get; set; }
        public List<Line> ExamineOutsideLines { get; set; }
    }

    public class Point3dEqualityComparer : IEqualityComparer<Point3d>
    {
        public bool Equals(Point3d x, Point3d y)
        {
            // Points within 0.0001 count as equal. GetHashCode returns a constant, so
            // hash-based collections compare near-equal points through Equals.
            return x.IsEqualTo(y, new Tolerance(0.0001, 0.0001));
        }

        public int GetHashCode(Point3d obj)
        {
            // Every point shares one bucket, so each lookup checks stored points one by one.
            return 0;
        }
    }
}
