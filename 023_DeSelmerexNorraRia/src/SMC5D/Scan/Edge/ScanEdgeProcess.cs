/*
 * Keeps a list of IScanEdge items with a current index, and a timer for periodic status checks;
 * Start only resets the index to 0. InitTimer must run before StartTimer or StopTimer, since both
 * use the timer it stores.
 */
using System;
using System.Collections.Generic;
using System.Threading;

using De.Selmerex.SMC5D.Core;


namespace De.Selmerex.NorraRia.SMC5D.Scan.Edge
{
	public class ScanEdgeProcess
	{
		private List<IScanEdge> myScanList = new List<IScanEdge>();
		private int myIndex;
		public List<IScanEdge> ScanList
		{
			get { return myScanList; }
			set { myScanList = value; }
		}

		private TimerState myTimerState = new TimerState();
		/// <summary>
		/// Static, so the flag check is serialised across all instances.
		/// </summary>
		private static object myThisLock = new object();
		private const int C_Interval = 300;
		private bool myIsCheckingStatus;

		public void Start()
		{
			myIndex = 0;
		}

		private void InitTimer()
		{
			// A due time of Infinite creates the timer without starting it; StartTimer later sets
			// a 300 ms due time and period.
			Timer lTimer = new Timer(new TimerCallback(CheckStatus), myTimerState, Timeout.Infinite, C_Interval);
			myTimerState.Timer = lTimer;
			myTimerState.Stopped = true;
		}
		private void StartTimer()
		{
			myTimerState.Stopped = false;
			myTimerState.Timer.Change(C_Interval, C_Interval);
		}
		private void StopTimer()
		{
			if (myTimerState != null)
			{
				myTimerState.Stopped = true;
				myTimerState.Timer.Change(Timeout.Infinite, Timeout.Infinite);
			}
		}

		/// <summary>
		/// Timer callbacks can overlap; a tick that finds the flag already set returns at once.
		/// </summary>
		private void CheckStatus(Object state)
		{
			lock (myThisLock)
			{
				if (myIsCheckingStatus)
				{
					return;
				}
				myIsCheckingStatus = true;
			}
			myIsCheckingStatus = false;
		}
	}
}
