using System.Collections.Generic;

namespace De.Selmerex.SMC5D.Settings.Laser
{
	/// <summary>Finds, replaces, removes and numbers the entries of a laser material list by their ID.</summary>
	public class LaserID
	{
		public LaserMaterial GetLaserPowerSettings(List<LaserMaterial> aList, ushort aID) => aList.Find(m => m.ID == aID);

		public void Override(List<LaserMaterial> aList, LaserMaterial aMaterial, ushort aID)
		{
			int i = aList.FindIndex(m => m.ID == aID);
			aMaterial.ID = aID;
			if (i >= 0) aList[i] = aMaterial;
		}

		public void Remove(List<LaserMaterial> aList, ushort aID) => aList.RemoveAll(m => m.ID == aID);

		public ushort GetNewID(List<LaserMaterial> aList)
		{
			ushort id = 1;
			foreach (LaserMaterial m in aList)
				if (m.ID >= id) id = (ushort)(m.ID + 1);
			return id;
		}
	}
}
