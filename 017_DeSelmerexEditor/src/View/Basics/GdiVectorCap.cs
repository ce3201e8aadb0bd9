/*
 * Holds one on-screen arrow from a start point to an end point, along with an enabled and a
 * disabled pen. The two pens share one adjustable arrow end cap. Save records a new vector while
 * the button is up. While Down is set, Save keeps only the longest vector it has seen, so a drag
 * ends up holding its greatest extent. Pen picks the pen variant from the active flag captured by
 * Save.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using De.Selmerex.Utility.Formulary;

namespace De.Selmerex.Editor.View.Basics
{
    public class GdiVectorCap
    {
        private Pen myPen;
        private Pen myPenDisable;
        /// <summary>
        /// The constructor attaches this 6 by 6 arrow head as the custom end cap of both pens.
        /// </summary>
        private AdjustableArrowCap myArrow = new AdjustableArrowCap(6, 6);

        private int myX1;
        private int myY1;

        private int myX2;
        private int myY2;
        /// <summary>
        /// The Down state from the previous Save call, which decides how the next call treats its
        /// points.
        /// </summary>
        private bool myDown;

        private bool myActive = true;

        public GdiVectorCap(int aARGB, int aRGBDisable)
        {
            myPen = new Pen(Color.FromArgb(aARGB));
            myPenDisable = new Pen(Color.FromArgb(aRGBDisable));

            myPenDisable.CustomEndCap = myArrow;
            myPenDisable.Width = 2;

            myPen.CustomEndCap = myArrow;
            myPen.Width = 2;
        }

        /// <summary>
        /// Sets the width of both pens and replaces myArrow with a cap three times that width, e.g.
        /// width 2 gives a 6 by 6 cap.
        /// </summary>
        public byte With
        {
            set
            {
                myPen.Width = value;
                myPenDisable.Width = value;
                myArrow = new AdjustableArrowCap(myPen.Width * 3, myPen.Width * 3);
            }
        }

        /// <summary>
        /// If the previous call left Down false, the new points and active flag are copied as they
        /// are. Otherwise both lengths are truncated to int and the new vector wins only if
        /// strictly longer: stored (0,0)-(3,4) gives 5, new (0,0)-(6,8) gives 10, so it replaces
        /// the stored one. The active flag is not touched in that branch, and aDown is stored last
        /// so it governs the next call.
        /// </summary>
        public void Save(bool aDown, Point aFirst, Point aLast, bool aActive)
        {
            if (myDown == false)
            {
                myX1 = aFirst.X;
                myY1 = aFirst.Y;

                myX2 = aLast.X;
                myY2 = aLast.Y;

                myActive = aActive;
            }
            else
            {
                var len1 = (int)MathEx.VectorLength(myX1, myY1, myX2, myY2);
                var len2 = (int)MathEx.VectorLength(aFirst, aLast);

                if (len1 < len2)
                {
                    myX1 = aFirst.X;
                    myY1 = aFirst.Y;

                    myX2 = aLast.X;
                    myY2 = aLast.Y;
                }
            }
            myDown = aDown;
        }

        /// <summary>
        /// Returns the enabled pen while the last copied active flag is true, and the disabled pen
        /// otherwise.
        /// </summary>
        public Pen Pen => myActive ? myPen : myPenDisable;

        public int X1
        {
            get { return myX1; }
            set { myX1 = value; }
        }
        public int Y1
        {
            get { return myY1; }
            set { myY1 = value; }
        }

        public int X2
        {
            get { return myX2; }
            set { myX2 = value; }
        }

        public int Y2
        {
            get { return myY2; }
            set { myY2 = value; }
        }

        public bool Down
        {
            get { return myDown; }
            set { myDown = value; }
        }
    }
}
