// Stand-in for the CAD host's API: the stand-in's own drawing file format, which Database reads
// (ReadDwgFile) and writes (SaveAs) in place of DWG. Files keep the .dwg name the plug-in uses.
//
// Format: UTF-8 text, one record per line; blank lines and lines starting with # are skipped,
// leading spaces are ignored. The first record is "STANDIN-DRAWING 1". A record is a keyword
// followed by key=value fields; a value holding spaces, quotes or # is written in double quotes
// with \" \\ and \n escapes. Numbers use a dot; points are x,y,z; angles are radians; colours
// are ACI numbers (256 = ByLayer).
//
//   LAYER name=L00_WALLS [color=7]        LINETYPE name=DASHDOT2
//   TEXTSTYLE name=Standard               DIMSTYLE name=CM-HSCAD
//   IMAGEDEF key=K file=/path/A.png       (a raster image definition, by its dictionary key)
//   BLOCK name=go.Now_Boom                (a block definition; its entities follow, then END)
//     PARAM name=Visibility1 value=...    (a dynamic property its references carry, first value)
//   END
//   LAYOUT name=A3-布局-03 [block=*Paper_Space0]   (a layout; its entities follow, then END.
//   END                                   block=*Model_Space makes it the model layout, named Model
//                                         whatever name= says; a paper layout without block= gets
//                                         the next *Paper_Space name)
//   CURRENT [layout=Model] [textstyle=Standard] [dimstyle=CM-HSCAD]
//
// Entity records, each with optional layer= color= linetype=:
//   LINE start= end=                      ARC center= radius= start= end= (counter-clockwise)
//   CIRCLE center= radius=                PLINE vertices=x,y[,bulge];... [closed=1]
//   TEXT text= position= [align=] height= [rotation=] [hmode=TextMid] [vmode=TextBase]
//   MTEXT text= location= height= [attach=MiddleCenter]
//   ATTDEF tag= text= position= height=   (in blocks: an attribute definition)
//   INSERT block= position= [rotation=] [scale=x,y,z]   followed by its
//     ATTRIB tag= text= position= height=   and   PROP name= value=   records
//   HATCH pattern=DOTS type=PreDefined scale= style=Outer [associative=1] loops=x,y;x,y|...
//   DIMROTATED style= [text=] dimscale= rotation= p1= p2= line=
//   DIMANGULAR style= [text=] dimscale= l1start= l1end= l2start= l2end= arc=
//   VIEWPORT center= width= height= viewcenter= viewtarget= viewheight= [on=1]
//   IMAGE def=K origin= u= v= [show=1]    (u, v: the lower-right and upper-left corners)
//   TABLE position= widths=w1,w2,... [textheight=2.5]   (position: top-left corner) followed by
//     ROW height= [title=1]               one per row, top to bottom, and then
//     CELL r= c= text= [height=] [color=] [align=MiddleCenter]   for each cell with content
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using Autodesk.AutoCAD.Colors;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.Runtime;
using Exception = Autodesk.AutoCAD.Runtime.Exception;

namespace Autodesk.AutoCAD.DatabaseServices
{
    /// <summary>
    /// The key=value fields of one record, in order. An entity exchanges its values with it:
    /// when reading, each call returns the field's value (or the default when it is missing);
    /// when writing, it adds the value unless it equals the default, and returns it unchanged.
    /// </summary>
    internal sealed class Fields
    {
        private readonly List<KeyValuePair<string, string>> _items = new List<KeyValuePair<string, string>>();

        public bool Reading { get; private set; }

        public static string Format(double d) => d.ToString("R", CultureInfo.InvariantCulture);

        public static double Parse(string s) => double.Parse(s, CultureInfo.InvariantCulture);

        public bool Has(string key) => _items.Any(m => m.Key == key);

        public string Get(string key, string defaultValue = null)
        {
            foreach (var item in _items) if (item.Key == key) return item.Value;
            return defaultValue;
        }

        private T Exchange<T>(string key, T value, T defaultValue, Func<string, T> parse, Func<T, string> format)
        {
            if (Reading) return Has(key) ? parse(Get(key)) : defaultValue;
            if (!Equals(value, defaultValue)) _items.Add(new KeyValuePair<string, string>(key, format(value) ?? ""));
            return value;
        }

        public string Text(string key, string value, string defaultValue = "") => Exchange(key, value, defaultValue, s => s, s => s);

        public double Double(string key, double value, double defaultValue = 0) => Exchange(key, value, defaultValue, Parse, Format);

        public int Int(string key, int value, int defaultValue) =>
            Exchange(key, value, defaultValue, s => int.Parse(s, CultureInfo.InvariantCulture), v => v.ToString(CultureInfo.InvariantCulture));

        public bool Flag(string key, bool value) => Exchange(key, value, false, s => s == "1", v => v ? "1" : "0");

        public T Enum<T>(string key, T value, T defaultValue = default(T)) where T : struct =>
            Exchange(key, value, defaultValue, s => (T)System.Enum.Parse(typeof(T), s), v => v.ToString());

        public Point3d Point(string key, Point3d value, Point3d defaultValue = default(Point3d)) => Exchange(key, value, defaultValue,
            s => { var n = s.Split(',').Select(Parse).ToArray(); return new Point3d(n[0], n[1], n.Length > 2 ? n[2] : 0); },
            p => Format(p.X) + "," + Format(p.Y) + "," + Format(p.Z));

        public string ToLine(string keyword)
        {
            var line = new StringBuilder(keyword);
            foreach (var item in _items) line.Append(' ').Append(item.Key).Append('=').Append(Quote(item.Value));
            return line.ToString();
        }

        private static string Quote(string value)
        {
            if (value.Length > 0 && !value.Any(c => c == ' ' || c == '"' || c == '\\' || c == '#' || c == '\n' || c == '\r' || c == '\t')) return value;
            return "\"" + value.Replace("\\", "\\\\").Replace("\"", "\\\"").Replace("\r", "").Replace("\n", "\\n").Replace("\t", " ") + "\"";
        }

        /// <summary>Splits a record into its keyword and fields.</summary>
        public static Fields FromLine(string line, out string keyword)
        {
            var fields = new Fields { Reading = true };
            int i = 0;
            string Word()
            {
                var start = i;
                while (i < line.Length && line[i] != ' ' && line[i] != '=') i++;
                return line.Substring(start, i - start);
            }
            keyword = Word();
            while (true)
            {
                while (i < line.Length && line[i] == ' ') i++;
                if (i >= line.Length) break;
                var key = Word();
                if (i >= line.Length || line[i] != '=') throw new Exception(ErrorStatus.InvalidInput, "field without value: " + line);
                i++;
                var value = new StringBuilder();
                if (i < line.Length && line[i] == '"')
                {
                    for (i++; i < line.Length && line[i] != '"'; i++)
                    {
                        if (line[i] == '\\' && i + 1 < line.Length) value.Append(line[++i] == 'n' ? '\n' : line[i]);
                        else value.Append(line[i]);
                    }
                    i++;
                }
                else
                {
                    while (i < line.Length && line[i] != ' ') value.Append(line[i++]);
                }
                fields._items.Add(new KeyValuePair<string, string>(key, value.ToString()));
            }
            return fields;
        }
    }

    internal static class DrawingText
    {
        private const string Header = "STANDIN-DRAWING 1";

        private static readonly Dictionary<string, Func<Entity>> Kinds = new Dictionary<string, Func<Entity>>
        {
            { "LINE", () => new Line() }, { "ARC", () => new Arc() }, { "CIRCLE", () => new Circle() },
            { "PLINE", () => new Polyline() }, { "TEXT", () => new DBText() }, { "MTEXT", () => new MText() },
            { "ATTDEF", () => new AttributeDefinition() }, { "INSERT", () => new BlockReference() },
            { "HATCH", () => new Hatch() }, { "DIMROTATED", () => new RotatedDimension() },
            { "DIMANGULAR", () => new LineAngularDimension2() }, { "VIEWPORT", () => new Viewport() },
            { "IMAGE", () => new RasterImage() }, { "TABLE", () => new Table() }
        };

        private static string KindOf(Entity entity) => Kinds.First(m => m.Value().GetType() == entity.GetType()).Key;

        public static void Write(Database db, TextWriter writer)
        {
            writer.WriteLine(Header);
            void Records(string keyword, SymbolTable table, Action<SymbolTableRecord, Fields> more = null)
            {
                foreach (var record in table.Records.Where(m => !m.IsErased))
                {
                    var f = new Fields();
                    f.Text("name", record.Name);
                    more?.Invoke(record, f);
                    writer.WriteLine(f.ToLine(keyword));
                }
            }
            Records("LAYER", db.Layers, (r, f) => f.Int("color", ((LayerTableRecord)r).Color.ColorIndex, 7));
            Records("LINETYPE", db.Linetypes);
            Records("TEXTSTYLE", db.TextStyles);
            Records("DIMSTYLE", db.DimStyles);
            if (db.ImageDictionary != null)
            {
                foreach (var entry in db.ImageDictionary.Entries.Where(m => !m.Value.IsErased && m.Value is RasterImageDef))
                {
                    var f = new Fields();
                    f.Text("key", entry.Key);
                    f.Text("file", ((RasterImageDef)entry.Value).SourceFileName);
                    writer.WriteLine(f.ToLine("IMAGEDEF"));
                }
            }
            foreach (BlockTableRecord block in db.BlockTableRecords.Records.Where(m => !m.IsErased))
            {
                if (db.Layouts.Any(m => m.Block == block)) continue;
                var f = new Fields();
                f.Text("name", block.Name);
                writer.WriteLine(f.ToLine("BLOCK"));
                foreach (var property in block.DynamicProperties) writer.WriteLine("  " + NameValue("PARAM", property));
                WriteEntities(block, writer);
                writer.WriteLine("END");
            }
            foreach (var layout in db.Layouts.Where(m => !m.IsErased))
            {
                var f = new Fields();
                f.Text("name", layout.LayoutName);
                f.Text("block", layout.Block.Name);
                writer.WriteLine(f.ToLine("LAYOUT"));
                WriteEntities(layout.Block, writer);
                writer.WriteLine("END");
            }
            var current = new Fields();
            current.Text("layout", db.CurrentLayout.LayoutName);
            current.Text("textstyle", db.CurrentTextStyle?.Name);
            current.Text("dimstyle", db.CurrentDimStyle?.Name);
            writer.WriteLine(current.ToLine("CURRENT"));
        }

        private static string NameValue(string keyword, KeyValuePair<string, string> pair)
        {
            var f = new Fields();
            f.Text("name", pair.Key);
            f.Text("value", pair.Value);
            return f.ToLine(keyword);
        }

        private static void WriteEntities(BlockTableRecord block, TextWriter writer)
        {
            foreach (var entity in block.Entities.Where(m => !m.IsErased))
            {
                var f = new Fields();
                entity.Exchange(f);
                writer.WriteLine("  " + f.ToLine(KindOf(entity)));
                if (entity is BlockReference reference)
                {
                    foreach (var attribute in reference.AttributeCollection.Items.Where(m => !m.IsErased))
                    {
                        var a = new Fields();
                        attribute.Exchange(a);
                        writer.WriteLine("    " + a.ToLine("ATTRIB"));
                    }
                    foreach (var value in reference.DynamicValues) writer.WriteLine("    " + NameValue("PROP", value));
                }
                if (entity is Table table)
                    foreach (var row in table.SaveRows()) writer.WriteLine("    " + row.Value.ToLine(row.Key));
            }
        }

        public static void Read(Database db, TextReader reader, string fileName)
        {
            var header = reader.ReadLine();
            if (header == null || header.Trim() != Header) throw new Exception(ErrorStatus.InvalidInput, fileName + " is not a stand-in drawing");
            BlockTableRecord block = null;
            Entity last = null;
            Fields current = null;
            BlockTableRecord Block(string name)
            {
                var found = (BlockTableRecord)db.BlockTableRecords.Find(name);
                if (found != null) return found;
                found = new BlockTableRecord { Name = name };
                db.BlockTableRecords.Add(found);
                return found;
            }
            string line;
            for (int number = 2; (line = reader.ReadLine()) != null; number++)
            {
                line = line.Trim();
                if (line.Length == 0 || line.StartsWith("#")) continue;
                try
                {
                    var f = Fields.FromLine(line, out var keyword);
                    switch (keyword)
                    {
                        case "LAYER":
                            db.Layers.Add(new LayerTableRecord { Name = f.Get("name"), Color = Color.FromColorIndex(ColorMethod.ByAci, (short)f.Int("color", 0, 7)) });
                            break;
                        case "LINETYPE":
                            db.Linetypes.Add(new LinetypeTableRecord { Name = f.Get("name") });
                            break;
                        case "TEXTSTYLE":
                            db.TextStyles.Add(new TextStyleTableRecord { Name = f.Get("name") });
                            break;
                        case "DIMSTYLE":
                            db.DimStyles.Add(new DimStyleTableRecord { Name = f.Get("name") });
                            break;
                        case "IMAGEDEF":
                            RasterImageDef.CreateImageDictionary(db);
                            db.ImageDictionary.SetAt(f.Get("key"), new RasterImageDef { SourceFileName = f.Get("file") });
                            break;
                        case "BLOCK":
                            block = Block(f.Get("name"));
                            break;
                        case "LAYOUT":
                            block = db.AddLayout(f.Get("name"), f.Get("block")).Block;
                            break;
                        case "END":
                            block = null;
                            last = null;
                            break;
                        case "CURRENT":
                            current = f;
                            break;
                        case "PARAM":
                            block.DynamicProperties.Add(new KeyValuePair<string, string>(f.Get("name"), f.Get("value", "")));
                            break;
                        case "ATTRIB":
                            var attribute = new AttributeReference();
                            attribute.Exchange(f);
                            ((BlockReference)last).AttributeCollection.AppendAttribute(attribute);
                            break;
                        case "PROP":
                            ((BlockReference)last).DynamicValues[f.Get("name")] = f.Get("value", "");
                            break;
                        case "ROW":
                            ((Table)last).ExchangeRow(f, null);
                            break;
                        case "CELL":
                            ((Table)last).ExchangeCell(f, 0, 0);
                            break;
                        default:
                            if (!Kinds.TryGetValue(keyword, out var make)) throw new Exception(ErrorStatus.InvalidInput, "unknown record " + keyword);
                            last = make();
                            last.Exchange(f);
                            if (last is BlockReference reference) reference.Block = Block(f.Get("block"));
                            block.AppendEntity(last);
                            break;
                    }
                }
                catch (System.Exception ex) when (!(ex is Exception))
                {
                    throw new Exception(ErrorStatus.InvalidInput, fileName + ":" + number + ": " + ex.Message);
                }
            }
            foreach (var image in db.BlockTableRecords.Records.Cast<BlockTableRecord>().SelectMany(m => m.Entities).OfType<RasterImage>())
                if (db.ImageDictionary != null && db.ImageDictionary.Entries.TryGetValue(image.DefKey ?? "", out var def)) image.ImageDefId = def.Id;
            if (current == null) return;
            var layout = db.Layouts.FirstOrDefault(m => m.LayoutName == current.Get("layout"));
            if (layout != null) db.CurrentLayout = layout;
            db.CurrentTextStyle = (TextStyleTableRecord)db.TextStyles.Find(current.Get("textstyle", "")) ?? db.CurrentTextStyle;
            db.CurrentDimStyle = (DimStyleTableRecord)db.DimStyles.Find(current.Get("dimstyle", "")) ?? db.CurrentDimStyle;
        }
    }
}
