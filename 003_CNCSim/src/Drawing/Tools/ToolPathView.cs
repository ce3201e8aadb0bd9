/*
 * Ties one tool path slot of the simulation context to the two views that draw it: ToolLinesView
 * for the lines and ToolPositionsView for the points. Settings and path data are looked up from
 * the context by slot index on every access. The current path index is kept locally and pushed in
 * through UpdateCurrentPathIndex. Context events for other slots are ignored, while a data change
 * resets progress and refills both views. Dispose detaches the handlers from the context events.
 */
using System.Linq;
using ISLib.Math;
using ISLib.Drawing.RenderSystem;
using ISLib.Drawing.OpenGL.RenderSystem;
using CNCSim.Milling;
using CNCSim.Milling.Tools;

namespace CNCSim.Drawing.Tools
{
    public class ToolPathView
    {
        private ISimulationContext _context;
        private int _toolPathIndex;
        private int _curPathIdx;
        private ToolLinesView _linesView;
        private ToolPositionsView _positionsView;

        public ToolPathViewSettings ToolPathViewSettings { get { return _context.GetToolPathViewSettings(_toolPathIndex); } }
        public ToolViewSettings ToolViewSettings { get { return _context.ToolViewSettings; } }
        public ToolSettings ToolSettings { get { return _context.ToolSettings; } }
        public ToolPathData ToolPathData { get { return _context.GetToolPathData(_toolPathIndex); } }
        public int CurrentPathIndex { get { return _curPathIdx; } }
        public int SelectedPathStructIndex
        {
            get { return _linesView.SelectedPathStructIndex; }
            set { _linesView.SelectedPathStructIndex = value; }
        }

        /// <summary>
        /// Changing the slot redirects every later lookup, but the line buffer keeps its contents
        /// until a data change for the new slot arrives.
        /// </summary>
        internal int ToolPathIndex
        {
            get { return _toolPathIndex; }
            set { _toolPathIndex = value; }
        }

        public ToolPathView(ISimulationContext context, int toolPathIndex)
        {
            _context = context;
            _toolPathIndex = toolPathIndex;
            _curPathIdx = 0;

            context.ToolPathDataChanged += context_ToolPathDataChanged;
            context.ToolPathVisibilityChanged += Context_ToolPathVisibilityChanged;

            _linesView = new ToolLinesView(this);
            _positionsView = new ToolPositionsView(this);
        }

        private void Context_ToolPathVisibilityChanged(int toolPathIndex, ToolPathVisibility visibility)
        {
            if (_toolPathIndex != toolPathIndex)
            {
                return;
            }
            // refresh view
            _positionsView.SetToolPathData(this.ToolPathData);
        }

        private void context_ToolPathDataChanged(int toolPathIndex, ToolPathData toolPathData)
        {
            if (_toolPathIndex != toolPathIndex)
            {
                return;
            }
            // Progress restarts at 0 for the new path.
            _curPathIdx = 0;
            
            _linesView.SetToolPathData(toolPathData);
            _positionsView.SetToolPathData(toolPathData);
            
        }

        public void Render(ISLib.Drawing.RenderSystem.RenderSystemDrawArgs drawArgs)
        {
            if (this.ToolPathViewSettings.PathVisibility == ToolPathVisibility.Hide)
            {
                return;
            }

            ToolPathVisibleElement showElement = this.ToolPathViewSettings.PathVisibleElement;

            // Positions are drawn before lines, each only when PathVisibleElement allows it.
            if (_positionsView != null)
            {
                if ((showElement == ToolPathVisibleElement.All) || showElement == ToolPathVisibleElement.PositionsOnly)
                {
                    _positionsView.Render(drawArgs);
                }
            }
            if (_linesView != null)
            {
                if ((showElement == ToolPathVisibleElement.All) || showElement == ToolPathVisibleElement.LinesOnly)
                {
                    _linesView.Render(drawArgs);
                }
            }
        }

        public bool SelectFromRay(Vector3 begin, Vector3 end)
        {
            return _linesView.SelectFromRay(begin, end);

        }

        public void UpdateCurrentPathIndex(int curPathIndex)
        {
            // ToolLinesView reads this through CurrentPathIndex to limit drawing in ProcessedOnly
            // mode.
            _curPathIdx = curPathIndex;
        }

        public void Dispose()
        {
            // The views release their GL resources first. The handlers are then detached so that
            // the context no longer calls into this object.
            _positionsView.Dispose();
            _linesView.Dispose();

            _context.ToolPathDataChanged -= context_ToolPathDataChanged;
            _context.ToolPathVisibilityChanged -= Context_ToolPathVisibilityChanged;
        }

    }
}
