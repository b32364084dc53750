/*
 * Data model for layout summaries: a Summary names a layout and holds SummaryItems, each pairing a
 * block name with a FunctionType and an untyped Data payload. The file also defines the tab
 * function types, a single project type, and TableItemResolve, a row/column cell with content and
 * a title flag.
 */
using System.Collections.Generic;

namespace Siemens.Drawing.DrawingClient.Model
{
    public class Summary
    {
        public string LayoutName { get; set; }

        /// <summary>
        /// Initialised to an empty list, so Items is non-null unless a caller assigns null.
        /// </summary>
        public List<SummaryItem> Items { get; set; } = new List<SummaryItem>();
    }

    public class SummaryItem
    {
        public string BlockName { get; set; }

        public FunctionType FunctionType { get; set; }

        public object Data { get; set; }
    }

    /// <summary>
    /// 目前支持的功能类型   tab页面对应的功能类型
    /// </summary>
    public enum FunctionType
    {
        TableProperty,

        FileModifyRecord,

        DeviceList,

        Risk
    }

    /// <summary>
    /// 项目类型
    /// </summary>
    public enum ProjectType
    {
        GO_NOW
    }

    /// <summary>
    /// 标签对应的信息 项
    /// </summary>
    internal class TableItemResolve
    {
        public bool IsTitle { get; set; }
        public int Row { get; set; }
        public int Column { get; set; }

        public string Content { get; set; }
    }
}
