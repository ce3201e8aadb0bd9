/*
 * Shows and edits the label texts of the I/O connectors Con2, Con3 and Con4, and shows connection
 * status icons for the base unit and five expansion modules. A combo box picks module index 0 to
 * 5. Index 0 maps all six I/O controls to the per-connector text arrays of the settings. Indices 1
 * to 5 map only the Con3/Con4 controls to slices of two shared arrays. On each module switch, the
 * texts of the page being left are written back into the settings object before the new page is
 * loaded and the Con3/Con4 controls are restarted for that module. A one-second timer refreshes
 * the status icons from the connector until the dialog closes, and OK saves the current page
 * before closing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using De.Selmerex.Layout;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Settings;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace De.Selmerex.SMC5D.Dialogs
{
	/// <summary>
	/// Holds one settings object and one connector for its whole lifetime. Text edits are written
	/// straight into that settings object, so texts saved during a module switch stay in it even if
	/// the dialog is later closed with Escape.
	/// </summary>
	public class DlgInterface : XtraForm
	{
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Source of the connection status read by UpdateStatus on every tick, and the link each
		/// I/O control is started with.
		/// </summary>
		private Connector myConnector;
		private DevExpress.XtraEditors.SimpleButton simpleButtonOK;
		private OutputCon2Control outputCon2Control;
		private InputCon2Control inputCon2Control;
		/// <summary>
		/// Module index, 0 to 5, whose texts the controls currently show. SaveText writes back to
		/// this index, so it must still hold the old index while a switch saves the page being
		/// left.
		/// </summary>
		private int mySelectedIndex;
		/// <summary>
		/// Read by SetText and overwritten in place by SaveText. It is also handed to each I/O
		/// control's Init and supplies the stored layout settings.
		/// </summary>
		private SMC5dSettings mySMC5dSettings;
		/// <summary>
		/// Ticks every 1000 ms, as set in InitializeComponent, to refresh the status icons. It is
		/// started in OnCreateControl and stopped in OnClosing.
		/// </summary>
		private System.Windows.Forms.Timer timer;
		private OutputCon3Control outputCon3Control;
		private InputCon4Control inputCon4Control;
		private OutputCon4Control outputCon4Control;
		private InputCon3Control inputCon3Control;
		private DevExpress.XtraLayout.LayoutControl layoutControl;
		private DevExpress.XtraLayout.LayoutControlGroup Root;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOK;
		private DevExpress.Utils.SvgImageCollection svgImageCollection;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemInputsCon3;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemInputsCon4;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOutputsCon4;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOutputsCon3;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupSMC5D;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOutputsCon2;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
		private DevExpress.XtraEditors.ImageComboBoxEdit imageComboBoxEditModule;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemModule;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemInputsCon2;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupOutputsCon2;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupOutputsCon3;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupOutputsCon4;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupInputsCon2;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupInputsCon3;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupInputsCon4;

		/// <summary>
		/// Order matters here. Init34 fills the combo box and selects index 0 before the selection
		/// handler is attached in OnCreateControl. Because of that, the initial selection does not
		/// run a SaveText that would copy the empty designer texts over the stored settings.
		/// SetText then loads the module 0 texts into the controls.
		/// </summary>
		public DlgInterface(Basics.Connector aConnector, SMC5dSettings aSMC5dSettings)
		{
			InitializeComponent();
			mySMC5dSettings = aSMC5dSettings;
			myConnector = aConnector;
			Init34();
			SetText(mySelectedIndex);
			new LayoutAdminHelper().Get(layoutControl, this, "DlgInterface", aSMC5dSettings.LayoutSettings).Init();
			// Every I/O control receives the same settings object before any of them is started in
			// OnCreateControl.
			inputCon2Control.Init(aSMC5dSettings);
	   		inputCon3Control.Init(aSMC5dSettings);
	   		inputCon4Control.Init(aSMC5dSettings);
	   		outputCon2Control.Init(aSMC5dSettings);
	   		outputCon3Control.Init(aSMC5dSettings);
	   		outputCon4Control.Init(aSMC5dSettings);
		}

		/// <summary>
		/// Adds the six module entries in the order their index is used everywhere else. Entry 0 is
		/// the base unit together with expansion #0, and entries 1 to 5 are expansion modules 1 to
		/// 5. Both the selection and mySelectedIndex end at 0.
		/// </summary>
		private void Init34()
		{
			AddItems(imageComboBoxEditModule, "SMC5D/Expansion I/O #0");
			AddItems(imageComboBoxEditModule, "Expansion I/O #1");
			AddItems(imageComboBoxEditModule, "Expansion I/O #2");
			AddItems(imageComboBoxEditModule, "Expansion I/O #3");
			AddItems(imageComboBoxEditModule, "Expansion I/O #4");
			AddItems(imageComboBoxEditModule, "Expansion I/O #5");
			mySelectedIndex = imageComboBoxEditModule.SelectedIndex = 0;
		}

		/// <summary>
		/// ImageIndex -1 leaves the entry without an icon until UpdateStatus sets it to 0 or 1.
		/// </summary>
		private void AddItems(ImageComboBoxEdit editor, string aText)
		{
			var item = new ImageComboBoxItem(aText);
			item.ImageIndex = -1;
			editor.Properties.Items.Add(item);
		}

		/// <summary>
		/// Shows the status icons at once instead of waiting a full second for the first tick. It
		/// then starts all six I/O controls on the connector for module 0, and only after that
		/// attaches the selection handler and starts the timer.
		/// </summary>
		protected override void OnCreateControl()
		{
			UpdateStatus();
			inputCon2Control.Start(myConnector);
			inputCon3Control.Start(myConnector);
			inputCon4Control.Start(myConnector);
			outputCon2Control.Start(myConnector);
			outputCon3Control.Start(myConnector);
			outputCon4Control.Start(myConnector);
			imageComboBoxEditModule.SelectedIndexChanged += imageComboBoxEditModule_SelectedIndexChanged;
			timer.Start();
			base.OnCreateControl();
		}

		/// <summary>
		/// Copies label texts from the settings into the controls for the given module index. Index
		/// 0 fills all six controls from the per-connector arrays: 8 entries each for inputs Con2
		/// to Con4, 4 for outputs Con2, and 10 each for outputs Con3 and Con4. Indices 1 to 5 go to
		/// Set34 and leave the Con2 controls showing whatever they held; any other index changes
		/// nothing.
		/// </summary>
		private void SetText(int aSelectedIndex)
		{
			switch (aSelectedIndex)
			{
				case 0:
					inputCon2Control.In1Text = mySMC5dSettings.InputsCon2.Text[0];
					inputCon2Control.In2Text = mySMC5dSettings.InputsCon2.Text[1];
					inputCon2Control.In3Text = mySMC5dSettings.InputsCon2.Text[2];
					inputCon2Control.In4Text = mySMC5dSettings.InputsCon2.Text[3];
					inputCon2Control.In5Text = mySMC5dSettings.InputsCon2.Text[4];
					inputCon2Control.In6Text = mySMC5dSettings.InputsCon2.Text[5];
					inputCon2Control.In7Text = mySMC5dSettings.InputsCon2.Text[6];
					inputCon2Control.In8Text = mySMC5dSettings.InputsCon2.Text[7];

					inputCon3Control.In1Text = mySMC5dSettings.InputsCon3.Text[0];
					inputCon3Control.In2Text = mySMC5dSettings.InputsCon3.Text[1];
					inputCon3Control.In3Text = mySMC5dSettings.InputsCon3.Text[2];
					inputCon3Control.In4Text = mySMC5dSettings.InputsCon3.Text[3];
					inputCon3Control.In5Text = mySMC5dSettings.InputsCon3.Text[4];
					inputCon3Control.In6Text = mySMC5dSettings.InputsCon3.Text[5];
					inputCon3Control.In7Text = mySMC5dSettings.InputsCon3.Text[6];
					inputCon3Control.In8Text = mySMC5dSettings.InputsCon3.Text[7];

					inputCon4Control.In1Text = mySMC5dSettings.InputsCon4.Text[0];
					inputCon4Control.In2Text = mySMC5dSettings.InputsCon4.Text[1];
					inputCon4Control.In3Text = mySMC5dSettings.InputsCon4.Text[2];
					inputCon4Control.In4Text = mySMC5dSettings.InputsCon4.Text[3];
					inputCon4Control.In5Text = mySMC5dSettings.InputsCon4.Text[4];
					inputCon4Control.In6Text = mySMC5dSettings.InputsCon4.Text[5];
					inputCon4Control.In7Text = mySMC5dSettings.InputsCon4.Text[6];
					inputCon4Control.In8Text = mySMC5dSettings.InputsCon4.Text[7];

					outputCon2Control.Out1Text = mySMC5dSettings.OutputsCon2.Text[0];
					outputCon2Control.Out2Text = mySMC5dSettings.OutputsCon2.Text[1];
					outputCon2Control.Out3Text = mySMC5dSettings.OutputsCon2.Text[2];
					outputCon2Control.Out4Text = mySMC5dSettings.OutputsCon2.Text[3];

					outputCon3Control.Out1Text = mySMC5dSettings.OutputsCon3.Text[0];
					outputCon3Control.Out2Text = mySMC5dSettings.OutputsCon3.Text[1];
					outputCon3Control.Out3Text = mySMC5dSettings.OutputsCon3.Text[2];
					outputCon3Control.Out4Text = mySMC5dSettings.OutputsCon3.Text[3];
					outputCon3Control.Out5Text = mySMC5dSettings.OutputsCon3.Text[4];
					outputCon3Control.Out6Text = mySMC5dSettings.OutputsCon3.Text[5];
					outputCon3Control.Out7Text = mySMC5dSettings.OutputsCon3.Text[6];
					outputCon3Control.Out8Text = mySMC5dSettings.OutputsCon3.Text[7];
					outputCon3Control.Out9Text = mySMC5dSettings.OutputsCon3.Text[8];
					outputCon3Control.Out10Text = mySMC5dSettings.OutputsCon3.Text[9];

					outputCon4Control.Out1Text = mySMC5dSettings.OutputsCon4.Text[0];
					outputCon4Control.Out2Text = mySMC5dSettings.OutputsCon4.Text[1];
					outputCon4Control.Out3Text = mySMC5dSettings.OutputsCon4.Text[2];
					outputCon4Control.Out4Text = mySMC5dSettings.OutputsCon4.Text[3];
					outputCon4Control.Out5Text = mySMC5dSettings.OutputsCon4.Text[4];
					outputCon4Control.Out6Text = mySMC5dSettings.OutputsCon4.Text[5];
					outputCon4Control.Out7Text = mySMC5dSettings.OutputsCon4.Text[6];
					outputCon4Control.Out8Text = mySMC5dSettings.OutputsCon4.Text[7];
					outputCon4Control.Out9Text = mySMC5dSettings.OutputsCon4.Text[8];
					outputCon4Control.Out10Text = mySMC5dSettings.OutputsCon4.Text[9];
					break;
				// Start offsets are one below the first slot, because Set34 pre-increments. Module
				// 1 starts at -1, and each further module adds 16 input and 20 output slots:
				// module 2 gives 15 and 19, module 5 gives 63 and 79.
				case 1:
					Set34(-1, -1);
					break;
				case 2:
					Set34(15, 19);
					break;
				case 3:
					Set34(31, 39);
					break;
				case 4:
					Set34(47, 59);
					break;
				case 5:
					Set34(63, 79);
					break;
			}
		}

		/// <summary>
		/// Fills the Con3 and Con4 controls from a contiguous slice of the shared module arrays.
		/// Every read pre-increments its offset, so the first slot read is one past the argument.
		/// With (15, 19) for module 2, inputs 16–23 go to Con3 and 24–31 to Con4, while outputs
		/// 20–29 go to Con3 and 30–39 to Con4. For module 5 the highest slots read are input 79 and
		/// output 99, so the arrays need at least 80 and 100 entries.
		/// </summary>
		private void Set34(int aInpN, int aOutN)
		{
			inputCon3Control.In1Text = mySMC5dSettings.InputsMod12345Con34.Text[++aInpN];
			inputCon3Control.In2Text = mySMC5dSettings.InputsMod12345Con34.Text[++aInpN];
			inputCon3Control.In3Text = mySMC5dSettings.InputsMod12345Con34.Text[++aInpN];
			inputCon3Control.In4Text = mySMC5dSettings.InputsMod12345Con34.Text[++aInpN];
			inputCon3Control.In5Text = mySMC5dSettings.InputsMod12345Con34.Text[++aInpN];
			inputCon3Control.In6Text = mySMC5dSettings.InputsMod12345Con34.Text[++aInpN];
			inputCon3Control.In7Text = mySMC5dSettings.InputsMod12345Con34.Text[++aInpN];
			inputCon3Control.In8Text = mySMC5dSettings.InputsMod12345Con34.Text[++aInpN];

			inputCon4Control.In1Text = mySMC5dSettings.InputsMod12345Con34.Text[++aInpN];
			inputCon4Control.In2Text = mySMC5dSettings.InputsMod12345Con34.Text[++aInpN];
			inputCon4Control.In3Text = mySMC5dSettings.InputsMod12345Con34.Text[++aInpN];
			inputCon4Control.In4Text = mySMC5dSettings.InputsMod12345Con34.Text[++aInpN];
			inputCon4Control.In5Text = mySMC5dSettings.InputsMod12345Con34.Text[++aInpN];
			inputCon4Control.In6Text = mySMC5dSettings.InputsMod12345Con34.Text[++aInpN];
			inputCon4Control.In7Text = mySMC5dSettings.InputsMod12345Con34.Text[++aInpN];
			inputCon4Control.In8Text = mySMC5dSettings.InputsMod12345Con34.Text[++aInpN];

			// Outputs use their own counter, with 10 slots per connector instead of 8.
			outputCon3Control.Out1Text = mySMC5dSettings.OutputsMod12345Con34.Text[++aOutN];
			outputCon3Control.Out2Text = mySMC5dSettings.OutputsMod12345Con34.Text[++aOutN];
			outputCon3Control.Out3Text = mySMC5dSettings.OutputsMod12345Con34.Text[++aOutN];
			outputCon3Control.Out4Text = mySMC5dSettings.OutputsMod12345Con34.Text[++aOutN];
			outputCon3Control.Out5Text = mySMC5dSettings.OutputsMod12345Con34.Text[++aOutN];
			outputCon3Control.Out6Text = mySMC5dSettings.OutputsMod12345Con34.Text[++aOutN];
			outputCon3Control.Out7Text = mySMC5dSettings.OutputsMod12345Con34.Text[++aOutN];
			outputCon3Control.Out8Text = mySMC5dSettings.OutputsMod12345Con34.Text[++aOutN];
			outputCon3Control.Out9Text = mySMC5dSettings.OutputsMod12345Con34.Text[++aOutN];
			outputCon3Control.Out10Text = mySMC5dSettings.OutputsMod12345Con34.Text[++aOutN];

			outputCon4Control.Out1Text = mySMC5dSettings.OutputsMod12345Con34.Text[++aOutN];
			outputCon4Control.Out2Text = mySMC5dSettings.OutputsMod12345Con34.Text[++aOutN];
			outputCon4Control.Out3Text = mySMC5dSettings.OutputsMod12345Con34.Text[++aOutN];
			outputCon4Control.Out4Text = mySMC5dSettings.OutputsMod12345Con34.Text[++aOutN];
			outputCon4Control.Out5Text = mySMC5dSettings.OutputsMod12345Con34.Text[++aOutN];
			outputCon4Control.Out6Text = mySMC5dSettings.OutputsMod12345Con34.Text[++aOutN];
			outputCon4Control.Out7Text = mySMC5dSettings.OutputsMod12345Con34.Text[++aOutN];
			outputCon4Control.Out8Text = mySMC5dSettings.OutputsMod12345Con34.Text[++aOutN];
			outputCon4Control.Out9Text = mySMC5dSettings.OutputsMod12345Con34.Text[++aOutN];
			outputCon4Control.Out10Text = mySMC5dSettings.OutputsMod12345Con34.Text[++aOutN];
		}

		/// <summary>
		/// Mirror of SetText that writes the controls' texts back to the same positions, using the
		/// same start offsets for modules 1 to 5. Con2 texts are saved only for index 0, matching
		/// the only case in which SetText loads them.
		/// </summary>
		private void SaveText(int aSelectedIndex)
		{
			switch (aSelectedIndex)
			{
				case 0:
					mySMC5dSettings.InputsCon2.Text[0] = inputCon2Control.In1Text;
					mySMC5dSettings.InputsCon2.Text[1] = inputCon2Control.In2Text;
					mySMC5dSettings.InputsCon2.Text[2] = inputCon2Control.In3Text;
					mySMC5dSettings.InputsCon2.Text[3] = inputCon2Control.In4Text;
					mySMC5dSettings.InputsCon2.Text[4] = inputCon2Control.In5Text;
					mySMC5dSettings.InputsCon2.Text[5] = inputCon2Control.In6Text;
					mySMC5dSettings.InputsCon2.Text[6] = inputCon2Control.In7Text;
					mySMC5dSettings.InputsCon2.Text[7] = inputCon2Control.In8Text;

					mySMC5dSettings.InputsCon3.Text[0] = inputCon3Control.In1Text;
					mySMC5dSettings.InputsCon3.Text[1] = inputCon3Control.In2Text;
					mySMC5dSettings.InputsCon3.Text[2] = inputCon3Control.In3Text;
					mySMC5dSettings.InputsCon3.Text[3] = inputCon3Control.In4Text;
					mySMC5dSettings.InputsCon3.Text[4] = inputCon3Control.In5Text;
					mySMC5dSettings.InputsCon3.Text[5] = inputCon3Control.In6Text;
					mySMC5dSettings.InputsCon3.Text[6] = inputCon3Control.In7Text;
					mySMC5dSettings.InputsCon3.Text[7] = inputCon3Control.In8Text;

					mySMC5dSettings.InputsCon4.Text[0] = inputCon4Control.In1Text;
					mySMC5dSettings.InputsCon4.Text[1] = inputCon4Control.In2Text;
					mySMC5dSettings.InputsCon4.Text[2] = inputCon4Control.In3Text;
					mySMC5dSettings.InputsCon4.Text[3] = inputCon4Control.In4Text;
					mySMC5dSettings.InputsCon4.Text[4] = inputCon4Control.In5Text;
					mySMC5dSettings.InputsCon4.Text[5] = inputCon4Control.In6Text;
					mySMC5dSettings.InputsCon4.Text[6] = inputCon4Control.In7Text;
					mySMC5dSettings.InputsCon4.Text[7] = inputCon4Control.In8Text;

					mySMC5dSettings.OutputsCon2.Text[0] = outputCon2Control.Out1Text;
					mySMC5dSettings.OutputsCon2.Text[1] = outputCon2Control.Out2Text;
					mySMC5dSettings.OutputsCon2.Text[2] = outputCon2Control.Out3Text;
					mySMC5dSettings.OutputsCon2.Text[3] = outputCon2Control.Out4Text;

					mySMC5dSettings.OutputsCon3.Text[0] = outputCon3Control.Out1Text;
					mySMC5dSettings.OutputsCon3.Text[1] = outputCon3Control.Out2Text;
					mySMC5dSettings.OutputsCon3.Text[2] = outputCon3Control.Out3Text;
					mySMC5dSettings.OutputsCon3.Text[3] = outputCon3Control.Out4Text;
					mySMC5dSettings.OutputsCon3.Text[4] = outputCon3Control.Out5Text;
					mySMC5dSettings.OutputsCon3.Text[5] = outputCon3Control.Out6Text;
					mySMC5dSettings.OutputsCon3.Text[6] = outputCon3Control.Out7Text;
					mySMC5dSettings.OutputsCon3.Text[7] = outputCon3Control.Out8Text;
					mySMC5dSettings.OutputsCon3.Text[8] = outputCon3Control.Out9Text;
					mySMC5dSettings.OutputsCon3.Text[9] = outputCon3Control.Out10Text;

					mySMC5dSettings.OutputsCon4.Text[0] = outputCon4Control.Out1Text;
					mySMC5dSettings.OutputsCon4.Text[1] = outputCon4Control.Out2Text;
					mySMC5dSettings.OutputsCon4.Text[2] = outputCon4Control.Out3Text;
					mySMC5dSettings.OutputsCon4.Text[3] = outputCon4Control.Out4Text;
					mySMC5dSettings.OutputsCon4.Text[4] = outputCon4Control.Out5Text;
					mySMC5dSettings.OutputsCon4.Text[5] = outputCon4Control.Out6Text;
					mySMC5dSettings.OutputsCon4.Text[6] = outputCon4Control.Out7Text;
					mySMC5dSettings.OutputsCon4.Text[7] = outputCon4Control.Out8Text;
					mySMC5dSettings.OutputsCon4.Text[8] = outputCon4Control.Out9Text;
					mySMC5dSettings.OutputsCon4.Text[9] = outputCon4Control.Out10Text;
					break;
				case 1:
					SaveText(-1, -1);
					break;
				case 2:
					SaveText(15, 19);
					break;
				case 3:
					SaveText(31, 39);
					break;
				case 4:
					SaveText(47, 59);
					break;
				case 5:
					SaveText(63, 79);
					break;
			}
		}

		/// <summary>
		/// Writes the Con3 and Con4 texts into the same shared slice that Set34 reads for these
		/// offsets. Outputs are written before inputs here, but the two counters are independent,
		/// so the order does not change which slot each text lands in.
		/// </summary>
		private void SaveText(int aInN, int aOutN)
		{
			mySMC5dSettings.OutputsMod12345Con34.Text[++aOutN] = outputCon3Control.Out1Text;
			mySMC5dSettings.OutputsMod12345Con34.Text[++aOutN] = outputCon3Control.Out2Text;
			mySMC5dSettings.OutputsMod12345Con34.Text[++aOutN] = outputCon3Control.Out3Text;
			mySMC5dSettings.OutputsMod12345Con34.Text[++aOutN] = outputCon3Control.Out4Text;
			mySMC5dSettings.OutputsMod12345Con34.Text[++aOutN] = outputCon3Control.Out5Text;
			mySMC5dSettings.OutputsMod12345Con34.Text[++aOutN] = outputCon3Control.Out6Text;
			mySMC5dSettings.OutputsMod12345Con34.Text[++aOutN] = outputCon3Control.Out7Text;
			mySMC5dSettings.OutputsMod12345Con34.Text[++aOutN] = outputCon3Control.Out8Text;
			mySMC5dSettings.OutputsMod12345Con34.Text[++aOutN] = outputCon3Control.Out9Text;
			mySMC5dSettings.OutputsMod12345Con34.Text[++aOutN] = outputCon3Control.Out10Text;

			mySMC5dSettings.OutputsMod12345Con34.Text[++aOutN] = outputCon4Control.Out1Text;
			mySMC5dSettings.OutputsMod12345Con34.Text[++aOutN] = outputCon4Control.Out2Text;
			mySMC5dSettings.OutputsMod12345Con34.Text[++aOutN] = outputCon4Control.Out3Text;
			mySMC5dSettings.OutputsMod12345Con34.Text[++aOutN] = outputCon4Control.Out4Text;
			mySMC5dSettings.OutputsMod12345Con34.Text[++aOutN] = outputCon4Control.Out5Text;
			mySMC5dSettings.OutputsMod12345Con34.Text[++aOutN] = outputCon4Control.Out6Text;
			mySMC5dSettings.OutputsMod12345Con34.Text[++aOutN] = outputCon4Control.Out7Text;
			mySMC5dSettings.OutputsMod12345Con34.Text[++aOutN] = outputCon4Control.Out8Text;
			mySMC5dSettings.OutputsMod12345Con34.Text[++aOutN] = outputCon4Control.Out9Text;
			mySMC5dSettings.OutputsMod12345Con34.Text[++aOutN] = outputCon4Control.Out10Text;


			mySMC5dSettings.InputsMod12345Con34.Text[++aInN] = inputCon3Control.In1Text;
			mySMC5dSettings.InputsMod12345Con34.Text[++aInN] = inputCon3Control.In2Text;
			mySMC5dSettings.InputsMod12345Con34.Text[++aInN] = inputCon3Control.In3Text;
			mySMC5dSettings.InputsMod12345Con34.Text[++aInN] = inputCon3Control.In4Text;
			mySMC5dSettings.InputsMod12345Con34.Text[++aInN] = inputCon3Control.In5Text;
			mySMC5dSettings.InputsMod12345Con34.Text[++aInN] = inputCon3Control.In6Text;
			mySMC5dSettings.InputsMod12345Con34.Text[++aInN] = inputCon3Control.In7Text;
			mySMC5dSettings.InputsMod12345Con34.Text[++aInN] = inputCon3Control.In8Text;

			mySMC5dSettings.InputsMod12345Con34.Text[++aInN] = inputCon4Control.In1Text;
			mySMC5dSettings.InputsMod12345Con34.Text[++aInN] = inputCon4Control.In2Text;
			mySMC5dSettings.InputsMod12345Con34.Text[++aInN] = inputCon4Control.In3Text;
			mySMC5dSettings.InputsMod12345Con34.Text[++aInN] = inputCon4Control.In4Text;
			mySMC5dSettings.InputsMod12345Con34.Text[++aInN] = inputCon4Control.In5Text;
			mySMC5dSettings.InputsMod12345Con34.Text[++aInN] = inputCon4Control.In6Text;
			mySMC5dSettings.InputsMod12345Con34.Text[++aInN] = inputCon4Control.In7Text;
			mySMC5dSettings.InputsMod12345Con34.Text[++aInN] = inputCon4Control.In8Text;
		}

		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Managed components are released only on explicit disposal (disposing true); the base
			// call runs in both cases.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Vom Windows Form-Designer generierter Code

		/// <summary>
		/// Builds the layout: the module combo box on top, input groups for Con2 to Con4 in one
		/// row, output groups below, and the OK button at the bottom. Later code relies on several
		/// settings made here. Image 0 of svgImageCollection is "ok" and image 1 is "abort", which
		/// UpdateStatus picks by index. The timer interval is 1000 ms. KeyPreview is on, so
		/// DlgInterface_KeyDown sees Escape even when a child control has focus.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgInterface));
			this.simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
			this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
			this.imageComboBoxEditModule = new DevExpress.XtraEditors.ImageComboBoxEdit();
			this.svgImageCollection = new DevExpress.Utils.SvgImageCollection();
			this.outputCon2Control = new OutputCon2Control();
			this.outputCon4Control = new OutputCon4Control();
			this.inputCon2Control = new InputCon2Control();
			this.outputCon3Control = new OutputCon3Control();
			this.inputCon4Control = new InputCon4Control();
			this.inputCon3Control = new InputCon3Control();
			this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlGroupSMC5D = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItemModule = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutControlItemOK = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlGroupOutputsCon2 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItemOutputsCon2 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlGroupOutputsCon3 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItemOutputsCon3 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlGroupOutputsCon4 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItemOutputsCon4 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlGroupInputsCon2 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItemInputsCon2 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlGroupInputsCon3 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItemInputsCon3 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlGroupInputsCon4 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItemInputsCon4 = new DevExpress.XtraLayout.LayoutControlItem();
			this.timer = new System.Windows.Forms.Timer();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
			this.layoutControl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.imageComboBoxEditModule.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.svgImageCollection)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupSMC5D)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemModule)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupOutputsCon2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOutputsCon2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupOutputsCon3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOutputsCon3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupOutputsCon4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOutputsCon4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupInputsCon2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInputsCon2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupInputsCon3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInputsCon3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupInputsCon4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInputsCon4)).BeginInit();
			this.SuspendLayout();
			// 
			// simpleButtonOK
			// 
			this.simpleButtonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.simpleButtonOK.Location = new System.Drawing.Point(24, 691);
			this.simpleButtonOK.Name = "simpleButtonOK";
			this.simpleButtonOK.Size = new System.Drawing.Size(298, 22);
			this.simpleButtonOK.StyleController = this.layoutControl;
			this.simpleButtonOK.TabIndex = 1;
			this.simpleButtonOK.Text = "OK";
			this.simpleButtonOK.Click += new System.EventHandler(this.simpleButtonOK_Click);
			// 
			// layoutControl
			// 
			this.layoutControl.Controls.Add(this.imageComboBoxEditModule);
			this.layoutControl.Controls.Add(this.outputCon2Control);
			this.layoutControl.Controls.Add(this.outputCon4Control);
			this.layoutControl.Controls.Add(this.inputCon2Control);
			this.layoutControl.Controls.Add(this.outputCon3Control);
			this.layoutControl.Controls.Add(this.inputCon4Control);
			this.layoutControl.Controls.Add(this.inputCon3Control);
			this.layoutControl.Controls.Add(this.simpleButtonOK);
			this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl.Images = this.svgImageCollection;
			this.layoutControl.Location = new System.Drawing.Point(0, 0);
			this.layoutControl.Name = "layoutControl";
			this.layoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2429, 935, 650, 400);
			this.layoutControl.Root = this.Root;
			this.layoutControl.Size = new System.Drawing.Size(1022, 737);
			this.layoutControl.TabIndex = 20;
			this.layoutControl.Text = "layoutControl1";
			// 
			// imageComboBoxEditModule
			// 
			this.imageComboBoxEditModule.Location = new System.Drawing.Point(326, 56);
			this.imageComboBoxEditModule.Name = "imageComboBoxEditModule";
			this.imageComboBoxEditModule.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.imageComboBoxEditModule.Properties.SmallImages = this.svgImageCollection;
			this.imageComboBoxEditModule.Size = new System.Drawing.Size(672, 26);
			this.imageComboBoxEditModule.StyleController = this.layoutControl;
			this.imageComboBoxEditModule.TabIndex = 22;
			// 
			// svgImageCollection
			// 
			this.svgImageCollection.ImageSize = new System.Drawing.Size(24, 24);
			this.svgImageCollection.Add("ok", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.ok"))));
			this.svgImageCollection.Add("abort", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.abort"))));
			// 
			// outputCon2Control
			// 
			this.outputCon2Control.Location = new System.Drawing.Point(36, 384);
			this.outputCon2Control.Name = "outputCon2Control";
			this.outputCon2Control.Out1Text = "";
			this.outputCon2Control.Out2Text = "";
			this.outputCon2Control.Out3Text = "";
			this.outputCon2Control.Out4Text = "";
			this.outputCon2Control.Size = new System.Drawing.Size(274, 291);
			this.outputCon2Control.TabIndex = 1;
			// 
			// outputCon4Control
			// 
			this.outputCon4Control.Location = new System.Drawing.Point(644, 384);
			this.outputCon4Control.Name = "outputCon4Control";
			this.outputCon4Control.Out10Text = "";
			this.outputCon4Control.Out1Text = "";
			this.outputCon4Control.Out2Text = "";
			this.outputCon4Control.Out3Text = "";
			this.outputCon4Control.Out4Text = "";
			this.outputCon4Control.Out5Text = "";
			this.outputCon4Control.Out6Text = "";
			this.outputCon4Control.Out7Text = "";
			this.outputCon4Control.Out8Text = "";
			this.outputCon4Control.Out9Text = "";
			this.outputCon4Control.Size = new System.Drawing.Size(342, 317);
			this.outputCon4Control.TabIndex = 3;
			// 
			// inputCon2Control
			// 
			this.inputCon2Control.In1Text = "";
			this.inputCon2Control.In2Text = "";
			this.inputCon2Control.In3Text = "";
			this.inputCon2Control.In4Text = "";
			this.inputCon2Control.In5Text = "";
			this.inputCon2Control.In6Text = "";
			this.inputCon2Control.In7Text = "";
			this.inputCon2Control.In8Text = "";
			this.inputCon2Control.Location = new System.Drawing.Point(36, 116);
			this.inputCon2Control.Name = "inputCon2Control";
			this.inputCon2Control.Size = new System.Drawing.Size(274, 222);
			this.inputCon2Control.TabIndex = 0;
			// 
			// outputCon3Control
			// 
			this.outputCon3Control.Location = new System.Drawing.Point(338, 384);
			this.outputCon3Control.Name = "outputCon3Control";
			this.outputCon3Control.Out10Text = "";
			this.outputCon3Control.Out1Text = "";
			this.outputCon3Control.Out2Text = "";
			this.outputCon3Control.Out3Text = "";
			this.outputCon3Control.Out4Text = "";
			this.outputCon3Control.Out5Text = "";
			this.outputCon3Control.Out6Text = "";
			this.outputCon3Control.Out7Text = "";
			this.outputCon3Control.Out8Text = "";
			this.outputCon3Control.Out9Text = "";
			this.outputCon3Control.Size = new System.Drawing.Size(278, 317);
			this.outputCon3Control.TabIndex = 2;
			// 
			// inputCon4Control
			// 
			this.inputCon4Control.In1Text = "";
			this.inputCon4Control.In2Text = "";
			this.inputCon4Control.In3Text = "";
			this.inputCon4Control.In4Text = "";
			this.inputCon4Control.In5Text = "";
			this.inputCon4Control.In6Text = "";
			this.inputCon4Control.In7Text = "";
			this.inputCon4Control.In8Text = "";
			this.inputCon4Control.Location = new System.Drawing.Point(644, 116);
			this.inputCon4Control.Name = "inputCon4Control";
			this.inputCon4Control.Size = new System.Drawing.Size(342, 222);
			this.inputCon4Control.TabIndex = 1;
			// 
			// inputCon3Control
			// 
			this.inputCon3Control.In1Text = "";
			this.inputCon3Control.In2Text = "";
			this.inputCon3Control.In3Text = "";
			this.inputCon3Control.In4Text = "";
			this.inputCon3Control.In5Text = "";
			this.inputCon3Control.In6Text = "";
			this.inputCon3Control.In7Text = "";
			this.inputCon3Control.In8Text = "";
			this.inputCon3Control.Location = new System.Drawing.Point(338, 116);
			this.inputCon3Control.Name = "inputCon3Control";
			this.inputCon3Control.Size = new System.Drawing.Size(278, 222);
			this.inputCon3Control.TabIndex = 0;
			// 
			// Root
			// 
			this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
			this.Root.GroupBordersVisible = false;
			this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupSMC5D});
			this.Root.Name = "Root";
			this.Root.Size = new System.Drawing.Size(1022, 737);
			this.Root.TextVisible = false;
			// 
			// layoutControlGroupSMC5D
			// 
			this.layoutControlGroupSMC5D.CaptionImageOptions.ImageIndex = 0;
			this.layoutControlGroupSMC5D.CustomizationFormText = "[Group SMC5D]";
			this.layoutControlGroupSMC5D.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemModule,
            this.emptySpaceItem1,
            this.layoutControlItemOK,
            this.layoutControlGroupOutputsCon2,
            this.layoutControlGroupOutputsCon3,
            this.layoutControlGroupOutputsCon4,
            this.layoutControlGroupInputsCon2,
            this.layoutControlGroupInputsCon3,
            this.layoutControlGroupInputsCon4});
			this.layoutControlGroupSMC5D.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroupSMC5D.Name = "layoutControlGroupSMC5D";
			this.layoutControlGroupSMC5D.Size = new System.Drawing.Size(1002, 717);
			this.layoutControlGroupSMC5D.Text = "SMC5D";
			// 
			// layoutControlItemModule
			// 
			this.layoutControlItemModule.Control = this.imageComboBoxEditModule;
			this.layoutControlItemModule.CustomizationFormText = "[Select Module]";
			this.layoutControlItemModule.Location = new System.Drawing.Point(302, 0);
			this.layoutControlItemModule.Name = "layoutControlItemModule";
			this.layoutControlItemModule.Size = new System.Drawing.Size(676, 30);
			this.layoutControlItemModule.Text = "Module";
			this.layoutControlItemModule.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemModule.TextVisible = false;
			// 
			// emptySpaceItem1
			// 
			this.emptySpaceItem1.AllowHotTrack = false;
			this.emptySpaceItem1.Location = new System.Drawing.Point(0, 0);
			this.emptySpaceItem1.Name = "emptySpaceItem1";
			this.emptySpaceItem1.Size = new System.Drawing.Size(302, 30);
			this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
			// 
			// layoutControlItemOK
			// 
			this.layoutControlItemOK.Control = this.simpleButtonOK;
			this.layoutControlItemOK.CustomizationFormText = "[OK Button]";
			this.layoutControlItemOK.Location = new System.Drawing.Point(0, 635);
			this.layoutControlItemOK.Name = "layoutControlItemOK";
			this.layoutControlItemOK.Size = new System.Drawing.Size(302, 26);
			this.layoutControlItemOK.Text = "OK";
			this.layoutControlItemOK.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemOK.TextVisible = false;
			// 
			// layoutControlGroupOutputsCon2
			// 
			this.layoutControlGroupOutputsCon2.CustomizationFormText = "[Group Outputs: Con2]";
			this.layoutControlGroupOutputsCon2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemOutputsCon2});
			this.layoutControlGroupOutputsCon2.Location = new System.Drawing.Point(0, 298);
			this.layoutControlGroupOutputsCon2.Name = "layoutControlGroupOutputsCon2";
			this.layoutControlGroupOutputsCon2.Size = new System.Drawing.Size(302, 337);
			this.layoutControlGroupOutputsCon2.Text = "Outputs: Con2";
			// 
			// layoutControlItemOutputsCon2
			// 
			this.layoutControlItemOutputsCon2.Control = this.outputCon2Control;
			this.layoutControlItemOutputsCon2.CustomizationFormText = "[Outputs Con2 Control]";
			this.layoutControlItemOutputsCon2.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItemOutputsCon2.Name = "layoutControlItemOutputsCon2";
			this.layoutControlItemOutputsCon2.Size = new System.Drawing.Size(278, 295);
			this.layoutControlItemOutputsCon2.Text = "Outputs Con2";
			this.layoutControlItemOutputsCon2.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemOutputsCon2.TextVisible = false;
			// 
			// layoutControlGroupOutputsCon3
			// 
			this.layoutControlGroupOutputsCon3.CustomizationFormText = "[Group Outputs: Con3]";
			this.layoutControlGroupOutputsCon3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemOutputsCon3});
			this.layoutControlGroupOutputsCon3.Location = new System.Drawing.Point(302, 298);
			this.layoutControlGroupOutputsCon3.Name = "layoutControlGroupOutputsCon3";
			this.layoutControlGroupOutputsCon3.Size = new System.Drawing.Size(306, 363);
			this.layoutControlGroupOutputsCon3.Text = "Outputs: Con3";
			// 
			// layoutControlItemOutputsCon3
			// 
			this.layoutControlItemOutputsCon3.Control = this.outputCon3Control;
			this.layoutControlItemOutputsCon3.CustomizationFormText = "[Outputs Con3 Control]";
			this.layoutControlItemOutputsCon3.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItemOutputsCon3.Name = "layoutControlItemOutputsCon3";
			this.layoutControlItemOutputsCon3.Size = new System.Drawing.Size(282, 321);
			this.layoutControlItemOutputsCon3.Text = "Outputs Con3";
			this.layoutControlItemOutputsCon3.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemOutputsCon3.TextVisible = false;
			// 
			// layoutControlGroupOutputsCon4
			// 
			this.layoutControlGroupOutputsCon4.CustomizationFormText = "[Group Outputs: Con4]";
			this.layoutControlGroupOutputsCon4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemOutputsCon4});
			this.layoutControlGroupOutputsCon4.Location = new System.Drawing.Point(608, 298);
			this.layoutControlGroupOutputsCon4.Name = "layoutControlGroupOutputsCon4";
			this.layoutControlGroupOutputsCon4.Size = new System.Drawing.Size(370, 363);
			this.layoutControlGroupOutputsCon4.Text = "Outputs: Con4";
			// 
			// layoutControlItemOutputsCon4
			// 
			this.layoutControlItemOutputsCon4.Control = this.outputCon4Control;
			this.layoutControlItemOutputsCon4.CustomizationFormText = "[Outputs Con4 Control]";
			this.layoutControlItemOutputsCon4.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItemOutputsCon4.Name = "layoutControlItemOutputsCon4";
			this.layoutControlItemOutputsCon4.Size = new System.Drawing.Size(346, 321);
			this.layoutControlItemOutputsCon4.Text = "Outputs Con4";
			this.layoutControlItemOutputsCon4.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemOutputsCon4.TextVisible = false;
			// 
			// layoutControlGroupInputsCon2
			// 
			this.layoutControlGroupInputsCon2.CustomizationFormText = "[Group Inputs: Con2]";
			this.layoutControlGroupInputsCon2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemInputsCon2});
			this.layoutControlGroupInputsCon2.Location = new System.Drawing.Point(0, 30);
			this.layoutControlGroupInputsCon2.Name = "layoutControlGroupInputsCon2";
			this.layoutControlGroupInputsCon2.Size = new System.Drawing.Size(302, 268);
			this.layoutControlGroupInputsCon2.Text = "Inputs: Con2";
			// 
			// layoutControlItemInputsCon2
			// 
			this.layoutControlItemInputsCon2.Control = this.inputCon2Control;
			this.layoutControlItemInputsCon2.CustomizationFormText = "[Inputs Con2 Control]";
			this.layoutControlItemInputsCon2.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItemInputsCon2.Name = "layoutControlItemInputsCon2";
			this.layoutControlItemInputsCon2.Size = new System.Drawing.Size(278, 226);
			this.layoutControlItemInputsCon2.Text = "Inputs Con2";
			this.layoutControlItemInputsCon2.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemInputsCon2.TextVisible = false;
			// 
			// layoutControlGroupInputsCon3
			// 
			this.layoutControlGroupInputsCon3.CustomizationFormText = "[Group Inputs: Con3]";
			this.layoutControlGroupInputsCon3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemInputsCon3});
			this.layoutControlGroupInputsCon3.Location = new System.Drawing.Point(302, 30);
			this.layoutControlGroupInputsCon3.Name = "layoutControlGroupInputsCon3";
			this.layoutControlGroupInputsCon3.Size = new System.Drawing.Size(306, 268);
			this.layoutControlGroupInputsCon3.Text = "Inputs: Con3";
			// 
			// layoutControlItemInputsCon3
			// 
			this.layoutControlItemInputsCon3.Control = this.inputCon3Control;
			this.layoutControlItemInputsCon3.CustomizationFormText = "[Inputs Con3 Control]";
			this.layoutControlItemInputsCon3.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItemInputsCon3.Name = "layoutControlItemInputsCon3";
			this.layoutControlItemInputsCon3.Size = new System.Drawing.Size(282, 226);
			this.layoutControlItemInputsCon3.Text = "Inputs Con3";
			this.layoutControlItemInputsCon3.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemInputsCon3.TextVisible = false;
			// 
			// layoutControlGroupInputsCon4
			// 
			this.layoutControlGroupInputsCon4.CustomizationFormText = "[Group Inputs: Con4]";
			this.layoutControlGroupInputsCon4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemInputsCon4});
			this.layoutControlGroupInputsCon4.Location = new System.Drawing.Point(608, 30);
			this.layoutControlGroupInputsCon4.Name = "layoutControlGroupInputsCon4";
			this.layoutControlGroupInputsCon4.Size = new System.Drawing.Size(370, 268);
			this.layoutControlGroupInputsCon4.Text = "Inputs: Con4";
			// 
			// layoutControlItemInputsCon4
			// 
			this.layoutControlItemInputsCon4.Control = this.inputCon4Control;
			this.layoutControlItemInputsCon4.CustomizationFormText = "[Inputs Con4 Control]";
			this.layoutControlItemInputsCon4.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItemInputsCon4.Name = "layoutControlItemInputsCon4";
			this.layoutControlItemInputsCon4.Size = new System.Drawing.Size(346, 226);
			this.layoutControlItemInputsCon4.Text = "Inputs Con4";
			this.layoutControlItemInputsCon4.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemInputsCon4.TextVisible = false;
			// 
			// timer
			// 
			this.timer.Interval = 1000;
			this.timer.Tick += new System.EventHandler(this.timer_Tick);
			// 
			// DlgInterface
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(1022, 737);
			this.Controls.Add(this.layoutControl);
			this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("DlgInterface.IconOptions.SvgImage")));
			this.KeyPreview = true;
			this.MinimizeBox = false;
			this.Name = "DlgInterface";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Interface I/O";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DlgInterface_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
			this.layoutControl.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.imageComboBoxEditModule.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.svgImageCollection)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupSMC5D)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemModule)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupOutputsCon2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOutputsCon2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupOutputsCon3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOutputsCon3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupOutputsCon4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOutputsCon4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupInputsCon2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInputsCon2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupInputsCon3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInputsCon3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupInputsCon4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInputsCon4)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Stops the polling timer and the input controls. It also detaches the selection handler,
		/// so no module switch, and thus no SaveText, can run while the dialog closes. It runs for
		/// OK, Escape and the window's close button alike.
		/// </summary>
		protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
		{
			timer.Stop();
			inputCon2Control.Stop();
			inputCon3Control.Stop();
			inputCon4Control.Stop();
			imageComboBoxEditModule.SelectedIndexChanged -= imageComboBoxEditModule_SelectedIndexChanged;
			base.OnClosing(e);
		}

		/// <summary>
		/// Saves only the page currently shown; pages left earlier were already saved when the user
		/// switched away from them.
		/// </summary>
		private void simpleButtonOK_Click(object sender, System.EventArgs e)
		{
			SaveText(mySelectedIndex);
			Close();
		}

		private void timer_Tick(object sender, System.EventArgs e)
		{
			// The Enabled check turns a tick that arrives after Stop into a no-op.
			if (!timer.Enabled)
				return;
			UpdateStatus();
		}

		/// <summary>
		/// Sets each icon to image 0 ("ok") or image 1 ("abort"). The group caption follows
		/// myConnector.Enabled. Entry 0 shows "ok" when the connector is enabled and reports an
		/// SMC5D controller, or when expansion module 0 is connected. Entries 1 to 5 each follow
		/// IsExpansionIOConnected for their own module. Items 0 to 5 are indexed directly, so
		/// Init34 must have added all six entries first.
		/// </summary>
		private void UpdateStatus()
		{
			if (myConnector.Enabled)
				layoutControlGroupSMC5D.CaptionImageOptions.ImageIndex = 0;
			else
				layoutControlGroupSMC5D.CaptionImageOptions.ImageIndex = 1;
			if ((myConnector.Enabled && myConnector.GetControllerType() == (int)SMC.SMC5D) || myConnector.IsExpansionIOConnected(Module.SMC5DMod0InOut))
				imageComboBoxEditModule.Properties.Items[0].ImageIndex = 0;
			else
				imageComboBoxEditModule.Properties.Items[0].ImageIndex = 1;
			if(myConnector.IsExpansionIOConnected(Module.Mod1InOut))
				imageComboBoxEditModule.Properties.Items[1].ImageIndex = 0;
			else
				imageComboBoxEditModule.Properties.Items[1].ImageIndex = 1;
			if (myConnector.IsExpansionIOConnected(Module.Mod2InOut))
				imageComboBoxEditModule.Properties.Items[2].ImageIndex = 0;
			else
				imageComboBoxEditModule.Properties.Items[2].ImageIndex = 1;
			if (myConnector.IsExpansionIOConnected(Module.Mod3InOut))
				imageComboBoxEditModule.Properties.Items[3].ImageIndex = 0;
			else
				imageComboBoxEditModule.Properties.Items[3].ImageIndex = 1;
			if (myConnector.IsExpansionIOConnected(Module.Mod4InOut))
				imageComboBoxEditModule.Properties.Items[4].ImageIndex = 0;
			else
				imageComboBoxEditModule.Properties.Items[4].ImageIndex = 1;
			if (myConnector.IsExpansionIOConnected(Module.Mod5InOut))
				imageComboBoxEditModule.Properties.Items[5].ImageIndex = 0;
			else
				imageComboBoxEditModule.Properties.Items[5].ImageIndex = 1;
		}

		/// <summary>
		/// Order matters. The texts on screen still belong to mySelectedIndex, so they are saved
		/// there before the field takes the new index; swapping these steps would write one
		/// module's texts into another module's slots. The Con3/Con4 input controls are stopped,
		/// then restarted together with the output controls for the new module. The Con2 controls
		/// keep running unchanged.
		/// </summary>
		private void imageComboBoxEditModule_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SaveText(mySelectedIndex);
			inputCon3Control.Stop();
			inputCon4Control.Stop();
			mySelectedIndex = imageComboBoxEditModule.SelectedIndex;
			switch (imageComboBoxEditModule.SelectedIndex)
			{
				case 0:
					SetText(mySelectedIndex);
					inputCon3Control.Start(myConnector);
					inputCon4Control.Start(myConnector);
					outputCon3Control.Start(myConnector);
					outputCon4Control.Start(myConnector);
					break;
				// For modules 1 to 5, input controls take the plain module number while output
				// controls take the matching Module value; index 0 uses the connector alone.
				case 1:
					SetText(mySelectedIndex);
					inputCon3Control.Start(myConnector, 1);
					inputCon4Control.Start(myConnector, 1);
					outputCon3Control.Start(myConnector, Module.Mod1InOut);
					outputCon4Control.Start(myConnector, Module.Mod1InOut);
					break;
				case 2:
					SetText(mySelectedIndex);
					inputCon3Control.Start(myConnector, 2);
					inputCon4Control.Start(myConnector, 2);
					outputCon3Control.Start(myConnector, Module.Mod2InOut);
					outputCon4Control.Start(myConnector, Module.Mod2InOut);
					break;
				case 3:
     				SetText(mySelectedIndex);
					inputCon3Control.Start(myConnector, 3);
					inputCon4Control.Start(myConnector, 3);
					outputCon3Control.Start(myConnector, Module.Mod3InOut);
					outputCon4Control.Start(myConnector, Module.Mod3InOut);
					break;
				case 4:
					SetText(mySelectedIndex);
					inputCon3Control.Start(myConnector, 4);
					inputCon4Control.Start(myConnector, 4);
					outputCon3Control.Start(myConnector, Module.Mod4InOut);
					outputCon4Control.Start(myConnector, Module.Mod4InOut);
					break;
				case 5:
					SetText(mySelectedIndex);
					inputCon3Control.Start(myConnector, 5);
					inputCon4Control.Start(myConnector, 5);
					outputCon3Control.Start(myConnector, Module.Mod5InOut);
					outputCon4Control.Start(myConnector, Module.Mod5InOut);
					break;
			}
		}

		/// <summary>
		/// Escape closes without calling SaveText, so edits on the current page are dropped. Pages
		/// saved during earlier module switches stay in the settings.
		/// </summary>
		private void DlgInterface_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
				Close();
		}
	}
}
