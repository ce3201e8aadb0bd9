/*
 * Holds tool dimensions shared through the context. Radius sets the map size and shape for every
 * tool, while Radius2 and Angle are read only by ConeTool. RangeX and RangeY are computed on each
 * read from the min and max values.
 */
using System;
using ISLib.Math;

namespace CNCSim.Milling.Tools
{
    public class ToolSettings
    {
        float _radius;
        float _minX, _maxX;
        float _minY, _maxY;
        float _angle;
        float _radius2;

        public float Radius
        {
            get { return _radius; }
            set { _radius = value; }
        }

        public float MinX
        {
            get { return _minX; }
            set { _minX = value; }
        }

        public float MaxX
        {
            get { return _maxX; }
            set { _maxX = value; }
        }

        public float MinY
        {
            get { return _minY; }
            set { _minY = value; }
        }

        public float MaxY
        {
            get { return _maxY; }
            set { _maxY = value; }
        }

        public float RangeX
        {
            get { return MaxX - MinX; }
        }

        public float RangeY
        {
            get { return MaxY - MinY; }
        }

        public float Radius2
        {
            get { return _radius2; }
            set { _radius2 = value; }
        }

        /// <summary>
        /// Radians, since ConeTool passes it straight to Math.Tan.
        /// </summary>
        public float Angle
        {
            get { return _angle; }
            set { _angle = value; }
        }

        /// <summary>
        /// MinX and MinY keep the float default of 0, so RangeX and RangeY start at 200. The angle
        /// of 30° is stored as about 0.5236 radians.
        /// </summary>
        public ToolSettings(float radius)
        {
            _radius = radius;

            _maxX = 200.0f;
            _maxY = 200.0f;

            _radius2 = 1.0f;
            _angle = (float)(30.0f * Math.PI / 180.0f);
        }
    }
}
