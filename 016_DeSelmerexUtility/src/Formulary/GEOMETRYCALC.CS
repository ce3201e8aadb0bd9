using System;
using System.Collections.Generic;
using NetTopologySuite.Geometries;
using NetTopologySuite.Operation.Union;
using NetTopologySuite.Operation.Overlay;

using Polygon = De.Selmerex.Utility.CNC.Polygon;

namespace De.Selmerex.Utility.Formulary
{
  public class GeometryCalc
  {
    GeometryFactory myGeometryFactory = new GeometryFactory();
    NetTopologySuite.Geometries.Polygon myPolygon;

    public bool SetClosedPolygon(List<byte[]> aPolygon, int aDigits)
    {
      if(aPolygon.Count < 3)
      {
        return false;
      }

      byte myClose = 0;
      if(System.Math.Round(Polygon.GetX(aPolygon[0]),aDigits) != System.Math.Round(Polygon.GetX(aPolygon[aPolygon.Count-1]), aDigits) || System.Math.Round(Polygon.GetY(aPolygon[0]), aDigits) != System.Math.Round(Polygon.GetY(aPolygon[aPolygon.Count - 1]), aDigits))
      {
        myClose = 1;
      }

      Coordinate[] myCoordinate = new Coordinate[aPolygon.Count + myClose];

      for(int i = 0; i < aPolygon.Count; i++)
      {
        myCoordinate[i] = new Coordinate(System.Math.Round(Polygon.GetX(aPolygon[i]), aDigits), System.Math.Round(Polygon.GetY(aPolygon[i]), aDigits));
      }

      if(myClose == 1)
      {
        myCoordinate[aPolygon.Count] = new Coordinate(System.Math.Round(Polygon.GetX(aPolygon[0]), aDigits), System.Math.Round(Polygon.GetY(aPolygon[0]), aDigits));
      }

      myPolygon = myGeometryFactory.CreatePolygon(myCoordinate);

      if (!myPolygon.IsValid)
      {
        Geometry myResultGeometry = NetTopologySuite.Simplify.DouglasPeuckerSimplifier.Simplify(myPolygon, 0.1);

        if (myResultGeometry.IsValid)
        {
          if (myResultGeometry is NetTopologySuite.Geometries.Polygon)
          {
            myPolygon = (NetTopologySuite.Geometries.Polygon)myResultGeometry;
            return true;
          }
        }

        return false;
      }

      return true;
    }

    public GeometryResult Intersection(Polygon aFirst, Polygon aLast, int aDigits)
    {
      if (System.Math.Round(aFirst.X, aDigits) == System.Math.Round(aLast.X, aDigits) && System.Math.Round(aFirst.Y, aDigits) == System.Math.Round(aLast.Y, aDigits))
      {
        NetTopologySuite.Geometries.Point myPoint = myGeometryFactory.CreatePoint(new Coordinate(System.Math.Round(aFirst.X, aDigits), System.Math.Round(aFirst.Y, aDigits)));

        if (myPolygon.Contains(myPoint))
        {
          return new GeometryResult() { Status = GeometryResult.Intersection.Contains };
        }
        else
        {
          List<byte[]> myContainsNoIntersections = new List<byte[]> { aFirst.ToByteArray() };
          return new GeometryResult() { Result = myContainsNoIntersections, Status = GeometryResult.Intersection.NoIntersects };
        }
      }

      LineString myLastLineString = myGeometryFactory.CreateLineString(new Coordinate[] { new Coordinate(System.Math.Round(aFirst.X, aDigits), System.Math.Round(aFirst.Y, aDigits)), new Coordinate(System.Math.Round(aLast.X, aDigits), System.Math.Round(aLast.Y, aDigits)) });

      if (myPolygon.Contains(myLastLineString))
      {
        return new GeometryResult() { Status = GeometryResult.Intersection.Contains };
      }
      else
      {
        if (myPolygon.Intersects(myLastLineString) && !myPolygon.Touches(myLastLineString))
        {
          if (!myLastLineString.Intersection(myPolygon).IsEmpty)
          {
            Geometry myDiff = myLastLineString.Difference(myPolygon);
            Polygon myHelpPolygon = new Polygon(aFirst.ToByteArray());
            myHelpPolygon.SetDown();

            if(myDiff is MultiLineString)
            {
              List<byte[]> myResult = new List<byte[]>();
              foreach(LineString myLine in ((MultiLineString)myDiff).Geometries)
              {
                if(myResult.Count > 0)
                {
                  myHelpPolygon.SetUp();
                }

                if(myLine.StartPoint != null && myLine.EndPoint != null)
                {
                  myHelpPolygon.X = (float)myLine.StartPoint.X;
                  myHelpPolygon.Y = (float)myLine.StartPoint.Y;
                  myResult.Add(myHelpPolygon.ToByteArray());
                  myHelpPolygon.SetDown();
                  myHelpPolygon.X = (float)myLine.EndPoint.X;
                  myHelpPolygon.Y = (float)myLine.EndPoint.Y;
                  myResult.Add(myHelpPolygon.ToByteArray());
                }
              }

              bool myFirstSameStartPoint = false;
              bool myLastsameEndPoint = false;

              if(myLastLineString.StartPoint.X == Polygon.GetX(myResult[0]) && myLastLineString.StartPoint.Y == Polygon.GetY(myResult[0]))
              {
                myFirstSameStartPoint = true;
              }

              if(myLastLineString.EndPoint.X == Polygon.GetX(myResult[myResult.Count -1]) && myLastLineString.EndPoint.Y == Polygon.GetY(myResult[myResult.Count - 1]))
              {
                myLastsameEndPoint = true;
              }

              return new GeometryResult() { Result = myResult, Status = GeometryResult.Intersection.Intersects, FirstIntersectionPointSame = myFirstSameStartPoint, LastIntersectionPointSame = myLastsameEndPoint };
            }
            else if (myDiff is LineString)
            {
              bool myFirstSameStartPoint = false;
              bool myLastsameEndPoint = false;

              List<byte[]> myReturn = new List<byte[]>();

              if (((LineString)myDiff).StartPoint != null && ((LineString)myDiff).EndPoint != null)
              {
                myHelpPolygon.X = (float)((LineString)myDiff).StartPoint.X;
                myHelpPolygon.Y = (float)((LineString)myDiff).StartPoint.Y;
                myReturn.Add(myHelpPolygon.ToByteArray());
                myHelpPolygon.X = (float)((LineString)myDiff).EndPoint.X;
                myHelpPolygon.Y = (float)((LineString)myDiff).EndPoint.Y;
                myReturn.Add(myHelpPolygon.ToByteArray());

                if (myLastLineString.StartPoint.X == ((LineString)myDiff).StartPoint.X && myLastLineString.StartPoint.Y == ((LineString)myDiff).StartPoint.Y)
                {
                  myFirstSameStartPoint = true;

                  if (aFirst.IsDown())
                  {
                    Polygon.SetDown(myReturn[0]);
                  }
                  else
                  {
                    Polygon.SetUp(myReturn[0]);
                  }
                }

                if (myLastLineString.EndPoint.X == ((LineString)myDiff).EndPoint.X && myLastLineString.EndPoint.Y == ((LineString)myDiff).EndPoint.Y)
                {
                  myLastsameEndPoint = true;

                  if (aLast.IsDown())
                  {
                    Polygon.SetDown(myReturn[1]);
                  }
                  else
                  {
                    Polygon.SetUp(myReturn[1]);
                  }
                }
              }

              return new GeometryResult() { Result = myReturn, Status = GeometryResult.Intersection.Intersects, FirstIntersectionPointSame = myFirstSameStartPoint, LastIntersectionPointSame = myLastsameEndPoint };
            }
          }
        }
        else
        {
          if (myPolygon.Touches(myLastLineString))
          {
            List<byte[]> myTouched = new List<byte[]>() { aFirst.ToByteArray(), aLast.ToByteArray() };
            return new GeometryResult() { Result = myTouched, Status = GeometryResult.Intersection.Touches };
          }
          else if (!myPolygon.Intersects(myLastLineString))
          {
            List<byte[]> myNoIntersects = new List<byte[]> { aFirst.ToByteArray(), aLast.ToByteArray() };
            return new GeometryResult() { Result = myNoIntersects, Status = GeometryResult.Intersection.NoIntersects };
          }
        }
      }

      return new GeometryResult() { Result = new List<byte[]>(), Status = GeometryResult.Intersection.Unknown };
    }
  }
}
