using System;
using Ac = De.Selmerex.Utility;
using C = De.Selmerex.Utility.CNC;
namespace De.Selmerex.Utility.Formulary
{
	// <summary>
	// berechnet die Polyline für einen Bogen.
	// </summary>
	public class Arc
	{
		// <summary>
		// wenn der Wert für die Umdrehung linear ist (G02/03)
		// </summary>
		public const byte C_G02=2;
		/// <summary>
		/// G02 and G03 are swapped by RotateGxx when the arc lies in a plane containing Z, so the
		/// same two values cover all planes.
		/// </summary>
		public const byte C_G03=3;
		// <summary>
		// Ergebniss sind die aufgerundeten Koordinaten
		// </summary>
		public  System.Collections.Generic.List<byte[]> PolygonList {get;protected set;} = new System.Collections.Generic.List<byte[]>();
		// <summary>
		// Konstanten
		// </summary>
		private const string C_X="X";
		private const string C_Y="Y";
		private const string C_Z="Z";
		private const string C_I="I";
		private const string C_J="J";
		private const string C_K="K";
		// <summary>
		// Umrechnungsfaktor rad in Grad
		// </summary>
		private const double C_RAD2DEG=57.29577951308232;
		// <summary>
		// Polygon für den Startpunkt vor X,Y
		// </summary>
		private Ac.CNC.Polygon myPolygon;
		// <summary>
		// Parser
		// </summary>
		private Ac.Parser.StringParser myParser = new Ac.Parser.StringParser();
		// <summary>
		// Winkelabstand je Teilstück
		// </summary>
		private double myN;
		// <summary>
		// Startposition des Winkels vom Koordinatensystem (in rad)
		// </summary>
		private double myAlfanf;
		// <summary>
		// Relativposition XValue vom Zentrum aus
		// </summary>
		private double myDxa;
		// <summary>
		// Relativposition YValue vom Zentrum aus
		// </summary>
		private double myDya;
		// <summary>
		// Endposition des Winkels vom Koordinatensystem (in rad)
		// </summary>
		private double myAlfend;
		// <summary>
		// Relativposition XValue vom Zentrum aus
		// </summary>
		private double myDxe;
		// <summary>
		// Relativposition YValue vom Zentrum aus
		// </summary>
		private double myDye;
		// <summary>
		// angewendeter Bogen des Arcs in rad
		// </summary>
		private double myAlfapp;
		// <summary>
		// Radius des Startpunktes vom Zentrum
		// </summary>
		private double myRa;
		// <summary>
		// Radius des Endpunktes vom Zentrum
		// </summary>
		private double myRe;
		// <summary>
		// Radius des angewendeten Bogens
		// </summary>
		private double myAar;
		// <summary>
		// Position des Winkels in Grad nach oder vor Bogenzuwachs
		// </summary>
		private double myAgrad;
		// <summary>
		// Winkel aktuell in rad für X,Y
		// </summary>
		private double myAaradn;
		// <summary>
		// kumulierte Entfernung Eingabe- oder Ausgabepunkt für Z-Achse(entspricht dW)
		// </summary>
		private double myDeltaxyz;
		// <summary>
		// glattfahren nach G2 oder G3
		// </summary>
		private int myGxx;
		// <summary>
		// Zentrum/Mittelpunkt für den Bogen - X
		// </summary>
		private double myI;
		// <summary>
		// Zentrum/Mittelpunkt für den Bogen - Y
		// </summary>
		private double myJ;
		/// <summary>
		/// Target point of the arc in absolute coordinates once SetXYZ or a SetParams overload has
		/// run.
		/// </summary>
		private double myX;
		private double myY;
		private double myZ;
		// <summary>
		// 0 kein Zielwert vorhanden - 1 - wenn die Arc-Start- und Endwert für ZValue gleich sind.
		// </summary>
		private byte myIsK;
		// <summary>
		// myIsK und in den Koordinaten gleiche Start- und Endwerte (Kreis)
		// </summary>
		private bool myFullArc;
		// <summary>
		// Digitserung der Werte
		// </summary>
		private int myDigits;
		// <summary>
		// max. Länge eines Vectors(zu erstellender Punkt) / wenn = 0 frei (optimiert)
		// </summary>
		private readonly decimal myVectorLength;
		// <summary>
		// Step/Inc/N
		// </summary>
		private readonly double myBaseN;
		// <summary>
		// Mit Unterdrückung von Kreis (Double).
		// </summary>
		private bool myNoCircle;
		/// <summary>
		/// With aVectorLength &gt; 0 the base step is the angle whose chord is aVectorLength on a
		/// circle of radius 10, e.g. length 2 gives x = 0.1 and myN = 2*asin(0.1) in degrees, about
		/// 11.48. Otherwise the detail level picks a fixed step in degrees and the chord length is
		/// set to 0.03.
		/// </summary>
		public Arc(Ac.Formulary.ArcDetail aSoluton,decimal aVectorLength,int aDigits)
		{
			// <summary>
			// max. länge eines vector´s
			// </summary>
			myVectorLength=aVectorLength;
			// <summary>
			// Digits
			// </summary>
			myDigits=aDigits;
			// <summary>
			// Max.-Länge
			// </summary>
			if(aVectorLength>0)
			{
				myVectorLength=aVectorLength;
				
				double step=10; // max. Abweichung mm
				// At x >= 1 the asin is undefined, so the step is capped at 180 degrees instead.
				double x=(double)aVectorLength/(2*step);
				if(x>=1)
				{
					myN=180;
				}
				else
				{
					myN=2*System.Math.Asin(x)*C_RAD2DEG;
				}
				// A floor on the step keeps the point loops in CreateG2 and CreateG3 finite for
				// very short chord lengths.
				if(myN<0.0004)
				{
					myN=0.0004;
				}
			}
			else
			{
				// <summary>
				// max. 10 für Abweichung
				// </summary>
				myVectorLength=0.03M;
				// A detail value outside Low..Max leaves myN at 0, and CreateG2 and CreateG3 then
				// produce no points at all.
				switch(aSoluton)
				{
					case Ac.Formulary.ArcDetail.Low:
						myN=12;
						break;
					case Ac.Formulary.ArcDetail.Medium:
						myN=8;
						break;
					case Ac.Formulary.ArcDetail.High:
						myN=6;
						break;
					case Ac.Formulary.ArcDetail.VeryHigh:
						myN=4;
						break;
					case Ac.Formulary.ArcDetail.Max:
						myN=2;
						break;
				}
			}
			// The base step is kept so AdjustStepForRadius can start from it again for every arc,
			// because myN is overwritten for each radius.
			myBaseN=myN;
		}
		// <summary>
		// Setzen der Werte für den Arc
		// </summary>
		// <param name="aString">die Zeile des Arc</param>
		// <param name="aGxx"> 2 = G2, 3 = G3</param>
		// <param name="aPolygon">die letzte x,y,z-Angabe</param>
		public void SetParams(string aString,int aGxx,C.Polygon aPolygon,bool aG91,float aRelativX,float aRelativY,float aRelativZ)
		{
			// The order matters: Init clears I, J, X, Y, Z and myIsK, which SetIJK and SetXYZ then
			// fill.
			Init(aGxx,aPolygon);
			SetIJK(aString);
			SetXYZ(aString,aPolygon,aG91);
			// <summary>
			// Berechung mit Absolutwerte
			// </summary>
			if(myIsK==0)
			{
				myI=myI+aRelativX;
				myJ=myJ+aRelativY;
				// Start and end are compared after rounding to myDigits, so points that differ
				// only by float noise still count as a full circle.
				if(System.Math.Round((double)myPolygon.X,myDigits)==System.Math.Round(myX,myDigits) && System.Math.Round((double)myPolygon.Y,myDigits)==System.Math.Round(myY,myDigits))
				{
					myFullArc=true;
				}
				else
				{
					myFullArc=false;
				}
			}
			if(myIsK==1)
			{
				myI=myI+aRelativZ;
				myJ=myJ+aRelativY;
				RotateGxx();
				if(System.Math.Round((double)myPolygon.Y,myDigits)==System.Math.Round(myY,myDigits) && System.Math.Round((double)myPolygon.Z,myDigits)==System.Math.Round(myZ,myDigits))
				{
					myFullArc=true;
				}
				else
				{
					myFullArc=false;
				}
			}
			// With K in place of J, the J slot holds the Z centre and the arc runs in XZ, again
			// with the direction flipped.
			if(myIsK==2)
			{
				myJ=myJ+aRelativZ;
				myI=myI+aRelativX;
				RotateGxx();
				if(System.Math.Round((double)myPolygon.X,myDigits)==System.Math.Round(myX,myDigits) && System.Math.Round((double)myPolygon.Z,myDigits)==System.Math.Round(myZ,myDigits))
				{
					myFullArc=true;
				}
				else
				{
					myFullArc=false;
				}
			}
		}
		// <summary>
		// Setzen der Werte für den Arc
		// </summary>
		// <param name="aString">die Zeile des Arc</param>
		// <param name="aGxx"> 2 = G2, 3 = G3</param>
		// <param name="aPolygon">die letzte x,y,z-Angabe</param>
		public void SetParams(string aString,int aGxx,C.Polygon aPolygon,bool aG91,float aRelativX,float aRelativY,float aRelativZ,double aX,double aY,double aZ)
		{
			Init(aGxx,aPolygon);
			SetIJK(aString);
			// The caller gives the end point directly, so SetXYZ is skipped and the G91 handling
			// is the caller's job.
			myX=aX;
			myY=aY;
			myZ=aZ;
			// <summary>
			// Berechung mit Absolutwerte
			// </summary>
			if(myIsK==0)
			{
				myI=myI+aRelativX;
				myJ=myJ+aRelativY;
				if(System.Math.Round((double)myPolygon.X,myDigits)==System.Math.Round(myX,myDigits) && System.Math.Round((double)myPolygon.Y,myDigits)==System.Math.Round(myY,myDigits))
				{
					myFullArc=true;
				}
				else
				{
					myFullArc=false;
				}
			}
			if(myIsK==1)
			{
				myI=myI+aRelativZ;
				myJ=myJ+aRelativY;
				RotateGxx();
				if(System.Math.Round((double)myPolygon.Y,myDigits)==System.Math.Round(myY,myDigits) && System.Math.Round((double)myPolygon.Z,myDigits)==System.Math.Round(myZ,myDigits))
				{
					myFullArc=true;
				}
				else
				{
					myFullArc=false;
				}
			}
			if(myIsK==2)
			{
				myJ=myJ+aRelativZ;
				myI=myI+aRelativX;
				RotateGxx();
				if(System.Math.Round((double)myPolygon.X,myDigits)==System.Math.Round(myX,myDigits) && System.Math.Round((double)myPolygon.Z,myDigits)==System.Math.Round(myZ,myDigits))
				{
					myFullArc=true;
				}
				else
				{
					myFullArc=false;
				}
			}
		}
		public bool NoCircle
		{
			get
			{
				return myNoCircle;
			}
			set
			{
				myNoCircle=value;
			}
		}
		// <summary>
		// rotiert für I,J bzw. K, damit der Bogen immer vom Start aus gerechnet wird
		// </summary>
		private void RotateGxx()
		{
			if(myGxx==C_G02)
			{
				myGxx=C_G03;
			}
			else
			{
				myGxx=C_G02;
			}
		}
		// <summary>
		// Setzen der Werte für den Arc
		// </summary>
		// <param name="aGxx"> 2 = G2, 3 = G3</param>
		public void SetParams(double aXCentre,double aYCentre,
		                      double aEndX,double aEndY,double aEndZ,
		                      int aGxx,C.Polygon aStartPolygon,bool aG91,float aRelativX,float aRelativY)
		{
			// This overload takes the centre and end point as numbers. It never sets myIsK or
			// myFullArc, so the arc is always in XY and the full-circle flag keeps whatever value
			// it had before.
			Init(aGxx,aStartPolygon);
			myX=aEndX;
			myY=aEndY;
			myZ=aEndZ;
			myI=aXCentre;
			myJ=aYCentre;
			// <summary>
			// Berechung mit Absolutwerte
			// </summary>
			if(aG91)
			{
				// In incremental mode the end point is relative to the start point, and the centre
				// to the passed offsets.
				myX=myX+myPolygon.X;
				myY=myY+myPolygon.Y;
				myI=myI+aRelativX;
				myJ=myJ+aRelativY;
			}
		}
		private void Init(int aGxx,Ac.CNC.Polygon aPolygon)
		{
			// <summary>
			// die letzen x,y,z-Angabe
			// </summary>
			myPolygon=aPolygon.Clone();
			// <summary>
			// mit Bogenmittelpunkt x verfahren = I, y verfahren = J, z verfahren = K
			// </summary>
			myPolygon.SetDown();
			// <summary>
			// glattfahren nach G2 oder G3
			// </summary>
			myGxx=aGxx;
			// <summary>
			// Polygone löschen
			// </summary>
			PolygonList.Clear();
			// <summary>
			// Radius des angewendeten Bogens
			// </summary>
			myAar=0;
			// <summary>
			// Zentrum/Mittelpunkt für den Bogen - X
			// </summary>
			myI=0;
			// <summary>
			// Zentrum/Mittelpunkt für den Bogen - Y
			// </summary>
			myJ=0;
			// <summary>
			// X-Zielposition
			// </summary>
			myX=0;
			// <summary>
			// Y-Zielposition
			// </summary>
			myY=0;
			// <summary>
			// Z-Zielposition
			// </summary>
			myZ=0;
			// <summary>
			// Wenn ein Zielwert vorhanden 0,1 oder 2.
			// </summary>
			myIsK=0;
			// <summary>
			// kumulierte Entfernung Eingabe- oder Ausgabepunkt für Z-Achse
			// </summary>
			myDeltaxyz=0;
		}
		private void SetIJK(string aString)
		{
			bool sI=false;
			bool sJ=false;
			// <summary>
			// I
			// </summary>
			if(myParser.ParseToFloatNumber(aString,C_I,false))
			{
				myI=myParser.FloatNumber;
				sI=true;
			}
			if(myParser.ParseToFloatNumber(aString,C_J,false))
			{
				myJ=myParser.FloatNumber;
				sJ=true;
			}
			if(myParser.ParseToFloatNumber(aString,C_K,false))
			{
				if(!sI)
				{
					myIsK=1;
					myI=myParser.FloatNumber;
				}
				if(!sJ)
				{
					myIsK=2;
					myJ=myParser.FloatNumber;
				}
			}
		}
		// <summary>
		// Setzt die Koordinaten.
		// </summary>
		// <param name="aString">die Zeile des Arc</param>
		// <param name="aPolygon">die letzte x,y,z-Angabe</param>
		private void SetXYZ(string aString,C.Polygon aPolygon,bool aG91)
		{
			// <summary>
			// X
			// </summary>
			if(myParser.ParseToFloatNumber(aString,C_X,false))
			{
				myX=myParser.FloatNumber;
				if(aG91)
				{
					myX=myX+myPolygon.X;
				}
			}
			else
			{
				// A missing axis word keeps the previous position of that axis, as modal G-code
				// expects.
				myX=aPolygon.X;
			}
			// <summary>
			// Y
			// </summary>
			if(myParser.ParseToFloatNumber(aString,C_Y,false))
			{
				myY=myParser.FloatNumber;
				if(aG91)
				{
					myY=myY+myPolygon.Y;
				}
				
			}
			else
			{
				myY=aPolygon.Y;
			}
			// <summary>
			// Z
			// </summary>
			if(myParser.ParseToFloatNumber(aString,C_Z,false))
			{
				myZ=myParser.FloatNumber;
				if(aG91)
				{
					myZ=myZ+myPolygon.Z;
				}
			}
			else
			{
				myZ=aPolygon.Z;
			}
		}
		// <summary>
		// Errechnung der einzelnen Arc-Punkte und speichern in ein List-Object
		// </summary>
		public void Create()
		{
			// The order is required: the radii and normalized cosines must exist before
			// CreateFourth turns them into angles.
			SetBeginEndRadius();
			CreateFourth();
			switch(myGxx)
			{
				case C_G02:
					ArcG2();
					break;
				case C_G03:
					ArcG3();
					break;
			}
		}
		// <summary>
		// kalkulieren der am (0/0) zentrierten Werte für den jeweiligen Start- und Endpunkt aus
		// </summary>
		private void SetBeginEndRadius()
		{
			if(myIsK==0)
			{
				// The absolute offsets are divided by the radius below to give cos of the angle
				// within the quadrant. CreateFourth restores the sign from the quadrant.
				myDxa=System.Math.Abs(myPolygon.X-myI);
				myDya=System.Math.Abs(myPolygon.Y-myJ);
			}
			if(myIsK==1)
			{
				myDxa=System.Math.Abs(myPolygon.Z-myI);
				myDya=System.Math.Abs(myPolygon.Y-myJ);
			}
			if(myIsK==2)
			{
				myDxa=System.Math.Abs(myPolygon.X-myI);
				myDya=System.Math.Abs( myPolygon.Z-myJ);
			}
			myRa=System.Math.Sqrt(myDxa*myDxa+myDya*myDya);
			// A zero radius (start on the centre) would divide by zero, so the cosine is set to 1,
			// giving angle 0.
			if(myRa!=0)
			{
				myDxa=myDxa/myRa;
			}
			else
			{
				myDxa=1;
			}
			if(myIsK==1)
			{
				myDxe=System.Math.Abs(myZ-myI);
			}
			else
			{
				myDxe=System.Math.Abs(myX-myI);
			}
			if(myIsK==2)
			{
				myDye=System.Math.Abs(myZ-myJ);
			}
			else
			{
				myDye=System.Math.Abs(myY-myJ);
			}
			
			myRe=System.Math.Sqrt(myDxe*myDxe+myDye*myDye);
			if(myRe!=0)
			{
				myDxe=myDxe/myRe;
			}
			else
			{
				myDxe=1;
			}
		}
		// <summary>
		// kalkulieren das aktuelle Viertel
		// </summary>
		private void CreateFourth()
		{

			// Start and end angles are mapped to 0..2π from the quadrant. The boundary tests
			// overlap on the axes, and a later branch overwrites an earlier one, e.g. a point
			// straight below the centre gets 3π/2 from the fourth branch.
			switch(myIsK)
			{
				case 0:
					// <summary>
					// erstes Viertel
					// </summary>
					if(myPolygon.X>=myI && myPolygon.Y>=myJ)
					{
						myAlfanf=System.Math.Acos(myDxa);
					}
					// <summary>
					// zweites Viertel
					// </summary>
					if(myPolygon.X<myI && myPolygon.Y>=myJ)
					{
						myAlfanf=System.Math.PI-System.Math.Acos(myDxa);
					}
					// <summary>
					// drittes Viertel
					// </summary>
					if(myPolygon.X<myI && myPolygon.Y<=myJ)
					{
						myAlfanf=System.Math.PI+System.Math.Acos(myDxa);
					}
					// <summary>
					// viertes Viertel
					// </summary>
					if(myPolygon.X>=myI && myPolygon.Y<myJ)
					{
						myAlfanf=2*System.Math.PI-System.Math.Acos(myDxa);
					}
					// <summary>
					// erstes Viertel
					// </summary>
					if(myX>=myI && myY>=myJ)
					{
						myAlfend=System.Math.Acos(myDxe);
					}
					// <summary>
					// zweites Viertel
					// </summary>
					if(myX<myI && myY>=myJ)
					{
						myAlfend=System.Math.PI-System.Math.Acos(myDxe);
					}
					// <summary>
					// drittes Viertel
					// </summary>
					if(myX<myI && myY<=myJ)
					{
						myAlfend=System.Math.PI+System.Math.Acos(myDxe);
					}
					// <summary>
					// viertes Viertel
					// </summary>
					if(myX>=myI && myY<myJ)
					{
						myAlfend=2*System.Math.PI-System.Math.Acos(myDxe);
					}
					break;
				case 1:
					// <summary>
					// erstes Viertel
					// </summary>
					if(myPolygon.Z>=myI && myPolygon.Y>=myJ)
					{
						myAlfanf=System.Math.Acos(myDxa);
					}
					// <summary>
					// zweites Viertel
					// </summary>
					if(myPolygon.Z<myI && myPolygon.Y>=myJ)
					{
						myAlfanf=System.Math.PI-System.Math.Acos(myDxa);
					}
					// <summary>
					// drittes Viertel
					// </summary>
					if(myPolygon.Z<myI && myPolygon.Y<=myJ)
					{
						myAlfanf=System.Math.PI+System.Math.Acos(myDxa);
					}
					// <summary>
					// viertes Viertel
					// </summary>
					if(myPolygon.Z>=myI && myPolygon.Y<myJ)
					{
						myAlfanf=2*System.Math.PI-System.Math.Acos(myDxa);
					}
					// <summary>
					// erstes Viertel
					// </summary>
					if(myZ>=myI && myY>=myJ)
					{
						myAlfend=System.Math.Acos(myDxe);
					}
					// <summary>
					// zweites Viertel
					// </summary>
					if(myZ<myI && myY>=myJ)
					{
						myAlfend=System.Math.PI-System.Math.Acos(myDxe);
					}
					// <summary>
					// drittes Viertel
					// </summary>
					if(myZ<myI && myY<=myJ)
					{
						myAlfend=System.Math.PI+System.Math.Acos(myDxe);
					}
					// <summary>
					// viertes Viertel
					// </summary>
					if(myZ>=myI && myY<myJ)
					{
						myAlfend=2*System.Math.PI-System.Math.Acos(myDxe);
					}
					break;
				case 2:
					// <summary>
					// erstes Viertel
					// </summary>
					if(myPolygon.X>=myI && myPolygon.Z>=myJ)
					{
						myAlfanf=System.Math.Acos(myDxa);
					}
					// <summary>
					// zweites Viertel
					// </summary>
					if(myPolygon.X<myI && myPolygon.Z>=myJ)
					{
						myAlfanf=System.Math.PI-System.Math.Acos(myDxa);
					}
					// <summary>
					// drittes Viertel
					// </summary>
					if(myPolygon.X<myI && myPolygon.Z<=myJ)
					{
						myAlfanf=System.Math.PI+System.Math.Acos(myDxa);
					}
					// <summary>
					// viertes Viertel
					// </summary>
					if(myPolygon.X>=myI && myPolygon.Z<myJ)
					{
						myAlfanf=2*System.Math.PI-System.Math.Acos(myDxa);
					}
					// <summary>
					// erstes Viertel
					// </summary>
					if(myX>=myI && myZ>=myJ)
					{
						myAlfend=System.Math.Acos(myDxe);
					}
					// <summary>
					// zweites Viertel
					// </summary>
					if(myX<myI && myZ>=myJ)
					{
						myAlfend=System.Math.PI-System.Math.Acos(myDxe);
					}
					// <summary>
					// drittes Viertel
					// </summary>
					if(myX<myI && myZ<=myJ)
					{
						myAlfend=System.Math.PI+System.Math.Acos(myDxe);
					}
					// <summary>
					// viertes Viertel
					// </summary>
					if(myX>=myI && myZ<myJ)
					{
						myAlfend=2*System.Math.PI-System.Math.Acos(myDxe);
					}
					break;
			}
			// <summary>
			// für Arc als Vollkreis
			// </summary>
			if(myFullArc)
			{
				// A full circle gets equal start and end angles, and the G2 and G3 sweeps then run
				// a complete 360 degrees.
				myAlfend=myAlfanf;
			}
		}
		// <summary>
		// wenn G2 angegeben wird, für absteigende Bögen im Winkel
		// </summary>
		private void ArcG2()
		{
			// <summary>
			// speichert den Winkel, in rad zwischen den beiden Bögen - wenn kleiner 0,
			// wird der Wert errechnet
			// </summary>
			myAlfapp=System.Math.Abs(2*System.Math.PI-myAlfend+myAlfanf);
			// <summary>
			// Vorbereitung/Parameter werden gesetzt bzw. errechnet
			// </summary>
			PrepareArc();
			// <summary>
			// und erstellt die Polylines
			// </summary>
			CreateG2();
		}
		// <summary>
		// wenn G3 angegeben wird, für aufsteigende Bögen im Winkel
		// </summary>
		private void ArcG3()
		{
			// <summary>
			// speichert den Winkel, in rad zwischen den beiden Bögen - wenn kleiner 0,
			// wird der Wert errechnet
			// </summary>
			if(
			System.Math.Round(myAlfanf,5)>System.Math.Round(myAlfend,5) ||
				(System.Math.Round(myAlfanf,5)==System.Math.Round(myAlfend,5) && !NoCircle)
			)
			{
				// A G3 arc runs counterclockwise. When the start is past the end, the sweep wraps,
				// e.g. start 300°, end 30° gives 90°. Equal angles give a full turn unless
				// NoCircle is set.
				myAlfapp=2*System.Math.PI-myAlfanf+myAlfend;
			}
			else
			{
				myAlfapp=myAlfend-myAlfanf;
			}
			// <summary>
			// Vorbereitung/Parameter werden gesetzt bzw. errechnet
			// </summary>
			PrepareArc();
			// <summary>
			// und erstellt die Polylines
			// </summary>
			CreateG3();
		}
		// <summary>
		// Vorbereitung/Parameter werden gesetzt bzw. errechnet
		// </summary>
		private void PrepareArc()
		{
			// <summary>
			// Position radiant, von der Längen-, Breitenposition vom Zentrum kalkuliert
			// </summary>
			myAaradn=myAgrad=0;
			// <summary>
			// Radius des angewendeten Bogens
			// </summary>
			myAar=myRa;
			// <summary>
			// Umrechnung zu Grad
			// </summary>
			myAgrad=C_RAD2DEG*myAlfanf;
			// <summary>
			// max. länge auf Radius
			// </summary>
			AdjustStepForRadius();
		}

		private void AdjustStepForRadius()
		{
			// The step is reset to the base first, so a smaller step set for an earlier, larger
			// arc does not carry over.
			myN=myBaseN;
			if(myAar<=0)
			{
				return;
			}
			double maxLengthOfChord;
			if(myVectorLength>0.03M)
			{
				maxLengthOfChord=(double)myVectorLength;
			}
			else
			{
				// In detail mode the allowed chord grows with the square of the base step, e.g.
				// step 12 gives 0.03*144 = 4.32.
				maxLengthOfChord=(double)myVectorLength*myBaseN*myBaseN;
			}
			double step=10;
			// The sagitta formula (chord²/(8*sag)) gives the radius below which one chord of this
			// length already covers the arc, so a 180 degree step is enough.
			if(myAar<=(maxLengthOfChord*maxLengthOfChord)/(8*step))
			{
				myN=180;
				return;
			}
			// The step is the angle whose chord meets the sagitta bound on this radius. It is
			// clamped to acos's domain and only ever makes the base step smaller.
			double x=1-((maxLengthOfChord*maxLengthOfChord)/(8*step))/myAar;
			if(x<(-1))
			{
				x=-1;
			}
			if(x>1)
			{
				x=1;
			}
			double step3=2*System.Math.Acos(x)*C_RAD2DEG;
			if(step3<myN)
			{
				if(step3<0.0004)
				{
					step3=0.0004;
				}
				myN=step3;
			}
		}

		// <summary>
		// errechnen der einzelnen (Arc)-Punkte
		// </summary>
		private void CreateG2()
		{
			if(myN==0)
			{
				return;
			}
			// <summary>
			// da Bögen immer von links nach rechts gerechnet werden
			// </summary>
			if(System.Math.Round(myAlfanf,5)<System.Math.Round(myAlfend,5) ||
			                     (System.Math.Round(myAlfanf,5)==System.Math.Round(myAlfend,5) && !NoCircle)
			  )
			{
				// G2 counts the angle down, so the start is lifted by 360 when it is not above the
				// end. When the sweep is zero it starts at 720, so a full circle still runs.
				myAgrad=360+myAgrad;
				if(System.Math.Round(myAlfapp,5)==0)
				{
					// <summary>
					// 360+
					// </summary>
					myAgrad=720;
				}
			}
			// <summary>
			// ist Endwinkel
			// </summary>
			double ha=Arc.C_RAD2DEG*myAlfend;
			if(myIsK==0)
			{
				// The third axis gets an equal share per step so that it reaches its target
				// linearly over the arc (helix). The divisor is the number of steps, sweep/myN.
				myDeltaxyz=(myZ-myPolygon.Z)/(System.Math.Abs(myAgrad-ha)/myN);
			}
			if(myIsK==1)
			{
				myDeltaxyz=(myX-myPolygon.X)/(System.Math.Abs(myAgrad-ha)/myN);
			}
			if(myIsK==2)
			{
				myDeltaxyz=(myY-myPolygon.Y)/(System.Math.Abs(myAgrad-ha)/myN);
			}

			// <summary>
			// G2
			// </summary>
			while(myAgrad-myN>=ha)
			{
				myAgrad=myAgrad-myN;
				myAaradn=MathEx.Radian(myAgrad);
				if(myIsK==0)
				{
					myPolygon.X=(float)(myAar*System.Math.Cos(myAaradn)+myI);
					myPolygon.Y=(float)(myAar*System.Math.Sin(myAaradn)+myJ);
					myPolygon.Z=myPolygon.Z+(float)myDeltaxyz;
				}
				
				if(myIsK==1)
				{
					myPolygon.X=myPolygon.X+(float)myDeltaxyz;
					myPolygon.Y=(float)(myAar*System.Math.Sin(myAaradn)+myJ);
					myPolygon.Z=(float)(myAar*System.Math.Cos(myAaradn)+myI);
				}
				
				if(myIsK==2)
				{
					myPolygon.X=(float)(myAar*System.Math.Cos(myAaradn)+myI);
					myPolygon.Y=myPolygon.Y+(float)myDeltaxyz;
					myPolygon.Z=(float)(myAar*System.Math.Sin(myAaradn)+myJ);
				}
				
				// The first point is always stored. After that, a point is kept only near the end
				// or once it is at least the vector length from the last stored point.
				if(
				// <summary>
				// erster Punkt, dann prüfung der Eingaben
				// </summary>
				this.PolygonList.Count==0
				|| ((myAgrad-myN)<=ha || IsL())
				)
				{
					SavePoint();
				}
			}
			// <summary>
			// letzter Punkt in der G2-Schleife
			// </summary>
			myPolygon.X=(float)myX;
			myPolygon.Y=(float)myY;
			myPolygon.Z=(float)myZ;
			// <summary>
			// und in Liste speichern
			// </summary>
			SavePoint();
		}
		// <summary>
		// errechnen der einzelnen (Arc)-Punkte
		// </summary>
		private void CreateG3()
		{
			if(myN==0)
			{
				return;
			}
			// <summary>
			// Endwinkel
			// </summary>
			double ha=Arc.C_RAD2DEG*myAlfapp+myAgrad;
			if(myIsK==0)
			{
				myDeltaxyz=(myZ-myPolygon.Z)/(System.Math.Abs(myAgrad-ha)/myN);
				// For short arcs with fewer than one step, the per-step Z change is limited to the
				// whole remaining Z distance.
				if(System.Math.Abs(myDeltaxyz)>System.Math.Abs(myZ-myPolygon.Z))
				{
					myDeltaxyz=myZ-myPolygon.Z;
				}
			}
			if(myIsK==1)
			{
				myDeltaxyz=(myX-myPolygon.X)/(System.Math.Abs(myAgrad-ha)/myN);
			}
			if(myIsK==2)
			{
				myDeltaxyz=(myY-myPolygon.Y)/(System.Math.Abs(myAgrad-ha)/myN);
			}
			// <summary>
			// G3
			// </summary>
			while(myAgrad+myN<ha)
			{
				myAgrad=myAgrad+myN;
				myAaradn=MathEx.Radian(myAgrad);
				if(myIsK==0)
				{
					myPolygon.X=(float)(myAar*System.Math.Cos(myAaradn)+myI);
					myPolygon.Z=myPolygon.Z+(float)myDeltaxyz;
					myPolygon.Y=(float)(myAar*System.Math.Sin(myAaradn)+myJ);
				}
				
				if(myIsK==1)
				{
					myPolygon.X=myPolygon.X+(float)myDeltaxyz;
					myPolygon.Y=(float)(myAar*System.Math.Sin(myAaradn)+myJ);
					myPolygon.Z=(float)(myAar*System.Math.Cos(myAaradn)+myI);
				}
				
				if(myIsK==2)
				{
					myPolygon.X=(float)(myAar*System.Math.Cos(myAaradn)+myI);
					myPolygon.Y=myPolygon.Y+(float)myDeltaxyz;
					myPolygon.Z=(float)(myAar*System.Math.Sin(myAaradn)+myJ);
				}
				
				if(
				// <summary>
				// erster Punkt, dann prüfung der Eingaben
				// </summary>
				this.PolygonList.Count==0
				|| ((myAgrad+myN)>=ha || IsL() )
				)
				{
					SavePoint();
				}
			}
			// <summary>
			// letzter Punkt in der G3-Schleife
			// </summary>
			myPolygon.X=(float)myX;
			myPolygon.Y=(float)myY;
			myPolygon.Z=(float)myZ;
			// <summary>
			// und in Liste speichern
			// </summary>
			SavePoint();
		}
		// <summary>
		// prüft, ob der Abstand zum letzten gespeicherten Punkt die max. Vektorlänge erreicht
		// </summary>
		private bool IsL()
		{
			// <summary>
			// bei Abstand 0-Freigabe
			// </summary>
			if(this.myVectorLength==0)
			{
				return true;
			}
			// Only X and Y are measured, so in the ZY and XZ planes the distance check ignores the
			// Z motion.
			double lenght=MathEx.VectorLength(C.Polygon.GetX(PolygonList[PolygonList.Count-1]),C.Polygon.GetY(PolygonList[PolygonList.Count-1]),myPolygon.X,myPolygon.Y);
			if(double.IsNaN(lenght) || (decimal)lenght<myVectorLength)
			{
				return false;
			}
			return true;
		}
		// <summary>
		// speichern des Polygon- Wertes in einem List-Object
		// </summary>
		private void SavePoint()
		{
			// The point is serialized at this moment. Later changes to myPolygon do not affect
			// entries already in the list.
			PolygonList.Add(myPolygon.ToByteArray());
		}
	}
}
