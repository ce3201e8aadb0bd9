/*
 * A panel for changing the starting points of closed polylines. It mirrors three view settings in
 * check boxes and keeps a color editor for the start points, and it shows at most one of two hints
 * about open polygons. The constructor loads the settings and subscribes to the parent's view menu
 * so the boxes follow menu changes. Start and Stop attach and detach the start-point edit mode.
 * Each check-box handler passes its change to the parent only when it differs from the stored
 * setting, so a sync from the menu does not loop back.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using System.Drawing;
using De.Selmerex.Editor.View;
using DevExpress.XtraEditors.Repository;
using De.Selmerex.Editor.Edit;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraBars;
using DevExpress.XtraNavBar;

namespace De.Selmerex.NorraRia.Dialog.Edit
	{
	public partial class UserControlDrawStartPoint : ExUserControl
		{
		#region constructor
		public UserControlDrawStartPoint(NorraRiaApp aParent)
			: base(true)
			{
			InitializeComponent();
			Parent = aParent;

			// The idle-move box reads Document.Settings.Editor, while the other two read
			// CncEditor.Settings.
			checkEditView.Checked = Parent.Document.CncEditor.Settings.View.ShowStartPoints;
			checkEditStartPointsEndPoints.Checked = Parent.Document.CncEditor.Settings.View.ShowVectorSegment;
			checkEditViewIdleMove.Checked = Parent.Document.Settings.Editor.View.ShowNeutralLines;

			// labelControlName
			labelControlName.AllowHtmlString = true;
			// Word wrap with vertical autosize lets long HTML text grow downward inside the layout
			// instead of being clipped.
			labelControlName.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			labelControlName.Appearance.Options.UseTextOptions = true;
			labelControlName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;

			// labelControlInfo
			labelControlInfo.AllowHtmlString = true;
			labelControlInfo.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			labelControlInfo.Appearance.Options.UseTextOptions = true;
			labelControlInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;


			InitLayoutControl(layoutControl, Parent, "drawstartpoint");
			// Both hints start hidden until the first StartPointChanged report arrives.
			EnableInfoNotClosed(false, false);

			Parent.ViewMenuChanged += Parent_ViewMenuChanged;
			// Removing the ViewMenuChanged handler on dispose stops the parent from calling into a
			// disposed control.
			Disposed += UserControlDrawStartPoint_Disposed;
			}

		/// <summary>
		/// Setting Checked here raises CheckedChanged, but those handlers see the value already
		/// matches the setting and do nothing.
		/// </summary>
		private void Parent_ViewMenuChanged(object sender, ItemClickEventArgs aItemClickEventArgs)
			{
			checkEditView.Checked = Parent.Document.CncEditor.Settings.View.ShowStartPoints;
			checkEditStartPointsEndPoints.Checked = Parent.Document.CncEditor.Settings.View.ShowVectorSegment;
			checkEditViewIdleMove.Checked = Parent.Document.Settings.Editor.View.ShowNeutralLines;
			}

		private void UserControlDrawStartPoint_Disposed(object sender, EventArgs e)
			{
			Parent.ViewMenuChanged -= Parent_ViewMenuChanged;
			DisposeLayoutControl();
			}

		/// <summary>
		/// The handler is attached before StartPoint.Start, so any change reported while starting
		/// already reaches the hints.
		/// </summary>
		public void Start()
			{
			this.StartPointsColor = Parent.Document.CncEditor.Settings.View.StartPointsColor;
			Parent.Document.CncEditor.Edit.StartPoint.StartPointChanged += this.StartPoint_StartPointChanged;
			Parent.Document.CncEditor.Edit.StartPoint.Start();
			}
		/// <summary>
		/// Stop undoes both steps of Start. Calling Start again without Stop would attach the
		/// handler a second time.
		/// </summary>
		public void Stop()
			{
			Parent.Document.CncEditor.Edit.StartPoint.StartPointChanged -=this.StartPoint_StartPointChanged;
			Parent.Document.CncEditor.Edit.StartPoint.Stop();
			}


		/// <summary>
		/// An unchanged start point counts as an open polygon, so a hint is shown. aRadiusSelected
		/// picks which hint.
		/// </summary>
		private void StartPoint_StartPointChanged(bool aChanged, object aStartPointControl, bool aRadiusSelected)
			{
			EnableInfoNotClosed(!aChanged , aRadiusSelected);
			}
		#endregion
		/// <summary>
		/// The setting holds the color as an ARGB int. ToArgb in the change handler converts it
		/// back.
		/// </summary>
		private int StartPointsColor
			{
			set
				{
				colorEditStartPoints.Color = Color.FromArgb(value);
				}
			}


		private void colorEditStartPoints_EditValueChanged(object sender, EventArgs e)
			{
			Parent.Document.CncEditor.Settings.View.StartPointsColor = colorEditStartPoints.Color.ToArgb();
			((BitmapCreator)Parent.Document.CncEditor.View).Redraw(); 
			}

		private void checkEditView_CheckedChanged(object sender, EventArgs e)
			{
			if (checkEditView.Checked != Parent.Document.CncEditor.Settings.View.ShowStartPoints)
				{
				Parent.ViewStartPoints(checkEditView.Checked);
				}
			}

		private void checkEditStartPointsEndPoints_CheckedChanged(object sender, EventArgs e)
			{
			if (checkEditStartPointsEndPoints.Checked != Parent.Document.CncEditor.Settings.View.ShowVectorSegment)
				{
				Parent.StartPointsEndPoints(checkEditStartPointsEndPoints.Checked);
				}
			}
		
		/// <summary>
		/// Only one hint can be visible. For example, (true, false) shows the polygon hint, (true,
		/// true) shows only the tool-polygon hint, and aVisible false hides both.
		/// </summary>
		private void EnableInfoNotClosed(bool aVisible,bool aRadiusSelected)
			{
			if (aRadiusSelected==false)
				{
				layoutControlItemInfoRadiusNotClosed.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
				if (aVisible)
					{
					layoutControlItemPolygonNotClosed.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
					}
				else
					{
					layoutControlItemPolygonNotClosed.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
					}
				}
			else
				{
				layoutControlItemPolygonNotClosed.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
				if (aVisible)
					{
					layoutControlItemInfoRadiusNotClosed.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
					}
				else
					{
					layoutControlItemInfoRadiusNotClosed.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
					}
				}
			}

		private void hyperlinkLabelControlInfoPolygonNotClosed_HyperlinkClick(object sender, HyperlinkClickEventArgs e)
			{
			// Dialog fields are filled before Init. On OK they are copied back before the route
			// optimization runs, and start-point editing is started again. Cancel changes nothing.
			using (DlgRoute tDialog = new DlgRoute())
				{
				Parent.Document.Dialog.UpdateToDialog(tDialog);
				tDialog.Init(Parent);
				if (tDialog.ShowDialog(this) == DialogResult.OK)
					{
					Creator.Edit.RouteOptimization tRouteOptimization = new Creator.Edit.RouteOptimization(Parent);

					Parent.Document.Dialog.UpdateFromDialog(tDialog);
					tRouteOptimization.Start();
					this.Start();
					}
				}
			}

		private void checkEditViewIdleMove_CheckedChanged(object sender, EventArgs e)
			{
			if (checkEditViewIdleMove.Checked != Parent.Document.Settings.Editor.View.ShowNeutralLines)
				{
				Parent.ViewNeutralLines(checkEditViewIdleMove.Checked);
				}
			}
		}
	}
