using System;
using ISLib.Math;

/// <summary>
/// Contains some classes for managing the material to be cut off.
/// </summary>
namespace CNCSim.Milling.Objects
{
    /// <summary>
    /// Object that describes the material's parameters.
    /// </summary>
    public class MaterialSettings
    {
        float _materialSizeX;
        float _materialSizeY;
        float _materialSizeZ;
        float _cellSize;
        Vector3 _position;

        /// <summary>
        /// The material's extension in X direction.
        /// </summary>
        public float MaterialSizeX
        {
            get { return _materialSizeX; }
            set { _materialSizeX = value; }
        }

        /// <summary>
        /// The material's extension in Y direction.
        /// </summary>
        public float MaterialSizeY
        {
            get { return _materialSizeY; }
            set { _materialSizeY = value; }
        }

        /// <summary>
        /// The material's extension in Z direction.
        /// </summary>
        public float MaterialSizeZ
        {
            get { return _materialSizeZ; }
            set { _materialSizeZ = value; }
        }

        /// <summary>
        /// The side length of one cell.
        /// </summary>
        public float CellSize
        {
            get { return _cellSize; }
            set { _cellSize = value; }
        }

        /// <summary>
        /// The number of cells in X direction.
        /// </summary>
        public int NumCellsX
        {
            get
            {
                // A cell size of zero gives 0 cells instead of dividing by zero.
                if (!(Math.Abs(CellSize) < float.Epsilon))
                    return (int)(MaterialSizeX / CellSize);

                return 0;
            }
        }

        /// <summary>
        /// The number of cells in Y direction.
        /// </summary>
        public int NumCellsY
        {
            get
            {
                if (!(Math.Abs(CellSize) < float.Epsilon))
                    return (int)(MaterialSizeY / CellSize);

                return 0;
            }
        }

        /// <summary>
        /// The material's position.
        /// </summary>
        public Vector3 Position
        {
            get { return _position; }
            set { _position = value; }
        }

        /// <summary>
        /// All values start at zero, so there are no cells until the sizes and the cell size are
        /// set.
        /// </summary>
        public MaterialSettings()
        {
        }
    }
}
