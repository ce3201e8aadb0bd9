/*
 * Collects the drawable parts of the simulation and draws them in a fixed order: an optional grid,
 * the material mesh, the tool view, the machine area, one view per tool path, and the triad. A
 * tool view exists only after the context raises ToolTypeChanged, so nothing tool-shaped is drawn
 * before that event. The material mesh is either the bump-mapped or the plain view, picked from
 * the context's BumpMappingSupported flag at construction and switchable later through
 * MaterialBumpMapping. Tool path views sit in a list whose positions are kept in step with each
 * view's ToolPathIndex.
 */
using System;
using System.Collections.Generic;
using CNCSim.Drawing.Objects;
using CNCSim.Drawing.Tools;
using CNCSim.Milling;
using CNCSim.Milling.Tools;
using ISLib.Drawing.RenderSystem;

namespace CNCSim.Drawing
{
    public class Scene : Renderable
    {
        private ISimulationContext _context;
        private Grid _grid;
        private MachineArea _machineArea;
        private Triad _triad;
        /// <summary>
        /// Current material view; when the bump-mapping choice changes, the old one is disposed and
        /// replaced.
        /// </summary>
        private MaterialBase _mesh;
        /// <summary>
        /// Null until the context first raises ToolTypeChanged.
        /// </summary>
        private BaseToolView _tool;
        /// <summary>
        /// A view's list position is the index callers pass to GetToolPathView, RemoveToolPathView
        /// and UpdateCurrentPathIndex.
        /// </summary>
        private IList<ToolPathView> _toolPathViews;

        public MaterialBase Mesh
        {
            get { return _mesh; }
        }

        public MachineArea MachineArea
        {
            get { return _machineArea; }
        }

        public BaseToolView Tool
        {
            get { return _tool; }
        }

        /// <summary>
        /// Reports whether the current mesh is the bump-mapped view. Setting true does nothing when
        /// the context reports no bump-mapping support. Otherwise the mesh is disposed and rebuilt
        /// only if it is not already of the wanted type, so setting the same value twice creates
        /// nothing new.
        /// </summary>
        public bool MaterialBumpMapping
        {
            get { return _mesh is BumpMaterialView; }
            set
            {
                if (value)
                {
                    if (!_context.BumpMappingSupported)
                        return;

                    if (!(_mesh is BumpMaterialView))
                    {
                        _mesh.Dispose();
                        _mesh = new BumpMaterialView(_context);
                    }
                }
                else
                {
                    if (!(_mesh is MaterialView))
                    {
                        _mesh.Dispose();
                        _mesh = new MaterialView(_context);
                    }
                }
            }
        }

        public Scene(ISimulationContext context)
        {
            initObjects(context);
        }

        private void initObjects(ISimulationContext context)
        {
            // A null context raises ArgumentException, not ArgumentNullException.
            if (context == null)
                throw new ArgumentException("Passed context cannot be null");

            _context = context;

            _machineArea = new MachineArea(context);
            _triad = new Triad(context);

            if (_context.BumpMappingSupported)
                _mesh = new BumpMaterialView(context);
            else
                _mesh = new MaterialView(context);

            _toolPathViews = new List<ToolPathView>();

            // This event is the only place the tool view is created.
            context.ToolTypeChanged += context_ToolTypeChanged;
        }

        public void AddToolPathView(int toolPathIndex)
        {
            _toolPathViews.Add(new ToolPathView(_context, toolPathIndex));
        }

        /// <summary>
        /// Each view is disposed before the list is cleared, so its render resources are released
        /// and not just dropped.
        /// </summary>
        public void RemoveAllToolPathViews()
        {
            if (_toolPathViews == null)
                return;

            foreach (ToolPathView view in _toolPathViews)
            {
                view.Dispose();
            }
            _toolPathViews.Clear();
        }

        /// <summary>
        /// Out-of-range indices are ignored. After the removal, every later view's ToolPathIndex
        /// goes down by one to match its new list position. For example, removing index 1 from
        /// views numbered 0, 1, 2 leaves two views numbered 0 and 1.
        /// </summary>
        public void RemoveToolPathView(int toolPathIndex)
        {
            if (_toolPathViews == null || toolPathIndex < 0 || toolPathIndex >= _toolPathViews.Count)
                return;

            _toolPathViews[toolPathIndex].Dispose();
            _toolPathViews.RemoveAt(toolPathIndex);

            for (int i = toolPathIndex; i < _toolPathViews.Count; i++)
            {
                _toolPathViews[i].ToolPathIndex = _toolPathViews[i].ToolPathIndex - 1;
            }
        }

        /// <summary>
        /// Returns null rather than throwing for an index outside the list.
        /// </summary>
        public ToolPathView GetToolPathView(int toolPathIndex)
        {
            if (_toolPathViews == null || toolPathIndex < 0 || toolPathIndex >= _toolPathViews.Count)
                return null;

            return _toolPathViews[toolPathIndex];
        }

        /// <summary>
        /// Disposes the previous tool view before building the view that matches the new milling
        /// tool type.
        /// </summary>
        private void context_ToolTypeChanged(Type toolType)
        {
            if (_tool != null)
                _tool.Dispose();

            if (toolType == typeof(FlatTool))
                _tool = new FlatToolView(_context);
            else if (toolType == typeof(SphereTool))
                _tool = new SphereToolView(_context);
            else if (toolType == typeof(ConeTool))
                _tool = new ConeToolView(_context);
        }

        #region implemented abstract members of Renderable

        /// <summary>
        /// Later draws go over earlier ones, so the tool paths and the triad end up over the
        /// material. The triad is not null-checked because the constructor always creates it.
        /// </summary>
        public override void Render(RenderSystemDrawArgs drawArgs)
        {
            if (_grid != null)
                _grid.Render(drawArgs);

            if (_mesh != null)
                _mesh.Render(drawArgs);

            if (_tool != null)
                _tool.Render(drawArgs);

            if (_machineArea != null)
                _machineArea.Render(drawArgs);

            foreach (ToolPathView view in _toolPathViews)
            {
                view.Render(drawArgs);
            }

            _triad.Render(drawArgs);
        }

        #endregion

        /// <summary>
        /// Only the upper bound is checked, and pathIndex is the list position of the view.
        /// </summary>
        public void UpdateCurrentPathIndex(int pathIndex, int index)
        {
            if (pathIndex >= _toolPathViews.Count)
                return;

            _toolPathViews[pathIndex].UpdateCurrentPathIndex(index);
        }
    }
}
