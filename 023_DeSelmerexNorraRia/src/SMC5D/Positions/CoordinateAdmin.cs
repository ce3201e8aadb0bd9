/*
 * Tracks the machine position for display. Absolute values are the connector's step counts,
 * converted to millimetres by StepCalc. Relative values are those counts minus the steps of the
 * editor's zero point and minus a per-axis offset that the SetRelPosition methods record.
 * UpdateCoordinates is the full refresh path: it pulls fresh data from the connector, recomputes
 * the relative steps, writes both readings of all six axes to the parent's status bar and redraws
 * the cursor. The per-axis Update methods reuse the relative steps last computed. DrawCross places
 * the main cross, an optional second-head cross and an optional aggregate marker in the editor
 * view.
 */
using De.Selmerex.NorraRia.Document;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.Utility.Formulary;

namespace De.Selmerex.NorraRia.SMC5D.Positions
{
	public class CoordinateAdmin 
	{
		/// <summary>
		/// Owning application; every reading goes through its Document.Connector and every result
		/// goes to its status bar panels.
		/// </summary>
		private NorraRiaApp myParent;

		/// <summary>
		/// Relative position in steps, rebuilt only by UpdateRelative; the GetRelativ getters
		/// convert whatever is stored here, so it lags the machine until UpdateCoordinates runs.
		/// </summary>
		private GlobPosition myRelativGlobPosition = new GlobPosition();
		private PointD3D my3DPosition = new PointD3D();

		/// <summary>
		/// Per-axis offsets in steps, subtracted in UpdateRelative after the zero point, so
		/// all-zero offsets make relative equal to absolute minus zero point.
		/// </summary>
		private struct Relative 
		{
			public int X;
			public int Y;
			public int Z;
			public int A;
			public int B;
			public int C;
		}

		/// <summary>
		/// Created lazily in DrawCross the first time an aggregate marker is drawn with a connector
		/// present, then kept.
		/// </summary>
		private De.Selmerex.NorraRia.SMC5D.Agregat.AgregatControl myAgregatControl = null;

		private Relative myRelative = new Relative();

		/// <summary>
		/// When set, DrawCross shifts the main cross by the height sensor offset and leaves out the
		/// second-head cross and the aggregate marker.
		/// </summary>
		private bool myShowScanCross = false;

		public CoordinateAdmin(NorraRiaApp aParent)
		{
			myParent = aParent;
		}

		/// <summary>
		/// Read from the connector on each call, so values are only as current as the connector's
		/// last RefreshData.
		/// </summary>
		public GlobPosition AbsolutGlobPosition
		{
			get
			{
				return myParent.Document.Connector.GlobPosition;
			}
		}

		public GlobPosition RelativGlobPosition
		{
			get
			{
				return myRelativGlobPosition;
			}
		}


		public double GetAbsolutX()
		{
			return StepCalc.GetMMX(myParent.Document.Connector);
		}

		public double GetAbsolutY()
		{
			return StepCalc.GetMMY(myParent.Document.Connector);
		}


		public double GetAbsolutZ()
		{
			return StepCalc.GetMMZ(myParent.Document.Connector);
		}



		public double GetAbsolutA()
		{
			return StepCalc.GetMMA(myParent.Document.Connector);
		}

		public double GetAbsolutB()
		{
			return StepCalc.GetMMB(myParent.Document.Connector);
		}


		public double GetAbsolutC()
		{
			return StepCalc.GetMMC(myParent.Document.Connector);
		}



		public PointD6D GetAbsolutXYZABC()
		{
			return new PointD6D( StepCalc.GetMMX(myParent.Document.Connector)
								,StepCalc.GetMMY(myParent.Document.Connector)
								,StepCalc.GetMMZ(myParent.Document.Connector)
								,StepCalc.GetMMA(myParent.Document.Connector)
								,StepCalc.GetMMB(myParent.Document.Connector)
							    ,StepCalc.GetMMC(myParent.Document.Connector)
							   );
		}


		public PointD5D GetAbsolutXYZAB()
		{
			return new PointD5D( GetAbsolutX(), GetAbsolutY(), GetAbsolutZ(), GetAbsolutA(), GetAbsolutB() );
		}


		public PointD4D GetAbsolutXYZA()
		{
			return new PointD4D( StepCalc.GetMMX(myParent.Document.Connector)
								,StepCalc.GetMMY(myParent.Document.Connector)
								,StepCalc.GetMMZ(myParent.Document.Connector)
								,StepCalc.GetMMA(myParent.Document.Connector)
							   );
		}





		/// <summary>
		/// Converts the stored relative step count, not a fresh one; UpdateCoordinates must run
		/// first for the value to follow the machine.
		/// </summary>
		public double GetRelativX()
		{
			return StepCalc.GetMMX(myParent.Document.Connector, myRelativGlobPosition.X);
		}

		public double GetRelativY()
		{
			return StepCalc.GetMMY(myParent.Document.Connector, myRelativGlobPosition.Y);
		}


		public double GetRelativZ()
		{
			return StepCalc.GetMMZ(myParent.Document.Connector, myRelativGlobPosition.Z);
		}

		public double GetRelativA()
		{
			return StepCalc.GetMMA(myParent.Document.Connector, myRelativGlobPosition.A);
		}


		public double GetRelativB()
		{
			return StepCalc.GetMMB(myParent.Document.Connector, myRelativGlobPosition.B);
		}


		public double GetRelativC()
		{
			return StepCalc.GetMMC(myParent.Document.Connector, myRelativGlobPosition.C);
		}

		/// <summary>
		/// Clears only the offsets; the stored relative steps keep their old values until
		/// UpdateRelative runs again, after which relative equals absolute minus zero point.
		/// </summary>
		public void ResetRelativeCoordinates()
		{
			myRelative.X = 0;
			myRelative.Y = 0;
			myRelative.Z = 0;
			myRelative.A = 0;
			myRelative.B = 0;
			myRelative.C = 0;
		}


		/// <summary>
		/// Unlike ResetRelativeCoordinates this also resets the stored relative steps through
		/// GlobPosition.Reset and leaves scan-cross mode.
		/// </summary>
		public void ResetAll()
		{
			myRelativGlobPosition.Reset();
			myShowScanCross = false;
			ResetRelativeCoordinates();
		}


		/// <summary>
		/// Relative steps = absolute steps - steps of the editor zero point - offset. Example on X:
		/// absolute 1200, zero point 200 steps, offset 300 gives relative 700.
		/// </summary>
		private void UpdateRelative()
		{
			Utility.CNC.Position aPosition = myParent.Document.CncEditor.Edit.Positions.GetZero();

			myRelativGlobPosition.X = myParent.Document.Connector.GlobPosition.X - StepCalc.GetStepsX(myParent.Document.Connector, aPosition.X) - myRelative.X;

			myRelativGlobPosition.Y = myParent.Document.Connector.GlobPosition.Y - StepCalc.GetStepsY(myParent.Document.Connector, aPosition.Y) - myRelative.Y; 

			myRelativGlobPosition.Z = myParent.Document.Connector.GlobPosition.Z - StepCalc.GetStepsZ(myParent.Document.Connector, aPosition.Z) - myRelative.Z; 

			myRelativGlobPosition.A = myParent.Document.Connector.GlobPosition.A - StepCalc.GetStepsA(myParent.Document.Connector, aPosition.A) - myRelative.A; 

			myRelativGlobPosition.B = myParent.Document.Connector.GlobPosition.B - StepCalc.GetStepsB(myParent.Document.Connector, aPosition.B) - myRelative.B; 

			myRelativGlobPosition.C = myParent.Document.Connector.GlobPosition.C - StepCalc.GetStepsC(myParent.Document.Connector, aPosition.C) - myRelative.C; 
		}


		/// <summary>
		/// RefreshData comes before UpdateRelative so the relative steps and the absolute getters
		/// both use the fresh counts; the cross is drawn last from those same counts.
		/// </summary>
		public void UpdateCoordinates()
		{
			myParent.Document.Connector.RefreshData();
			UpdateRelative();

			myParent.StatusBarPanelAbsolutX = GetAbsolutX();
			myParent.StatusBarPanelRelativX  = GetRelativX();

			myParent.StatusBarPanelAbsolutY  = GetAbsolutY();
			myParent.StatusBarPanelRelativY  = GetRelativY();

			myParent.StatusBarPanelAbsolutZ  = GetAbsolutZ();
			myParent.StatusBarPanelRelativZ  = GetRelativZ();

			myParent.StatusBarPanelAbsolutA = GetAbsolutA();
			myParent.StatusBarPanelRelativA = GetRelativA();

			myParent.StatusBarPanelAbsolutB = GetAbsolutB();
			myParent.StatusBarPanelRelativB = GetRelativB();

			myParent.StatusBarPanelAbsolutC = GetAbsolutC();
			myParent.StatusBarPanelRelativC = GetRelativC();

			DrawCross();
		}


		/// <summary>
		/// Neither refreshes the connector nor recomputes relative steps, unlike UpdateCoordinates;
		/// it only reshows Z and redraws the cross.
		/// </summary>
		public void UpdateZCoordinates()
		{
			myParent.StatusBarPanelAbsolutZ  = GetAbsolutZ();
			myParent.StatusBarPanelRelativZ  = GetRelativZ();
			DrawCross();
		}


		public void UpdateXCoordinates()
		{
			myParent.StatusBarPanelAbsolutX = GetAbsolutX();
			myParent.StatusBarPanelRelativX  = GetRelativX();
			DrawCross();
		}


		public void UpdateYCoordinates()
		{
			myParent.StatusBarPanelAbsolutY  = GetAbsolutY();
			myParent.StatusBarPanelRelativY  = GetRelativY();
			DrawCross();
		}

		/// <summary>
		/// The A, B and C updates end without DrawCross, since the cross position depends only on
		/// X, Y and Z.
		/// </summary>
		public void UpdateACoordinates()
		{
			myParent.StatusBarPanelAbsolutA  = GetAbsolutA();
			myParent.StatusBarPanelRelativA  = GetRelativA();
		}

		public void UpdateBCoordinates()
		{
			myParent.StatusBarPanelAbsolutB  = GetAbsolutB();
			myParent.StatusBarPanelRelativB  = GetRelativB();
		}


		public void UpdateCCoordinates()
		{
			myParent.StatusBarPanelAbsolutC  = GetAbsolutC();
			myParent.StatusBarPanelRelativC  = GetRelativC();
		}


		public void ResetRelativeXCoordinate()
		{
			myRelative.X = 0;
		}


		public void ResetRelativeYCoordinate()
		{
			myRelative.Y = 0;
		}


		public void ResetRelativeZCoordinate()
		{
			myRelative.Z = 0;
		}


		public void ResetRelativeACoordinate()
		{
			myRelative.A = 0;
		}


		public void ResetRelativeBCoordinate()
		{
			myRelative.B = 0;
		}


		public void ResetRelativeCCoordinate()
		{
			myRelative.C = 0;
		}




		/// <summary>
		/// Zeroes A2 in the relative step position itself rather than in an offset; UpdateRelative
		/// sets only X to C, so it leaves this value alone.
		/// </summary>
		public void ResetRelativeA2Coordinate()
		{
			myRelativGlobPosition.A2 = 0;
		}





		/// <summary>
		/// Makes relative X read aValue by storing offset = absolute steps - steps(zero.X +
		/// aValue); while the machine stays put, UpdateRelative then yields steps(zero.X + aValue)
		/// - steps(zero.X). Ignored while the connector reports a run.
		/// </summary>
		public void SetRelPositionX(double aValue)
		{
			if(!myParent.Document.Connector.IsRun())
			{
				myRelative.X = myParent.Document.Connector.GlobPosition.X - StepCalc.GetStepsX(myParent.Document.Connector, (myParent.Document.CncEditor.Edit.Positions.GetZero().X + aValue));
			}
		}


		public void SetRelPositionY(double aValue)
		{
			if(!myParent.Document.Connector.IsRun())
			{
				myRelative.Y = myParent.Document.Connector.GlobPosition.Y - StepCalc.GetStepsY(myParent.Document.Connector, (myParent.Document.CncEditor.Edit.Positions.GetZero().Y + aValue));
			}
		}



		public void SetRelPositionZ(double aValue)
		{
			if(!myParent.Document.Connector.IsRun())
			{
				myRelative.Z = myParent.Document.Connector.GlobPosition.Z - StepCalc.GetStepsZ(myParent.Document.Connector, (myParent.Document.CncEditor.Edit.Positions.GetZero().Z + aValue));
			}
		}

		public void SetRelPositionA(double aValue)
		{
			if(!myParent.Document.Connector.IsRun())
			{
				myRelative.A = myParent.Document.Connector.GlobPosition.A - StepCalc.GetStepsA(myParent.Document.Connector, (myParent.Document.CncEditor.Edit.Positions.GetZero().A + aValue));
			}
		}


		public void SetRelPositionB(double aValue)
		{
			if(!myParent.Document.Connector.IsRun())
			{
				myRelative.B = myParent.Document.Connector.GlobPosition.B - StepCalc.GetStepsB(myParent.Document.Connector, (myParent.Document.CncEditor.Edit.Positions.GetZero().B + aValue));	
			}
		}

		public void SetRelPositionC(double aValue)
		{
			if(!myParent.Document.Connector.IsRun())
			{
				myRelative.C = myParent.Document.Connector.GlobPosition.C - StepCalc.GetStepsC(myParent.Document.Connector, (myParent.Document.CncEditor.Edit.Positions.GetZero().C + aValue));
			}
		}

		public bool ShowScanCross
		{
			set
			{
				myShowScanCross = value;
			}

			get
			{
				return myShowScanCross;
			}
		}


		/// <summary>
		/// Redraws without recomputing the position, showing the second cross under the same
		/// condition DrawCross uses.
		/// </summary>
		public void RedrawCross()
		{ 
			myParent.Document.CncEditor.View.RedrawCross1();

			if(!myShowScanCross && myParent.Document.Settings.SMC.Z2.On)
			{
				myParent.Document.CncEditor.View.RedrawCross2();
			}
		}


		/// <summary>
		/// Millimetre position from the last DrawCross, before the sensor offset and before
		/// conversion to file units.
		/// </summary>
		public PointD3D LastPosition
		{
			get {return my3DPosition;}
		}


		/// <summary>
		/// Positions are read in millimetres, cast to float and converted to the editor's file unit
		/// for drawing; the height sensor offset is subtracted for the scan cross, while the Z2 and
		/// aggregate offsets are added.
		/// </summary>
		public void DrawCross()
		{
			float aX = (float)StepCalc.GetMMX(myParent.Document.Connector);
			float aY = (float)StepCalc.GetMMY(myParent.Document.Connector);
			float aZ = (float)StepCalc.GetMMZ(myParent.Document.Connector);

			PointD3D aPosition;
			if(myShowScanCross)
			{
				aPosition = myParent.Document.CncEditor.Calculation.GetPointFromMMToFile
																(myParent.Document.CncEditor.Settings.Unit
																 ,aX - myParent.Document.Settings.SMC.HeightSensor.SensorOffsetX
																 ,aY - myParent.Document.Settings.SMC.HeightSensor.SensorOffsetY
																 ,aZ
																);
			}
			else
			{
				aPosition = myParent.Document.CncEditor.Calculation.GetPointFromMMToFile
																(myParent.Document.CncEditor.Settings.Unit
																 ,aX 
																 ,aY
																 ,aZ
																);
			}
	
			// The parent receives the unshifted millimetre position, not the drawing point.
			myParent.Update3DPosition(new PointD3D(aX, aY, aZ));

		
			// In tangential mode the main cursor is drawn as a tangential marker instead of a
			// cross; both get the spindle state.
			if(!myParent.Document.Settings.SMC.AxisA.Tangential.On)
			{
				myParent.Document.CncEditor.View.DrawCross1(aPosition, RotateZ());
			}
			else
			{
				myParent.Document.CncEditor.View.DrawTangential(aPosition, RotateZ());
			}
		

			my3DPosition.X = aX;
			my3DPosition.Y = aY;
			my3DPosition.Z = aZ;

	
			if(!myShowScanCross && myParent.Document.Settings.SMC.Z2.On)
			{
				PointD3D aPosition2 = myParent.Document.CncEditor.Calculation.GetPointFromMMToFile(myParent.Document.CncEditor.Settings.Unit
																								  ,aX + myParent.Document.Settings.SMC.Z2.OffsetX
																								  ,aY + myParent.Document.Settings.SMC.Z2.OffsetY
																								  ,aZ
																								  );
				myParent.Document.CncEditor.View.DrawCross2(aPosition2, RotateZ2());
			}

			// Only the first aggregate tool's offset places the marker.
			if(!myShowScanCross && myParent.Document.Settings.SMC5dSettings.Agregat.On && myParent.Document.Settings.SMC5dSettings.Agregat.AgregatTools.Count > 0)
			{
				PointD3D aPosition3 = myParent.Document.CncEditor.Calculation.GetPointFromMMToFile
					(
					 myParent.Document.CncEditor.Settings.Unit
					,aX + (float)myParent.Document.Settings.SMC5dSettings.Agregat.AgregatTools[0].OffsetX
					,aY + (float)myParent.Document.Settings.SMC5dSettings.Agregat.AgregatTools[0].OffsetY
					,aZ
					);

				// Built only when a connector exists; otherwise the marker is drawn inactive.
				if(myAgregatControl == null && myParent.Document.Connector != null)
				{
					myAgregatControl = new De.Selmerex.NorraRia.SMC5D.Agregat.AgregatControl(myParent);
				}

				// The marker is drawn active only when the control reports an active tool.
				if(myAgregatControl != null && myAgregatControl.GetActiveAgregatTool() != null)
				{
					myParent.Document.CncEditor.View.DrawAggregat(aPosition3, true);
				}
				else
				{	
					myParent.Document.CncEditor.View.DrawAggregat(aPosition3, false);
				}
			}
		}


		/// <summary>
		/// With its own relay configured, the second spindle's state comes from that output bit;
		/// otherwise it mirrors the main spindle.
		/// </summary>
		private bool RotateZ2()
		{
			if(myParent.Document.Settings.SMC.Z2.RelayOnForSpindleZ2)
			{
				return ControlByte.IsOne(myParent.Document.Connector.SMCSettings.Z2.RelaySpindleZ2, myParent.Document.Connector.GlobPosition.Out);
			}
			return RotateZ();
		}


		/// <summary>
		/// True when the spindle bit is set in the connector's output byte.
		/// </summary>
		private bool RotateZ()
		{
			return ControlByte.IsOne(myParent.Document.Connector.SMCSettings.Spindle, myParent.Document.Connector.GlobPosition.Out);
		}
	}
}
