// Stand-in for DevExpress (not served by any registry): the splash screen manager, the progress panel, note panels, work spaces,
// the rich-text and PDF viewers and other small DevExpress namespaces, only the members this program calls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraSplashScreen
{
    /// <summary>Shows a wait or splash form of the given type without blocking the caller; CloseForm closes it.</summary>
    public class SplashScreenManager : Component
    {
        static Form sForm;
        /// <summary>
        /// All four arguments are ignored in this stub. Only the static ShowForm and CloseForm have
        /// an effect.
        /// </summary>
        public SplashScreenManager(Form parentForm, Type formType, bool useFadeIn, bool useFadeOut) { }
        /// <summary>
        /// The form is created, shown and painted at once on the calling thread, unlike DevExpress,
        /// which runs the splash form on a thread of its own. A call made while the form is still
        /// visible does nothing.
        /// </summary>
        public static void ShowForm(Type formType)
        {
            if (sForm != null && !sForm.IsDisposed && sForm.Visible) return;
            sForm = (Form)Activator.CreateInstance(formType);
            sForm.StartPosition = FormStartPosition.CenterScreen;
            sForm.ShowInTaskbar = false;
            sForm.TopMost = true;
            sForm.Show();
            sForm.Refresh();
        }
        public static void CloseForm()
        {
            if (sForm != null && !sForm.IsDisposed) { sForm.Close(); sForm.Dispose(); }
            sForm = null;
        }
    }
}

namespace DevExpress.XtraWaitForm
{
    /// <summary>A running-wait indicator with a caption and a description.</summary>
    public class ProgressPanel : BaseStyleControl
    {
        readonly Timer fTimer = new Timer { Interval = 100 };
        int fTick;
        string fCaption = "Please Wait", fDescription = "Loading ...";
        public ProgressPanel() { Size = new Size(246, 66); fTimer.Tick += (s, e) => { fTick++; Invalidate(); }; }
        public string Caption { get => fCaption; set { fCaption = value; Invalidate(); } }
        public string Description { get => fDescription; set { fDescription = value; Invalidate(); } }
        public override string Text { get => Caption; set => Caption = value; }
        public bool ShowCaption { get; set; } = true;
        public bool ShowDescription { get; set; } = true;
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        /// <summary>
        /// AppearanceDescription and BarAnimationElementThickness are held only in this stub.
        /// OnPaint draws the description in the caption's font beside eight fixed-size dots instead
        /// of a skinned animation.
        /// </summary>
        public AppearanceObject AppearanceDescription { get; } = new AppearanceObject();
        public int BarAnimationElementThickness { get; set; }
        protected override void OnVisibleChanged(EventArgs e) { fTimer.Enabled = Visible; base.OnVisibleChanged(e); }
        protected override void OnPaint(PaintEventArgs e)
        {
            var y = Height / 2;
            for (int i = 0; i < 8; i++)
                using (var b = new SolidBrush(i == fTick % 8 ? SystemColors.Highlight : SystemColors.ControlDark)) e.Graphics.FillEllipse(b, 6 + (i % 4) * 8, y - 10 + (i / 4) * 12, 6, 6);
            var text = (ShowCaption ? fCaption : "") + (ShowDescription ? Environment.NewLine + fDescription : "");
            TextRenderer.DrawText(e.Graphics, text, AppearanceCaption.Options.UseFont ? AppearanceCaption.Font : Font, new Rectangle(44, 0, Width - 44, Height), ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
        }
        protected override void Dispose(bool disposing) { if (disposing) fTimer.Dispose(); base.Dispose(disposing); }
    }
}

namespace DevExpress.Utils.Frames
{
    /// <summary>A note panel: shows its text (with an arrow image) in a bordered box.</summary>
    public class NotePanel : PanelControl
    {
        public NotePanel() { TabStop = false; }
        public Image ArrowImage { get; set; }
        protected override void OnTextChanged(EventArgs e) { Invalidate(); base.OnTextChanged(e); }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var x = 4;
            if (ArrowImage != null) { e.Graphics.DrawImage(ArrowImage, 4, 4); x += ArrowImage.Width + 4; }
            TextRenderer.DrawText(e.Graphics, Text, Font, new Rectangle(x, 4, Width - x - 4, Height - 8), ForeColor, TextFormatFlags.WordBreak);
        }
    }
}

namespace DevExpress.Utils
{
    /// <summary>
    /// Keeps work spaces: for each dock panel of the target form, by panel name, its visibility, dock style, docked size,
    /// parent panel and whether it shows its panels as tabs; saved and loaded as &lt;Workspace Name=".."&gt;&lt;Panel
    /// Name=".." Visibility=".." Dock=".." OriginalSize="w, h" Parent=".." Tabbed="true"/&gt;&lt;/Workspace&gt;. Applying one
    /// sets the panels in the file's order (a missing attribute leaves that state) and makes a tab container that the form
    /// does not have yet, as restoring a layout does.
    /// </summary>
    public class WorkspaceManager : Component
    {
        readonly Dictionary<string, XElement> fWorkspaces = new Dictionary<string, XElement>();
        public WorkspaceManager() { }
        public WorkspaceManager(IContainer container) { container?.Add(this); }
        public Control TargetControl { get; set; }
        /// <summary>
        /// TransitionType is held only in this stub, so ApplyWorkspace changes the panels at once
        /// with no animation. DevExpress plays the chosen transition.
        /// </summary>
        public object TransitionType { get; set; }
        IEnumerable<DockPanel> Panels() => DockManager.Managers.Where(m => m.Form == TargetControl)
            .SelectMany(m => m.RootPanels.Concat(m.HiddenPanels)).SelectMany(DockManager.All).Where(p => !string.IsNullOrEmpty(p.Name)).Distinct();
        DockPanel Panel(XElement e, string attribute) => Panels().FirstOrDefault(p => p.Name == (string)e.Attribute(attribute));
        public void CaptureWorkspace(string name) => CaptureWorkspace(name, false);
        public void CaptureWorkspace(string name, bool isHidden)
        {
            fWorkspaces[name] = new XElement("Workspace", new XAttribute("Name", name), Panels().Select(p => new XElement("Panel",
                new XAttribute("Name", p.Name), new XAttribute("Visibility", p.Visibility), new XAttribute("Dock", p.Dock),
                p.OriginalSize.IsEmpty ? null : new XAttribute("OriginalSize", $"{p.OriginalSize.Width}, {p.OriginalSize.Height}"),
                p.Parent is DockPanel parent ? new XAttribute("Parent", parent.Name) : null, p.Tabbed ? new XAttribute("Tabbed", true) : null)));
        }
        public bool ApplyWorkspace(string name)
        {
            if (!fWorkspaces.TryGetValue(name, out var workspace)) return false;
            var manager = DockManager.Managers.FirstOrDefault(m => m.Form == TargetControl);
            foreach (var e in workspace.Elements("Panel"))
            {
                var p = Panel(e, "Name");
                if (p == null && (bool?)e.Attribute("Tabbed") == true && manager != null)
                    manager.RootPanels.Add(p = new DockPanel { Name = (string)e.Attribute("Name"), Tabbed = true });
                if (p == null) continue;
                var size = ((string)e.Attribute("OriginalSize"))?.Split(',');
                if (size != null) p.OriginalSize = new Size(int.Parse(size[0]), int.Parse(size[1]));
                if (e.Attribute("Dock") != null) p.Dock = (DockingStyle)Enum.Parse(typeof(DockingStyle), (string)e.Attribute("Dock"));
                var parent = Panel(e, "Parent");
                if (parent != null && p.Parent != parent) parent.Controls.Add(p);
                if (e.Attribute("Visibility") != null) p.Visibility = (DockVisibility)Enum.Parse(typeof(DockVisibility), (string)e.Attribute("Visibility"));
            }
            return true;
        }
        public bool SaveWorkspace(string name, string path) { using var s = File.Create(path); return SaveWorkspace(name, s, false); }
        public bool SaveWorkspace(string name, Stream stream, bool createIfNotExist)
        {
            if (!fWorkspaces.ContainsKey(name)) { if (!createIfNotExist) return false; CaptureWorkspace(name); }
            var w = new StreamWriter(stream);
            var workspace = new XElement(fWorkspaces[name]);
            workspace.SetAttributeValue("Name", name);
            workspace.Save(w);
            w.Flush();
            return true;
        }
        public bool LoadWorkspace(string name, string path) { using var s = File.OpenRead(path); return LoadWorkspace(name, s); }
        public bool LoadWorkspace(string name, Stream stream)
        {
            XElement workspace;
            try { workspace = XElement.Load(stream); } catch (System.Xml.XmlException) { return false; }
            if (workspace.Name != "Workspace") return false;
            fWorkspaces[name] = workspace;
            return true;
        }
    }
}

namespace DevExpress.Utils.Animation
{
    public class PushFadeTransition { }
}

namespace DevExpress.Utils.Controls
{
    public enum ExpandButtonMode { Normal, Inverted }
}

namespace DevExpress.Utils.Helpers
{
    public enum IconSizeType { Small, Large, ExtraLarge }
    public static class FileSystemHelper
    {
        /// <summary>The shell icon of the named place, drawn as a system icon of the asked size.</summary>
        public static Image GetImage(string name, IconSizeType sizeType, Size size)
        {
            // The name and sizeType arguments are ignored in this stub. Every call draws the
            // generic application icon at the given size, at least 1×1, while DevExpress returns
            // the shell icon of the named path.
            var bmp = new Bitmap(Math.Max(1, size.Width), Math.Max(1, size.Height));
            using (var g = Graphics.FromImage(bmp)) g.DrawIcon(SystemIcons.Application, new Rectangle(Point.Empty, bmp.Size));
            return bmp;
        }
    }
}

namespace DevExpress.XtraRichEdit
{
    public enum RichEditRulerVisibility { Auto, Visible, Hidden }
    /// <summary>A rich-text viewer built on the Windows Forms RichTextBox.</summary>
    public class RichEditControl : RichTextBox
    {
        public RichEditControlOptions Options { get; } = new RichEditControlOptions();
        /// <summary>
        /// Only an .rtf extension, in any letter case, loads as rich text here. Any other file, a
        /// .docx included, is read as plain text, whereas DevExpress recognises and imports several
        /// document formats.
        /// </summary>
        public void LoadDocument(string fileName)
        {
            if (fileName.EndsWith(".rtf", StringComparison.OrdinalIgnoreCase)) LoadFile(fileName, RichTextBoxStreamType.RichText);
            else LoadFile(fileName, RichTextBoxStreamType.PlainText);
        }
    }
    /// <summary>
    /// Ruler visibility is held only in this stub. The RichTextBox underneath never draws a ruler.
    /// </summary>
    public class RulerOptions { public RichEditRulerVisibility Visibility { get; set; } }
    public class RichEditControlOptions
    {
        public RulerOptions HorizontalRuler { get; } = new RulerOptions();
        public RulerOptions VerticalRuler { get; } = new RulerOptions();
    }
}

namespace DevExpress.XtraPdfViewer
{
    public enum PdfZoomMode { Custom, ActualSize, FitToWidth, FitToVisible, PageLevel }
    public enum PdfNavigationPanePageVisibility { Default, None, Bookmarks, Thumbnails, Attachments }
    /// <summary>No PDF renderer stands in: the viewer names the document and opens it in the system's viewer on a double click.</summary>
    public class PdfViewer : Control
    {
        string fPath;
        public PdfViewer() { DoubleClick += (s, e) => { if (File.Exists(fPath)) System.Diagnostics.Process.Start(fPath); }; }
        public string DocumentFilePath { get => fPath; set { fPath = value; Text = value; Invalidate(); } }
        public bool ReadOnly { get; set; }
        public bool ShowPrintStatusDialog { get; set; }
        /// <summary>
        /// ZoomMode, NavigationPanePageVisibility, ReadOnly and ShowPrintStatusDialog are held only
        /// in this stub. No page is rendered, so none of them changes what is shown.
        /// </summary>
        public PdfZoomMode ZoomMode { get; set; }
        public PdfNavigationPanePageVisibility NavigationPanePageVisibility { get; set; }
        protected override void OnPaint(PaintEventArgs e) => TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
    }
}

namespace DevExpress.Data.PLinq
{
    public class PLinqInstantFeedbackSource : Component { }
}

namespace DevExpress.XtraDataLayout
{
    /// <summary>A layout control (data binding is not used by the program).</summary>
    public class DataLayoutControl : XtraLayout.LayoutControl
    {
    }
}

namespace DevExpress.XtraEditors.Camera
{
    /// <summary>No camera is used here: the control shows nothing.</summary>
    public class CameraControl : BaseControl
    {
        public bool AutoStartDefaultDevice { get; set; } = true;
    }
}

// Namespaces that the program names in `using` lines only; an internal marker makes each exist, no type is offered.
namespace DevExpress.BarCodes { internal static class NamespaceMarker { } }
namespace DevExpress.Data.Export { internal static class NamespaceMarker { } }
namespace DevExpress.Data.Import { internal static class NamespaceMarker { } }
namespace DevExpress.Internal { internal static class NamespaceMarker { } }
namespace DevExpress.Map.Native { internal static class NamespaceMarker { } }
namespace DevExpress.Office.Utils { internal static class NamespaceMarker { } }
namespace DevExpress.Utils.Color { internal static class NamespaceMarker { } }
namespace DevExpress.Utils.CommonDialogs { internal static class NamespaceMarker { } }
namespace DevExpress.Utils.CommonDialogs.Internal { internal static class NamespaceMarker { } }
namespace DevExpress.Utils.Design { internal static class NamespaceMarker { } }
namespace DevExpress.Utils.Extensions { internal static class NamespaceMarker { } }
namespace DevExpress.Utils.MVVM { internal static class NamespaceMarker { } }
namespace DevExpress.Utils.Menu { internal static class NamespaceMarker { } }
namespace DevExpress.Utils.Serializing { internal static class NamespaceMarker { } }
namespace DevExpress.Utils.Text { internal static class NamespaceMarker { } }
namespace DevExpress.Utils.Text.Internal { internal static class NamespaceMarker { } }
namespace DevExpress.Utils.Win { internal static class NamespaceMarker { } }
namespace DevExpress.XtraDialogs { internal static class NamespaceMarker { } }
namespace DevExpress.XtraEditors.Drawing { internal static class NamespaceMarker { } }
namespace DevExpress.XtraEditors.Filtering.Templates { internal static class NamespaceMarker { } }
namespace DevExpress.XtraEditors.Popup { internal static class NamespaceMarker { } }
namespace DevExpress.XtraRichEdit.Commands { internal static class NamespaceMarker { } }
namespace DevExpress.XtraTabbedMdi { internal static class NamespaceMarker { } }
namespace DevExpress.XtraVerticalGrid.Operation { internal static class NamespaceMarker { } }
namespace DevExpress.XtraVerticalGrid.Views.Layout { internal static class NamespaceMarker { } }
