/*
 * Tests whether two line segments cross within a tolerance, and records where they cross.
 * BetweenLines intersects the two infinite lines and stores that point in myCutPoint.
 * BetweenVectors first rejects pairs whose extents lie apart, then calls BetweenLines and checks
 * that the stored point lies inside both segments' X and Y ranges. Callers read CutPoint and
 * FirstPointSameLastPoint after a call, so an instance holds the result of its last call only.
 */
namespace De.Selmerex.Utility.Formulary
{
    public class Cut
	{
        #region Member
        /// <summary>
        /// Zero when the parameterless constructor is used, so every comparison in BetweenVectors
        /// is then exact.
        /// </summary>
        private float myTolerance;
		/// <summary>
		/// Set only by BetweenLines, when parallel lines meet where the second line ends at the
		/// first line's start.
		/// </summary>
		private bool myFirstPointSameLastPoint;
        /// <summary>
        /// Left unchanged when BetweenLines returns false, so it can still hold the point from an
        /// earlier call.
        /// </summary>
        private System.Drawing.PointF myCutPoint = new System.Drawing.PointF(0, 0);
        #endregion

        #region Construct
        /// <summary>
        /// Konstruktor
        /// </summary>
        public Cut()
		{
		}
		/// <summary>
		/// Konstruktor
		/// <param name="aTolerance">Toleranz</param>
		/// </summary>
		public Cut(float aTolerance)
		{
			myTolerance = aTolerance;
        }
        #endregion

        #region Overrideds
        #endregion

        #region Events
        #endregion

        #region Properties
        /// <summary>
		/// Hole den Schnittpunkt zweier Linien
		/// <returns>System.Drawing.PointF</returns>
		/// </summary>
		public System.Drawing.PointF CutPoint
		{
			get
			{
				return myCutPoint;
			}
		}
		/// <summary>
		/// Setze und holt der Toleranz
		/// </summary>
		public float Tolerance
		{
			get
			{
				return myTolerance;
			}
			// Applied on both sides of each extent test, so segments are rejected early only when
			// they are more than twice this distance apart.
			set
			{
				myTolerance= value;
			}
        }
        #endregion

        #region Methods
        /// <summary>
		/// Überprüft ob Linien geschnitten werden
		/// <param name="aFirst1">erste Linie 1.Punkt</param>
		/// <param name="aSecond1">erste Linie 2.Punkt</param>
		/// <param name="aFirst2">zweite Linie 1.Punkt</param>
		/// <param name="aSecond2">zweite Linie 2.Punkt</param>
		/// <returns>bool</returns>
		/// </summary>
		public bool BetweenVectors(
			System.Drawing.PointF aFirst1,
			System.Drawing.PointF aSecond1,
			System.Drawing.PointF aFirst2,
			System.Drawing.PointF aSecond2)
		{
            // Rejects at once when segment 1 lies wholly left of, right of, below or above segment
            // 2 by more than twice the tolerance. For example, with tolerance 0.5 the X ranges
            // 0..1 and 2.5..3 are dropped, since 1.5 < 2, but 0..1 and 1.8..3 are kept.
            if (
				(aFirst1.X +myTolerance < aFirst2.X - myTolerance &&
				aFirst1.X +myTolerance < aSecond2.X -myTolerance &&
				aSecond1.X +myTolerance < aFirst2.X -myTolerance &&
				aSecond1.X +myTolerance < aSecond2.X -myTolerance) ||

				(aFirst1.X -myTolerance > aFirst2.X + myTolerance &&
				aFirst1.X -myTolerance > aSecond2.X + myTolerance &&
				aSecond1.X -myTolerance > aFirst2.X + myTolerance &&
				aSecond1.X -myTolerance > aSecond2.X + myTolerance) ||
				(aFirst1.Y +myTolerance < aFirst2.Y -myTolerance &&
				aFirst1.Y +myTolerance < aSecond2.Y -myTolerance &&
				aSecond1.Y +myTolerance < aFirst2.Y -myTolerance &&
				aSecond1.Y +myTolerance < aSecond2.Y -myTolerance) ||

				(aFirst1.Y -myTolerance > aFirst2.Y + myTolerance &&
				aFirst1.Y -myTolerance > aSecond2.Y + myTolerance &&
				aSecond1.Y -myTolerance > aFirst2.Y + myTolerance &&
				aSecond1.Y -myTolerance > aSecond2.Y + myTolerance))
			{
				return false;
			}
			// Computes where the infinite lines cross and stores it in myCutPoint; parallel lines
			// that share no end stop here.
			if(!BetweenLines(aFirst1, aSecond1, aFirst2, aSecond2))
			{
				return false;
			}
			// Orders segment 1's Y ends so the cut point must fall between them, widened by the
			// tolerance; the next three blocks do the same for segment 2's Y and for both
			// segments' X.
			if (aFirst1.Y>aSecond1.Y)
			{
				if (aFirst1.Y<myCutPoint.Y -myTolerance || aSecond1.Y >myCutPoint.Y +myTolerance)
				{
					return false;
				}
			}
			else
			{
				if (aFirst1.Y>myCutPoint.Y +myTolerance || aSecond1.Y <myCutPoint.Y -myTolerance)
				{
					return false;
				}
			}
			if (aFirst2.Y>aSecond2.Y)
			{
				if (aFirst2.Y<myCutPoint.Y - myTolerance || aSecond2.Y >myCutPoint.Y +myTolerance)
				{
					return false;
				}
			}
			else
			{
				if (aFirst2.Y>myCutPoint.Y +myTolerance || aSecond2.Y <myCutPoint.Y -myTolerance)
				{
					return false;
				}
			}
			if (aFirst1.X>aSecond1.X)
			{
				if (aFirst1.X<myCutPoint.X -myTolerance || aSecond1.X>myCutPoint.X +myTolerance)
				{
					return false;
				}
			}
			else
			{
				if (aFirst1.X>myCutPoint.X +myTolerance || aSecond1.X<myCutPoint.X -myTolerance)
				{
					return false;
				}
			}
			if (aFirst2.X>aSecond2.X)
			{
				if (aFirst2.X<myCutPoint.X -myTolerance || aSecond2.X >myCutPoint.X +myTolerance)
				{
					return false;
				}
			}
			else
			{
				if (aFirst2.X >myCutPoint.X +myTolerance || aSecond2.X <myCutPoint.X -myTolerance)
				{
					return false;
				}
			}		
			return true;
		}
		/// <summary>
		/// Berechnet den Schnittpunkt der Linien
		/// <param name="aFirst1">erste Linie 1.Punkt</param>
		/// <param name="aSecond1">erste Linie 2.Punkt</param>
		/// <param name="aFirst2">zweite Linie 1.Punkt</param>
		/// <param name="aSecond2">zweite Linie 2.Punkt</param>
		/// <returns>bool</returns>
		/// </summary>
		public bool BetweenLines(PointD aFirst1, PointD aSecond1, PointD aFirst2, PointD aSecond2)
		{
			System.Drawing.PointF T1 = new System.Drawing.PointF( (float)aFirst1.X, (float)aFirst1.Y);
			System.Drawing.PointF T2 = new System.Drawing.PointF((float)aSecond1.X, (float)aSecond1.Y);
			System.Drawing.PointF T3 = new System.Drawing.PointF((float)aFirst2.X, (float)aFirst2.Y);
			System.Drawing.PointF T4 = new System.Drawing.PointF((float)aSecond2.X, (float)aSecond2.Y);
            return BetweenLines(T1,T2,T3,T4);
		}
		/// <summary>
		/// Berechnet den Schnittpunkt der Linien
		/// <param name="aFirst1">erste Linie 1.Punkt</param>
		/// <param name="aSecond1">erste Linie 2.Punkt</param>
		/// <param name="aFirst2">zweite Linie 1.Punkt</param>
		/// <param name="aSecond2">zweite Linie 2.Punkt</param>
		/// <returns>bool</returns>
		/// </summary>
		public bool BetweenLines(System.Drawing.PointF aFirst1, System.Drawing.PointF aSecond1, System.Drawing.PointF aFirst2, System.Drawing.PointF aSecond2)
		{
			// Reset first so the flag reflects only this call.
			myFirstPointSameLastPoint = false;
			double T3;
			double U1 = aSecond1.X - aFirst1.X;
			double U2;
			double U3 = aSecond1.Y - aFirst1.Y;
			U2 = aSecond2.X - aFirst2.X;
			double U4 = aSecond2.Y - aFirst2.Y;
			double U5 = aFirst2.X - aFirst1.X;
			double U6 = aFirst2.Y - aFirst1.Y;
			double U7 = U1*U4 - U3*U2;
			double U8 = U5*U4 - U6*U2;
			// Example: (0,0)-(2,2) against (0,2)-(2,0) gives U7 = -8, U8 = -4, T3 = 0.5 and cut
			// point (1,1).
			if (U7 != 0)
			{
				T3 = U8 / U7;
			}
			else
			{
				// U7 is zero for parallel or zero-length lines; the only cases accepted are exact
				// end-to-start touches, checked with exact float equality.
				if ( aSecond2.X == aFirst1.X && aSecond2.Y == aFirst1.Y)
				{
					myCutPoint.X = aFirst1.X;
					myCutPoint.Y = aFirst1.Y;
					myFirstPointSameLastPoint = true;
					return true;
				}
				// In this case the flag stays false, which lets callers tell this touch apart from
				// the one above.
				if (aFirst2.X == aSecond1.X && aFirst2.Y == aSecond1.Y)
				{
					myCutPoint.X = aSecond1.X;
					myCutPoint.Y = aSecond1.Y;
					return true;
				}
				return false;
			}
			myCutPoint = new System.Drawing.PointF((float)(aFirst1.X + T3*U1),(float)(aFirst1.Y + T3*U3));
			return true;
        }
		/// <summary>
		/// true wenn der 1.Punkt gleich dem letzten Punkt ist
		/// <returns>bool</returns>
		/// </summary>
		public bool FirstPointSameLastPoint
		{
			get
			{
				return myFirstPointSameLastPoint;
			}
        }
        #endregion
    }
}
