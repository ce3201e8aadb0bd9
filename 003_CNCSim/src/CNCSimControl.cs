/*
 * Hosts a CNC milling simulation inside a WinForms user control. Initialize creates a render
 * system by reflection, builds the Simulation and Scene around this control, and hooks the render
 * target's paint, resize and mouse events so they draw the scene and drive the camera. Public
 * properties edit shared settings objects and then raise a matching change event and repaint. Tool
 * path data, its view settings and the scene's path views are kept in three parallel lists with
 * matching indices. Normal and Fast play step the simulation on a UI timer through update, while
 * ToEnd and ToIndex run updateSimOnly on a worker thread and marshal progress and completion back
 * with Invoke. Initialize must succeed before any member that touches the simulation, scene or
 * camera is used.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ISLib.Math;
using ISLib.Drawing.RenderSystem;
using CNCSim.Milling;
using CNCSim.Milling.Controllers;
using CNCSim.Milling.Tools;
using CNCSim.Milling.Objects;
using CNCSim.Drawing;
using CNCSim.Drawing.Tools;
using CNCSim.Drawing.Objects;

namespace CNCSim
{
    /// <summary>
    /// Control for CNC simulating. 
    /// </summary>
    public partial class CNCSimControl : UserControl, ISimulationContext, ILogger
    {
        private ISLib.Drawing.RenderSystem.RenderSystem _renderSystem;
        private RenderSystemDrawArgs _drawArgs;
        private DraggingUpdateArgs _dragArgs;
        private Simulation _simulation;
        private Scene _scene;
        /// <summary>
        /// Tool paths supplied by the caller; _toolPathViewSettings and the scene's path views hold
        /// one entry per element at the same index.
        /// </summary>
        private IList<ToolPathData> _toolPathData;
        /// <summary>
        /// Index into _toolPathData of the path used for picking, progress reporting and
        /// current-index highlighting.
        /// </summary>
        private int _activeToolPath;
		private System.Windows.Forms.Timer _updateTimer;
        /// <summary>
        /// Timer intervals in milliseconds. update also receives the interval as its time step, so
        /// Fast advances 30 per tick and Normal advances 100.
        /// </summary>
        private const int _normalTimerInterval = 100;
        private const int _fastTimerInterval = 30;
		private PlayMode _playMode;
		private StartMode _startMode;
        
		//Simulation settings
		private MaterialSettings _materialSettings;
        private MachineAreaViewSettings _machineAreaViewSettings;
        
		//View settings
		private Type _toolType;
        private ToolViewSettings _toolViewSettings;
        private Type _controllerType;
        private ToolSettings _toolSettings;
        private IList<ToolPathViewSettings> _toolPathViewSettings; //Setting for every ToolPathData structure
        private MaterialViewSettings _materialViewSettings;
        
        //Variable for lock events call until all changes in material are done
        private bool _beginChange;
        
        //End simulation only properties (not playing)
        private object _endSimOnlyMutex;
        private bool _endSimOnly;
        /// <summary>
        /// Minimum gap between two SimulationUpdate progress reports from the worker loop.
        /// </summary>
        private readonly TimeSpan _simulationUpdateEventPeriod = new TimeSpan(0, 0, 1);
        //Logger
		private ILogger _logger;

        /////////////////////////////////////////////////////////////////
        //Public properties
        public MaterialSettings MaterialSettings
        {
            get { return _materialSettings; }
        }
        public ToolViewSettings ToolViewSettings
        {
            get { return _toolViewSettings; }
            set
            {
                _toolViewSettings = value;
                toolViewSettingsChanged();
            }
        }
        public ToolSettings ToolSettings
        {
            get { return _toolSettings; }
        }
        public MaterialViewSettings MaterialViewSettings
        {
            get { return _materialViewSettings; }
        }
        public MachineAreaViewSettings MachineAreaViewSettings
        {
            get { return _machineAreaViewSettings; }
        }
        public PlayMode PlayMode { get { return _playMode; } }
        /// <summary>
        /// Index of actived tool path.
        /// </summary>
        public int ActiveToolPath
        {
            get { return _activeToolPath; }
            // Clamps only from above: with 3 paths, setting 7 stores 2. With no paths the stored
            // value becomes -1.
            set { _activeToolPath = Math.Min(value, _toolPathData.Count - 1); }
        }
        /// <summary>
        /// Count of tool paths structures
        /// </summary>
        public int ToolPathsCount { get { return _toolPathData.Count; } }

        /// <summary>
        /// Material X size in milimeters.
        /// </summary>
        public float MaterialSizeX
        {
            get { return _materialSettings.MaterialSizeX; }
            set { _materialSettings.MaterialSizeX = value; materialSettingsChanged(); }
        }
        /// <summary>
        /// Material Y size in milimeters.
        /// </summary>
        public float MaterialSizeY
        {
            get { return _materialSettings.MaterialSizeY; }
            set { _materialSettings.MaterialSizeY = value; materialSettingsChanged(); }
        }
        /// <summary>
        /// Material Z size in milimeters.
        /// </summary>
        public float MaterialSizeZ
        {
            get { return _materialSettings.MaterialSizeZ; }
            set 
            { 
                _materialSettings.MaterialSizeZ = value;
                // Each path view setting holds its own copy of the material height, so the new
                // value is pushed to all of them before the change event fires.
                foreach (ToolPathViewSettings ptvs in _toolPathViewSettings)
                {
                    ptvs.ZMatSize = value;
                }
                materialSettingsChanged(); 
            }
        }
        /// <summary>
        /// Size of cells in material description
        /// </summary>
        public float MaterialCellSize
        {
            get { return _materialSettings.CellSize; }
            set { _materialSettings.CellSize = value; materialSettingsChanged(); }
        }
        /// <summary>
        /// Material Position, points to center of Material.
        /// </summary>
        public Vector3 MaterialPosition
        {
            get { return _materialSettings.Position; }
            set 
            { 
                _materialSettings.Position = value; 
                // Only the Z coordinate is copied into the path view settings. A position change
                // raises no change event, only a repaint.
                foreach (ToolPathViewSettings ptvs in _toolPathViewSettings)
                {
                    ptvs.ZMatPos = value.z;
                }
                Refresh(); 
            }
        }
        /// <summary>
        /// Material color
        /// </summary>
        public Color MaterialColor
        {
            get { return _materialViewSettings.MeshColor; }
            set { _materialViewSettings.MeshColor = value; materialViewColorChanged(); }
        }
        /// <summary>
        /// Material visibility
        /// </summary>
        public bool MaterialVisible
        {
            get { return _materialViewSettings.MeshVisible; }
            set { _materialViewSettings.MeshVisible = value; Refresh(); }
        }
        /// <summary>
        /// Machine area transparency.
        /// </summary>
        public float MachineAreaTransparency
        {
            get { return _machineAreaViewSettings.Transparency; }
            set { _machineAreaViewSettings.Transparency = value; Refresh(); }
        }
        /// <summary>
        /// Pan factor for camera (increase/decrase size of move in camera pan)
        /// </summary>
        public float CameraPanFactor
        {
            get { return _dragArgs.PanFactor; }
            set { _dragArgs.PanFactor = value; }
        }
        /// <summary>
        /// Type of the tool. Must be subclass of BaseTool type.
        /// </summary>
        public Type ToolType 
        {
            get { return _toolType; }
            // The new type is stored first and then checked by toolChanged, which throws for a
            // type not derived from BaseTool.
            set { _toolType = value; toolChanged(); }
        }
        /// <summary>
        /// Controller type. There are some predefined types in Milling.Controllers namespace.
        /// </summary>
        public Type ControllerType
        {
            get { return _controllerType; }
            set { _controllerType = value; controllerTypeChanged(); }
        }
        /// <summary>
        /// Main tool radius in milimeters.
        /// </summary>
        public float ToolRadius 
        {
            get { return _toolSettings.Radius; }
            set { _toolSettings.Radius = value; toolSettingsChanged(); }
        }
        /// <summary>
        /// Secondary tool radius in milimeters.
        /// </summary>
        public float ToolRadius2
        {
            get { return _toolSettings.Radius2; }
            set { _toolSettings.Radius2 = value; toolSettingsChanged(); }
        }
        /// <summary>
        /// Angle between bottom of the tool and slopes part of the tool.
        /// </summary>
        public float ToolAngle
        {
            get { return _toolSettings.Angle; }
            set { _toolSettings.Angle = value; toolSettingsChanged(); }
        }
        /// <summary>
        /// Set or get if material will beshown as wireframe.
        /// </summary>
        public bool MaterialWireframe
        {
            get { return _materialViewSettings.Wireframe; }
            set { _materialViewSettings.Wireframe = value; Refresh(); }
        }
        /// <summary>
        /// Set or get file path to the material texture.
        /// </summary>
        public string MaterialTexture
        {
            get { return _materialViewSettings.TexturePath; }
            set { _materialViewSettings.TexturePath = value; materialViewTextureChanged(); }
        }
        /// <summary>
        /// Actual tool position.
        /// </summary>
        public Vector3 ToolPosition
        {
            get { return _simulation.Controller.ToolPosition; }
            set
            {
                _simulation.Controller.ToolPosition = value;
                // The scene tool is set from the value read back from the controller rather than
                // from value, so the drawn tool follows whatever the controller stores.
                _scene.Tool.Position = _simulation.Controller.ToolPosition;
                Refresh();
            }
        }
        /// <summary>
        /// Position passed to Controller.Prepare when a simulation starts FromBegining; the
        /// StartToolPosition setter also copies it into every path view setting.
        /// </summary>
        private Vector3 _startToolPosition;
        /// <summary>
        /// Start tool position
        /// </summary>
        public Vector3 StartToolPosition
        {
            get { return _startToolPosition; }
            set
            {
                _startToolPosition = value;
                foreach (ToolPathViewSettings ptvs in _toolPathViewSettings)
                {
                    ptvs.StartPosition = value;
                }
                Refresh();
            }
        }
        /// <summary>
        /// Maximum X of tool position
		/// Walking area of tool
        /// </summary>
        public float ToolMaxX
        {
            get { return _toolSettings.MaxX; }
            set
            {
                // The walking limits only change the stored tool settings and repaint; no event is
                // raised.
                _toolSettings.MaxX = value;
                Refresh();
            }
        }
        public float ToolMaxY
        {
            get { return _toolSettings.MaxY; }
            set
            {
                _toolSettings.MaxY = value;
                Refresh();
            }
        }
        public float ToolMinX
        {
            get { return _toolSettings.MinX; }
            set
            {
                _toolSettings.MinX = value;
                Refresh();
            }
        }
        public float ToolMinY
        {
            get { return _toolSettings.MinY; }
            set
            {
                _toolSettings.MinY = value;
                Refresh();
            }
        }
        public int SelectToolPathIndex
        {
            get
            {
                // Returns -1 when the scene has no view for the active path.
                ToolPathView _tpv = _scene.GetToolPathView(_activeToolPath);
                if (_tpv == null)
                    return -1;
                return _tpv.SelectedPathStructIndex;
            }
            set
            {
                ToolPathView _tpv = _scene.GetToolPathView(_activeToolPath);
                if (_tpv == null)
                    return;
                _tpv.SelectedPathStructIndex = value;
                Refresh();
            }
        }
        /// <summary>
        /// Default color for tool view
        /// </summary>
        public Color DefaultToolViewColor
        {
            get { return _toolViewSettings.DefaultToolColor; }
            set { _toolViewSettings.DefaultToolColor = value; toolViewColorChanged(); }
        }
        /// <summary>
        /// Update only if DontUpdatePathLength path length is passed
        /// </summary>
        private float _dontUpdatePathLen;
        /// <summary>
        /// Update only if DontUpdatePathLength path length is passed
        /// </summary>
        public float DontUpdatePathLength
        {
            get { return _dontUpdatePathLen; }
            set { _dontUpdatePathLen = value; }
        }
        /// <summary>
        /// Enable bump mapping in case there is support in hardware.
        /// </summary>
        public bool EnableMaterialBumpMapping
        {
            get
            {
                return _scene.MaterialBumpMapping;
            }
            set
            {
                // Pending deformation is cleared before the scene's mode is switched.
                // SetBumpMapCellSize(4) then rebuilds the mesh with a bump cell of 4 pixels.
                _simulation.Material.CurrentDeformation.Reset();
                _scene.MaterialBumpMapping = value;
                SetBumpMapCellSize(4);
            }
        }
        /// <summary>
        /// Returns if bump mapping is supported on the current graphics hardware.
        /// </summary>
        public bool BumpMappingSupported { get { return _renderSystem.ShadersEnabled; } }

        /// <summary>
        /// Constructor
        /// </summary>
        public CNCSimControl()
        {
            // Only defaults are set here. Checking the tool and controller types, creating the
            // simulation and scene, and wiring render events all happen in Initialize.
            InitializeComponent();

            // Lock object for endSimOnly, created before anything can start the worker thread.
            _endSimOnlyMutex = new Object();

            //Create templates for view structures
            _drawArgs = new RenderSystemDrawArgs();
            _dragArgs = new DraggingUpdateArgs { PanFactor = 300.0f };

            //Initialize default object settings
            _materialSettings = new MaterialSettings();
            // Default material block is 150 x 150 x 60 with 0.5 cells; SetViewPlane halves these
            // sizes to place the camera.
            _materialSettings.MaterialSizeX = 150.0f;
            _materialSettings.MaterialSizeY = 150.0f;
            _materialSettings.MaterialSizeZ = 60.0f;
            _materialSettings.CellSize = 0.5f;

            //Initialize default tool and controller
            _toolType = typeof(FlatTool);
            _toolSettings = new ToolSettings(5.0f);
            _toolViewSettings = new ToolViewSettings(Color.Gray);
            _controllerType = typeof(PathController);            
            
            // Starts as the bump-capable settings subclass, so SetBumpMapCellSize can reuse this
            // object instead of replacing it.
            _materialViewSettings = new BumpMaterialViewSettings(Color.Goldenrod);
            //create tool paths view data
			_toolPathData = new List<ToolPathData>();
            _toolPathViewSettings = new List<ToolPathViewSettings>();
            _activeToolPath = 0;
            
            //Initialize other settings
            _machineAreaViewSettings = new MachineAreaViewSettings();

            // A WinForms timer raises Tick on the UI thread, so update can touch the scene and
            // mesh directly.
            _updateTimer = new System.Windows.Forms.Timer();
            _updateTimer.Tick += new EventHandler(_updateTimer_Tick);
			_playMode = PlayMode.Normal;
			_startMode = StartMode.FromBegining;
            _beginChange = false;
		}
        void _updateTimer_Tick(object sender, EventArgs e)
        {
            // The interval in milliseconds is also used as the simulation time step.
            update(_updateTimer.Interval);
        }

        /// <summary>
        /// Background painting is skipped.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
        }

		#region Initialize
		public bool Initialize(Type renderSystemType, RenderSystemCreateArgs createArgs, ILogger logger)
		{
            _logger = logger;

            // The eye is set on the create arguments before the render system is initialized, so
            // the camera starts there. SetViewPlane at the end of this method then moves it.
            createArgs.CameraCreateArgs.EyePt = new Vector3(-75.0f, -75.0f, -500.0f);
			// renderSystemType needs a public parameterless constructor and must derive from
			// RenderSystem; otherwise the creation or the cast throws.
			_renderSystem = (ISLib.Drawing.RenderSystem.RenderSystem)Activator.CreateInstance(renderSystemType);
			if (_renderSystem.Initialize(createArgs))
			{
                logger.LogLine(LogLevel.Info, "Created render system of a type " + renderSystemType.ToString());
                _drawArgs = new RenderSystemDrawArgs();
				_drawArgs.Camera = _renderSystem.Camera;

                // Handlers attach to the render target passed in createArgs, not to this control,
                // so drawing and camera input follow that target.
                createArgs.RenderTarget.Paint += new PaintEventHandler(CNCSimControl_Paint);
                createArgs.RenderTarget.Resize += new EventHandler(CNCSimControl_Resize);
                createArgs.RenderTarget.MouseMove += new MouseEventHandler(RenderTarget_MouseMove);
                createArgs.RenderTarget.MouseUp += new MouseEventHandler(RenderTarget_MouseUp);
                createArgs.RenderTarget.MouseDown += new MouseEventHandler(RenderTarget_MouseDown);
                createArgs.RenderTarget.MouseWheel += new MouseEventHandler(RenderTarget_MouseWheel);
			}
			else
            {
                logger.LogLine(LogLevel.Error, "Error creating render system of a type " + renderSystemType.ToString());
                // Returning here leaves _simulation and _scene null.
                return false;
            }

            // The simulation and the scene are both given this control as their context.
            _simulation = new Simulation(this);

            _scene = new Scene(this);

            logger.LogLine(LogLevel.Debug, "Using VBO in mesh: " + _scene.Mesh.VBOSupported);

            // Each change method raises its event once with the current settings, so subscribers
            // present at this point see the initial state. toolChanged and controllerTypeChanged
            // also throw if the default types are invalid.
            materialSettingsChanged();
			// The mesh is built with a null controller, from the material alone, and with
			// optimized indices.
			_scene.Mesh.UpdateMesh(_simulation.Material, null, IndicesUpdateMode.OptimizeMesh);
            toolChanged();
            toolViewSettingsChanged();
            controllerTypeChanged();
            SetViewPlane(ViewPlane.XY);

            return true;
		}
		#endregion

		#region Settings event handlers
        /// <summary>
        /// While a batch is open between BeginMaterialSettingsChange and EndMaterialSettingsChange,
        /// both the event and the repaint are skipped. EndMaterialSettingsChange calls this method
        /// once at the end.
        /// </summary>
        private void materialSettingsChanged()
        {
            if (_beginChange)
                return;

            if (MaterialSettingsChanged != null)
            {
                MaterialSettingsChanged(_materialSettings);
            }
            Refresh();
        }
        private void toolChanged()
        {
            // IsSubclassOf rejects BaseTool itself, so only derived types pass.
            if (!_toolType.IsSubclassOf(typeof(BaseTool)))
                throw new ArgumentException("Given type is not valid tool type!");

            if (ToolTypeChanged != null)
            {
                ToolTypeChanged(_toolType);
            }
            Refresh();
        }
        private void toolSettingsChanged()
        {
            if (ToolSettingsChanged != null)
            {
                ToolSettingsChanged(_toolSettings);
            }
            Refresh();
        }
        private void toolViewSettingsChanged()
        {
            if (ToolViewSettingsChanged != null)
            {
                ToolViewSettingsChanged(_toolViewSettings);
            }
            Refresh();
        }
        private void materialViewColorChanged()
        {
            if (MaterialViewColorChanged != null)
            {
                MaterialViewColorChanged(_materialViewSettings.MeshColor);
            }
            Refresh();
        }
        private void controllerTypeChanged()
        {
            // As with tools, BaseController itself fails the IsSubclassOf check.
            if (!_controllerType.IsSubclassOf(typeof(BaseController)))
                throw new ArgumentException("Given type is not valid controller type!");

            if (ControllerTypeChanged != null)
            {
                ControllerTypeChanged(_controllerType);
            }
            Refresh();
        }
        private void toolPathDataChanged(int idx)
        {
            if (ToolPathDataChanged != null)
            {
                // Passes the data now stored at idx, read through the range-checked getter.
                ToolPathDataChanged(idx, GetToolPathData(idx));
            }
            Refresh();
        }
        private void materialViewTextureChanged()
        {
            if (MaterialViewTextureChanged != null)
            {
                MaterialViewTextureChanged(_materialViewSettings);
            }
            Refresh();
        }
        private void toolViewColorChanged()
        {
            if (DefaultToolViewColorChanged != null)
            {
                DefaultToolViewColorChanged(_toolViewSettings.DefaultToolColor);
            }
            Refresh();
        }
        #endregion

        #region Simulation Events

        #region Drawing Events

        void CNCSimControl_Resize(object sender, EventArgs e)
        {
            if (_renderSystem == null)
            {
                return;
            }

            // The render system is reset on every resize of the render target.
            _renderSystem.Reset();
        }

        void CNCSimControl_Paint(object sender, PaintEventArgs e)
        {
            if (_renderSystem == null)
            {
                return;
            }

            // BeginRender and EndRender bracket the scene draw. The same _drawArgs, holding the
            // render system's camera, is reused every frame.
            _renderSystem.BeginRender(_drawArgs);
            _scene.Render(_drawArgs);
            _renderSystem.EndRender();
        }

        private ISLib.Drawing.RenderSystem.MouseButtonMask getMouseButtons(MouseButtons buttons)
        {
            ISLib.Drawing.RenderSystem.MouseButtonMask mask = ISLib.Drawing.RenderSystem.MouseButtonMask.None;
            // Each WinForms flag is tested separately, so a chord such as Left plus Right sets
            // both mask bits. Buttons other than these three are not mapped.
            if ((buttons & System.Windows.Forms.MouseButtons.Left) > 0)
            {
                mask |= ISLib.Drawing.RenderSystem.MouseButtonMask.Left;
            }

            if ((buttons & System.Windows.Forms.MouseButtons.Middle) > 0)
            {
                mask |= ISLib.Drawing.RenderSystem.MouseButtonMask.Middle;
            }

            if ((buttons & System.Windows.Forms.MouseButtons.Right) > 0)
            {
                mask |= ISLib.Drawing.RenderSystem.MouseButtonMask.Right;
            }

            return mask;
        }

        private ISLib.Drawing.RenderSystem.ModifierKey getModifierKeys()
        {
            ISLib.Drawing.RenderSystem.ModifierKey key = ISLib.Drawing.RenderSystem.ModifierKey.None;
            // Reads the static modifier key state at the time of the call, not a value carried by
            // the mouse event.
            if ((Form.ModifierKeys & Keys.Alt) > 0)
            {
                key |= ISLib.Drawing.RenderSystem.ModifierKey.Alt;
            }

            if ((Form.ModifierKeys & Keys.Shift) > 0)
            {
                key |= ISLib.Drawing.RenderSystem.ModifierKey.Shift;
            }

            if ((Form.ModifierKeys & Keys.Control) > 0)
            {
                key |= ISLib.Drawing.RenderSystem.ModifierKey.Control;
            }

            return key;
        }

        void RenderTarget_MouseWheel(object sender, MouseEventArgs e)
        {
            if (_renderSystem == null || _renderSystem.Camera == null)
            {
                return;
            }

            _dragArgs.MouseScreenPos = e.Location;
            // Wheel input reaches the camera as the Wheel button together with the raw delta,
            // which is usually 120 per notch.
            _dragArgs.Button = ISLib.Drawing.RenderSystem.MouseButtonMask.Wheel;
            _dragArgs.WheelDelta = e.Delta;
            _dragArgs.Keys = getModifierKeys();
            _renderSystem.Camera.OnWheelRotate(_dragArgs);

            Refresh();
        }
        
        /// <summary>
        /// Raised with the selected structure index after a Ctrl+left click hits the active path.
        /// </summary>
        public event SelectPathDelegate PathSelected;
        
        void RenderTarget_MouseDown(object sender, MouseEventArgs e)
        {
            if (_renderSystem == null || _renderSystem.Camera == null)
            {
                return;
            }

            _dragArgs.MouseScreenPos = e.Location;
            _dragArgs.Button = getMouseButtons(e.Button);
            _dragArgs.Keys = getModifierKeys();
            // The camera starts its drag first, so a Ctrl+left click both begins a drag and may
            // pick a path.
            _renderSystem.Camera.OnBeginDrag(_dragArgs);

            //If only left mouse and ctrl key pressed, test if user intersected some tool path
            Vector3 pos = new Vector3(), dir = new Vector3();
            if ((_dragArgs.Button & MouseButtonMask.Left) > 0 &&
                (_dragArgs.Keys & ModifierKey.Control) > 0)
            {
                // The click becomes a world-space ray that is tested against the active path only.
                // PathSelected is raised only when that view reports a hit.
                _renderSystem.UnprojectRay(_dragArgs.MouseScreenPos.X, _dragArgs.MouseScreenPos.Y, ref pos, ref dir);
                ToolPathView _tpv = _scene.GetToolPathView(_activeToolPath);
                if (_tpv != null && _tpv.SelectFromRay(pos, dir) && PathSelected != null)
                {
                    PathSelected(_tpv.SelectedPathStructIndex);
                }
            }

            Refresh();
        }

        void RenderTarget_MouseUp(object sender, MouseEventArgs e)
        {
            if (_renderSystem == null || _renderSystem.Camera == null)
            {
                return;
            }

            _dragArgs.MouseScreenPos = e.Location;
            _dragArgs.Button = getMouseButtons(e.Button);
            _dragArgs.Keys = getModifierKeys();
            _renderSystem.Camera.OnEndDrag(_dragArgs);

            Refresh();
        }

        void RenderTarget_MouseMove(object sender, MouseEventArgs e)
        {
            if (_renderSystem == null || _renderSystem.Camera == null)
            {
                return;
            }

            // Moves without a pressed button are ignored, so hovering neither drags nor repaints.
            if (e.Button != System.Windows.Forms.MouseButtons.None)
            {
                _dragArgs.MouseScreenPos = e.Location;
                _dragArgs.Button = getMouseButtons(e.Button);
                _dragArgs.Keys = getModifierKeys();
                _renderSystem.Camera.OnDrag(_dragArgs);

                Refresh();
            }
        }
        #endregion

        #region Tool Paths
        /// <summary>
        /// Get tool path view settings for tool path at given index.
        /// </summary>
        /// <param name="index">Index of the structure</param>
        /// <returns>Tool path view settings for given index or <value>null</value> if index is out of range</returns>
        public ToolPathViewSettings GetToolPathViewSettings(int index)
        {
            if (index < 0 || index >= _toolPathViewSettings.Count)
                return null;
            return _toolPathViewSettings[index];
        }
        /// <summary>
        /// Get tool path data at given index.
        /// </summary>
        /// <param name="index">Index of the structure</param>
        /// <returns>Tool path data for given index or <value>null</value> if index is out of range</returns>
        public ToolPathData GetToolPathData(int index)
        {
            if (index < 0 || index >= _toolPathData.Count)
                return null;
            return _toolPathData[index];
        }
        /// <summary>
        /// Set tool path structure.
        /// </summary>
        /// <param name="idx">Index of the structure or -1 if this is new structure</param>
        /// <param name="toolPathData">Path structure</param>
        /// <returns>Index of the set structure</returns>
        public int SetToolPathData(int idx, ToolPathData toolPathData)
        {
            //Create new tool path data
            if (idx < 0 || idx >= _toolPathData.Count)
            {
                // An index out of range, including -1, appends: the new path gets index Count and
                // becomes the active path.
                idx = _toolPathData.Count;
                _activeToolPath = idx;
                _toolPathData.Add(toolPathData);
				// View settings are seeded with the current material height and Z position, which
				// the MaterialSizeZ and MaterialPosition setters keep in sync afterwards.
				_toolPathViewSettings.Add(new ToolPathViewSettings()
                { 
                    ZMatSize = _materialSettings.MaterialSizeZ, 
                    ZMatPos = _materialSettings.Position.z 
                }
                );
                // The scene view is added at the same index, so the three lists stay aligned.
                _scene.AddToolPathView(idx);

            }
            else //Change exist tool path data
            {
                // Replacing data keeps the existing view settings and scene view and leaves the
                // active path unchanged.
                _toolPathData[idx] = toolPathData;
            }

            toolPathDataChanged(idx);
            return idx;
        }
        /// <summary>
        /// Remove all tool paths.
        /// </summary>
        public void RemoveAllToolPathsDatas()
        {
            // All three parallel collections are cleared together; no change event is raised and
            // no repaint is requested.
            _toolPathData.Clear();
            _toolPathViewSettings.Clear();
            _scene.RemoveAllToolPathViews();
            _activeToolPath = 0;
        }
        /// <summary>
        /// Remove one tool path
        /// </summary>
        /// <param name="idx">Index of tool path</param>
        public void RemoveToolPathData(int idx)
        {
            if (idx < 0 || idx >= _toolPathData.Count)
                return;

            // Removing shifts every later index down by one in each of the three lists.
            _toolPathData.RemoveAt(idx);
            _toolPathViewSettings.RemoveAt(idx);
            _scene.RemoveToolPathView(idx);
            // When the active path is removed, the active index is set to the new count. The Count
            // check in updateSimOnly treats that index as having no path.
            if (_activeToolPath == idx)
                _activeToolPath = _toolPathData.Count;
        }
        /// <summary>
        /// Set visibility for given tool path structure.
        /// </summary>
        /// <param name="idx">Tool path structure</param>
        /// <param name="visibility">Visibility</param>
        public void SetToolPathVisibility(int idx, ToolPathVisibility visibility)
        {
            if (idx < 0 || idx >= _toolPathViewSettings.Count)
                return;

            _toolPathViewSettings[idx].PathVisibility = visibility;
            // Visibility is the only per-path view setting that raises its own event.
            if (ToolPathVisibilityChanged != null)
                ToolPathVisibilityChanged(idx, visibility);

            Refresh();
        }
        /// <summary>
        /// Get visibility of given tool path.
        /// </summary>
        /// <param name="idx">Index of tool path</param>
        /// <returns>Visibility</returns>
        public ToolPathVisibility GetToolPathVisibility(int idx)
        {
            // No range check here: an invalid idx makes the List indexer throw
            // ArgumentOutOfRangeException.
            return _toolPathViewSettings[idx].PathVisibility;
        }
        /// <summary>
        /// Set which elements of the tool path must be visible.
        /// </summary>
        /// <param name="idx">Index of the tool path data</param>
        /// <param name="visibleElement">Set of things need to be set for visibility</param>
        public void SetToolPathVisibleElement(int idx, ToolPathVisibleElement visibleElement)
        {
            if (idx < 0 || idx >= _toolPathViewSettings.Count)
                return;

            _toolPathViewSettings[idx].PathVisibleElement = visibleElement;
            Refresh();
        }
        /// <summary>
        /// Get set of elements which must be visible in tool path interior.
        /// </summary>
        /// <param name="idx">Index of tool path</param>
        /// <returns>Set of things</returns>
        public ToolPathVisibleElement GetToolPathVisibleElement(int idx)
        {
            // Unchecked index; an out-of-range idx throws from the list indexer.
            return _toolPathViewSettings[idx].PathVisibleElement;
        }
        /// <summary>
        /// Set color for selected tool path.
        /// </summary>
        /// <param name="idx">Index of tool path data</param>
        /// <param name="color">Selected color</param>
        public void SetSelectedToolPathColor(int idx, Color color)
        {
            if (idx < 0 || idx >= _toolPathViewSettings.Count)
                return;

            _toolPathViewSettings[idx].SelectedColor = color;
            Refresh();
        }
        /// <summary>
        /// Get color of selected tool path.
        /// </summary>
        /// <param name="idx">Index of tool path</param>
        /// <returns>Color</returns>
        public Color GetSelectedToolPathColor(int idx)
        {
            // Unchecked index; an out-of-range idx throws from the list indexer.
            return _toolPathViewSettings[idx].SelectedColor;
        }
        /// <summary>
        /// Set radius of selected tool path.
        /// </summary>
        /// <param name="idx">Index of tool path data</param>
        /// <param name="radius">Radius</param>
        public void SetSelectedToolPathRadius(int idx, float radius)
        {
            if (idx < 0 || idx >= _toolPathViewSettings.Count)
                return;

            _toolPathViewSettings[idx].SelectedRadius = radius;
            Refresh();
        }
        /// <summary>
        /// Get selected tool path radius.
        /// </summary>
        /// <param name="idx">Index of tool path data</param>
        /// <returns>Radius</returns>
        public float GetSelectedToolPathRadius(int idx)
        {
            // Unchecked index; an out-of-range idx throws from the list indexer.
            return _toolPathViewSettings[idx].SelectedRadius;
        }
        /// <summary>
        /// Set subdivisions of selected tool path.
        /// </summary>
        /// <param name="idx">Index of tool path data</param>
        /// <param name="subdivs">Count of subdivisions</param>
        public void SetSelectedToolPathSubdivisions(int idx, int subdivs)
        {
            if (idx < 0 || idx >= _toolPathViewSettings.Count)
                return;

            _toolPathViewSettings[idx].SelectedSubdivisions = subdivs;
            Refresh();

        }
        /// <summary>
        /// Get subdivisions of selected tool path.
        /// </summary>
        /// <param name="idx">Index of tool path data</param>
        /// <returns>subdivisions</returns>
        public int GetSelectedToolPathSubdivisions(int idx)
        {
            // Unchecked index; an out-of-range idx throws from the list indexer.
            return _toolPathViewSettings[idx].SelectedSubdivisions;
        }
        #endregion
        #endregion

        #region Simulation Methods
        /// <summary>
        /// True while the UI timer drives Normal or Fast play. goToIndex stops the timer, so during
        /// a worker run this reads false.
        /// </summary>
        private bool isOneThreadedSimulationPlaying
        {
            get
            {
                if (_updateTimer.Enabled)
                    if (_playMode == PlayMode.Fast || _playMode == PlayMode.Normal)
                        return true;
                return false;
            }
        }
		#region Logger handling
		/// <summary>
		/// Messages sent before Initialize stores a logger are dropped.
		/// </summary>
		public void Log(LogLevel level, string text)
        {
            if (_logger != null)
            {
                _logger.Log(level, text);
            }
        }

        public void LogLine(LogLevel level, string text)
        {
            if (_logger != null)
            {
                _logger.LogLine(level, text);
            }
        }
        #endregion

        private bool endSimOnly
        {
            get
            {
                // Locked because the UI thread and the worker thread both access the flag.
                lock (_endSimOnlyMutex)
                {
                    return _endSimOnly;
                }
            }
            set
            {
                lock (_endSimOnlyMutex)
                {
                    _endSimOnly = value;
                }
            }
        }

        /// <summary>
        /// Advances the simulation by dt repeatedly until the tool has travelled at least
        /// DontUpdatePathLength or the simulation ends, then moves the scene tool, updates the path
        /// highlight and repaints once. Indices stay untouched on intermediate steps and are
        /// optimized only on a final step. Because the loop is do-while, at least one step runs: a
        /// threshold of 0 gives exactly one step, and a threshold of 1.0 with steps of 0.4 runs
        /// three steps, stopping at 1.2.
        /// </summary>
        private void update(float dt)
        {
            float pathLen = 0;
            bool bEndSim = false;
            do
            {
                bEndSim = _simulation.Update(dt);
                _scene.Mesh.UpdateMesh(_simulation.Material, _simulation.Controller,
                                       (bEndSim) ? IndicesUpdateMode.OptimizeMesh : IndicesUpdateMode.DontUpdate);
                //Kada je kraj simulacije
                if (bEndSim)
                {
                    // At the end the timer stops and SimulationEnded(100) is raised before the
                    // scene tool moves below; the last step's length is not added.
                    _updateTimer.Stop();
                    if (SimulationEnded != null)
                        SimulationEnded(100);
                    break;
                }
                // Distance between the controller's positions before and after this step.
                pathLen += (_simulation.Controller.ToolPosition - _simulation.Controller.PrevToolPosition).Length;
            }
            while (pathLen < _dontUpdatePathLen);
            _scene.Tool.Position = _simulation.Controller.ToolPosition;
            // Highlights the controller's current path index in the active path's view.
            _scene.UpdateCurrentPathIndex(_activeToolPath, _simulation.Controller.CurrentPathIndex);
            Refresh();
        }
        /// <summary>
        /// Start simulation. There are 4 ways of start simulation:
        /// 1. Normal - will update every 100 ms.
        /// 2. Fast - will update every 30 ms.
        /// 3. ToEnd - this method will fire SimulationUpdate every second with range of percent from 0 to 100.
        ///		      When simulation end will fire SimulationEnded event
        /// 4. ToIndex - will play all structures to given index
		/// 
		/// In first and second method there is no need to handle events. 
		/// 
        /// </summary>
        /// <param name="pm">Play mode</param>
        /// <param name="sm">Start mode</param>
		public void StartSimulation(PlayMode pm, StartMode sm)
		{
            // In ToIndex mode an end index of -1 plays to the end, the same as ToEnd.
            StartSimulation(pm, sm, -1);
		}
        /// <summary>
        /// Normal and Fast run on the UI timer and need no event handling. ToEnd and ToIndex run on
        /// a worker thread through goToIndex and report through SimulationUpdate and
        /// SimulationEnded.
        /// </summary>
        public void StartSimulation(PlayMode pm, StartMode sm, int endIndex)
        {
            _playMode = pm;
            // Any other start mode continues from the controller's current state without calling
            // Prepare.
            if (sm == StartMode.FromBegining)
                _simulation.Controller.Prepare(_startToolPosition);

            switch (pm)
            {
                case PlayMode.Normal:
                    _updateTimer.Interval = _normalTimerInterval;
                    _updateTimer.Start();
					// Indices are reset at the start of timed play. Intermediate updates leave
					// them as they are until the end of the simulation or StopSimulation optimizes
					// them.
					_scene.Mesh.UpdateIndices(_simulation.Material, IndicesUpdateMode.ResetMesh);
                    break;
                case PlayMode.Fast:
                    _updateTimer.Interval = _fastTimerInterval;
                    _updateTimer.Start();
					_scene.Mesh.UpdateIndices(_simulation.Material, IndicesUpdateMode.ResetMesh);
                    break;
                case PlayMode.ToEnd:
                    goToIndex(-1);
                    break;
                case PlayMode.ToIndex:
                    goToIndex(endIndex);
                    break;
                // Other play modes only record _playMode.
                default:
                    break;
            }

        }
        /// <summary>
        /// Make next step in tool.
        /// </summary>
        public void SimulationNextStep()
        {
            // updateSimOnly treats a LastStructIndex below zero as having no end index, so any
            // limit set by an earlier ToIndex run is cleared before stepping.
            _simulation.Controller.LastStructIndex = -1;
			_scene.Mesh.UpdateIndices(_simulation.Material, IndicesUpdateMode.ResetMesh);
			// A single update call with dt 10, between an index reset and an index optimization.
			// It can still take several steps when DontUpdatePathLength is set.
			update(10);
			_scene.Mesh.UpdateIndices(_simulation.Material, IndicesUpdateMode.OptimizeMesh);
            Refresh();
        }

        /// <summary>
        /// Stop simulation
        /// </summary>
        public void StopSimulation()
        {
            _updateTimer.Stop();
            // This also ends a worker run: updateSimOnly polls the flag after each step, and the
            // completion callback then raises SimulationEnded(100).
            endSimOnly = true;
			_scene.Mesh.UpdateIndices(_simulation.Material, IndicesUpdateMode.OptimizeMesh);
        }
        /// <summary>
        /// Reset material.
        /// </summary>
        public void MaterialReset()
        {
            _simulation.Material.Reset();
            // After the reset the mesh is rebuilt from the material alone, with a null controller
            // and optimized indices.
            _scene.Mesh.UpdateMesh(_simulation.Material, null, IndicesUpdateMode.OptimizeMesh);
            Refresh();
        }

        /// <summary>
        /// Begin change of material settings.
        /// </summary>
        public void BeginMaterialSettingsChange()
        {
            _beginChange = true;
        }
        /// <summary>
        /// End change of material settings.
        /// </summary>
        public void EndMaterialSettingsChange()
        {
            // The flag is cleared before materialSettingsChanged is called; otherwise that call
            // would return early.
            _beginChange = false;
            materialSettingsChanged();
            _scene.Mesh.UpdateMesh(_simulation.Material, null, IndicesUpdateMode.OptimizeMesh);
            Refresh();
        }

        /// <summary>
        /// Set cell size so vertex and index buffers sizes will be lower than maxMb (Mb)
        /// </summary>
        /// <param name="maxMb"></param>
        public float OptimizeCellSize(int maxMb)
        {
            // Searches cell sizes starting at 1. While VB + IB stays below maxMb the size is
            // divided by 10; once the sum reaches maxMb the size doubles until the sum falls below
            // again, and the first size that fits after such an overshoot is used. Example: 1.0
            // fits, 0.1 is too big, 0.2 fits, so 0.2 is chosen. If 1.0 is already too big, the
            // size only doubles.
            uint IB, VB;
            float cs = 1.0f;
            bool ok = false;
            do
            {
                _scene.Mesh.GetBuffersSizes(cs, out VB, out IB);
                if (VB + IB >= maxMb)
                {
                    cs *= 2;
                    ok = true;
                }
                else
                {
                    if (ok)
                        break;
                    cs /= 10.0f;
                }
            }
            while (true);

            // Wrapping the setter in Begin and End raises a single change event and rebuilds the
            // mesh once.
            BeginMaterialSettingsChange();
            MaterialCellSize = cs;
            EndMaterialSettingsChange();
            return cs;
        }

        /// <summary>
        /// Rotate view to given plane.
        /// </summary>
        /// <param name="vp">View plane</param>
        public void SetViewPlane(ViewPlane vp)
        {
            // Half sizes place the camera relative to the material. With the default 150 x 150 x
            // 60 block, x = 75, y = 75 and z = 30, so XY puts the eye at (-75, -75, -30).
            float x = _materialSettings.MaterialSizeX / 2;
            float y = _materialSettings.MaterialSizeY / 2;
            float z = _materialSettings.MaterialSizeZ / 2;
            Quaternion rot = new Quaternion();
            switch (vp)
            {
                case CNCSim.ViewPlane.XZ:
                    _renderSystem.Camera.EyePt = new Vector3(-x, -z, y);
                    // XZ tilts the view by -90 degrees about X; YZ adds a further +90 degrees
                    // about Z.
                    rot = Quaternion.FromAngleAxis(-(float)System.Math.PI / 2.0f, Vector3.UnitX);
                    break;
                case CNCSim.ViewPlane.YZ:
                    _renderSystem.Camera.EyePt = new Vector3(y, -z, x);
                    rot = Quaternion.FromAngleAxis(-(float)System.Math.PI / 2.0f, Vector3.UnitX);
                    rot *= Quaternion.FromAngleAxis((float)System.Math.PI / 2.0f, Vector3.UnitZ);
                    break;
                case CNCSim.ViewPlane.XY:
                    // XY keeps rot as created by new Quaternion().
                    _renderSystem.Camera.EyePt = new Vector3(-x, -y, -z);
                    break;
            }
            _renderSystem.Camera.SetRotation(rot);
            Refresh();
        }
        /// <summary>
        /// Set bump mapping on material.
        /// </summary>
        /// <param name="bumpCellSize">Size of one cell in bump map image in pixels</param>
        public void SetBumpMapCellSize(int bumpCellSize)
        {
            // Without shader support the view settings are left as they are and only the mesh is
            // rebuilt.
            if (BumpMappingSupported)
            {
                BumpMaterialViewSettings oldMVS = _materialViewSettings as BumpMaterialViewSettings;
                // A settings object that is not the bump subclass is replaced by a new bump one
                // built from its mesh color.
                if (oldMVS == null)
                    oldMVS = new BumpMaterialViewSettings(_materialViewSettings.MeshColor);
                oldMVS.BumpCellSize = bumpCellSize;
                _materialViewSettings = oldMVS;
            }
            // The deformation is cleared and then flagged before RecreateMesh runs. Indices are
            // reset during timer play and optimized otherwise.
            _simulation.Material.CurrentDeformation.Reset();
            _simulation.Material.CurrentDeformation.WasDeformation = true;
            _scene.Mesh.RecreateMesh(_simulation.Material, _simulation.Controller, (isOneThreadedSimulationPlaying) ? IndicesUpdateMode.ResetMesh : IndicesUpdateMode.OptimizeMesh);
            Refresh();
        }
        #endregion

        #region Async run methods
        /// <summary>
        /// Runs on a thread-pool thread started by goToIndex. It steps the simulation by 10 until
        /// Update reports the end or StopSimulation sets endSimOnly, and sends progress at most
        /// once per period.
        /// </summary>
        private void updateSimOnly()
        {
            DateTime lastE = DateTime.Now;
            // Reporting 0 first gives handlers a start value at once.
            simUpdate(0);
            while(!_simulation.Update(10) && !endSimOnly)
            {
                if (SimulationUpdate != null && DateTime.Now - lastE > _simulationUpdateEventPeriod)
                {
                    int maxIndex = 0;
                    // With no end index, the maximum is the active path's VectorsCount - 1;
                    // otherwise it is the end index itself.
                    if (_simulation.Controller.LastStructIndex < 0)
                    {
                        if (_activeToolPath < _toolPathData.Count)
                            maxIndex = _toolPathData[_activeToolPath].VectorsCount - 1;
                    }
                    else
                        maxIndex = _simulation.Controller.LastStructIndex;
                    // Percent is CurrentStructIndex / maxIndex * 100, so index 50 of 200 gives 25.
                    // A maximum of zero or less produces no report.
                    if (maxIndex > 0)
                        simUpdate((float)100 * ((float)_simulation.Controller.CurrentStructIndex / (float)maxIndex));
                    
                    // The one-second period restarts after each report.
                    lastE = DateTime.Now;
                }
            }
        }
		private void simUpdate(float percent)
		{
			if (SimulationUpdate != null)
		    {
                // Called from the worker thread, so the handler is marshalled to the UI thread
                // with a blocking Invoke and the worker waits for it to finish.
                if (InvokeRequired)
                    Invoke(new UpdateDelegate(simUpdate), new object[] { percent });
                else
                {
			        SimulationUpdate(percent);
                }
		    }
		}
		/// <summary>
		/// Both events carry a percentage. SimulationEnded comes either from update on the timer
		/// path or from endSimInvoked after a worker run.
		/// </summary>
		public event UpdateDelegate SimulationUpdate;
		public event UpdateDelegate SimulationEnded;
        /// <summary>
        /// Runs on the UI thread after a worker run. It rebuilds the material mesh from a reset,
        /// flagged deformation, moves the scene tool to the final position, highlights the current
        /// path index and raises SimulationEnded.
        /// </summary>
        private void endSimInvoked(float percent)
        {
			_simulation.Material.CurrentDeformation.Reset();
			_simulation.Material.CurrentDeformation.WasDeformation = true;
            _scene.Mesh.UpdateMesh(_simulation.Material, _simulation.Controller, IndicesUpdateMode.OptimizeMesh);
            _scene.Tool.Position = _simulation.Controller.ToolPosition;
            _scene.UpdateCurrentPathIndex(_activeToolPath, _simulation.Controller.CurrentPathIndex);
            if (SimulationEnded != null)
            {
                SimulationEnded(percent);
            }
            Refresh();
        }
        /// <summary>
        /// Completion callback for the BeginInvoke in goToIndex, called on the worker thread.
        /// EndInvoke finishes the asynchronous call and rethrows any exception from updateSimOnly
        /// before the UI update is marshalled. The callback reports 100 even when the run was
        /// stopped early.
        /// </summary>
        private void endSim(IAsyncResult ar)
        {
            ((MethodInvoker)((System.Runtime.Remoting.Messaging.AsyncResult)ar).AsyncDelegate).EndInvoke(ar);
            if (InvokeRequired)
                Invoke(new UpdateDelegate(endSimInvoked), new object[] { 100f });
            else
                endSimInvoked(100);
        }
		/// <summary>
		/// Starts a worker run. The timer is stopped so timer and worker never step at the same
		/// time, the controller restarts at struct 0, toIndex (-1 for no end) becomes
		/// LastStructIndex, and the stop flag is cleared before the worker starts polling it.
		/// </summary>
		private void goToIndex(int toIndex)
		{
			_updateTimer.Stop();
			_simulation.Controller.CurrentStructIndex = 0;
			_simulation.Controller.LastStructIndex = toIndex;
			endSimOnly = false;
			MethodInvoker n = new MethodInvoker(updateSimOnly);
			n.BeginInvoke(endSim, null);
		}
        #endregion

		#region Events
		/// <summary>
		/// Handlers run synchronously on the thread that makes the change, before the repaint that
		/// follows.
		/// </summary>
		public event MaterialEventHandler MaterialSettingsChanged;
		public event ToolTypeEventHandler ToolTypeChanged;
		public event ToolViewSettingEventHandler ToolViewSettingsChanged;
		public event ControllerTypeEventHandler ControllerTypeChanged;
        public event ToolPathDataEventHandler ToolPathDataChanged;
        public event ToolSettingEventHandler ToolSettingsChanged;
        public event MaterialViewEventHandler MaterialViewSettingsChanged;
        public event ColorEventHandler MaterialViewColorChanged;
        public event MaterialViewEventHandler MaterialViewTextureChanged;
        public event ColorEventHandler DefaultToolViewColorChanged;
        public event ToolPathVisibilityEventHandler ToolPathVisibilityChanged;
		#endregion
    }
}
