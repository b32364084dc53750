/*
 * Registers AutoCAD commands that build drawings through RequestClient and DrawingManager, plus a
 * static InvokeService that runs the same plotting from outside a command. Each command locks the
 * active document before touching its database and builds a DataContainer from either the
 * spreadsheet or the JSON parameter file. InvokeService.AutoCADPlot copies the template drawing to
 * a GUID-named file, opens it, and leaves the work to a one-shot DocumentCreated handler. That
 * handler reads the service URL and save path from static fields set just before the open. Callers
 * later pass the returned path to DeletePlotTempFile to close and remove that copy.
 */
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.ApplicationServices.Core;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.DatabaseServices.Filters;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.Runtime;
using log4net.Repository.Hierarchy;
using Microsoft.Win32;
using Newtonsoft.Json;
using RestSharp;
using Siemens.Contracts;
using Siemens.DrawingExtension;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AcadApp = Autodesk.AutoCAD.ApplicationServices.Core.Application;

namespace Siemens.Drawing
{
    using Extensions;
    using Autodesk.AutoCAD.Windows;
    using Siemens.Drawing.DrawingClient.Model;
    using Siemens.Drawing.Implementation;

    public class Command
    {

        /// <summary>
        /// Places the logo image at the drawing origin with the fixed arguments shown, and does
        /// nothing when the logo file is absent.
        /// </summary>
        [CommandMethod("AutoCADPlot")]
        public void AutoCADPlot()
        {
            Document doc = AcadApp.DocumentManager.MdiActiveDocument;
            using (doc.LockDocument())
            {
                Database database = doc.Database;

                if (System.IO.File.Exists(Config.LogoPath))
                    database.AttachImageToCAD(Config.LogoPath, Point3d.Origin, 417, 130);
            }
        }

        /// <summary>
        /// Runs InvokeService.AutoCADPlotTest, which plots the active document from the spreadsheet
        /// data.
        /// </summary>
        [CommandMethod("AutoCADPlotTest")]
        public void AutoCADPlotTest()
        {
            InvokeService.AutoCADPlotTest();
        }

        [CommandMethod("H5Plot")]
        public void H5Plot()
        {
            // The client is built before the dialog opens, but the plot only runs once the user
            // confirms a folder, so a cancelled dialog produces nothing.
            RequestClient client = new RequestClient(new DrawingManager(), new DataContainer(Config.XLSXPath));
            // The plot file is copied into the chosen folder.
            FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
            folderBrowserDialog.Description = "选择保存PDF的路径";
            folderBrowserDialog.RootFolder = Environment.SpecialFolder.Desktop;
            if (folderBrowserDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                string plotFile = client.H5Plot();
                // An empty result means no template was found and nothing was produced.
                if (plotFile != string.Empty)
                    System.IO.File.Copy(plotFile, System.IO.Path.Combine(folderBrowserDialog.SelectedPath, System.IO.Path.GetFileName(plotFile)), true);
            }
        }

        #region 基于xlsx生成图纸
        /// <summary>
        /// Draws into the active drawing from the spreadsheet parameters; only the data file
        /// differs from the JSON variant below.
        /// </summary>
        [CommandMethod("PlotCreateShape_Test_Excel")]
        public void PlotCreateShape_Test_Excel()
        {
            RequestClient client = new RequestClient(new DrawingManager(), new DataContainer(Config.XLSXPath));
            Document doc = AcadApp.DocumentManager.MdiActiveDocument;
            using (doc.LockDocument())
            {
                Database db = doc.Database;
                client.AutoCADPlotTest(db);
            }
        }

        #endregion

        #region 基于json生成图纸
        /// <summary>
        /// Same as the spreadsheet command, but the DataContainer reads the JSON parameters and
        /// fetches the device drawings they name.
        /// </summary>
        [CommandMethod("PlotCreateShape_Test_Json")]
        public void PlotCreateShape_Test_Json()
        {
            RequestClient client = new RequestClient(new DrawingManager(), new DataContainer(Config.JSONPath));
            Document doc = AcadApp.DocumentManager.MdiActiveDocument;
            using (doc.LockDocument())
            {
                Database db = doc.Database;
                client.AutoCADPlotTest(db);
            }
        }

        #endregion

        #region  插入表格(附表没填报外可用)
        /// <summary>
        /// Lays out the active drawing through PlotLayout with an InsertTable instance, using the
        /// spreadsheet data.
        /// </summary>
        [CommandMethod("PlotInsertTable_Test")]
        public void PlotInsertTable_Test()
        {
            RequestClient client = new RequestClient(new DrawingManager(), new DataContainer(Config.XLSXPath));
            Document doc = AcadApp.DocumentManager.MdiActiveDocument;
            using (doc.LockDocument())
            {
                Database db = doc.Database;
                client.PlotLayout(db, new InsertTable());
            }
        }

        #endregion

        /// <summary>
        /// Asks the user to pick an entity and rotates it, opened as a block reference, a quarter
        /// turn about the Z axis through the world origin, then commits the change.
        /// </summary>
        [CommandMethod("Testing")]
        public void Testing()
        {
            Autodesk.AutoCAD.ApplicationServices.Document doc = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;
            ObjectId result;
            using (doc.LockDocument())
            {
                Database db = doc.Database;
                Editor ed = doc.Editor;
                result = ed.GetEntity("aaa").ObjectId;
                using (TransactionHost host = new TransactionHost(db))
                {
                    BlockReference blockReference = host.GetObject<BlockReference>(result, OpenMode.ForWrite);
                    var rote = Matrix3d.Rotation(GMath.Radians90,Vector3d.ZAxis,Point3d.Origin);
                    blockReference.TransformBy(rote);
                    host.Commit();
                }
            }
        }

        /// <summary>
        /// Snapshots every cell's plain text first, then edits the table in three independent
        /// steps. It appends one row per version entry, deletes rows whose cell text equals a
        /// device name, and prefixes the cable trench text onto a marker cell. Snapshot positions
        /// date from before any edit, which is why the deletion step adjusts its indexes.
        /// </summary>
        private void UpdateTable(TransactionHost host, Table entity, List<VersionFormDto> versionFormDtos, List<DeviceFormDto> deviceFormDtos, string cableTrench = "")
        {
            List<TableItemResolve> cellValues = new List<TableItemResolve>();
            for (int row = 0; row < entity.Rows.Count; row++)
            {
                var rowItem = entity.Rows[row];

                bool isTitle = false;
                // A row whose DataType has a value is marked as a title row in the snapshot.
                if (rowItem.DataType.HasValue)
                {
                    isTitle = true;
                }

                for (int col = 0; col < entity.Columns.Count; col++)
                {
                    var cell = rowItem[row, col];
                    var content = cell.GetTextString(FormatOption.IgnoreMtextFormat);

                    TableItemResolve tableItemResolve = new TableItemResolve();


                    tableItemResolve.IsTitle = isTitle;
                    tableItemResolve.Row = row;
                    tableItemResolve.Column = col;
                    tableItemResolve.Content = content;

                    cellValues.Add(tableItemResolve);

                }
            }

            if (versionFormDtos != null)
            {
                //添加行
                double originRowHeight = entity.Rows[entity.Rows.Count - 1].Height;

                for (int i = 0; i < versionFormDtos.Count; i++)
                {
                    entity.InsertRows(entity.Rows.Count, originRowHeight, 1);
                    var version = versionFormDtos[i];

                    // Fills only the first four columns, with version, time, page and description
                    // in that order.
                    for (int ix = 0; ix < 4; ix++)
                    {

                        Cell cell = entity.Rows[entity.Rows.Count - 1][entity.Rows.Count - 1, ix];
                        switch (ix)
                        {
                            case 0:
                                cell.TextString = version.UpdateVersion;
                                break;
                            case 1:
                                cell.TextString = version.UpdateTime;
                                break;
                            case 2:
                                cell.TextString = version.UpdatePage;
                                break;
                            case 3:
                                cell.TextString = version.UpdateContentDescrption;
                                break;
                        }
                    }
                }
            }
            if (deviceFormDtos != null)
            {
                List<string> nameRemoves = deviceFormDtos.Select(m => m.DeviceName).ToList();
                List<TableItemResolve> resolveItems = cellValues.FindAll(m =>
                {
                    bool result = nameRemoves.Exists(x => m.Content == x);
                    return result;
                }).OrderBy(m => m.Row).ToList();
                // Rows are deleted in ascending order, and each deletion shifts later rows up by
                // one, so the i-th deletion subtracts i. For example, matches at rows 3 and 7
                // delete row 3 first, then row 6, which now holds the former row 7.
                for (int i = 0; i < resolveItems.Count; i++)
                {
                    entity.DeleteRows(resolveItems[i].Row - i, 1);
                }

            }

            // Only the first cell whose whole text equals the marker is changed, and its snapshot
            // entry is updated too; an empty or null cableTrench skips this step.
            if (!string.IsNullOrEmpty(cableTrench))
            {
                TableItemResolve tableItemResolve = cellValues.Find(m => m.Content == "及开口");
                if (tableItemResolve != null)
                {
                    tableItemResolve.Content = cableTrench + tableItemResolve.Content;
                    entity.Cells[tableItemResolve.Row, tableItemResolve.Column].SetValue(tableItemResolve.Content, ParseOption.SetDefaultFormat);
                }
            }

        }

        /// <summary>
        /// Sets the GroundFix_Menu dynamic property to value only when value is one of valueRange;
        /// otherwise the block is left as it was, and no other property is touched.
        /// </summary>
        private void SetDynamicBlockValue(TransactionHost host, ObjectId id, string value, string[] valueRange)
        {
            var blockRefrenceEntity = host.GetObject<BlockReference>(id, OpenMode.ForWrite);
            foreach (DynamicBlockReferenceProperty pro in blockRefrenceEntity.DynamicBlockReferencePropertyCollection)
            {
                if (pro.PropertyName != "GroundFix_Menu")
                    continue;
                if (!valueRange.Contains(value))
                {
                    continue;
                }
                pro.Value = value;
            }
        }

    }

    /// <summary>
    /// The two static fields link AutoCADPlot to DocumentCreatedEvent: they hold the save path and
    /// service URL until the handler reads them when the copied drawing opens.
    /// </summary>
    public static class InvokeService
    {
        private static string _saveDwgFile;

        private static string _serviceUrl;

        /// <summary>
        /// Closes without saving the first open document whose name equals the given path, then
        /// deletes the file if it exists; it takes the path that AutoCADPlot returned.
        /// </summary>
        public static void DeletePlotTempFile(string createTemplateFile)
        {
            foreach (Document doc in AcadApp.DocumentManager)
            {
                if (doc.Name.Equals(createTemplateFile))
                {
                    DocumentExtension.CloseAndDiscard(doc);
                    break;
                }
            }
            if (System.IO.File.Exists(createTemplateFile))
                System.IO.File.Delete(createTemplateFile);
        }

        /// <summary>
        /// Returns the path of the new copy, or an empty string when a document with that name is
        /// already open; the drawing work itself happens later in DocumentCreatedEvent.
        /// </summary>
        public static string AutoCADPlot(string saveDwgFile, string serviceUrl)
        {
            _saveDwgFile = saveDwgFile;
            _serviceUrl = serviceUrl;

            // The copy sits beside the template under a fresh GUID name, so each run works on its
            // own file and the template itself is not modified.
            string createTemplateFile = Path.Combine(Path.GetDirectoryName(Config.GO_NOWPath), Guid.NewGuid().ToString() + ".dwg");
            if (System.IO.File.Exists(createTemplateFile)) System.IO.File.Delete(createTemplateFile);

            foreach (Document doc in AcadApp.DocumentManager)
            {
                if (doc.Name.Equals(createTemplateFile))
                {
                    MessageBox.Show("请在AutoCAD中手动先关闭该图纸，再继续操作： " + createTemplateFile);
                    return string.Empty;
                }
            }

            System.IO.FileInfo fileInfo = new System.IO.FileInfo(Config.GO_NOWPath);
            fileInfo.CopyTo(createTemplateFile, true);


            // The handler is attached before Open so that it is already in place when the new
            // document is created.
            AcadApp.DocumentManager.DocumentCreated += DocumentCreatedEvent;
            AcadApp.DocumentManager.MdiActiveDocument = AcadApp.DocumentManager.Open(createTemplateFile);
            return createTemplateFile;
        }

        /// <summary>
        /// Only AutoCAD runtime exceptions are caught and logged; other exception types propagate
        /// to the caller.
        /// </summary>
        public static void AutoCADPlotTest()
        {
            try
            {
                Document doc = AcadApp.DocumentManager.MdiActiveDocument;
                using (doc.LockDocument())
                {
                    RequestClient client = new RequestClient(new DrawingManager(), new DataContainer(Config.XLSXPath));

                    client.AutoCADPlot(doc.Database);
                }
            }
            catch (Autodesk.AutoCAD.Runtime.Exception ex)
            {
                ex.WriteLog("此为生成最终图纸的功能000x");
            }
        }

        /// <summary>
        /// Needs the named A3 layout in the template, the JSON parameter file, and a DataContainer
        /// whose device drawings are all available. Any missing piece shows a message or simply
        /// returns, and these early returns also skip the save below.
        /// </summary>
        static void DocumentCreatedEvent(object sender, DocumentCollectionEventArgs e)
        {
            // The handler detaches itself first, so it runs only for the document just created.
            AcadApp.DocumentManager.DocumentCreated -= DocumentCreatedEvent;
            Document doc = e.Document;
            using (doc.LockDocument())
            {
                AcadApp.DocumentManager.MdiActiveDocument = doc;
                LayoutManager layoutManager = LayoutManager.Current;
                if (layoutManager.GetLayoutId("A3-布局-03").IsNull)
                {
                    MessageBox.Show($"未从模板文件中获取 A3-布局-03 布局页");
                    return;
                }
                Database database = doc.Database;

                if(!System.IO.File.Exists(Config.JSONPath))
                {
                    MessageBox.Show($"未找到drawingParameter.json文件");
                    return;
                }
                var dataContainer = new DataContainer(Config.JSONPath, _serviceUrl);

                if (!dataContainer.IsItialization)
                {
                    return;
                }

                RequestClient client = new RequestClient(new DrawingManager(), dataContainer);

                client.AutoCADPlot(database);
            }
            // The extension test ignores case through ToUpper; with any other extension the result
            // stays only in the temporary copy.
            if (System.IO.Path.GetExtension(_saveDwgFile).ToUpper().Equals(".DWG"))
            {
                doc.Database.SaveAs(_saveDwgFile, DwgVersion.Current);

            }
        }

        /// <summary>
        /// Matches open documents by exact name. A drawing that is already open is made active,
        /// while a newly opened one is not explicitly activated.
        /// </summary>
        public static void OpenDwgFile(string openDwgFile)
        {
            bool isOpen = false;
            foreach (Document doc in AcadApp.DocumentManager)
            {
                if (doc.Name.Equals(openDwgFile))
                {
                    AcadApp.DocumentManager.MdiActiveDocument = doc;
                    isOpen = true;
                    break;
                }
            }
            if (!isOpen)
                AcadApp.DocumentManager.Open(openDwgFile);

        }

    }
}
