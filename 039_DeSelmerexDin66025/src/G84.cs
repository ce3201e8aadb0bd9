/*
 * Builds the sequence of polygon snapshots for one G84 cycle line. Set first calls Init, which
 * scans the line from aIndex for X, Y, Z, R, P, F, G98/G99 and M03/M04. X and Y go straight onto
 * the caller's polygon, and the other values go into fields. Create then turns the polygon and
 * those fields into a fresh list of cloned stages, which Polygons exposes. The list is cleared on
 * every Set, but Z, R, P, the G98/G99 flags and the direction stay in fields between lines, so
 * later lines can omit them.
 */
using System;
using System.Collections;
using De.Selmerex.Utility.CNC;
using De.Selmerex.Utility.Formulary;
using De.Selmerex.Utility.Parser;
using De.Selmerex.SMC5D.Basics;

namespace De.Selmerex.Din66025
{
	/// <summary>
	/// G84. Gewindebohren
	/// </summary>
	public class G84
	{
		/// <summary>
		/// Set by Init from G98/G99 in the line, and never cleared. If neither is true after
		/// parsing, G98 is assumed. Only myG99 changes the cycle built by Create.
		/// </summary>
		private bool      myG98        = false;
		private bool      myG99        = false;
		/// <summary>
		/// True after M03 and false after M04; if both appear, M04 wins because it is checked last.
		/// It stays null until one is seen, and Init throws while it is null. Once set, it carries
		/// over to later lines.
		/// </summary>
		private bool?     myG84        = null;
		private double    myZ        = 0.0;
		private float     myF        = 0.0f;
		private float     myR        = 0.0f;
		private uint      myP        = 0;
		private DinProperties myDinProperties = null;
		private ArrayList myArrayList  = new ArrayList();
		
		public G84(DinProperties aDinProperties)
		{
			myDinProperties = aDinProperties;
		}
		
		/// <summary>
		/// Init must run before Create, because Create reads the fields Init fills and the X/Y it
		/// writes onto aPolygon. The returned index is the position of the last recognised word.
		/// </summary>
		public int Set(Polygon aPolygon,string aLine,int aIndex)
		{
			int idx = Init(aPolygon,aLine,aIndex);
			Create(aPolygon);
			return idx;
		}
		
		/// <summary>
		/// Clears only Z, R and F. P, the retract flags and the direction keep their values.
		/// </summary>
		public void Reset()
		{
			myZ = 0.0;
			myR = 0.0f;
			myF = 0.0f;
		}
		
		/// <summary>
		/// Traced with a start Z of 10, R 2, G99, Z -5 and P 0, the list holds Z 10 (start), 12
		/// (raised), -5 (down with direction), -5 (direction bit cleared), 12 (back with reversed
		/// direction), 12 (caller's Output restored). Each stage is a Clone of the working polygon,
		/// which keeps being changed afterwards.
		/// </summary>
		private void Create(Polygon aPolygon)
		{
			myArrayList.Clear();			
			Polygon polygon = aPolygon.Clone();
			myArrayList.Add(polygon.Clone());
			if (myG99)
			{
				polygon.Z += myR;
				polygon.SetUp();
				myArrayList.Add(polygon.Clone());
			}
			
			// The bottom depth is the absolute myZ, not an offset from the start height.
			polygon.Z     = (float)myZ;		
			polygon.Speed = myF;
			polygon.SetDown();
			Set(polygon,myG84.Value);
			myArrayList.Add(polygon.Clone());
			ResetSpindle(polygon);
			myArrayList.Add(polygon.Clone());
			// The dwell stage is added only for a non-zero P; Wait is zeroed again so the later
			// stages do not carry it.
			if (myP != 0)
			{
				polygon.Wait = myP;
				myArrayList.Add(polygon.Clone());
				polygon.Wait = 0;
			}			
			// Going back uses the caller's Z, plus R under G99, so the return height matches the
			// raised stage.
			polygon.Z = aPolygon.Z;
			if (myG99)
			{
				polygon.Z += myR;
			}
			Set(polygon,!myG84.Value);
			myArrayList.Add(polygon.Clone());
			// Restores the caller's Output, undoing the output-bit changes of Set(...,
			// !direction), as a separate last stage.
			polygon.Output = aPolygon.Output;
			myArrayList.Add(polygon.Clone());
		}
		
		/// <summary>
		/// With true, sets Commands bit 1 and, only when the M04 property is on, clears the
		/// M04Input output bit. With false, clears bit 1 and sets that output bit unconditionally.
		/// </summary>
		private void Set(Polygon aPolygon, bool aG84)
		{
			if (aG84)
			{
				aPolygon.Commands = BitNr.Or(1,aPolygon.Commands);
				if (myDinProperties.M04)
				{
					Output output = OutputConverter.GetOutput(myDinProperties.M04Input);
					aPolygon.Output   = (Output)BitNr.Reset((uint)output,(uint)aPolygon.Output);
				}
			}
			else
			{
				aPolygon.Commands = BitNr.Reset(1,aPolygon.Commands);
				Output output = OutputConverter.GetOutput(myDinProperties.M04Input);
				aPolygon.Output   = (Output)BitNr.Or((uint)output,(uint)aPolygon.Output);
			}
		}

		private void ResetSpindle(Polygon aPolygon)
		{
			aPolygon.Commands = BitNr.Reset(1,aPolygon.Commands);
			if (myDinProperties.M04)
			{
				Output output = OutputConverter.GetOutput(myDinProperties.M04Input);
				aPolygon.Output   = (Output)BitNr.Reset((uint)output,(uint)aPolygon.Output);
			}
		}

		/// <summary>
		/// Each word is found with IndexOf from aIndex, and the text after its letter is parsed by
		/// DllString. For "G84 X10 Z-5 R2 M03" with aIndex 0, the words sit at 4, 8, 12 and 15, so
		/// 15 is returned.
		/// </summary>
		private int Init(Polygon aPolygon,string aLine,int aIndex)
		{
			int idx,max=0;

			idx = aLine.IndexOf("X",aIndex);
			if (idx != -1)
			{
				aPolygon.X = DllString.StrToF(aLine.Substring(idx+1));
				max = idx;
			}

			idx = aLine.IndexOf("Y",aIndex);
			if (idx != -1)
			{
				aPolygon.Y = DllString.StrToF(aLine.Substring(idx+1));
				if (idx > max)
				{
					max = idx;
				}
			}

			idx = aLine.IndexOf("Z",aIndex);
			if (idx != -1)
			{
				myZ = DllString.StrToF(aLine.Substring(idx+1));
				if (idx > max)
				{
					max = idx;
				}
			}
			
			idx = aLine.IndexOf("R",aIndex);			
			if (idx != -1)
			{
				myR = DllString.StrToF(aLine.Substring(idx+1));
				if (idx > max)
				{
					max = idx;
				}
			}
			
			idx = aLine.IndexOf("P",aIndex);			
			if (idx != -1)
			{
				myP = (uint)DllString.StrToL(aLine.Substring(idx+1));
				if (idx > max)
				{
					max = idx;
				}
			}						

			idx = aLine.IndexOf("F",aIndex);			
			// Without F, the feed falls back to the polygon's current Speed rather than the
			// previous myF.
			myF = (idx == -1) ? aPolygon.Speed : DllString.StrToF(aLine.Substring(idx+1));
			if (idx > max)
			{
				max = idx;
			}
							
			idx = aLine.IndexOf("G98",aIndex);			
			if (idx != -1)
			{
				myG98 = true;
				if (idx > max)
				{
					max = idx;
				}
			}

			idx = aLine.IndexOf("G99",aIndex);			
			if (idx != -1)
			{
				myG99 = true;
				if (idx > max)
				{
					max = idx;
				}
			}
			
			if (myG98 == false && myG99 == false)
			{
				myG98 = true;
			}

			idx = aLine.IndexOf("M03",aIndex);			
			if (idx != -1)
			{
				myG84 = true;
				if (idx > max)
				{
					max = idx;
				}
			}

			idx = aLine.IndexOf("M04",aIndex);
			if (idx != -1)
			{
				myG84 = false;
				if (idx > max)
				{
					max = idx;
				}
			}
			
			if (myG84 == null)
			{
				throw new Exception("");
			}
			
			return max;
		}
		
		public ArrayList Polygons
		{
			get
			{
				return myArrayList;
			}
		}
		
		public double Z
		{
			get
			{
				return myZ;
			}
		}
		
		public float F
		{
			get
			{
				return myF;
			}
		}

		public float R
		{
			get
			{
				return myR;
			}
			set
			{
				myR = value;
			}
		}

		public uint P
		{
			get
			{
				return myP;
			}
		}
	}
}
