/*
 * Holds per-path display options: which part of the path is shown and as which elements, how the
 * selected line is highlighted, and the placement values that ToolLinesView passes to its
 * StructConverter. New instances show the processed part with both lines and positions. The
 * selected line is highlighted in yellow with radius-7 cylinders of 15 sides.
 */
using System;
using ISLib.Math;

namespace CNCSim.Drawing.Tools
{
    public class ToolPathViewSettings
    {
        private ToolPathVisibility _pathVisibility = ToolPathVisibility.ProcessedOnly;
        private ToolPathVisibleElement _visibleElement = ToolPathVisibleElement.All;
        private System.Drawing.Color _selectedColor = System.Drawing.Color.Yellow;
        private float _selectedRadius = 7.0f;
        private int _selectedSubdivisions = 15;
        /// <summary>
        /// StartPosition, ZMatSize and ZMatPos go into the StructConverter that turns raw path
        /// records into drawn points.
        /// </summary>
        private ISLib.Math.Vector3 myStartPosition;
        private float myZMatSize;
        private float myZMatPos;

        public ToolPathVisibility PathVisibility
        {
            get { return _pathVisibility; }
            set { _pathVisibility = value; }
        }

        public ToolPathVisibleElement PathVisibleElement
        {
            get { return _visibleElement; }
            set { _visibleElement = value; }
        }

        public System.Drawing.Color SelectedColor { get { return _selectedColor; } set { _selectedColor = value; } }
        public float SelectedRadius { get { return _selectedRadius; } set { _selectedRadius = value; } }
        public int SelectedSubdivisions { get { return _selectedSubdivisions; } set { _selectedSubdivisions = value; } }
        public ISLib.Math.Vector3 StartPosition { get { return myStartPosition; } set { myStartPosition = value; } }
        public float ZMatSize { get { return myZMatSize; } set { myZMatSize = value; } }
        public float ZMatPos { get { return myZMatPos; } set { myZMatPos = value; } }
    }
}
