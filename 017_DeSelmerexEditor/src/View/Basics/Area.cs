/*
 * Draws the machine's working area onto the editor's bitmap as a filled rectangle, with light
 * accents and an optional marker for the coordinate origin. Draw runs only while the area view
 * setting is on. It builds the rectangle path from the configured axis lengths, renders it through
 * the inherited path machinery, then paints a thin shadow and corner marks. Last, if enabled, it
 * adds X and Y arrows, an origin dot and a label. Every millimetre position goes through the
 * editor's mm-to-screen conversion, while arrow lengths, offsets and mark sizes are fixed pixel
 * counts that do not change with zoom.
 */
using De.Selmerex.Editor.View.Extras;
using System;
using System.Drawing;

namespace De.Selmerex.Editor.View.Basics
{
  public class Area : Path, I_BitmapCreator
  {
    /// <summary>
    /// Switches for the X arrow, the Y arrow and the origin label in DrawCoordinateSystem.
    /// </summary>
    private Boolean myShowXAxis = true;
    private Boolean myShowYAxis = true;
    private Boolean myShowOriginLabel = true;
    /// <summary>
    /// Arrow lengths in screen pixels, added to the origin's screen position, so the arrows keep
    /// the same size at any zoom.
    /// </summary>
    private Int32 myAxisLengthX = 50;
    private Int32 myAxisLengthY = 50;

    public Area(CncEditor aCncEditor)
      : base(aCncEditor)
    {}

    public void Draw(System.Drawing.Bitmap aBitmap)
    {
      if (myCncEditor.Settings.Area.View)
      {
        Graphics g = Graphics.FromImage(aBitmap);
        // The order matters: the area path is added to the path list after Init and before
        // CreateBitmap, so CreateBitmap renders it. The accents and axes are drawn afterwards, so
        // they sit on top of the filled area.
        Init();
        CreateAreaPath();
        CreateBitmap(g);

        DrawModernAccents(g);
        
        if (myCncEditor.Settings.Area.ShowCoordinateSystem)
          DrawCoordinateSystem(g);
      }
    }

    private void CreateAreaPath()
    {
      // Reset clears the shared down path before the rectangle is added, so each redraw starts
      // from one rectangle.
      myDownPath.Reset();
      System.Drawing.Point StartPos = myCncEditor.Calculation.GetPointFromMMToScreen(0, 0);
      System.Drawing.Point EndPos = myCncEditor.Calculation.GetPointFromMMToScreen(myCncEditor.Settings.AxisLength.X, myCncEditor.Settings.AxisLength.Y);
      // The left edge comes from the (0,0) point and the top edge from the far corner's Y; Abs
      // keeps the size positive. Example: start (10,300) and end (410,100) give
      // Rectangle(10,100,400,200).
      myDownPath.AddRectangle(new Rectangle(StartPos.X, EndPos.Y, Math.Abs(EndPos.X - StartPos.X), Math.Abs(EndPos.Y - StartPos.Y)));
      myPaths.Add(new GraphPath(myDownPath, myCncEditor.Settings.ColorMachineArea2DView, true));
    }

    private void DrawModernAccents(System.Drawing.Graphics aGraphics)
    {
      System.Drawing.Point StartPos = myCncEditor.Calculation.GetPointFromMMToScreen(0, 0);
      System.Drawing.Point EndPos = myCncEditor.Calculation.GetPointFromMMToScreen(myCncEditor.Settings.AxisLength.X, myCncEditor.Settings.AxisLength.Y);
      // Rebuilds the same rectangle as CreateAreaPath, so the accents line up with the filled
      // area.
      Rectangle areaRect = new Rectangle(StartPos.X, EndPos.Y, Math.Abs(EndPos.X - StartPos.X), Math.Abs(EndPos.Y - StartPos.Y));
      
      // Because of Abs, the width and height can only be zero here, never negative. A zero-sized
      // area, for example when both axis lengths map to the same pixel, gets no accents.
      if (areaRect.Width <= 0 || areaRect.Height <= 0)
        return;

      DrawSubtleShadow(aGraphics, areaRect);
      DrawCornerMarks(aGraphics, areaRect);
    }

    private void DrawSubtleShadow(System.Drawing.Graphics aGraphics, Rectangle aRect)
    {
      int shadowSize = 2;
      // Alpha 8 of 255 makes the shadow almost transparent.
      using (SolidBrush shadowBrush = new SolidBrush(Color.FromArgb(8, 0, 0, 0)))
      {
        // The strips are 2 px wide. They lie just outside the right and bottom edges and start 1
        // px in from the corner, which gives a faint drop shadow.
        Rectangle rightShadow = new Rectangle(aRect.Right, aRect.Top + 1, shadowSize, aRect.Height);
        aGraphics.FillRectangle(shadowBrush, rightShadow);
        Rectangle bottomShadow = new Rectangle(aRect.Left + 1, aRect.Bottom, aRect.Width, shadowSize);
        aGraphics.FillRectangle(shadowBrush, bottomShadow);
      }
    }

    private void DrawCornerMarks(System.Drawing.Graphics aGraphics, Rectangle aRect)
    {
      // Each corner gets an L of two lines, both 8 px long and inset by 1 px from the edges, so
      // the marks sit inside the rectangle.
      int markLength = 8;
      int offset = 1;
      using (Pen cornerPen = new Pen(Color.FromArgb(120, 100, 100, 100), 1.5f))
      {
        aGraphics.DrawLine(cornerPen, aRect.Left + offset, aRect.Top + offset, aRect.Left + markLength, aRect.Top + offset);
        aGraphics.DrawLine(cornerPen, aRect.Left + offset, aRect.Top + offset, aRect.Left + offset, aRect.Top + markLength);
        aGraphics.DrawLine(cornerPen, aRect.Right - offset, aRect.Top + offset, aRect.Right - markLength, aRect.Top + offset);
        aGraphics.DrawLine(cornerPen, aRect.Right - offset, aRect.Top + offset, aRect.Right - offset, aRect.Top + markLength);
        aGraphics.DrawLine(cornerPen, aRect.Left + offset, aRect.Bottom - offset, aRect.Left + markLength, aRect.Bottom - offset);
        aGraphics.DrawLine(cornerPen, aRect.Left + offset, aRect.Bottom - offset, aRect.Left + offset, aRect.Bottom - markLength);
        aGraphics.DrawLine(cornerPen, aRect.Right - offset, aRect.Bottom - offset, aRect.Right - markLength, aRect.Bottom - offset);
        aGraphics.DrawLine(cornerPen, aRect.Right - offset, aRect.Bottom - offset, aRect.Right - offset, aRect.Bottom - markLength);
      }
    }

    private void DrawCoordinateSystem(System.Drawing.Graphics aGraphics)
    {
      System.Drawing.Point origin = myCncEditor.Calculation.GetPointFromMMToScreen(0, 0);
      
      // Antialiasing is switched on only while the axes and label are drawn. At the end it is set
      // back to the default modes, not to whatever modes were in effect before.
      aGraphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
      aGraphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;

      if (myShowXAxis)
      {
        System.Drawing.Point xEnd = new System.Drawing.Point(origin.X + myAxisLengthX, origin.Y);
        // The shadow is the same line moved 3 px right and 3 px down, drawn first so the coloured
        // arrow covers it.
        System.Drawing.Point shadowStart = new System.Drawing.Point(origin.X + 3, origin.Y + 3);
        System.Drawing.Point shadowEnd = new System.Drawing.Point(xEnd.X + 3, xEnd.Y + 3);
        
        using (Pen shadowPen = new Pen(Color.FromArgb(25, 0, 0, 0), 3f))
        {
          shadowPen.StartCap = System.Drawing.Drawing2D.LineCap.Round;
          shadowPen.EndCap = System.Drawing.Drawing2D.LineCap.Round;
          aGraphics.DrawLine(shadowPen, shadowStart, shadowEnd);
        }

        using (Pen xPen = new Pen(Color.FromArgb(230, 220, 0, 0), 2.5f))
        {
          xPen.StartCap = System.Drawing.Drawing2D.LineCap.Round;
          xPen.EndCap = System.Drawing.Drawing2D.LineCap.ArrowAnchor;
          // The custom arrow cap replaces the ArrowAnchor end cap set on the line above, so the
          // arrowhead comes from AdjustableArrowCap(4,4, filled).
          xPen.CustomEndCap = new System.Drawing.Drawing2D.AdjustableArrowCap(4, 4, true);
          aGraphics.DrawLine(xPen, origin, xEnd);
        }

        using (Pen lightPen = new Pen(Color.FromArgb(100, 255, 150, 150), 1f))
        {
          lightPen.StartCap = System.Drawing.Drawing2D.LineCap.Round;
          System.Drawing.Point lightStart = new System.Drawing.Point(origin.X, origin.Y - 1);
          // The highlight runs 1 px above the arrow and stops 5 px before the tip, so it does not
          // cross the arrowhead.
          System.Drawing.Point lightEnd = new System.Drawing.Point(xEnd.X - 5, xEnd.Y - 1);
          aGraphics.DrawLine(lightPen, lightStart, lightEnd);
        }
      }

      if (myShowYAxis)
      {
        // Y is subtracted because screen Y grows downward. Example: origin (100,200) gives yEnd
        // (100,150).
        System.Drawing.Point yEnd = new System.Drawing.Point(origin.X, origin.Y - myAxisLengthY);
        System.Drawing.Point shadowStart = new System.Drawing.Point(origin.X + 3, origin.Y + 3);
        System.Drawing.Point shadowEnd = new System.Drawing.Point(yEnd.X + 3, yEnd.Y + 3);
        
        using (Pen shadowPen = new Pen(Color.FromArgb(25, 0, 0, 0), 3f))
        {
          shadowPen.StartCap = System.Drawing.Drawing2D.LineCap.Round;
          shadowPen.EndCap = System.Drawing.Drawing2D.LineCap.Round;
          aGraphics.DrawLine(shadowPen, shadowStart, shadowEnd);
        }

        using (Pen yPen = new Pen(Color.FromArgb(230, 0, 180, 0), 2.5f))
        {
          yPen.StartCap = System.Drawing.Drawing2D.LineCap.Round;
          yPen.EndCap = System.Drawing.Drawing2D.LineCap.ArrowAnchor;
          yPen.CustomEndCap = new System.Drawing.Drawing2D.AdjustableArrowCap(4, 4, true);
          aGraphics.DrawLine(yPen, origin, yEnd);
        }

        using (Pen lightPen = new Pen(Color.FromArgb(100, 150, 255, 150), 1f))
        {
          lightPen.StartCap = System.Drawing.Drawing2D.LineCap.Round;
          System.Drawing.Point lightStart = new System.Drawing.Point(origin.X - 1, origin.Y);
          // The highlight sits 1 px left of the Y arrow and stops 5 px short of the tip, which is
          // below the tip because the tip lies above the origin.
          System.Drawing.Point lightEnd = new System.Drawing.Point(yEnd.X - 1, yEnd.Y + 5);
          aGraphics.DrawLine(lightPen, lightStart, lightEnd);
        }
      }

      // The origin dot is an 8×8 circle centred on the origin. A shadow copy is moved 3 px, and a
      // 4×4 highlight sits 1 px in from the dot's top-left.
      using (SolidBrush darkDotBrush = new SolidBrush(Color.FromArgb(35, 0, 0, 0)))
        aGraphics.FillEllipse(darkDotBrush, origin.X - 4 + 3, origin.Y - 4 + 3, 8, 8);
      
      using (SolidBrush mainDotBrush = new SolidBrush(Color.FromArgb(220, 80, 80, 80)))
        aGraphics.FillEllipse(mainDotBrush, origin.X - 4, origin.Y - 4, 8, 8);
      
      using (SolidBrush highlightBrush = new SolidBrush(Color.FromArgb(150, 200, 200, 200)))
        aGraphics.FillEllipse(highlightBrush, origin.X - 4 + 1, origin.Y - 4 + 1, 4, 4);

      if (myShowOriginLabel)
      {
        using (Font accentFont = new Font("Segoe UI", 7.5f, FontStyle.Regular))
        using (SolidBrush textBrush = new SolidBrush(Color.FromArgb(200, 60, 60, 60)))
        using (SolidBrush bgBrush = new SolidBrush(Color.FromArgb(240, 255, 255, 255)))
        using (Pen borderPen = new Pen(Color.FromArgb(180, 200, 200, 200), 1f))
        using (SolidBrush shadowBrush = new SolidBrush(Color.FromArgb(20, 0, 0, 0)))
        {
          String zeroLabel = "X=0 Y=0";
          SizeF textSize = aGraphics.MeasureString(zeroLabel, accentFont);
          // The label's right edge is placed 5 px left of the origin and its top 5 px below it.
          // Example: origin (100,200) and text size 40×12 give text at (55,205) and a background
          // of (53,204,44,14).
          float textX = origin.X - textSize.Width - 5;
          float textY = origin.Y + 5;
          
          // The background is padded 2 px on each side and 1 px above and below. The shadow
          // rectangle is the same box moved 3 px down and right.
          RectangleF shadowRect = new RectangleF(textX - 2 + 3, textY - 1 + 3, textSize.Width + 4, textSize.Height + 2);
          aGraphics.FillRectangle(shadowBrush, shadowRect);
          
          RectangleF bgRect = new RectangleF(textX - 2, textY - 1, textSize.Width + 4, textSize.Height + 2);
          aGraphics.FillRectangle(bgBrush, bgRect);
          
          aGraphics.DrawRectangle(borderPen, bgRect.X, bgRect.Y, bgRect.Width, bgRect.Height);
          aGraphics.DrawString(zeroLabel, accentFont, textBrush, textX, textY);
        }
      }

      aGraphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
      aGraphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
    }
  }
}
