/*
 * Keeps four separate flags for where an axis's reference position lies; a new object has only the
 * lower-left flag set.
 */
using System;

namespace De.Selmerex.SMC5D.Settings
{
	/// <summary>
	/// Wo ist die Referenzposition bei einem Achsantrieb (Treiber).
	/// Default ist LinksUnten
	/// </summary>
	[Serializable]
	public class ReferencePosition
	{
		private bool myReferenceLU = true;
		private bool myReferenceRU;
		private bool myReferenceRO;
		private bool myReferenceLO;
		/// <summary>
		/// Each setter changes only its own flag and clears none of the others, so any combination,
		/// including all false, can be stored.
		/// </summary>
		public bool ReferenceLU
		{
			get { return myReferenceLU; }
			set { myReferenceLU = value; }
		}

		public bool ReferenceRU
		{
			get { return myReferenceRU; }
			set { myReferenceRU = value; }
		}

		public bool ReferenceRO
		{
			get { return myReferenceRO; }
			set { myReferenceRO = value; }
		}

		public bool ReferenceLO
		{
			get { return myReferenceLO; }
			set { myReferenceLO = value; }
		}

	}

}
