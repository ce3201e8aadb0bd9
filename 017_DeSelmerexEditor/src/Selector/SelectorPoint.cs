using System;
using System.Collections.Generic;
using System.Drawing;
using De.Selmerex.Utility.CNC;
using De.Selmerex.Utility.Formulary;
using System.Collections;

namespace De.Selmerex.Editor.Selector
{
    /// <summary>
    /// Klasse um die Punkt aus der Datenklasse zu extrahieren
    /// </summary>
    public class SelectorPoint
    {
        /// <summary>
        /// Delegat-Methode für NachrichtenRoute "PropertyEventHandler"
        /// </summary>
        /// <param name="source"></param>
        /// <param name="e"></param>
        public delegate void PropertyEventHandler(object source, PropertyEventArgs e);

        /// <summary>
        /// Delegat-Methode für NachrichtenRoute "DeSelectEventHandler"
        /// </summary>
        public delegate void DeSelectEventHandler();

        /// <summary>
        /// Event für die Nachrichtenroute "PropertyEventHandler"
        /// </summary>
        public event PropertyEventHandler OnSelectedEventHandler;

        /// <summary>
        /// Event für die Nachrichtenroute "DeSelectEventHandler"
        /// </summary>
        public event DeSelectEventHandler OnDeSelectedEventHandler;

        private bool myEnabled;
        private PointF myMinXY;
        private PointF myMaxXY;
        /// <summary>
        /// Distinct Txx values seen; GetSelectedTxx reduces them to one tool or 254 for several.
        /// </summary>
        private ArrayList mySelectedTxxList = new ArrayList();
        /// <summary>
        /// True until the first hit, which sets Min and Max instead of widening them.
        /// </summary>
        private bool myFirstPoint = true;
        /// <summary>
        /// Eigenschaft für den Abstand zwieschen Zeichenpunkt und Objekt/Linie
        /// </summary>
        public double DistanceBetweenPointAndLine { get; protected set; } = -1;

        /// <summary>
        /// Eigenschaft für den Start im Verlauf
        /// </summary>
        public int SelectedPolygonStartIndex { get; protected set; } = -1;

        /// <summary>
        /// Eigenschaft für den Index des Polygonpunktes mit dem kleinsten Abstand zur Linie
        /// </summary>
        public int PolygonNearIndex { get; protected set; } = -1;

        /// <summary>
        /// Konstruktor
        /// </summary>
        public SelectorPoint()
        {
        }

        /// <summary>
        /// Einstellung von der Auswahl löschen
        /// </summary>
        public void Reset()
        {
            myEnabled = false;
            myFirstPoint = true;
            // A new list, so Txx references handed to listeners earlier are not changed by later
            // selections.
            mySelectedTxxList = new ArrayList();
        }

        /// <summary>
        /// Eigenschaft für die Aktivität von der Auswahl
        /// </summary>
        public bool Enabled
        {
            get { return myEnabled; }
        }

        /// <summary>
        /// Eigenschaft für die linke obere Ecke von der Auswahl (eigentlichen Auswahl)
        /// </summary>
        public PointF Min
        {
            get { return myMinXY; }
        }

        /// <summary>
        /// Eigenschaft für die rechte untere Ecke von der Auswahl (eigentlichen Auswahl)
        /// </summary>
        public PointF Max
        {
            get { return myMaxXY; }
        }

        /// <summary>
        /// Eigenschaft für den Mittelpunkt der Auswahl
        /// </summary>
        public PointF Centre
        {
            // Midpoint of the bounds; Min (2,4) and Max (10,8) give (6,6).
            get { return new PointF(myMinXY.X + ((myMaxXY.X - myMinXY.X) / 2f), myMinXY.Y + ((myMaxXY.Y - myMinXY.Y) / 2f)); }
        }

        /// <summary>
        /// Die ausgewählten Punkte suchen
        /// </summary>
        public bool SearchPoints(PolygonList aList, PolygonList aCopy, PointD aMin, PointD aMax)
        {
            ToolProperty myTool = null;
            bool myChanged = false;
            SelectedPolygonStartIndex = -1;
            for (int i = 0; i < aList.List.Count; i++)
            {
                byte[] myBytes = aList.List[i];
                Polygon myPolygon = new Polygon(myBytes);
                bool myIsInArea = MathEx.IsInArea(new PointF(myPolygon.X, myPolygon.Y), aMin, aMax);
                // The tool is looked up again only when T changes, since entries of one tool
                // usually follow each other.
                if (myTool == null || myTool.T != myPolygon.T)
                    myTool = aList.Tools.GetTool(myPolygon.T);
                // Points of inactive tools are never selected, even inside the area.
                if (myIsInArea && myTool.Activ)
                {
                    myEnabled = true;
                    if (SelectedPolygonStartIndex == -1)
                        SelectedPolygonStartIndex = i;
                    SetMinMax(myPolygon);
                    SetSelectedTools(myPolygon.T);
                    aCopy.List.Add(myPolygon.ToByteArray());
                    // Sets the select mark on the byte array in aList itself; aCopy holds a
                    // separate serialised copy.
                    Polygon.Select(myBytes, true);
                    myChanged = true;
                }
            }
            return myChanged;
        }

        /// <summary>
        /// Die ausgewählten Vektoren suchen
        /// </summary>
        public bool SearchVectors(PolygonList aList, PolygonList aCopy, PointD aMin, PointD aMax)
        {
            Polygon myLastPoly = null;
            byte[] lastEntry = null;
            ToolProperty myTool = null;
            // Width and height are not made absolute here, so aMin must be the smaller corner.
            Area myMousePolyRect = new Area(new RectangleF((float)aMin.X, (float)aMin.Y, (float)(aMax.X - aMin.X), (float)(aMax.Y - aMin.Y)));
            bool myChanged = false;
            bool myEndPoly = false;
            bool myWasInPoly = false;
            SelectedPolygonStartIndex = -1;
            foreach (byte[] entryAsBytes in aList.List)
            {
                Polygon myPoly = new Polygon(entryAsBytes);
                myWasInPoly = false;
                if (myLastPoly != null)
                {
                    if (myTool == null || myTool.T != myLastPoly.T)
                        myTool = aList.Tools.GetTool(myLastPoly.T);
                    if (myTool.Activ)
                    {
                        // A segment counts if both ends are pen down and it crosses the area, or
                        // if IsInAreaSimple holds for its two points.
                        if ((myLastPoly.IsDown() && myPoly.IsDown() && myMousePolyRect.IsInArea(myLastPoly.GetPointF(), myPoly.GetPointF())) || myMousePolyRect.IsInAreaSimple(myLastPoly.GetPointF(), myPoly.GetPointF()))
                        {
                            myEnabled = true;
                            myWasInPoly = true;
                            if (myPoly.IsDown())
                            {
                                // The start point of a run is stored only for the first run or
                                // after a gap, so points shared by joined segments are not added
                                // twice.
                                if (myEndPoly || !myChanged)
                                {
                                    // For later runs the start gets a pen-up copy ahead of it so
                                    // the runs in aCopy are not joined.
                                    Save(lastEntry, aCopy, myLastPoly, myChanged, myEndPoly);
                                    myEndPoly = false;
                                }
                            }
                            Save(entryAsBytes, aCopy, myPoly, false, false);
                            myChanged = true;
                        }
                    }
                }
                // Any entry not in a hit segment ends the current run.
                if (!myWasInPoly)
                    myEndPoly = true;
                myLastPoly = myPoly;
                lastEntry = entryAsBytes;
            }
            return myChanged;
        }

        /// <summary>
        /// Adds aPoint to aCopy, with a pen-up copy first when aSetUp is set, marks the original
        /// selected and widens the bounds.
        /// </summary>
        private void Save(byte[] aBytes, PolygonList aCopy, Polygon aPoint, bool aSetUp, bool aFirst)
        {
            SetSelectedTools(aPoint.T);
            if (aSetUp)
            {
                Polygon myNewPolygon = aPoint.Clone();
                myNewPolygon.SetUp();
                aCopy.List.Add(myNewPolygon.ToByteArray());
            }
            aCopy.List.Add(aPoint.ToByteArray());
            Polygon.Select(aBytes, true);
            // Pen-up points count for the bounds only when aFirst is set; with a non-short-circuit
            // OR both sides are always evaluated.
            if (aPoint.IsDown() |  aFirst)
                SetMinMax(aPoint);
        }

        /// <summary>
        /// Das ausgewählte Polygon suchen
        /// </summary>
        public void SearchPolygon(PolygonList aList, PolygonList aCopy, PointD aMin, PointD aMax)
        {
            ToolProperty myTool = null;
            // Math.Abs keeps the size positive, but the origin is still aMin.
            Area myMousePolyRect = new Area(new RectangleF((float)aMin.X, (float)aMin.Y, (float)Math.Abs(aMax.X - aMin.X), (float)Math.Abs(aMax.Y - aMin.Y)));
            Polygon myLastPoly = null;
            for (int i = 0; i < aList.List.Count; i++)
            {
                Polygon myPoly = new Polygon(aList.List[i]);
                if (myTool == null || myTool.T != myPoly.T)
                    myTool = aList.Tools.GetTool(myPoly.T);
                if (myLastPoly != null && myPoly.IsDown() && myTool.Activ && myMousePolyRect.IsInArea(myLastPoly.GetPointF(), myPoly.GetPointF()))
                {
                    myEnabled = true;
                    // Only the first polygon with a pen-down segment in the area is selected, then
                    // the search stops.
                    SelectedPolygonStartIndex = GetStartPolygon(aList.List, i);
                    SetPolygon(aList.List, aCopy.List);
                    break;
                }
                myLastPoly = myPoly;
            }
        }

        /// <summary>
        /// Das entsprechende Polygon in der Nähe vom gegebenen Punkt suchen
        /// </summary>
        public void SearchPolygon(PolygonList aList, PolygonList aCopy, double aFang, PointD aLocation, bool aSelected)
        {
            DistanceBetweenPointAndLine = -1;
            int myEntry = aList.GetNearLine(aFang, aLocation, aSelected);
            if (myEntry != -1)
            {
                DistanceBetweenPointAndLine = aList.DistanceBetweenPiontAndLine;
                PolygonNearIndex = myEntry;
                // PolygonNearIndex here stays the absolute list index, unlike the overload below.
                SelectedPolygonStartIndex = aList.GetStartPolygon(myEntry);
                SetPolygon(aList.List, aCopy.List);
            }
        }

        public void SearchPolygon(PolygonList aList, PolygonList aCopy, PointD aLocation)
        {
            DistanceBetweenPointAndLine = -1;
            int myEntry = aList.GetNearLine(aLocation);
            if (myEntry != -1)
            {
                DistanceBetweenPointAndLine = aList.DistanceBetweenPiontAndLine;
                SelectedPolygonStartIndex = aList.GetStartPolygon(myEntry);
                SetPolygon(aList.List, aCopy.List);
                // PolygonNearIndex is relative to the polygon start; near entry 12 in a polygon
                // starting at 9 gives 3.
                PolygonNearIndex = myEntry -  SelectedPolygonStartIndex;
            }
        }
        
        /// <summary>
        /// Suche den Start von einem Polygon
        /// </summary>
        private int GetStartPolygon(List<byte[]> aList, int aIndex)
        {
            // Walks back over pen-down entries of the same tool; the first pen-up entry is kept as
            // the start, and a tool change starts after it.
            int myTx = Polygon.GetTx(aList[aIndex]);
            for (int i = aIndex; i >= 0; i--)
            {
                if (Polygon.IsDown(aList[i]) && myTx == Polygon.GetTx(aList[i]))
                    continue;
                else
                {
                    if (myTx != Polygon.GetTx(aList[i]))
                        return i + 1;
                    else
                        return i;
                }
            }
            // Reached only when every entry back to index 0 is pen down with the same tool.
            return 0;
        }

        /// <summary>
        /// Das erste und die nachfolgenden Polygon suchen und den Bereich für die Auswahl vergrößern
        /// </summary>
        /// <param name="aList"></param>
        /// <param name="aCopy"></param>
        private void SetPolygon(List<byte[]> aList, List<byte[]> aCopy)
        {
            bool isDown = false;
            int myTx = Polygon.GetTx(aList[SelectedPolygonStartIndex]);
            for (int i = SelectedPolygonStartIndex; i < aList.Count; i++)
            {
                Polygon myPolygon = new Polygon(aList[i]);
                if (myPolygon.IsDown())
                    isDown = true;
                // Entries are taken up to the first pen-up or tool change after a pen-down has
                // been seen, so leading pen-up entries belong to the polygon.
                if (!(myPolygon.IsDown() && myTx == myPolygon.T) && isDown)
                    break;
                aCopy.Add(myPolygon.ToByteArray());
                Polygon.Select(aList[i], true);
                SetMinMax(myPolygon);
                SetSelectedTools(myPolygon.T);
            }
        }

        /// <summary>
        /// Eine Liste mit den ausgewählten Tools erstellen
        /// </summary>
        /// <param name="aTxx"></param>
        private void SetSelectedTools(byte aTxx)
        {
            bool aAdd = true;
            foreach (Txx myTxxEntry in mySelectedTxxList)
            {
                if (myTxxEntry.T == aTxx)
                {
                    aAdd = false;
                    break;
                }
            }

            if (aAdd)
                mySelectedTxxList.Add(new Txx(aTxx));
        }


        /// <summary>
        /// Eine Nachricht das die Auswahl abgeschlossen ist
        /// </summary>
        public void SetSelectedEvent(SelectorMode aModus)
        {
            if (OnSelectedEventHandler != null)
            {
                PropertyEventArgs myEvent = new PropertyEventArgs(GetSelectedTxx(), aModus);
                OnSelectedEventHandler(this, myEvent);
            }
        }

        /// <summary>
        /// Eine Nachricht das die Auswahl Neue wurde mit dem Location Parameter
        /// </summary>
        public void SetSelectedEvent(PointD aLocation, SelectorMode aModus )
        {
            if (OnSelectedEventHandler != null)
            {
                PropertyEventArgs myEvent = new PropertyEventArgs(GetSelectedTxx(), aModus);
                myEvent.Location = aLocation;
                OnSelectedEventHandler(this, myEvent);
            }
        }

        /// <summary>
        /// Eine Nachricht das die Auswahl aufgehoben ist
        /// </summary>
        public void SetDeSelectedEvent()
        {
            if (OnDeSelectedEventHandler != null)
                OnDeSelectedEventHandler();
        }

        /// <summary>
        /// Aus der Liste der ausgewählten Vektoren das verwendete Tool extrahieren
        /// </summary>
        /// <returns></returns>
        public Txx GetSelectedTxx()
        {
            // null for an empty selection, the one tool when a single tool is used, and Txx 254
            // when several are mixed.
            if (mySelectedTxxList.Count == 0)
                return null;
            if (mySelectedTxxList.Count == 1)
                return ((Txx)mySelectedTxxList[0]);
            return new Txx(254);
        }

        /// <summary>
        /// Aus der Liste der ausgewählten bzw. gesetzten Vektoren das verwendete Tool extrahieren
        /// </summary>
        /// <returns></returns>
        public Txx GetFirstTxx()
        {
            if (mySelectedTxxList.Count > 0)
                return ((Txx)mySelectedTxxList[0]);
            return null;
        }

        /// <summary>
        /// Die max und min Eigenschaft der Auswahl bzw. der Maus auswahl setzen
        /// </summary>
        /// <param name="aPolygon"></param>
        private void SetMinMax(Polygon aPolygon)
        {
            // The first point sets both corners, so Min and Max never carry values from before
            // Reset.
            if (myFirstPoint)
            {
                myMinXY = new PointF(aPolygon.X, aPolygon.Y);
                myMaxXY = new PointF(aPolygon.X, aPolygon.Y);
                myFirstPoint = false;
            }
            else
            {
                if (myMinXY.X > aPolygon.X)
                    myMinXY.X = aPolygon.X;
                if (myMinXY.Y > aPolygon.Y)
                    myMinXY.Y = aPolygon.Y;
                if (myMaxXY.X < aPolygon.X)
                    myMaxXY.X = aPolygon.X;
                if (myMaxXY.Y < aPolygon.Y)
                    myMaxXY.Y = aPolygon.Y;
            }
        }

    }
}
