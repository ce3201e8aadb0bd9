using De.Selmerex.Utility.CNC;
using De.Selmerex.Utility.Formulary;
using System.Collections.Generic;

namespace De.Selmerex.PolygonRoute.Correction
{
    /// <summary>
    /// Ein Polygon kann an jedem beliebigen Punkt begonnen und gefräst werden. Wichtig ist das 
    /// das erste Polygon tief gefraest wird. Da die Enstehung beliebig ist, muss zu einem 
    /// Zeitpunkt entschieden werden bei welchem Polygon angefangen werden soll.
    /// </summary>
    public class MillingDirection
    {
        public enum MDirection : byte
        {
            Clockwise, CounterClockwise, Unknown
        }

        /// <summary>
        /// With Unknown or a matching direction the order stays, and the first point is made an up
        /// move and the last a down move; otherwise the list is reversed.
        /// </summary>
        public void SetDirection(List<byte[]> aList, MDirection aDirection)
        {
            var WorkDirection = MDirection.CounterClockwise;
            if (PolyDirection.IsPolyClockwise(aList))
            {
                WorkDirection = MDirection.Clockwise;
            }

            if (WorkDirection == aDirection || aDirection == MDirection.Unknown)
            {
                Polygon.SetUp(aList[0]);
                Polygon.SetDown(aList[aList.Count - 1]);
            }
            else
            {
                switch (WorkDirection)
                {
                    // Wechsel von Clockwise in CounterClockwise
                    case MDirection.Clockwise:
                        aList.Reverse();
                        break;
                    // Wechsel von CounterClockwise in Clockwise
                    case MDirection.CounterClockwise:
                        aList.Reverse();
                        break;
                }
            }
        }

        public void SetDirection(List<byte[]> aList, ToolProperty aToolProperty)
        {
            // Clockwise 0 means no preference, and fewer than three points have no winding, so the
            // list is left unchanged.
            if (aToolProperty.Clockwise == 0 || aList.Count < 3)
            {
                return;
            }

            var _WorkDirection = MDirection.CounterClockwise;
            if (PolyDirection.IsPolyClockwise(aList))
            {
                _WorkDirection = MDirection.Clockwise;
            }

            switch (aToolProperty.Clockwise)
            {
                // 1 forces a clockwise winding and 2 a counterclockwise one, by reversing the list
                // in place.
                case 1:
                    if (_WorkDirection == MDirection.CounterClockwise)
                    {
                        aList.Reverse();
                    }
                    break;
                case 2:
                    if (_WorkDirection == MDirection.Clockwise)
                    {
                        aList.Reverse();
                    }
                    break;
            }
        }
    }
}
