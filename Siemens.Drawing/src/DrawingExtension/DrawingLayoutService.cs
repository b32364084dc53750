/*
 * Puts a region of model space onto a named paper-space layout. The layout is made current and a
 * new viewport is added to its paper space. The viewport is zoomed so its view fits the
 * model-space box from LayoutInfo, then sized, placed and scaled on the sheet from the same
 * LayoutInfo. Finally the Model layout is made current again. RotateZoomStakingGrid sets only the
 * view inside the viewport, while EntitiesToViewPort handles the viewport's placement on paper.
 */
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Siemens.Drawing.DrawingClient.Model;

namespace Siemens.DrawingExtension
{
    /// <summary>
    /// 绘图布局服务
    /// </summary>
    internal static class DrawingLayoutService
    {
        // 根据要打印的实体对象及指定的布局对象，创建足够大小的视口区域，并在布局中显示要打印的实体对象
        public static void EntitiesToViewPort(this Database db, LayoutInfo layoutInfo)
        {
            LayoutManager LayoutMangr;
            LayoutMangr = LayoutManager.Current;

            // 布局名为空或者图纸空间中不存在指定布局，则返回
            if (LayoutMangr.GetLayoutId(layoutInfo.LayoutName).IsNull) return;
            // Made current before the transaction because BlockTableRecord.PaperSpace refers to
            // the active layout's paper space, so this decides which layout receives the viewport.
            LayoutMangr.CurrentLayout = layoutInfo.LayoutName;
            using (var trans = db.TransactionManager.StartTransaction())
            {
                var bt = trans.GetObject(db.BlockTableId, OpenMode.ForRead) as BlockTable;
                var btr = trans.GetObject(bt[BlockTableRecord.PaperSpace], OpenMode.ForWrite) as BlockTableRecord;
                using (var acVport = new Viewport())
                {
                    btr.AppendEntity(acVport);
                    trans.AddNewlyCreatedDBObject(acVport, true);
                    RotateZoomStakingGrid(acVport, acVport.CenterPoint,
                        new Extents3d(layoutInfo.ModelSpaceMinPoint, layoutInfo.ModelSpaceMaxPoint));
                    // Moves the view centre 160 drawing units down along the view's Y axis, e.g. a
                    // centre of (200,100) becomes (200,-60).
                    var pt = acVport.ViewCenter.TransformBy(Matrix2d.Displacement(-Vector2d.YAxis * 160));
                    acVport.ViewCenter = pt;

                    acVport.CenterPoint = layoutInfo.ViewCenterPoint;
                    acVport.Width = layoutInfo.ViewWidth;
                    acVport.Height = layoutInfo.ViewHeight;
                    acVport.CustomScale = layoutInfo.ViewScale;

                    acVport.UpdateDisplay(); // 上述设置完以后，刷新视口，显示出视口中的景象
                }
                trans.Commit();
            }

            // Returns to the model tab; an unknown layout name exits before this, leaving the
            // current layout untouched.
            LayoutMangr.SetCurrentLayoutId(LayoutMangr.GetLayoutId("Model"));
        }

        // 将新创建的视口缩放到张贴图像
        private static void RotateZoomStakingGrid(Viewport acVport, Point3d ptCenter, Extents3d entityExtent)
        {
            acVport.FastZoomOn = true; // 开启快速缩放

            // 将指定的坐标系当作未旋转显示方向(平面坐标系)，新视口显示的视角，旨在观看该平面坐标系的信息
            acVport.ViewTarget = new Point3d(ptCenter.X, ptCenter.Y, 0);

            // 平面坐标系转换到世界坐标系
            var mWcs2Dcs = Matrix3d.PlaneToWorld(acVport.ViewDirection);

            // 平移矩阵
            mWcs2Dcs = Matrix3d.Displacement(acVport.ViewTarget - Point3d.Origin) * mWcs2Dcs;
            // The inverse maps world coordinates into the view's display plane. With view
            // direction (0,0,1) and the target at the origin it is the identity, so extents
            // (0,0)-(400,200) give a view height of 200 and a view centre of (200,100).
            mWcs2Dcs = mWcs2Dcs.Inverse();

            // 对矩阵进行转换，返回的是变换矩阵的逆矩阵，也即其化到未旋转的状态
            // 欲画网格区域
            entityExtent.TransformBy(mWcs2Dcs);

            // 计算视口的高度
            var viewHeight = entityExtent.MaxPoint.Y - entityExtent.MinPoint.Y;

            // 视口高度设置明确
            // 若没有对高度值进行指定，那么新视口的高度将与当前视口的高度一样，那么，无法等比例缩放实体对象
            acVport.ViewHeight = viewHeight;

            // 设置视口视点，视口的中心点
            var viewCneter = new Point2d((entityExtent.MaxPoint.X + entityExtent.MinPoint.X) * 0.5,
                (entityExtent.MaxPoint.Y + entityExtent.MinPoint.Y) * 0.5);
            acVport.ViewCenter = viewCneter; // 因为新视角与平面坐标系的角度是垂直，所以可以直接使用视口中点来定义新

            // 激活视口
            acVport.On = true;
        }
    }
}
