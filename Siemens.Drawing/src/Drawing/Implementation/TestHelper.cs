/*
 * Draws markers for checking points: a circle at each point, optionally with the point's list
 * index as centred MText. Each marker is added through the TransactionHost. Every marker is placed
 * at Z 0 whatever the input Z.
 */
using System.Collections.Generic;
using Autodesk.AutoCAD.Colors;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Siemens.Drawing.Abstract;
using Siemens.Contracts.Extension;
using Siemens.Contracts;
using Color = Autodesk.AutoCAD.Colors.Color;
using Application = Autodesk.AutoCAD.ApplicationServices.Application;
using Siemens.DrawingExtension;

namespace Siemens.Drawing.Implementation
{
    public static class TestHelper
    {
        /// <summary>
        /// Circle radius is r and text height is 0.6 r, so r 20 gives 12-high labels; the colour
        /// index defaults to 7. Labels come from IndexOf, so a repeated point gets the index of its
        /// first occurrence.
        /// </summary>
        public static void Debug(this TransactionHost host, List<Point3d> ps, double r, int colorIndex = 7)
        {
            ps.ForEach(m => host.AddEntity(new Circle(new Point3d(m.X, m.Y, 0), Vector3d.ZAxis, r)
            {
                ColorIndex = colorIndex
            }));

            ps.ForEach(m => host.AddEntity(new MText()
            {
                Location = new Point3d(m.X, m.Y, 0),
                Contents = ps.IndexOf(m).ToString(),
                TextHeight = r * 0.6,
                Attachment = AttachmentPoint.MiddleCenter,
                ColorIndex = colorIndex
            }));
        }

        /// <summary>
        /// Same as the overload above, with a fixed radius of 12 and text height of 10.
        /// </summary>
        public static void Debug(this TransactionHost host, List<Point3d> ps, int colorIndex = 7)
        {
            ps.ForEach(m => host.AddEntity(new Circle(new Point3d(m.X, m.Y, 0), Vector3d.ZAxis, 12)
            {
                ColorIndex = colorIndex
            }));

            ps.ForEach(m => host.AddEntity(new MText()
            {
                Location = new Point3d(m.X, m.Y, 0),
                Contents = ps.IndexOf(m).ToString(),
                TextHeight = 10,
                Attachment = AttachmentPoint.MiddleCenter,
                ColorIndex = colorIndex
            }));
        }

        /// <summary>
        /// Radius 12 and no colour set; the overloads below take a radius, and then a colour index.
        /// </summary>
        public static void Debug(this TransactionHost host, Point3d m)
        {
            host.AddEntity(new Circle(new Point3d(m.X, m.Y, 0), Vector3d.ZAxis, 12));
        }

        public static void Debug(this TransactionHost host, Point3d m, double r)
        {
            host.AddEntity(new Circle(new Point3d(m.X, m.Y, 0), Vector3d.ZAxis, r));
        }

        public static void Debug(this TransactionHost host, Point3d m, double r, int colorIndex)
        {
            host.AddEntity(new Circle(new Point3d(m.X, m.Y, 0), Vector3d.ZAxis, r) { ColorIndex = colorIndex });
        }
    }
}
