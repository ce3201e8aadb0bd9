// Stand-in for DevExpress (not served by any registry): DevExpress.XtraGauges and DevExpress.XtraVerticalGrid,
// only the members this program calls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.XtraGauges.Base;
using DevExpress.XtraGauges.Core.Base;
using DevExpress.XtraGauges.Core.Primitive;
using DevExpress.XtraGauges.Win.Base;
using DevExpress.XtraGauges.Win.Gauges.Circular;

namespace DevExpress.XtraGauges.Core.Base
{
    [Flags] public enum TargetElement { None = 0, RangeBar = 1, Label = 2, ImageIndicator = 4, Needle = 8, SpindleCap = 16, All = 31 }
    public struct PointF2D
    {
        public PointF2D(float x, float y) { X = x; Y = y; }
        public float X { get; set; }
        public float Y { get; set; }
    }
    public interface IElement<T> { }
    public interface IGaugeContainer { Core.Primitive.BasePrimitiveHitInfo CalcHitInfo(Point point); }
    public interface IConvertibleScaleEx
    {
        float PointToPercent(PointF point);
        float PercentToValue(float percent);
    }
}

namespace DevExpress.XtraGauges.Core.Model
{
    public enum LabelOrientation { Default, LeftToRight, BottomToTop, TopToBottom, Radial, Tangent }
    public enum TickmarkShapeType { Default, Style15, Style16, Circular_Style28_1, Circular_Style28_2 }
    public class TickmarkOptions
    {
        public string FormatString { get; set; } = "{0}";
        public float ShapeOffset { get; set; }
        public TickmarkShapeType ShapeType { get; set; }
        public LabelOrientation TextOrientation { get; set; }
    }
}

namespace DevExpress.XtraGauges.Core.Drawing
{
    /// <summary>A solid brush given as "Color:Name" or "Color:#RRGGBB".</summary>
    public class SolidBrushObject
    {
        public SolidBrushObject(string definition)
        {
            var s = definition.StartsWith("Color:") ? definition.Substring(6) : definition;
            Color = s.StartsWith("#") ? ColorTranslator.FromHtml(s) : Color.FromName(s);
        }
        public SolidBrushObject(Color color) { Color = color; }
        public Color Color { get; }
    }
    public class BaseShapeAppearance
    {
        public SolidBrushObject BorderBrush { get; set; }
        public SolidBrushObject ContentBrush { get; set; }
    }
    public class BaseTextAppearance
    {
        public Font Font { get; set; } = Control.DefaultFont;
        public SolidBrushObject TextBrush { get; set; }
    }
}

namespace DevExpress.XtraGauges.Core.Primitive
{
    public interface IRenderableElement { bool IsComposite { get; } }
    public class BasePrimitiveHitInfo
    {
        public BasePrimitiveHitInfo(IRenderableElement element) { Element = element; }
        public IRenderableElement Element { get; }
    }
    public static class MathHelper
    {
        /// <summary>Turns a control point into the model space of the element's gauge.</summary>
        public static PointF PointToModelPoint(IElement<IRenderableElement> element, PointF point) =>
            element is ArcScaleComponent scale && scale.Gauge != null ? scale.Gauge.ToModel(point) : point;
    }
}

namespace DevExpress.XtraGauges.Base
{
    public interface IGauge { string Name { get; set; } Rectangle Bounds { get; set; } }
}

namespace DevExpress.XtraGauges.Win
{
    /// <summary>Draws its gauges and tells which gauge a point hits.</summary>
    public class GaugeControl : Control, IGaugeContainer, ISupportInitialize
    {
        public GaugeControl() { SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint, true); Gauges = new GaugeCollection(this); }
        public GaugeCollection Gauges { get; }
        public ColorScheme ColorScheme { get; } = new ColorScheme();
        /// <summary>
        /// Hit testing here only checks each circular gauge's bounds and returns that gauge, or
        /// null when none contains the point; the library's hit info names the element under the
        /// point.
        /// </summary>
        public BasePrimitiveHitInfo CalcHitInfo(Point point)
        {
            foreach (var g in Gauges) if (g is CircularGauge c && c.Bounds.Contains(point)) return new BasePrimitiveHitInfo(c);
            return new BasePrimitiveHitInfo(null);
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // The scheme color paints every value bar whatever TargetElements holds, and it falls
            // back to the system highlight color when empty; the library applies the scheme only
            // to the chosen target elements.
            foreach (var g in Gauges) (g as CircularGauge)?.Draw(e.Graphics, ColorScheme.Color.IsEmpty ? SystemColors.Highlight : ColorScheme.Color);
        }
        public void BeginInit() { }
        public void EndInit() => Invalidate();
    }
    public class ColorScheme
    {
        public Color Color { get; set; }
        public TargetElement TargetElements { get; set; }
    }
    public class GaugeCollection : List<IGauge>
    {
        readonly GaugeControl fOwner;
        internal GaugeCollection(GaugeControl owner) { fOwner = owner; }
        public new void Add(IGauge gauge) { base.Add(gauge); if (gauge is CircularGauge c) c.Owner = fOwner; }
        public new void AddRange(IEnumerable<IGauge> gauges) { foreach (var g in gauges) Add(g); }
    }
}

namespace DevExpress.XtraGauges.Win.Base
{
    public class GaugeComponent : Component, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public string Name { get; set; }
        public int ZOrder { get; set; }
        public PointF2D Position { get; set; }
    }
    public class LabelComponent : GaugeComponent
    {
        public string Text { get; set; } = "";
        public SizeF Size { get; set; } = new SizeF(100, 25);
        public Core.Drawing.BaseTextAppearance AppearanceText { get; } = new Core.Drawing.BaseTextAppearance();
    }
    public class ImageIndicatorComponent : GaugeComponent
    {
        public Image Image { get; set; }
    }
}

namespace DevExpress.XtraGauges.Win.Gauges.Circular
{
    /// <summary>A round gauge in a model space of 250 x 250, fitted into its bounds.</summary>
    public class CircularGauge : Component, IGauge, IRenderableElement, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() => Invalidate();
        const float ModelSize = 250f;
        public CircularGauge() { Scales = new ArcScaleComponentCollection(this); }
        internal Control Owner;
        public string Name { get; set; }
        public Rectangle Bounds { get; set; }
        public bool IsComposite => false;
        public ArcScaleComponentCollection Scales { get; }
        public List<ArcScaleRangeBarComponent> RangeBars { get; } = new List<ArcScaleRangeBarComponent>();
        public List<LabelComponent> Labels { get; } = new List<LabelComponent>();
        public List<ImageIndicatorComponent> Images { get; } = new List<ImageIndicatorComponent>();
        float Scale => Math.Min(Bounds.Width, Bounds.Height) / ModelSize;
        PointF Origin => new PointF(Bounds.X + (Bounds.Width - ModelSize * Scale) / 2, Bounds.Y + (Bounds.Height - ModelSize * Scale) / 2);
        internal PointF ToModel(PointF p) => Scale <= 0 ? p : new PointF((p.X - Origin.X) / Scale, (p.Y - Origin.Y) / Scale);
        internal void Invalidate() => Owner?.Invalidate();

        /// <summary>
        /// This stub draws only images, a gray track with a value bar for each scale, and labels.
        /// Tickmarks, tick text, needles and the range bar components' settings are never drawn,
        /// unlike the library's gauge rendering.
        /// </summary>
        internal void Draw(Graphics g, Color color)
        {
            if (Scale <= 0) return;
            var state = g.Save();
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.TranslateTransform(Origin.X, Origin.Y);
            g.ScaleTransform(Scale, Scale);
            foreach (var image in Images) if (image.Image != null) g.DrawImage(image.Image, image.Position.X - image.Image.Width / 2f, image.Position.Y - image.Image.Height / 2f);
            foreach (var scale in Scales)
            {
                var r = new RectangleF(scale.Center.X - scale.RadiusX, scale.Center.Y - scale.RadiusY, 2 * scale.RadiusX, 2 * scale.RadiusY);
                using (var back = new Pen(Color.LightGray, 12f)) g.DrawArc(back, r, scale.StartAngle, scale.EndAngle - scale.StartAngle);
                var sweep = (scale.EndAngle - scale.StartAngle) * scale.ValueToPercent(scale.Value);
                if (sweep != 0) using (var bar = new Pen(color, 12f)) g.DrawArc(bar, r, scale.StartAngle, sweep);
            }
            foreach (var label in Labels)
                using (var b = new SolidBrush(label.AppearanceText.TextBrush?.Color ?? Color.Black))
                using (var f = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
                    g.DrawString(label.Text, label.AppearanceText.Font, b, new RectangleF(label.Position.X - label.Size.Width / 2, label.Position.Y - label.Size.Height / 2, label.Size.Width, label.Size.Height), f);
            g.Restore(state);
        }
    }

    public class ArcScaleComponentCollection : List<ArcScaleComponent>
    {
        readonly CircularGauge fOwner;
        internal ArcScaleComponentCollection(CircularGauge owner) { fOwner = owner; }
        public new void Add(ArcScaleComponent scale) { base.Add(scale); scale.Gauge = fOwner; }
        public new void AddRange(IEnumerable<ArcScaleComponent> scales) { foreach (var s in scales) Add(s); }
    }

    /// <summary>An arc scale: maps a value between MinValue and MaxValue onto the angles StartAngle..EndAngle
    /// (degrees, clockwise, 0 = to the right) around Center.</summary>
    public class ArcScaleComponent : Component, IConvertibleScaleEx, IElement<IRenderableElement>, IRenderableElement, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        float fValue;
        internal CircularGauge Gauge;
        public string Name { get; set; }
        public PointF2D Center { get; set; } = new PointF2D(125f, 125f);
        public float RadiusX { get; set; } = 107f;
        public float RadiusY { get; set; } = 107f;
        public float StartAngle { get; set; } = -240f;
        public float EndAngle { get; set; } = 60f;
        public float MinValue { get; set; }
        public float MaxValue { get; set; } = 100f;
        /// <summary>
        /// Setting Value clamps it to MinValue..MaxValue and repaints the owning control. For
        /// example, 150 on the default 0..100 scale is stored as 100.
        /// </summary>
        public float Value { get => fValue; set { fValue = Math.Max(MinValue, Math.Min(MaxValue, value)); Gauge?.Invalidate(); } }
        public int MajorTickCount { get; set; }
        public int MinorTickCount { get; set; }
        public bool IsComposite => false;
        public Core.Model.TickmarkOptions MajorTickmark { get; } = new Core.Model.TickmarkOptions();
        public Core.Model.TickmarkOptions MinorTickmark { get; } = new Core.Model.TickmarkOptions();
        public Core.Drawing.BaseShapeAppearance AppearanceMajorTickmark { get; } = new Core.Drawing.BaseShapeAppearance();
        public Core.Drawing.BaseShapeAppearance AppearanceMinorTickmark { get; } = new Core.Drawing.BaseShapeAppearance();
        public Core.Drawing.BaseTextAppearance AppearanceTickmarkText { get; } = new Core.Drawing.BaseTextAppearance();

        internal float ValueToPercent(float value) => MaxValue == MinValue ? 0f : (value - MinValue) / (MaxValue - MinValue);
        /// <summary>The share (0..1) of the arc from StartAngle to the point's angle.</summary>
        public float PointToPercent(PointF point)
        {
            var angle = (float)(Math.Atan2(point.Y - Center.Y, point.X - Center.X) * 180.0 / Math.PI);
            var sweep = EndAngle - StartAngle;
            if (sweep == 0) return 0f;
            var d = (angle - StartAngle) * Math.Sign(sweep);
            d = ((d % 360f) + 360f) % 360f;
            var span = Math.Abs(sweep);
            if (d > span) d = d - span < 360f - d ? span : 0f;
            return d / span;
        }
        public float PercentToValue(float percent) => MinValue + percent * (MaxValue - MinValue);
    }

    public class ArcScaleRangeBarComponent : Component, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public string Name { get; set; }
        public ArcScaleComponent ArcScale { get; set; }
        public bool RoundedCaps { get; set; }
        public bool ShowBackground { get; set; }
        public float StartOffset { get; set; }
        public int ZOrder { get; set; }
    }
}

namespace DevExpress.XtraGauges.Win.Gauges.Linear { internal static class NamespaceMarker { } }

namespace DevExpress.XtraVerticalGrid
{
    /// <summary>A property grid built on the Windows Forms PropertyGrid; Rows lists the selected object's properties.</summary>
    public class PropertyGridControl : PropertyGrid, ISupportInitialize
    {
        object fSelected;
        public new object SelectedObject
        {
            get => fSelected;
            set
            {
                fSelected = value;
                base.SelectedObject = value;
                Rows.Clear();
                if (value != null) foreach (PropertyDescriptor p in TypeDescriptor.GetProperties(value)) if (p.IsBrowsable) Rows.Add(new Rows.EditorRow(p.Name) { Properties = { Caption = p.DisplayName } });
            }
        }
        public List<Rows.BaseRow> Rows { get; } = new List<Rows.BaseRow>();
        public List<Rows.DefaultEditor> DefaultEditors { get; } = new List<Rows.DefaultEditor>();
        public List<XtraEditors.Repository.RepositoryItem> RepositoryItems { get; } = new List<XtraEditors.Repository.RepositoryItem>();
        public PropertyGridOptionsView OptionsView { get; } = new PropertyGridOptionsView();
        public void BeginInit() { }
        public void EndInit() { }
    }
    public class PropertyGridOptionsView
    {
        public Utils.DefaultBoolean AllowReadOnlyRowAppearance { get; set; }
    }
}

namespace DevExpress.XtraVerticalGrid.Rows
{
    public class DefaultEditor
    {
        /// <summary>
        /// Both arguments are dropped in this stub, whereas the library's DefaultEditor keeps the
        /// type and the repository item used to edit values of that type.
        /// </summary>
        public DefaultEditor(Type editingType, XtraEditors.Repository.RepositoryItem edit) { }
    }
    public class RowProperties
    {
        public string Caption { get; set; } = "";
        public string FieldName { get; set; } = "";
    }
    public class BaseRow
    {
        public RowProperties Properties { get; } = new RowProperties();
    }
    public class EditorRow : BaseRow
    {
        public EditorRow() { }
        public EditorRow(string fieldName) { Properties.FieldName = fieldName; }
    }
}
