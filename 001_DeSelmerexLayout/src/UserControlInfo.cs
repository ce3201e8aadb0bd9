/*
 * A user control that shows one of three SVG symbols in an image box filling the control, with a
 * tooltip on that box. Setting Image records the Symbol and swaps in the matching image from the
 * collection filled by InitializeComponent. ToolTip and AllowHtmlTextInToolTips read and write the
 * box directly, so the constructor must run InitializeComponent before any of these properties are
 * used.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System.ComponentModel;
using System.Windows.Forms;

namespace De.Selmerex.Layout {

	/// <summary>
	/// UserControlInfo
	/// </summary>
	public class UserControlInfo : XtraUserControl {

		/// <summary>
		/// Symbol
		/// </summary>
		public enum Symbol {
			Info,
			Warning,
			Error
		}

		public UserControlInfo() {
			InitializeComponent();
		}

		/// <summary>
		/// Gets the specified image.
		/// </summary>
		/// <param name="aImage">a image.</param>
		/// <returns>Symbol</returns>
		public static Symbol Get(string aImage) {
			// The comparison is exact and case-sensitive, so "Warning" gives Warning, while
			// "warning", null or any unknown text falls through to Info.
			if (aImage == Symbol.Warning.ToString()) {
				return Symbol.Warning;
			}
			if (aImage == Symbol.Error.ToString()) {
				return Symbol.Error;
			}
			return Symbol.Info;
		}

		/// <summary>
		/// Gets or sets the tool tip.
		/// </summary>
		/// <value>The tool tip.</value>
		public string ToolTip {
			get { return svgImageBox.ToolTip; }
			set { svgImageBox.ToolTip = value; }
		}

		/// <summary>
		/// Gets or sets a value indicating whether [allow HTML text in tool tips].
		/// </summary>
		/// <value><c>true</c> if [allow HTML text in tool tips]; otherwise, <c>false</c>.</value>
		public bool AllowHtmlTextInToolTips {
			// Only DefaultBoolean.True reads as true; False and Default both read as false, and
			// the setter never writes Default.
			get { if (svgImageBox.AllowHtmlTextInToolTips == DefaultBoolean.True) return true; else return false; }
			set { if (value == true) { svgImageBox.AllowHtmlTextInToolTips = DefaultBoolean.True; } else { svgImageBox.AllowHtmlTextInToolTips = DefaultBoolean.False; } }
		}

		/// <summary>
		/// Gets or sets the image.
		/// </summary>
		/// <value>The image.</value>
		public Symbol Image {
			get { return mySymbol; }
			set {
				mySymbol = value;
				switch (mySymbol) {
				// Indexes 1, 2 and 0 follow the order info, warning, error in which
				// InitializeComponent adds the images; changing either order breaks this mapping.
				case Symbol.Warning: svgImageBox.SvgImage = svgImageCollection[1]; break;
				case Symbol.Error: svgImageBox.SvgImage = svgImageCollection[2]; break;
				default: svgImageBox.SvgImage = svgImageCollection[0]; break;
				}
			}
		}

		/// <summary>
		/// Starts as Info, the enum's first member, while the box keeps its initial resource image
		/// until Image is first set.
		/// </summary>
		private Symbol mySymbol;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		private DevExpress.XtraEditors.SvgImageBox svgImageBox;

		private DevExpress.Utils.SvgImageCollection svgImageCollection;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">a disposing.</param>
		protected override void Dispose(bool disposing) {
			// components owns svgImageCollection, so disposing it releases the images; svgImageBox
			// goes with the child controls in base.Dispose.
			if (disposing && (components != null)) components.Dispose();
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			this.components = new Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlInfo));
			this.svgImageBox = new DevExpress.XtraEditors.SvgImageBox();
			this.svgImageCollection = new DevExpress.Utils.SvgImageCollection(this.components);
			((System.ComponentModel.ISupportInitialize)(this.svgImageBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.svgImageCollection)).BeginInit();
			this.SuspendLayout();
			// 
			// svgImageBox
			// 
			this.svgImageBox.AllowHtmlTextInToolTips = DevExpress.Utils.DefaultBoolean.True;
			this.svgImageBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.svgImageBox.Location = new System.Drawing.Point(0, 0);
			this.svgImageBox.Name = "svgImageBox";
			this.svgImageBox.Size = new System.Drawing.Size(150, 150);
			this.svgImageBox.SizeMode = DevExpress.XtraEditors.SvgImageSizeMode.Squeeze;
			this.svgImageBox.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageBox.SvgImage")));
			this.svgImageBox.TabIndex = 0;
			this.svgImageBox.Text = "Picture";
			// 
			// svgImageCollection
			// 
			this.svgImageCollection.Add("info", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.info"))));
			this.svgImageCollection.Add("warning", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.warning"))));
			this.svgImageCollection.Add("error", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.error"))));
			// 
			// UserControlInfo
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.svgImageBox);
			this.Name = "UserControlInfo";
			((System.ComponentModel.ISupportInitialize)(this.svgImageBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.svgImageCollection)).EndInit();
			this.ResumeLayout(false);

		}
	}
}
