/*
 * Lets the user pick a group of machine axes from a radio group and press Set to raise SetPressed
 * with those axes. Init must run first. It strips each switched-off axis letter from every choice
 * label, drops choices left empty and removes duplicate labels, so each label then both shows and
 * encodes the axes it selects. GetSelectedAxes turns the selected label back into axis types by
 * letter, and both IsSelected and the Set handler go through it. InitLayoutControlAdmin attaches
 * or disposes the layout admin, which needs the settings stored by Init.
 */
using System.Collections.Generic;
using De.Selmerex.Layout;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Settings;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;

namespace De.Selmerex.SMC5D.Dialogs
{
	public class MachPosControl : XtraUserControl
	{
		public delegate void SetPressedDelegate(SelectedAxes aSelectedAxes);
		public event SetPressedDelegate SetPressed;

		/// <summary>
		/// Order matters: labels are stripped first, which is what creates the emptied and
		/// duplicated choices that the two later steps remove. For example, with X off, "XY"
		/// becomes "Y" and then duplicates the later "Y" item.
		/// </summary>
		public void Init(SMCSettings aSMCSettings, SMC5dSettings aSMC5dSettings)
		{
			mySMC5dSettings = aSMC5dSettings;

			if (!aSMCSettings.AxisX.On)
				Reset('X');
			if (!aSMCSettings.AxisY.On)
				Reset('Y');
			if (!aSMCSettings.AxisZ.On)
				Reset('Z');
			if (!aSMCSettings.AxisA.On)
				Reset('A');
			if (!aSMCSettings.AxisB.On)
				Reset('B');
			if (!aSMCSettings.AxisC.On)
				Reset('C');
			DelEmptySelections();
			RemoveDouble();
		}

		public void InitLayoutControlAdmin(bool aTrue)
		{
			// The admin is created only once, and only after Init has stored the settings. Passing
			// false disposes it, so a later true builds a fresh one.
			if (myLayoutControlAdmin == null && aTrue && mySMC5dSettings != null)
			{
				myLayoutControlAdmin = new LayoutAdminHelper().Get(layoutControl,null, "machinepos-control",
					mySMC5dSettings.LayoutSettings);
				myLayoutControlAdmin.Init();
			}
			if (myLayoutControlAdmin != null && !aTrue)
			{
				myLayoutControlAdmin.Dispose();
				myLayoutControlAdmin = null;
			}
		}

		public MachPosControl()
		{
			InitializeComponent();
		}

		private SMC5dSettings mySMC5dSettings;
		private LayoutControlAdmin myLayoutControlAdmin;

		public bool IsSelected(SMCAxisType aSMCAxisType)
		{
			if (radioGroupAxes.SelectedIndex == -1)
				return false;
			return GetSelectedAxes(radioGroupAxes.SelectedIndex).IsSelected(aSMCAxisType);
		}

		public void EnableSetPos(bool aEnable)
		{
			buttonSetPosition.Enabled = aEnable;
		}

		private void Reset(char aAxis)
		{
			for (int i = 0; i < radioGroupAxes.Properties.Items.Count; i++)
			{
				// Splitting on the letter and joining the pieces deletes every occurrence of it,
				// e.g. "XYZAB" without Z gives "XYAB".
				string[] s = radioGroupAxes.Properties.Items[i].Description.ToUpper().Split(aAxis);
				string sDigit = "";
				for (int n = 0; n < s.Length; n++)
				{
					sDigit += s[n];
				}
				radioGroupAxes.Properties.Items[i].Description = sDigit;
			}
		}

		private void DelEmptySelections()
		{
			for (int i = 0; i < radioGroupAxes.Properties.Items.Count; i++)
			{
				if (radioGroupAxes.Properties.Items[i].Description.Length == 0)
				{
					radioGroupAxes.Properties.Items.Remove(radioGroupAxes.Properties.Items[i]);
					i = 0;
				}
			}
		}

		private void RemoveDouble()
		{
			for (int i = 0; i < radioGroupAxes.Properties.Items.Count; i++)
			{
				for (int j = i+1; j < radioGroupAxes.Properties.Items.Count;j++)
                {
					if (radioGroupAxes.Properties.Items[i].Description == radioGroupAxes.Properties.Items[j].Description)
					{
						// The earlier of the two equal items is removed, and the scan restarts
						// from index 0 because the removal shifts every later index.
						radioGroupAxes.Properties.Items.RemoveAt(i);
						i = -1;
						break;
					}
                }
				
			}

		}
		private void buttonSetPosition_Click(object sender, System.EventArgs e)
		{
			// Nothing is raised when no item is selected (index -1) or when there is no
			// subscriber.
			if (SetPressed != null && radioGroupAxes.SelectedIndex != -1)
			{
				SetPressed(GetSelectedAxes(radioGroupAxes.SelectedIndex));
			}
		}

		/// <summary>
		/// Axes are added in X, Y, Z, A, B, C order whatever the letter order in the label; only
		/// the letters present in the label decide which axes are included.
		/// </summary>
		private SelectedAxes GetSelectedAxes(int aIndex)
		{
			List<SMCAxisType> axesTypes = new List<SMCAxisType>();
			if (radioGroupAxes.Properties.Items[aIndex].Description.IndexOf("X") != -1)
				axesTypes.Add(SMCAxisType.X);
			if (radioGroupAxes.Properties.Items[aIndex].Description.IndexOf("Y") != -1)
				axesTypes.Add(SMCAxisType.Y);
			if (radioGroupAxes.Properties.Items[aIndex].Description.IndexOf("Z") != -1)
				axesTypes.Add(SMCAxisType.Z);
			if (radioGroupAxes.Properties.Items[aIndex].Description.IndexOf("A") != -1)
				axesTypes.Add(SMCAxisType.A);
			if (radioGroupAxes.Properties.Items[aIndex].Description.IndexOf("B") != -1)
				axesTypes.Add(SMCAxisType.B);
			if (radioGroupAxes.Properties.Items[aIndex].Description.IndexOf("C") != -1)
				axesTypes.Add(SMCAxisType.C);
            return new SelectedAxes(axesTypes);
        }

		private System.ComponentModel.IContainer components = null;
		private SimpleButton buttonSetPosition;
		private RadioGroup radioGroupAxes;
		private LayoutControl layoutControl;
		private LayoutControlGroup Root;
		private LayoutControlItem layoutControlItemAxes;
		private LayoutControlItem layoutControlItem1;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.radioGroupAxes = new RadioGroup();
			this.layoutControl = new LayoutControl();
			this.buttonSetPosition = new SimpleButton();
			this.Root = new LayoutControlGroup();
			this.layoutControlItemAxes = new LayoutControlItem();
			this.layoutControlItem1 = new LayoutControlItem();
			((System.ComponentModel.ISupportInitialize)(this.radioGroupAxes.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
			this.layoutControl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAxes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
			this.SuspendLayout();
			// 
			// radioGroupAxes
			// 
			this.radioGroupAxes.AutoSizeInLayoutControl = true;
			this.radioGroupAxes.Location = new System.Drawing.Point(12, 12);
			this.radioGroupAxes.Name = "radioGroupAxes";
			this.radioGroupAxes.Properties.Columns = 2;
			this.radioGroupAxes.Properties.Items.AddRange(new RadioGroupItem[] {
				new RadioGroupItem(null, "XYZAB"),
				new RadioGroupItem(null, "XYZ"),
				new RadioGroupItem(null, "XY"),
				new RadioGroupItem(null, "X"),
				new RadioGroupItem(null, "Y"),
				new RadioGroupItem(null, "Z"),
				new RadioGroupItem(null, "A"),
				new RadioGroupItem(null, "B"),
				new RadioGroupItem(null, "C")});
			this.radioGroupAxes.Size = new System.Drawing.Size(481, 85);
			this.radioGroupAxes.StyleController = this.layoutControl;
			this.radioGroupAxes.TabIndex = 0;
			// 
			// layoutControl
			// 
			this.layoutControl.Controls.Add(this.buttonSetPosition);
			this.layoutControl.Controls.Add(this.radioGroupAxes);
			this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl.Location = new System.Drawing.Point(0, 0);
			this.layoutControl.Name = "layoutControl";
			this.layoutControl.Root = this.Root;
			this.layoutControl.Size = new System.Drawing.Size(505, 178);
			this.layoutControl.TabIndex = 2;
			this.layoutControl.Text = "layoutControl1";
			// 
			// buttonSetPosition
			// 
			this.buttonSetPosition.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.buttonSetPosition.Location = new System.Drawing.Point(12, 101);
			this.buttonSetPosition.Name = "buttonSetPosition";
			this.buttonSetPosition.Size = new System.Drawing.Size(481, 22);
			this.buttonSetPosition.StyleController = this.layoutControl;
			this.buttonSetPosition.TabIndex = 1;
			this.buttonSetPosition.Text = "Set";
			this.buttonSetPosition.Click += new System.EventHandler(this.buttonSetPosition_Click);
			// 
			// Root
			// 
			this.Root.EnableIndentsWithoutBorders = DefaultBoolean.True;
			this.Root.GroupBordersVisible = false;
			this.Root.Items.AddRange(new BaseLayoutItem[] {
				this.layoutControlItemAxes,
				this.layoutControlItem1});
			this.Root.Name = "Root";
			this.Root.Size = new System.Drawing.Size(505, 178);
			this.Root.TextVisible = false;
			// 
			// layoutControlItemAxes
			// 
			this.layoutControlItemAxes.Control = this.radioGroupAxes;
			this.layoutControlItemAxes.CustomizationFormText = "[Axes Selection]";
			this.layoutControlItemAxes.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItemAxes.Name = "layoutControlItemAxes";
			this.layoutControlItemAxes.Size = new System.Drawing.Size(485, 89);
			this.layoutControlItemAxes.Text = "Axes selection";
			this.layoutControlItemAxes.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemAxes.TextVisible = false;
			// 
			// layoutControlItem1
			// 
			this.layoutControlItem1.Control = this.buttonSetPosition;
			this.layoutControlItem1.Location = new System.Drawing.Point(0, 89);
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Size = new System.Drawing.Size(485, 69);
			this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem1.TextVisible = false;
			// 
			// MachPosControl
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.layoutControl);
			this.Name = "MachPosControl";
			this.Size = new System.Drawing.Size(505, 178);
			((System.ComponentModel.ISupportInitialize)(this.radioGroupAxes.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
			this.layoutControl.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAxes)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
