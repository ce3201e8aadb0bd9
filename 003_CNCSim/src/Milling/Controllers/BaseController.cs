/*
 * Walks the tool position through the vectors of the context's active tool path. _curPathIndex
 * counts the vectors already consumed. The struct indices add an optional stop once the current
 * line passes LastStructIndex. All three counters reset whenever the context reports changed path
 * data. Subclasses implement Update, which returns true when the path is finished.
 */
using CNCSim.Drawing.Tools;
using ISLib.Math;

namespace CNCSim.Milling.Controllers
{
    public abstract class BaseController
    {
        protected Vector3 _toolPosition;
        /// <summary>
        /// Position before the last step; subclasses set it in Update, and Material.Deform cuts
        /// from it to ToolPosition.
        /// </summary>
        protected Vector3 _oldToolPosition;
        protected ISimulationContext _context;

        protected int _curPathIndex;
        protected int _curStructIndex;
        protected int _lastStructIndex;

        public int CurrentPathIndex
        {
            get { return _curPathIndex; }
        }

        public int LastStructIndex
        {
            get { return _lastStructIndex; }
            set { _lastStructIndex = value; }
        }

        public int CurrentStructIndex
        {
            get { return _curStructIndex; }
            set { _curStructIndex = value; }
        }

        public BaseController(ISimulationContext context)
        {
            _context = context;

            _curPathIndex = 0;
            // A value of -1 means no line limit; isCurIndexLast ignores the line check while
            // either struct index is negative.
            _lastStructIndex = -1;
            _curStructIndex = -1;

            context.ToolPathDataChanged += context_ToolPathDataChanged;
        }

        private void context_ToolPathDataChanged(int idx, ToolPathData toolPathData)
        {
            _curPathIndex = 0;
            _lastStructIndex = -1;
            _curStructIndex = -1;
        }

        /// <summary>
        /// Resets only the vector counter and the position; the struct indices keep their values.
        /// </summary>
        public virtual void Prepare(Vector3 startToolposition)
        {
            _curPathIndex = 0;
            _toolPosition = startToolposition;
        }

        public Vector3 ToolPosition
        {
            get { return _toolPosition; }
            set { _toolPosition = value; }
        }

        public Vector3 PrevToolPosition
        {
            get { return _oldToolPosition; }
        }

        /// <summary>
        /// True when there is no active path data, when every vector has been consumed, or when the
        /// current line is past the last one. For example, LastStructIndex 5 and CurrentStructIndex
        /// 6 give true; with LastStructIndex -1, only the vector count decides.
        /// </summary>
        protected bool isCurIndexLast()
        {
            ToolPathData pathData = _context.GetToolPathData(_context.ActiveToolPath);

            if (pathData == null)
                return true;

            return (_curPathIndex >= pathData.VectorsCount) ||
                   (_lastStructIndex >= 0 && _curStructIndex >= 0 && _curStructIndex > _lastStructIndex);
        }

        public abstract bool Update(float dt);
    }
}
