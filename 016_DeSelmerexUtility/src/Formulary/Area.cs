using System.Drawing;
namespace De.Selmerex.Utility.Formulary
{
	/// <summary>
	/// Liefert, ob ein Pointobjekt in einer gegebenen Objektfläche liegt.
	/// </summary>
	public class Area
	{
		/// <summary>
		/// Objekt für Cut beanspruchen.
		/// </summary>
		private Cut myCut=new Cut();
		/// <summary>
		/// Bereich der Fläche.
		/// </summary>
		private RectangleF myRectangleF=new RectangleF(0,0,0,0);
		/// <summary>
		/// Konstructor.
		/// </summary>
		public Area()
		{
		}
		/// <summary>
		/// Setzt die FlächenParameter.
		/// </summary>
		public Area(RectangleF aRectangleF)
		{
			myRectangleF=aRectangleF;
		}
		/// <summary>
		/// Toleranz in Cut.
		/// </summary>
		public float Tolerance
		{
			get
			{
				return this.myCut.Tolerance;
			}
			set
			{
				this.myCut.Tolerance=value;
			}
		}
		/// <summary>
		/// Setzt oder liefert den Flächenabmessung per
		/// Rectangle-Objekt.
		/// </summary>
		public RectangleF AreaRectangle
		{
			get
			{
				return this.myRectangleF;
			}
			set
			{
				this.myRectangleF=value;
			}
		}
		/// <summary>
		/// Prüft, ob aFirst oder aSecond in der gegebenen Fläche.
		/// </summary>
		/// <param name="aFirst">Startpunkt für den Test.</param>
		/// <param name="aSecond">Endpunkt für den Test.</param>
		/// <returns>true, wenn eine der beiden Koordinaten schneidet.</returns>
		public bool IsInArea(PointF aFirst,PointF aSecond)
		{
			//
			// Prüfe beide Punkte
			//
			if(this.SearchPoint(aFirst) || this.SearchPoint(aSecond))
			{
				//
				// mind. Punkt in der Fläche.
				//
				return true;
			}
			// Both end points lie outside, but the segment can still cross the rectangle, so the
			// edges are tested as well.
			if(this.SearchCut(aFirst,aSecond))
			{
				//
				// Gesuchte Linie schneidet die Fläche.
				//
				return true;
			}
			return false;
		}
		/// <summary>
		/// Prüft, ob aFirst und aSecond in der gegebenen Fläche.
		/// </summary>
		/// <param name="aFirst">Startpunkt für den Test.</param>
		/// <param name="aSecond">Endpunkt für den Test.</param>
		/// <returns>true, wenn beide Koordinaten in der Fläche liegen.</returns>
		public bool IsInAreaSimple(PointF aFirst,PointF aSecond)
		{
			//
			// Prüfe beide Punkte
			//
			if(this.SearchPoint(aFirst) && this.SearchPoint(aSecond))
			{
				//
				// beide Punkte in der Fläche.
				//
				return true;
			}
			return false;
		}
		/// <summary>
		/// Prüft, ob die Fläche komplett geschnitten wird.
		/// </summary>
		/// <param name="aFirst">Startpunkt der Linie.</param>
		/// <param name="aSecond">Endpunkt der Linie.</param>
		private bool SearchCut(PointF aFirst,PointF aSecond)
		{
			PointF aF;
			PointF aS;
			bool aB;
			// The first test uses the rectangle's diagonal instead of an edge. The three tests
			// after it cover the bottom-Y, right and top-Y edges. The remaining X edge is never
			// tested alone.
			aF=new PointF(this.myRectangleF.X,this.myRectangleF.Y);
			aS=new PointF(this.myRectangleF.X+this.myRectangleF.Width,this.myRectangleF.Y+this.myRectangleF.Height);
			aB=this.myCut.BetweenVectors(aFirst,aSecond,aF,aS);
			if(!aB)
			{
				aB=this.myCut.BetweenVectors(aFirst,aSecond,new PointF(aF.X,aS.Y),new PointF(aS.X,aS.Y));	
			}
			if(!aB)
			{
				aB=this.myCut.BetweenVectors(aFirst,aSecond,new PointF(aS.X,aF.Y),new PointF(aS.X,aS.Y));	
			}
			if(!aB)
			{
				aB=this.myCut.BetweenVectors(aFirst,aSecond,new PointF(aF.X,aF.Y),new PointF(aS.X,aF.Y));	
			}
			return aB;
		}
		/// <summary>
		/// Prüft, ob der gegebene Punkt in der Fläche liegt.
		/// </summary>
		/// <param name="aPointF">Zu prüfender Punkt.</param>
		private bool SearchPoint(PointF aPointF)
		{
			PointF aF;
			PointF aS;
			aF=new PointF(this.myRectangleF.X,this.myRectangleF.Y);
			aS=new PointF(this.myRectangleF.X+this.myRectangleF.Width,this.myRectangleF.Y+this.myRectangleF.Height);
			// The bounds are inclusive, so points on the edge count as inside. A rectangle with
			// negative width or height contains no point.
			if(aPointF.X>=aF.X &&
				aPointF.X<=aS.X &&
				aPointF.Y>=aF.Y &&
				aPointF.Y<=aS.Y)
			{
				return true;
			}
			return false;
		}
	}
}
