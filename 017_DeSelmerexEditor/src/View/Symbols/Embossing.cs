/*
 * Draws a round marker bitmap whose fill colour shows an up or down state, sized from the
 * Calculation zoom to between 14 and 28 pixels. Create calls Draw only when the location or size
 * differs from the last call. Draw rebuilds the bitmap only when the size or state changed, and
 * otherwise the previous bitmap is returned.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using De.Selmerex.Utility.Formulary;

namespace De.Selmerex.Editor.View.Symbols
{
	public class Embossing
	{
		#region ++++++++++ Konstanten ++++++++++
		const int C_Size = 2;
		const int C_MinSize = 14;
		const int C_MaxSize = 28;
		#endregion

		#region ++++++++++ Globale Variable ++++++++++
		private Calculation myCalculation;

		private PointD3D myLocation = new PointD3D( 0, 0, 0 );

		private Bitmap myBitmap;
		private Graphics myGraphics;
		private Pen myPenUp = new Pen( Color.Yellow );
		private Pen myPenDown = new Pen( Color.Red );
		private Pen myPenCross = new Pen( Color.Black );

		private int mySize;
		private bool myDown;
		private Rectangle myRectangle = new Rectangle( 0, 0, 0, 0 );
		#endregion

		#region ++++++++++ Konstruktor ++++++++++
		public Embossing( Calculation aCalculation )
		{
			myCalculation = aCalculation;
		}
		#endregion

		#region ++++++++++ Member Functions ++++++++++
		/// <summary>
		/// The first call always draws, because mySize starts at 0 and GetSize returns at least 14.
		/// Location and size are the triggers here; aDown reaches Draw only when one of them
		/// differs.
		/// </summary>
		public Bitmap Create( PointD3D aLocation, bool aDown )
		{
			int iSize = GetSize( );
			if( myLocation.X != aLocation.X || myLocation.Y != aLocation.Y || myLocation.Z != aLocation.Z || mySize != iSize )
			{
				SetLocation( aLocation );
				Draw( iSize, aDown );
			}
			return myBitmap;
		}

		private void SetLocation( PointD3D aLocation )
		{
			myLocation.X = aLocation.X;
			myLocation.Y = aLocation.Y;
			myLocation.Z = aLocation.Z;
		}

		private int GetSize( )
		{
			// Zoom 0.1 gives 2 / 0.1 = 20; Zoom 1 gives 2, which is raised to 14.
			int iValue = (int)( C_Size / myCalculation.Zoom );
			if( iValue < C_MinSize )
			{
				iValue = C_MinSize;
			}
			else if( iValue > C_MaxSize )
			{
				iValue = C_MaxSize;
			}
			return iValue;
		}

		private void Draw( int aSize, bool aDown )
		{
			// Each redraw allocates a fresh bitmap rather than clearing the old one; the old
			// Graphics is disposed first.
			if( ( mySize != aSize ) || null == myGraphics || myDown != aDown )
			{
				if( null != myGraphics )
				{
					myGraphics.Dispose( );
				}
				myBitmap = new Bitmap( aSize, aSize );
				myGraphics = Graphics.FromImage( (Image)myBitmap );
				mySize = aSize;
				myRectangle.Width = myBitmap.Size.Width - 1;
				myRectangle.Height = myBitmap.Size.Height - 1;
				if( true == aDown )
				{
					// Red fill for down and yellow for up, each using its pen's brush.
					myGraphics.FillEllipse( myPenDown.Brush, myRectangle );
				}
				else
				{
					myGraphics.FillEllipse( myPenUp.Brush, myRectangle );
				}
				myDown = aDown;

				// Black outline, then a 5-pixel cross (centre ± 2) at the rectangle centre.
				myGraphics.DrawEllipse( myPenCross, myRectangle );
				PointF aPoint = MathEx.GetCentre( myRectangle );
				myGraphics.DrawLine( myPenCross, aPoint.X - 2, aPoint.Y, aPoint.X + 2, aPoint.Y );
				myGraphics.DrawLine( myPenCross, aPoint.X, aPoint.Y - 2, aPoint.X, aPoint.Y + 2 );
			}
		}
		#endregion
	}
}
