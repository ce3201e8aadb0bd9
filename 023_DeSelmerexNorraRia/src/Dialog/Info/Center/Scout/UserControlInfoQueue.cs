/*
 * Shows one scout queue as a card with its description, id, priority and one row per queue file.
 * The constructor takes the title from the queue info. Init then fills the labels and rebuilds the
 * file rows, growing the control's height for each row. The delete button only hides the card and
 * sets a flag after the user confirms. A later call to Delete() passes the queue id to the plugin
 * manager and reports whether a delete was sent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using De.Selmerex.NorraRia.Creator.Scout;

namespace De.Selmerex.NorraRia.Dialog.Info.Center.Scout
{
	public class UserControlInfoQueue : DevExpress.XtraEditors.XtraUserControl, I_InfoCenter
	{
		private NorraRiaApp myParent;
		private ScoutQueueInfo myScoutQueueInfo;

		private ScoutQueue myScoutQueue;
		private string myGuid;
		private string myMessage;

		/// <summary>
		/// Queue id, shown in the id label and sent as "Id" when the queue is deleted.
		/// </summary>
		long myId;

		/// <summary>
		/// Set only by a confirmed click on the delete button, and read by Delete().
		/// </summary>
		private bool myDelete = false;

		/// <summary>
		/// Designer size, captured in the constructor so that InitFile can start from the base
		/// height each time instead of adding to an earlier result.
		/// </summary>
		private int myWidth;
		private int myHeight;

		private System.ComponentModel.IContainer components;
		private DevExpress.Utils.Frames.NotePanel notePanelInfo;

		private DevExpress.XtraTab.XtraTabControl xtraTabControlTitle;
		private DevExpress.XtraTab.XtraTabPage xtraTabPageTitle;
		private DevExpress.XtraEditors.PictureEdit pictureEdit;

		private DevExpress.XtraEditors.PanelControl panelControlFiles;
		private DevExpress.XtraEditors.LabelControl labelControlProrityValue;
		private DevExpress.XtraEditors.LabelControl labelControlPriority;
		private DevExpress.XtraEditors.LabelControl labelControlFileCountValue;
		private DevExpress.XtraEditors.LabelControl labelControlFileCount;
		private PanelControl panelControl2;
		private PanelControl panelControl1;
		private PanelControl panelControlID;
		private LabelControl labelControlIdValue;
		private LabelControl labelControlId;
		private SimpleButton simpleButtonDelete;

		/// <summary>
		/// Stores the queue info that GetPriority later reads, so Init depends on this constructor
		/// having received a usable info object.
		/// </summary>
		public UserControlInfoQueue(NorraRiaApp aParent, ScoutQueueInfo aScoutQueueInfo, string aGuid) : base()
		{
			InitializeComponent();

			myParent = aParent;
			myScoutQueueInfo = aScoutQueueInfo;
			myGuid = aGuid;
			myMessage = myScoutQueueInfo.Name;
			xtraTabControlTitle.SelectedTabPage.Text = myScoutQueueInfo.Name;
			myWidth = Size.Width;
			myHeight = Size.Height;
		}

		public void Init(ScoutQueue aScoutQueue, string aGuid, long aId)
		{
			// A null queue leaves the guid, id and all labels unchanged.
			if (aScoutQueue != null)
			{
				myGuid = aGuid;
				myScoutQueue = aScoutQueue;
				myId = aId;
				notePanelInfo.Text = myScoutQueue.Description;
				labelControlIdValue.Text = myId.ToString();
				labelControlProrityValue.Text = GetPriority(myScoutQueueInfo.Priority);
				// Liste muss immer von unten nach oben gefüllt werden, damit Nutzer Reihenfolge, die Abarbeitung starten kann!
				InitFile();
			}
		}

		/// <summary>
		/// Only exactly 100 maps to resource norraRia_296. Every other value, such as 99 or 101,
		/// gets norraRia_297.
		/// </summary>
		public  string GetPriority(int aPriority)
		{
			if(aPriority == 100)
			{
				return myParent.Document.GetResourceString("norraRia_296");
			}
			else
			{
				return myParent.Document.GetResourceString("norraRia_297");
			}
		}

		private void InitFile()
		{
			int myCount = 0;
			// Clears the previous rows and resets the size, so calling Init again does not stack
			// rows or height.
			panelControlFiles.Controls.Clear();
			Size = new Size(myWidth, myHeight);

			// Each row docks to the top, and a later-added docked control sits above earlier ones.
			// Walking from the last file to the first therefore puts Files[0] at the top.
			for(int i = myScoutQueue.Files.Count - 1; i >= 0; i--)
			{
				UserControlQueueFile myUserControl = new UserControlQueueFile(myParent);
				myUserControl.Dock = System.Windows.Forms.DockStyle.Top;
				myUserControl.Show();
				myUserControl.Description = myScoutQueue.Files[i].Description;
				myUserControl.FilePath = myScoutQueue.Files[i].FilePath;
				myUserControl.RepeatCount = myScoutQueue.Files[i].RepeatCount;
				myUserControl.ProcessedCount = myScoutQueue.Files[i].ProcessedCount;

				myUserControl.DownloadStatus = GetDownloadStatus(myScoutQueue.Files[i].DownloadStatus);

				// Adds repeat counts, not files. Two files repeated 3 and 2 times show 5.
				myCount += myUserControl.RepeatCount;

				panelControlFiles.Controls.Add(myUserControl);
				// Grows the card by 97 pixels per row. With three files it ends at the base height
				// plus 291.
				Size = new Size(Size.Width, Size.Height + 97);
			}

			labelControlFileCountValue.Text = myCount.ToString();
		}
		
		/// <summary>
		/// Any value outside the four known statuses falls through to norraRia_302.
		/// </summary>
		public string GetDownloadStatus(int aDownloadStatus)
		{
			switch(aDownloadStatus)
			{
				case (int)DownloadStatus.Waiting:
					return myParent.Document.GetResourceString("norraRia_298");

				case (int)DownloadStatus.Running:
					return myParent.Document.GetResourceString("norraRia_299");

				case (int)DownloadStatus.Completed:
					return myParent.Document.GetResourceString("norraRia_300");

				case (int)DownloadStatus.Canceled:
					return myParent.Document.GetResourceString("norraRia_301");

				default:
					return myParent.Document.GetResourceString("norraRia_302");

			}

		}

		public string Guid 
		{
			get {return myGuid;}
		}

		public string Message 
		{
			get {return myMessage;}			
		}

		/// <summary>
		/// Gibt an, ob die Information nochmals angezeigt werden soll
		/// </summary>
		public bool DoNotShowMessageAgain
		{
			get {return false;}
		}

		/// <summary>
		/// Checkbox nicht mehr anzeigen mit true
		/// </summary>
		public bool VisibleDoNotShowMessageAgain
		{
			set { }
		}

		/// <summary>
		/// Returns false with no side effect unless the user confirmed deletion. Otherwise it calls
		/// the "DeleteQueue" action of "Scout integration" with the stored id and returns true.
		/// </summary>
		public bool Delete()
		{
			if (myDelete)
			{
				Dictionary<string, object> myPara = new Dictionary<string, object>();
				myPara.Add("Id", myId);
				myParent.PluginManager.Do("Scout integration", false, "DeleteQueue", false, myPara);
				return true;
			}
			else
			{
				return false;
			}
		}

		public InfoType InfoType
		{
			set { }
		}

		private void simpleButtonDelete_Click(object sender, EventArgs e)
		{
			// Button2 is the default button, so pressing Enter on the question does not confirm
			// the deletion.
			if(myParent.ShowYesNo(myParent.Document.GetResourceString("norraRia_303"), MessageBoxIcon.Question, MessageBoxDefaultButton.Button2))
			{
				myDelete = true;
				// Hides the card at once, but the queue is only deleted when Delete() is called.
				this.Visible = false;
			}
		}


		#region Vom Komponenten-Designer generierter Code

		/// <summary> 
		/// Bereinigen aller verwendeten Ressourcen.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Only disposes the designer components when called from Dispose(), not from a
			// finalizer.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Vom Komponenten-Designer generierter Code

		/// <summary> 
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlInfoQueue));
			this.notePanelInfo = new DevExpress.Utils.Frames.NotePanel();
			this.xtraTabControlTitle = new DevExpress.XtraTab.XtraTabControl();
			this.xtraTabPageTitle = new DevExpress.XtraTab.XtraTabPage();
			this.simpleButtonDelete = new DevExpress.XtraEditors.SimpleButton();
			this.panelControlID = new DevExpress.XtraEditors.PanelControl();
			this.labelControlIdValue = new DevExpress.XtraEditors.LabelControl();
			this.labelControlId = new DevExpress.XtraEditors.LabelControl();
			this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
			this.labelControlProrityValue = new DevExpress.XtraEditors.LabelControl();
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.labelControlFileCountValue = new DevExpress.XtraEditors.LabelControl();
			this.labelControlFileCount = new DevExpress.XtraEditors.LabelControl();
			this.labelControlPriority = new DevExpress.XtraEditors.LabelControl();
			this.panelControlFiles = new DevExpress.XtraEditors.PanelControl();
			this.pictureEdit = new DevExpress.XtraEditors.PictureEdit();
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControlTitle)).BeginInit();
			this.xtraTabControlTitle.SuspendLayout();
			this.xtraTabPageTitle.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControlID)).BeginInit();
			this.panelControlID.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
			this.panelControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControlFiles)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// notePanelInfo
			// 
			resources.ApplyResources(this.notePanelInfo, "notePanelInfo");
			this.notePanelInfo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.notePanelInfo.ForeColor = System.Drawing.Color.Black;
			this.notePanelInfo.Name = "notePanelInfo";
			this.notePanelInfo.TabStop = false;
			// 
			// xtraTabControlTitle
			// 
			resources.ApplyResources(this.xtraTabControlTitle, "xtraTabControlTitle");
			this.xtraTabControlTitle.Name = "xtraTabControlTitle";
			this.xtraTabControlTitle.SelectedTabPage = this.xtraTabPageTitle;
			this.xtraTabControlTitle.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageTitle});
			// 
			// xtraTabPageTitle
			// 
			resources.ApplyResources(this.xtraTabPageTitle, "xtraTabPageTitle");
			this.xtraTabPageTitle.Controls.Add(this.simpleButtonDelete);
			this.xtraTabPageTitle.Controls.Add(this.panelControlID);
			this.xtraTabPageTitle.Controls.Add(this.labelControlId);
			this.xtraTabPageTitle.Controls.Add(this.panelControl2);
			this.xtraTabPageTitle.Controls.Add(this.panelControl1);
			this.xtraTabPageTitle.Controls.Add(this.labelControlFileCount);
			this.xtraTabPageTitle.Controls.Add(this.labelControlPriority);
			this.xtraTabPageTitle.Controls.Add(this.notePanelInfo);
			this.xtraTabPageTitle.Controls.Add(this.panelControlFiles);
			this.xtraTabPageTitle.Controls.Add(this.pictureEdit);
			this.xtraTabPageTitle.Name = "xtraTabPageTitle";
			// 
			// simpleButtonDelete
			// 
			resources.ApplyResources(this.simpleButtonDelete, "simpleButtonDelete");
			this.simpleButtonDelete.ImageOptions.ImageIndex = ((int)(resources.GetObject("simpleButtonDelete.ImageOptions.ImageIndex")));
			this.simpleButtonDelete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonDelete.ImageOptions.SvgImage")));
			this.simpleButtonDelete.Name = "simpleButtonDelete";
			this.simpleButtonDelete.Click += new System.EventHandler(this.simpleButtonDelete_Click);
			// 
			// panelControlID
			// 
			resources.ApplyResources(this.panelControlID, "panelControlID");
			this.panelControlID.Controls.Add(this.labelControlIdValue);
			this.panelControlID.Name = "panelControlID";
			// 
			// labelControlIdValue
			// 
			resources.ApplyResources(this.labelControlIdValue, "labelControlIdValue");
			this.labelControlIdValue.Name = "labelControlIdValue";
			// 
			// labelControlId
			// 
			resources.ApplyResources(this.labelControlId, "labelControlId");
			this.labelControlId.Name = "labelControlId";
			// 
			// panelControl2
			// 
			resources.ApplyResources(this.panelControl2, "panelControl2");
			this.panelControl2.Controls.Add(this.labelControlProrityValue);
			this.panelControl2.Name = "panelControl2";
			// 
			// labelControlProrityValue
			// 
			resources.ApplyResources(this.labelControlProrityValue, "labelControlProrityValue");
			this.labelControlProrityValue.Name = "labelControlProrityValue";
			// 
			// panelControl1
			// 
			resources.ApplyResources(this.panelControl1, "panelControl1");
			this.panelControl1.Controls.Add(this.labelControlFileCountValue);
			this.panelControl1.Name = "panelControl1";
			// 
			// labelControlFileCountValue
			// 
			resources.ApplyResources(this.labelControlFileCountValue, "labelControlFileCountValue");
			this.labelControlFileCountValue.Name = "labelControlFileCountValue";
			// 
			// labelControlFileCount
			// 
			resources.ApplyResources(this.labelControlFileCount, "labelControlFileCount");
			this.labelControlFileCount.Name = "labelControlFileCount";
			// 
			// labelControlPriority
			// 
			resources.ApplyResources(this.labelControlPriority, "labelControlPriority");
			this.labelControlPriority.Name = "labelControlPriority";
			// 
			// panelControlFiles
			// 
			resources.ApplyResources(this.panelControlFiles, "panelControlFiles");
			this.panelControlFiles.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
			this.panelControlFiles.Name = "panelControlFiles";
			// 
			// pictureEdit
			// 
			resources.ApplyResources(this.pictureEdit, "pictureEdit");
			this.pictureEdit.Cursor = System.Windows.Forms.Cursors.Default;
			this.pictureEdit.Name = "pictureEdit";
			this.pictureEdit.Properties.AccessibleDescription = resources.GetString("pictureEdit.Properties.AccessibleDescription");
			this.pictureEdit.Properties.AccessibleName = resources.GetString("pictureEdit.Properties.AccessibleName");
			this.pictureEdit.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("pictureEdit.Properties.Appearance.BackColor")));
			this.pictureEdit.Properties.Appearance.FontSizeDelta = ((int)(resources.GetObject("pictureEdit.Properties.Appearance.FontSizeDelta")));
			this.pictureEdit.Properties.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("pictureEdit.Properties.Appearance.FontStyleDelta")));
			this.pictureEdit.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("pictureEdit.Properties.Appearance.GradientMode")));
			this.pictureEdit.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("pictureEdit.Properties.Appearance.Image")));
			this.pictureEdit.Properties.Appearance.Options.UseBackColor = true;
			this.pictureEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
			this.pictureEdit.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
			// 
			// UserControlInfoQueue
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.xtraTabControlTitle);
			this.Name = "UserControlInfoQueue";
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControlTitle)).EndInit();
			this.xtraTabControlTitle.ResumeLayout(false);
			this.xtraTabPageTitle.ResumeLayout(false);
			this.xtraTabPageTitle.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControlID)).EndInit();
			this.panelControlID.ResumeLayout(false);
			this.panelControlID.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
			this.panelControl2.ResumeLayout(false);
			this.panelControl2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			this.panelControl1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControlFiles)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit.Properties)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		#endregion
	}
}
