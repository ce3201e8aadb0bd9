/*
 * Stores one 16-bit word for each of thirteen connector slots: Con2, Con3 and Con4, plus Con3 and
 * Con4 on each of five modules. Every property reads and writes its own field directly, with no
 * range checks and no interpretation of the value, and all start at zero.
 */
using System;

namespace De.Selmerex.SMC5D.Settings
{
	[Serializable]
	public class OutputsInvert
	{
		/// <summary>
		/// Zero default means a new object, or one read from data that lacks a slot, holds zero for
		/// that slot.
		/// </summary>
		private ushort myOutputsOfCon2;
		private ushort myOutputsOfCon3;
		private ushort myOutputsOfCon4;
		/// <summary>
		/// The module slots follow the same pattern: each module has a Con3 and a Con4 word but no
		/// Con2.
		/// </summary>
		private ushort myOutputsOfMod1Con3;
		private ushort myOutputsOfMod1Con4;
		private ushort myOutputsOfMod2Con3;
		private ushort myOutputsOfMod2Con4;
		private ushort myOutputsOfMod3Con3;
		private ushort myOutputsOfMod3Con4;
		private ushort myOutputsOfMod4Con3;
		private ushort myOutputsOfMod4Con4;
		private ushort myOutputsOfMod5Con3;
		private ushort myOutputsOfMod5Con4;

		/// <summary>
		/// Serializable on the class covers these private fields for field-based serializers, while
		/// property-based XML serialization goes through the public get/set pairs.
		/// </summary>
		public ushort OutputsOfCon2
		{
			get { return myOutputsOfCon2; }
			set { myOutputsOfCon2 = value; }
		}

		public ushort OutputsOfCon3
		{
			get { return myOutputsOfCon3; }
			set { myOutputsOfCon3 = value; }
		}

		public ushort OutputsOfCon4
		{
			get { return myOutputsOfCon4; }
			set { myOutputsOfCon4 = value; }
		}

		public ushort OutputsOfMod1Con3
		{
			get { return myOutputsOfMod1Con3; }
			set { myOutputsOfMod1Con3 = value; }
		}

		public ushort OutputsOfMod1Con4
		{
			get { return myOutputsOfMod1Con4; }
			set { myOutputsOfMod1Con4 = value; }
		}

		public ushort OutputsOfMod2Con3
		{
			get { return myOutputsOfMod2Con3; }
			set { myOutputsOfMod2Con3 = value; }
		}

		public ushort OutputsOfMod2Con4
		{
			get { return myOutputsOfMod2Con4; }
			set { myOutputsOfMod2Con4 = value; }
		}

		public ushort OutputsOfMod3Con3
		{
			get { return myOutputsOfMod3Con3; }
			set { myOutputsOfMod3Con3 = value; }
		}

		public ushort OutputsOfMod3Con4
		{
			get { return myOutputsOfMod3Con4; }
			set { myOutputsOfMod3Con4 = value; }
		}

		public ushort OutputsOfMod4Con3
		{
			get { return myOutputsOfMod4Con3; }
			set { myOutputsOfMod4Con3 = value; }
		}

		public ushort OutputsOfMod4Con4
		{
			get { return myOutputsOfMod4Con4; }
			set { myOutputsOfMod4Con4 = value; }
		}

		public ushort OutputsOfMod5Con3
		{
			get { return myOutputsOfMod5Con3; }
			set { myOutputsOfMod5Con3 = value; }
		}

		public ushort OutputsOfMod5Con4
		{
			get { return myOutputsOfMod5Con4; }
			set { myOutputsOfMod5Con4 = value; }
		}
	}
}
