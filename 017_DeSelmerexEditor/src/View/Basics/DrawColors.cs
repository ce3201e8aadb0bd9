/*
 * Builds the shared pen and brushes for neutral lines, vector caps, vector points, output
 * positions and inactive vectors once, from the editor's view colour settings at construction
 * time. Because InitObjects runs only from the constructor, an existing instance does not pick up
 * colours changed in the settings afterwards; the neutral line pen is dash-dot.
 */
using De.Selmerex.Utility.CNC;
using System.Drawing;

namespace De.Selmerex.Editor.View.Basics
{
    public class DrawColors
    {
        public DrawColors(CncEditor aCncEditor)
        {
            CncEditor = aCncEditor;
            InitObjects();
        }

        private void InitObjects()
        {
            NeutralLinePen = new Pen(Color.FromArgb(CncEditor.Settings.View.NeutralLineColor));
            NeutralLinePen.DashStyle = System.Drawing.Drawing2D.DashStyle.DashDot;

            VectorCap = new GdiVectorCap(CncEditor.Settings.View.MillDirectionColor, Color.DarkGray.ToArgb());
            VectorPoint = new SolidBrush(Color.FromArgb(CncEditor.Settings.View.VectorSegmentColor));
            OutputsPos = new SolidBrush(Color.Green);
            VectorPointDisableBrush = new SolidBrush(Color.FromArgb(CncEditor.Settings.View.InAcitveVectorColor));
        }

        public Pen NeutralLinePen { get; private set; }
        public GdiVectorCap VectorCap { get; private set; }
        public SolidBrush VectorPoint { get; private set; }
        public SolidBrush OutputsPos { get; private set; }
        public SolidBrush VectorPointDisableBrush { get; private set; }
        public CncEditor CncEditor { get; protected set; }
    }
}
