/*
 * Keeps the workpiece as a grid of heights, one per cell corner, measured from the material's base
 * Position.z, and lowers it wherever a tool passes. Deform lays the tool's own height map over the
 * grid at both the previous and the current tool position. For every tool cell inside the cutter,
 * it walks a line of grid cells between the two placements and interpolates the cutter height
 * along that line. Each grid cell only ever goes down. MaterialDeformationInfo records whether
 * anything changed and which rectangle of cells was touched, so a viewer can refresh just that
 * part. The grid is built only on MaterialSettingsChanged or Reset, and it is null before either
 * happens.
 */
using System;
using CNCSim.Milling.Tools;
using ISLib.Math;
using CNCSim.Milling.Utilities;

namespace CNCSim.Milling.Objects
{
    /// <summary>
    /// Descibes the complete deformation of the material made by a tool.
    /// </summary>
    /// <remarks>
    /// Keeps the value to know where boundaries are.
    /// </remarks>
    public class MaterialDeformationInfo
    {
        bool _wasDeformation;

        int _lowerLeftX;
        int _lowerLeftY;
        int _upperRightX;
        int _upperRightY;

        /// <summary>
        /// Flag shows wether a deformation took place.
        /// </summary>
        public bool WasDeformation
        {
            get { return _wasDeformation; }
            set { _wasDeformation = value; }
        }

        /// <summary>
        /// Lower left point's X index.
        /// </summary>
        public int LowerLeftX
        {
            get { return _lowerLeftX; }
            set { _lowerLeftX = value; }
        }

        /// <summary>
        /// Lower left point's Y index.
        /// </summary>
        public int LowerLeftY
        {
            get { return _lowerLeftY; }
            set { _lowerLeftY = value; }
        }

        /// <summary>
        /// Upper right point's X index.
        /// </summary>
        public int UpperRightX
        {
            get { return _upperRightX; }
            set { _upperRightX = value; }
        }

        /// <summary>
        /// Upper right point's Y index.
        /// </summary>
        public int UpperRightY
        {
            get { return _upperRightY; }
            set { _upperRightY = value; }
        }

        /// <summary>
        /// True only when all four bounds are non-negative. Reset sets them to -1, and Deform fills
        /// them only outside PlayMode.ToEnd.
        /// </summary>
        public bool BoundsSet
        {
            get
            {
                return LowerLeftX >= 0 && LowerLeftY >= 0 && UpperRightX >= 0 && UpperRightY >= 0;
            }
        }

        public MaterialDeformationInfo()
        {
            Reset();
        }

        /// <summary>
        /// Clears the change flag and sets all four bounds to -1.
        /// </summary>
        public void Reset()
        {
            _wasDeformation = false;

            _lowerLeftX = -1;
            _lowerLeftY = -1;
            _upperRightX = -1;
            _upperRightY = -1;
        }
    }

    /// <summary>
    /// Material to be cut off.
    /// </summary>
    public class Material
    {
        private ISimulationContext _context;

        /// <summary>
        /// Indexed [x, y] with NumCellsX + 1 by NumCellsY + 1 entries. Values range from 0 (the
        /// material base) up to MaterialSizeZ.
        /// </summary>
        private float[,] _heightMap;

        /// <summary>
        /// Once set, stops the loops in Deform and turns every later deformAtPoint call into a
        /// no-op.
        /// </summary>
        private bool _error;

        /// <summary>
        /// Reused across calls; Deform resets it first, so it describes only the latest step.
        /// </summary>
        private MaterialDeformationInfo _deformationInfo;

        /// <summary>
        /// Settings of the object.
        /// </summary>
        private MaterialSettings _settings
        {
            get { return _context.MaterialSettings; }
        }

        /// <summary>
        /// The object's height map.
        /// </summary>
        public float[,] HeightMap
        {
            get { return _heightMap; }
        }

        /// <summary>
        /// The last changes made to the object.
        /// </summary>
        public MaterialDeformationInfo CurrentDeformation
        {
            get { return _deformationInfo; }
        }

        public Material(ISimulationContext context)
        {
            _context = context;
            _error = false;

            _deformationInfo = new MaterialDeformationInfo();

            context.MaterialSettingsChanged += context_MaterialSettingsChanged;
        }

        private void context_MaterialSettingsChanged(MaterialSettings materialSettings)
        {
            initHeightMap();
        }

        private void initHeightMap()
        {
            // One more entry than cells on each axis because heights sit on cell corners;
            // NumCellsX 100 gives 101 columns.
            _heightMap = new float[_settings.NumCellsX + 1, _settings.NumCellsY + 1];
            _error = false;

            _deformationInfo.Reset();
            _deformationInfo.WasDeformation = false;

            //That's the hard way, but it has to be
            for (int i = 0; i < _settings.NumCellsX + 1; i++)
            {
                for (int j = 0; j < _settings.NumCellsY + 1; j++)
                {
                    // Every corner starts at the full material height, that is, an uncut top
                    // surface.
                    _heightMap[i, j] = _settings.MaterialSizeZ;
                }
            }

            // Set after filling with the bounds still at -1, so a viewer sees a change with no
            // rectangle and must refresh the whole map.
            _deformationInfo.WasDeformation = true;
        }

        /// <summary>
        /// Calculates cell coordinates from world coordinates.
        /// </summary>
        /// <param name="pt">The point in world coordinates.</param>
        /// <param name="cx">The x index.</param>
        /// <param name="cy">The y index.</param>
        private void calcMapCoords(Vector3 pt, out int cx, out int cy)
        {
            // Rounds to the nearest corner by adding 0.5 before the cast truncates. For example,
            // Position.x 0, CellSize 0.5 and pt.x 1.3 give 2.6 + 0.5, which is 3. Small negative
            // offsets truncate toward zero: -1.4 + 0.5 gives 0.
            float rBndX = _settings.Position.x;
            float rX = pt.x - rBndX;
            cx = (int)(rX / _settings.CellSize + .5f);

            float rBndY = _settings.Position.y;
            float rY = pt.y - rBndY;
            cy = (int)(rY / _settings.CellSize + .5f);
        }

        /// <summary>
        /// Tool is drawn into the material.
        /// This actually is deforming the material.
        /// </summary>
        /// <param name="tool">The tool.</param>
        /// <param name="toolPosition">Current tool position.</param>
        /// <param name="prevToolPos">Previous tool position.</param>
        public void Deform(BaseTool tool, Vector3 toolPosition, Vector3 prevToolPos)
        {
            float radius = _context.ToolSettings.Radius;
            // Subtracting the radius moves from the tool centre to the lower-left corner of the
            // tool's height map, so tool cell (i, j) lands on grid cell (i + sX, j + sY). For
            // example, radius 2 and centre (5, 5), with CellSize 1 at Position 0, give corner (3,
            // 3).
            Vector3 toolPos = toolPosition - new Vector3(radius, radius, 0);
            Vector3 prevPos = prevToolPos - new Vector3(radius, radius, 0);

            int sX, sY;
            calcMapCoords(prevPos, out sX, out sY);
            int eX, eY;
            calcMapCoords(toolPos, out eX, out eY);

            _error = false;

            _deformationInfo.Reset();

            float bndZ = _settings.Position.z;

            // Tool cells with a negative value lie outside the cutter's round footprint and are
            // skipped.
            for (int i = 0; i < tool.NumCellsX; i++)
            {
                for (int j = 0; j < tool.HeightMap.GetLength(1); j++)
                {
                    if (tool.HeightMap[i, j] < 0)
                        continue;
                    // Cutter height at this tool cell for the current and the previous tool z,
                    // shifted so that it is measured from the material base like the grid.
                    float tH = tool.GetToolHeightLevel(toolPosition.z, i, j) - bndZ;
                    float pH = tool.GetToolHeightLevel(prevToolPos.z, i, j) - bndZ;

                    // The line runs from the previous placement, at height pH, to the current one,
                    // at height tH.
                    drawLine(i + sX, j + sY, i + eX, j + eY, tH, pH, tool.HeightMap[i, j], tool);

                    if (_error)
                        break;
                }
                if (_error)
                    break;
            }

            // In ToEnd mode the bounds stay at -1, so BoundsSet is false after each step.
            if (_context.PlayMode != PlayMode.ToEnd)
            {
                // Adding the radius gives the upper-right corner of the tool map at the new and
                // old positions.
                toolPos = toolPosition + new Vector3(radius, radius, 0);
                int nMinX, nMinY;
                calcMapCoords(toolPos, out nMinX, out nMinY);
                prevPos = prevToolPos + new Vector3(radius, radius, 0);
                int oMaxX, oMaxY;
                calcMapCoords(prevPos, out oMaxX, out oMaxY);

                // The rectangle spans the lowest and highest corners of both placements, widened
                // by one cell and clamped to the grid. For example, sX 3 and eX 5 give LowerLeftX
                // 2; nMinX 9 and oMaxX 7 give UpperRightX 10 when NumCellsX is at least 10.
                _deformationInfo.LowerLeftX = Math.Min(_settings.NumCellsX,
                                                       Math.Max(0, Math.Min(sX - 1, eX - 1)));
                _deformationInfo.LowerLeftY = Math.Min(_settings.NumCellsY, Math.Max(0, Math.Min(sY - 1, eY - 1)));
                _deformationInfo.UpperRightX = Math.Max(0, Math.Min(_settings.NumCellsX, Math.Max(nMinX + 1, oMaxX + 1)));
                _deformationInfo.UpperRightY = Math.Max(0, Math.Min(_settings.NumCellsY, Math.Max(nMinY + 1, oMaxY + 1)));
            }
        }

        /// <summary>
        /// Cells outside the grid are dropped, so tool cells hanging past the material edge cut
        /// nothing. A negative height clamps to 0, the material base, and flags a change even if
        /// the cell was already 0. Otherwise the cell changes only when the new height is lower, so
        /// heights never rise.
        /// </summary>
        private void deformAtPoint(int x, int y, float nz, float pz, float th, BaseTool tool)
        {
            if (x < 0 || y < 0 || x >= _settings.NumCellsX + 1 || y >= _settings.NumCellsY + 1 || _error)
                return;

            if (nz < 0)
            {
                _heightMap[x, y] = 0;
                _deformationInfo.WasDeformation = true;
                return;
            }

            if (nz < _heightMap[x, y])
            {
                _heightMap[x, y] = nz;
                _deformationInfo.WasDeformation = true;
            }
        }

        /// <summary>
        /// Walks the grid cells from (x1, y1) to (x2, y2) in the manner of Bresenham's line
        /// algorithm, stepping from both ends toward the middle. Each visited cell is lowered to a
        /// height interpolated linearly, by distance, from pz at the start to nz at the end.
        /// </summary>
        private void drawLine(int x1, int y1, int x2, int y2, float nz, float pz, float th, BaseTool tool)
        {
            int dx, dy;
            dx = Math.Abs(x2 - x1);
            dy = Math.Abs(y2 - y1);

            // Zero length: only the one cell is cut, at the end height nz.
            if (dx == 0 && dy == 0)
            {
                deformAtPoint(x1, y1, nz, pz, th, tool);
                return;
            }

            // The walk runs with y negated. Every deformAtPoint call negates it back (-y), so
            // writes land on the original cells.
            y1 = -y1;
            y2 = -y2;

            // For steep lines the axes are swapped so that x is always the major axis; the swapped
            // branches then write (y, -x) to undo both the swap and the negation.
            bool swapped = dy > dx;
            if (swapped)
            {
                Utility.SwapInt(ref x1, ref y1);
                Utility.SwapInt(ref x2, ref y2);
                Utility.SwapInt(ref dx, ref dy);
            }

            int incy = 1;
            int incx = -1;
            // Makes the walk run toward increasing x. The end heights are swapped with the points
            // so that each height stays attached to its own endpoint.
            if (x2 < x1)
            {
                Utility.SwapInt(ref x1, ref x2);
                Utility.SwapInt(ref y1, ref y2);
                float tmpZ = pz;
                pz = nz;
                nz = tmpZ;
            }
            // The front end moves y by incy while the back end moves yend the opposite way by
            // incx, so both stay on the same line.
            if (y2 < y1)
            {
                incy = -1;
                incx = 1;
            }

            // Integer decision terms of the Bresenham walk. For example, dx 4 and dy 2 give d 0,
            // inc1 4 and inc2 -4.
            int inc1 = 2 * dy;
            int inc2 = 2 * (dy - dx);
            int d = 2 * dy - dx;
            int x = x1;
            int y = y1;
            int xend = x2;
            int yend = y2;

            int numRows = _settings.NumCellsY;
            int numCols = _settings.NumCellsX;
            // Never zero here, because the single-cell case returned earlier.
            float totalL = (float)Math.Sqrt(dx * dx + dy * dy);

            float mtNz = pz;//material's current height
            float mtPz = nz;

            float curH = pz;
            float curL = 0;
            //Calculating current height by interpolation
            if (swapped)
            {
                curL = (float)Math.Sqrt((y - y1) * (y - y1) + (x - x1) * (x - x1));
                curH = pz + (nz - pz) * (curL / totalL);
                deformAtPoint(y, -x, curH, mtNz, th, tool);
                mtNz = curH;

                curL = (float)Math.Sqrt((yend - y2) * (yend - y2) + (xend - x2) * (xend - x2));
                curH = nz + (pz - nz) * (curL / totalL);
                deformAtPoint(yend, -xend, curH, mtPz, th, tool);
                mtPz = curH;
            }
            else
            {
                curL = (float)Math.Sqrt((x - x1) * (x - x1) + (y - y1) * (y - y1));
                curH = pz + (nz - pz) * (curL / totalL);
                deformAtPoint(x, -y, curH, mtNz, th, tool);
                mtNz = curH;

                curL = (float)Math.Sqrt((xend - x2) * (xend - x2) + (yend - y2) * (yend - y2));
                curH = nz + (pz - nz) * (curL / totalL);
                deformAtPoint(xend, -yend, curH, mtPz, th, tool);
                mtPz = curH;
            }

            // x steps forward and xend steps back on each pass, sharing one decision term, until
            // they meet. With dx 4, cells 0 and 4 are cut first, then 1 and 3, then 2, which is
            // visited from both ends, and the loop then stops.
            while (x < xend - 1)
            {
                x++;
                xend--;

                // Stops the front from passing the back when the two meet.
                if (x > xend)
                    x = xend;

                if (d < 0)
                {
                    d += inc1;
                }
                else
                {
                    d += inc2;
                    y += incy;
                    yend += incx;
                }
                if (swapped)
                {
                    // The front's height is interpolated from the start point, and the back's
                    // height from the end point.
                    curL = (float)Math.Sqrt((y - y1) * (y - y1) + (x - x1) * (x - x1));
                    curH = pz + (nz - pz) * (curL / totalL);
                    deformAtPoint(y, -x, curH, mtNz, th, tool);
                    mtNz = curH;

                    curL = (float)Math.Sqrt((yend - y2) * (yend - y2) + (xend - x2) * (xend - x2));
                    curH = nz + (pz - nz) * (curL / totalL);
                    deformAtPoint(yend, -xend, curH, mtPz, th, tool);
                    mtPz = curH;
                }
                else
                {
                    curL = (float)Math.Sqrt((x - x1) * (x - x1) + (y - y1) * (y - y1));
                    curH = pz + (nz - pz) * (curL / totalL);
                    deformAtPoint(x, -y, curH, mtNz, th, tool);
                    mtNz = curH;

                    curL = (float)Math.Sqrt((xend - x2) * (xend - x2) + (yend - y2) * (yend - y2));
                    curH = nz + (pz - nz) * (curL / totalL);
                    deformAtPoint(xend, -yend, curH, mtPz, th, tool);
                    mtPz = curH;
                }
            }
        }

        /// <summary>
        /// Resets this object.
        /// </summary>
        public void Reset()
        {
            // Restores the whole grid to full material height using the current settings.
            initHeightMap();
        }
    }
}
