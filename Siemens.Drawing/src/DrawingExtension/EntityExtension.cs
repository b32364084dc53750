/*
 * Extension and factory helpers for geometry: a combined bounding box for a list of entities,
 * rectangles and polylines built from points, two-point polyline splitting, and left-baseline
 * text, all returned without being added to a database. AttachImageToCAD is the one that writes:
 * it opens its own transaction to register a raster image definition and place an image entity in
 * model space.
 */
using System;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using System.Collections.Generic;

namespace Siemens.DrawingExtension
{
    public static class EntityExtension
    {
        # region Extents3d
        /// <summary>
        /// 取一系列图元的外接矩形
        /// </summary>
        /// <param name="entities"></param>
        /// <returns></returns>
        public static Extents3d GetExtents3d(this List<Entity> entities)
        {
            var extents3d = new Extents3d();
            var hasExtents = false;
            entities.ForEach(m =>
            {
                // Entities without Bounds are skipped; the first bounded one seeds the box and
                // later ones widen it, so an empty list, or one with no bounded entity, returns a
                // default-constructed Extents3d.
                if (!m.Bounds.HasValue) return;
                if (hasExtents) extents3d.AddExtents(m.GeometricExtents);
                else extents3d = m.GeometricExtents;
                hasExtents = true;
            });
            return extents3d;
        }

        #endregion
        
        # region Polyline

        /// <summary>
        /// 指定起始点和长宽绘制一个矩形List线
        /// </summary>
        /// <param name="origin">起始点</param>
        /// <param name="x">长</param>
        /// <param name="y">宽</param>
        /// <returns>返回一个闭合线实体</returns>
        public static Polyline GetRectangle(Point2d origin, double x, double y)
        {
            Polyline pline = new Polyline() { Closed = true };
            // Later vertices are all inserted at index 1, each pushing the earlier ones back: [o],
            // then [o, o+x], then [o, o+xy, o+x], then [o, o+y, o+xy, o+x]. For positive x and y
            // the outline runs up, right, then down, and Closed adds the edge back to the origin.
            pline.AddVertexAt(0, origin, 0, 0, 0);
            pline.AddVertexAt(1, origin + new Vector2d(x, 0), 0, 0, 0);
            pline.AddVertexAt(1, origin + new Vector2d(x, y), 0, 0, 0);
            pline.AddVertexAt(1, origin + new Vector2d(0, y), 0, 0, 0);
            return pline;
        }

        public static Polyline GetPolyline(params Point3d[] points)
        {
            var pline = new Polyline();
            // The Z of each point is dropped and the polyline is left open; with no points it has
            // no vertices.
            for (var i = 0; i < points.Length; i++) pline.AddVertexAt(i, new Point2d(points[i].X, points[i].Y), 0, 0, 0);

            return pline;
        }

        /// <summary>
        /// 拆多段线
        /// </summary>
        /// <param name="polyline"></param>
        /// <param name="splitPoint1"></param>
        /// <param name="splitPoint2"></param>
        /// <returns></returns>
        public static List<Polyline> SplitPolyline(Polyline polyline, Point3d splitPoint1, Point3d splitPoint2)
        {
            var polylines = new List<Polyline>();
            //1. 拆分曲线
            var dboc = polyline.GetSplitCurves(new Point3dCollection(new[] { splitPoint1, splitPoint2 }));
            //2. 取拆分曲线对象
            foreach (var item in dboc) if (item is Polyline line) polylines.Add(line);
            return polylines;
        }

        #endregion

        #region 文字

        /// <summary>
        /// 左下角对齐
        /// </summary>
        /// <param name="host"></param>
        /// <param name="position"></param>
        /// <param name="content"></param>
        /// <param name="height"></param>
        /// <returns></returns>
        public static DBText GetDBText(this TransactionHost host, Point3d position, string content, double height)
        {
            var service = new DBText { Position = position, TextString = content, Height = height, VerticalMode = TextVerticalMode.TextBase, HorizontalMode = TextHorizontalMode.TextLeft};
            // Position and AlignmentPoint get the same point, so the left end of the text's
            // baseline lands at position whichever point the justification uses.
            service.AlignmentPoint = position;
            return service;
        }
        #endregion

        #region Image

        /// <summary>
        /// 将外部图片插入到Model空间中
        /// </summary>
        /// <param name="db">数据库</param>
        /// <param name="fileName">文件名</param>
        /// <param name="position">位置</param>
        /// <param name="width">度宽</param>
        /// <param name="height">高度</param>
        /// <returns></returns>
        public static ObjectId AttachImageToCAD(this Database db, string fileName, Point3d position, double width,
            double height)
        {
            var objId = ObjectId.Null;

            using (var mm = db.TransactionManager.StartTransaction())
            {
                var bt = mm.GetObject(db.BlockTableId, OpenMode.ForRead) as BlockTable;
                var ms = mm.GetObject(bt[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;

                var imageDictObjID = RasterImageDef.GetImageDictionary(db);
                // The image dictionary is created on first use, so this works on a drawing that
                // has never held an image.
                if (imageDictObjID.IsNull)
                    imageDictObjID = RasterImageDef.CreateImageDictionary(db);

                var imageDic = (DBDictionary) mm.GetObject(imageDictObjID, OpenMode.ForRead);

                var imageDef = new RasterImageDef {SourceFileName = fileName};
                imageDef.Load();
                imageDic.UpgradeOpen();

                // Each call stores a new definition under a fresh GUID key of 32 hex digits with
                // no hyphens, so attaching the same file twice gives two separate definitions.
                var imageDefObjId = imageDic.SetAt(Guid.NewGuid().ToString("N"), imageDef);
                mm.AddNewlyCreatedDBObject(imageDef, true);

                var imageEnt = new RasterImage();
                imageEnt.ImageDefId = imageDefObjId;
                imageEnt.ShowImage = true;
                // The origin is at position, with the U vector of length width along X and the V
                // vector of length height along Y, so the image spans from position to
                // position+(width,height).
                imageEnt.Orientation = new CoordinateSystem3d(position, new Vector3d(width, 0, 0), new Vector3d(0, height, 0));

                objId = ms.AppendEntity(imageEnt);
                mm.AddNewlyCreatedDBObject(imageEnt, true);
                // Reactors are enabled and the definition is associated only after the image
                // entity is in model space and registered with the transaction.
                RasterImage.EnableReactors(true);
                imageEnt.AssociateRasterDef(imageDef);
                mm.Commit();

            }
            return objId;
        }

        #endregion

    }


}
