/*
 * Asks for a rendering quality, then shows a DlgSimStart for each layer with that layer's tool and
 * points. Finally it joins all layers into one colored tool path in the CNCSimControl and makes
 * that path active.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using CNCSim;
using CNCSim.Drawing.Tools;
using De.Selmerex.NorraRia.Dialog.Move;
using De.Selmerex.Utility.CNC;

namespace De.Selmerex.NorraRia.Creator.Move
{
	public class Sim3D
	{
		#region Attributes

		// Variables
		private NorraRiaApp myParent;
		#endregion
		#region Constructors and destructors

		public Sim3D(NorraRiaApp aParent)
		{
			myParent = aParent;
		}
		#endregion
		#region Methods

		public void Create(CNCSimControl aCNCSimControl, List<Layer> aLayers)
		{
			// Bump mapping is enabled exactly when the control supports it.
			aCNCSimControl.EnableMaterialBumpMapping = aCNCSimControl.BumpMappingSupported;

			using (DlgStart3dGenerator myDlgStart3dGenerator = new DlgStart3dGenerator(myParent))
			{
				UpdateToDlgStart(myDlgStart3dGenerator);

				// Cancelling returns before the rendering quality is saved.
				if (myDlgStart3dGenerator.ShowDialog() != DialogResult.OK)
				{
					return;
				}
				UpdateFromDlgStart(myDlgStart3dGenerator);

				if (aLayers == null)
				{
					return;
				}

				// Only the first layer's dialog sets the view.
				bool aSetView = true;
				for (int nLayer = 0; nLayer < aLayers.Count; nLayer++)
				{
					// Looks up the layer's tool by its Txx in the mill polygon list.
					ToolProperty theToolProperty = myParent.Document.CncEditor.Edit.Radius.GetMillPolygonList().Tools.GetTool(aLayers[nLayer].Txx);

					using (DlgSimStart myDlgStart = new DlgSimStart(myParent))
					{
						myDlgStart.Init(myParent.Document.Settings.Simulation, aCNCSimControl, theToolProperty, aLayers[nLayer].List, aSetView);
						myDlgStart.ShowDialog(myParent);
					}
					aSetView = false;
				}
				// Each color entry starts at the number of position entries collected so far:
				// layers with 4 and 6 entries give start indexes 0 and 4 in a list of 10.
				List<ToolPathColorInfo> theColors = new List<ToolPathColorInfo>();
				List<byte[]> theTotalList = new List<byte[]>();
				aLayers.ForEach
				(
					delegate(Layer theLayer)
					 {
						 ToolPathColorInfo theToolPathColorInfo = new ToolPathColorInfo();
						 theToolPathColorInfo.Color = theLayer.Color;
						 theToolPathColorInfo.StartIndex = theTotalList.Count;

						 theColors.Add(theToolPathColorInfo);
						 theTotalList.AddRange(theLayer.List);
					 }
				);

				// Old tool paths are removed first, and the index returned for the combined path
				// becomes the active path.
				aCNCSimControl.RemoveAllToolPathsDatas();
				ToolPathData theToolPathData = new ToolPathData()
				{
					Positions = theTotalList,
					PositionsColors = theColors,
				};
				int aNewToolPathIndex = aCNCSimControl.SetToolPathData(-1, theToolPathData);
				aCNCSimControl.ActiveToolPath = aNewToolPathIndex;
			}
		}

		private void UpdateToDlgStart(DlgStart3dGenerator aDlgStart)
		{
			aDlgStart.RenderingQuality = myParent.Document.Settings.Simulation.RenderingQuality;
		}

		private void UpdateFromDlgStart(DlgStart3dGenerator aDlgStart)
		{
			myParent.Document.Settings.Simulation.RenderingQuality = aDlgStart.RenderingQuality;
		}
		#endregion
	}
}
