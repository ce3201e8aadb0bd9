// Stand-in for DevExpress (not served by any registry): DevExpress.Utils, only the members this program calls.
// Appearance, skin and tool-tip objects only hold their values: they do not paint anything.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils.Svg;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum Locations { Default, Left, Right, Top, Bottom }
    public enum SvgImageColorizationMode { Default, None, Full, CommonPalette, CurrentColor, CurrentPaintColors, Increase, Colorize, LightnessBased }
    public enum SharedImageCollectionImageSizeMode { Default, UseImageSize, UseCollectionImageSize }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
    }

    public class AppearanceObject
    {
        public Font Font { get; set; } = Control.DefaultFont;
        public System.Drawing.Color ForeColor { get; set; }
        public System.Drawing.Color BackColor { get; set; }
        public Image Image { get; set; }
        public LinearGradientMode GradientMode { get; set; }
        public int FontSizeDelta { get; set; }
        public FontStyle FontStyleDelta { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
    }


    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";
    }


    public class ToolTipItemBase { }
    public class ToolTipItem : ToolTipItemBase
    {
        public string Text { get; set; } = "";
    }
    public class ToolTipTitleItem : ToolTipItem { }
    public class ToolTipSeparatorItem : ToolTipItemBase { }

    public class ToolTipItemCollection : List<ToolTipItemBase>
    {
        public ToolTipItem Add(string text) { var item = new ToolTipItem { Text = text }; Add(item); return item; }
        public ToolTipTitleItem AddTitle(string text) { var item = new ToolTipTitleItem { Text = text }; Add(item); return item; }
        public ToolTipSeparatorItem AddSeparator() { var item = new ToolTipSeparatorItem(); Add(item); return item; }
    }

    public class SuperToolTip
    {
        public ToolTipItemCollection Items { get; } = new ToolTipItemCollection();
        public DefaultBoolean AllowHtmlText { get; set; }
        public override string ToString() => string.Join(Environment.NewLine, Items.ConvertAll(i => (i as ToolTipItem)?.Text ?? ""));
    }

    /// <summary>Shows tool tips through a Windows Forms ToolTip.</summary>
    public class ToolTipController : Component
    {
        /// <summary>
        /// The inner Windows Forms ToolTip is never given a control or a text, so this controller
        /// shows nothing, and KeepWhileHovered is only held. DevExpress shows the tool tips of the
        /// controls that use its controller.
        /// </summary>
        readonly ToolTip fToolTip = new ToolTip();
        public ToolTipController() { }
        public ToolTipController(IContainer container) { container?.Add(this); }
        public static ToolTipController DefaultController { get; } = new ToolTipController();
        public bool KeepWhileHovered { get; set; }
        /// <summary>
        /// Never raised in this stub. DevExpress raises it for a click on a link in a tool tip's
        /// HTML text.
        /// </summary>
        public event HyperlinkClickEventHandler HyperlinkClick;
        protected override void Dispose(bool disposing) { if (disposing) fToolTip.Dispose(); base.Dispose(disposing); }
    }

    public class DefaultToolTipController : Component
    {
        public DefaultToolTipController() { }
        public DefaultToolTipController(IContainer container) { container?.Add(this); }
        public ToolTipController DefaultController => ToolTipController.DefaultController;
        /// <summary>
        /// An empty body: the argument is ignored and no control's tool tip changes. DevExpress
        /// switches HTML formatting of that control's tool tips by the value.
        /// </summary>
        public void SetAllowHtmlText(Control control, DefaultBoolean value) { }
    }

    /// <summary>Image (raster or SVG) of a control or item.</summary>
    public class ImageOptions
    {
        public Image Image { get; set; }
        public int ImageIndex { get; set; } = -1;
        public object Images { get; set; }
        public SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
        public SvgImageColorizationMode SvgImageColorizationMode { get; set; }
        public int LargeImageIndex { get; set; } = -1;
        public ContentAlignment Alignment { get; set; } = ContentAlignment.MiddleCenter;
        public DefaultBoolean AllowGlyphSkinning { get; set; }
    }

    /// <summary>A named list of raster images.</summary>
    public class ImageCollection : Component, ISupportInitialize
    {
        public ImageCollection() { }
        public ImageCollection(IContainer container) { container?.Add(this); }
        public Size ImageSize { get => fList.ImageSize; set => fList.ImageSize = value; }
        /// <summary>The serialized images of the collection (from the form's resources).</summary>
        public ImageCollectionStreamer ImageStream
        {
            get => new ImageCollectionStreamer { Images = new List<Image>(fList.Images.Cast<Image>()) };
            set { fList.Images.Clear(); if (value?.Images != null) fList.Images.AddRange(value.Images.ToArray()); }
        }
        public System.Drawing.Color TransparentColor { get => fList.TransparentColor; set => fList.TransparentColor = value; }
        public ImageList.ImageCollection Images => fList.Images;
        readonly ImageList fList = new ImageList();
        public void BeginInit() { }
        public void EndInit() { }
    }

    [Serializable]
    public class ImageCollectionStreamer
    {
        public List<Image> Images { get; set; } = new List<Image>();
    }

    /// <summary>A named list of SVG images.</summary>
    public class SvgImageCollection : Component, ISupportInitialize
    {
        readonly List<KeyValuePair<string, SvgImage>> fItems = new List<KeyValuePair<string, SvgImage>>();
        public SvgImageCollection() { }
        public SvgImageCollection(IContainer container) { container?.Add(this); }
        public Size ImageSize { get; set; } = new Size(16, 16);
        public int Count => fItems.Count;
        public void Add(string name, SvgImage image) => fItems.Add(new KeyValuePair<string, SvgImage>(name, image));
        /// <summary>An image given as an object: an SvgImage, or a path/URI of a built-in image (no built-in images here: kept empty).</summary>
        public void Add(string name, object image) => Add(name, image as SvgImage ?? new SvgImage());
        public SvgImage this[int index] => fItems[index].Value;
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.Utils.Svg
{
    /// <summary>An SVG document, kept as its text.</summary>
    [Serializable]
    public class SvgImage
    {
        public SvgImage() { }
        public SvgImage(string xml) { Xml = xml; }
        public string Xml { get; set; } = "";
        public static SvgImage FromFile(string path) => new SvgImage(System.IO.File.ReadAllText(path));
    }

    public static class SvgLoader
    {
        public static SvgImage LoadFromStream(System.IO.Stream stream) => new SvgImage(new System.IO.StreamReader(stream).ReadToEnd());
    }

    public static class SvgImageExtension
    {
        // No SVG renderer stands in: the image is a blank bitmap of the asked size.
        public static Image Render(this SvgImage image, Size size, object palette = null) =>
            new Bitmap(Math.Max(1, size.Width), Math.Max(1, size.Height));
    }
}
