/*
 * Plain data holder for one material entry: a thickness kept as text and two integer values,
 * Warming and Burn, with no defaults beyond null and 0.
 */
namespace De.Selmerex.NorraRia.Settings
{
	public class OBVAVIAMaterial
	{
		private string myThickness;
		public string Thickness
		{
			get {return myThickness;}
			set {myThickness = value;}
		}

		private int myWarming;
		public int Warming
		{
			get {return myWarming;}
			set {myWarming = value;}
		}

		private int myBurn;
		public int Burn
		{
			get {return myBurn;}
			set {myBurn = value;}
		}

		public OBVAVIAMaterial()
		{
		}
	}
}
