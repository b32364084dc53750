// Stand-in for the CAD host's API (Autodesk.AutoCAD.DatabaseServices): texts, attributes, block
// references, hatches, dimensions, viewports and raster images, with their extents, transforms and
// lines in the stand-in's text format. Text extents are estimated from the character count.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.Runtime;
using Exception = Autodesk.AutoCAD.Runtime.Exception;

namespace Autodesk.AutoCAD.DatabaseServices
{
    /// <summary>
    /// This stub lacks TextAlign (3) and TextFit (5), which AutoCAD's enum has; those numbers are
    /// skipped here.
    /// </summary>
    public enum TextHorizontalMode
    {
        TextLeft = 0,
        TextCenter = 1,
        TextRight = 2,
        TextMid = 4
    }

    public enum TextVerticalMode
    {
        TextBase = 0,
        TextBottom = 1,
        TextVerticalMid = 2,
        TextTop = 3
    }

    public enum AttachmentPoint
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

    /// <summary>Box of a text block whose anchor sits at fractions (fx, fy) of its width and height.</summary>
    internal static class TextBox
    {
        public static Extents3d Of(Point3d anchor, double width, double height, double fx, double fy, double rotation)
        {
            var r = Matrix3d.Rotation(rotation, Vector3d.ZAxis, anchor);
            var x0 = anchor.X - width * fx;
            var y0 = anchor.Y - height * fy;
            return Extents3d.Of(new[] { new Point3d(x0, y0, anchor.Z), new Point3d(x0 + width, y0, anchor.Z), new Point3d(x0, y0 + height, anchor.Z), new Point3d(x0 + width, y0 + height, anchor.Z) }
                .Select(p => p.TransformBy(r))).Value;
        }

        /// <summary>Estimated width: 0.7 of the height per character, a full height for wide (CJK) ones.</summary>
        public static double Width(string text, double height) => (text ?? "").Sum(c => c < 0x2E80 ? 0.7 : 1.0) * height;
    }

    public class DBText : Entity
    {
        public Point3d Position { get; set; }

        public Point3d AlignmentPoint { get; set; }

        public string TextString { get; set; } = "";

        public double Height { get; set; } = 2.5;

        internal double Rotation { get; set; }

        public TextHorizontalMode HorizontalMode { get; set; }

        public TextVerticalMode VerticalMode { get; set; }

        internal override Extents3d? Extents()
        {
            var left = HorizontalMode == TextHorizontalMode.TextLeft && VerticalMode == TextVerticalMode.TextBase;
            var fx = HorizontalMode == TextHorizontalMode.TextRight ? 1 : HorizontalMode == TextHorizontalMode.TextLeft ? 0 : 0.5;
            var fy = HorizontalMode == TextHorizontalMode.TextMid || VerticalMode == TextVerticalMode.TextVerticalMid ? 0.5 : VerticalMode == TextVerticalMode.TextTop ? 1 : 0;
            return TextBox.Of(left ? Position : AlignmentPoint, TextBox.Width(TextString, Height), Height, fx, fy, Rotation);
        }

        internal override void Transform(Matrix3d m)
        {
            Position = Position.TransformBy(m);
            AlignmentPoint = AlignmentPoint.TransformBy(m);
            Height *= m.ScaleFactor;
            Rotation += m.RotationAngle;
        }

        internal override void Exchange(Fields f)
        {
            base.Exchange(f);
            TextString = f.Text("text", TextString);
            Position = f.Point("position", Position);
            AlignmentPoint = f.Point("align", AlignmentPoint, Position);
            Height = f.Double("height", Height, 2.5);
            Rotation = f.Double("rotation", Rotation);
            HorizontalMode = f.Enum("hmode", HorizontalMode);
            VerticalMode = f.Enum("vmode", VerticalMode);
        }
    }

    public class MText : Entity
    {
        public Point3d Location { get; set; }

        public string Contents { get; set; } = "";

        public double TextHeight { get; set; } = 2.5;

        public AttachmentPoint Attachment { get; set; } = AttachmentPoint.TopLeft;

        internal override Extents3d? Extents()
        {
            var lines = Contents.Split(new[] { "\\P", "\n" }, StringSplitOptions.None);
            var a = (int)Attachment - 1;
            return TextBox.Of(Location, lines.Max(m => TextBox.Width(m, TextHeight)), TextHeight * (lines.Length * 1.67 - 0.67), (a % 3) * 0.5, 1 - (a / 3) * 0.5, 0);
        }

        internal override void Transform(Matrix3d m)
        {
            Location = Location.TransformBy(m);
            TextHeight *= m.ScaleFactor;
        }

        internal override void Exchange(Fields f)
        {
            base.Exchange(f);
            Contents = f.Text("text", Contents);
            Location = f.Point("location", Location);
            TextHeight = f.Double("height", TextHeight, 2.5);
            Attachment = f.Enum("attach", Attachment, AttachmentPoint.TopLeft);
        }
    }

    /// <summary>An attribute of a block definition: its tag and default text.</summary>
    public class AttributeDefinition : DBText
    {
        /// <summary>
        /// This constructor is internal in the stub, so code outside cannot create an
        /// AttributeDefinition, while AutoCAD's constructor is public.
        /// </summary>
        internal AttributeDefinition()
        {
        }

        public string Tag { get; set; } = "";

        internal override void Exchange(Fields f)
        {
            base.Exchange(f);
            Tag = f.Text("tag", Tag);
        }
    }

    /// <summary>The value of one attribute on a block reference.</summary>
    public class AttributeReference : DBText
    {
        public AttributeReference()
        {
        }

        /// <summary>
        /// The style argument is ignored in this stub, so the attribute keeps no text style from
        /// it, whereas AutoCAD's constructor applies the given style.
        /// </summary>
        public AttributeReference(Point3d position, string text, string tag, ObjectId style)
        {
            Position = position;
            AlignmentPoint = position;
            TextString = text;
            Tag = tag;
        }

        public string Tag { get; set; } = "";

        /// <summary>Takes tag, default text, height and placement from the definition, moved by the block's transform.</summary>
        public void SetAttributeFromBlock(AttributeDefinition attributeDefinition, Matrix3d blockTransform)
        {
            Tag = attributeDefinition.Tag;
            TextString = attributeDefinition.TextString;
            Layer = attributeDefinition.Layer;
            Height = attributeDefinition.Height * blockTransform.ScaleFactor;
            Rotation = attributeDefinition.Rotation + blockTransform.RotationAngle;
            HorizontalMode = attributeDefinition.HorizontalMode;
            VerticalMode = attributeDefinition.VerticalMode;
            Position = attributeDefinition.Position.TransformBy(blockTransform);
            AlignmentPoint = attributeDefinition.AlignmentPoint.TransformBy(blockTransform);
        }

        /// <summary>The alignment point follows the position here; nothing else is laid out.</summary>
        public void AdjustAlignment(Database db)
        {
            // For any justification other than left-baseline, this stub leaves both points
            // untouched, while AutoCAD recomputes the text's placement from the alignment point.
            if (HorizontalMode == TextHorizontalMode.TextLeft && VerticalMode == TextVerticalMode.TextBase) AlignmentPoint = Position;
        }

        internal override void Exchange(Fields f)
        {
            base.Exchange(f);
            Tag = f.Text("tag", Tag);
        }
    }

    public class AttributeCollection : IEnumerable
    {
        private readonly BlockReference _owner;

        internal AttributeCollection(BlockReference owner)
        {
            _owner = owner;
        }

        internal List<AttributeReference> Items { get; set; } = new List<AttributeReference>();

        public ObjectId AppendAttribute(AttributeReference attributeReference)
        {
            Items.Add(attributeReference);
            if (_owner.Database != null) _owner.Database.AddObject(attributeReference, _owner);
            return attributeReference.Id;
        }

        public IEnumerator GetEnumerator() => Items.Where(m => !m.IsErased).Select(m => m.Id).ToList().GetEnumerator();
    }

    public class DynamicBlockReferenceProperty
    {
        private readonly BlockReference _owner;

        internal DynamicBlockReferenceProperty(BlockReference owner, string name)
        {
            _owner = owner;
            PropertyName = name;
        }

        public string PropertyName { get; }

        public object Value
        {
            get => _owner.DynamicValues.TryGetValue(PropertyName, out var value) ? value : _owner.Block.DynamicProperties.First(m => m.Key == PropertyName).Value;
            // A value set here is stored and read back as an invariant-culture string, whereas
            // AutoCAD keeps the property's own value type.
            set => _owner.DynamicValues[PropertyName] = Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
        }
    }

    public class DynamicBlockReferencePropertyCollection : IEnumerable
    {
        private readonly List<DynamicBlockReferenceProperty> _items;

        internal DynamicBlockReferencePropertyCollection(IEnumerable<DynamicBlockReferenceProperty> items)
        {
            _items = items.ToList();
        }

        public IEnumerator GetEnumerator() => _items.GetEnumerator();
    }

    /// <summary>An insert of a block definition at a position, rotation and scale, with its attribute values.</summary>
    public class BlockReference : Entity, IOwner
    {
        internal BlockReference()
        {
            AttributeCollection = new AttributeCollection(this);
        }

        public BlockReference(Point3d position, ObjectId blockTableRecord) : this()
        {
            Position = position;
            Block = (BlockTableRecord)blockTableRecord.Target;
        }

        internal BlockTableRecord Block { get; set; }

        internal Dictionary<string, string> DynamicValues { get; private set; } = new Dictionary<string, string>();

        public string Name => Block?.Name;

        public Point3d Position { get; set; }

        public double Rotation { get; set; }

        public Scale3d ScaleFactors { get; set; } = new Scale3d(1, 1, 1);

        public Matrix3d BlockTransform => Matrix3d.Displacement(Position - Point3d.Origin) * Matrix3d.Rotation(Rotation, Vector3d.ZAxis, Point3d.Origin) * Matrix3d.Scaling(ScaleFactors);

        public AttributeCollection AttributeCollection { get; private set; }

        public DynamicBlockReferencePropertyCollection DynamicBlockReferencePropertyCollection =>
            new DynamicBlockReferencePropertyCollection(Block.DynamicProperties.Select(m => new DynamicBlockReferenceProperty(this, m.Key)));

        /// <summary>Copies of the definition's entities placed where this reference shows them.</summary>
        public override void Explode(DBObjectCollection entitySet)
        {
            foreach (var entity in Block.Entities.Where(m => !m.IsErased))
            {
                var copy = entity.CloneEntity();
                copy.Transform(BlockTransform);
                entitySet.Add(copy);
            }
        }

        internal override Extents3d? Extents()
        {
            var parts = new DBObjectCollection();
            Explode(parts);
            var boxes = parts.Cast<Entity>().Where(m => !(m is AttributeDefinition)).Concat(AttributeCollection.Items.Where(m => !m.IsErased))
                .Select(m => m.Bounds).Where(m => m.HasValue).ToList();
            return Extents3d.Of(boxes.SelectMany(m => new[] { m.Value.MinPoint, m.Value.MaxPoint }));
        }

        internal override void Transform(Matrix3d m)
        {
            var s = m.ScaleFactor;
            Position = Position.TransformBy(m);
            Rotation += m.RotationAngle;
            ScaleFactors = new Scale3d(ScaleFactors.X * s, ScaleFactors.Y * s, ScaleFactors.Z * s);
            AttributeCollection.Items.ForEach(a => a.Transform(m));
        }

        internal override Entity CloneEntity()
        {
            var copy = (BlockReference)base.CloneEntity();
            copy.DynamicValues = new Dictionary<string, string>(DynamicValues);
            copy.AttributeCollection = new AttributeCollection(copy) { Items = AttributeCollection.Items.Where(m => !m.IsErased).Select(m => (AttributeReference)m.CloneEntity()).ToList() };
            return copy;
        }

        /// <summary>Gives the attributes of a copy their place in the database the copy was appended to.</summary>
        internal void AddAttributesTo(Database database) => AttributeCollection.Items.ForEach(m => database.AddObject(m, this));

        void IOwner.Remove(DBObject child) => AttributeCollection.Items.Remove(child as AttributeReference);

        internal override void Exchange(Fields f)
        {
            base.Exchange(f);
            f.Text("block", Name);
            Position = f.Point("position", Position);
            Rotation = f.Double("rotation", Rotation);
            var scale = f.Point("scale", new Point3d(ScaleFactors.X, ScaleFactors.Y, ScaleFactors.Z), new Point3d(1, 1, 1));
            ScaleFactors = new Scale3d(scale.X, scale.Y, scale.Z);
        }
    }

    public enum HatchStyle
    {
        Normal,
        Outer,
        Ignore
    }

    public enum HatchPatternType
    {
        UserDefined,
        PreDefined,
        CustomDefined
    }

    /// <summary>
    /// This stub has only Default, while AutoCAD's flags also include External, Polyline, Derived
    /// and others.
    /// </summary>
    public enum HatchLoopTypes
    {
        Default = 0
    }

    /// <summary>A hatch keeps the outline of each loop as points taken from its boundary curves.</summary>
    public class Hatch : Entity
    {
        private List<List<Point3d>> _loops = new List<List<Point3d>>();

        public HatchStyle HatchStyle { get; set; }

        public double PatternScale { get; set; } = 1;

        internal HatchPatternType PatternType { get; private set; }

        internal string PatternName { get; private set; } = "SOLID";

        public bool Associative { get; set; }

        public void SetHatchPattern(HatchPatternType patType, string patName)
        {
            PatternType = patType;
            PatternName = patName;
        }

        public void AppendLoop(HatchLoopTypes loopType, ObjectIdCollection dbObjIds)
        {
            var loop = new List<Point3d>();
            foreach (ObjectId id in dbObjIds)
            {
                foreach (var seg in ((Curve)id.Target).Segs)
                {
                    // This stub stores loops as polygons, while AutoCAD keeps arcs as arcs in the
                    // boundary. Each arc is cut into chords of at most π/8 and at least 2. For
                    // example, a half circle gives ceil(π / (π/8)) = 8 steps, and so 8 points.
                    var steps = seg.IsArc ? Math.Max(2, (int)Math.Ceiling(Math.Abs(seg.Sweep) / (Math.PI / 8))) : 1;
                    for (int i = 0; i < steps; i++) loop.Add(seg.At(seg.Length * i / steps));
                }
            }
            _loops.Add(loop);
        }

        internal override Extents3d? Extents() => Extents3d.Of(_loops.SelectMany(m => m));

        internal override void Transform(Matrix3d m) => _loops = _loops.Select(l => l.Select(p => p.TransformBy(m)).ToList()).ToList();

        internal override Entity CloneEntity()
        {
            var copy = (Hatch)base.CloneEntity();
            copy._loops = _loops.Select(m => m.ToList()).ToList();
            return copy;
        }

        internal override void Exchange(Fields f)
        {
            base.Exchange(f);
            PatternName = f.Text("pattern", PatternName, "SOLID");
            PatternType = f.Enum("type", PatternType);
            PatternScale = f.Double("scale", PatternScale, 1);
            HatchStyle = f.Enum("style", HatchStyle);
            Associative = f.Flag("associative", Associative);
            var loops = f.Text("loops", string.Join("|", _loops.Select(l => string.Join(";", l.Select(p => Fields.Format(p.X) + "," + Fields.Format(p.Y))))));
            if (f.Reading) _loops = loops.Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries).Select(l => l.Split(';').Select(p => p.Split(',').Select(Fields.Parse).ToArray()).Select(n => new Point3d(n[0], n[1], 0)).ToList()).ToList();
        }
    }

    public abstract class Dimension : Entity
    {
        internal string StyleName { get; set; } = "Standard";

        public ObjectId DimensionStyle
        {
            get => Database?.DimStyles.Find(StyleName)?.Id ?? ObjectId.Null;
            set => StyleName = ((SymbolTableRecord)value.Target).Name;
        }

        internal string DimensionText { get; set; } = "";

        public double Dimscale { get; set; } = 1;

        internal abstract IEnumerable<Point3d> Points { get; }

        internal override Extents3d? Extents() => Extents3d.Of(Points);

        protected void Init(string text, ObjectId style)
        {
            DimensionText = text ?? "";
            if (!style.IsNull) DimensionStyle = style;
        }

        internal override void Exchange(Fields f)
        {
            base.Exchange(f);
            StyleName = f.Text("style", StyleName, "Standard");
            DimensionText = f.Text("text", DimensionText);
            Dimscale = f.Double("dimscale", Dimscale, 1);
        }
    }

    /// <summary>A linear dimension measured along the direction of Rotation.</summary>
    public class RotatedDimension : Dimension
    {
        internal RotatedDimension()
        {
        }

        public RotatedDimension(double rotation, Point3d line1Point, Point3d line2Point, Point3d dimensionLinePoint, string dimensionText, ObjectId dimensionStyle)
        {
            Rotation = rotation;
            XLine1Point = line1Point;
            XLine2Point = line2Point;
            DimLinePoint = dimensionLinePoint;
            Init(dimensionText, dimensionStyle);
        }

        internal double Rotation { get; set; }

        internal Point3d XLine1Point { get; set; }

        internal Point3d XLine2Point { get; set; }

        internal Point3d DimLinePoint { get; set; }

        /// <summary>The measured points, and their feet on the dimension line.</summary>
        internal override IEnumerable<Point3d> Points
        {
            get
            {
                var u = new Vector3d(Math.Cos(Rotation), Math.Sin(Rotation), 0);
                Point3d Foot(Point3d p) => DimLinePoint + u * ((p - DimLinePoint).X * u.X + (p - DimLinePoint).Y * u.Y);
                return new[] { XLine1Point, XLine2Point, Foot(XLine1Point), Foot(XLine2Point) };
            }
        }

        internal override void Transform(Matrix3d m)
        {
            XLine1Point = XLine1Point.TransformBy(m);
            XLine2Point = XLine2Point.TransformBy(m);
            DimLinePoint = DimLinePoint.TransformBy(m);
            Rotation += m.RotationAngle;
        }

        internal override void Exchange(Fields f)
        {
            base.Exchange(f);
            Rotation = f.Double("rotation", Rotation);
            XLine1Point = f.Point("p1", XLine1Point);
            XLine2Point = f.Point("p2", XLine2Point);
            DimLinePoint = f.Point("line", DimLinePoint);
        }
    }

    /// <summary>An angle dimension between two lines, its arc through ArcPoint.</summary>
    public class LineAngularDimension2 : Dimension
    {
        internal LineAngularDimension2()
        {
        }

        public LineAngularDimension2(Point3d xLine1Start, Point3d xLine1End, Point3d xLine2Start, Point3d xLine2End, Point3d arcPoint, string dimensionText, ObjectId dimensionStyle)
        {
            XLine1Start = xLine1Start;
            XLine1End = xLine1End;
            XLine2Start = xLine2Start;
            XLine2End = xLine2End;
            ArcPoint = arcPoint;
            Init(dimensionText, dimensionStyle);
        }

        internal Point3d XLine1Start { get; set; }

        internal Point3d XLine1End { get; set; }

        internal Point3d XLine2Start { get; set; }

        internal Point3d XLine2End { get; set; }

        internal Point3d ArcPoint { get; set; }

        internal override IEnumerable<Point3d> Points => new[] { XLine1Start, XLine1End, XLine2Start, XLine2End, ArcPoint };

        internal override void Transform(Matrix3d m)
        {
            XLine1Start = XLine1Start.TransformBy(m);
            XLine1End = XLine1End.TransformBy(m);
            XLine2Start = XLine2Start.TransformBy(m);
            XLine2End = XLine2End.TransformBy(m);
            ArcPoint = ArcPoint.TransformBy(m);
        }

        internal override void Exchange(Fields f)
        {
            base.Exchange(f);
            XLine1Start = f.Point("l1start", XLine1Start);
            XLine1End = f.Point("l1end", XLine1End);
            XLine2Start = f.Point("l2start", XLine2Start);
            XLine2End = f.Point("l2end", XLine2End);
            ArcPoint = f.Point("arc", ArcPoint);
        }
    }

    /// <summary>
    /// A window on a paper layout showing model space: CenterPoint/Width/Height on paper,
    /// ViewCenter/ViewHeight in model space; CustomScale is Height / ViewHeight.
    /// </summary>
    public class Viewport : Entity
    {
        public Point3d CenterPoint { get; set; }

        public double Width { get; set; }

        public double Height { get; set; }

        public Point2d ViewCenter { get; set; }

        public Point3d ViewTarget { get; set; }

        public Vector3d ViewDirection { get; set; } = Vector3d.ZAxis;

        public double ViewHeight { get; set; } = 1;

        public double CustomScale
        {
            get => ViewHeight == 0 ? 1 : Height / ViewHeight;
            set => ViewHeight = Height / value;
        }

        public bool FastZoomOn { get; set; }

        public bool On { get; set; }

        /// <summary>
        /// The body is empty in this stub, unlike AutoCAD, where this call refreshes the viewport's
        /// display.
        /// </summary>
        public void UpdateDisplay()
        {
        }

        internal override Extents3d? Extents() => new Extents3d(CenterPoint - new Vector3d(Width / 2, Height / 2, 0), CenterPoint + new Vector3d(Width / 2, Height / 2, 0));

        internal override void Transform(Matrix3d m)
        {
            CenterPoint = CenterPoint.TransformBy(m);
            Width *= m.ScaleFactor;
            Height *= m.ScaleFactor;
        }

        internal override void Exchange(Fields f)
        {
            base.Exchange(f);
            CenterPoint = f.Point("center", CenterPoint);
            Width = f.Double("width", Width);
            Height = f.Double("height", Height);
            var c = f.Point("viewcenter", new Point3d(ViewCenter.X, ViewCenter.Y, 0));
            ViewCenter = new Point2d(c.X, c.Y);
            ViewTarget = f.Point("viewtarget", ViewTarget);
            ViewHeight = f.Double("viewheight", ViewHeight, 1);
            On = f.Flag("on", On);
        }
    }

    /// <summary>An image file known to the drawing; Load checks that the file is there.</summary>
    public class RasterImageDef : DBObject
    {
        private const string DictionaryName = "ACAD_IMAGE_DICT";

        public string SourceFileName { get; set; }

        public void Load()
        {
            // This stub only checks that the file exists; AutoCAD's Load also reads the image
            // data.
            if (!File.Exists(SourceFileName)) throw new Exception(ErrorStatus.FileNotFound, SourceFileName);
        }

        public static ObjectId GetImageDictionary(Database database) => database.ImageDictionary?.Id ?? ObjectId.Null;

        public static ObjectId CreateImageDictionary(Database database)
        {
            if (database.ImageDictionary == null)
            {
                database.ImageDictionary = new DBDictionary();
                database.AddObject(database.ImageDictionary, null);
            }
            return database.ImageDictionary.Id;
        }

        internal string Key => Database?.ImageDictionary?.Entries.FirstOrDefault(m => m.Value == this).Key;
    }

    /// <summary>A placed image: Orientation gives its lower-left corner and its width and height vectors.</summary>
    public class RasterImage : Entity
    {
        public ObjectId ImageDefId { get; set; }

        public bool ShowImage { get; set; }

        public CoordinateSystem3d Orientation { get; set; } = new CoordinateSystem3d(Point3d.Origin, Vector3d.XAxis, Vector3d.YAxis);

        internal string DefKey { get; set; }

        /// <summary>
        /// The body is empty in this stub, while in AutoCAD this call switches on or off the
        /// reactors that link raster images to their definitions.
        /// </summary>
        public static void EnableReactors(bool enable)
        {
        }

        public void AssociateRasterDef(RasterImageDef imageDef)
        {
            ImageDefId = imageDef.Id;
        }

        internal override Extents3d? Extents()
        {
            var o = Orientation;
            return Extents3d.Of(new[] { o.Origin, o.Origin + o.Xaxis, o.Origin + o.Yaxis, o.Origin + o.Xaxis + o.Yaxis });
        }

        internal override void Transform(Matrix3d m)
        {
            var o = Orientation;
            Orientation = new CoordinateSystem3d(o.Origin.TransformBy(m), m.Apply(o.Xaxis), m.Apply(o.Yaxis));
        }

        internal override void Exchange(Fields f)
        {
            base.Exchange(f);
            DefKey = f.Text("def", (ImageDefId.Target as RasterImageDef)?.Key ?? DefKey);
            var o = Orientation;
            var origin = f.Point("origin", o.Origin);
            Orientation = new CoordinateSystem3d(origin, f.Point("u", o.Origin + o.Xaxis) - origin, f.Point("v", o.Origin + o.Yaxis) - origin);
            ShowImage = f.Flag("show", ShowImage);
        }
    }
}
