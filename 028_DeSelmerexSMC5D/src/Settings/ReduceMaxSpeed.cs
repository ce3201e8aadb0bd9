using System;

namespace De.Selmerex.SMC5D.Settings
{
	[Serializable]
	public class ReduceMaxSpeed
	{
		private bool myOn;
		/// <summary>
		/// The reduction applies only to moves longer than 1000 steps by default.
		/// </summary>
		private int myMinSteps = 1000;
		/// <summary>
		/// Default threshold speed 10 above which the maximum speed is reduced.
		/// </summary>
		private decimal myReduceConstant = 10;

		/// <summary>
		/// Reduzierung ist eingeschaltet.
		/// </summary>
		public bool On
		{
			get { return myOn; }
			set { myOn = value; }
		}

		/// <summary>
		/// Nur wenn größere Strecken gefahren werden soll die Maximalgeschwindigkeit reduziert werden, da sonst evtl kein Verfahren
		/// möglich ist bzw. im äußersten Falle ein Schritt verloren geht.
		/// </summary>
		public int MinSteps
		{
			get { return myMinSteps; }
			set { myMinSteps = value; }
		}

		/// <summary>
		/// Bei welcher Geschwindigkeit soll die max. Geschwindigkeit reduziert werden?
		/// </summary>
		public decimal ReduceConstant
		{
			get { return myReduceConstant; }
			set { myReduceConstant = value; }
		}
	}
}
