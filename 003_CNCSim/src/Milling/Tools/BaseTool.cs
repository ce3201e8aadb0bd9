/*
 * Base for cutter shapes. Each tool holds a square height map that covers the tool's diameter at
 * the material's cell size. An entry gives how far below the reference height the cutter surface
 * reaches at that cell, or a negative value for cells outside the cutter. The map is rebuilt and
 * refilled by the subclass in the constructor and again on every tool or material settings change.
 * Material.Deform reads it through HeightMap and GetToolHeightLevel.
 */
using CNCSim.Milling.Objects;

namespace CNCSim.Milling.Tools
{
    public abstract class BaseTool
    {
        protected ISimulationContext _context;

        protected int _hmWidth;
        protected int _hmHeight;
        protected float[,] _heightMap;

        protected abstract void fillHeightMap(MaterialSettings materialSettings);

        public int NumCellsX
        {
            get { return _hmWidth; }
        }

        public int NumCellsY
        {
            get { return _hmHeight; }
        }

        protected ToolSettings _settings
        {
            get { return _context.ToolSettings; }
        }

        protected MaterialSettings _materialSettings
        {
            get { return _context.MaterialSettings; }
        }

        internal float[,] HeightMap
        {
            get { return _heightMap; }
        }


        public BaseTool(ISimulationContext context)
        {
            _context = context;

            context.MaterialSettingsChanged += context_MaterialSettingsChanged;
            context.ToolSettingsChanged += context_ToolSettingsChanged;
            // Calling the handler directly fills the map before any subclass constructor body
            // runs.
            context_MaterialSettingsChanged(context.MaterialSettings);
        }

        private void context_ToolSettingsChanged(ToolSettings toolSettings)
        {
            createHeightMap(_materialSettings);
            fillHeightMap(_materialSettings);
        }

        private void context_MaterialSettingsChanged(MaterialSettings materialSettings)
        {
            createHeightMap(materialSettings);
            fillHeightMap(materialSettings);
        }

        protected void createHeightMap(MaterialSettings materialSettings)
        {
            // Side length is the diameter divided by the cell size, truncated; for example, radius
            // 2 and CellSize 0.5 give 8 cells.
            _hmWidth = (int)(_settings.Radius * 2 / materialSettings.CellSize);
            _hmHeight = (int)(_settings.Radius * 2 / materialSettings.CellSize);

            _heightMap = new float[_hmWidth, _hmHeight];
        }

        /// <summary>
        /// Cutter surface height at cell (i, j) for reference height h; for example, h 10 and map
        /// value 3 give 7. Callers skip negative map entries.
        /// </summary>
        internal virtual float GetToolHeightLevel(float h, int i, int j)
        {
            return h - _heightMap[i, j];
        }
    }
}
