/*
 * Holds the tool view's appearance: default color, drawn height and slice count. The constructor
 * sets height to 40 and slices to 15, and the caller supplies only the color.
 */
using System.Drawing;

namespace CNCSim.Drawing.Tools
{
    public class ToolViewSettings
    {
        Color _toolColor;
        float _height;
        int _slices;

        public Color DefaultToolColor
        {
            get { return _toolColor; }
            set { _toolColor = value; }
        }

        public float Height
        {
            get { return _height; }
            set { _height = value; }
        }

        public int Slices
        {
            get { return _slices; }
            set { _slices = value; }
        }

        public ToolViewSettings(Color toolColor)
        {
            _toolColor = toolColor;

            _height = 40;
            _slices = 15;
        }
    }
}
