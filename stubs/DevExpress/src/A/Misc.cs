// Stand-in for DevExpress (not served by any registry): smaller DevExpress namespaces, only the members this program calls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{

    public class HyperlinkClickEventArgs : EventArgs
    {
        public string Link { get; set; } = "";
        public string Text { get; set; } = "";
    }
    public delegate void HyperlinkClickEventHandler(object sender, HyperlinkClickEventArgs e);
}

namespace DevExpress.Utils.Drawing
{
    public enum ImageLayoutMode { Default, Stretch, ZoomInside, ZoomOutside, Squeeze, MiddleCenter }

    public struct ScaleFactor
    {
        public ScaleFactor(float width, float height) { Width = width; Height = height; }
        public float Width { get; }
        public float Height { get; }
    }
    /// <summary>Scales sizes by the control's DPI against 96 DPI.</summary>
    public class ScaleHelper
    {
        readonly System.Windows.Forms.Control fControl;
        public ScaleHelper(System.Windows.Forms.Control control) { fControl = control; }
        public ScaleFactor ScaleFactor { get { using var g = fControl.CreateGraphics(); return new ScaleFactor(g.DpiX / 96f, g.DpiY / 96f); } }
        public Size ScaleSize(Size size) { var f = ScaleFactor; return new Size((int)(size.Width * f.Width), (int)(size.Height * f.Height)); }
    }
}

namespace DevExpress.XtraEditors.ButtonPanel
{
    public interface IBaseButton { string Caption { get; set; } bool Checked { get; set; } bool Visible { get; set; } object Tag { get; set; } }
    public class BaseButton : IBaseButton
    {
        public string Caption { get; set; } = "";
        public bool Checked { get; set; }
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public object Tag { get; set; }
        public string ToolTip { get; set; }
    }
    public class BaseButtonEventArgs : EventArgs
    {
        public BaseButtonEventArgs(IBaseButton button) { Button = button; }
        public IBaseButton Button { get; }
    }
    public delegate void BaseButtonEventHandler(object sender, BaseButtonEventArgs e);
}

namespace DevExpress.XtraEditors.ButtonsPanelControl
{
    public class GroupBoxButton : ButtonPanel.BaseButton
    {
        public GroupBoxButton() { }
        /// <summary>
        /// The groupIndex, image, useCaption, isLeft and visibleIndex arguments are dropped in this
        /// stub, whereas DevExpress keeps them on the button. Only caption, checked state, image
        /// options, style, tooltip, enabled, visibility and tag are stored.
        /// </summary>
        public GroupBoxButton(string caption, bool isChecked, ButtonImageOptions imageOptions, XtraBars.Docking2010.ButtonStyle style, string toolTip, int groupIndex, bool enabled, object image, bool visible, bool useCaption, bool isLeft, object tag, int visibleIndex)
        { Caption = caption; Checked = isChecked; if (imageOptions != null) ImageOptions = imageOptions; Style = style; ToolTip = toolTip; Enabled = enabled; Visible = visible; Tag = tag; }
        public XtraBars.Docking2010.ButtonStyle Style { get; set; }
        public ButtonImageOptions ImageOptions { get; set; } = new ButtonImageOptions();
    }
    public class ButtonImageOptions : Utils.ImageOptions { }
    public class GroupBoxButtonCollection : List<ButtonPanel.IBaseButton>
    {
        public void AddRange(ButtonPanel.IBaseButton[] buttons) => base.AddRange(buttons);
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom, TimeSpan, DateOnly, TimeOnly }
    public enum AutoCompleteType { Default, None, Strong, Optimistic }

    /// <summary>Input mask settings of a text editor: held only.</summary>
    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; } = "";
        public bool UseMaskAsDisplayFormat { get; set; }
        public bool IgnoreMaskBlank { get; set; } = true;
        public bool BeepOnError { get; set; }
        public bool SaveLiteral { get; set; } = true;
        public bool ShowPlaceHolders { get; set; } = true;
        public char PlaceHolder { get; set; } = '_';
        public AutoCompleteType AutoComplete { get; set; }
    }
}

namespace DevExpress.Data.Mask
{
    public class NumericMaskManager { }
    public class RegExpMaskManager { }
}

namespace DevExpress.Data.Mask.Internal
{
    /// <summary>Input mask settings (newer form): values are held by name.</summary>
    public class MaskSettings<T> : MaskSettings { }

    public class MaskSettings
    {
        readonly Dictionary<string, object> fValues = new Dictionary<string, object>();
        public void Set(string name, object value) => fValues[name] = value;
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ErrorType { None, Default, Information, Warning, Critical, User1, User2, User3, User4, User5, User6, User7, User8, User9 }

    /// <summary>Shows error marks beside controls through a Windows Forms ErrorProvider.</summary>
    public class DXErrorProvider : Component, ISupportInitialize
    {
        readonly ErrorProvider fProvider = new ErrorProvider();
        readonly Dictionary<Control, string> fErrors = new Dictionary<Control, string>();
        readonly Dictionary<Control, ErrorType> fTypes = new Dictionary<Control, ErrorType>();
        public DXErrorProvider() { }
        public DXErrorProvider(IContainer container) { container?.Add(this); }
        public ContainerControl ContainerControl { get => fProvider.ContainerControl; set => fProvider.ContainerControl = value; }
        public void SetError(Control control, string text) => SetError(control, text, ErrorType.Default);
        /// <summary>
        /// Every ErrorType shows the same Windows Forms error icon in this stub, while DevExpress
        /// draws a different icon for each type. The type is kept only so that HasErrorsOfType can
        /// answer.
        /// </summary>
        public void SetError(Control control, string text, ErrorType type)
        {
            fErrors[control] = text;
            fTypes[control] = type;
            fProvider.SetError(control, text ?? "");
            if (control is BaseEdit edit) edit.ErrorText = text ?? "";
        }
        public bool HasErrorsOfType(ErrorType type) { foreach (var c in fErrors.Keys) if (fTypes.TryGetValue(c, out var t) && t == type && !string.IsNullOrEmpty(fErrors[c])) return true; return false; }
        public void ClearErrors() { foreach (var c in new List<Control>(fErrors.Keys)) SetError(c, ""); fErrors.Clear(); }
        public void BeginInit() { }
        public void EndInit() { }
        protected override void Dispose(bool disposing) { if (disposing) fProvider.Dispose(); base.Dispose(disposing); }
    }
}
