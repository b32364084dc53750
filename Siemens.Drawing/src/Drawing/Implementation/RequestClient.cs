/*
 * Builds output drawings from the data held in a DataContainer. Every entry point goes through
 * PlotShape, which downloads devices, runs the drawing service's framework, device and dimension
 * steps, fits drawn entities into fixed viewports on two named layouts, and then fills layout
 * tables through PlotLayout and InsertTable. H5Plot works on files: it turns an empty template
 * into a temporary drawing, then reopens it to draw, saves again and returns its path. Test mode
 * computes the same steps but writes no viewports or tables.
 */
namespace Siemens.Drawing.Implementation
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using Autodesk.AutoCAD.DatabaseServices;
    using Autodesk.AutoCAD.Runtime;
    using Contracts;
    using Drawing.Abstract;
    using DrawingClient.Model;
    using Siemens.DrawingExtension;
    using Extensions;
    using Autodesk.AutoCAD.Geometry;

    public class RequestClient : IRequest
    {
        private IDrawingManager _serviceManager;

        /// <summary>
        /// Supplies DrawDataDto and LayoutDataDto. Each drawing path returns early unless the
        /// container is non-null and IsItialization is true.
        /// </summary>
        public DataContainer _container { get; }

        public RequestClient(IDrawingManager serviceManager, DataContainer container)
        {
            _serviceManager = serviceManager;
            _container = container;
        }

        /// <summary>
        /// AutoCAD批量打印布局
        /// </summary>
        /// <param name="db"></param>
        public void AutoCADPlot(Database db)
        {
           

            // Draws with the layout steps on, then fills the layout tables.
            PlotShape(db, true, false);
        }

        /// <summary>
        /// 测试拼接CAD图形是否有问题
        /// </summary>
        /// <param name="db"></param>
        public void AutoCADPlotTest(Database db)
        {
            // Test mode also turns the layout steps on but writes nothing to viewports or tables.
            PlotShape(db, false, true);
        }

        /// <summary>
        /// 网页批量出图
        /// </summary>
        public string H5Plot()
        {
            IDrawingFile drawingFile = _serviceManager.GetDrawingFile();

            // A missing template gives an empty path instead of an exception.
            if (!File.Exists(Config.EmptyTemplate))
                return string.Empty;

            //导入出图用图例
            using (Database db = new Database(false, true))
            {
                try
                {
                    // Devices are loaded into the template before it is saved as the temporary
                    // file that the second pass reads.
                    db.ReadDwgFile(Config.EmptyTemplate, FileShare.ReadWrite, false, string.Empty);

                    drawingFile.DownLoadDevices(db, _container.DrawDataDto);

                    var unloadIds = new List<long>();

                    using (Transaction tr = db.TransactionManager.StartTransaction())
                    {
                        var blockReference = tr.GetObject(db.CurrentSpaceId, OpenMode.ForRead) as BlockTableRecord;

                        // Each entity in the current space is opened. One that fails to open is
                        // caught so the scan goes on, and its handle is recorded.
                        foreach (ObjectId id in blockReference)
                        {
                            try
                            {
                                var className = id.ObjectClass;

                                var entity = tr.GetObject(id, OpenMode.ForRead) as Entity;
                            }
                            catch (System.Exception ex)
                            {
                                var className = id.ObjectClass;

                                unloadIds.Add(id.Handle.Value);

                            }
                        }
                    }
                    db.SaveAs(Config.PlotTempDWGFile, DwgVersion.Current);
                }
                catch (System.Exception ex)
                {
                    // Failures are logged with a label for the step and rethrown, so no path is
                    // returned.
                    ex.WriteLog("写入布局所需要使用的图例文件");
                    throw ex;
                }
            }

            //绘图实体至布局
            using (Database db = new Database(false, true))
            {
                try
                {
                    db.ReadDwgFile(Config.PlotTempDWGFile, FileShare.ReadWrite, false, string.Empty);

                    // With isLayout false, only the first drawing pass and the table filling run.
                    // Devices are downloaded again here because isLoadedDevice keeps its default.
                    PlotShape(db, false, false);

                    db.SaveAs(Config.PlotTempDWGFile, DwgVersion.Current);
                }
                catch (System.Exception ex)
                {
                    ex.WriteLog("根据图例文件和Json参数创建布局");
                    throw ex;
                }
            }
            

            return Config.PlotTempDWGFile;
        }

        /// <summary>
        /// isLayout adds the viewports and the second drawing pass. isTestShape forces isLayout on
        /// and suppresses every write to viewports and tables. isLoadedDevice skips both device
        /// downloads.
        /// </summary>
        private void PlotShape(Database db, bool isLayout, bool isTestShape, bool isLoadedDevice = false)
        {
            //测试画图也需要加载布局，目前测试画图只供测
            if (isTestShape)
                isLayout = true;


            if (_container == null || !_container.IsItialization)
                return;

            IDrawingFile drawingFile = _serviceManager.GetDrawingFile();

            IDrawingShape drawingShape = _serviceManager.GetDrawingShape();

            //下载第三方插件
            if (!isLoadedDevice)
                drawingFile.DownLoadDevices(db, _container.DrawDataDto);
            
            drawingShape.DrawingFramework(db, true, _container.DrawDataDto);
            drawingShape.DrawingDevice(db, true, _container.DrawDataDto);
            drawingShape.DrawingDimension(db, true, _container.DrawDataDto, _container.LayoutDataDto);

            if (isLayout && drawingShape.LayoutEntities.Count > 0)
            {
                var viewCenPoint = new Point3d(15, 45, 0);

                var viewWidth = 255;
                var viewHeight = 237;

                var extent3d = drawingShape.LayoutEntities.GetExtents3d();

                // Extents are padded by 10% in width and 40% in height, and the scale fits the
                // width unless the padded height is larger. For example, extents of 1000 by 800
                // give 1100 and 1120, so the scale is 237 / 1120, about 0.212.
                var modelNumWidth = (extent3d.MaxPoint.X - extent3d.MinPoint.X) * 1.10;
                var modelNumHeight = (extent3d.MaxPoint.Y - extent3d.MinPoint.Y) * 1.4;

                var scale1 = viewWidth / modelNumWidth;

                if (modelNumHeight > modelNumWidth)
                {
                    scale1 = viewHeight / modelNumHeight;
                }
                // This viewport's centre is its corner (15, 45) moved by half its size, giving
                // (142.5, 163.5). The second viewport below is given its centre directly.
                var info = new LayoutInfo()
                {
                    ModelSpaceMinPoint = extent3d.MinPoint,
                    ModelSpaceMaxPoint = extent3d.MaxPoint,
                    LayoutName = "A3-布局-03",
                    ViewCenterPoint = viewCenPoint + new Vector3d(viewWidth * 0.5, viewHeight * 0.5, 0),
                    ViewWidth = viewWidth,
                    ViewHeight = viewHeight,
                    ViewScale = scale1
                };
                
                if (!isTestShape)
                    db.EntitiesToViewPort(info);
            }

            if (isLayout)
            {
                //记得先清掉
                drawingShape.TempDimensionDatas.Clear();

                //下载第三方插件
                if (!isLoadedDevice)
                    drawingFile.DownLoadDevices(db, _container.DrawDataDto);

                // Second run of the same three steps with false. Its viewport uses GroundEntities
                // instead of LayoutEntities.
                drawingShape.DrawingFramework(db, false, _container.DrawDataDto);
                drawingShape.DrawingDevice(db, false, _container.DrawDataDto);
                drawingShape.DrawingDimension(db, false, _container.DrawDataDto, _container.LayoutDataDto);

                if (drawingShape.GroundEntities.Count > 0)
                {
                    var viewCenPoint = new Point3d(144.5, 172.5, 0);

                    var viewWidth = 259.1 ;
                    var viewHeight = 219.2;

                    var extent3d = drawingShape.GroundEntities.GetExtents3d();

                    var modelNumWidth = (extent3d.MaxPoint.X - extent3d.MinPoint.X) * 1.10;
                    var modelNumHeight = (extent3d.MaxPoint.Y - extent3d.MinPoint.Y) * 1.4;

                    var scale1 = viewWidth / modelNumWidth;

                    if (modelNumHeight > modelNumWidth)
                    {
                        scale1 = viewHeight / modelNumHeight;
                    }

                    var info = new LayoutInfo()
                    {
                        ModelSpaceMinPoint = extent3d.MinPoint,
                        ModelSpaceMaxPoint = extent3d.MaxPoint,
                        LayoutName = "A3-地面-04",
                        ViewCenterPoint = viewCenPoint,
                        ViewWidth = viewWidth,
                        ViewHeight = viewHeight,
                        ViewScale = scale1
                    };

                    if (!isTestShape)
                        db.EntitiesToViewPort(info);
                }
            }
            if (!isTestShape)
            {
                // A new InsertTable is created for each run. Table filling comes after every
                // drawing and viewport step.
                PlotLayout(db, new InsertTable());
            }
        }
        
        /// <summary>
        /// 打印批量图纸
        /// </summary>
        public void PlotLayout(Database db, IInsertTable insertTable)
        {
            if (_container == null || !_container.IsItialization)
                return;
            
            insertTable.InsertGoNowCover(db, _container.LayoutDataDto);
        }
    }
}
