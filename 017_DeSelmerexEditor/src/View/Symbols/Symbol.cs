/*
 * Draws the editor's position markers and tool symbols. Draw paints onto a bitmap: one marker per
 * G54–G59 work offset, the zero, park and measure positions of each used entry in the position
 * list, and last the move-position marker. The Create methods build a cross, agregat, embossing or
 * tangential image for a 3D point and pass it to a BitmapPlace, which draws on the picture box's
 * own Graphics. The size factor for the position icons is read from the settings for each used
 * position.
 */
using De.Selmerex.Editor.View.Basics;
using De.Selmerex.Properties;
using De.Selmerex.Utility.Animation;
using De.Selmerex.Utility.CNC;
using De.Selmerex.Utility.Formulary;
using System;
using System.Drawing;

namespace De.Selmerex.Editor.View.Symbols
{
  public class Symbol : I_BitmapCreator
  {
    private CncEditor myCncEditor;
    private Cross myCross1;
    private Cross myCross2;
    private Embossing myEmbossing;
    private Agregat myAgregat;
    private Cross myTangential;
    private int BitmapScale { get; set; } = 1;
    private BitmapPlace mySpindleBitmap = new BitmapPlace();
    private BitmapPlace mySpindle2Bitmap = new BitmapPlace();
    private BitmapPlace myEmbossingBitmap = new BitmapPlace();
    private BitmapPlace myTanBitmap = new BitmapPlace();
    /// <summary>
    /// Lookup table that maps the settings' BitmapScale index to a size multiplier.
    /// </summary>
    private static readonly int[] C_BitmapScales = { 1, 2, 4, 6 };

    public Symbol(CncEditor aCncEditor)
    {
      myCncEditor = aCncEditor;
      myCross1 = new Cross(myCncEditor.Calculation);
      myCross2 = new Cross(myCncEditor.Calculation);
      myAgregat = new Agregat(myCncEditor.Calculation);
      myEmbossing = new Embossing(myCncEditor.Calculation);
      myTangential = new Cross(myCncEditor.Calculation);
    }

    /// <summary>
    /// The symbol is drawn on Graphics from the picture box, not from aBitmap, and only while the
    /// control is not being disposed. The screen point is taken from the file coordinates in the
    /// current unit, with a scale of (1,1).
    /// </summary>
    private void DrawSymbol(BitmapPlace aBitmapPlace, System.Drawing.Bitmap aBitmap, System.Drawing.Bitmap aSymbolBitmap, PointD3D aPoint)
    {
      if (!myCncEditor.Settings.Symbols.View)
        return;
      Point symbolScreenPoint = myCncEditor.Calculation.GetPointFromFileToScreen(myCncEditor.Settings.Unit, new PointD(1d, 1d), aPoint.X, aPoint.Y);
      if (!myCncEditor.PictureBox.Disposing && !myCncEditor.PictureBox.IsDisposed)
      {
        using (Graphics g = myCncEditor.PictureBox.CreateGraphics())
        {
          aBitmapPlace.Draw(g, aBitmap, aSymbolBitmap, symbolScreenPoint, 1);
        }
      }
    }

    public void CreateCross1(Bitmap aBitmap, PointD3D aPoint, bool aRotate)
    {
      DrawSymbol(mySpindleBitmap, aBitmap, myCross1.Create(aPoint, aRotate), aPoint);
    }

    public void CreateCross2(Bitmap aBitmap, PointD3D aPoint, bool aRotate)
    {
      DrawSymbol(mySpindle2Bitmap, aBitmap, myCross2.Create(aPoint, aRotate), aPoint);
    }

    public void CreateAgregat(Bitmap aBitmap, PointD3D aPoint, bool aRotate)
    {
      DrawSymbol(mySpindle2Bitmap, aBitmap, myAgregat.Create(aPoint, aRotate), aPoint);
    }

    public void CreateEmbossing(Bitmap aBitmap, PointD3D aPoint, bool aRotate)
    {
      DrawSymbol(myEmbossingBitmap, aBitmap, myEmbossing.Create(aPoint, aRotate), aPoint);
    }

    public void CreateTangential(Bitmap aBitmap, PointD3D aPoint, bool aRotate)
    {
      DrawSymbol(myTanBitmap, aBitmap, myTangential.Create(aPoint, aRotate), aPoint);
    }

    private int GetBitmapScale()
    {
      int scaleIndex = myCncEditor.Settings.Symbols.BitmapScale;
      // An index outside 0–3 gives a multiplier of 1. Example: index 2 gives 4.
      if (scaleIndex >= 0 && scaleIndex < C_BitmapScales.Length)
        return C_BitmapScales[scaleIndex];
      return 1;
    }

    public void Draw(System.Drawing.Bitmap aBitmap)
    {
      using (Graphics gx = Graphics.FromImage(aBitmap))
      {
        foreach (Position pos in myCncEditor.Settings.PositionList)
        {
          switch (pos.G54_G59)
          {
            // A work-offset marker is drawn for every entry with a G54–G59 code, even when the
            // entry is not used. Only the zero, park and measure markers below depend on Used.
            case "G54": DrawG54G59(pos, gx, Resources.ZeroG54); break;
            case "G55": DrawG54G59(pos, gx, Resources.ZeroG55); break;
            case "G56": DrawG54G59(pos, gx, Resources.ZeroG56); break;
            case "G57": DrawG54G59(pos, gx, Resources.ZeroG57); break;
            case "G58": DrawG54G59(pos, gx, Resources.ZeroG58); break;
            case "G59": DrawG54G59(pos, gx, Resources.ZeroG59); break;
            default: break;
          }
          if (!pos.Used)
            continue;
          Position position = (Position)pos.Clone();
          Point screenPoint = myCncEditor.Calculation.GetPointFromMMToScreen(position.X, position.Y);
          BitmapScale = GetBitmapScale();

          switch (pos.Type)
          {
            case PositionType.Zero: DrawZeroPosition(gx, screenPoint); break;
            case PositionType.Park: DrawParkPosition(gx, screenPoint); break;
            case PositionType.Measure: DrawMeasurePosition(gx, screenPoint); break;
          }
        }
        // Drawn after the loop, so the move marker lies on top of every position marker.
        DrawMovePosition(gx, aBitmap);
      }
    }

    private void DrawZeroPosition(Graphics aGraphics, Point aPoint)
    {
      Bitmap bitmap;
      if (myCncEditor.Settings.Symbols.BitmapClassic)
      {
        bitmap = Resources.ZeroPosition;
        // Both versions move the image up and left by 12·scale. For the SVG icon, which is
        // 24·scale square, this centres it on the point. Example: scale 2 shifts it 24 px and
        // renders it at 48×48.
        aPoint = new Point(aPoint.X - 12 * BitmapScale, aPoint.Y - 12 * BitmapScale);
        aGraphics.DrawImage(bitmap, aPoint.X, aPoint.Y, bitmap.Width * BitmapScale, bitmap.Height * BitmapScale);
      }
      else
      {
        aPoint = new Point(aPoint.X - 12 * BitmapScale, aPoint.Y - 12 * BitmapScale);
        var icon = DevExpress.Utils.Svg.SvgImageExtension.Render(myCncEditor.GetSvgImageCollection[3], new Size(24 * BitmapScale, 24 * BitmapScale));
        aGraphics.DrawImage(icon, aPoint.X, aPoint.Y, icon.Width, icon.Height);
      }
    }

    private void DrawParkPosition(Graphics aGraphics, Point aPoint)
    {
      Bitmap bitmap;
      if (myCncEditor.Settings.Symbols.BitmapClassic)
      {
        bitmap = Resources.Parkposition;
        aPoint = new Point(aPoint.X - 8 * BitmapScale, aPoint.Y - 23 * BitmapScale);
        aGraphics.DrawImage(bitmap, aPoint.X, aPoint.Y, bitmap.Width * BitmapScale, bitmap.Height * BitmapScale);
      }
      else
      {
        // Shadow
        aPoint = new Point(aPoint.X - 16 * BitmapScale, aPoint.Y - 26 * BitmapScale);
        var shadow = DevExpress.Utils.Svg.SvgImageExtension.Render(myCncEditor.GetSvgImageCollection[2], new Size(32 * BitmapScale, 32 * BitmapScale));
        // The shadow offset is a fixed 2 px and does not grow with the scale. The shadow is drawn
        // before the flag so the flag covers it.
        aGraphics.DrawImage(shadow, aPoint.X + 2, aPoint.Y + 2, shadow.Width, shadow.Height);
        
        // Flag
        var flag = DevExpress.Utils.Svg.SvgImageExtension.Render(myCncEditor.GetSvgImageCollection[1], new Size(32 * BitmapScale, 32 * BitmapScale));
        aGraphics.DrawImage(flag, aPoint.X, aPoint.Y, flag.Width, flag.Height);
      }
    }

    private void DrawMeasurePosition(Graphics aGraphics, Point aPoint)
    {
      Bitmap bitmap;
      if (myCncEditor.Settings.Symbols.BitmapClassic)
      {
        bitmap = Resources.MeasurePosition;
        aPoint = new Point(aPoint.X - 12 * BitmapScale, aPoint.Y - 18 * BitmapScale);
        aGraphics.DrawImage(bitmap, aPoint.X, aPoint.Y, bitmap.Width * BitmapScale, bitmap.Height * BitmapScale);
      }
      else
      {
        // Shadow
        aPoint = new Point(aPoint.X - 16 * BitmapScale, aPoint.Y - 26 * BitmapScale);
        var shadow = DevExpress.Utils.Svg.SvgImageExtension.Render(myCncEditor.GetSvgImageCollection[2], new Size(32 * BitmapScale, 32 * BitmapScale));
        aGraphics.DrawImage(shadow, aPoint.X + 2, aPoint.Y + 2, shadow.Width, shadow.Height);
        
        // Measure Path
        var measurePath = DevExpress.Utils.Svg.SvgImageExtension.Render(myCncEditor.GetSvgImageCollection[0], new Size(32 * BitmapScale, 32 * BitmapScale));
        aGraphics.DrawImage(measurePath, aPoint.X, aPoint.Y, measurePath.Width, measurePath.Height);
      }
    }

    private void DrawMovePosition(Graphics aGraphics, Bitmap aBitmap)
    {
      if (myCncEditor.Settings.MovePosition.Show)
      {
        Point point = myCncEditor.Calculation.GetPointFromMMToScreen(
        myCncEditor.Settings.MovePosition.Position.X,
        myCncEditor.Settings.MovePosition.Position.Y);

        Bitmap bitmap = Resources.Position;
        // The fixed 7 px offset and the natural size ignore the scale setting.
        point = new Point(point.X - 7, point.Y - 7);
        aGraphics.DrawImage(bitmap, point.X, point.Y, bitmap.Width, bitmap.Height);
      }
    }

    private void DrawG54G59(Position aPosition, Graphics aGraphics, Bitmap aBitmap)
    {
      bool hasToolLength = !(aPosition.ToolLength == 0d);

      // A marker is drawn only when the setting matches whether the position has a non-zero tool
      // length. With the setting on, only offsets that have a tool length appear. With it off,
      // only those without one appear.
      if (myCncEditor.Settings.ShowG54G59WithToolLength != hasToolLength)
        return;

      Position position = (Position)aPosition.Clone();
      Point screenPoint = myCncEditor.Calculation.GetPointFromMMToScreen(position.X, position.Y);
      // Both offsets use half the height, which centres the image on the point when the image is
      // square.
      screenPoint = new Point(screenPoint.X - aBitmap.Height / 2, screenPoint.Y - aBitmap.Height / 2);
      aGraphics.DrawImage(aBitmap, screenPoint.X, screenPoint.Y, aBitmap.Width, aBitmap.Height);
    }
  }
}
