/*
 * Places a single pause marker in either the mill vector list or the drill list of the document's
 * CNC editor, chosen with the radio group, at an index typed into the spin edit or picked from a
 * pause list form. Each placement first clears the old pause in that list, then flags the document
 * pause for execution and stores its tool index. For NC and PLT files it also marks the matching
 * line in the text editor. Changes only raise myRedraw, and a 200 ms timer turns that flag into a
 * single full redraw. The hand wheel OK key is subscribed when the control is created and
 * unsubscribed when the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using De.Selmerex.NorraRia;
using De.Selmerex.Editor.View;
using De.Selmerex.Editor.Settings;
using De.Selmerex.Utility.CNC;
using De.Selmerex.SMC5D.Basics;

namespace De.Selmerex.NorraRia.Dialog.Edit
{
	public partial class DlgPause : DevExpress.XtraEditors.XtraForm
	{
		NorraRiaApp myParent;
		Document.NorraRiaDoc myDocument;
		/// <summary>
		/// Set by SetPause and DelPause and cleared by timer_Tick, so several edits within one tick
		/// cause only one redraw.
		/// </summary>
		bool myRedraw;
		/// <summary>
		/// Built once in the constructor and reused on every list click; its IsPause result decides
		/// whether the list button starts enabled.
		/// </summary>
		XtraFormPauseList myXtraFormPauseList;
		private DevExpress.XtraEditors.SimpleButton buttonOK;
		private DevExpress.XtraEditors.SimpleButton buttonSet;
		private DevExpress.XtraEditors.SimpleButton buttonDel;
		private System.Windows.Forms.Timer timer;
		private DevExpress.XtraEditors.SimpleButton buttonHelp;
		private DevExpress.XtraEditors.SimpleButton simpleButtonPositionFromList;
		private DevExpress.XtraEditors.RadioGroup radioGroup;
		private DevExpress.XtraEditors.SpinEdit spinEditPausePosition;
		private DevExpress.XtraLayout.LayoutControl layoutControl;
		private DevExpress.XtraLayout.LayoutControlGroup Root;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupParameters;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPosition;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSetTheSavedPause;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSetPause;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDelete;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupGroup;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSelectGroup;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOK;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemHelp;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
		private De.Selmerex.Layout.LayoutControlAdmin myLayoutControlAdmin;

		/// <summary>
		/// aEnableHandWheel is passed to the key executor only when hand-wheel settings are on;
		/// otherwise the OK button image is removed. OnClosed sets EnableHandWheel back to true in
		/// both cases.
		/// </summary>
		public DlgPause(NorraRiaApp aParent, bool aEnableHandWheel)
		{
			InitializeComponent();

			this.myParent = aParent;
			this.myDocument = myParent.Document;
			this.myLayoutControlAdmin = new De.Selmerex.NorraRia.Dialog.LayoutAdmin().Get(layoutControl, this, 
				aParent, "DlgPause");
			myLayoutControlAdmin.Init();
			myXtraFormPauseList = new XtraFormPauseList(aParent);
			if (!myXtraFormPauseList.IsPause) simpleButtonPositionFromList.Enabled = false;
			Init();
			if (!myParent.Document.Settings.SMC.HandWheelSettings.On)
			{
				buttonOK.Image = null;
			}
			else
			{
				myParent.Document.KeyExecutor.EnableHandWheel = aEnableHandWheel;
			}
			this.IconOptions.SvgImage = aParent.SvgImageCollection[86];
		}

		/// <summary>
		/// Subscribing here pairs with the unsubscribe in OnClosed, so a closed dialog no longer
		/// receives hand wheel keys.
		/// </summary>
		protected override void OnCreateControl()
		{
			this.myParent.Document.Connector.HandWheelKeyPressed += ConnectorOnHandWheelKeyPressed;
			base.OnCreateControl();
		}

		protected override void OnClosed(EventArgs e)
		{
			this.myParent.Document.Connector.HandWheelKeyPressed -= ConnectorOnHandWheelKeyPressed;
			myParent.Document.KeyExecutor.EnableHandWheel = true;
			base.OnClosed(e);
		}

		/// <summary>
		/// Only the Ok hand wheel key confirms the dialog. The event can come from a thread
		/// other than the UI thread, so the click is marshalled with BeginInvoke.
		/// </summary>
		void ConnectorOnHandWheelKeyPressed(HardwareKey aHandWheelKey, object aConnector)
		{
			if (aHandWheelKey == HardwareKey.Ok)
			{
				if (this.InvokeRequired)
				{
					this.BeginInvoke((Action) Press1);
				}
				else
				{
					Press1();
				}
			}
		}

		/// <summary>
		/// Clicks the OK button, which carries DialogResult.OK, so the hand wheel confirms the
		/// dialog just as a mouse click would.
		/// </summary>
		void Press1()
		{
			buttonOK.PerformClick();
		}

		public void SetPause(int aTXTLinieNumber)
		{
			PolygonList vPolygonList = myDocument.CncEditor.Edit.Radius.GetMillPolygonList();
			for (int i = 0; i < vPolygonList.List.Count; i++)
			{
				if (Polygon.GetID(vPolygonList.List[i], 0) == aTXTLinieNumber - 1)
				{
					myDocument.CncEditor.Edit.Radius.GetMillPolygonList().DelPause();
					SetPause(myDocument.CncEditor.Edit.Radius.GetMillPolygonList(), i);
					break;
				}
			}
		}

		/// <summary>
		/// Vectors are set up after drills, so when both lists hold a pause, the vector pause
		/// decides the radio choice and the spin value. If the selected list already has a pause,
		/// it is applied again at the spin value.
		/// </summary>
		private void Init()
		{
			InitDrills();
			InitVectors();
			if (!myDocument.CncEditor.GetDrills().IsData() &&
				!myDocument.CncEditor.Edit.Radius.GetMillPolygonList().IsData())
			{
				buttonDel.Enabled = false;
				spinEditPausePosition.Enabled = false;
			}

			if ((radioGroup.SelectedIndex == 0 && myDocument.CncEditor.Edit.Radius.GetMillPolygonList().IsPause() != -1) ||
				(radioGroup.SelectedIndex == 1 && myDocument.CncEditor.GetDrills().IsPause() != -1))
				UpdatePause((int)(decimal)spinEditPausePosition.EditValue);
		}

		/// <summary>
		/// SelectedIndex is set before EditValue because changing the index fires
		/// radioGroup_SelectedIndexChanged, which resets the spin value to 0 and its maximum to the
		/// byte count.
		/// </summary>
		private void InitDrills()
		{
			if (myDocument.CncEditor.GetDrills().IsData() == true)
			{
				spinEditPausePosition.Properties.MinValue = 0;
				spinEditPausePosition.Properties.MaxValue = (decimal)myDocument.CncEditor.GetDrills().GetCount();
				int vIndex = myDocument.CncEditor.GetDrills().IsPause();
				if (vIndex != -1)
				{
					radioGroup.SelectedIndex = 1;
					spinEditPausePosition.EditValue = (decimal)vIndex;
					buttonDel.Enabled = true;
				}
			}
			else
			{
				buttonDel.Enabled = false;
				radioGroup.SelectedIndex = 0;
			}
		}

		/// <summary>
		/// With no vector data, drills are selected. With no data in either list, drills stay
		/// selected and Init then disables the spin edit and Delete.
		/// </summary>
		private void InitVectors()
		{
			if (myDocument.CncEditor.Edit.Radius.GetMillPolygonList().IsData() == true)
			{
				spinEditPausePosition.Properties.MinValue = 0;
				spinEditPausePosition.Properties.MaxValue = (decimal)myDocument.CncEditor.Edit.Radius.GetMillPolygonList().GetCount();
				int vIndex = myDocument.CncEditor.Edit.Radius.GetMillPolygonList().IsPause();
				if (vIndex != -1)
				{
					radioGroup.SelectedIndex = 0;
					spinEditPausePosition.EditValue = (decimal)vIndex;
					buttonDel.Enabled = true;
				}
			}
			else
			{
				buttonDel.Enabled = false;
				radioGroup.SelectedIndex = 1;
			}
		}

		private void DelPause()
		{
			myRedraw = true;
			buttonDel.Enabled = false;
			myDocument.DelPause();
			myParent.TextEditor.TextControl.ClearIndicatorPause();
		}

		/// <summary>
		/// Each list holds at most one pause, so the old one is cleared before the new one is set.
		/// Index 0 means vectors and 1 means drills; any other index does nothing.
		/// </summary>
		private void UpdatePause(int aIndex)
		{
			if (radioGroup.SelectedIndex == 0)
			{
				myDocument.CncEditor.Edit.Radius.GetMillPolygonList().DelPause();
				SetPause(myDocument.CncEditor.Edit.Radius.GetMillPolygonList(), aIndex);
			}
			if (radioGroup.SelectedIndex == 1)
			{
				myDocument.CncEditor.GetDrills().DelPause();
				SetPause(myDocument.CncEditor.GetDrills(), aIndex);
			}
		}

		/// <summary>
		/// Clears the saved pause position, so any caller that wants a position must assign it
		/// after this call. With no polygon at aIndex, the tool index and the text indicator are
		/// left alone.
		/// </summary>
		private void SetPause(PolygonList aList, int aIndex)
		{
			aList.SetPause(aIndex);
			myDocument.Pause.Execute = true;
			myDocument.CncEditor.Settings.Pause.Position = null;
			Polygon vPolygon = aList.GetPolygon(aIndex);
			if ((object)vPolygon != null)
			{
				myDocument.Pause.SetTxxIndex(aList.ActiveTools, vPolygon.T);
				if ((myDocument.FileType == "*.nc;*.ncp") ||
					(myDocument.FileType == "*.plt"))
					myParent.TextEditor.TextControl.SetIndicatorPause(vPolygon.ID);
			}
			buttonDel.Enabled = true;
			myRedraw = true;
		}

		private void buttonSet_Click(object sender, System.EventArgs e)
		{
			UpdatePause((int)(decimal)spinEditPausePosition.EditValue);
		}

		private void buttonDel_Click(object sender, System.EventArgs e)
		{
			DelPause();
		}

		/// <summary>
		/// Switching lists restarts the spin value at 0 and caps it at the selected list's byte
		/// count, not its polygon count.
		/// </summary>
		private void radioGroup_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (radioGroup.SelectedIndex == 0)
			{
				spinEditPausePosition.EditValue = 0m;
				spinEditPausePosition.Properties.MaxValue = (decimal)
					myDocument.CncEditor.Edit.Radius.GetMillPolygonList().GetByteCount();
			}
			else
			{
				spinEditPausePosition.EditValue = 0m;
				spinEditPausePosition.Properties.MaxValue = (decimal)
					myDocument.CncEditor.GetDrills().GetByteCount();
			}
		}

		/// <summary>
		/// The flag is cleared first, and any running draw is stopped before the full redraw
		/// starts.
		/// </summary>
		private void timer_Tick(object sender, EventArgs e)
		{
			if (myRedraw)
			{
				myRedraw = false;
				myDocument.CncEditor.KillDraw();
				myDocument.CncEditor.View.Draw(De.Selmerex.Editor.View.Drawing.All);
			}
		}

		private void buttonHelp_Click(object sender, System.EventArgs e)
		{
			this.myDocument.ShowHelp("Pause.htm", this);
		}

		/// <summary>
		/// KeyPreview is on, so F1 reaches this form before the focused control handles it.
		/// </summary>
		protected override void OnKeyDown(KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F1)
			{
				this.myDocument.ShowHelp("Pause.htm", this);
			}
			base.OnKeyDown (e);
		}

		/// <summary>
		/// The selected pause's ID is used as the list index. Its Position is assigned after
		/// UpdatePause, because SetPause clears that position.
		/// </summary>
		private void simpleButtonPositionFromList_Click(object sender, EventArgs e)
		{
			if (myXtraFormPauseList.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
			{
				if (myXtraFormPauseList.SelectedPause != null)
				{
					UpdatePause(myXtraFormPauseList.SelectedPause.ID);
					this.spinEditPausePosition.EditValue = (decimal)myXtraFormPauseList.SelectedPause.ID;
					this.myParent.Document.Pause = this.myXtraFormPauseList.SelectedPause;
					this.myParent.Document.CncEditor.Settings.Pause.Position = myXtraFormPauseList.SelectedPause.Position;
				}
			}
		}
	}
}
