/*
 * Static helpers that edit an AutoCAD drawing database: create a layer, set an entity's layer with
 * a fallback to "0", insert a block reference with one attribute reference per attribute
 * definition in its block definition, and write tag-to-text values into an existing reference's
 * attributes. CreateLayer opens and commits its own transaction. The block and attribute helpers
 * work through a caller-supplied TransactionHost and leave committing to whoever owns it.
 */
using System.Collections.Generic;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.Colors;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.Geometry;
using Siemens.Drawing.DrawingClient.Model;

namespace Siemens.DrawingExtension
{
    /// <summary>
    /// CAD基础扩展类
    /// </summary>
    public static class DbExtension
    {
        /// <summary>
        /// 创建图层
        /// </summary>
        /// <param name="db">cad db数据库</param>
        /// <param name="layName">图层名字</param>
        /// <param name="colorIndex">图层颜色</param>
        /// <returns></returns>
        public static void CreateLayer(Database db,string layName,short colorIndex)
        {

            // The new layer record is kept only once Commit runs; disposing the transaction
            // without it would discard the layer.
            using (var trans = db.TransactionManager.StartTransaction())
            {
                LayerTable lyrTable = db.LayerTableId.GetObject(OpenMode.ForRead) as LayerTable;
                // An existing layer with this name is left unchanged, colour included, and the
                // transaction still commits with nothing added.
                if (!lyrTable.Has(layName))
                {
                    LayerTableRecord newlyr = new LayerTableRecord() { Name = layName };
                    // A colorIndex of 0 skips the assignment, so the new layer keeps the record's
                    // default colour; any other value is applied as an ACI colour index.
                    if (colorIndex != 0) newlyr.Color = Color.FromColorIndex(ColorMethod.ByAci, colorIndex);
                    // The table was opened ForRead above; Add needs write access, so it is
                    // upgraded only when a record is actually added.
                    if (!lyrTable.IsWriteEnabled) lyrTable.UpgradeOpen();
                    lyrTable.Add(newlyr);
                    trans.AddNewlyCreatedDBObject(newlyr, true);
                }
                trans.Commit();
            }
        }

        /// <summary>
        /// 设置实体图层
        /// </summary>
        /// <param name="entity">cad实体</param>
        /// <param name="layerTable">当前的图层</param>
        /// <param name="layName">实体的图层的名字</param>
        public static void SetLayer(this Entity entity,LayerTable layerTable,string layName)
        {
            // Lookup goes through the caller's already opened LayerTable; an unknown name falls
            // back to layer "0", and if that is missing too the entity's layer is left as it was.
            if (layerTable.Has(layName))
            {
                entity.LayerId = layerTable[layName];
            }
            else
            {
                if (layerTable.Has("0")) entity.LayerId = layerTable["0"];
            }
        }

        /// <summary>
        /// 插入一个带属性的块
        /// </summary>
        /// <param name="host">栓抓实体环境容器</param>
        /// <param name="blockName">块定义的名字</param>
        /// <param name="centerPoint">插入的中心点</param>
        /// <param name="value"></param>
        /// <param name="layer"></param>
        /// <returns></returns>
        public static BlockReference InsertBlock(this TransactionHost host, string blockName, Point3d centerPoint,string value,string layer)
        {
            // Returns null when no block definition has this name, so callers must check the
            // result before using it.
            BlockTable bt = host.GetObject<BlockTable>(host.Database.BlockTableId);
            if (bt.Has(blockName))
            {
                BlockTableRecord btr = host.GetObject<BlockTableRecord>(bt[blockName]);
                // The reference has its insertion point at centerPoint and sits on the named
                // layer, and it is handed to the host before any attribute is appended to its
                // collection.
                BlockReference blockReference = new BlockReference(centerPoint, btr.Id) { Layer = layer };
                host.AddEntity(blockReference);
                // Walks every entity in the definition and builds an attribute reference only
                // where the host returns an AttributeDefinition; a null result is skipped.
                foreach (ObjectId objID in btr)
                {
                    var attributeDfenition = host.GetObject<AttributeDefinition>(objID);
                    if (attributeDfenition == null) continue;
                    AttributeReference attributeReference = new AttributeReference(centerPoint,value,attributeDfenition.Tag,host.Database.Textstyle);
                    // SetAttributeFromBlock copies the definition's properties through the block
                    // transform, including its default text, which is why value is written again
                    // below after alignment.
                    attributeReference.SetAttributeFromBlock(attributeDfenition, blockReference.BlockTransform);
                    attributeReference.Position = attributeDfenition.Position.TransformBy(blockReference.BlockTransform);
                    attributeReference.AdjustAlignment(host.Database);
                    // Every attribute gets the same value: a block with tags A and B inserted with
                    // "X" shows X for both.
                    attributeReference.TextString = value;
                    blockReference.AttributeCollection.AppendAttribute(attributeReference);
                    host.UpdateDBObject(attributeReference);
                }
                return blockReference;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// 插入一个带属性的块
        /// </summary>
        /// <param name="host">栓抓实体环境容器</param>
        /// <param name="blockName">块定义的名字</param>
        /// <param name="centerPoint">插入的中心点</param>
        /// <param name="scale">缩放比例</param>
        /// <returns></returns>
        public static BlockReference InsertBlock(this TransactionHost host, string blockName, Point3d centerPoint,double scale)
        {
            BlockTable bt = host.GetObject<BlockTable>(host.Database.BlockTableId);
            if (bt.Has(blockName))
            {
                BlockTableRecord btr = host.GetObject<BlockTableRecord>(bt[blockName]);
                // Same flow as the overload above, but with one uniform scale on all three axes
                // and no layer assigned. Each attribute keeps the default text copied from its
                // definition.
                BlockReference blockReference = new BlockReference(centerPoint, btr.Id) {ScaleFactors = new Scale3d(scale,scale,scale) };
                host.AddEntity(blockReference);
                foreach (ObjectId objID in btr)
                {
                    var attributeDfenition = host.GetObject<AttributeDefinition>(objID);
                    if (attributeDfenition == null) continue;
                    AttributeReference attributeReference = new AttributeReference();
                    attributeReference.SetAttributeFromBlock(attributeDfenition, blockReference.BlockTransform);
                    attributeReference.Position = attributeDfenition.Position.TransformBy(blockReference.BlockTransform);
                    attributeReference.AdjustAlignment(host.Database);
                    blockReference.AttributeCollection.AppendAttribute(attributeReference);
                    host.UpdateDBObject(attributeReference);
                }
                return blockReference;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 获取所有的属性文本
        /// </summary>
        /// <param name="host">运行环境</param>
        /// <param name="blockRecordId">Block块定义块</param>
        /// <param name="mx">转换矩阵</param>
        /// <returns>返回一个属性文本集合</returns>
        private static List<AttributeReference> GetBlockAttributeReference(TransactionHost host, ObjectId blockRecordId, Matrix3d mx)
        {
            // Builds detached attribute references for each attribute definition in the given
            // block definition, positioned by mx. They are not appended to any block reference,
            // and the list is empty when the definition has no attribute definitions.
            var pairs = new List<AttributeReference>();

            using (var btr = host.GetObject<BlockTableRecord>(blockRecordId))
            {
                if (btr.HasAttributeDefinitions)
                    foreach (ObjectId objID in btr)
                    {
                        using (var ad = host.GetObject<AttributeDefinition>(objID))
                        {
                            if (ad!=null)
                            {
                                var ar =new AttributeReference();
                                ar.SetAttributeFromBlock(ad, mx);
                                ar.Position = ad.Position.TransformBy(mx);
                                ar.AdjustAlignment(host.Database);
                                pairs.Add(ar);
                            }
                        }
                    }
            }
            return pairs;
        }
        /// <summary>
        /// 更新一个块定义中所有的属性文本
        /// </summary>
        /// <param name="host">栓抓实体环境容器</param>
        /// <param name="reference">要处理的块插入</param>
        /// <param name="dictionary">输入的字典列表</param>
        public static void UpdateBlockAttribute(this TransactionHost host,BlockReference reference, Dictionary<string, string> dictionary)
        {
            if (!reference.IsWriteEnabled)
                reference.UpgradeOpen(); //块参照设置为可编辑状态
            foreach (ObjectId objId in reference.AttributeCollection) //遍历所有属性文本集合
            {
                using (var txt = host.GetObject<AttributeReference>(objId, OpenMode.ForWrite))
                {
                    // A tag missing from the dictionary, or mapped to null or an empty string,
                    // keeps the attribute's current text; e.g. {"NO":"A1","NAME":""} changes only
                    // the NO attribute.
                    if (dictionary.TryGetValue(txt.Tag, out var value) && !string.IsNullOrEmpty(value))
                    {
                        txt.TextString = value; //写入数据
                    }
                }
            }
        }
    }
}
