/*
 * Turns a list of pen-up and pen-down points into an offset tool path. Each input point is shifted
 * out of the negative range, scaled and truncated. Each pen-down segment then yields points lying
 * Offset away from its start corner along the segment's direction. At every corner Create hands
 * the signs of the segment vector to SetCase, which picks one of sixteen quadrant-transition
 * methods; these rebuild the old and new direction angles on one continuous range and call ArcPlus
 * or ArcMinus to sweep a circle of radius Offset around the corner. Stroke ends get a closing
 * point along the last direction, and an optional alignment stroke is prepended at the end. All
 * working state lives in fields shared through one Create pass, so SetAlignment must come before
 * Create and GeResult after it.
 */
using System;
using System.Collections.Generic;
using De.Selmerex.Utility.CNC;
using De.Selmerex.Utility.Formulary;

namespace De.Selmerex.Skalp
{
    public class SkalpCorrection
    {
        /// <summary>
        /// T value of the most recent pen-down input point; every emitted point gets it, including
        /// the closing point of a stroke.
        /// </summary>
        byte myTxx;

        /// <summary>
        /// Stays null unless SetAlignment is called; Create prepends the alignment stroke only when
        /// it is set.
        /// </summary>
        SkalpAlignment myAlignment = null;
        /// <summary>
        /// Only Scale, StartAngle and Offset are used here; the constructor fills them and keeps
        /// Scale at its default of 1 when given 0.
        /// </summary>
        SkalpSettings mySettings = new SkalpSettings();
        PolygonList myInputList = null;
        SkalpPosition myPosition = new SkalpPosition();
        /// <summary>
        /// Working copy of the current input point; after the last point SetEndPolygon reuses it as
        /// a pen-up sentinel.
        /// </summary>
        Polygon myPolygon = null;

        /// <summary>
        /// Full direction angle in radians at the end of the last arc, used to place a stroke's
        /// closing point; it may be lifted by 2π, which cos and sin ignore.
        /// </summary>
        double m_Alfa = 0;
        /// <summary>
        /// Reference angle (0 to π/2) of the previous segment; with myDeltaA it gives the previous
        /// full direction. Starting at π/2 in quadrant 0 means the first arc starts from the +Y
        /// direction.
        /// </summary>
        double m_aAlfa = Math.PI / 2;
        /// <summary>
        /// Reference angle of the current segment; Math.Asin of |dy| over the length keeps it
        /// within 0 to π/2.
        /// </summary>
        double m_bAlfa = 0;

        /// <summary>
        /// Integer corner point the arcs are centred on, i.e. the start point of the current
        /// segment.
        /// </summary>
        long m_altX = 0;
        long m_altY = 0;

        /// <summary>
        /// Quadrant of the previous direction: 0 for 0..π/2, 1 for π/2..π, 2 for 3π/2..2π, 3 for
        /// π..3π/2. It survives pen-up points, so a new stroke's first arc starts from the last
        /// stroke's direction.
        /// </summary>
        int myDeltaA = 0;

        /// <summary>
        /// True until a stroke's first point is emitted; that point is written pen-up, later ones
        /// pen-down.
        /// </summary>
        bool myStartLine = true;

        List<byte[]> myResultList = new List<byte[]>();
		
		/// <summary>
		/// aStartAngle passes through MathEx.Radian and then serves as the angular step of the
		/// corner arcs, added directly to radian angles; a scale of 0 is ignored so coordinates are
		/// not collapsed to zero.
		/// </summary>
		public SkalpCorrection(PolygonList aInputList, float aStartAngle, float aOffset, float aScale)
        {
            myInputList = aInputList;

            mySettings.Offset = aOffset;
            mySettings.StartAngle = (float)MathEx.Radian(aStartAngle);

            if (aScale != 0)
            {
                mySettings.Scale = aScale;
            }
        }
		
		/// <summary>
		/// Returns the list object itself, so a later Create call appends to the same entries the
		/// caller holds.
		/// </summary>
		public List<byte[]> GeResult()
        {
            return myResultList;
        }

        /// <summary>
        /// Must precede Create, because the alignment stroke is inserted only at the end of Create.
        /// </summary>
        public void SetAlignment(float aDistance, float aLength)
        {
            myAlignment = new SkalpAlignment();

            myAlignment.Distance = aDistance;
            myAlignment.Length = aLength;
        }

        public void DelAlignment()
        {
            myAlignment = null;
        }

        /// <summary>
        /// Pen-up points close the open stroke and become the next corner; pen-down points with a
        /// non-zero move compute the new direction and sweep the corner arc around the previous
        /// point. Fields are not reset, so a second call appends and continues from the previous
        /// end state. At least one input point is required, since the extra pass modifies the
        /// polygon read last.
        /// </summary>
        public void Create()
        {
            // Previous point in scaled integer units; it starts at the origin, so a pen-down point
            // read before any pen-up point is measured from (0, 0).
            long px = 0;
            long py = 0;

            // Added to both X and Y of every point so the lower of the two minima lands at 0.1, or
            // 0 when neither is negative.
            float delta = myPosition.GetMin(myInputList);

            // Runs Count + 1 times; the extra pass feeds a pen-up sentinel that flushes the last
            // stroke.
            for (int i = 0; i <= myInputList.List.Count; i++)
            {
                // neues Polygon lesen
                if (i == myInputList.List.Count)
                {
                    SetEndPolygon();
                }
                else
                {
                    SetNextPolygon(i, delta);
                }

                // Polygon ermitteln
                long cx = (long)(myPolygon.X * mySettings.Scale);
                // Shift is applied before scaling and the product is truncated toward zero: X 1.27
                // with Scale 40 gives 50.8, stored as 50.
                long cy = (long)(myPolygon.Y * mySettings.Scale);

                // Start oder Ende?
                if (myPolygon.IsDown() == false)
                {
                    // An open stroke ends here: a pen-down point Offset beyond the last point
                    // along the last direction carries the final segment through like interior
                    // ones.
                    if (myStartLine == false)
                    {
                        Polygon mp = new Polygon((float)(px + Math.Cos(m_Alfa) * mySettings.Offset), (float)(py + Math.Sin(m_Alfa) * mySettings.Offset), 0, myTxx);

                        mp.SetDown();
                        myResultList.Add(mp.ToByteArray());
                    }

                    // The next emitted point will be pen-up, and this point becomes the corner for
                    // the next segment.
                    myStartLine = true;

                    px = cx;
                    py = cy;
                }
                else
                {
                    // Stored before ArcPlus or ArcMinus build their points with it.
                    myTxx = myPolygon.T;

                    // The previous point is the centre of this segment's corner arc.
                    m_altX = px;
                    m_altY = py;

                    // px - x1 & py - y1
                    long dx = px - cx;
                    // Vector from the new point back to the previous one; its signs pick the
                    // quadrant in SetCase, while travel runs the opposite way.
                    long dy = py - cy;

                    // Repeated points are skipped, so the length is never zero; position, angles
                    // and quadrant stay as they were.
                    if (dx != 0 || dy != 0)
                    {
                        // Example: dx = -3, dy = -4 gives asin(4/5) ≈ 0.927; SetCase files it as
                        // quadrant 0, full angle 0.927, pointing from the previous point toward
                        // the new one.
                        m_bAlfa = Math.Asin(Math.Abs(dy) / Math.Sqrt(Math.Pow(dx, 2) + Math.Pow(dy, 2)));
                        SetCase(dx, dy);

                        px = cx;
                        py = cy;

                        // Only the reference angle is kept; SetCase has already stored its
                        // quadrant in myDeltaA.
                        m_aAlfa = m_bAlfa;
                    }
                }
            }

            if (myAlignment != null)
            {
                InsertAlignment();
            }
        }

        /// <summary>
        /// Picks the new quadrant from the signs of dx and dy and pairs it with the old one in
        /// myDeltaA. Zero components fall to one side: dx = 0 with dy &lt; 0 is 0, dy = 0 with dx
        /// &gt; 0 is 1, dy = 0 with dx &lt; 0 is 2, and dx &gt;= 0 with dy &gt; 0 is 3. The chosen
        /// method runs before myDeltaA is updated, because it reads the old quadrant through
        /// m_aAlfa.
        /// </summary>
        void SetCase(long dx, long dy)
        {
            switch (myDeltaA)
            {
                case 0:
                    // Case Q -> H
                    if (dx <= 0 && dy < 0)
                    {
                        I();
                        myDeltaA = 0;
                    }
                    // Case Q -> V
                    else if (dx > 0 && dy <= 0)
                    {
                        II();
                        myDeltaA = 1;
                    }
                    // Case Q -> R
                    else if (dx < 0 && dy >= 0)
                    {
                        III();
                        myDeltaA = 2;
                    }
                    // Case Q -> L
                    else
                    {
                        IV();
                        myDeltaA = 3;
                    }
                    break;

                case 1:
                    // Case V -> H
                    if (dx <= 0 && dy < 0)
                    {
                        V();
                        myDeltaA = 0;
                    }
                    // Case V -> V
                    else if (dx > 0 && dy <= 0)
                    {
                        VI();
                        myDeltaA = 1;
                    }
                    // Case V -> R
                    else if (dx < 0 && dy >= 0)
                    {
                        VII();
                        myDeltaA = 2;
                    }
                    // Case V -> L
                    else
                    {
                        VIII();
                        myDeltaA = 3;
                    }
                    break;

                case 2:
                    // Case R -> H
                    if (dx <= 0 && dy < 0)
                    {
                        IX();
                        myDeltaA = 0;
                    }
                    // Case R -> V
                    else if (dx > 0 && dy <= 0)
                    {
                        X();
                        myDeltaA = 1;
                    }
                    // Case R -> R
                    else if (dx < 0 && dy >= 0)
                    {
                        XI();
                        myDeltaA = 2;
                    }
                    // Case R -> L
                    else
                    {
                        XII();
                        myDeltaA = 3;
                    }
                    break;

                default:
                    // Case L -> H
                    if (dx <= 0 && dy < 0)
                    {
                        XIII();
                        myDeltaA = 0;
                    }
                    // Case L -> V
                    else if (dx > 0 && dy <= 0)
                    {
                        XIV();
                        myDeltaA = 1;
                    }
                    // Case L -> R
                    else if (dx < 0 && dy >= 0)
                    {
                        XV();
                        myDeltaA = 2;
                    }
                    // Case L -> L
                    else
                    {
                        XVI();
                        myDeltaA = 3;
                    }
                    break;
            }
        }

        /// <summary>
        /// Turns the polygon read last into a pen-up point so the extra pass takes the
        /// stroke-closing branch; the zero coordinates only reach px and py, which are not used
        /// afterwards.
        /// </summary>
        void SetEndPolygon()
        {
            myPolygon.SetUp();

            myPolygon.X = 0;
            myPolygon.Y = 0;
        }

        /// <summary>
        /// Adds the shift from GetMin to both X and Y of the Polygon built from the input entry at
        /// aIndex.
        /// </summary>
        void SetNextPolygon(int aIndex, float aMin)
        {
            myPolygon = new Polygon(myInputList.List[aIndex]);

            myPolygon.X += aMin;
            myPolygon.Y += aMin;
        }
		
		/// <summary>
		/// Each of the sixteen methods maps the old reference angle a by quadrant to a, π − a, 2π −
		/// a or π + a, and the new one b likewise. Where needed it adds 2π so both lie on one
		/// continuous range. It picks ArcPlus for a rising angle or ArcMinus for a falling one, so
		/// the sweep never exceeds π. Here both are in quadrant 0, so their order alone decides.
		/// </summary>
		void I()
        {
            m_Alfa = m_bAlfa;

            if (m_aAlfa < m_bAlfa)
            {
                ArcPlus(m_aAlfa, m_bAlfa);
            }
            else
            {
                ArcMinus(m_aAlfa, m_bAlfa);
            }
        }

        /// <summary>
        /// Quadrant 0 to 1: rising sweep of π − a − b.
        /// </summary>
        void II()
        {
            double b_alfa = Math.PI - m_bAlfa;

            m_Alfa = b_alfa;

            ArcPlus(m_aAlfa, b_alfa);
        }

        /// <summary>
        /// Quadrant 0 to 2: lifting a by 2π gives a falling sweep of a + b; a = 0.2, b = 0.3 runs
        /// from 2π + 0.2 down to 2π − 0.3, 0.5 rad.
        /// </summary>
        void III()
        {
            double a_alfa = 2 * Math.PI + m_aAlfa;
            double b_alfa = 2 * Math.PI - m_bAlfa;

            m_Alfa = b_alfa;

            ArcMinus(a_alfa, b_alfa);
        }

        /// <summary>
        /// Quadrant 0 to 3: rising would cover π + b − a, over π when a &lt; b, so then the arc
        /// falls from 2π + a, covering π + a − b. Example: a = 0.2, b = 0.5 runs from 6.48 down to
        /// 3.64, about 2.84 rad.
        /// </summary>
        void IV()
        {
            if (m_aAlfa < m_bAlfa)
            {
                double a_alfa = 2 * Math.PI + m_aAlfa;
                double b_alfa = Math.PI + m_bAlfa;

                m_Alfa = b_alfa;

                ArcMinus(a_alfa, b_alfa);
            }
            else
            {
                double a_alfa = m_aAlfa;
                double b_alfa = Math.PI + m_bAlfa;

                m_Alfa = b_alfa;

                ArcPlus(a_alfa, b_alfa);
            }
        }

        /// <summary>
        /// Quadrant 1 to 0: falling sweep of π − a − b.
        /// </summary>
        void V()
        {
            double a_alfa = Math.PI - m_aAlfa;

            m_Alfa = m_bAlfa;

            ArcMinus(a_alfa, m_bAlfa);
        }

        /// <summary>
        /// Both in quadrant 1; the order of the mapped angles decides the direction.
        /// </summary>
        void VI()
        {
            double a_alfa = Math.PI - m_aAlfa;
            double b_alfa = Math.PI - m_bAlfa;

            m_Alfa = b_alfa;

            if (a_alfa < b_alfa)
            {
                ArcPlus(a_alfa, b_alfa);
            }
            else
            {
                ArcMinus(a_alfa, b_alfa);
            }

        }

        /// <summary>
        /// Quadrant 1 to 2: rising by π + a − b when a &lt; b, otherwise falling from the lifted 3π
        /// − a, covering π − a + b.
        /// </summary>
        void VII()
        {
            if (m_aAlfa < m_bAlfa)
            {
                double a_alfa = Math.PI - m_aAlfa;
                double b_alfa = 2 * Math.PI - m_bAlfa;

                m_Alfa = b_alfa;

                ArcPlus(a_alfa, b_alfa);
            }
            else
            {
                double a_alfa = 3 * Math.PI - m_aAlfa;
                double b_alfa = 2 * Math.PI - m_bAlfa;

                m_Alfa = b_alfa;

                ArcMinus(a_alfa, b_alfa);
            }
        }

        /// <summary>
        /// Quadrant 1 to 3: rising sweep of a + b.
        /// </summary>
        void VIII()
        {
            double a_alfa = Math.PI - m_aAlfa;
            double b_alfa = Math.PI + m_bAlfa;

            m_Alfa = b_alfa;

            ArcPlus(a_alfa, b_alfa);;
        }


        /// <summary>
        /// Quadrant 2 to 0: b lifted to 2π + b gives a rising sweep of a + b.
        /// </summary>
        void IX()
        {
            double a_alfa = 2 * Math.PI - m_aAlfa;
            double b_alfa = 2 * Math.PI + m_bAlfa;

            m_Alfa = b_alfa;

            ArcPlus(a_alfa, b_alfa);
        }

        /// <summary>
        /// Quadrant 2 to 1: when a &lt; b the target is lifted to 3π − b for a rising sweep of π +
        /// a − b, otherwise the arc falls to π − b.
        /// </summary>
        void X()
        {
            if (m_aAlfa < m_bAlfa)
            {
                double a_alfa = 2 * Math.PI - m_aAlfa;
                double b_alfa = 3 * Math.PI - m_bAlfa;

                m_Alfa = b_alfa;

                ArcPlus(a_alfa, b_alfa);
            }
            else
            {
                double a_alfa = 2 * Math.PI - m_aAlfa;
                double b_alfa = Math.PI - m_bAlfa;

                m_Alfa = b_alfa;

                ArcMinus(a_alfa, b_alfa);
            }
        }

        void XI()
        {
            double a_alfa = 2 * Math.PI - m_aAlfa;
            double b_alfa = 2 * Math.PI - m_bAlfa;

            m_Alfa = b_alfa;

            if (a_alfa < b_alfa)
            {
                ArcPlus(a_alfa, b_alfa);
            }
            else
            {
                ArcMinus(a_alfa, b_alfa);
            }

        }

        /// <summary>
        /// Quadrant 2 to 3: falling sweep of π − a − b.
        /// </summary>
        void XII()
        {
            double a_alfa = 2 * Math.PI - m_aAlfa;
            double b_alfa = Math.PI + m_bAlfa;

            m_Alfa = b_alfa;

            ArcMinus(a_alfa, b_alfa);
        }


        /// <summary>
        /// Quadrant 3 to 0: falling to b when a &lt; b, covering π + a − b, otherwise rising to the
        /// lifted 2π + b, covering π + b − a.
        /// </summary>
        void XIII()
        {
            if (m_aAlfa < m_bAlfa)
            {
                double a_alfa = Math.PI + m_aAlfa;
                double b_alfa = m_bAlfa;

                m_Alfa = b_alfa;

                ArcMinus(a_alfa, b_alfa);
            }
            else
            {
                double a_alfa = Math.PI + m_aAlfa;
                double b_alfa = 2 * Math.PI + m_bAlfa;

                m_Alfa = b_alfa;

                ArcPlus(a_alfa, b_alfa);
            }
        }

        /// <summary>
        /// Quadrant 3 to 1: falling sweep of a + b.
        /// </summary>
        void XIV()
        {
            double a_alfa = Math.PI + m_aAlfa;
            double b_alfa = Math.PI - m_bAlfa;

            m_Alfa = b_alfa;

            ArcMinus(a_alfa, b_alfa);
        }

        /// <summary>
        /// Quadrant 3 to 2: rising sweep of π − a − b.
        /// </summary>
        void XV()
        {
            double a_alfa = Math.PI + m_aAlfa; ;
            double b_alfa = 2 * Math.PI - m_bAlfa;

            m_Alfa = b_alfa;

            ArcPlus(a_alfa, b_alfa);
        }

        void XVI()
        {
            double a_alfa = Math.PI + m_aAlfa;
            double b_alfa = Math.PI + m_bAlfa; ;

            m_Alfa = b_alfa;

            if (a_alfa < b_alfa)
            {
                ArcPlus(a_alfa, b_alfa);
            }
            else
            {
                ArcMinus(a_alfa, b_alfa);
            }
        }

		/// <summary>
		/// Emits points on the circle of radius Offset around (m_altX, m_altY) with rising angle;
		/// callers pass a_alfa below b_alfa, since otherwise a gap wider than one step yields no
		/// point at all.
		/// </summary>
		void ArcPlus(double a_alfa, double b_alfa)
        {
            Polygon mp = new Polygon(myTxx);

            // Wider than one step: angles a, a + step, … are emitted while below b, so b itself is
            // left out; a = 0, b = 0.5, step 0.2 gives 0, 0.2, 0.4.
            if (Math.Abs(a_alfa - b_alfa) > mySettings.StartAngle)
            {
                for (double mw = a_alfa; mw < b_alfa; mw += mySettings.StartAngle)
                {
                    mp.X = (float)(m_altX + Math.Cos(mw) * mySettings.Offset);
                    mp.Y = (float)(m_altY + Math.Sin(mw) * mySettings.Offset);

                    // Only a stroke's first point travels pen-up; clearing the flag makes the rest
                    // cut.
                    if (myStartLine == true)
                    {
                        mp.SetUp();
                        myStartLine = false;
                    }
                    else
                    {
                        mp.SetDown();
                    }


                    myResultList.Add(mp.ToByteArray());
                }
            }
            else
            {
                // Turn no wider than one step, zero included: a single point at the end direction.
                mp.X = (float)(m_altX + Math.Cos(b_alfa) * mySettings.Offset);
                mp.Y = (float)(m_altY + Math.Sin(b_alfa) * mySettings.Offset);

                if (myStartLine == true)
                {
                    mp.SetUp();
                    myStartLine = false;
                }
                else
                {
                    mp.SetDown();
                }

                myResultList.Add(mp.ToByteArray());
            }
        }

        /// <summary>
        /// Mirror of ArcPlus with falling angle: emits a, a − step, … while above b, so callers
        /// pass a_alfa above b_alfa.
        /// </summary>
        void ArcMinus(double a_alfa, double b_alfa)
        {
            Polygon mp = new Polygon(myTxx);

            if (Math.Abs(a_alfa - b_alfa) > mySettings.StartAngle)
            {
                for (double mw = a_alfa; mw > b_alfa; mw -= mySettings.StartAngle)
                {
                    mp.X = (float)(m_altX + Math.Cos(mw) * mySettings.Offset);
                    mp.Y = (float)(m_altY + Math.Sin(mw) * mySettings.Offset);

                    if (myStartLine == true)
                    {
                        mp.SetUp();
                        myStartLine = false;
                    }
                    else
                    {
                        mp.SetDown();
                    }
                    
                    myResultList.Add(mp.ToByteArray());
                }
            }
            else
            {
                mp.X = (float)(m_altX + Math.Cos(b_alfa) * mySettings.Offset);
                mp.Y = (float)(m_altY + Math.Sin(b_alfa) * mySettings.Offset);

                if (myStartLine == true)
                {
                    mp.SetUp();
                    myStartLine = false;
                }
                else
                {
                    mp.SetDown();
                }

                myResultList.Add(mp.ToByteArray());
            }
        }

        /// <summary>
        /// Prepends a pen-up point at whichever of the first two emitted points has the smaller X +
        /// Y, shifted by Distance along X, then a pen-down point Length further along Y. Example:
        /// first (10, 20), second (12, 5), Distance 3, Length 5 gives up at (15, 5), down to (15,
        /// 10). Nothing is added with two points or fewer.
        /// </summary>
        void InsertAlignment()
        {
            if (myResultList.Count > 2)
            {
                Polygon first = new Polygon(myResultList[0]);
                Polygon second = new Polygon(myResultList[1]);

                float x_pos = 0;
                float y_pos = 0;

                if ((first.X + first.Y) > (second.X + second.Y))
                {
                    x_pos = second.X;
                    y_pos = second.Y;
                }
                else
                {
                    x_pos = first.X;
                    y_pos = first.Y;
                }

                // Takes the tool byte of the first emitted point.
                Polygon mp = new Polygon(x_pos + myAlignment.Distance, y_pos, 0, first.T);

                mp.SetUp();
                myResultList.Insert(0, mp.ToByteArray());

                mp.Y += myAlignment.Length;

                mp.SetDown();
                myResultList.Insert(1, mp.ToByteArray());
            }
        }
    }
}
