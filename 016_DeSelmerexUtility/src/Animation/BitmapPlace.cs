/*
 * Draws a symbol bitmap onto a Graphics surface. From the second call on, it first repaints the
 * area the previous symbol covered, taken from a background bitmap, so the symbol moves without
 * leaving trails. Draw and Redraw share the last drawn rectangle and one static lock used by all
 * instances.
 */
using System.Drawing;

namespace De.Selmerex.Utility.Animation
{
	public class BitmapPlace
	{
		private static object myThisLock = new object();
		public const int C_Centre = 1;
		public const int C_Zero = 2;
		private Rectangle myLastRectangle;
		private bool myDrawn = false;

		public BitmapPlace()
		{
		}

		public void Draw(Graphics aGraphics, Bitmap aBitmap, Bitmap aSymbol, Point aPoint, int aTyp)
		{		
			lock(myThisLock)
			{
				if (myDrawn)
				{
					Redraw(aBitmap, aGraphics);
				}
				else
				{
					myDrawn = true;
				}

				int x = aPoint.X;
				int y = aPoint.Y;
				// C_Centre puts the symbol's middle on aPoint, so a 20x10 symbol at (100,50) gets
				// its top-left corner at (90,45). Any other aTyp puts the top-left corner at
				// aPoint.
				if (aTyp == C_Centre)
				{
					x = aPoint.X - (aSymbol.Size.Width / 2);
					y = aPoint.Y - (aSymbol.Size.Height / 2);
				}
				myLastRectangle = new Rectangle(x, y, aSymbol.Size.Width, aSymbol.Size.Height);
				try
				{
					aGraphics.DrawImage(aSymbol, x, y);
				}
				catch
				{
				}
			}
		}
	
		public void Redraw(Bitmap aBitmap, Graphics aGraphics )
		{		
			lock(myThisLock)
			{
				aGraphics.SetClip(myLastRectangle);
				aGraphics.DrawImage(aBitmap, 0, 0);
				aGraphics.ResetClip();
			}
		}
	}
}
