using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Customization;
using System;

using System.Windows.Forms;

namespace De.Selmerex.Layout {

	/// <summary>
	/// MyFixedLabelItemLink
	/// </summary>
	public class MyFixedLabelItemLink : LayoutControlItem, IFixedLayoutControlItem {

		/// <summary>
		/// Created eagerly so Link and Text work before the layout engine calls OnCreateControl.
		/// </summary>
		private DevExpress.XtraEditors.HyperlinkLabelControl myHyperlinkLabelControl = new DevExpress.XtraEditors.HyperlinkLabelControl();

		/// <summary>
		/// Initializes a new instance of the <see cref="MyFixedLabelItemLink"/> class.
		/// </summary>
		public MyFixedLabelItemLink() {
			// Tooltips are switched off so hovering the label shows only the link text.
			myHyperlinkLabelControl.ShowToolTips = false;
			myHyperlinkLabelControl.HyperlinkClick += new DevExpress.Utils.HyperlinkClickEventHandler(TheHyperlinkLabelControl_HyperlinkClick);
		}

		/// <summary>
		/// Called when [create control].
		/// </summary>
		/// <returns>Control</returns>
		Control IFixedLayoutControlItem.OnCreateControl() {
			// Recreates the control after OnDestroy cleared it; the click handler must be attached
			// again because the old control was disposed.
			if (myHyperlinkLabelControl == null) {
				myHyperlinkLabelControl = new DevExpress.XtraEditors.HyperlinkLabelControl();
				myHyperlinkLabelControl.HyperlinkClick += new DevExpress.Utils.HyperlinkClickEventHandler(TheHyperlinkLabelControl_HyperlinkClick);
			}
			return myHyperlinkLabelControl;
		}

		/// <summary>
		/// Gets or sets the link.
		/// </summary>
		/// <value>The text.</value>
		public string Link {
			// Reading Link or Text after OnDestroy and before OnCreateControl throws, since the
			// control field is null then.
			get { return myHyperlinkLabelControl.Text; }
			set {
				// Equal values return early, so setting the same text causes no update.
				if (Link == value) return;
				myHyperlinkLabelControl.Text = value;
				OnLinkChanged();
			}
		}

		/// <summary>
		/// Gets or sets the text.
		/// </summary>
		/// <value>The text.</value>
		public override string Text {
			// Text and Link are the same value, so the layout caption and the link markup are
			// stored once in the control.
			get { return Link; }
			set { Link = value; }
		}

		/// <summary>
		/// Called when [text changed].
		/// </summary>
		protected void OnLinkChanged() {
			myHyperlinkLabelControl.Text = Link;
		}

		/// <summary>
		/// Called when [initialize].
		/// </summary>
		void IFixedLayoutControlItem.OnInitialize() {
			// Default markup uses href tags that the hyperlink control turns into clickable links.
			myHyperlinkLabelControl.Text = "Visit our <href=www.vendor.example>Web-site</href> and see our <href=www.vendor.example/docs/>Documentation</href> to learn more.";
			OnLinkChanged();
			// Hides the item caption because the label control shows the text itself.
			TextVisible = false;
		}

		private void TheHyperlinkLabelControl_HyperlinkClick(object sender, DevExpress.Utils.HyperlinkClickEventArgs e) {
			myHyperlinkLabelControl.LinkVisited = true;
			// Opens the clicked link with the shell, so the link text decides which program or
			// page starts.
			System.Diagnostics.Process.Start(e.Link);
		}

		/// <summary>
		/// Called when [destroy].
		/// </summary>
		void IFixedLayoutControlItem.OnDestroy() {
			// Guard allows OnDestroy to be called more than once.
			if (myHyperlinkLabelControl != null) {
				myHyperlinkLabelControl.Dispose();
				myHyperlinkLabelControl = null;
			}
		}

		/// <summary>
		/// Gets the name of the type.
		/// </summary>
		/// <value>The name of the type.</value>
		public override string TypeName { get { return "MyFixedLabelItemLink"; } }

		/// <summary>
		/// Gets the name of the customization.
		/// </summary>
		/// <value>The name of the customization.</value>
		string IFixedLayoutControlItem.CustomizationName { get { return "Hyperlink"; } }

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
	/// MyFixedLabelPropertiesWrapperLink
	/// </summary>
	public class MyFixedLabelPropertiesWrapperLink : BasePropertyGridObjectWrapper {

		/// <summary>
		/// Gets the label.
		/// </summary>
		/// <value>The label.</value>
		protected MyFixedLabelItemLink Label {
			// Null when the wrapped object is not this item type, and then every property below
			// throws.
			get { return WrappedObject as MyFixedLabelItemLink; }
		}

		/// <summary>
		/// Gets the text.
		/// </summary>
		/// <returns>System.String</returns>
		[System.ComponentModel.Description("The link's text")]
		public string Link {
			get { return Label.Link; }
			set { Label.Link = value; }
		}

		/// <summary>
		/// Clones this instance.
		/// </summary>
		/// <returns>BasePropertyGridObjectWrapper</returns>
		public override BasePropertyGridObjectWrapper Clone() {
			// Returns an empty wrapper; the layout framework is expected to set the wrapped object
			// afterwards.
			return new MyFixedLabelPropertiesWrapperLink();
		}
	}
}
