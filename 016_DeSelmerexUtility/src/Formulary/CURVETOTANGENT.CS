using System;

using De.Selmerex.Utility.CNC;

namespace De.Selmerex.Utility.Formulary
{
  public class CurveToTangent
  {
    bool myTurn = false;

    public CurveToTangent()
    {
    }

    public PointD GetCentre(PointD aFirst, PointD aLast, PointD aLocation)
    {
      PointD myCentre = new PointD();

      double aDistanceFirstCursor = Math.Sqrt((aLocation.Y - aFirst.Y) * (aLocation.Y - aFirst.Y) + (aLocation.X - aFirst.X) * (aLocation.X - aFirst.X));
      double aDistanceFirstLast = Math.Sqrt((aLast.Y - aFirst.Y) * (aLast.Y - aFirst.Y) + (aLast.X - aFirst.X) * (aLast.X - aFirst.X));

      double ScaleY = Math.Acos(Math.Abs(aLast.X - aFirst.X) / aDistanceFirstLast);
      double ScaleX = Math.Acos(Math.Abs(aFirst.X - aLocation.X) / aDistanceFirstCursor);
      double myResult = 0.0;
      myTurn = false;
      double sine;

      if ((aLast.X - aFirst.X) >= 0 && (aLast.Y - aFirst.Y) >= 0)
      {
        if ((aLocation.X - aFirst.X) < 0 && (aLocation.Y - aFirst.Y) > 0)
        {

          if (ScaleX > ((Math.PI / 2) - ScaleY))
          {
            myResult = Math.Abs(ScaleX + ScaleY - (Math.PI / 2));

            if (myResult < 0.01)
            {
              sine = (aDistanceFirstCursor / 2) / Math.Cos(0.01);
            }
            else
            {
              sine = (aDistanceFirstCursor / 2) / Math.Cos(myResult);
            }

            myCentre.X = aFirst.X - (sine * Math.Cos((Math.PI / 2) - ScaleY));
            myCentre.Y = aFirst.Y + (sine * Math.Sin((Math.PI / 2) - ScaleY));

            return myCentre;
          }

          myResult = Math.Abs((Math.PI / 2) - ScaleY - ScaleX);

          if (myResult < 0.01)
          {
            sine = (aDistanceFirstCursor / 2) / Math.Cos(0.01);
          }
          else
          {
            sine = (aDistanceFirstCursor / 2) / Math.Cos(myResult);
          }

          myCentre.X = aFirst.X - (sine * Math.Cos((Math.PI / 2) - ScaleY));
          myCentre.Y = aFirst.Y + (sine * Math.Sin((Math.PI / 2) - ScaleY));

          return myCentre;
        }

        if ((aLocation.X - aFirst.X) < 0 && (aLocation.Y - aFirst.Y) < 0)
        {
          if (ScaleX < ScaleY)
          {
            myResult = Math.Abs((Math.PI / 2) - ScaleY + ScaleX);

            if (myResult < 0.01)
            {
              sine = (aDistanceFirstCursor / 2) / Math.Cos(0.01);
            }
            else
            {
              sine = (aDistanceFirstCursor / 2) / Math.Cos(myResult);
            }

            myCentre.X = aFirst.X - (sine * Math.Cos((Math.PI / 2) - ScaleY));
            myCentre.Y = aFirst.Y + (sine * Math.Sin((Math.PI / 2) - ScaleY));

            return myCentre;
          }

          myResult = Math.Abs(ScaleX - ScaleY - (Math.PI / 2));

          if (myResult < 0.01)
          {
            sine = (aDistanceFirstCursor / 2) / Math.Cos(0.01);
          }
          else
          {
            sine = (aDistanceFirstCursor / 2) / Math.Cos(myResult);
          }
          myTurn = true;
          myCentre.X = aFirst.X + (sine * Math.Cos((Math.PI / 2) - ScaleY));
          myCentre.Y = aFirst.Y - (sine * Math.Sin((Math.PI / 2) - ScaleY));

          return myCentre;
        }

        if ((aLocation.X - aFirst.X) > 0 && (aLocation.Y - aFirst.Y) < 0)
        {
          if (ScaleX > (Math.PI / 2) - ScaleY)
          {
            myResult = Math.Abs(ScaleX - (Math.PI / 2) + ScaleY);
            if (myResult < 0.01)
            {
              sine = (aDistanceFirstCursor / 2) / Math.Cos(0.01);
            }
            else
            {
              sine = (aDistanceFirstCursor / 2) / Math.Cos(myResult);
            }
            myTurn = true;
            myCentre.X = aFirst.X + (sine * Math.Cos((Math.PI / 2) - ScaleY));
            myCentre.Y = aFirst.Y - (sine * Math.Sin((Math.PI / 2) - ScaleY));

            return myCentre;
          }

          myResult = Math.Abs((Math.PI / 2) - ScaleY - ScaleX);
          if (myResult < 0.01)
          {
            sine = (aDistanceFirstCursor / 2) / Math.Cos(0.01);
          }
          else
          {
            sine = (aDistanceFirstCursor / 2) / Math.Cos(myResult);
          }
          myTurn = true;
          myCentre.X = aFirst.X + (sine * Math.Cos((Math.PI / 2) - ScaleY));
          myCentre.Y = aFirst.Y - (sine * Math.Sin((Math.PI / 2) - ScaleY));

          return myCentre;
        }

      }

      if ((aLast.X - aFirst.X) <= 0 && (aLast.Y - aFirst.Y) >= 0)
      {
        if ((aLocation.X - aFirst.X) < 0 && (aLocation.Y - aFirst.Y) < 0)
        {
          if (ScaleX < ((Math.PI / 2) - ScaleY))
          {
            myResult = Math.Abs((Math.PI / 2) - ScaleY - ScaleX);

            if (myResult < 0.01)
            {
              sine = (aDistanceFirstCursor / 2) / Math.Cos(0.01);
            }
            else
            {
              sine = (aDistanceFirstCursor / 2) / Math.Cos(myResult);
            }

            myCentre.X = aFirst.X - (sine * Math.Cos((Math.PI / 2) - ScaleY));
            myCentre.Y = aFirst.Y - (sine * Math.Sin((Math.PI / 2) - ScaleY));

            return myCentre;
          }

          myResult = Math.Abs(ScaleX - (Math.PI / 2) + ScaleY);

          if (myResult < 0.01)
          {
            sine = (aDistanceFirstCursor / 2) / Math.Cos(0.01);
          }
          else
          {
            sine = (aDistanceFirstCursor / 2) / Math.Cos(myResult);
          }

          myCentre.X = aFirst.X - (sine * Math.Cos((Math.PI / 2) - ScaleY));
          myCentre.Y = aFirst.Y - (sine * Math.Sin((Math.PI / 2) - ScaleY));

          return myCentre;
        }

        if ((aLocation.X - aFirst.X) > 0 && (aLocation.Y - aFirst.Y) < 0)
        {
          if (ScaleX > ScaleY)
          {
            myResult = Math.Abs((Math.PI / 2) - ScaleX + ScaleY);

            if (myResult < 0.01)
            {
              sine = (aDistanceFirstCursor / 2) / Math.Cos(0.01);
            }
            else
            {
              sine = (aDistanceFirstCursor / 2) / Math.Cos(myResult);
            }

            myCentre.X = aFirst.X - (sine * Math.Cos((Math.PI / 2) - ScaleY));
            myCentre.Y = aFirst.Y - (sine * Math.Sin((Math.PI / 2) - ScaleY));

            return myCentre;
          }

          myResult = Math.Abs(ScaleX + (Math.PI / 2) - ScaleY);

          if (myResult < 0.01)
          {
            sine = (aDistanceFirstCursor / 2) / Math.Cos(0.01);
          }
          else
          {
            sine = (aDistanceFirstCursor / 2) / Math.Cos(myResult);
          }
          myTurn = true;
          myCentre.X = aFirst.X + (sine * Math.Cos((Math.PI / 2) - ScaleY));
          myCentre.Y = aFirst.Y + (sine * Math.Sin((Math.PI / 2) - ScaleY));

          return myCentre;
        }

        if ((aLocation.X - aFirst.X) > 0 && (aLocation.Y - aFirst.Y) > 0)
        {
          if (ScaleX < ((Math.PI / 2) - ScaleY))
          {
            myResult = Math.Abs((Math.PI / 2) - ScaleX - ScaleY);
            if (myResult < 0.01)
            {
              sine = (aDistanceFirstCursor / 2) / Math.Cos(0.01);
            }
            else
            {
              sine = (aDistanceFirstCursor / 2) / Math.Cos(myResult);
            }
            myTurn = true;
            myCentre.X = aFirst.X + (sine * Math.Cos((Math.PI / 2) - ScaleY));
            myCentre.Y = aFirst.Y + (sine * Math.Sin((Math.PI / 2) - ScaleY));

            return myCentre;
          }

          myResult = Math.Abs(ScaleX - (Math.PI / 2) + ScaleY);
          if (myResult < 0.01)
          {
            sine = (aDistanceFirstCursor / 2) / Math.Cos(0.01);
          }
          else
          {
            sine = (aDistanceFirstCursor / 2) / Math.Cos(myResult);
          }
          myTurn = true;
          myCentre.X = aFirst.X + (sine * Math.Cos((Math.PI / 2) - ScaleY));
          myCentre.Y = aFirst.Y + (sine * Math.Sin((Math.PI / 2) - ScaleY));

          return myCentre;
        }

      }

      if ((aLast.X - aFirst.X) <= 0 && (aLast.Y - aFirst.Y) <= 0)
      {
        if ((aLocation.X - aFirst.X) > 0 && (aLocation.Y - aFirst.Y) < 0)
        {
          if (ScaleX > ((Math.PI / 2) - ScaleY))
          {
            myResult = Math.Abs(ScaleX - (Math.PI / 2) + ScaleY);

            if (myResult < 0.01)
            {
              sine = (aDistanceFirstCursor / 2) / Math.Cos(0.01);
            }
            else
            {
              sine = (aDistanceFirstCursor / 2) / Math.Cos(myResult);
            }

            myCentre.X = aFirst.X + (sine * Math.Cos((Math.PI / 2) - ScaleY));
            myCentre.Y = aFirst.Y - (sine * Math.Sin((Math.PI / 2) - ScaleY));

            return myCentre;
          }

          myResult = Math.Abs((Math.PI / 2) - ScaleY - ScaleX);

          if (myResult < 0.01)
          {
            sine = (aDistanceFirstCursor / 2) / Math.Cos(0.01);
          }
          else
          {
            sine = (aDistanceFirstCursor / 2) / Math.Cos(myResult);
          }

          myCentre.X = aFirst.X + (sine * Math.Cos((Math.PI / 2) - ScaleY));
          myCentre.Y = aFirst.Y - (sine * Math.Sin((Math.PI / 2) - ScaleY));

          return myCentre;
        }

        if ((aLocation.X - aFirst.X) > 0 && (aLocation.Y - aFirst.Y) > 0)
        {
          if (ScaleX < ScaleY)
          {
            myResult = Math.Abs(ScaleX + (Math.PI / 2) - ScaleY);

            if (myResult < 0.01)
            {
              sine = (aDistanceFirstCursor / 2) / Math.Cos(0.01);
            }
            else
            {
              sine = (aDistanceFirstCursor / 2) / Math.Cos(myResult);
            }
            myCentre.X = aFirst.X + (sine * Math.Cos((Math.PI / 2) - ScaleY));
            myCentre.Y = aFirst.Y - (sine * Math.Sin((Math.PI / 2) - ScaleY));
            return myCentre;
          }

          myResult = Math.Abs(ScaleY + (Math.PI / 2) - ScaleX);

          if (myResult < 0.01)
          {
            sine = (aDistanceFirstCursor / 2) / Math.Cos(0.01);
          }
          else
          {
            sine = (aDistanceFirstCursor / 2) / Math.Cos(myResult);
          }
          myTurn = true;
          myCentre.X = aFirst.X - (sine * Math.Cos((Math.PI / 2) - ScaleY));
          myCentre.Y = aFirst.Y + (sine * Math.Sin((Math.PI / 2) - ScaleY));

          return myCentre;
        }

        if ((aLocation.X - aFirst.X) < 0 && (aLocation.Y - aFirst.Y) > 0)
        {
          if (ScaleX > ((Math.PI / 2) - ScaleY))
          {
            myResult = Math.Abs(ScaleX - (Math.PI / 2) + ScaleY);
            if (myResult < 0.01)
            {
              sine = (aDistanceFirstCursor / 2) / Math.Cos(0.01);
            }
            else
            {
              sine = (aDistanceFirstCursor / 2) / Math.Cos(myResult);
            }
            myTurn = true;
            myCentre.X = aFirst.X - (sine * Math.Cos((Math.PI / 2) - ScaleY));
            myCentre.Y = aFirst.Y + (sine * Math.Sin((Math.PI / 2) - ScaleY));
            return myCentre;
          }

          myResult = Math.Abs((Math.PI / 2) - ScaleY - ScaleX);

          if (myResult < 0.01)
          {
            sine = (aDistanceFirstCursor / 2) / Math.Cos(0.01);
          }
          else
          {
            sine = (aDistanceFirstCursor / 2) / Math.Cos(myResult);
          }
          myTurn = true;
          myCentre.X = aFirst.X - (sine * Math.Cos((Math.PI / 2) - ScaleY));
          myCentre.Y = aFirst.Y + (sine * Math.Sin((Math.PI / 2) - ScaleY));

          return myCentre;
        }
      }

      if ((aLast.X - aFirst.X) >= 0 && (aLast.Y - aFirst.Y) <= 0)
      {
        if ((aLocation.X - aFirst.X) > 0 && (aLocation.Y - aFirst.Y) > 0)
        {
          if (ScaleX < ((Math.PI / 2) - ScaleY))
          {
            myResult = Math.Abs((Math.PI / 2) - ScaleY - ScaleX);

            if (myResult < 0.01)
            {
              sine = (aDistanceFirstCursor / 2) / Math.Cos(0.01);
            }
            else
            {
              sine = (aDistanceFirstCursor / 2) / Math.Cos(myResult);
            }

            myCentre.X = aFirst.X + (sine * Math.Cos((Math.PI / 2) - ScaleY));
            myCentre.Y = aFirst.Y + (sine * Math.Sin((Math.PI / 2) - ScaleY));

            return myCentre;
          }

          myResult = Math.Abs(ScaleX - (Math.PI / 2) + ScaleY);

          if (myResult < 0.01)
          {
            sine = (aDistanceFirstCursor / 2) / Math.Cos(0.01);
          }
          else
          {
            sine = (aDistanceFirstCursor / 2) / Math.Cos(myResult);
          }

          myCentre.X = aFirst.X + (sine * Math.Cos((Math.PI / 2) - ScaleY));
          myCentre.Y = aFirst.Y + (sine * Math.Sin((Math.PI / 2) - ScaleY));

          return myCentre;
        }

        if ((aLocation.X - aFirst.X) < 0 && (aLocation.Y - aFirst.Y) > 0)
        {
          if (ScaleX > ScaleY)
          {
            myResult = Math.Abs((Math.PI / 2) - ScaleX + ScaleY);

            if (myResult < 0.01)
            {
              sine = (aDistanceFirstCursor / 2) / Math.Cos(0.01);
            }
            else
            {
              sine = (aDistanceFirstCursor / 2) / Math.Cos(myResult);
            }

            myCentre.X = aFirst.X + (sine * Math.Cos((Math.PI / 2) - ScaleY));
            myCentre.Y = aFirst.Y + (sine * Math.Sin((Math.PI / 2) - ScaleY));

            return myCentre;
          }

          myResult = Math.Abs(ScaleX + (Math.PI / 2) - ScaleY);

          if (myResult < 0.01)
          {
            sine = (aDistanceFirstCursor / 2) / Math.Cos(0.01);
          }
          else
          {
            sine = (aDistanceFirstCursor / 2) / Math.Cos(myResult);
          }
          myTurn = true;
          myCentre.X = aFirst.X - (sine * Math.Cos((Math.PI / 2) - ScaleY));
          myCentre.Y = aFirst.Y - (sine * Math.Sin((Math.PI / 2) - ScaleY));

          return myCentre;
        }

        if ((aLocation.X - aFirst.X) < 0 && (aLocation.Y - aFirst.Y) < 0)
        {
          if (ScaleX < ((Math.PI / 2) - ScaleY))
          {
            myResult = Math.Abs((Math.PI / 2) - ScaleY - ScaleX);

            if (myResult < 0.01)
            {
              sine = (aDistanceFirstCursor / 2) / Math.Cos(0.01);
            }
            else
            {
              sine = (aDistanceFirstCursor / 2) / Math.Cos(myResult);
            }
            myTurn = true;
            myCentre.X = aFirst.X - (sine * Math.Cos((Math.PI / 2) - ScaleY));
            myCentre.Y = aFirst.Y - (sine * Math.Sin((Math.PI / 2) - ScaleY));

            return myCentre;
          }

          myResult = Math.Abs(ScaleX - (Math.PI / 2) + ScaleY);

          if (myResult < 0.01)
          {
            sine = (aDistanceFirstCursor / 2) / Math.Cos(0.01);
          }
          else
          {
            sine = (aDistanceFirstCursor / 2) / Math.Cos(myResult);
          }
          myTurn = true;
          myCentre.X = aFirst.X - (sine * Math.Cos((Math.PI / 2) - ScaleY));
          myCentre.Y = aFirst.Y - (sine * Math.Sin((Math.PI / 2) - ScaleY));

          return myCentre;
        }
      }

      return null;
    }

    public bool Turn
    {
      get { return myTurn; }
    }
  }
}
