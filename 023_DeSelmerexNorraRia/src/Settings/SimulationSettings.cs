/*
 * Stores simulation display choices: a speed whose setter accepts any int, rendering type and
 * quality as plain integers, and visibility flags for the tool path, material and material grid.
 * Only the tool path is visible by default, while material and grid start hidden.
 */
using System;

namespace De.Selmerex.NorraRia.Settings
{

	[Serializable()]
	public class SimulationSettings
	{
		public SimulationSettings() { }

		private int mySimulationSpeed = 0;
		/// <summary>
		/// Simulation speed 0 - 5
		/// </summary>
		public int Speed { get { return mySimulationSpeed; } set { mySimulationSpeed = value; } }

		private int myRenderingType = 0;
		public int RenderingType { get { return myRenderingType; } set { myRenderingType = value; } }


		private int myRenderingQuality = 0;
		public int RenderingQuality { get { return myRenderingQuality; } set { myRenderingQuality = value; } }

		private bool myToolPathVisibility = true;
		public bool ToolPathVisibility { get { return myToolPathVisibility; } set { myToolPathVisibility = value; } }


		private bool myShowMaterial = false;
		public bool ShowMaterial { get { return myShowMaterial; } set { myShowMaterial = value; } }


		private bool myShowMaterialGrid = false;
		public bool ShowMaterialGrid { get { return myShowMaterialGrid; } set { myShowMaterialGrid = value; } }
	}
}
