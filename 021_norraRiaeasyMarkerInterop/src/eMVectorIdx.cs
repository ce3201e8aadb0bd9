/*
 * A 2D point tagged with an integer index, copied by value.
 */
using System;

namespace norraRia.easyMarker.Interop
{
	public struct eMVectorIdx
	{
		public eMVector Point;
		public int Index;
		public eMVectorIdx(eMVector pt, int idx)
		{
			Point = pt;
			Index = idx;
		}
	}
}
