/*
 * Maps the material simulation grid onto the bump-map mesh grid. BumpCellSize is clamped to at
 * least 1, and its setter caches the reciprocal in _meshNumCellsFactor. GetMeshCellSize multiplies
 * the simulation cell size by that factor. The count and coordinate methods scale by it and round
 * to the nearest integer. A zero factor falls back to the unscaled value.
 */
using System;
using System.Drawing;
using ISLib.Math;
using ISLib.Drawing.RenderSystem;
using CNCSim.Milling.Objects;

namespace CNCSim.Drawing.Objects
{
    public class BumpMaterialViewSettings : MaterialViewSettings
    {
        private int _bumpCellSize;
        private float _meshNumCellsFactor;

        public BumpMaterialViewSettings(Color materialColor) : base(materialColor)
        {
            BumpCellSize = 4;
        }


        /// <summary>
        /// The size of the bump-map- mesh-cell compared to the size of the material-simulation- cell
        /// </summary>
        public int BumpCellSize
        {
            get
            {
                return _bumpCellSize;
            }
            set
            {
                _bumpCellSize = value;
                // Clamping to 1 keeps the factor in (0, 1], so the epsilon fallbacks only see the
                // field's default zero before the first assignment.
                if (_bumpCellSize <= 0)
                    _bumpCellSize = 1;
                _meshNumCellsFactor = 1f / _bumpCellSize;
            }
        }

        public float GetMeshCellSize(MaterialSettings ms)
        {
            if (Math.Abs(_meshNumCellsFactor) < float.Epsilon)            
                return ms.CellSize;
            return ms.CellSize * _meshNumCellsFactor;
        }

        public int GetMeshNumCellsX(MaterialSettings ms)
        {
            return getMeshResolution(ms.NumCellsX);
        }

        public int GetMeshNumCellsY(MaterialSettings ms)
        {
            return getMeshResolution(ms.NumCellsY);
        }

        public int GetMeshCoord(int coord)
        {
            return getMeshResolution(coord);
        }

        private int getMeshResolution(int inputResolution)
        {
            if (Math.Abs(_meshNumCellsFactor) < float.Epsilon)            
                return inputResolution;
            // Adding 0.5 before the int cast rounds half up for non-negative input: 250 cells with
            // BumpCellSize 4 gives 62.5 + 0.5 = 63, and 10 gives 2.5 + 0.5 = 3; negative
            // coordinates truncate toward zero instead.
            return (int)(inputResolution * _meshNumCellsFactor + 0.5f);
        }

    }
}
