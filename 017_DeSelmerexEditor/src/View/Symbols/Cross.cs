/*
 * Produces symbol bitmaps for the zoom level of a Calculation and caches one bitmap per start
 * angle. Create derives a clamped size and drops the cache when that size changes. When asked to
 * rotate, it advances the start angle by 60 degrees, and it builds a bitmap only for an angle not
 * yet cached. The cached bitmaps belong to this class and are disposed on a size change or by
 * Dispose, so callers must neither dispose them nor keep them past either event.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using De.Selmerex.Utility.Formulary;

namespace De.Selmerex.Editor.View.Symbols
{
	public class Cross : IDisposable
	{
		#region ++++++++++ Konstanten ++++++++++
		const int C_Size = 2;
		const int C_MinSize = 20;
		const int C_MaxSize = 75;
		const int C_Turn = 50;
		const int C_AngleStep = 60;
		#endregion

		#region ++++++++++ Globale Variable ++++++++++
		private Calculation myCalculation;

		private PointD3D myLocation = new PointD3D( 0, 0, 0 );
		/// <summary>
		/// Keyed by start angle in whole degrees. Angles step through 0, 60, ... 300, so the cache
		/// holds at most six bitmaps per size.
		/// </summary>
		private Dictionary<int, Bitmap> myCachedBitmaps = new Dictionary<int, Bitmap>();
		/// <summary>
		/// -1 never equals a clamped size, so the first Create starts with an empty cache.
		/// </summary>
		private int myCachedSize = -1;

		private float myStartAngle;
		private Color myColorOne;
		private Color myColorTwo;

		private bool myDisposed;
		#endregion

		#region ++++++++++ Konstruktor ++++++++++
		public Cross( Calculation aCalculation )
		{
			myCalculation = aCalculation;
			myColorOne = Color.FromArgb( 0, 0, 250 );
			// The second colour is (50, 50, 100), reusing C_Turn as a colour component.
			myColorTwo = Color.FromArgb( C_Turn, C_Turn, 100 );
		}
		#endregion

		#region ++++++++++ Member Functions ++++++++++

		#region ++++++++++ public ++++++++++
		public Bitmap Create( PointD3D aLocation, bool aRotate )
		{
			int aSize = GetSize( );

			// Wenn Größe geändert wird, Cache löschen
			if( myCachedSize != aSize )
			{
				ClearCache();
				myCachedSize = aSize;
			}

			SetLocation( aLocation );

			if( aRotate )
			{
				myStartAngle = NextAngle( myStartAngle );
			}

			// Key basierend auf Winkel erstellen
			int key = (int)myStartAngle;

			if( !myCachedBitmaps.ContainsKey( key ) )
			{
				myCachedBitmaps[key] = CreateBitmap( myStartAngle, aSize );
			}

			return myCachedBitmaps[key];
		}
		#endregion

		#region ++++++++++ private ++++++++++

		/// <summary>
		/// Draws a blue outline and a 50-degree pie filled blue from aStartAngle. A pie of the same
		/// span in the second colour sits opposite it at aStartAngle + 180; GDI+ angles run
		/// clockwise from the positive x axis.
		/// </summary>
		private Bitmap CreateBitmap( float aStartAngle, int aSize )
		{
			Bitmap newBitmap = new Bitmap( aSize, aSize );
			using( Graphics graphics = Graphics.FromImage( newBitmap ) )
			{
				graphics.SmoothingMode = SmoothingMode.AntiAlias;
				graphics.PixelOffsetMode = PixelOffsetMode.HighQuality;

				Rectangle rectangle = new Rectangle( 0, 0, aSize - 1, aSize - 1 );

				using( Pen aPen = new Pen( myColorOne ) )
				using( GraphicsPath aPath = new GraphicsPath() )
				using( SolidBrush aBrush = new SolidBrush( Color.Black ) )
				{
					graphics.DrawEllipse( aPen, rectangle );

					aPath.AddPie( rectangle, aStartAngle, C_Turn );
					aPath.CloseFigure();
					aBrush.Color = myColorOne;
					graphics.FillPath( aBrush, aPath );

					// Reset empties the path so the second fill does not also cover the first pie.
					aPath.Reset();
					aPath.AddPie( rectangle, aStartAngle + 180, C_Turn );
					aPath.CloseFigure();
					aBrush.Color = myColorTwo;
					graphics.FillPath( aBrush, aPath );
				}
			}
			return newBitmap;
		}

		private void SetLocation( PointD3D aLocation )
		{
			myLocation.X = aLocation.X;
			myLocation.Y = aLocation.Y;
			myLocation.Z = aLocation.Z;
		}

		private int GetSize( )
		{
			// With C_Size 2, Zoom 0.05 gives 40; results are clamped to 20..75.
			int iValue = (int)( C_Size / myCalculation.Zoom );
			if( iValue < C_MinSize )
			{
				return C_MinSize;
			}
			if( iValue > C_MaxSize )
			{
				return C_MaxSize;
			}
			return iValue;
		}

		private float NextAngle( float aStartAngle )
		{
			// Wraps into 0..359: 300 + 60 = 360 becomes 0.
			return ( aStartAngle + C_AngleStep ) % 360;
		}

		private void ClearCache()
		{
			foreach( Bitmap bitmap in myCachedBitmaps.Values )
			{
				bitmap?.Dispose();
			}
			myCachedBitmaps.Clear();
		}

		#endregion

		#region ++++++++++ IDisposable ++++++++++

		public void Dispose()
		{
			Dispose( true );
			GC.SuppressFinalize( this );
		}

		/// <summary>
		/// There is no finalizer, so only the disposing path frees the bitmaps; repeated calls do
		/// nothing.
		/// </summary>
		protected virtual void Dispose( bool disposing )
		{
			if( !myDisposed )
			{
				if( disposing )
				{
					ClearCache();
				}
				myDisposed = true;
			}
		}
		#endregion
		#endregion
	}
}
