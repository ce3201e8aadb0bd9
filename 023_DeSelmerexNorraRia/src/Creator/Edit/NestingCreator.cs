/*
 * Drives an external native nesting library to place copies of configured shapes on the material
 * sheet, then writes the placed shapes back into the editor. NestingLib declares the library's
 * cdecl entry points. NestingCreator.Create initialises the library and sends the blank size,
 * optional parameters and each element's outline, then starts a worker thread. That thread starts
 * the native run without blocking and polls it every 100 ms to report progress to the
 * NestingControl. On completion it reads one translation, rotation and status per object, rebuilds
 * the polygon lists and replaces the editor's vector and radius lists. Abort sets a cancel flag
 * and stops the native run, and the I_Runtime status is Run from the start of polling until the
 * run ends or is cancelled.
 */
using System;
using System.Threading;
using System.Drawing;
using System.Windows.Forms;

using De.Selmerex.Utility;
using De.Selmerex.Utility.CNC;
using De.Selmerex.Utility.Formulary;
using De.Selmerex.NorraRia.Creator.Edit;
using De.Selmerex.NorraRia.Dialog.Edit;

using De.Selmerex.NorraRia.Document;

namespace De.Selmerex.NorraRia.Creator.Edit
{
	/// <summary>
	/// Summary description for Nesting.
	/// </summary>
	public class NestingLib
	{
		#region external C-Library
		const string dllName = "NestingLib.dll";

		[System.Runtime.InteropServices.DllImport(dllName, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		public static extern void init();

		[System.Runtime.InteropServices.DllImport(dllName, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		public static extern void destroy();

		[System.Runtime.InteropServices.DllImport(dllName, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		public static extern void check(out int b);

		[System.Runtime.InteropServices.DllImport(dllName, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		public static extern void setBlank(int shapeid, float size_x, float size_y, float size_z, float eps);

		[System.Runtime.InteropServices.DllImport(dllName, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		public static extern void startNesting(bool blocking, int modeid);

		[System.Runtime.InteropServices.DllImport(dllName, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		public static extern void stopNesting();

		[System.Runtime.InteropServices.DllImport(dllName, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		public static extern void getProgress(out int progress);

		[System.Runtime.InteropServices.DllImport(dllName, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		public static extern void isDone(out bool b);

		[System.Runtime.InteropServices.DllImport(dllName, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		public static extern void addItem(out float px, out float py, int nrOfPoints, int nrOfObjects, int enableHull, float offsetHull, int hullMode);

		[System.Runtime.InteropServices.DllImport(dllName, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		public static extern void clearItems();

		[System.Runtime.InteropServices.DllImport(dllName, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		public static extern void getNestingResults(out float tx, out float ty, out float rz, out int status);

		[System.Runtime.InteropServices.DllImport(dllName, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		public static extern void setNestingParams_nrOfRotations(int nrOfAngles, int nrOfRefinements);

		[System.Runtime.InteropServices.DllImport(dllName, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		public static extern void setNestingParams_rotationAngles(out float angles, int nrOfAngles);

		[System.Runtime.InteropServices.DllImport(dllName, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		public static extern void setNestingParams_optimizationTarget(int optimizationTargetId);

		[System.Runtime.InteropServices.DllImport(dllName, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		public static extern void setNestingParams_coordinateWeights(float wx, float wy);
		#endregion
	}

	public class NestingCreator : AEdit, SMC5D.I_Runtime
	{
		#region Declarations
		private Thread myThread;
		/// <summary>
		/// Point buffers rebuilt by CreatePxPy for each element and passed to addItem through the
		/// address of their first element, with myPx.Length as the point count.
		/// </summary>
		private float[] myPx, myPy;
		/// <summary>
		/// Total copies added over all elements; it sizes the result arrays read after nesting.
		/// </summary>
		private int nrOfObjects;
		private NorraRiaApp myParent;
		private NestingControl myNestingControl;
		/// <summary>
		/// Set by Abort and read by the worker once its polling loop ends.
		/// </summary>
		private bool myCanceled;
        /// <summary>
        /// Reported through Status: Abort before and after a run, Run while the worker polls.
        /// </summary>
        private De.Selmerex.SMC5D.Basics.SMCStatus mySMCStatus = De.Selmerex.SMC5D.Basics.SMCStatus.Abort;

		#endregion

		#region Public Methods
		public void Create(NorraRiaApp aParent, NestingControl aNesting)
		{
			// Order matters here. init comes first, then the blank is set from the material size
			// with zero depth and tolerance. Each optional parameter is sent only when its switch
			// is on, items are added, and only then does the worker start.
			myParent = aParent;
			myNestingControl = aNesting;
			NestingLib.init();
			int status;
			NestingLib.check(out status);
			NestingLib.setBlank(0, (float)aParent.Document.Settings.Editor.Material.Size.X, (float)aParent.Document.Settings.Editor.Material.Size.Y, 0, 0);

			if (myParent.Document.Settings.NestingSettings.NrOfRotationsOn280618)
				NestingLib.setNestingParams_nrOfRotations(myParent.Document.Settings.NestingSettings.NrOfRotationsNrOfAngles, myParent.Document.Settings.NestingSettings.NrOfRotationsNrOfRefinements);
			if (myParent.Document.Settings.NestingSettings.RotationAnglesOn280618)
			{
				float angles = (float)myParent.Document.Settings.NestingSettings.RotationAnglesAngles;
				NestingLib.setNestingParams_rotationAngles(out angles, myParent.Document.Settings.NestingSettings.RotationAnglesNrOfAngles);
			}
			if (myParent.Document.Settings.NestingSettings.OptimizationTargetOn)
				NestingLib.setNestingParams_optimizationTarget(myParent.Document.Settings.NestingSettings.OptimizationTargetId);
			if (myParent.Document.Settings.NestingSettings.CoordinateWeightsOn)
				NestingLib.setNestingParams_coordinateWeights((float)myParent.Document.Settings.NestingSettings.CoordinateWeightsWx, (float)myParent.Document.Settings.NestingSettings.CoordinateWeightsWy);


			// Each added element contributes its Number of objects. Elements with Number 3 and 2
			// give nrOfObjects 5, so results are indexed 0 to 4.
			nrOfObjects = 0;
			for (int i = 0; i < aParent.Document.Settings.NestingSettings.NestingElements.Count; i++)
			{
				if (CreatePxPy(aParent.Document.Settings.NestingSettings.NestingElements[i].RadiusPolygonList, aParent.Document.Settings.NestingSettings.NestingElements[i].Unit))
				{
					// The element's offset is halved before it is passed as the hull offset.
					NestingLib.addItem(out myPx[0], out myPy[0], myPx.Length,
						aParent.Document.Settings.NestingSettings.NestingElements[i].Number, myParent.Document.Settings.NestingSettings.HulMode, (float)aParent.Document.Settings.NestingSettings.NestingElements[i].Offset / 2, 1);
					nrOfObjects += aParent.Document.Settings.NestingSettings.NestingElements[i].Number;
				}
			}

			ThreadNesting();
		}
		/// <summary>
		/// Nesting im separaten Thread starten.
		/// </summary>
		private void ThreadNesting()
		{
			// A new worker starts only if none exists or the last one has stopped; otherwise this
			// call starts nothing.
			if (myThread == null || myThread.ThreadState == System.Threading.ThreadState.Stopped)
			{
				ThreadStart ts = new ThreadStart(Nesting);
				myThread = new Thread(ts);
				myThread.Priority = ThreadPriority.Normal;
				myThread.Name = "De.Selmerex.NorraRia.Creator.Edit, Create(...)";
				myThread.Start();
			}
		}

		private void Nesting()
		{
			myCanceled = false;
			// false starts the native run without blocking, so the loop below has to poll for
			// completion.
			NestingLib.startNesting(false, 0);
			// Control updates go through BeginInvoke when the worker is off the control's thread,
			// and are called directly otherwise.
			if (myNestingControl.InvokeRequired)
				myNestingControl.BeginInvoke(new Action<bool>(myNestingControl.Run), true);
			else
				myNestingControl.Run(true);

			mySMCStatus = De.Selmerex.SMC5D.Basics.SMCStatus.Run;
			myParent.Document.RunTime.Set(this);

			bool b = false;
			int progress = 0, temp;
			// Polls every 100 ms until isDone reports true. Progress reaches the control only when
			// it changes, and in the invoked path only values up to 100.
			while (b == false)
			{
				System.Threading.Thread.Sleep(100);
				NestingLib.isDone(out b);
				NestingLib.getProgress(out temp);
				if (progress != temp)
				{
					progress = temp;
					if (myNestingControl.InvokeRequired)
					{
						myNestingControl.BeginInvoke(new Action(() =>
						{
							if (progress <= 100)
								myNestingControl.ProgressCurrent = progress;
						}));
					}
					else
					{
						myNestingControl.ProgressCurrent = progress;
					}
				}
			}
	
			// A cancelled run returns before any results are read, leaving the editor's lists
			// unchanged.
			if (myCanceled)
			{
				if (myNestingControl.InvokeRequired)
					myNestingControl.BeginInvoke(new Action<bool>(myNestingControl.Run), false);
				else
					myNestingControl.Run(false);

				mySMCStatus = De.Selmerex.SMC5D.Basics.SMCStatus.Abort;

				return;

			}
			// One slot per object, filled by the native call through the address of each array's
			// first element.
			float[] tx = new float[nrOfObjects], ty = new float[nrOfObjects], rz = new float[nrOfObjects];
			int[] stat = new int[nrOfObjects];
			NestingLib.getNestingResults(out tx[0], out ty[0], out rz[0], out stat[0]);
			NestingLib.destroy();

			PolygonList PolygonListOfRadius = new PolygonList(Dimension.Level2D);
			PolygonList PolygonListOfVektor = new PolygonList(Dimension.Level2D);
			// cnt is the first result index of the current element and advances by its Number.
			// With Numbers 3 and 2, the second element reads results 3 and 4.
			int cnt = 0;
			for (int i = 0; i < myParent.Document.Settings.NestingSettings.NestingElements.Count; i++)
			{
				PolygonListOfRadius = CreatePolygon(PolygonListOfRadius, myParent.Document.Settings.NestingSettings.NestingElements[i].RadiusPolygonList,
					myParent.Document.Settings.NestingSettings.NestingElements[i].Number, myParent.Document.Settings.NestingSettings.NestingElements[i].Unit, cnt, tx, ty, rz, stat);
				// Source outlines are rebuilt only for elements whose source list has more than
				// one entry.
				if (myParent.Document.Settings.NestingSettings.NestingElements[i].SourcePolygonList.List.Count > 1)
				{
					PolygonListOfVektor = CreatePolygon(PolygonListOfVektor, myParent.Document.Settings.NestingSettings.NestingElements[i].SourcePolygonList,
						myParent.Document.Settings.NestingSettings.NestingElements[i].Number, myParent.Document.Settings.NestingSettings.NestingElements[i].Unit, cnt, tx, ty, rz, stat);
				}
				cnt += myParent.Document.Settings.NestingSettings.NestingElements[i].Number;
			}
			// The undo state is saved before the lists are replaced, so the previous drawing can
			// be restored.
			myParent.Document.CncEditor.Edit.Undo.Save();
			// When source outlines were rebuilt, they become the vectors and the radius outlines
			// become the radius list. Otherwise the radius outlines become the vectors and the
			// radius list gets the near-empty source list.
			if (PolygonListOfVektor.List.Count > 1)
			{
				
				myParent.Document.CncEditor.GetVectors().List = PolygonListOfVektor.List;
				myParent.Document.CncEditor.GetVectors().UpdateMinMax();
				myParent.Document.CncEditor.GetVectors().UpdateActiveToolNumbers();
                myParent.Document.CncEditor.GetRadius().List = PolygonListOfRadius.List;
                myParent.Document.CncEditor.GetRadius().UpdateMinMax();
                myParent.Document.CncEditor.GetRadius().UpdateActiveToolNumbers();
            }
            else
			{
				myParent.Document.CncEditor.GetVectors().List = PolygonListOfRadius.List;
				myParent.Document.CncEditor.GetVectors().UpdateMinMax();
				myParent.Document.CncEditor.GetVectors().UpdateActiveToolNumbers();
				myParent.Document.CncEditor.GetRadius().List = PolygonListOfVektor.List;
				myParent.Document.CncEditor.GetRadius().UpdateMinMax();
				myParent.Document.CncEditor.GetRadius().UpdateActiveToolNumbers();
			}
			// CreatePolygon already multiplied every coordinate by its element's Unit. The editor
			// unit is set to 1.0 before the vectors are placed at material position 0,0 and the
			// bitmap view is redrawn.
			myParent.Document.Settings.Editor.Unit = 1.0;
            myParent.Document.CncEditor.Edit.Move.SetVectorsToMaterial(0.0, 0.0, false);
            ((Editor.View.BitmapCreator)myParent.Document.CncEditor.View).Redraw();

			mySMCStatus = De.Selmerex.SMC5D.Basics.SMCStatus.Abort;
			// A run that ends between two status ticks is never seen by RunDialogStatus, which
			// would set the save buttons; they are set for the nested result here.
			myParent.BeginInvoke(new Action<bool>(myParent.SaveDlg), true);

			if (myNestingControl.InvokeRequired)
				myNestingControl.BeginInvoke(new Action<bool>(myNestingControl.Run), false);
			else
				myNestingControl.Run(false);

			SendEvent();

		}
		/// <summary>
		/// Konversion (PolygonList)aList.Liste.Polygon nach myPx, myPy
		/// mm -> UnitRad
		/// </summary>
		private bool CreatePxPy(PolygonList aList, double aUnit)
		{
			// Returns true whenever the list has at least one entry. Entries whose X or Y equals
			// -1e+30f are sent as 0,0; all others are scaled by aUnit.
			bool found = false;
			myPx = new float[aList.List.Count];
			myPy = new float[aList.List.Count];
			for (int i = 0; i < aList.List.Count; i++)
			{
				if (Polygon.GetX(aList.List[i]) != -1e+30f && Polygon.GetY(aList.List[i]) != -1e+30f)
				{
					myPx[i] = (float)(Polygon.GetX(aList.List[i]) * aUnit);					//Umrechnung in UnitRad
					myPy[i] = (float)(Polygon.GetY(aList.List[i]) * aUnit);					//Umrechnung in UnitRad
				}
				else
				{
					myPx[i] = 0;
					myPy[i] = 0;
				}
				found = true;
			}
			return found;
		}

		/// <summary>
		/// For each result slot from aIndex to aIndex+aNumber-1 with status 1, appends a copy of
		/// every source entry; other slots add nothing. Each point is scaled, taken relative to the
		/// bounding-box centre, rotated by aRZ through MathEx.Radian, moved back and shifted by the
		/// result. With centre 0,0, unit 1 and a quarter-turn rotation, point 10,0 becomes 0,10,
		/// and a translation of 5,5 puts it at 5,15.
		/// </summary>
		private PolygonList CreatePolygon(PolygonList aPolygonList, PolygonList aSource, int aNumber, double aUnit, int aIndex, float[] aMX, float[] aMY, float[] aRZ, int[] aStat)
		{
			for (int i = aIndex; i < aIndex + aNumber; i++)
			{
				if (aStat[i] == 1)
				{
					aSource.UpdateMinMax();
                    PointF centre = MathEx.GetCentre(aSource.Max.X, aSource.Max.Y, aSource.Min.X, aSource.Min.Y);
                    for (int j = 0; j < aSource.List.Count; j++)
					{
                        float[] p = { (float)(Polygon.GetX(aSource.List[j]) * aUnit) - (float)(centre.X * aUnit), (float)(Polygon.GetY(aSource.List[j]) * aUnit) - (float)(centre.Y * aUnit) };
                        double x = p[0] * Math.Cos(MathEx.Radian(aRZ[i])) - p[1] * Math.Sin(MathEx.Radian(aRZ[i]));
						double y = p[0] * Math.Sin(MathEx.Radian(aRZ[i])) + p[1] * Math.Cos(MathEx.Radian(aRZ[i]));

						Polygon TempPolygon = new Polygon(aSource.List[j]);
						// Entries with the -1e+30f marker in X or Y are added with their
						// coordinates unchanged.
						if (TempPolygon.X != -1e+30f && TempPolygon.Y != -1e+30f)
						{
							TempPolygon.X = (float)(x + centre.X * aUnit + aMX[i]);
							TempPolygon.Y = (float)(y + centre.Y * aUnit + aMY[i]);
						}

						aPolygonList.List.Add(TempPolygon.ToByteArray());
					}
				}
			}
			return aPolygonList;
		}

		public void Abort()
		{
			// The flag is set before stopNesting, so it is already set when the worker's loop
			// ends.
			myCanceled = true;
			NestingLib.stopNesting();
		}
		#endregion

		/// <summary>
		/// The remaining I_Runtime members do nothing, RunName is fixed and LockDialog is always
		/// true.
		/// </summary>
		public void Pause() { }
		public void TactPlus() { }
		public void TactMinus() { }
		public void Tact(byte aPercent) {}
        public De.Selmerex.SMC5D.Basics.SMCStatus Status => mySMCStatus;
        public string RunName => "Nesting";
		public void Check() { }
        public bool LockDialog => true;
    }
}
