using System;
using System.Collections.Generic;
using System.Drawing;

namespace De.Selmerex.Utility.Formulary
{
	/// <summary>
	/// Berechnung der Zeichenfläche
	/// </summary>
	public class Calculation
	{
		/// <summary>
		/// Gibt an, wie das Bild gezeichnet wurde
		/// </summary>
		public enum ZoomType
		{ 
			/// <summary>
			/// Erneut Zeichnen
			/// </summary>
			Redraw = 0,
			/// <summary>
			/// Ganze Ansicht
			/// </summary>
			ZoomAll = 1,
			/// <summary>
			/// Ansicht Material
			/// </summary>
			ZoomMaterial = 2,
			/// <summary>
			/// Ansicht Maschine
			/// </summary>
			ZoomMachine = 3,
			/// <summary>
			/// Ansicht Plus
			/// </summary>
			ZoomPlus = 5,
			/// <summary>
			/// Ansicht Minus
			/// </summary>
			ZoomMinus = 6,
			/// <summary>
			/// Ansicht nach Fenster zoom
			/// </summary>
			ZoomWindow = 7,
			/// <summary>
			/// Ansicht nach pan
			/// </summary>
			ZoomPan = 8,
			/// <summary>
			/// Keine Ansichtsänderung
			/// </summary>
			Draw = 9,
			/// <summary>
			/// Ansicht nach X pan
			/// </summary>
			ZoomPanX = 10,
			/// <summary>
			/// Ansicht nach Y pan
			/// </summary>
			ZoomPanY = 11
		};
        #region Member
        private System.Drawing.Size myArray;
		private PointD myMax = new PointD();
		private PointD myMin = new PointD();
		private System.Drawing.SizeF myDraw;
		private System.Drawing.Point myPan;
		private System.Drawing.PointF myCentre;

		/// <summary>
		/// Minimale Vergrößerung
		/// </summary>
		private const float C_MinZoom = 0.000001f;

		/// <summary>
		/// Maximale Verkleinerung
		/// </summary>
		private const float C_MaxZoom = 10;

		/// <summary>
		/// Aktueller Vergrößerungsfaktor
		/// </summary>
		private float myZoom = 1f;

		/// <summary>
		/// Alter Vergrößerungsfaktor
		/// </summary>
		private float myOldZoom = 1f;

		/// <summary>
		/// true = mm
		/// false = inch
		/// </summary>
		private bool myMM = true;

		/// <summary>
		/// true = absolut
		/// false = relativ
		/// </summary>
		private bool myAbs = true;

		/// <summary>
		/// Ablauf extrahieren?
		/// </summary>
		private bool myUnitCreated = true;

		/// <summary>
		/// Enthält die Art der Vergrößerung
		/// </summary>
		private ZoomType myZoomType = ZoomType.ZoomMachine;
        #endregion

        #region Construct
        /// <summary>
        /// Kontruktor
        /// </summary>
		public Calculation()
		{
		}
        #endregion

        #region Overrideds
        #endregion

        #region Events
        #endregion

        #region Properties
        /// <summary>
		/// Gibt eine boolsche Variable zurück ob MM(true) oder inch(false)
		/// <value>true=mm/false=inch</value>
        /// </summary>
		public bool Millimeter	
		{
			get
			{
				return myMM;
			}
			set
			{
				myMM = value;
			}
		}
		/// <summary>
		/// Gibt eine boolsche Variable zurück ob ABS(true) oder INC(false) angezeigt
		/// wird bei der Cursorposition
		/// <value>true=A/false=I</value>
        /// </summary>
		public bool Absolut
		{
			get
			{
				return myAbs;
			}
			set
			{
				myAbs = value;
			}
		}
		/// <summary>
		/// Aktueller Zoomfaktor
		/// </summary>
		public float Zoom
		{
			get
			{
				return myZoom;
			}
        }
        #endregion

        #region Methods
        #region Points
        /// <summary>
        /// Koordinaten Umrechnung mm-Screen
        /// <param name="aX">X in mm</param>
        /// <param name="aY">Y in mm</param>
        /// <returns>Point der Ausgabe</returns>
        /// </summary>
        public Point GetPointFromMMToScreen(double aX, double aY)
		{
			// Screen Y grows downward, so Y is flipped against the view height; myZoom is
			// millimetres per pixel, e.g. zoom 0.5 with no pan puts X 10 mm at pixel 20.
			return new Point((int)(aX/myZoom + myPan.X), (int)(myArray.Height - aY/myZoom + myPan.Y) );
		}
		/// <summary>
		/// Koordinaten Umrechnung inch-Screen
		/// <param name="aX">X in inch</param>
		/// <param name="aY">Y in inch</param>
		/// <returns>Point der Ausgabe</returns>
		/// </summary>
		public Point GetPointFromINCToScreen(double aX, double aY)
		{
			PointD Temp = GetPointFFromINCToMM(aX, aY);
			return GetPointFromMMToScreen(Temp.X, Temp.Y);
		}
		/// <summary>
		/// Gibt ein Point mit der Umrechnung auf Datei zurück
		/// <param name="aX">X</param>
		/// <param name="aY">Y</param>
		/// <param name="aUnit">Umrechnung</param>
		/// <returns>PointD</returns>
		/// </summary>
		public PointD GetPointFromMMToFile(double aUnit, double aX, double aY)
		{
			return new PointD(aX / aUnit, aY / aUnit);
		}
		/// <summary>
		/// Gibt ein Point mit der Umrechnung auf Datei zurück
		/// <param name="aX">X</param>
		/// <param name="aY">Y</param>
		/// <param name="aZ">Z</param>
		/// <param name="aUnit">Umrechnung</param>
		/// <returns>Point3D</returns>
		/// </summary>
		public PointD3D GetPointFromMMToFile(double aUnit, double aX, double aY, double aZ)
		{
			return new PointD3D(aX / aUnit, aY / aUnit, aZ / aUnit);
		}
		/// <summary>
		/// Gibt ein Point mit der Umrechnung auf Datei zurück
		/// <param name="aX">X</param>
		/// <param name="aY">Y</param>
		/// <param name="aZ">Z</param>
		/// <param name="aA">A</param>
		/// <param name="aUnit">Umrechnung</param>
		/// <returns>Point4D</returns>
		/// </summary>
		public PointD4D GetPointFromMMToFile(double aUnit, double aX, double aY, double aZ, double aA)
		{
			return new PointD4D(aX / aUnit, aY / aUnit, aZ / aUnit, aA / aUnit);
		}
		/// <summary>
		/// Gibt ein Point mit der Umrechnung auf Datei zurück
		/// <param name="aX">X</param>
		/// <param name="aY">Y</param>
		/// <param name="aZ">Z</param>
		/// <param name="aA">A</param>
		/// <param name="aB">B</param>
		/// <param name="aUnit">Umrechnung</param>
		/// <returns>Point5D</returns>
		/// </summary>
		public PointD5D GetPointFromMMToFile(double aUnit, double aX, double aY, double aZ, double aA, double aB)
		{
			return new PointD5D(aX / aUnit, aY / aUnit, aZ / aUnit, aA / aUnit, aB / aUnit);
		}
		/// <summary>
		/// Gibt ein Punkt von inch bzw. mm zurück
		/// <param name="aX">X in Screen</param>
		/// <param name="aY">Y in Screen</param>
		/// <returns>PointF</returns>
		/// </summary>
		public PointF GetPointFFromScreenToINC(int aX, int aY)
		{	
			PointF Temp = GetPointFFromScreenToMM(aX, aY);
			Temp.X /= 25.4f;
			Temp.Y /= 25.4f;
			return Temp;
		}
		/// <summary>
		/// Gibt ein PointD wieder mit den Punkten in inch statt mm
		/// <param name="aX">X in mm</param>
		/// <param name="aY">Y in mm</param>
		/// <returns>PointD</returns>
		/// </summary>
		public PointD GetPointFFromMMToINC(double aX, double aY)
		{
			return new PointD(aX / 25.4f,aY/ 25.4f);
		}
		/// <summary>
		/// Wandelt ein double von inch in mm um
		/// <param name="aNumber">double</param>
		/// <returns>double</returns>
		/// </summary>
		public double GetNumberFromINCToMM(double aNumber)
		{	
			return aNumber * 25.4f;
		}
		/// <summary>
		/// Gibt ein PointD wieder mit den Punkten in mm statt inch
		/// <param name="aX">X in inch</param>
		/// <param name="aY">Y in inch</param>
		/// <returns>PointD</returns>
		/// </summary>
		public PointD GetPointFFromINCToMM(double aX, double aY)
		{
            return new PointD(aX * 25.4f, aY * 25.4f);
		}
		/// <summary>
		/// Koordinaten Umrechnung und Berechnung der Position
		/// <param name="aX">X</param>
		/// <param name="aY">Y</param>
		/// <param name="aUnit">Berechnung auf Screen m Datei</param>
		/// <param name="aFactor">Faktor zur Umrechnung</param>
		/// <returns>Point</returns>
		/// </summary>
		public Point GetPointFromFileToScreen(double aUnit, PointD aFactor, double aX, double aY)
		{
			return new Point((int)(aX * aFactor.X * aUnit / myZoom + myPan.X)
				, (int)(myArray.Height - aY * aFactor.Y * aUnit / myZoom + myPan.Y) );
		}
		/// <summary>
		/// Koordinaten Umrechnung und Berechnung der Position
		/// <param name="aCalculationTemplate">CalculationTemplate</param>
		/// <param name="aX">X</param>
		/// <param name="aY">Y</param>
		/// <returns>Point</returns>
		/// </summary>
		public Point GetPointFromFileToScreen(CalculationTemplate aCalculationTemplate, double aX, double aY)
		{
			// The template is expected to hold aFactor * aUnit / myZoom already, so it goes stale
			// when the zoom changes.
			return new Point((int)(aX * aCalculationTemplate.PointFromFileToScreen.X + myPan.X)
				, (int)(myArray.Height - aY * aCalculationTemplate.PointFromFileToScreen.Y + myPan.Y) );
		}
		/// <summary>
		/// Gibt ein PointF mit der Umrechnung zurück
		/// <param name="aX">X</param>
		/// <param name="aY">Y</param>
		/// <returns>PointF</returns>
		/// </summary>
		public PointF GetPointFFromScreenToMM(int aX, int aY)
		{
			// Exact inverse of GetPointFromMMToScreen up to the int rounding there; pixel (20,
			// Height) with no pan and zoom 0.5 gives (10, 0) mm.
			return new PointF((float)((float)(aX - myPan.X)*myZoom), (float)((float)(myArray.Height - aY + myPan.Y)*myZoom));
		}
		/// <summary>
		/// Gibt ein PointD mit der Umrechnung von Datei nach MM zurück
		/// <param name="aX">X</param>
		/// <param name="aY">Y</param>
		/// <param name="aUnit">Berechnung auf Screen m Datei</param>
		/// <param name="aFactor">Faktor zur Umrechnung</param>
		/// <returns>PointD</returns>
		/// </summary>
		public PointD GetPointFFromFileToMM(double aUnit, PointD aFactor, double aX, double aY)
		{
			return new PointD(aX * aFactor.X * aUnit,
				aY * aFactor.Y * aUnit);
		}
		/// <summary>
		/// Wandelt ein double von Datei in mm um
		/// <param name="aNumber">double</param>
		/// <param name="aUnit">Berechnung auf Screen m Datei</param>
		/// <param name="aFactor">Faktor zur Umrechnung</param>
		/// <returns>double</returns>
		/// </summary>
		public double GetNumberFromFileToMM(double aUnit, double aFactor, double aNumber)
		{
			return aNumber * aFactor * aUnit;
		}
		/// <summary>
		/// Wandelt ein double von mm in Datei um
		/// <param name="aNumber">double</param>
		/// <param name="aUnit">Berechnung auf Screen m Datei</param>
		/// <param name="aFactor">Faktor zur Umrechnung</param>
		/// <returns>double</returns>
		/// </summary>
		public double GetNumberFromMMToFile(double aUnit, double aFactor, double aNumber)
		{
			// Inverse of GetNumberFromFileToMM; a zero aUnit or aFactor divides by zero.
			return aNumber / (aUnit * aFactor);
		}
		/// <summary>
		/// Gibt ein PointF mit der Umrechnung auf Datei zurück
		/// <param name="aX">X</param>
		/// <param name="aY">Y</param>
		/// <param name="aUnit">Umrechnung</param>
		/// <param name="aFactor">Faktor zur Umrechnung</param>
		/// <returns>PointD</returns>
		/// </summary>
		public PointD GetPointFFromScreenToFile(double aUnit, PointD aFactor, int aX, int aY)
		{
			// aFactor and aUnit must not give a zero product, or the result is infinite or NaN.
			return new PointD(((float)(aX - myPan.X)*myZoom / (aFactor.X * aUnit))
				,((float)(myPan.Y + myArray.Height - aY)*myZoom / (aFactor.Y * aUnit)));
		}
		/// <summary>
		/// hole von Screen einen X-Wert
		/// <param name="aX">X</param>
		/// <param name="aUnit">Berechnung auf Screen m Datei</param>
		/// <param name="aFactorX">Faktor zur Umrechnung</param>
		/// <returns>double</returns>
		/// </summary>
		public double GetNumberXFromScreenToFile(double aUnit, float aFactorX, int aX)
		{
			return ((float)(aX - myPan.X) * myZoom / (aFactorX * aUnit));
		}
		/// <summary>
		/// hole von mm im Screen den Wert
		/// <param name="aX">X</param>
		/// <returns>int</returns>
		/// </summary>
		public int GetNumberXFromMMToScreen(double aX)
		{
			return (int)(aX / myZoom + myPan.X);
		}
		/// <summary>
		/// hole von mm im Screen den Wert ohne Korrektur
		/// <param name="aX">X</param>
		/// <returns>int</returns>
		/// </summary>
		public int GetNumberFromMMToScreen(double aX)
		{
			// No pan and no Y flip, so this suits lengths such as radii, not positions.
			return (int)(aX / myZoom);
		}
		/// <summary>
		/// hole von Screen einen Y-Wert
		/// <param name="aY">Y</param>
		/// <param name="aUnit">Berechnung auf Screen m Datei</param>
		/// <param name="aFactorY">Faktor zur Umrechnung</param>
		/// <returns>double</returns>
		/// </summary>
		public double GetNumberYFromScreenToFile(double aUnit, double aFactorY, int aY)
		{
			return ((float)(myPan.Y + myArray.Height - aY) * myZoom / (aFactorY * aUnit));
		}
		/// <summary>
		/// Gibt eine bool zurück ob in Array oder nicht
		/// <param name="aFirst">erster Punkt</param>
		/// <param name="aLast">2. Punkt</param>
		/// <returns>true=Inside/false=outside</returns>
		/// </summary>
		public bool LineInArray(Point aFirst, Point aLast)
		{
			int T1 = GetPointValue(aFirst);
			int T2 = GetPointValue(aLast);
			// Cohen-Sutherland trivial reject: if both end codes share an outside bit, the line
			// lies wholly beyond one edge. A true result only means the line may cross the view,
			// not that it does.
			if ((T1 & T2) == 0)
			{
				return true;
			}
			else
			{
				return false;
			}
		}
		/// <summary>
		/// Bestimmt die Position des Punktes zum Rand
		/// <param name="aPoint">x/y</param>
		/// <returns>0=im Rechteck/1..15=ausserhalb</returns>
		/// </summary>
		private int GetPointValue(Point aPoint)
		{
			// Outcode bits: 8 above, 4 below, 2 right, 1 left; the edges themselves count as
			// inside.
			int T1 = 0;	/* über dem Rechteck */
			if (aPoint.Y<0)
			{
				T1 = 1;
			}
			T1<<=3;
			int T2 = 0;	/* unter dem Rechteck */
			if (aPoint.Y>myArray.Height)
			{
				T2 = 1;
			}
			T2<<=2;
			int T3 = 0;	/* rechts vom Rechteck */
			if (aPoint.X>myArray.Width)
			{
				T3 = 1;
			}
			T3<<=1;
			int T4 = 0;	/* links vom Rechteck */
			if (aPoint.X<0)
			{
				T4 = 1;
			}
			return (T1+T2+T3+T4);
		}
        #endregion

        #region SetMinMax
        /// <summary>
        /// Setzt die Maximalen und Minimalen Werte
        /// <param name="aMaxX">X in Datei für den Max</param>
        /// <param name="aMaxY">Y in Datei für den Max</param>
        /// <param name="aMinX">X in Datei für den Min</param>
        /// <param name="aMinY">Y in Datei für den Min</param>
        /// </summary>
        public void SetDrawMaxMinXY(double aMaxX, double aMaxY, double aMinX, double aMinY)
		{
			myMax = new PointD(aMaxX, aMaxY);
			myMin = new PointD(aMinX, aMinY);
			// These bounds are screen pixels; clearing the flag makes CreateMinMaxToMM turn them
			// into millimetres once.
			myUnitCreated = false;		
		}
		/// <summary>
		/// Setzt die Maximalen und Minimalen Werte
		/// <param name="aMaxX">X in Datei für den Max</param>
		/// <param name="aMaxY">Y in Datei für den Max</param>
		/// <param name="aMinX">X in Datei für den Min</param>
		/// <param name="aMinY">Y in Datei für den Min</param>
		/// <param name="aUnit">Berechnung auf Screen m Datei</param>
		/// <param name="aFaktor">Faktor zur Umrechnung</param>
		/// </summary>
		public void SetDrawMaxMinXY(double aUnit, PointD aFaktor, double aMaxX, double aMaxY, double aMinX, double aMinY)
		{
			// Unlike the other overload this leaves myUnitCreated alone, so a pending pixel-to-mm
			// conversion still runs on these values.
			myMax.X = aMaxX * aUnit * aFaktor.X;
			myMax.Y = aMaxY * aUnit * aFaktor.Y;
			myMin.X = aMinX * aUnit * aFaktor.X;
			myMin.Y = aMinY * aUnit * aFaktor.Y;
		}
		/// <summary>
		/// Setzt die Maximalen und Minimalen Werte
		/// <param name="aVectors">Liste der X,Y</param>
		/// <param name="aDrills">Liste der Max-Min</param>
		/// <param name="aUnit">Berechnung auf Screen m Datei</param>
		/// <param name="aFactor">Faktor zur Umrechnung</param>
		/// </summary>
		public void SetDrawMaxMinXY(De.Selmerex.Utility.CNC.PolygonList aVectors, De.Selmerex.Utility.CNC.PolygonList aDrills, double aUnit, PointD4D aFactor)
		{
            bool Created = false;
			// With both lists empty the bounds stay at zero, which gives a zero drawing size and
			// the minimum zoom.
			ResetMinMax();
			if (aVectors.List.Count >0)
			{
				Created = true;
				myMax.X = aVectors.Max.X * aUnit * aFactor.X;
				myMax.Y = aVectors.Max.Y * aUnit * aFactor.Y;
				myMin.X = aVectors.Min.X * aUnit * aFactor.X;
				myMin.Y = aVectors.Min.Y * aUnit * aFactor.Y;
			}
			if (aDrills.List.Count > 0)
			{
				PointD Max = new PointD(aDrills.Max.X * aUnit * aFactor.X, aDrills.Max.Y * aUnit * aFactor.Y);
				PointD Min = new PointD(aDrills.Min.X * aUnit * aFactor.X, aDrills.Min.Y * aUnit * aFactor.Y);
				if (!Created)
				{
					myMax.X = Max.X;
					myMax.Y = Max.Y;
					myMin.X = Min.X;
					myMin.Y = Min.Y;				
				}
				else
				{
					// Only reached when aVectors is not empty, so the Count == 0 checks never
					// decide anything here.
					if (myMax.X < Max.X || aVectors.List.Count == 0)
					{
						myMax.X = Max.X;
					}
					if (myMax.Y < Max.Y || aVectors.List.Count == 0)
					{
						myMax.Y = Max.Y;
					}
					if (myMin.X > Min.X || aVectors.List.Count == 0)
					{
						myMin.X = Min.X;
					}
					if (myMin.Y > Min.Y || aVectors.List.Count == 0)
					{
						myMin.Y = Min.Y;
					}
				}
			}			
		}
        #endregion

        #region Getters
        /// <summary>
        /// Gibt das Maximum der Zeichnung zurück
		/// <value>Zeichnungsmaximum</value>
		/// <retvalue>PointD</retvalue>
        /// </summary>
        public PointD GetMaxDraw()
		{
			return myMax;
        }
		/// <summary>
		/// Gibt das Minimum der Zeichnung zurück
		/// <value>Zeichnungsminimum</value>
		/// <retvalue>PointD</retvalue>
		/// </summary>
		public PointD GetMinDraw()
		{
			return myMin;
        }
		/// <summary>
		/// Gibt die Größe der Zeichnung zurück
		/// <value>Zeichnungsmaximum</value>
		/// <retvalue>PointD</retvalue>
		/// </summary>
		public PointD GetSize()
		{ 
			// Absolute differences, so swapped max and min still give a positive size.
			return new PointD(Math.Abs(myMax.X - myMin.X), Math.Abs(myMax.Y - myMin.Y));
        }
        #endregion
        #region Helper
        /// <summary>
        /// Setzt die Maximalen und minimalen Werte auf 0
        /// </summary>
        private void ResetMinMax()
		{
			myMax.X = 0;
			myMax.Y = 0;
			myMin.X = 0;
			myMin.Y = 0;
        }
		/// <summary>
		/// Rechnet die Maximalen und Minimalen Werte in mm um
		/// </summary>
		public void CreateMinMaxToMM()
		{
			if (!myUnitCreated)
			{
				// The conversion uses the current zoom and pan, so it has to run before
				// SetZoomToSelectedArray changes them.
				System.Drawing.PointF p1 = GetPointFFromScreenToMM((int)myMax.X, (int)myMax.Y);
				System.Drawing.PointF p2 = GetPointFFromScreenToMM((int)myMin.X, (int)myMin.Y);
				// After the Y flip the larger screen point can be the smaller millimetre point, so
				// max and min are sorted again.
				if (p1.X>p2.X)
				{
					myMax.X=p1.X;
				}
				else
				{
					myMax.X = p2.X;
				}
				if (p1.Y>p2.Y)
				{
					myMax.Y=p1.Y;
				}
				else
				{
					myMax.Y = p2.Y;
				}
				if (p1.X<p2.X)
				{
					myMin.X=p1.X;
				}
				else
				{
					myMin.X = p2.X;
				}
				if (p1.Y<p2.Y)
				{
					myMin.Y=p1.Y;
				}
				else
				{
					myMin.Y = p2.Y;
				}
				myUnitCreated = true;
			}
        }
        /// <summary>
		/// Zoomtype
		/// </summary>
		public ZoomType Type
		{
			get
			{
				return myZoomType;
			}
			set
			{
				myZoomType = value;
			}
        }
		#endregion
		/// <summary>
		/// Setzt den Mittelpunkt für die Zoom-Pan Funktion
		/// <param name="aPoint">Mittelpunkt für die Zoom-Pan Funktion</param>
		/// </summary>
		public void SetCentreDraw(System.Drawing.PointF aPoint)
		{
            myCentre = aPoint;
		}
        /// <summary>
        /// stellt die Breite und Höhe ein
		/// <param name="aSize">Breite und Höhe</param>
        /// </summary>
        public void SetSize(System.Drawing.Size aSize)
		{
			// Every resize recomputes zoom and pan according to the current zoom type.
			myArray = aSize;
			InitZoom();
        }
        /// <summary>
        /// Berechnet alles neu um aufzuziehen
        /// </summary>
        public void InitZoom()
		{
            switch (myZoomType)
			{
				case ZoomType.ZoomWindow:
                    // Only a window zoom converts its screen rectangle to millimetres first.
                    CreateMinMaxToMM();
					SetZoomToSelectedArray();
					break;
				case ZoomType.ZoomAll:
                    SetZoomToSelectedArray();
					break;
				case ZoomType.ZoomMaterial:
                    SetZoomToSelectedArray();
					break;
				case ZoomType.ZoomMachine:
					SetZoomToSelectedArray();
					break;
				case ZoomType.ZoomPan:
					// The pan formulas divide by myZoom / myOldZoom; setting both equal makes that
					// ratio 1, so a pan only moves myCentre to the middle of the view.
					myOldZoom = myZoom;
					SetPan();
					// The one-shot kinds fall back to Redraw so a later resize does not zoom or
					// pan a second time. Fit kinds stay set and fit again on every resize.
					myZoomType = ZoomType.Redraw;
					break;
				case ZoomType.ZoomPanX:
					myOldZoom = myZoom;
					SetPanX();
					myZoomType = ZoomType.Redraw;
					break;
				case ZoomType.ZoomPanY:
					myOldZoom = myZoom;
					SetPanY();
					myZoomType = ZoomType.Redraw;
					break;
				case ZoomType.ZoomPlus:
                    SetZoomKey(ZoomType.ZoomPlus);
					myZoomType = ZoomType.Redraw;
					break;
				case ZoomType.ZoomMinus:
                    SetZoomKey(ZoomType.ZoomMinus);
					myZoomType = ZoomType.Redraw;
					break;
			}
        }
		/// <summary>
		/// Set Zoom for Plus or Minus
		/// <param name="aDrawing">Plus or Minus</param>
		/// </summary>
		private void SetZoomKey(ZoomType aDrawing)
		{
			myOldZoom = myZoom;
			if (aDrawing == ZoomType.ZoomPlus)
			{
				// Smaller millimetres per pixel enlarges the view; each step is a factor of 1.09,
				// clamped to the range C_MinZoom to C_MaxZoom.
				myZoom/=1.09f;
				if (myZoom<C_MinZoom)
				{
					myZoom = C_MinZoom;
				}
			}
			else if (aDrawing == ZoomType.ZoomMinus)
			{
				myZoom*=1.09f;
				if (myZoom>C_MaxZoom)
				{
					myZoom = C_MaxZoom;
				}
			}
			// Pan is computed after the zoom change so the point under myCentre lands in the
			// middle of the view.
			SetPan();
        }
		/// <summary>
		/// Holt den Zoomfaktor abhängig von Zeichnung zu Screen
		/// </summary>
		private void SetZoomToSelectedArray()
		{
			CreateDrawSize();
			// The larger of the two axis ratios is taken so the whole drawing fits; e.g. 200×100
			// mm in 400×400 px gives max(0.5, 0.25) = 0.5 mm per pixel.
			myZoom = myDraw.Width / (float)myArray.Width;
			float zoomHeight = myDraw.Height / (float)myArray.Height;
			if (zoomHeight>myZoom)
			{
				myZoom = zoomHeight;
			}
			// The clamp also catches a zero-size drawing, which would otherwise give a zoom of 0
			// and divide by zero later.
			if (myZoom < C_MinZoom)
				myZoom = C_MinZoom;
			else if (myZoom > C_MaxZoom)
				myZoom = C_MaxZoom;
			SetPanForZoomAll();
        }
        /// <summary>
        /// Berechnet die Zeichnung in mm
        /// </summary>
		private void CreateDrawSize()
		{
			myDraw = new System.Drawing.SizeF((float)Math.Abs(myMax.X - myMin.X), (float)Math.Abs(myMax.Y - myMin.Y));
        }
        /// <summary>
		/// Setzt Pan für ZoomAll,ZoomMAterial,ZoomMAchine
        /// </summary>
        private void SetPanForZoomAll()
		{
			// Centres the drawing: e.g. width 400 px, drawing 200 mm at zoom 0.5 gives 400 px, so
			// pan X is 0 - min X / 0.5.
			myPan = new System.Drawing.Point(
				(int)((float)(myArray.Width - (float)(myDraw.Width / myZoom)) / 2
				- myMin.X / myZoom),
				(int)((-myArray.Height + (float)(myDraw.Height / myZoom)) / 2
				+ myMin.Y / myZoom));
		}
		/// <summary>
		/// Setzt den Pan für die Breite und Höhe
		/// </summary>
		private void SetPan()
		{
			myPan = new System.Drawing.Point(
				(int)(myArray.Width / 2 - myCentre.X/(myZoom/myOldZoom) + myPan.X / (myZoom / myOldZoom)),
				(int)(myPan.Y / (myZoom / myOldZoom) - myArray.Height/2 + (myArray.Height - myCentre.Y) / (myZoom/myOldZoom)));
		}
		/// <summary>
		/// Setzt den Pan für die Breite
		/// </summary>
		private void SetPanX()
		{
			// Same X formula as SetPan, leaving Y untouched.
			myPan.X = (int)(myArray.Width / 2 - myCentre.X/(myZoom/myOldZoom) + myPan.X / (myZoom / myOldZoom));
		}
		/// <summary>
		/// Setzt den Pan für die Höhe
		/// </summary>
		private void SetPanY()
		{
			// Same Y formula as SetPan, leaving X untouched.
			myPan.Y = (int)(myPan.Y / (myZoom / myOldZoom) - myArray.Height/2 + (myArray.Height - myCentre.Y) / (myZoom/myOldZoom));
		}
        #endregion

        #region Funktionen
        #region Coordinate
        /// <summary>
		/// Gibt die aktuellen Koordinaten
		/// <param name="aMouse">Mausposition</param>
		/// <param name="aMaterial">Größe des Material</param>
		/// <returns>gibt string zurück</returns>
		/// </summary>
        public string GetCoordinate(System.Drawing.Point aMouse, PointD aMaterial)
		{
			PointF Point;
			System.String CurrentPoint;
			if (myMM)
			{
				Point = GetPointFFromScreenToMM(aMouse.X, aMouse.Y);
				// In relative mode the material origin is subtracted; aMaterial is in millimetres
				// and is converted for the inch display.
				if (!myAbs)
				{
					Point.X-=(float)aMaterial.X;
					Point.Y-=(float)aMaterial.Y;
				}
			}
			else
			{
				Point = GetPointFFromScreenToINC(aMouse.X, aMouse.Y);
				if (!myAbs)
				{
					PointD Test = GetPointFFromMMToINC(aMaterial.X, aMaterial.Y);
					Point.X-=(float)Test.X;
					Point.Y-=(float)Test.Y;
					
				}

			}
			// ToString uses the current culture, so the decimal separator follows system settings.
			CurrentPoint = "X= " + Point.X.ToString() +
				" Y= " + Point.Y.ToString();
			return CurrentPoint;

		}
        #endregion
        #endregion

    }
}
