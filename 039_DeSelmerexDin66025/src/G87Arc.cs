/*
 * Builds the tool path for a G87 circular pocket as a list of polygons. For each depth level from
 * 0 down to G87.Z in steps of D, it spirals outward from the pocket center in rings K apart up to
 * R minus the tool radius. Each level ends with one full circle, and an arc then leads back to the
 * center. A final polygon at height H closes the path. SetSpeed then assigns E to moves that
 * change Z and F to moves within a level; GetArrayList returns the result.
 */
using System;
using System.Collections;

using De.Selmerex.Utility; // Formulary and Global
using De.Selmerex.Utility.CNC;

namespace De.Selmerex.Din66025
{
  /// <summary>
  /// Summary description for G87Arc.
  /// </summary>
  public class G87Arc
  {
    /// <summary>
    /// The last computed path point, used as the start of the arc back to the center; BeginX and
    /// BeginY expose it.
    /// </summary>
    private double myNextX = 0.0f;
    private double myNextY = 0.0f;

    private DinProperties myDinProperties = null;
    /// <summary>
    /// Configured once with the arc resolution, vector length and decimal places, and reused for
    /// every return arc.
    /// </summary>
    private Utility.Formulary.Arc myArc = null;

    private ArrayList myPolygonList = null;
    private Polygon myPolygon = null;

    /// <summary>
    /// The current spiral radius, carried from one ring to the next and reset to 0 at each level.
    /// </summary>
    private double myAbsRadVar = 0.0f;

    /// <summary>
    /// Konstruktor
    /// </summary>
    public G87Arc (DinProperties aDinProperties)
    {
      myDinProperties = aDinProperties;
      myArc = new Utility.Formulary.Arc (myDinProperties.ArcSolution, myDinProperties.GetVectorLength (), myDinProperties.DecimalPlaces);
    }

    public double BeginX
    {
      get
      {
        return myNextX;
      }
    }

    public double BeginY
    {
      get
      {
        return myNextY;
      }
    }

    /// <summary>
    /// Initialisierung
    /// </summary>
    private void Init (Polygon aPolygon)
    {
      // The clone serves as the template for every saved point; its X and Y are the pocket center.
      myPolygon = (Polygon)aPolygon.Clone ();
      myAbsRadVar = 0;
    }

    public void Create (Polygon aPolygon, G87 aG87)
    {
       bool aFirst = true;

      myPolygonList = new ArrayList ();
      float aZ = 0.0F;
      // Example: with Z = -5 and D = 2, the levels are -2, -4 and then -5, because the next step
      // to -6 would pass Z and is clamped.
      while (aZ != (float) aG87.Z)
       {
         if (!aFirst)
         {
           // Between levels the arc back to the center is made at the level just finished, before
           // aZ moves down.
           CreateStartEbene (aZ, aPolygon.A, aPolygon.B);
         }

         if ((aZ - aG87.D) > aG87.Z)
         {
           aZ -= (float) aG87.D;
         }
         else
         {
           aZ = (float) aG87.Z;
         }
         CreateEbene (aPolygon, aG87, aZ);
         aFirst = false;
       }
       // The last level's return arc is added here, followed by the move to height H.
       CreateStartEbene (aZ, aPolygon.A, aPolygon.B);
       CreateEnd (aZ, (float)aG87.H, aPolygon.A, aPolygon.B);

      // Die Geschwindigkeiten passend zuordnen
       SetSpeed (aG87);
    }

    /// <summary>
    ///  Die Geschwindigkeiten passend zuordnen
    /// </summary>
    private void SetSpeed (G87 aG87)
    {
      // Speeds are changed only if E or F is nonzero; the first polygon always keeps the speed it
      // was created with.
      if ((aG87.E != 0.0) || (aG87.F != 0.0))
      {
        Polygon aPoly = null;
        foreach (Polygon myPoly in myPolygonList)
        {
          if (aPoly != null)
          {
            // A change in Z from the previous polygon marks an infeed move, which gets E; moves on
            // the same level get F.
            if (aPoly.Z != myPoly.Z)
            {
              myPoly.Speed = (float)aG87.E;
            }
            else
            {
              myPoly.Speed = (float)aG87.F;
            }
          }
          aPoly = myPoly;
        }
      }
    }

    private void CreateEnd (float aZ, float aH, float aA, float aB)
    {
      Polygon pPoly = (Polygon)myPolygon.Clone ();
      // The end polygon sits at the pocket center, lifted to height H.
      pPoly.Z = aH;
      pPoly.A = aA;
      pPoly.B = aB;
      myPolygonList.Add (pPoly);
    }

    /// <summary>
    /// Erzeuge den Anfang auf der Ebene z
    /// </summary>
    private void CreateStartEbene (float aZ, float aA, float aB)
    {
      // Midpoint between the last spiral point and the pocket center, passed to Arc together with
      // the center as the arc's end.
      double aX = myNextX + ((myPolygon.X - myNextX) / 2);
      double aY = myNextY + ((myPolygon.Y - myNextY) / 2);

      myArc.SetParams (aX, aY, myPolygon.X, myPolygon.Y, aZ, 2, new Polygon ((float) myNextX, (float)myNextY, aZ, myPolygon.T), false, 0, 0);
      myArc.Create ();

      // Each point from Arc becomes a polygon that gets the given A/B values and the template's
      // commands.
      foreach (byte[] p in myArc.PolygonList)
      {
        Polygon aPoly = new Polygon (p);
        aPoly.A = aA;
        aPoly.B = aB;
        aPoly.Commands = myPolygon.Commands;
        myPolygonList.Add (aPoly);
      }
    }

    /// <summary>
    /// Ebene berechnen
    /// das Polygon wird übernommen
    /// </summary>
    private void CreateEbene (Polygon aPolygon, G87 aG87, float aZ)
    {
      // Init
      Init (aPolygon);

      // Solution auf einen Wert abbilden
      int aSolution = GetSolution ();

      double aAbsRad = 0.0;
      // The tool radius is subtracted so the tool edge stays inside R. Example: R = 10, tool
      // diameter 4, K = 3 gives rings at 3, 6 and 8.
      double aRadius = aG87.R - myDinProperties.ToolDiameter / 2;
      do
      {
        if ((aAbsRad + aG87.K) < aRadius)
        {
          aAbsRad += aG87.K;
        }
        else
        {
          aAbsRad = aRadius;
        }
        CreateCircle (aAbsRad, aSolution, aZ);
      }
      while (aAbsRad < aRadius);
      // After the spiral reaches the final radius, one full circle at that radius is added.
      CreateEndArc (aRadius, aSolution, aZ);
    }

    /// <summary>
    /// Kreis berechnen
    /// </summary>
    private void CreateCircle (double aRadius, int aSolution, float aZ)
    {
      double aArcPhi = 0;
      double aDeltaPhi = 0;

      // The segment count grows with the radius gained. Example: from 3 to 6 with solution 5 gives
      // 3 * 10 * 5 = 150 segments, each turning 2π/150 and growing the radius by 0.02.
      long aAnzSegment = (long) (Math.Abs (aRadius - myAbsRadVar) * 10 * aSolution);

      // Winkelauflösung
      aDeltaPhi = (2 * Math.PI / aAnzSegment);

      // Radiuszuwachs je Segment
      float aTempAbsRad = (float) (Math.Abs (aRadius - myAbsRadVar) / aAnzSegment);

      while (aAnzSegment-- > 0)
      {
        // Inkrementieren
        aArcPhi -= aDeltaPhi;

        // Den neuen Wert errechnen
        myNextX = myAbsRadVar * Math.Cos (aArcPhi) + myPolygon.X;
        myNextY = myAbsRadVar * Math.Sin (aArcPhi) + myPolygon.Y;

        // Den neuen Wert errechnen
        myAbsRadVar += aTempAbsRad;

        SavePolygon (aZ);
      }
      // Setting the exact target radius removes rounding drift from the summed increments.
      myAbsRadVar = aRadius;
    }

    private void CreateEndArc (double aRadius, int aSolution, float aZ)
    {
      double aArcPhi = 0;
      double aDeltaPhi = 0;

      long aAnzSegment = (long) (Math.Abs (aRadius) * 10 * aSolution);

      // Winkelauflösung
      aDeltaPhi = (2 * Math.PI / aAnzSegment);

      // The loop runs one extra time, so the last point lands on the angle of the first and closes
      // the circle.
      while (aAnzSegment-- >= 0)
      {
        // Inkrementieren
        aArcPhi -= aDeltaPhi;

        // Den neuen Wert errechnen
        myNextX = aRadius * Math.Cos (aArcPhi) + myPolygon.X;
        myNextY = aRadius * Math.Sin (aArcPhi) + myPolygon.Y;

        SavePolygon (aZ);
      }
    }

    private int GetSolution ()
    {
      // Maps ArcSolution 1, 2 and 3 to the factors 5, 8 and 16; any other value gives 2.
      switch ((int) myDinProperties.ArcSolution)
      {
        case 1 : 
          return 5;
        case 2 :
          return 8;
        case 3 :
          return 16;
      }
      return 2;
    }

    public ArrayList GetArrayList ()
    {
      return myPolygonList;
    }

    private void SavePolygon (float aZ)
    {
      Polygon myTempPolygon = (Polygon) myPolygon.Clone ();
      // Only the very first point of the whole list skips SetDown; every later point is made with
      // SetDown applied.
      if (myPolygonList.Count > 0) // Nicht beim 1. Mal
      {
        myTempPolygon.SetDown ();
      }
      myTempPolygon.X = (float) myNextX;
      myTempPolygon.Y = (float) myNextY;
      myTempPolygon.Z = aZ;
      myPolygonList.Add (myTempPolygon);
    }
  }
}
