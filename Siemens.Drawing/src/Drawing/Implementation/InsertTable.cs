/*
 * Fills the paper-space layouts of a drawing from a LayoutDataDto. InsertGoNowCover asks
 * GetLayoutName for a per-product list of layout names and block names. It opens each layout it
 * finds in its own TransactionHost and walks the entities in that layout's block table record.
 * Matching block references either get attribute values or are exploded to their Table, erased,
 * and replaced by that table once UpdateTable has filled it. Others get dynamic block properties
 * through SetDynamicBlockValue. One TableConfig is shared by all layouts, and its cableTrench is
 * set inside the loop just before the table type that reads it.
 */
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Siemens.Contracts;
using Siemens.Drawing.Abstract;
using Siemens.Drawing.DrawingClient.Model;
using Siemens.DrawingExtension;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Siemens.Drawing.Implementation
{
    /// <summary>
    /// Keeps no state: every input arrives through method arguments, so RequestClient creates a new
    /// instance for each run.
    /// </summary>
    public class InsertTable : IInsertTable
    {
        /// <summary>
        /// 填充封面
        /// </summary>
        /// <param name="db"></param>
        /// <param name="summary"></param>
        public void InsertGoNowCover(Autodesk.AutoCAD.DatabaseServices.Database db, LayoutDataDto summary)
        {
            // A null summary leaves the drawing untouched. The lists inside a non-null summary are
            // read through Count without null checks, so callers must supply them for the branches
            // that use them.
            if (summary == null)
                return;

            // One config serves every layout and every table. cableTrench starts unset and is
            // filled only when the switch-info branch meets its block.
            TableConfig tableConfig = new TableConfig
            {
                versionFormDtos = summary.VersionFormDtos,
                deviceFormDtos = summary.DeviceFormDtos,
                riskDtos = summary.RiskDtos,
                ComponentNames = summary.ComponentNames
            };

            //布局和key值的对应
            List<LayoutConfig> layoutConfigs = GetLayoutName(summary.ProductType);

            Autodesk.AutoCAD.DatabaseServices.LayoutManager layoutMgr =
                Autodesk.AutoCAD.DatabaseServices.LayoutManager.Current;

            foreach (var layoutConfig in layoutConfigs)
            {
                // A layout name that is not present in the current document gives a null id, and
                // that layout is skipped.
                ObjectId layoutOId = layoutMgr.GetLayoutId(layoutConfig.LayoutName);
                if (layoutOId.IsNull)
                    continue;

                // Each layout gets its own transaction. Commit is reached only after every entity
                // of that layout was handled without an exception.
                using (TransactionHost host = new TransactionHost(db, false))
                {
                    try
                    {
                        var layout = host.GetObject<Layout>(layoutOId, OpenMode.ForRead);
                        var layoutBlockTable = host.GetObject<BlockTableRecord>(layout.BlockTableRecordId,
                            OpenMode.ForRead);

                        List<string> blockUserNames = new List<string>();

                        // Entities for which the typed lookup yields null are skipped. The rest
                        // are matched first by block name and then by layer.
                        foreach (var id in layoutBlockTable)
                        {
                            var blockReference = host.GetObject<BlockReference>(id, OpenMode.ForRead);

                            if (blockReference == null)
                                continue;

                            blockUserNames.Add(blockReference.Name);

                            // Cover handling needs both the layout's cover block names and the
                            // summary's TableInfoDto. Without TableInfoDto the version table is
                            // not filled either.
                            if (layoutConfig.MyCover != null)
                            {
                                if (summary.TableInfoDto != null)
                                {
                                    if (blockReference.Name ==
                                        layoutConfig.MyCover.LayouyBlockName)
                                    {
                                        // Maps each public property name of TableInfoDto to its
                                        // value. The as-cast gives null for any property whose
                                        // value is not a string, so only string properties carry
                                        // text.
                                        var attributeDic =
                                            summary.TableInfoDto.GetType()
                                                .GetProperties()
                                                .ToDictionary(m => m.Name,
                                                    n => n.GetValue(summary.TableInfoDto) as string);


                                        host.UpdateBlockAttribute(blockReference, attributeDic);
                                    }



                                    if (blockReference.Name ==
                                        layoutConfig.MyCover.VersionBlockName)
                                    {
                                        // An empty version list leaves the block reference in
                                        // place as it is.
                                        if (summary.VersionFormDtos.Count != 0)
                                        {
                                            // The table comes from exploding the reference. If no
                                            // table is found, continue skips every later check for
                                            // this entity, including the switch-info ones.
                                            var table =
                                                blockReference.GetExplode<Table>(
                                                    false)
                                                    .FirstOrDefault();

                                            if (table == null)
                                                continue;

                                            // The reference is erased first, and its table is then
                                            // filled and appended to the layout's own block table
                                            // record, so the filled table takes the reference's
                                            // place.
                                            blockReference.UpgradeOpen();
                                            blockReference.Erase();
                                            // The table is filled while it is not yet in any block
                                            // table record; appending follows.
                                            UpdateTable(host, table,
                                                TabelType.记录表, tableConfig);

                                            // The record was opened for read. It is upgraded on
                                            // the first append and stays write-enabled for later
                                            // ones.
                                            if (!layoutBlockTable.IsWriteEnabled)
                                                layoutBlockTable.UpgradeOpen();
                                            layoutBlockTable.AppendEntity(table);
                                            host.UpdateDBObject(table);
                                        }
                                    }
                                }
                            }

                            // Device and risk tables follow the same explode, erase, fill and
                            // append steps as the version table, each only when its own list is
                            // non-empty.
                            if (layoutConfig.MyLayout != null)
                            {
                                if (blockReference.Name == layoutConfig.MyLayout.DeviceBlockName)
                                {
                                    if (summary.DeviceFormDtos.Count != 0)
                                    {
                                        var table =
                                            blockReference.GetExplode<Table>(
                                                false).FirstOrDefault();

                                        if (table == null)
                                            continue;

                                        blockReference.UpgradeOpen();
                                        blockReference.Erase();
                                        UpdateTable(host, table,
                                            TabelType.设备表, tableConfig);
                                        if (!layoutBlockTable.IsWriteEnabled)
                                            layoutBlockTable.UpgradeOpen();
                                        layoutBlockTable.AppendEntity(table);
                                        host.UpdateDBObject(table);
                                    }
                                }

                                if (blockReference.Name == layoutConfig.MyLayout.RiskBlockName)
                                {
                                    if (summary.RiskDtos.Count != 0)
                                    {
                                        var table =
                                            blockReference.GetExplode<Table>(
                                                false).FirstOrDefault();

                                        if (table == null)
                                            continue;
                                        blockReference.UpgradeOpen();
                                        blockReference.Erase();
                                        UpdateTable(host, table,
                                            TabelType.风险表, tableConfig);
                                        if (!layoutBlockTable.IsWriteEnabled)
                                            layoutBlockTable.UpgradeOpen();
                                        layoutBlockTable.AppendEntity(table);
                                        host.UpdateDBObject(table);
                                    }
                                }
                            }


                            // Switch-info handling runs for every listed layout, whether or not
                            // that layout has cover or layout block names.
                            if (summary.SwitchInfoDto != null)
                            {
                                var info = summary.SwitchInfoDto;

                                // The block name is matched exactly. The text picked from
                                // IsCableTrench is stored in the shared config because UpdateTable
                                // reads it from there for TabelType.电缆显隐.
                                if (blockReference.Name == "go.Now_Groud_CheckRoom_2")
                                {
                                    var cableTrench = info.IsCableTrench ? "电缆沟" : "明线槽";
                                    tableConfig.cableTrench = cableTrench;

                                    var table =
                                       blockReference.GetExplode<Table>(
                                           false).FirstOrDefault();

                                    if (table == null)
                                        continue;
                                    blockReference.UpgradeOpen();
                                    blockReference.Erase();
                                    UpdateTable(host, table,
                                        TabelType.电缆显隐, tableConfig);
                                    if (!layoutBlockTable.IsWriteEnabled)
                                        layoutBlockTable.UpgradeOpen();
                                    layoutBlockTable.AppendEntity(table);
                                    host.UpdateDBObject(table);
                                }

                                // When IsCableTrench is false this block is erased and nothing
                                // takes its place.
                                if (blockReference.Name == "电缆沟剖面")
                                {
                                    if (!info.IsCableTrench)
                                    {
                                        blockReference.UpgradeOpen();
                                        blockReference.Erase();
                                    }
                                }

                                // Blocks on this layer get ExamineBedName written as given to
                                // GroundConcrete_Menu. An empty name leaves the block's current
                                // value.
                                if (blockReference.Layer == "cy_bed")
                                {
                                    if (!string.IsNullOrEmpty(info.ExamineBedName))
                                    {
                                        var Value1 = new string[] { "Vario1 227kg", "Vario RT 227kg", "Vector 160kg" };
                                        var PropertyName1 = "GroundConcrete_Menu";
                                        SetDynamicBlockValue(host, id, info.ExamineBedName, PropertyName1, Value1);
                                    }
                                }
                                // Only the false case is written. When IsCableTrench is true the
                                // block keeps its current value for the property.
                                if (blockReference.Layer == "cy_t")
                                {
                                    if (!info.IsCableTrench)
                                    {
                                        var Value1 = new string[] { "电缆沟", "明线槽" };
                                        var PropertyName1 = "GroundConcrete_Menu";
                                        SetDynamicBlockValue(host, id, "明线槽", PropertyName1, Value1);
                                    }
                                }


                                // Only a missing install package changes Visibility1. Otherwise
                                // the block keeps its current state.
                                if (blockReference.Layer == "cy_d")
                                {
                                    if (!info.IsInstallPackage)
                                    {
                                        var Value1 = new string[] { "带安装包（标准）", "不带安装包" };
                                        var PropertyName1 = "Visibility1";
                                        SetDynamicBlockValue(host, id, "不带安装包", PropertyName1, Value1);
                                    }
                                }

                            }
                        }

                        // Runs once per layout, after all of that layout's entities were
                        // processed.
                        host.Commit();
                    }
                    catch (System.Exception ex)
                    {
                        // The error is shown to the user and not rethrown, so one failing layout
                        // does not stop the remaining ones.
                        MessageBox.Show(ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// 换算布局和key值的对应
        /// </summary>
        /// <param name="productType"></param>
        /// <returns></returns>
        public List<LayoutConfig> GetLayoutName(ProductType productType)
        {
            // Any product type other than ProductType.Mid falls through the switch and returns
            // this empty list, and InsertGoNowCover then changes nothing.
            List<LayoutConfig> layoutConfigs = new List<LayoutConfig>();

            switch (productType)
            {
                case ProductType.Mid:
                    // List order is processing order. Only the first and third entries name
                    // blocks, and the others get just the switch-info handling. The cover layout
                    // name appears again as the last entry without block names, so that layout is
                    // visited a second time in a separate transaction.
                    layoutConfigs = new List<LayoutConfig>
                        {
                            new LayoutConfig
                            {
                                LayoutName = "A3-封面-01",
                                MyCover = new MyCover()
                                {
                                    LayouyBlockName = "AAECNSH000110N-14101515091-0003",
                                    VersionBlockName = "go.Now_Record"
                                }
                            },
                            new LayoutConfig
                            {
                                LayoutName = "A3-总述-05"
                            },
                            new LayoutConfig
                            {
                                LayoutName = "A3-布局-03",
                                MyLayout = new MyLayout
                                {
                                   DeviceBlockName = "go.Now_Boom",
                                   RiskBlockName = "go.Now_Risk"
                                }
                            },
                            new LayoutConfig
                            {
                                LayoutName = "A3-地面-04"
                            },
                            new LayoutConfig
                            {
                                LayoutName = "A3-地面-05"
                            },
                            new LayoutConfig
                            {
                                LayoutName = "A3-荷载-06"
                            },
                            new LayoutConfig
                            {
                                LayoutName = "A3-配电-07"
                            },
                            new LayoutConfig
                            {
                                LayoutName = "A3-封面-01"
                            }
                        };

                    break;
            }

            return layoutConfigs;
        }


        /// <summary>
        /// 更新表格
        /// </summary>
        /// <param name="host"></param>
        /// <param name="entity"></param>
        /// <param name="tabelType"></param>
        /// <param name="tableConfig"></param>
        public void UpdateTable(TransactionHost host, Table entity, TabelType tabelType, TableConfig tableConfig, double ratio = 1.0)
        {
            // Every input comes from the shared config. ratio affects only the risk case.
            var versionFormDtos = tableConfig.versionFormDtos;
            var deviceFormDtos = tableConfig.deviceFormDtos;
            var riskDtos = tableConfig.riskDtos;
            var cableTrench = tableConfig.cableTrench;
            var names = tableConfig.ComponentNames;

            // Every cell's text is snapshotted with its row and column before any row is inserted
            // or deleted. The Row values used by the device and cable cases therefore refer to the
            // table as it was on entry.
            List<TableItemResolve> tableItemResolves = new List<TableItemResolve>();

            for (int i = 0; i < entity.Rows.Count; i++)
            {
                var row = entity.Rows[i];
                var isTitle = false;


                // A row whose DataType has a value marks all of its snapshotted cells as IsTitle.
                if (row.DataType.HasValue)
                {
                    isTitle = true;
                    var value1 = row[i, 0].GetTextString(FormatOption.IgnoreMtextFormat);
                }

                for (int j = 0; j < entity.Columns.Count; j++)
                {
                    var cell = row[i, j];
                    // Text is read without MText formatting codes, so later comparisons see plain
                    // text.
                    var content = cell.GetTextString(FormatOption.IgnoreMtextFormat);

                    var tableItemResolve = new TableItemResolve
                    {
                        IsTitle = isTitle,
                        Row = i,
                        Column = j,
                        Content = content
                    };

                    tableItemResolves.Add(tableItemResolve);
                }
            }

            switch (tabelType)
            {
                case TabelType.记录表:
                    if (versionFormDtos != null && versionFormDtos.Count != 0)
                    {
                        // New rows copy the height of the last row present on entry. Each DTO
                        // appends one row at the bottom: for example, a table with 3 rows and 2
                        // DTOs gains rows 3 and 4, filled in list order.
                        var insertHeight = entity.Rows[entity.Rows.Count - 1].Height;

                        for (int i = 0; i < versionFormDtos.Count; i++)
                        {
                            entity.InsertRows(entity.Rows.Count, insertHeight, 1);

                            var versionFormDto = versionFormDtos[i];

                            // Columns 0 to 3 take version, time, page and description. A null or
                            // empty value leaves that cell as inserted.
                            for (int j = 0; j < 4; j++)
                            {
                                // The row just appended is the last one, so Rows.Count - 1 serves
                                // both as the row index and as the row argument of the cell
                                // indexer.
                                var cell = entity.Rows[entity.Rows.Count - 1][entity.Rows.Count - 1, j];

                                switch (j)
                                {
                                    case 0:
                                        {
                                            if (string.IsNullOrEmpty(versionFormDto.UpdateVersion))
                                                break;
                                            cell.TextString = versionFormDto.UpdateVersion;
                                            break;
                                        }
                                    case 1:
                                        {
                                            if (string.IsNullOrEmpty(versionFormDto.UpdateTime))
                                                break;
                                            cell.TextString = versionFormDto.UpdateTime;
                                            break;
                                        }
                                    case 2:
                                        {
                                            if (string.IsNullOrEmpty(versionFormDto.UpdatePage))
                                                break;
                                            cell.TextString = versionFormDto.UpdatePage;
                                            break;
                                        }
                                    case 3:
                                        {
                                            if (string.IsNullOrEmpty(versionFormDto.UpdateContentDescrption))
                                                break;
                                            cell.TextString = versionFormDto.UpdateContentDescrption;
                                            break;
                                        }
                                }
                            }
                        }
                    }
                    break;
                case TabelType.设备表:
                    if (deviceFormDtos != null && deviceFormDtos.Count != 0)
                    {
                        // Component names that match no DeviceFormDto's DeviceName exactly are the
                        // ones to remove. They are then normalized by dropping spaces and
                        // lower-casing: for example, names "Unit A" and "Unit B" with a single
                        // device "Unit B" give the list "unita".
                        var nameRemoves = names.FindAll(m => !deviceFormDtos.Exists(x => m == x.DeviceName)).ToList();

                        nameRemoves = nameRemoves.Select(x => x.Replace(" ", "").ToLower()).ToList();

                        // Cells with empty text are dropped first, so the normalization below
                        // never meets a null. Each remaining cell is normalized the same way and
                        // kept when it equals a name to remove, then sorted by row so deletions go
                        // top to bottom as the offset below requires.
                        tableItemResolves.RemoveAll(x => string.IsNullOrEmpty(x.Content));
                        var items = tableItemResolves.FindAll(
                            m =>
                            {
                                var trimContent = m.Content.Replace(" ", "")
                                    .ToLower();
                                return nameRemoves.Exists(x => trimContent == x);
                            }).OrderBy(m => m.Row).ToList();

                        int deleted = 0;
                        for (int i = 0; i < items.Count; i++)
                        {
                            // A cell whose text is exactly 机架 never causes its row to be deleted.
                            if (items[i].Content == "机架")
                                continue;

                            try
                            {
                                // Each earlier delete moves later rows up by one, so the snapshot
                                // row is reduced by the rows already deleted. For example, rows 3 and 5 are
                                // deleted as 3 and then 4. A failed delete is ignored and the loop
                                // goes on.
                                entity.DeleteRows(items[i].Row - deleted, 1);
                                deleted++;
                            }
                            catch (Exception ex)
                            {
                            }
                        }
                    }
                    break;
                case TabelType.风险表:
                    if (riskDtos != null && riskDtos.Count != 0)
                    {
                        var insertHeight = entity.Rows[entity.Rows.Count - 1].Height;


                        for (int i = 0; i < riskDtos.Count; i++)
                        {
                            // A ratio of 1 keeps template sizes. Any other ratio scales row height
                            // by 1.3 times the ratio and text by 0.7 times it: ratio 2 gives r1 =
                            // 2.6 and r2 = 1.4, so rows are 13 units high and the number text is
                            // 2.8.
                            var r1 = ratio == 1 ? 1 : ratio * 1.3;
                            var r2 = ratio == 1 ? 1 : ratio * 0.7;

                            // Each risk adds one row at the bottom, 5 units high at ratio 1.
                            entity.InsertRows(entity.Rows.Count, 5 * r1, 1);

                            var riskDto = riskDtos[i];

                            for (int j = 0; j < 2; j++)
                            {
                                var cell = entity.Rows[entity.Rows.Count - 1][entity.Rows.Count - 1, j];

                                switch (j)
                                {
                                    case 0:
                                        {
                                            // Column 0 gets a centred label in colour index 10,
                                            // numbered "#1", "#2" and so on from the DTO's
                                            // position in the list.
                                            cell.ContentColor = Autodesk.AutoCAD.Colors.Color.FromColorIndex(Autodesk.AutoCAD.Colors.ColorMethod.ByAci, 10);
                                            cell.Alignment = CellAlignment.MiddleCenter;
                                            cell.TextHeight = 2 * r2;
                                            cell.TextString = "#" + (i + 1); ;
                                            break;
                                        }
                                    case 1:
                                        {
                                            if (string.IsNullOrEmpty(riskDto.RiskContent))
                                                break;

                                            // Column 1 scales the text height the new cell already
                                            // has, rather than setting a fixed size.
                                            cell.TextHeight = cell.TextHeight * r2;
                                            cell.TextString = riskDto.RiskContent;
                                            break;
                                        }
                                }
                            }
                        }
                    }
                    break;
                case TabelType.电缆显隐:
                    if (!string.IsNullOrEmpty(cableTrench))
                    {
                        // Only the first snapshotted cell whose text is exactly 及开口 is changed.
                        // The chosen text is prepended and written back to the same row and
                        // column. Without such a cell the table is appended unchanged.
                        var item = tableItemResolves.Find(m => m.Content == "及开口");
                        if (item != null)
                        {
                            item.Content = cableTrench + item.Content;
                            entity.Cells[item.Row, item.Column].SetValue(item.Content, ParseOption.SetDefaultFormat);
                        }
                    }
                    break;
            }
        }


        private void SetDynamicBlockValue(TransactionHost host, ObjectId id, string value, string propertyName, string[] valueRange)
        {
            // The reference is reopened for write by id. Every dynamic property with the given
            // name gets the value, and properties with other names are left as they are.
            var blockReference = host.GetObject<BlockReference>(id, OpenMode.ForWrite);

            foreach (DynamicBlockReferenceProperty prop in blockReference.DynamicBlockReferencePropertyCollection)
            {
                if (prop.PropertyName != propertyName) continue;
                prop.Value = value;
            }
        }

    }

    /// <summary>
    /// Carries the summary's lists into UpdateTable, where each case reads only its own list.
    /// cableTrench is the one member set after construction.
    /// </summary>
    public class TableConfig
    {
        public List<VersionFormDto> versionFormDtos { get; set; }

        public List<DeviceFormDto> deviceFormDtos { get; set; }

        public List<RiskDto> riskDtos { get; set; }

        public string cableTrench { get; set; }

        public List<string> ComponentNames { get; set; }
    }

    /// <summary>
    /// Describes one layout to fill. A null MyCover or MyLayout means that layout gets no cover or
    /// layout tables, only the switch-info handling.
    /// </summary>
    public class LayoutConfig
    {
        public string LayoutName { get; set; }

        public MyLayout MyLayout { get; set; }

        public MyCover MyCover { get; set; }
    }

    /// <summary>
    /// Block names on the cover layout. LayouyBlockName receives the TableInfoDto attributes, and
    /// the block named by VersionBlockName is replaced by the version table.
    /// </summary>
    public class MyCover
    {
        public string LayouyBlockName { get; set; }

        public string VersionBlockName { get; set; }
    }

    /// <summary>
    /// Block names on the layout sheet whose references are replaced by the device and risk tables.
    /// </summary>
    public class MyLayout
    {
        public string DeviceBlockName { get; set; }

        public string RiskBlockName { get; set; }
    }
}
