/*
 * Builds plan-view door symbols and band outlines as AutoCAD curves. DrawDoor chooses arc angles,
 * leaf end points and a second-leaf offset from the wall side. By door type it then emits a leaf
 * line and quarter arc, two such leaves, or a small rectangle, and puts them all on the L03_DOORS
 * layer. OffsetBoxPolyline offsets a polyline to both sides and joins the two offsets with end
 * caps into one outline.
 */
using Siemens.Drawing.Implementation;
using System;
using System.Collections.Generic;
using Siemens.Contracts.Extension;
using Siemens.Contracts;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.DatabaseServices;
using Siemens.DrawingExtension;

namespace Siemens.Drawing.Implementation
{
    public static class DrawingExtension
    {
        /// <summary>
        /// radius is the leaf length: the full width for swing and sliding doors, and half for the
        /// mullion type, so width 900 gives two 450 leaves.
        /// </summary>
        public static List<Curve> DrawDoor(Point3d startPoint, DoorType doorType, double width, int vector, LocationType drawDoorDirection, LayerTable layerTable)
        {
            List<Curve> curves = new List<Curve>();
            double radius = width;
            if (doorType == DoorType.SWING_WITH_MULLION)
                radius = width / 2;
            double startAngle = 0, endAngle = 0;
            Point3d endPoint = startPoint;
            double startAngle1 = 0, endAngle1 = 0;
            Point3d startPoint2 = new Point3d();
            Point3d endPoint2 = new Point3d();
            // Arc angles are radians counterclockwise from +X about startPoint, and each case
            // picks one quadrant; for example TOP sweeps PI to 3PI/2, the lower-left quarter. A
            // LocationType not listed here leaves every angle at 0 and endPoint equal to
            // startPoint.
            switch (drawDoorDirection)
            {
                case LocationType.TOP:
                    startAngle = Math.PI;
                    endAngle = Math.PI * 3 / 2;
                    endPoint = startPoint.MoveToX(-radius);

                    startAngle1 = Math.PI / 2;
                    endAngle1 = Math.PI;
                    startPoint2 = startPoint.MoveToY(-width);
                    endPoint2 = endPoint.MoveToY(-width);
                    break;
                case LocationType.LEFT:
                    startAngle = 0;
                    endAngle = Math.PI / 2;
                    // For LEFT and RIGHT, a vector of -1 is normalised by moving startPoint by
                    // -width along X and setting vector to 1, so the width * vector offset of the
                    // second leaf then uses 1. TOP and BOTTOM ignore vector.
                    if (vector == -1)
                    {
                        startPoint = startPoint.MoveToX(-width);
                        vector = 1;
                    }
                    endPoint = startPoint.MoveToY(radius);

                    startAngle1 = Math.PI / 2;
                    endAngle1 = Math.PI;
                    startPoint2 = startPoint.MoveToX(width * vector);
                    endPoint2 = endPoint.MoveToX(width * vector);
                    break;
                case LocationType.BOTTOM:
                    startAngle = Math.PI * 3 / 2;
                    endAngle = 0;
                    endPoint = startPoint.MoveToX(radius);

                    startAngle1 = 0;
                    endAngle1 = Math.PI / 2;
                    startPoint2 = startPoint.MoveToY(-width);
                    endPoint2 = endPoint.MoveToY(-width);
                    break;
                case LocationType.RIGHT:
                    startAngle = Math.PI * 3 / 2;
                    endAngle = 0;
                    if (vector == -1)
                    {
                        startPoint = startPoint.MoveToX(-width);
                        vector = 1;
                    }
                    endPoint = startPoint.MoveToY(-radius);

                    startAngle1 = Math.PI;
                    endAngle1 = Math.PI * 3 / 2;
                    startPoint2 = startPoint.MoveToX(width * vector);
                    endPoint2 = endPoint.MoveToX(width * vector);
                    break;
            }

            // line and arc are built for every type. SLIDING uses them only for the direction
            // endPoint - startPoint, and a DoorType not listed below returns an empty list.
            Line line = new Line(startPoint, endPoint);
            Arc arc = new Arc(startPoint, radius, startAngle, endAngle);
            switch (doorType)
            {
                case DoorType.SWING:
                    {
                        curves.Add(line);
                        curves.Add(arc);
                        break;
                    }
                case DoorType.SWING_WITH_MULLION:
                    {
                        Line line1 = new Line(startPoint2, endPoint2);
                        Arc arc1 = new Arc(startPoint2, radius, startAngle1, endAngle1);
                        curves.Add(line);
                        curves.Add(arc);
                        curves.Add(line1);
                        curves.Add(arc1);
                        break;
                    }
                case DoorType.SLIDING:
                    {
                        // The sliding panel is a closed rectangle 5 long by radius wide. It runs 5
                        // units along the leaf direction from startPoint and spans radius / 2 to
                        // each side, so radius 900 puts its corners 450 to either side.
                        var vector1 = (endPoint - startPoint).GetNormal();
                        var vector2 = vector1.GetPerpendicularVector();
                        var point1 = startPoint + vector2 * radius / 2;
                        var point2 = point1 + vector1 * 5;
                        var point3 = point2 - vector2 * radius;
                        var point4 = point3 - vector1 * 5;
                        Polyline polyline = EntityHelper.GetPolyline(new List<Point3d>() { point1, point2, point3, point4 }, true);
                        curves.Add(polyline);
                        break;
                    }
            }

            curves.ForEach(m => m.SetLayer(layerTable, "L03_DOORS"));
            return curves;
        }

        /// <summary>
        /// The result is a band 2 * electWidth wide around usePolyline, so electWidth 50 gives a
        /// 100-wide outline. The joins go offset, start cap, opposite offset, end cap, so each new
        /// piece shares an end with what is already joined.
        /// </summary>
        public static Polyline OffsetBoxPolyline(this Polyline usePolyline, double electWidth)
        {
            Polyline polyline1 = usePolyline.GetOffsetCurvesT<Polyline>(electWidth);
            Polyline polyline2 = usePolyline.GetOffsetCurvesT<Polyline>(-electWidth);
            List<Point3d> point3DList1 = new List<Point3d>() { polyline1.StartPoint, polyline2.StartPoint };
            List<Point3d> point3DList2 = new List<Point3d>() { polyline1.EndPoint, polyline2.EndPoint };
            Polyline polyline3 = point3DList1.GetPolyline();
            Polyline polyline4 = point3DList2.GetPolyline();
            polyline1.JoinEntity(polyline3);
            polyline1.JoinEntity(polyline2);
            polyline1.JoinEntity(polyline4);
            return polyline1;
        }

    }
}
