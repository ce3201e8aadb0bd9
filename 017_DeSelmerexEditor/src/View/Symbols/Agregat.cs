/*
 * Renders a square symbol bitmap sized from the zoom of the shared Calculation, and redraws one
 * reused Bitmap only when needed. Create asks GetSize for the clamped edge length. It calls Draw
 * when the size or the rotate flag changed, or when aRotate is true, so every rotating call
 * redraws. Draw reallocates the bitmap and its Graphics on a size change and otherwise clears
 * them, then paints either a static glyph or one of two alternating frames chosen by myNext. The
 * same Bitmap object is returned until the size changes, so a caller holding it sees later frames
 * drawn into it.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using De.Selmerex.Utility.Formulary;

namespace De.Selmerex.Editor.View.Symbols
{
	public class Agregat
	{
		#region ++++++++++ Konstanten ++++++++++
		const int C_Size = 4;
		const int C_MinSize = 20;
		const int C_MaxSize = 75;
		const int C_Turn = 50;
		#endregion

		#region ++++++++++ Globale Variable ++++++++++
		/// <summary>
		/// Source of the Zoom factor, read on every Create.
		/// </summary>
		private Calculation myCalculation;

		private PointD3D myLocation = new PointD3D( 0, 0, 0 );

		private GraphicsPath myPath = new GraphicsPath( );

		/// <summary>
		/// myGraphics draws into myBitmap; Draw replaces both together, and both stay null until
		/// the first Create.
		/// </summary>
		private Bitmap myBitmap;
		private Graphics myGraphics;
		private Pen myPen = new Pen( Color.Black );
		private Pen myPen2 = new Pen( Color.White );
		private Font myDrawFont = new Font( "Arial", 12 );
		private SolidBrush mySolidBrush = new SolidBrush( Color.FromArgb( 84, 0, 0 ) );

		/// <summary>
		/// Edge length of the current bitmap. It starts at 0, below C_MinSize, so the first Create
		/// always draws.
		/// </summary>
		private int mySize;
		private bool myRotate;
		/// <summary>
		/// Frame selector for rotating mode: 0 draws the outlined frame, 1 the filled frame, and
		/// each rotating draw toggles it.
		/// </summary>
		private int myNext;
		/// <summary>
		/// Only Width and Height are ever set, to size - 1 so the ellipse outline stays inside the
		/// bitmap; X and Y stay 0.
		/// </summary>
		private Rectangle myRectangle = new Rectangle( 0, 0, 0, 0 );
		#endregion

		#region ++++++++++ Konstruktor ++++++++++
		public Agregat( Calculation aCalculation )
		{
			myCalculation = aCalculation;
		}
		#endregion

		#region ++++++++++ Member Functions ++++++++++

		#region ++++++++++ public ++++++++++
		/// <summary>
		/// aLocation is stored only when a redraw happens. With unchanged size, aRotate false and
		/// no change of the rotate flag, the previous bitmap is returned untouched.
		/// </summary>
		public Bitmap Create( PointD3D aLocation, bool aRotate )
		{
			int aSize = GetSize( );
			if( mySize != aSize || true == aRotate || myRotate != aRotate )
			{
				SetLocation( aLocation );
				Draw( aSize, aRotate );
				mySize = aSize;
				myRotate = aRotate;
			}
			return myBitmap;
		}
		#endregion

		#region ++++++++++ private ++++++++++
		private void SetLocation( PointD3D aLocation )
		{
			myLocation.X = aLocation.X;
			myLocation.Y = aLocation.Y;
			myLocation.Z = aLocation.Z;
		}

		private int GetSize( )
		{
			// Size grows as zoom shrinks: Zoom 0.1 gives 4 / 0.1 = 40, Zoom 1 gives 4 (raised to
			// 20), Zoom 0.02 gives 200 (cut to 75). The cast truncates any fraction.
			int aValue = (int)( C_Size / myCalculation.Zoom );
			if( aValue < C_MinSize )
			{
				aValue = C_MinSize;
			}
			else if( aValue > C_MaxSize )
			{
				aValue = C_MaxSize;
			}
			return aValue;
		}

		private void Draw( int aSize, bool aRotate )
		{
			// A new bitmap is needed when the size differs or nothing has been drawn yet; the old
			// Graphics is disposed before it is replaced.
			if( ( mySize != aSize ) || ( null == myGraphics ) )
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
			}
			else
			{
				// At the same size, wipe the previous frame so the new glyphs are not drawn over
				// it.
				myGraphics.Clear( Color.Transparent );
			}
			// Glyph coordinates are laid out for a 20-pixel box, and this offset centres them in a
			// larger one. Size 40 gives (40 - 20) / 2 = 10, which moves the glyph's 2..17 span to
			// 12..27; odd differences round down.
			int aSizeHalfe = ( aSize - C_MinSize ) / 2;
			if( aRotate == false )
			{
				// Static glyph: the outline plus four small crosses near the centre (10,10),
				// placed above, right of, left of and below it. Each cross is built from two
				// adjacent horizontal and two adjacent vertical lines.
				myGraphics.DrawEllipse( myPen, myRectangle );
				myGraphics.DrawLine( myPen, myRectangle.X + 7 + aSizeHalfe, myRectangle.Y + 5 + aSizeHalfe, myRectangle.X + 12 + aSizeHalfe, myRectangle.Y + 5 + aSizeHalfe );
				myGraphics.DrawLine( myPen, myRectangle.X + 10 + aSizeHalfe, myRectangle.Y + 2 + aSizeHalfe, myRectangle.X + 10 + aSizeHalfe, myRectangle.Y + 7 + aSizeHalfe );
				myGraphics.DrawLine( myPen, myRectangle.X + 7 + aSizeHalfe, myRectangle.Y + 4 + aSizeHalfe, myRectangle.X + 12 + aSizeHalfe, myRectangle.Y + 4 + aSizeHalfe );
				myGraphics.DrawLine( myPen, myRectangle.X + 9 + aSizeHalfe, myRectangle.Y + 2 + aSizeHalfe, myRectangle.X + 9 + aSizeHalfe, myRectangle.Y + 7 + aSizeHalfe );
				myGraphics.DrawLine( myPen, myRectangle.X + 12 + aSizeHalfe, myRectangle.Y + 10 + aSizeHalfe, myRectangle.X + 17 + aSizeHalfe, myRectangle.Y + 10 + aSizeHalfe );
				myGraphics.DrawLine( myPen, myRectangle.X + 15 + aSizeHalfe, myRectangle.Y + 7 + aSizeHalfe, myRectangle.X + 15 + aSizeHalfe, myRectangle.Y + 12 + aSizeHalfe );
				myGraphics.DrawLine( myPen, myRectangle.X + 12 + aSizeHalfe, myRectangle.Y + 9 + aSizeHalfe, myRectangle.X + 17 + aSizeHalfe, myRectangle.Y + 9 + aSizeHalfe );
				myGraphics.DrawLine( myPen, myRectangle.X + 14 + aSizeHalfe, myRectangle.Y + 7 + aSizeHalfe, myRectangle.X + 14 + aSizeHalfe, myRectangle.Y + 12 + aSizeHalfe );
				myGraphics.DrawLine( myPen, myRectangle.X + 2 + aSizeHalfe, myRectangle.Y + 10 + aSizeHalfe, myRectangle.X + 7 + aSizeHalfe, myRectangle.Y + 10 + aSizeHalfe );
				myGraphics.DrawLine( myPen, myRectangle.X + 5 + aSizeHalfe, myRectangle.Y + 7 + aSizeHalfe, myRectangle.X + 5 + aSizeHalfe, myRectangle.Y + 12 + aSizeHalfe );
				myGraphics.DrawLine( myPen, myRectangle.X + 2 + aSizeHalfe, myRectangle.Y + 9 + aSizeHalfe, myRectangle.X + 7 + aSizeHalfe, myRectangle.Y + 9 + aSizeHalfe );
				myGraphics.DrawLine( myPen, myRectangle.X + 4 + aSizeHalfe, myRectangle.Y + 7 + aSizeHalfe, myRectangle.X + 4 + aSizeHalfe, myRectangle.Y + 12 + aSizeHalfe );
				myGraphics.DrawLine( myPen, myRectangle.X + 7 + aSizeHalfe, myRectangle.Y + 15 + aSizeHalfe, myRectangle.X + 12 + aSizeHalfe, myRectangle.Y + 15 + aSizeHalfe );
				myGraphics.DrawLine( myPen, myRectangle.X + 10 + aSizeHalfe, myRectangle.Y + 12 + aSizeHalfe, myRectangle.X + 10 + aSizeHalfe, myRectangle.Y + 17 + aSizeHalfe );
				myGraphics.DrawLine( myPen, myRectangle.X + 7 + aSizeHalfe, myRectangle.Y + 14 + aSizeHalfe, myRectangle.X + 12 + aSizeHalfe, myRectangle.Y + 14 + aSizeHalfe );
				myGraphics.DrawLine( myPen, myRectangle.X + 9 + aSizeHalfe, myRectangle.Y + 12 + aSizeHalfe, myRectangle.X + 9 + aSizeHalfe, myRectangle.Y + 17 + aSizeHalfe );
				return;
			}
			// Rotating mode alternates between two frames on successive draws.
			switch( myNext )
			{
				case 0:
					// Frame 0: black outline with a larger double-line cross spanning 5..14.
					myGraphics.DrawEllipse( myPen, myRectangle );
					myGraphics.DrawLine( myPen, myRectangle.X + 5 + aSizeHalfe, myRectangle.Y + 10 + aSizeHalfe, myRectangle.X + 14 + aSizeHalfe, myRectangle.Y + 10 + aSizeHalfe );
					myGraphics.DrawLine( myPen, myRectangle.X + 10 + aSizeHalfe, myRectangle.Y + 5 + aSizeHalfe, myRectangle.X + 10 + aSizeHalfe, myRectangle.Y + 14 + aSizeHalfe );
					myGraphics.DrawLine( myPen, myRectangle.X + 5 + aSizeHalfe, myRectangle.Y + 9 + aSizeHalfe, myRectangle.X + 14 + aSizeHalfe, myRectangle.Y + 9 + aSizeHalfe );
					myGraphics.DrawLine( myPen, myRectangle.X + 9 + aSizeHalfe, myRectangle.Y + 5 + aSizeHalfe, myRectangle.X + 9 + aSizeHalfe, myRectangle.Y + 14 + aSizeHalfe );
					myNext++;
					break;

				case 1:
					// Frame 1: the same cross in white on a filled dark red disc. Setting myNext
					// back to 0 makes the next rotating draw show frame 0.
					myGraphics.FillEllipse( mySolidBrush, myRectangle );
					myGraphics.DrawLine( myPen2, myRectangle.X + 5 + aSizeHalfe, myRectangle.Y + 10 + aSizeHalfe, myRectangle.X + 14 + aSizeHalfe, myRectangle.Y + 10 + aSizeHalfe );
					myGraphics.DrawLine( myPen2, myRectangle.X + 10 + aSizeHalfe, myRectangle.Y + 5 + aSizeHalfe, myRectangle.X + 10 + aSizeHalfe, myRectangle.Y + 14 + aSizeHalfe );
					myGraphics.DrawLine( myPen2, myRectangle.X + 5 + aSizeHalfe, myRectangle.Y + 9 + aSizeHalfe, myRectangle.X + 14 + aSizeHalfe, myRectangle.Y + 9 + aSizeHalfe );
					myGraphics.DrawLine( myPen2, myRectangle.X + 9 + aSizeHalfe, myRectangle.Y + 5 + aSizeHalfe, myRectangle.X + 9 + aSizeHalfe, myRectangle.Y + 14 + aSizeHalfe );
					myNext = 0;
					break;
			}
		}
		#endregion
		#endregion
	}
}
