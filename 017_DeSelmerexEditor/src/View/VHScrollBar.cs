/*
 * Keeps the editor's horizontal and vertical scroll bars in step with the screen-space extent of
 * the drawing and, when Settings.Area.View is set, of the area from (0,0) to AxisLength.
 * SetPosition recomputes the min and max corners and a centre, then marks an update as pending.
 * Update later clamps the centre and pushes range, value and visibility to the bars. SetXPosition
 * and SetYPosition move the centre from scroll input and report how far it moved. Enable gates
 * Update, and a pending update survives while disabled, so the first Update after re-enabling
 * applies it.
 */
using System.Drawing;
using System.Windows.Forms;
using De.Selmerex.Utility.Formulary;

namespace De.Selmerex.Editor.View
{
	public class VHScrollBar
	{
		#region ++++++++++ Globale Variable ++++++++++
		private CncEditor myCncEditor;
		/// <summary>
		/// Current view centre in screen pixels.
		/// </summary>
		private Point myCentre = new Point( 0, 0 );
		private Point myMin;
		private Point myMax;
		/// <summary>
		/// Set by SetPosition and cleared by Update once the new range is applied.
		/// </summary>
		private bool myUpdateScroll;
		private bool myEnable = true;
		#endregion

		#region ++++++++++ Member Functions ++++++++++

		#region ++++++++++ public ++++++++++

		public VHScrollBar( CncEditor aCncEditor )
		{
			myCncEditor = aCncEditor;
		}

		public void SetPosition( )
		{
			myMin = GetMinDraw( );
			myMax = GetMaxDraw( );
			// With the area shown, the range is the union of the drawing and area extents: drawing
			// 100..300 and area 0..400 on X give 0..400.
			if( myCncEditor.Settings.Area.View )
			{
				Point aMinArea = GetMinArea( );
				Point aMaxArea = GetMaxArea( );
				myMin = GetMin( aMinArea, myMin );
				myMax = GetMax( aMaxArea, myMax );
				myCentre = GetCentre( myMin, myMax );
			}
			else
			{
				myCentre = GetCentre( myMin, myMax );
			}
			myUpdateScroll = true;
		}

		/// <summary>
		/// Returns the move from the old centre to aXPosition, computed before clamping: centre 100
		/// with input 130 returns 30. The stored centre is clamped to the bar's Minimum and
		/// Maximum, so input -20 with Minimum 0 stores 0 but returns -120.
		/// </summary>
		public int SetXPosition( int aXPosition )
		{
			int aResult = aXPosition - myCentre.X;
			myCentre.X = aXPosition;

			if( myCentre.X < myCncEditor.HScrollBar.Minimum )
			{
				myCentre.X = myCncEditor.HScrollBar.Minimum;
				return aResult;
			}

			if( myCentre.X > myCncEditor.HScrollBar.Maximum )
			{
				myCentre.X = myCncEditor.HScrollBar.Maximum;
			}
			return aResult;
		}

		/// <summary>
		/// Same as SetXPosition, but for the vertical bar.
		/// </summary>
		public int SetYPosition( int aYPosition )
		{
			int aResult = aYPosition - myCentre.Y;
			myCentre.Y = aYPosition;

			if( myCentre.Y < myCncEditor.VScrollBar.Minimum )
			{
				myCentre.Y = myCncEditor.VScrollBar.Minimum;
				return aResult;
			}

			if( myCentre.Y > myCncEditor.VScrollBar.Maximum )
			{
				myCentre.Y = myCncEditor.VScrollBar.Maximum;
			}
			return aResult;
		}

		public void Update( )
		{
			if( myUpdateScroll && myEnable )
			{
				myUpdateScroll = false;
				// Clamps the centre into the range computed by the last SetPosition.
				if( myCentre.X < myMin.X )
				{
					myCentre.X = myMin.X;
				}

				if( myCentre.X > myMax.X )
				{
					myCentre.X = myMax.X;
				}

				// A bar is hidden when its whole range fits within one LargeChange page, e.g.
				// range 0..400 with LargeChange 500.
				if( System.Math.Abs( myMax.X - myMin.X ) <= myCncEditor.HScrollBar.LargeChange )
				{
					myCncEditor.HScrollBar.Enabled = false;
					myCncEditor.HScrollBar.Visible = false;
				}
				else
				{
					myCncEditor.HScrollBar.Enabled = true;
					myCncEditor.HScrollBar.Visible = true;
					myCncEditor.HScrollBar.Minimum = myMin.X;
					myCncEditor.HScrollBar.Maximum = myMax.X;
					// Value is written only while the centre is strictly below Maximum; otherwise
					// the bar keeps its earlier Value.
					if( myCncEditor.HScrollBar.Maximum > myCentre.X )
					{
						myCncEditor.HScrollBar.Value = myCentre.X;
					}
				}

				if( System.Math.Abs( myMax.Y - myMin.Y ) <= myCncEditor.VScrollBar.LargeChange )
				{
					myCncEditor.VScrollBar.Enabled = false;
					myCncEditor.VScrollBar.Visible = false;
				}
				else
				{
					myCncEditor.VScrollBar.Enabled = true;
					myCncEditor.VScrollBar.Visible = true;

					myCncEditor.VScrollBar.Minimum = myMin.Y;
					myCncEditor.VScrollBar.Maximum = myMax.Y;
					if( myCncEditor.VScrollBar.Maximum > myCentre.Y )
					{
						myCncEditor.VScrollBar.Value = myCentre.Y;
					}
				}
			}
		}

		/// <summary>
		/// Shows or hides both bars at once; Update does nothing while disabled.
		/// </summary>
		public void Enable( bool aEnable )
		{
			myEnable = aEnable;
			myCncEditor.HScrollBar.Visible = aEnable;
			myCncEditor.VScrollBar.Visible = aEnable;
		}
		#endregion

		#region ++++++++++ private ++++++++++

		private Point GetCentre( Point aMin, Point aMax )
		{
			// Starts from half the picture box size, e.g. 800 x 600 gives (400, 300), then clamps
			// each axis into aMin..aMax.
			Point aValue = new Point( myCncEditor.PictureBox.Size.Width / 2, myCncEditor.PictureBox.Size.Height / 2 );
			if( aValue.X < aMin.X )
			{
				aValue.X = aMin.X;
			}
			else if( aValue.X > aMax.X )
			{
				aValue.X = aMax.X;
			}

			if( aValue.Y < aMin.Y )
			{
				aValue.Y = aMin.Y;
			}
			else if( aValue.Y > aMax.Y )
			{
				aValue.Y = aMax.Y;
			}
			return aValue;
		}

		private Point GetMin( Point aMinArea, Point aMinDraw )
		{
			Point aResult = new Point( 0, 0 );
			// Component-wise minimum of the two corners; GetMax below takes the maximum.
			if( aMinArea.X < aMinDraw.X )
			{
				aResult.X = aMinArea.X;
			}
			else
			{
				aResult.X = aMinDraw.X;
			}

			if( aMinArea.Y < aMinDraw.Y )
			{
				aResult.Y = aMinArea.Y;
			}
			else
			{
				aResult.Y = aMinDraw.Y;
			}
			return aResult;
		}

		private Point GetMax( Point aMaxArea, Point aMaxDraw )
		{
			Point aResult = new Point( 0, 0 );
			if( aMaxArea.X > aMaxDraw.X )
			{
				aResult.X = aMaxArea.X;
			}
			else
			{
				aResult.X = aMaxDraw.X;
			}

			if( aMaxArea.Y > aMaxDraw.Y )
			{
				aResult.Y = aMaxArea.Y;
			}
			else
			{
				aResult.Y = aMaxDraw.Y;
			}
			return aResult;
		}

		private Point GetMinArea( )
		{
			// Projects the area corners (0,0) and AxisLength to the screen. The mapping can swap
			// their order per axis, so each axis takes the smaller value: (50,400) and (450,20)
			// give (50,20).
			Point aValue1 = myCncEditor.Calculation.GetPointFromMMToScreen( 0, 0 );
			Point aValue2 = myCncEditor.Calculation.GetPointFromMMToScreen( myCncEditor.Settings.AxisLength.X, myCncEditor.Settings.AxisLength.Y );
			if( aValue1.X > aValue2.X )
			{
				aValue1.X = aValue2.X;
			}

			if( aValue1.Y > aValue2.Y )
			{
				aValue1.Y = aValue2.Y;
			}
			return aValue1;
		}

		private Point GetMaxArea( )
		{
			Point aValue1 = myCncEditor.Calculation.GetPointFromMMToScreen( 0, 0 );
			Point aValue2 = myCncEditor.Calculation.GetPointFromMMToScreen( myCncEditor.Settings.AxisLength.X, myCncEditor.Settings.AxisLength.Y );
			// Takes the larger value per axis instead: the same corners give (450,400).
			if( aValue1.X > aValue2.X )
			{
				aValue2.X = aValue1.X;
			}

			if( aValue1.Y > aValue2.Y )
			{
				aValue2.Y = aValue1.Y;
			}
			return aValue2;
		}

		private Point GetMaxDraw( )
		{
			// Projects the drawing's min and max points to the screen and keeps the larger value
			// per axis, as GetMaxArea does for the area.
			PointD aDrawValue = myCncEditor.Calculation.GetMinDraw( );
			Point aValue1 = myCncEditor.Calculation.GetPointFromMMToScreen( aDrawValue.X, aDrawValue.Y );
			aDrawValue = myCncEditor.Calculation.GetMaxDraw( );
			Point aValue2 = myCncEditor.Calculation.GetPointFromMMToScreen( aDrawValue.X, aDrawValue.Y );

			if( aValue1.X > aValue2.X )
			{
				aValue2.X = aValue1.X;
			}

			if( aValue1.Y > aValue2.Y )
			{
				aValue2.Y = aValue1.Y;
			}
			return aValue2;
		}

		private Point GetMinDraw( )
		{
			// Keeps the smaller value per axis of the projected drawing corners.
			PointD aDrawValue = myCncEditor.Calculation.GetMinDraw( );
			Point aValue1 = myCncEditor.Calculation.GetPointFromMMToScreen( aDrawValue.X, aDrawValue.Y );
			aDrawValue = myCncEditor.Calculation.GetMaxDraw( );
			Point aValue2 = myCncEditor.Calculation.GetPointFromMMToScreen( aDrawValue.X, aDrawValue.Y );

			if( aValue1.X > aValue2.X )
			{
				aValue1.X = aValue2.X;
			}

			if( aValue1.Y > aValue2.Y )
			{
				aValue1.Y = aValue2.Y;
			}
			return aValue1;
		}
		#endregion
		#endregion
	}
}
