/*
 * Describes a machining tool record and finds tools by their number in a list. DinTool carries
 * optional speeds, diameter and revolutions as nullable values and refers to a RadiusCorrection
 * object; DinToolAdmin scans a list for the first entry whose T matches.
 */
using System;
using System.Collections.Generic;
using De.Selmerex.Help;

namespace De.Selmerex.Source
{
	[System.Serializable]
	public struct DinTool
	{
		bool n;
		/// <summary>
		/// Activ is left out of XML serialization, so it comes back false after deserializing.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public bool Activ
		{
			get { return n; }
			set { n = value; }
		}
		
		byte o;
		public byte T
		{
			get { return o; }
			set { o = value; }
		}
		
		int p;
		public int Argb
		{
			get { return p; }
			set { p = value; }
		}
		
		string q;
		public string Name
		{
			get { return q; }
			set { q = value; }
		}
		
		double? r;
		public double? WorkingSpeedXY
		{
			get { return r; }
			set { r = value; }
		}
		
		double? s;
		public double? WorkingSpeedZ
		{
			get { return s; }
			set { s = value; }
		}
		
		double? t;
		public double? SpeedOfPullingOutTheTool
		{
			get { return t; }
			set { t = value; }
		}
		
		double? u;
		public double? Diameter
		{
			get { return u; }
			set { u = value; }
		}
		
		/// <summary>
		/// RadiusCorrection is a class, so copying a DinTool copies only the reference and both
		/// copies share one instance; a default DinTool holds null here.
		/// </summary>
		RadiusCorrection v;
		public RadiusCorrection RadiusCorrection
		{
			get { return v; }
			set { v = value; }
		}

		byte? w;
		public byte? NumberOfRevolutions
		{
			get { return w; }
			set { w = value; }
		}
	}

	public class RadiusCorrection
	{
		private bool myOn = true;
		private RadiusType myRadiusType = RadiusType.Inside;
		public RadiusCorrection()
		{
		}
		public bool On
		{
			get { return myOn; }
			set { myOn = value; }
		}
		public RadiusType RadiusType
		{
			get { return myRadiusType; }
			set { myRadiusType = value; }
		}
	}

	public class DinToolAdmin
	{
		public bool Exists(List<DinTool> aList, int aT)
		{
			foreach (DinTool lDinTool in aList) {
				if (lDinTool.T == aT) {
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// A null aT returns null without scanning; otherwise the first tool with a matching T
		/// wins, and no match also returns null.
		/// </summary>
		public DinTool? Get(List<DinTool> aList, int? aT)
		{
			if (aT != null) {
				foreach (DinTool lDinTool in aList) {
					if (lDinTool.T == aT) {
						return lDinTool;
					}
				}
			}
			return null;
		}
		
	}
}
