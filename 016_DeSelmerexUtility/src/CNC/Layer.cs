/*
 * A layer holds a list of encoded position records together with display settings, a tool number,
 * a diameter and the bounding box of its pen-down points. UpdateMinMax rebuilds Min and Max by
 * decoding every record through Position. MoveZ and SetToZ0 rewrite Z values through PosEditor.
 * The static totals combine the boxes of several layers. Min and Max are only as current as the
 * last UpdateMinMax call.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using De.Selmerex.Utility.Formulary;
using Position3d = De.Selmerex.Source.Position;

namespace De.Selmerex.Utility.CNC
{
  [Serializable]
  public class Layer
  {
    #region enumerations
    public enum SourceType
    {
      Drawing3D = 0,
      Drawing2D = 1,
    }
    #endregion

    #region private Variables
    private bool myEnabled = true;
    private Color myColor = Color.Black;
    private SourceType myLSource;
    private string myText = "";
    private int myTxx = 0;
    private double myDiameter;
    private int myLine;

    /// <summary>
    /// Each flag is set once its axis bound has taken a first value, so the first point sets Min
    /// and Max instead of being compared with the zero start values.
    /// </summary>
    private bool myFirstXMin = false;
    private bool myFirstXMax = false;
    private bool myFirstYMin = false;
    private bool myFirstYMax = false;
    private bool myFirstZMin = false;
    private bool myFirstZMax = false;

    private List<byte[]> myList = new List<byte[]>();
    /// <summary>
    /// Null until assigned; unlike List, it has no initial list.
    /// </summary>
    private List<byte[]> myRList;

    private PointD3D myMin = new PointD3D();
    private PointD3D myMax = new PointD3D();
    #endregion

    #region Contructor
    /// <summary>
    /// This constructor sets Diameter to -1. The constructor with a tool number but no diameter
    /// leaves it at 0.
    /// </summary>
    public Layer(SourceType aSource, int aLine)
    {
      myLSource = aSource;
      myLine = aLine;
      myTxx = 0;
      myDiameter = -1;
    }
    public Layer(SourceType aSource, int aLine, int aTxx)
    {
      myLSource = aSource;
      myLine = aLine;
      myTxx = aTxx;
    }
    public Layer(SourceType aSource, int aLine, int aTxx, double aDiameter)
    {
      myLSource = aSource;
      myLine = aLine;
      myTxx = aTxx;
      myDiameter = aDiameter;
    }
    #endregion

    #region Properties
    public bool Enabled
    {
      get { return myEnabled; }
      set { myEnabled = value; }
    }
    public Color Color
    {
      get { return myColor; }
      set { myColor = value; }
    }
    public SourceType Source
    {
      get { return myLSource; }
      set { myLSource = value; }
    }
    public string Text
    {
      get { return myText; }
      set { myText = value; }
    }
    public int Txx
    {
      get { return myTxx; }
      set { myTxx = value; }
    }
    public double Diameter
    {
      get { return myDiameter; }
    }
    public int Line
    {
      get { return myLine; }
    }
    public List<byte[]> RList
    {
      get { return myRList; }
      set { myRList = value; }
    }
    public List<byte[]> List
    {
      get { return myList; }
      set { myList = value; }
    }
    /// <summary>
    /// The getter returns the object itself, so callers can change its coordinates.
    /// </summary>
    public PointD3D Min
    {
      get { return myMin; }
    }

    public PointD3D Max
    {
      get { return myMax; }
    }

    #endregion

    #region public methods
    public void UpdateMinMax()
    {
      // Clearing the flags lets the first pen-down point reset each bound. With no pen-down
      // points, Min and Max keep their earlier values.
      this.myFirstXMin = false;
      this.myFirstYMax = false;
      this.myFirstYMin = false;
      this.myFirstXMax = false;
      this.myFirstZMin = false;
      this.myFirstZMax = false;
      Position3d p;
      // One Position object is reused and reloaded from each record.
      p = new Position3d();
      for (int i = 0; i < this.myList.Count; i++)
      {
        p.Set(myList[i]);
        UpdateMinMax(p);
      }
    }

    public void UpdateMinMax(Position3d aPosition)
    {
      // Pen-up points and missing axes do not affect the bounds. For example, pen-down X values 5,
      // 2 and 8 give Min.X 2 and Max.X 8.
      if (aPosition.IsDown())
      {
        if (aPosition.X != null)
        {
          if (aPosition.X < this.Min.X || !this.myFirstXMin)
          {
            myMin.X = (double)aPosition.X;
            this.myFirstXMin = true;
          }
          if (aPosition.X > this.Max.X || !this.myFirstXMax)
          {
            myMax.X = (double)aPosition.X;
            this.myFirstXMax = true;
          }
        }
        if (aPosition.Y != null)
        {
          if (aPosition.Y < this.Min.Y || !this.myFirstYMin)
          {
            myMin.Y = (double)aPosition.Y;
            this.myFirstYMin = true;
          }
          if (aPosition.Y > this.Max.Y || !this.myFirstYMax)
          {
            myMax.Y = (double)aPosition.Y;
            this.myFirstYMax = true;
          }
        }
        if (aPosition.Z != null)
        {
          if (aPosition.Z < this.Min.Z || !this.myFirstZMin)
          {
            myMin.Z = (double)aPosition.Z;
            this.myFirstZMin = true;
          }
          if (aPosition.Z > this.Max.Z || !this.myFirstZMax)
          {
            myMax.Z = (double)aPosition.Z;
            this.myFirstZMax = true;
          }
        }
      }
    }

    public void MoveZ(double aZ)
    {
      if (this.myList != null)
      {
        for (int i = 0; i < this.myList.Count; i++)
        {
          // Only records that carry a Z value are shifted, and the bounds are not recomputed here.
          float? z = PosEditor.GetZ(myList[i]);
          if (z != null)
          {
            PosEditor.SetZ(myList,i,(float)((float)z - aZ));
          }
        }
      }
    }

    public void SetToZ0(double aZeroZ)
    {
      if (this.myList != null)
      {
        this.UpdateMinMax();
        for (int i = 0; i < this.myList.Count; i++)
        {
          float? z = PosEditor.GetZ(this.myList[i]);
          if (z != null)
          {
            PosEditor.SetZ(this.myList,i,(float)((float)z - aZeroZ));
          }
        }
        // Bounds are recomputed after the shift. For example, Z values from 10 to 12 with aZeroZ
        // 10 give Min.Z 0 and Max.Z 2.
        this.UpdateMinMax();
      }
    }

    public static PointD3D GetMinXYTotal(List<Layer> aLayers)
    {
      // An empty list returns null. Every layer counts whatever its Enabled flag, and the result
      // is the axis-wise minimum of the layers' Min points.
      PointD3D retValue = null;
      for (int i = 0; i < aLayers.Count; i++)
      {
        Layer layer = aLayers[i];
        if (retValue == null)
        {
          retValue = layer.Min;
        }
        else
        {
          if (layer.Min != null)
          {
            if (retValue.X > layer.Min.X) retValue.X = layer.Min.X;
            if (retValue.Y > layer.Min.Y) retValue.Y = layer.Min.Y;
            if (retValue.Z > layer.Min.Z) retValue.Z = layer.Min.Z;
          }
        }
      }
      return retValue;
    }
    public static PointD3D GetMaxXYTotal(List<Layer> aLayers)
    {
      // Mirrors GetMinXYTotal but takes the axis-wise maximum of the Max points; an empty list
      // returns null.
      PointD3D retValue = null;
      for (int i = 0; i < aLayers.Count; i++)
      {
        Layer layer = aLayers[i];
        if (retValue == null)
        {
          retValue = layer.Max;
        }
        else
        {
          if (layer.Max != null)
          {
            if (retValue.X < layer.Max.X) retValue.X = layer.Max.X;
            if (retValue.Y < layer.Max.Y) retValue.Y = layer.Max.Y;
            if (retValue.Z < layer.Max.Z) retValue.Z = layer.Max.Z;
          }
        }
      }
      return retValue;
    }
    #endregion
  }
}
