using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Customization;
using System;

using System.Windows.Forms;

namespace De.Selmerex.Layout {

	/// <summary>
	/// MyFixedLabelItemInfo MyFixedLabelPropertiesWrapper
	/// </summary>
	public class MyFixedLabelItemInfo : LayoutControlItem, IFixedLayoutControlItem {

		/// <summary>
		/// Created eagerly so ToolTip, Image and Text can be set before OnCreateControl runs.
		/// </summary>
		private Control controlCore = new UserControlInfo();

		/// <summary>
		/// Initializes a new instance of the <see cref="MyFixedLabelItemInfo"/> class.
		/// </summary>
		public MyFixedLabelItemInfo() {
		}

		/// <summary>
		/// Gets or sets the tool tip.
		/// </summary>
		/// <value>The tool tip.</value>
		public string ToolTip {
			// Every accessor casts to UserControlInfo and throws after OnDestroy has set the field
			// to null.
			get { return ((UserControlInfo)controlCore).ToolTip; }
			set { ((UserControlInfo)controlCore).ToolTip = value; }
		}

		/// <summary>
		/// Gets or sets the image.
		/// </summary>
		/// <value>The image.</value>
		public UserControlInfo.Symbol Image {
			get { return ((UserControlInfo)controlCore).Image; }
			set { ((UserControlInfo)controlCore).Image = value; }
		}

		/// <summary>
		/// Gets or sets a value indicating whether [allow HTML text in tool tips].
		/// </summary>
		/// <value><c>true</c> if [allow HTML text in tool tips]; otherwise, <c>false</c>.</value>
		public bool AllowHtmlTextInToolTips {
			get { return ((UserControlInfo)controlCore).AllowHtmlTextInToolTips; }
			set { ((UserControlInfo)controlCore).AllowHtmlTextInToolTips = value; }
		}

		private void label_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
		}

		/// <summary>
		/// Gets or sets the text.
		/// </summary>
		/// <value>The text.</value>
		public override string Text {
			// Text is the tooltip, so renaming the item in customization changes the symbol's
			// tooltip.
			get { return ((UserControlInfo)controlCore).ToolTip; }
			set { ((UserControlInfo)controlCore).ToolTip = value; }
		}

		/// <summary>
		/// Called when [text changed].
		/// </summary>
		protected void OnLinkChanged() {
		}

		/// <summary>
		/// Called when [initialize].
		/// </summary>
		void IFixedLayoutControlItem.OnInitialize() {
			// OnLinkChanged is empty here; only hiding the caption has an effect.
			OnLinkChanged();
			TextVisible = false;
		}

		/// <summary>
		/// Called when [create control].
		/// </summary>
		/// <returns>Control</returns>
		Control IFixedLayoutControlItem.OnCreateControl() {
			// Always replaces the control, so tooltip, image and HTML setting set before this call
			// are lost and the earlier instance is not disposed.
			controlCore = new UserControlInfo();
			return controlCore;
		}

		/// <summary>
		/// Called when [destroy].
		/// </summary>
		void IFixedLayoutControlItem.OnDestroy() {
			// Guard allows repeated OnDestroy calls without a second Dispose.
			if (controlCore != null) {
				controlCore.Dispose();
				controlCore = null;
			}
		}

		/// <summary>
		/// Gets the name of the type.
		/// </summary>
		/// <value>The name of the type.</value>
		public override string TypeName { get { return "MyFixedLabelItemInfo"; } }

		/// <summary>
		/// Gets the name of the customization.
		/// </summary>
		/// <value>The name of the customization.</value>
		string IFixedLayoutControlItem.CustomizationName { get { return "Symbol"; } }

		/// <summary>
		/// Gets the customization image.
		/// </summary>
		/// <value>The customization image.</value>
		System.Drawing.Image IFixedLayoutControlItem.CustomizationImage { get { return null; } }

		/// <summary>
		/// Gets a value indicating whether [allow change text location].
		/// </summary>
		/// <value><c>true</c> if [allow change text location]; otherwise, <c>false</c>.</value>
		bool IFixedLayoutControlItem.AllowChangeTextLocation { get { return false; } }

		/// <summary>
		/// Gets a value indicating whether [allow change text visibility].
		/// </summary>
		/// <value><c>true</c> if [allow change text visibility]; otherwise, <c>false</c>.</value>
		bool IFixedLayoutControlItem.AllowChangeTextVisibility { get { return false; } }

		/// <summary>
		/// Gets a value indicating whether [allow clip text].
		/// </summary>
		/// <value><c>true</c> if [allow clip text]; otherwise, <c>false</c>.</value>
		bool IFixedLayoutControlItem.AllowClipText { get { return false; } }

		/// <summary>
		/// Gets or sets the owner.
		/// </summary>
		/// <value>The owner.</value>
		ILayoutControl IFixedLayoutControlItem.Owner { get { return Owner; } set { Owner = value; } }
	}

	/// <summary>
	/// MyFixedLabelPropertiesWrapper
	/// </summary>
	public class MyFixedLabelPropertiesWrapperInfo : BasePropertyGridObjectWrapper {

		/// <summary>
		/// Gets the label.
		/// </summary>
		/// <value>The label.</value>
		protected MyFixedLabelItemInfo Label {
			// Null when the wrapped object is another type; the properties below then throw.
			get { return WrappedObject as MyFixedLabelItemInfo; }
		}

		/// <summary>
		/// Gets the text.
		/// </summary>
		/// <returns>System.String</returns>
		[System.ComponentModel.Description("ToolTip")]
		public string ToolTip {
			// Edits in the property grid go straight to the wrapped item's control.
			get { return Label.ToolTip; }
			set { Label.ToolTip = value; }
		}

		/// <summary>
		/// Gets or sets a value indicating whether [allow HTML text in tool tips].
		/// </summary>
		/// <value><c>true</c> if [allow HTML text in tool tips]; otherwise, <c>false</c>.</value>
		[System.ComponentModel.Description("AllowHtmlTextInToolTips")]
		public bool AllowHtmlTextInToolTips {
			get { return Label.AllowHtmlTextInToolTips; }
			set { Label.AllowHtmlTextInToolTips = value; }
		}

		/// <summary>
		/// Gets or sets the image.
		/// </summary>
		/// <value>The image.</value>
		[System.ComponentModel.Description("Image")]
		public UserControlInfo.Symbol Image {
			get { return Label.Image; }
			set { Label.Image = value; }
		}

		/// <summary>
		/// Clones this instance.
		/// </summary>
		/// <returns>BasePropertyGridObjectWrapper</returns>
		public override BasePropertyGridObjectWrapper Clone() {
			// Returns an unbound wrapper; the wrapped object is assigned by the layout framework.
			return new MyFixedLabelPropertiesWrapperInfo();
		}
	}
}
