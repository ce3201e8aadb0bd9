/*
 * Describes what the renderer reads from a simulation: play mode, bump-mapping support, material,
 * tool and view settings, and tool path data looked up by index with one path marked active; it
 * also inherits ILogger. Each settings group pairs with a change event whose delegate, declared
 * below, hands subscribers the new settings object, a tool Type, or a tool path index with its
 * data or visibility. The StartMode and PlayMode enums are declared alongside.
 */
using System;
using ISLib.Drawing.RenderSystem;

using Tao.OpenGl;

using CNCSim.Milling.Objects;
using CNCSim.Milling.Tools;
using CNCSim.Drawing.Objects;
using CNCSim.Drawing.Tools;

namespace CNCSim.Milling
{
	/// <summary>
	/// Defines Simulation Context for rendering system.
	/// </summary>
	public interface ISimulationContext : ILogger
	{
		#region General Properties

		PlayMode PlayMode { get; }
		bool BumpMappingSupported { get; }

		#endregion General Properties

		#region Settings

		// model properties
		MaterialSettings MaterialSettings { get; }
		// tool properties
		ToolSettings ToolSettings { get; }
		// settings for tools
		ToolViewSettings ToolViewSettings { get; }
		// settings for material
		MaterialViewSettings MaterialViewSettings { get; }
		// settings for machine area
		MachineAreaViewSettings MachineAreaViewSettings { get; }

		// index of active tool path
		int ActiveToolPath { get; set; }

		// number of tool paths
		int ToolPathsCount { get; }

		/// <summary>
		/// Both lookups take a tool path index, the same kind of number as ActiveToolPath, and
		/// ToolPathsCount gives how many paths exist.
		/// </summary>
		ToolPathViewSettings GetToolPathViewSettings(int index);
		ToolPathData GetToolPathData(int index);

		#region Change events

		event MaterialEventHandler MaterialSettingsChanged;
		event ToolTypeEventHandler ToolTypeChanged;

		event ToolSettingEventHandler ToolSettingsChanged;

		event ToolViewSettingEventHandler ToolViewSettingsChanged;
		event ColorEventHandler DefaultToolViewColorChanged;

		event MaterialViewEventHandler MaterialViewSettingsChanged;
		event ColorEventHandler MaterialViewColorChanged;
		event MaterialViewEventHandler MaterialViewTextureChanged;

		event ControllerTypeEventHandler ControllerTypeChanged;
		event ToolPathDataEventHandler ToolPathDataChanged;
		event ToolPathVisibilityEventHandler ToolPathVisibilityChanged;
		#endregion Change events

		#endregion Settings
	}

	#region SimulationContext enums

	public enum StartMode
	{
		FromBegining,
		FromCurrent,
	}

	public enum PlayMode
	{
		Normal,
		Fast,
		ToEnd,
		ToIndex,
	}

	#endregion SimulationContext enums

	#region SimulationContext delegates

	public delegate void MaterialEventHandler(MaterialSettings materialSettings);

	public delegate void ToolSettingEventHandler(ToolSettings toolSettings);

	/// <summary>
	/// Carries a System.Type rather than a tool object, so subscribers learn which tool class is
	/// now chosen; this is why System is imported.
	/// </summary>
	public delegate void ToolTypeEventHandler(Type toolType);

	public delegate void ToolViewSettingEventHandler(ToolViewSettings toolViewSettings);
	public delegate void MaterialViewEventHandler(MaterialViewSettings viewSettings);

	/// <summary>
	/// The index comes first so a handler can tell which of several tool paths changed.
	/// </summary>
	public delegate void ToolPathDataEventHandler(int toolPathIndex, ToolPathData toolPathData);
	public delegate void ToolPathVisibilityEventHandler(int toolPathIndex, ToolPathVisibility visibility);

	#endregion
}
