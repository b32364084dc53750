// Stand-in for the CAD host's API (Autodesk.AutoCAD.DatabaseServices): a table entity of rows and
// cells with text, as the plug-in fills them. Position is the table's top-left corner; rows run
// downward. Nothing is laid out beyond row heights and column widths.
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.AutoCAD.Colors;
using Autodesk.AutoCAD.Geometry;

namespace Autodesk.AutoCAD.DatabaseServices
{
    public enum FormatOption
    {
        IgnoreMtextFormat
    }

    public enum ParseOption
    {
        SetDefaultFormat
    }

    public enum CellAlignment
    {
        TopLeft = 1,
        TopCenter,
        TopRight,
        MiddleLeft,
        MiddleCenter,
        MiddleRight,
        BottomLeft,
        BottomCenter,
        BottomRight
    }

    /// <summary>The kind of data a cell range holds; rows given one are the table's title and header rows.</summary>
    public enum DataType
    {
        Unknown,
        String
    }

    public class Table : Entity
    {
        internal class RowData
        {
            public double Height;
            public bool Title;
            public List<CellData> Cells = new List<CellData>();
        }

        internal class CellData
        {
            public string Text = "";
            public double? TextHeight;
            public short? Color;
            public CellAlignment? Alignment;

            public CellData Format() => new CellData { TextHeight = TextHeight, Color = Color, Alignment = Alignment };
        }

        internal List<RowData> RowList = new List<RowData>();
        internal List<double> Widths = new List<double>();

        internal Table()
        {
            Rows = new RowsCollection(this);
            Columns = new ColumnsCollection(this);
            Cells = new CellRange(this);
        }

        internal Point3d Position { get; set; }

        /// <summary>Text height of cells that have none of their own.</summary>
        internal double DefaultTextHeight { get; set; } = 2.5;

        public RowsCollection Rows { get; private set; }

        public ColumnsCollection Columns { get; private set; }

        public CellRange Cells { get; private set; }

        /// <summary>New rows copy the cell formats of the row above them, with empty text.</summary>
        public void InsertRows(int row, double height, int rows)
        {
            var model = RowList.Count == 0 ? null : RowList[System.Math.Max(0, row - 1)];
            for (int i = 0; i < rows; i++)
            {
                var data = new RowData { Height = height };
                for (int c = 0; c < Widths.Count; c++) data.Cells.Add(model?.Cells[c].Format() ?? new CellData());
                RowList.Insert(row + i, data);
            }
        }

        public void DeleteRows(int row, int rows) => RowList.RemoveRange(row, rows);

        internal override Extents3d? Extents() => new Extents3d(
            new Point3d(Position.X, Position.Y - RowList.Sum(m => m.Height), Position.Z),
            new Point3d(Position.X + Widths.Sum(), Position.Y, Position.Z));

        /// <summary>Moves the corner and scales sizes and text; a rotation is not kept.</summary>
        internal override void Transform(Matrix3d m)
        {
            var s = m.ScaleFactor;
            Position = Position.TransformBy(m);
            Widths = Widths.Select(w => w * s).ToList();
            DefaultTextHeight *= s;
            foreach (var row in RowList)
            {
                row.Height *= s;
                row.Cells.ForEach(c => c.TextHeight *= s);
            }
        }

        internal override Entity CloneEntity()
        {
            var copy = (Table)base.CloneEntity();
            copy.Widths = Widths.ToList();
            copy.RowList = RowList.Select(r => new RowData { Height = r.Height, Title = r.Title, Cells = r.Cells.Select(c => { var d = c.Format(); d.Text = c.Text; return d; }).ToList() }).ToList();
            copy.Rows = new RowsCollection(copy);
            copy.Columns = new ColumnsCollection(copy);
            copy.Cells = new CellRange(copy);
            return copy;
        }

        internal override void Exchange(Fields f)
        {
            base.Exchange(f);
            Position = f.Point("position", Position);
            var widths = f.Text("widths", string.Join(",", Widths.Select(Fields.Format)));
            if (f.Reading) Widths = widths.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(Fields.Parse).ToList();
            DefaultTextHeight = f.Double("textheight", DefaultTextHeight, 2.5);
        }

        /// <summary>ROW records (one per row, top to bottom), then CELL records for cells with content.</summary>
        internal IEnumerable<KeyValuePair<string, Fields>> SaveRows()
        {
            foreach (var row in RowList)
            {
                var f = new Fields();
                ExchangeRow(f, row);
                yield return new KeyValuePair<string, Fields>("ROW", f);
            }
            for (int r = 0; r < RowList.Count; r++)
            {
                for (int c = 0; c < RowList[r].Cells.Count; c++)
                {
                    var f = new Fields();
                    ExchangeCell(f, r, c);
                    if (f.Has("text") || f.Has("height") || f.Has("color") || f.Has("align")) yield return new KeyValuePair<string, Fields>("CELL", f);
                }
            }
        }

        internal void ExchangeRow(Fields f, RowData row)
        {
            if (f.Reading) RowList.Add(row = new RowData { Cells = Widths.Select(m => new CellData()).ToList() });
            row.Height = f.Double("height", row.Height, 1);
            row.Title = f.Flag("title", row.Title);
        }

        internal void ExchangeCell(Fields f, int r, int c)
        {
            var cell = RowList[r = f.Int("r", r, -1)].Cells[c = f.Int("c", c, -1)];
            cell.Text = f.Text("text", cell.Text);
            cell.TextHeight = f.Has("height") || cell.TextHeight != null ? f.Double("height", cell.TextHeight ?? 0, -1) : (double?)null;
            cell.Color = f.Has("color") || cell.Color != null ? (short)f.Int("color", cell.Color ?? 0, -1) : (short?)null;
            cell.Alignment = f.Has("align") || cell.Alignment != null ? f.Enum("align", cell.Alignment ?? 0, (CellAlignment)(-1)) : (CellAlignment?)null;
        }
    }

    public class RowsCollection
    {
        private readonly Table _table;

        internal RowsCollection(Table table)
        {
            _table = table;
        }

        public int Count => _table.RowList.Count;

        public Row this[int index] => new Row(_table, index);
    }

    public class ColumnsCollection
    {
        private readonly Table _table;

        internal ColumnsCollection(Table table)
        {
            _table = table;
        }

        public int Count => _table.Widths.Count;
    }

    /// <summary>The cells of a table, by row and column.</summary>
    public class CellRange
    {
        private protected readonly Table Table;

        internal CellRange(Table table)
        {
            Table = table;
        }

        public Cell this[int row, int column] => new Cell(Table.RowList[row].Cells[column], Table);
    }

    public class Row : CellRange
    {
        private readonly int _index;

        internal Row(Table table, int index) : base(table)
        {
            _index = index;
        }

        public double Height
        {
            get => Table.RowList[_index].Height;
            set => Table.RowList[_index].Height = value;
        }

        public DataType? DataType => Table.RowList[_index].Title ? DatabaseServices.DataType.String : (DataType?)null;
    }

    public class Cell
    {
        private readonly Table.CellData _data;
        private readonly Table _table;

        internal Cell(Table.CellData data, Table table)
        {
            _data = data;
            _table = table;
        }

        public string TextString
        {
            get => _data.Text;
            set => _data.Text = value ?? "";
        }

        /// <summary>
        /// The format option is ignored in this stub. AutoCAD strips MText formatting codes for
        /// IgnoreMtextFormat, but here the stored text comes back exactly as it was set.
        /// </summary>
        public string GetTextString(FormatOption nOption) => _data.Text;

        /// <summary>
        /// The parse option is ignored, and the value is kept only as its ToString text. AutoCAD's
        /// SetValue keeps the value with its data type, so a number set here reads back as a
        /// string.
        /// </summary>
        public void SetValue(object value, ParseOption nOption) => _data.Text = value?.ToString() ?? "";

        public double? TextHeight
        {
            get => _data.TextHeight ?? _table.DefaultTextHeight;
            set => _data.TextHeight = value;
        }

        public Color ContentColor
        {
            get => Color.FromColorIndex(ColorMethod.ByAci, _data.Color ?? 256);
            // Only the colour index is stored, and the getter rebuilds an ACI colour from it.
            // AutoCAD's cell keeps the whole Color, including its colour method.
            set => _data.Color = value.ColorIndex;
        }

        public CellAlignment? Alignment
        {
            get => _data.Alignment;
            set => _data.Alignment = value;
        }
    }
}
