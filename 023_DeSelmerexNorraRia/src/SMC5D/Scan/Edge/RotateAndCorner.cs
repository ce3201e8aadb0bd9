/*
 * Locates a workpiece corner and its rotation by running a chain of edge-scan sequences, each
 * built and started from the status handler of the sequence before it. Start probes one edge along
 * X, the next handler probes it again at a second spot, and two further handlers probe the other
 * edge along Y, yielding Point11/Point12 and Point21/Point22. The last of these handlers derives
 * Angle and PointXY from the four points and drives back, optionally probing surface height into
 * PointZ. Every stage replaces the shared myScanEdgeProcess field, and any stage that does not
 * report Ready ends the chain by raising OnSMCStatusEventHandler with that status.
 */
using De.Selmerex.NorraRia.SMC5D.Scan.Edge.Element;
using Distance = De.Selmerex.NorraRia.SMC5D.Scan.Edge.Element.Distance;
using De.Selmerex.NorraRia.SMC5D.Scan.Edge.Process;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Move;
using De.Selmerex.Utility.Formulary;
using System;
using System.Collections.Generic;

namespace De.Selmerex.NorraRia.SMC5D.Scan.Edge
{
	/// <summary>
	/// Results are valid only after OnSMCStatusEventHandler fires with Ready; until then Angle,
	/// PointXY and PointZ may still hold values from an earlier run.
	/// </summary>
	public class RotateAndCorner
	{
		public delegate void SMCStatusEventHandler(object source, SMCStatusEventArgs e);
		public event De.Selmerex.SMC5D.Basics.SMCStatusEventHandler OnSMCStatusEventHandler;

		private NorraRiaApp myParent;
		/// <summary>
		/// Starts as Ready, becomes Run in Start, and ends as the status reported by whichever
		/// stage stopped the chain.
		/// </summary>
		private SMCStatus mySMCStatus = SMCStatus.Ready;

		/// <summary>
		/// Created once in the constructor and reused for every run; it is started only for the
		/// optional height probe.
		/// </summary>
		private SingleSurface mySingleSurface;
		/// <summary>
		/// Guards the end-position handler so the height probe runs at most once per Start, because
		/// that handler is subscribed again after the probe.
		/// </summary>
		private bool myPointZAvailable;

		/// <summary>
		/// Holds only the currently running sequence; each handler replaces it, so Abort and Pause
		/// always reach the active stage.
		/// </summary>
		private ScanEdgeProcess myScanEdgeProcess;

		/// <summary>
		/// Machine position captured at Start; the final return moves use its Z first, and its XY
		/// as well unless the height probe is on.
		/// </summary>
		private Step myStartPosition;
		/// <summary>
		/// Edge points: the 1x pair comes from the X scans, the 2x pair from the Y scans; each
		/// handler fills one of them from the first scan point.
		/// </summary>
		private PointD Point11XY { get; set; } = new PointD();
		private PointD Point12XY { get; set; } = new PointD();
		private PointD Point21XY { get; set; } = new PointD();
		private PointD Point22XY { get; set; } = new PointD();
		

		/// <summary>
		/// Filled in the Point11 handler with exactly two entries (an approach point at the first
		/// run's starting height, then the starting point) and replayed in the Point12 handler to
		/// go back before the Y scans.
		/// </summary>
		private List<PointD3D> myBackPosition = new List<PointD3D>();

		public RotateAndCorner(NorraRiaApp aParent)
		{
			myParent = aParent;

			mySingleSurface = new SingleSurface(myParent);
		}

		public void Start()
		{
			// A fresh process per Start, so a handler left subscribed on an earlier process cannot
			// fire into this run.
			myScanEdgeProcess = new ScanEdgeProcess(); 
			myScanEdgeProcess.OnSMCStatusEventHandler += MyScanPoint11EdgeProcess_OnSMCStatusEventHandler;

			Status = SMCStatus.Run;

			myPointZAvailable = false;
			// Cleared because the Point12 handler reads indices 0 and 1, which must come from this
			// run's first scan.
			myBackPosition.Clear();

			// Converts the current global position into a Step so the chain can return here at the
			// end.
			myStartPosition = Step.From(myParent.Document.Connector.GlobPosition, myParent.Document.Connector.SMCSettings);

			Chasm chasm;
			ScanEdge scanEdge;

			// Corner 0 and 2 move the chasm search toward negative X and pass true to ScanEdge;
			// corners 1 and 3 use positive X and false. There is no default case: a Corner outside
			// 0 to 3 adds no elements and leaves CornerScaned unchanged.
			switch (myParent.Document.Settings.ScanEdge.RotateAndCornerSettings.Corner)
			{
				case 0:
					chasm = new Chasm(myParent, MoveAxis.X, -(double)myParent.Document.Settings.ScanEdge.RotateAndCornerSettings.ChasmIntervalDistance, (double)myParent.Document.Settings.ScanEdge.RotateAndCornerSettings.ChasmMinDepth, (double)myParent.Document.Settings.ScanEdge.RotateAndCornerSettings.Altitude);
					myScanEdgeProcess.ScanList.Add(chasm);

					scanEdge = new ScanEdge(myParent, MoveAxis.X, true, myParent.Document.Settings.SMC.MeasureZForZeroPoint.Pin, myParent.Document.Settings.SMC.MeasureZForZeroPoint.PinInvert);
					myScanEdgeProcess.ScanList.Add(scanEdge);
					CornerScaned = ScanResult.Corner.LeftDown;
					break;
				case 1:
					chasm = new Chasm(myParent, MoveAxis.X, (double)myParent.Document.Settings.ScanEdge.RotateAndCornerSettings.ChasmIntervalDistance, (double)myParent.Document.Settings.ScanEdge.RotateAndCornerSettings.ChasmMinDepth, (double)myParent.Document.Settings.ScanEdge.RotateAndCornerSettings.Altitude);
					myScanEdgeProcess.ScanList.Add(chasm);
					
					scanEdge = new ScanEdge(myParent, MoveAxis.X, false, myParent.Document.Settings.SMC.MeasureZForZeroPoint.Pin, myParent.Document.Settings.SMC.MeasureZForZeroPoint.PinInvert);
					myScanEdgeProcess.ScanList.Add(scanEdge);
					CornerScaned = ScanResult.Corner.RightDown;
					break;
				case 2:
					chasm = new Chasm(myParent, MoveAxis.X, -(double)myParent.Document.Settings.ScanEdge.RotateAndCornerSettings.ChasmIntervalDistance, (double)myParent.Document.Settings.ScanEdge.RotateAndCornerSettings.ChasmMinDepth, (double)myParent.Document.Settings.ScanEdge.RotateAndCornerSettings.Altitude);
					myScanEdgeProcess.ScanList.Add(chasm);

					scanEdge = new ScanEdge(myParent, MoveAxis.X, true, myParent.Document.Settings.SMC.MeasureZForZeroPoint.Pin, myParent.Document.Settings.SMC.MeasureZForZeroPoint.PinInvert);
					myScanEdgeProcess.ScanList.Add(scanEdge);
					CornerScaned = ScanResult.Corner.LeftUp;
					break;
				case 3:
					chasm = new Chasm(myParent, MoveAxis.X, (double)myParent.Document.Settings.ScanEdge.RotateAndCornerSettings.ChasmIntervalDistance, (double)myParent.Document.Settings.ScanEdge.RotateAndCornerSettings.ChasmMinDepth, (double)myParent.Document.Settings.ScanEdge.RotateAndCornerSettings.Altitude);
					myScanEdgeProcess.ScanList.Add(chasm);

					scanEdge = new ScanEdge(myParent, MoveAxis.X, false, myParent.Document.Settings.SMC.MeasureZForZeroPoint.Pin, myParent.Document.Settings.SMC.MeasureZForZeroPoint.PinInvert);
					myScanEdgeProcess.ScanList.Add(scanEdge);
					CornerScaned = ScanResult.Corner.RightUp;
					break;
			}

			// Returns right away; the rest of the scan continues in
			// MyScanPoint11EdgeProcess_OnSMCStatusEventHandler when this process reports its
			// status.
			myScanEdgeProcess.Start(myParent);
		}

		/// <summary>
		/// Forwards to both children; neither Status nor the event is changed here, so any report
		/// comes through the children's handlers.
		/// </summary>
		public void Abort()
		{
			if (myScanEdgeProcess != null)
			{
				myScanEdgeProcess.Abort();
			}

			if (mySingleSurface != null)
			{
				mySingleSurface.Abort();
			}
		}

		/// <summary>
		/// Pauses whichever child exists; the class offers no matching resume.
		/// </summary>
		public void Pause()
		{
			if (myScanEdgeProcess != null)
			{
				myScanEdgeProcess.Pause();
			}

			if (mySingleSurface != null)
			{
				mySingleSurface.Pause();
			}
		}

		/// <summary>
		/// The setter is protected, so outside code only reads the stage outcome.
		/// </summary>
		public SMCStatus Status
		{
			get { return mySMCStatus; }
			protected set
			{
				mySMCStatus = value;
			}
		}

		/// <summary>
		/// Taken as the angle between a horizontal reference vector and the line through Point21
		/// and Point22; the rounded absolute value is also written into the drawing settings.
		/// </summary>
		public double Angle
		{
			get;
			protected set;
		}

		/// <summary>
		/// Cut point of the two edge lines, set only when Cut.BetweenLines succeeds.
		/// </summary>
		public PointD PointXY
		{
			get;
			protected set;
		}

		/// <summary>
		/// Filled only when MeasureZHeight is set and the surface probe reports Ready.
		/// </summary>
		public decimal PointZ
		{
			get;
			protected set;
		}

		/// <summary>
		/// Set in Start from Corner: 0 LeftDown, 1 RightDown, 2 LeftUp, 3 RightUp.
		/// </summary>
		public ScanResult.Corner CornerScaned
		{
			get;
			protected set;
		}


		/// <summary>
		/// First-edge handler: keeps the first X hit, then moves off along X by DepartureDistance
		/// and scans the same edge again for Point12.
		/// </summary>
		private void MyScanPoint11EdgeProcess_OnSMCStatusEventHandler(object source, SMCStatusEventArgs e)
		{
			// Unsubscribed first so this handler runs once for this process before the field is
			// replaced.
			myScanEdgeProcess.OnSMCStatusEventHandler -= MyScanPoint11EdgeProcess_OnSMCStatusEventHandler;

			if (e.Status == SMCStatus.Ready)
			{
				ScanEdgeData scanEdgeData = myScanEdgeProcess.GetScanEdgeData();

				Point11XY.X = scanEdgeData.ScanPoints[0].Position.X;
				Point11XY.Y = scanEdgeData.ScanPoints[0].Position.Y;

				// Entry 0 pairs the second moved point's XY with the first moved point's Z, so the
				// return path later replays the first run's motion backward at its starting
				// height.
				myBackPosition.Add(new PointD3D(scanEdgeData.MovedPoints[1].X, scanEdgeData.MovedPoints[1].Y, scanEdgeData.MovedPoints[0].Z));
				myBackPosition.Add(new PointD3D(scanEdgeData.MovedPoints[0].X, scanEdgeData.MovedPoints[0].Y, scanEdgeData.MovedPoints[0].Z));

				myScanEdgeProcess = new ScanEdgeProcess();
				myScanEdgeProcess.OnSMCStatusEventHandler += MyScanPoint12EdgeProcess_OnSMCStatusEventHandler;

				Distance distance = null;
				// The step list starts at the current global position, so the X move below is
				// relative to where the first edge was hit.
				StepList stepList = new StepList(myParent.Document.Connector.GlobPosition, myParent.Document.Settings.SMC);

				DistanceSwitch distanceSwitch;
				ScanEdge scanEdge;

				// Departure goes toward negative X for corners 0 and 2 and positive X for 1 and 3;
				// MeasureDistance is positive for corners 0 and 1 and negated for 2 and 3.
				switch (myParent.Document.Settings.ScanEdge.RotateAndCornerSettings.Corner)
				{
					case 0:
						stepList.AddX(stepList.Last.X - (double)myParent.Document.Settings.ScanEdge.RotateAndCornerSettings.DepartureDistance, myParent.Document.Settings.SMC.MaximumSpeedXY);
						distance = new Distance(myParent, stepList, false);
						myScanEdgeProcess.ScanList.Add(distance);

						distanceSwitch = new DistanceSwitch(myParent, false, (double)myParent.Document.Settings.ScanEdge.RotateAndCornerSettings.MeasureDistance);
						myScanEdgeProcess.ScanList.Add(distanceSwitch);
						scanEdge = new ScanEdge(myParent, MoveAxis.X, true, myParent.Document.Settings.SMC.MeasureZForZeroPoint.Pin, myParent.Document.Settings.SMC.MeasureZForZeroPoint.PinInvert);
						myScanEdgeProcess.ScanList.Add(scanEdge); 
						break;
					case 1:
						stepList.AddX(stepList.Last.X + (double)myParent.Document.Settings.ScanEdge.RotateAndCornerSettings.DepartureDistance, myParent.Document.Settings.SMC.MaximumSpeedXY);
						distance = new Distance(myParent, stepList, false);
						myScanEdgeProcess.ScanList.Add(distance);

						distanceSwitch = new DistanceSwitch(myParent, false, (double)myParent.Document.Settings.ScanEdge.RotateAndCornerSettings.MeasureDistance);
						myScanEdgeProcess.ScanList.Add(distanceSwitch);
						scanEdge = new ScanEdge(myParent, MoveAxis.X, false, myParent.Document.Settings.SMC.MeasureZForZeroPoint.Pin, myParent.Document.Settings.SMC.MeasureZForZeroPoint.PinInvert);
						myScanEdgeProcess.ScanList.Add(scanEdge); break;
					case 2:
						stepList.AddX(stepList.Last.X - (double)myParent.Document.Settings.ScanEdge.RotateAndCornerSettings.DepartureDistance, myParent.Document.Settings.SMC.MaximumSpeedXY);
						distance = new Distance(myParent, stepList, false);
						myScanEdgeProcess.ScanList.Add(distance);

						distanceSwitch = new DistanceSwitch(myParent, false, -(double)myParent.Document.Settings.ScanEdge.RotateAndCornerSettings.MeasureDistance);
						myScanEdgeProcess.ScanList.Add(distanceSwitch);
						scanEdge = new ScanEdge(myParent, MoveAxis.X, true, myParent.Document.Settings.SMC.MeasureZForZeroPoint.Pin, myParent.Document.Settings.SMC.MeasureZForZeroPoint.PinInvert);
						myScanEdgeProcess.ScanList.Add(scanEdge);
						break;
					case 3:
						stepList.AddX(stepList.Last.X + (double)myParent.Document.Settings.ScanEdge.RotateAndCornerSettings.DepartureDistance, myParent.Document.Settings.SMC.MaximumSpeedXY);
						distance = new Distance(myParent, stepList, false);
						myScanEdgeProcess.ScanList.Add(distance);

						distanceSwitch = new DistanceSwitch(myParent, false, -(double)myParent.Document.Settings.ScanEdge.RotateAndCornerSettings.MeasureDistance);
						myScanEdgeProcess.ScanList.Add(distanceSwitch);
						scanEdge = new ScanEdge(myParent, MoveAxis.X, false, myParent.Document.Settings.SMC.MeasureZForZeroPoint.Pin, myParent.Document.Settings.SMC.MeasureZForZeroPoint.PinInvert);
						myScanEdgeProcess.ScanList.Add(scanEdge);
						break;
				}

				// Continues in MyScanPoint12EdgeProcess_OnSMCStatusEventHandler.
				myScanEdgeProcess.Start(myParent);
			}
			else
			{
				// Any status other than Ready ends the chain here; no further process is started.
				Status = e.Status;
				SendEvent();
			}
		}

		/// <summary>
		/// Second-edge handler: keeps Point12, goes back over the first run's path, then searches
		/// the other edge along Y.
		/// </summary>
		private void MyScanPoint12EdgeProcess_OnSMCStatusEventHandler(object source, SMCStatusEventArgs e)
		{
			myScanEdgeProcess.OnSMCStatusEventHandler -= MyScanPoint12EdgeProcess_OnSMCStatusEventHandler;

			if (e.Status == SMCStatus.Ready)
			{
				ScanEdgeData scanEdgeData = myScanEdgeProcess.GetScanEdgeData();
				Point12XY.X = scanEdgeData.ScanPoints[0].Position.X;
				Point12XY.Y = scanEdgeData.ScanPoints[0].Position.Y;

				myScanEdgeProcess = new ScanEdgeProcess();
				myScanEdgeProcess.OnSMCStatusEventHandler += MyScanPoint21EdgeProcess_OnSMCStatusEventHandler;

				StepList stepList = new StepList(myParent.Document.Connector.GlobPosition, myParent.Document.Settings.SMC);

				// Lifts or lowers to the stored height before any XY travel, then passes the two
				// stored positions in the order they were saved.
				stepList.AddZ(myBackPosition[0].Z, myParent.Document.Settings.SMC.AxisZ.MaximumSpeed);
				stepList.AddXYZ(myBackPosition[0].X, myBackPosition[0].Y, myBackPosition[0].Z, myParent.Document.Settings.SMC.MaximumSpeedXY);
				stepList.AddXYZ(myBackPosition[1].X, myBackPosition[1].Y, myBackPosition[1].Z, myParent.Document.Settings.SMC.MaximumSpeedXY);

				Distance departureDistance = new Distance(myParent, stepList, false);
				myScanEdgeProcess.ScanList.Add(departureDistance);

				Chasm chasm;
				ScanEdge scanEdge;

				// Corners 0 and 1 search toward negative Y with ScanEdge flag true; corners 2 and
				// 3 use positive Y with false.
				switch (myParent.Document.Settings.ScanEdge.RotateAndCornerSettings.Corner)
				{
					case 0:
						chasm = new Chasm(myParent, MoveAxis.Y, -(double)myParent.Document.Settings.ScanEdge.RotateAndCornerSettings.ChasmIntervalDistance, (double)myParent.Document.Settings.ScanEdge.RotateAndCornerSettings.ChasmMinDepth, (double)myParent.Document.Settings.ScanEdge.RotateAndCornerSettings.Altitude);
						myScanEdgeProcess.ScanList.Add(chasm);
						scanEdge = new ScanEdge(myParent, MoveAxis.Y, true, myParent.Document.Settings.SMC.MeasureZForZeroPoint.Pin, myParent.Document.Settings.SMC.MeasureZForZeroPoint.PinInvert);
						myScanEdgeProcess.ScanList.Add(scanEdge);
						break;
					case 1:
						chasm = new Chasm(myParent, MoveAxis.Y, -(double)myParent.Document.Settings.ScanEdge.RotateAndCornerSettings.ChasmIntervalDistance, (double)myParent.Document.Settings.ScanEdge.RotateAndCornerSettings.ChasmMinDepth, (double)myParent.Document.Settings.ScanEdge.RotateAndCornerSettings.Altitude);
						myScanEdgeProcess.ScanList.Add(chasm);
						scanEdge = new ScanEdge(myParent, MoveAxis.Y, true, myParent.Document.Settings.SMC.MeasureZForZeroPoint.Pin, myParent.Document.Settings.SMC.MeasureZForZeroPoint.PinInvert);
						myScanEdgeProcess.ScanList.Add(scanEdge);
						break;
					case 2:
						chasm = new Chasm(myParent, MoveAxis.Y, (double)myParent.Document.Settings.ScanEdge.RotateAndCornerSettings.ChasmIntervalDistance, (double)myParent.Document.Settings.ScanEdge.RotateAndCornerSettings.ChasmMinDepth, (double)myParent.Document.Settings.ScanEdge.RotateAndCornerSettings.Altitude);
						myScanEdgeProcess.ScanList.Add(chasm);
						scanEdge = new ScanEdge(myParent, MoveAxis.Y, false, myParent.Document.Settings.SMC.MeasureZForZeroPoint.Pin, myParent.Document.Settings.SMC.MeasureZForZeroPoint.PinInvert);
						myScanEdgeProcess.ScanList.Add(scanEdge);
						break;
					case 3:
						chasm = new Chasm(myParent, MoveAxis.Y, (double)myParent.Document.Settings.ScanEdge.RotateAndCornerSettings.ChasmIntervalDistance, (double)myParent.Document.Settings.ScanEdge.RotateAndCornerSettings.ChasmMinDepth, (double)myParent.Document.Settings.ScanEdge.RotateAndCornerSettings.Altitude);
						myScanEdgeProcess.ScanList.Add(chasm);
						scanEdge = new ScanEdge(myParent, MoveAxis.Y, false, myParent.Document.Settings.SMC.MeasureZForZeroPoint.Pin, myParent.Document.Settings.SMC.MeasureZForZeroPoint.PinInvert);
						myScanEdgeProcess.ScanList.Add(scanEdge);
						break;
				}

				myScanEdgeProcess.Start(myParent);
			}
			else
			{
				Status = e.Status;
				SendEvent();
			}
		}

		/// <summary>
		/// Keeps Point21, then moves along Y by DepartureDistance and scans again for Point22.
		/// </summary>
		private void MyScanPoint21EdgeProcess_OnSMCStatusEventHandler(object source, SMCStatusEventArgs e)
		{
			myScanEdgeProcess.OnSMCStatusEventHandler -= MyScanPoint21EdgeProcess_OnSMCStatusEventHandler;

			if (e.Status == SMCStatus.Ready)
			{
				ScanEdgeData scanEdgeData = myScanEdgeProcess.GetScanEdgeData();
				Point21XY.X = scanEdgeData.ScanPoints[0].Position.X;
				Point21XY.Y = scanEdgeData.ScanPoints[0].Position.Y;

				myScanEdgeProcess = new ScanEdgeProcess();
				myScanEdgeProcess.OnSMCStatusEventHandler += MyScanPoint22EdgeProcess_OnSMCStatusEventHandler;

				StepList stepList = new StepList(myParent.Document.Connector.GlobPosition, myParent.Document.Settings.SMC);

				Distance distance;
				DistanceSwitch distanceSwitch;
				ScanEdge scanEdge;

				// Departure is negative Y for corners 0 and 1 and positive for 2 and 3;
				// MeasureDistance is positive for corners 0 and 2 and negated for 1 and 3.
				switch (myParent.Document.Settings.ScanEdge.RotateAndCornerSettings.Corner)
				{
					case 0:
						stepList.AddY(stepList.Last.Y - (double)myParent.Document.Settings.ScanEdge.RotateAndCornerSettings.DepartureDistance, myParent.Document.Settings.SMC.MaximumSpeedXY);
						distance = new Distance(myParent, stepList, false);
						myScanEdgeProcess.ScanList.Add(distance);
						distanceSwitch = new DistanceSwitch(myParent, true, (double)myParent.Document.Settings.ScanEdge.RotateAndCornerSettings.MeasureDistance);
						myScanEdgeProcess.ScanList.Add(distanceSwitch);
						scanEdge = new ScanEdge(myParent, MoveAxis.Y, true, myParent.Document.Settings.SMC.MeasureZForZeroPoint.Pin, myParent.Document.Settings.SMC.MeasureZForZeroPoint.PinInvert);
						myScanEdgeProcess.ScanList.Add(scanEdge);
						break;
					case 1:
						stepList.AddY(stepList.Last.Y - (double)myParent.Document.Settings.ScanEdge.RotateAndCornerSettings.DepartureDistance, myParent.Document.Settings.SMC.MaximumSpeedXY);
						distance = new Distance(myParent, stepList, false);
						myScanEdgeProcess.ScanList.Add(distance);
						distanceSwitch = new DistanceSwitch(myParent, true, -(double)myParent.Document.Settings.ScanEdge.RotateAndCornerSettings.MeasureDistance);
						myScanEdgeProcess.ScanList.Add(distanceSwitch);
						scanEdge = new ScanEdge(myParent, MoveAxis.Y, true, myParent.Document.Settings.SMC.MeasureZForZeroPoint.Pin, myParent.Document.Settings.SMC.MeasureZForZeroPoint.PinInvert);
						myScanEdgeProcess.ScanList.Add(scanEdge);
						break;
					case 2:
						stepList.AddY(stepList.Last.Y + (double)myParent.Document.Settings.ScanEdge.RotateAndCornerSettings.DepartureDistance, myParent.Document.Settings.SMC.MaximumSpeedXY);
						distance = new Distance(myParent, stepList, false);
						myScanEdgeProcess.ScanList.Add(distance);
						distanceSwitch = new DistanceSwitch(myParent, true, (double)myParent.Document.Settings.ScanEdge.RotateAndCornerSettings.MeasureDistance);
						myScanEdgeProcess.ScanList.Add(distanceSwitch);
						scanEdge = new ScanEdge(myParent, MoveAxis.Y, false, myParent.Document.Settings.SMC.MeasureZForZeroPoint.Pin, myParent.Document.Settings.SMC.MeasureZForZeroPoint.PinInvert);
						myScanEdgeProcess.ScanList.Add(scanEdge);
						break;
					case 3:
						stepList.AddY(stepList.Last.Y + (double)myParent.Document.Settings.ScanEdge.RotateAndCornerSettings.DepartureDistance, myParent.Document.Settings.SMC.MaximumSpeedXY);
						distance = new Distance(myParent, stepList, false);
						myScanEdgeProcess.ScanList.Add(distance);
						distanceSwitch = new DistanceSwitch(myParent, true, -(double)myParent.Document.Settings.ScanEdge.RotateAndCornerSettings.MeasureDistance);
						myScanEdgeProcess.ScanList.Add(distanceSwitch);
						scanEdge = new ScanEdge(myParent, MoveAxis.Y, false, myParent.Document.Settings.SMC.MeasureZForZeroPoint.Pin, myParent.Document.Settings.SMC.MeasureZForZeroPoint.PinInvert);
						myScanEdgeProcess.ScanList.Add(scanEdge);
						break;
				}
				myScanEdgeProcess.Start(myParent);
			}
			else
			{
				Status = e.Status;
				SendEvent();
			}
		}

		/// <summary>
		/// Final scan handler: computes Angle and PointXY from all four points, then starts the
		/// move back.
		/// </summary>
		private void MyScanPoint22EdgeProcess_OnSMCStatusEventHandler(object source, SMCStatusEventArgs e)
		{
			myScanEdgeProcess.OnSMCStatusEventHandler -= MyScanPoint22EdgeProcess_OnSMCStatusEventHandler;

			if (e.Status == SMCStatus.Ready)
			{
				ScanEdgeData scanEdgeData = myScanEdgeProcess.GetScanEdgeData();
				Point22XY.X = scanEdgeData.ScanPoints[0].Position.X;
				Point22XY.Y = scanEdgeData.ScanPoints[0].Position.Y;

				// Corners 0 and 2 use Point21 as the vertex and 1 and 3 use Point22; the reference
				// point shares the vertex's Y, so the first vector is horizontal and the second
				// runs to the other Y-scan point.
				switch (myParent.Document.Settings.ScanEdge.RotateAndCornerSettings.Corner)
				{
					case 0: Angle = Utility.Formulary.MathEx.AngleBetweenVectors(Point21XY, new PointD(Point22XY.X, Point21XY.Y), Point21XY, Point22XY); break;
					case 1: Angle = Utility.Formulary.MathEx.AngleBetweenVectors(Point22XY, new PointD(Point21XY.X, Point22XY.Y), Point22XY, Point21XY); break;
					case 2: Angle = Utility.Formulary.MathEx.AngleBetweenVectors(Point21XY, new PointD(Point22XY.X, Point21XY.Y), Point21XY, Point22XY); break;
					case 3: Angle = Utility.Formulary.MathEx.AngleBetweenVectors(Point22XY, new PointD(Point21XY.X, Point22XY.Y), Point22XY, Point21XY); break;
				}

				// Stores the magnitude rounded to three places: an Angle of -0.1236 becomes 0.124.
				myParent.Document.Settings.Drawing.DrehWinkel = (decimal)Math.Abs(Math.Round(Angle, 3));

				Cut cut = new Cut();

				// When the two point pairs give no cut point, the chain stops here with the
				// incoming status, which is Ready in this branch, and a message is shown; PointXY
				// is not updated.
				if (cut.BetweenLines(Point11XY, Point12XY, Point21XY, Point22XY) == false)
				{
					Status = e.Status;
					SendEvent();
					myParent.ShowOK("norraRia_346", 346, System.Windows.Forms.MessageBoxIcon.Information);
					return;
				}

				PointXY = new PointD(cut.CutPoint.X, (double)cut.CutPoint.Y);


				StepList stepList = new StepList(myParent.Document.Connector.GlobPosition, myParent.Document.Settings.SMC);

				myScanEdgeProcess = new ScanEdgeProcess(); myScanEdgeProcess.OnSMCStatusEventHandler += MyEndPositionScanEdgeProcess_OnSMCStatusEventHandler;

				// Z always returns to the start height first, so the XY travel that follows runs
				// at that height.
				if (myParent.Document.Settings.ScanEdge.RotateAndCornerSettings.MeasureZHeight)
				{

					stepList.AddZ(myStartPosition.Z, myParent.Document.Settings.SMC.AxisZ.MaximumSpeed);
					switch (myParent.Document.Settings.ScanEdge.RotateAndCornerSettings.Corner)
					{
						// Offsets the target by half the height sensor diameter toward the inside
						// of the corner; with PointXY (50, 30) and diameter 10, corner 0 goes to
						// (55, 35) and corner 3 to (45, 25).
						case 0: stepList.AddXY(PointXY.X + myParent.Document.Settings.SMC.HeightSensor.Diameter / 2, PointXY.Y + myParent.Document.Settings.SMC.HeightSensor.Diameter / 2, myParent.Document.Settings.SMC.MaximumSpeedXY); break;
						case 1: stepList.AddXY(PointXY.X - myParent.Document.Settings.SMC.HeightSensor.Diameter / 2, PointXY.Y + myParent.Document.Settings.SMC.HeightSensor.Diameter / 2, myParent.Document.Settings.SMC.MaximumSpeedXY); break;
						case 2: stepList.AddXY(PointXY.X + myParent.Document.Settings.SMC.HeightSensor.Diameter / 2, PointXY.Y - myParent.Document.Settings.SMC.HeightSensor.Diameter / 2, myParent.Document.Settings.SMC.MaximumSpeedXY); break;
						case 3: stepList.AddXY(PointXY.X - myParent.Document.Settings.SMC.HeightSensor.Diameter / 2, PointXY.Y - myParent.Document.Settings.SMC.HeightSensor.Diameter / 2, myParent.Document.Settings.SMC.MaximumSpeedXY); break;
					}
  				}
				else
				{
					// Without height measurement the machine simply returns to the position
					// captured in Start.
					stepList.AddZ(myStartPosition.Z, myParent.Document.Settings.SMC.AxisZ.MaximumSpeed);

					stepList.AddXY(myStartPosition.X, myStartPosition.Y, myParent.Document.Settings.SMC.MaximumSpeedXY);
				}

				Distance departureDistance = new Distance(myParent, stepList, false);
				myScanEdgeProcess.ScanList.Add(departureDistance);

				myScanEdgeProcess.Start(myParent);
			}
			else
			{
				Status = e.Status;
				SendEvent();
			}
		}

		/// <summary>
		/// Reached twice when height is measured: after the move to the corner, and again after the
		/// probe's return move; myPointZAvailable decides which of the two it is.
		/// </summary>
		private void MyEndPositionScanEdgeProcess_OnSMCStatusEventHandler(object source, SMCStatusEventArgs e)
		{
			myScanEdgeProcess.OnSMCStatusEventHandler -= MyEndPositionScanEdgeProcess_OnSMCStatusEventHandler;

			// Starts the Z probe only on the first Ready pass with MeasureZHeight set; any other
			// case ends the chain and reports the status.
			if (e.Status == SMCStatus.Ready && !myPointZAvailable && myParent.Document.Settings.ScanEdge.RotateAndCornerSettings.MeasureZHeight)
			{
				mySingleSurface.OnSMCStatusEventHandler += MySingleSurface_OnSMCStatusEventHandler;
				mySingleSurface.Start(MoveAxis.Z, false);
			}
			else
			{
				Status = e.Status;
				SendEvent();
			}
		}

		/// <summary>
		/// Unsubscribes through the source so the reused SingleSurface does not call this handler
		/// again on a later run.
		/// </summary>
		private void MySingleSurface_OnSMCStatusEventHandler(object source, SMCStatusEventArgs e)
		{
			((SingleSurface)source).OnSMCStatusEventHandler -= MySingleSurface_OnSMCStatusEventHandler;
			// Set before the status check, so even a failed probe keeps the end-position handler
			// from probing a second time.
			myPointZAvailable = true;

			if (e.Status == SMCStatus.Ready)
			{
				
				// Reads the probed height from the shared SingleSurface instance.
				PointZ = (decimal)mySingleSurface.Point;

				myScanEdgeProcess = new ScanEdgeProcess(); 
				myScanEdgeProcess.OnSMCStatusEventHandler += MyEndPositionScanEdgeProcess_OnSMCStatusEventHandler;

				StepList stepList = new StepList(myParent.Document.Connector.GlobPosition, myParent.Document.Settings.SMC);

				// Goes back to the start height and then to the start XY; completion routes to the
				// end-position handler, which now reports the final status.
				stepList.AddZ(myStartPosition.Z, myParent.Document.Settings.SMC.AxisZ.MaximumSpeed);
				stepList.AddXY(myStartPosition.X, myStartPosition.Y, myParent.Document.Settings.SMC.MaximumSpeedXY);
				
				Distance departureDistance = new Distance(myParent, stepList, false);
				myScanEdgeProcess.ScanList.Add(departureDistance);

				myScanEdgeProcess.Start(myParent);
			}
			else
			{
				Status = e.Status;
				SendEvent();
			}
		}


		

		/// <summary>
		/// Raises the event with the current Status only when someone is subscribed; every ending
		/// path sets Status just before calling this.
		/// </summary>
		private void SendEvent()
		{
			if (OnSMCStatusEventHandler != null)
			{
				SMCStatusEventArgs eventArgs = new SMCStatusEventArgs(Status);
				OnSMCStatusEventHandler.Invoke(this, eventArgs);
			}
		}
	}
}
