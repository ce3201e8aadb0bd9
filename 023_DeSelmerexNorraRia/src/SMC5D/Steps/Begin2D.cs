/*
 * Writes the opening steps of a 2D job through a step writer: it lifts Z to a safe height above
 * the zero point, then moves either to a pause position or, if configured, toward the zero point,
 * and can emit a spindle start-up wait. All methods change the one step object given to the
 * constructor, so each written step carries over the position, speed and outputs left by the one
 * before. Every write goes through Save, which adds output pins and honours the ToFile switch.
 */
using System.Collections.Generic;
using De.Selmerex.NorraRia.Core;
using De.Selmerex.SMC5D.Basics;
using Move = De.Selmerex.SMC5D.Move;
using Basics = De.Selmerex.SMC5D.Basics;

namespace De.Selmerex.NorraRia.SMC5D.Steps {
	/// <summary>
	/// Bearbeitungsfunktionen für die vorbereitenden Arbeiten der ersten Startzeile einer Datei
	/// </summary>
	public class Begin2D {
		#region Felder
		/// <summary>
		/// Das NorraRia-Dokument
		/// </summary>
		private De.Selmerex.NorraRia.Document.NorraRiaDoc myDocument;
		/// <summary>
		/// Elternobjekt
		/// </summary>
		private NorraRiaApp myParent;
		/// <summary>
		/// Nullpunktposition
		/// </summary>
		private De.Selmerex.Utility.CNC.Position myZeroPosition;
		/// <summary>
		/// Akt. Step
		/// </summary>
		private Move.Step myStep = new Move.Step();
		/// <summary>
		/// In Datei schreiben
		/// </summary>
		private bool myToFile = true;
		#endregion Felder
		#region Konstruktoren
		/// <summary>
		/// Konstruktor
		/// </summary>
		/// <param name="aParent">Elternobjekt</param>
		/// <param name="aStartStep">Startstep</param>
		/// <param name="aZeroPosition">Nullpunktpositionsobjekt</param>
		public Begin2D(NorraRiaApp aParent, Move.Step aStartStep, De.Selmerex.Utility.CNC.Position aZeroPosition) {
			this.myParent = aParent;
			this.myDocument = aParent.Document;
			this.myZeroPosition = aZeroPosition;
			this.myStep = aStartStep;
			// Outputs are reset before the first write, so the start moves do not carry over any
			// output bits already set on the incoming step.
			this.myStep.Out = Basics.Output.Default; // Vorbereitung auf den Startpunkt, kein Out ausgeben
		}
		#endregion Konstruktoren
		#region void SetStartLine(Move.StepWriter aStepWriter, De.Selmerex.Utility.CNC.PolygonList aPolygonList, De.Selmerex.Utility.CNC.ToolProperty aToolProperty, int aIndex)
		/// <summary>
		/// Startposition muss angefahren werden, wenn vorhanden, dann "Pause"-Position berücksichtigen!
		/// </summary>
		/// <param name="aStepWriter">Datei</param>
		/// <param name="aPolygonList">Polygonlist</param>
		/// <param name="aToolProperty">ToolProperty</param>
		/// <param name="aIndex">Indexnumber</param>
		public void SetStartLine(Move.StepWriter aStepWriter, De.Selmerex.Utility.CNC.PolygonList aPolygonList, De.Selmerex.Utility.CNC.ToolProperty aToolProperty, int aIndex) {
			// The first step is written at Z-axis maximum speed, before any height change.
			this.myStep.Speed = (float)this.myDocument.Settings.SMC.AxisZ.MaximumSpeed;
			this.Save(this.myStep.GetCopy(), aStepWriter);
			// If Z is below zero-point Z plus the height sensor's hill value, a second step raises
			// it to exactly that height. Example: zero Z 10 and hill 5 with step Z 12 gives a step
			// at Z 15; with step Z 18 no extra step is written.
			if (this.myStep.Z < this.myZeroPosition.Z + this.myDocument.Settings.SMC.HeightSensor.Hill) {
				this.myStep.Z = (float)(this.myZeroPosition.Z + this.myDocument.Settings.SMC.HeightSensor.Hill);
				this.Save(this.myStep.GetCopy(), aStepWriter);
			}
			// The move toward the zero point happens only when no pause start was written.
			if (this.SetPauseStartLine(aStepWriter, aPolygonList, aToolProperty) == false) {
				// Position von "position z. ende" zur "position z. Nullpunkt" fahren und Spindel aus!
				if (this.myDocument.Settings.Job.ForBeginMoveToZero) {
					Move.StepList stepList = Positions.Location.GetMoveZero(this.myDocument, this.myStep, false, false);
					// The loop starts at index 1, so the first entry of the returned list is never
					// written; each later entry's X, Y, Z and speed are copied into the shared
					// step and saved in order.
					for (int i = 1; i < stepList.List.Count; i++) {
						this.myStep.X = (double)stepList.List[i].X;
						this.myStep.Y = (double)stepList.List[i].Y;
						this.myStep.Z = (double)stepList.List[i].Z;
						this.myStep.Speed = (double)stepList.List[i].Speed;
						this.Save(this.myStep.GetCopy(), aStepWriter);
					}
				}
			}
		}
		/// <summary>
		/// Start setzen, wenn für die der Test aktiv ist!
		/// </summary>
		/// <param name="aStepWriter">Filewriter</param>
		/// <param name="aPolygonList">PolygonList</param>
		/// <param name="aToolProperty">ToolProperty</param>
		/// <returns>true wenn gesetzt</returns>
		private bool SetPauseStartLine(Move.StepWriter aStepWriter, De.Selmerex.Utility.CNC.PolygonList aPolygonList, De.Selmerex.Utility.CNC.ToolProperty aToolProperty) {
			if (this.myDocument.Pause.Execute) {
				// The value from IsPause is reduced by one, and only a result above zero starts at
				// a pause. Example: 3 gives polygon index 2; 1 gives 0 and nothing happens.
				int nr = aPolygonList.IsPause() - 1;
				if (nr > 0) {
					De.Selmerex.Utility.CNC.Polygon poly = Steps.General.Access.GetPolygon(aPolygonList, nr);
					// Pause moves use the XY maximum speed and leave Z unchanged.
					this.myStep.Speed = (float)this.myDocument.Settings.SMC.MaximumSpeedXY;
					if (this.myDocument.CncEditor.Settings.Pause.ExaktPause && this.myDocument.CncEditor.Settings.Pause.Position != null) {
						// A coordinate equal to -1E30f is skipped, so that axis keeps its current
						// value.
						if (this.myDocument.CncEditor.Settings.Pause.Position.X != -1E30f) this.myStep.X = this.myDocument.CncEditor.Settings.Pause.Position.X;
						if (this.myDocument.CncEditor.Settings.Pause.Position.Y != -1E30f) this.myStep.Y = this.myDocument.CncEditor.Settings.Pause.Position.Y;
						this.Save(this.myStep.GetCopy(), aStepWriter);
					} else {
						if (-1E30f != poly.X) {
							// The polygon coordinate is converted from file units to millimetres
							// using the editor's unit and selected XY factor, then the tool offset
							// is subtracted.
							this.myStep.X = (float)this.myDocument.CncEditor.Calculation.GetNumberFromFileToMM(this.myDocument.CncEditor.Settings.Unit, this.myDocument.CncEditor.Settings.Factor.GetSelectedFactorXY().X, poly.X);
							this.myStep.X -= this.GetOffsetX(aToolProperty);
						}
						if (-1E30f != poly.Y) {
							this.myStep.Y = (float)this.myDocument.CncEditor.Calculation.GetNumberFromFileToMM(this.myDocument.CncEditor.Settings.Unit, this.myDocument.CncEditor.Settings.Factor.GetSelectedFactorXY().Y, poly.Y);
							this.myStep.Y -= this.GetOffsetY(aToolProperty);
						}
					}
					this.Save(this.myStep.GetCopy(), aStepWriter);
					return true;
				}
			}
			return false;
		}
		/// <summary>
		/// Offsetposition
		/// </summary>
		/// <param name="aToolProperty">ToolProperty</param>
		/// <returns>offsetX</returns>
		private double GetOffsetX(De.Selmerex.Utility.CNC.ToolProperty aToolProperty) {
			// Returns the Z2 offset when the tool uses Z2 and Z2 is enabled, otherwise the tool's
			// own offset, and 0 when the tool is null or X equals -1E30f.
			if (null != aToolProperty) {
				if (aToolProperty.Z2 && this.myDocument.Settings.SMC.Z2.On) {
					if (this.myStep.X != -1E30f) return this.myDocument.Settings.SMC.Z2.OffsetX;
				} else if (this.myStep.X != -1E30f) return aToolProperty.OffsetX;
			}
			return 0;
		}
		/// <summary>
		/// Offsetposition
		/// </summary>
		/// <param name="aToolProperty">ToolProperty</param>
		/// <returns>offsetY</returns>
		private double GetOffsetY(De.Selmerex.Utility.CNC.ToolProperty aToolProperty) {
			// Same choice as GetOffsetX, applied to the Y axis.
			if (null != aToolProperty) {
				if (aToolProperty.Z2 && this.myDocument.Settings.SMC.Z2.On) {
					if (this.myStep.Y != -1E30f) return this.myDocument.Settings.SMC.Z2.OffsetY;
				} else if (this.myStep.Y != -1E30f) return aToolProperty.OffsetY;
			}
			return 0;
		}
		#endregion void SetStartLine(Move.StepWriter aStepWriter, De.Selmerex.Utility.CNC.PolygonList aPolygonList, De.Selmerex.Utility.CNC.ToolProperty aToolProperty, int aIndex)
		#region void SetSpindleTime(Move.StepWriter aStepWriter, De.Selmerex.Utility.CNC.ToolProperty aToolProperty)
		/// <summary>
		/// Vorbereitungsausgabe für die Spindel starten
		/// </summary>
		/// <param name="aStepWriter">Datei</param>
		/// <param name="aToolProperty">Toolproperty</param>
		public void SetSpindleTime(Move.StepWriter aStepWriter, De.Selmerex.Utility.CNC.ToolProperty aToolProperty) {
			// Nothing is written when the acceleration time is zero or negative.
			if (this.myDocument.Settings.FileType.SpindleAccelerationTime > 0) {
				this.myStep.Wait = this.myDocument.Settings.FileType.SpindleAccelerationTime;
				// The Z2 spindle relay is used only when Z2 is enabled and the tool uses Z2; in
				// every other case the main spindle relay is used. The bit is OR-ed into Out only
				// if it is not already set.
				if (this.myDocument.Settings.SMC.Z2.On) {
					if (aToolProperty.Z2) {
						if (!ControlByte.IsOne(this.myDocument.Settings.SMC.Z2.RelaySpindleZ2, this.myStep.Out)) this.myStep.Out |= this.myDocument.Settings.SMC.Z2.RelaySpindleZ2;
					} else {
						if (!ControlByte.IsOne(this.myDocument.Settings.SMC.Spindle, this.myStep.Out)) this.myStep.Out |= this.myDocument.Settings.SMC.Spindle;
					}
				} else {
					if (!ControlByte.IsOne(this.myDocument.Settings.SMC.Spindle, this.myStep.Out)) this.myStep.Out |= this.myDocument.Settings.SMC.Spindle;
				}
				if (this.myDocument.Settings.MotorLevel.On) { // Drehzahlausgabe
					// When motor level is on, the tool's revolution count is passed to the
					// motor-level setting together with the shared step.
					this.myDocument.Settings.MotorLevel.SetMotorLevelOutByteAD0(this.myStep, aToolProperty.NumberOfRevolutions);
				}
				this.Save(this.myStep.GetCopy(), aStepWriter);
				// Wait is reset after the write so later steps do not repeat the pause, while the
				// spindle bit stays set in Out.
				this.myStep.Wait = 0;
			}
		}
		#endregion void SetSpindleTime(Move.StepWriter aStepWriter, De.Selmerex.Utility.CNC.ToolProperty aToolProperty)
		#region void Save(Move.Step aStep, Move.StepWriter aStepWriter)
		/// <summary>
		/// Save als Method
		/// </summary>
		/// <param name="aStep">Step</param>
		/// <param name="aStepWriter">Datei</param>
		private void Save(Move.Step aStep, Move.StepWriter aStepWriter) {
			// Bits 8 and 16 of the global absolute position's outputs are mirrored onto Con2Pin3
			// and Con2Pin4 of the step being saved.
			if (Basics.ControlByte.IsOne(8u, (uint)this.myDocument.CoordinateAdmin.AbsolutGlobPosition.Out)) aStep.SetOut(Basics.Output.Con2Pin3, true);
			if (Basics.ControlByte.IsOne(16u, (uint)this.myDocument.CoordinateAdmin.AbsolutGlobPosition.Out)) aStep.SetOut(Basics.Output.Con2Pin4, true);
			// With ToFile false the step is still prepared but not written.
			if (this.ToFile) aStepWriter.Write(aStep);
		}
		#endregion void Save(Move.Step aStep, Move.StepWriter aStepWriter)
		#region Eigenschaften
		/// <summary>
		/// In Datei schreiben
		/// </summary>
		public bool ToFile {
			get { return this.myToFile; }
			set { this.myToFile = value; }
		}
		#endregion Eigenschaften
	}
}
