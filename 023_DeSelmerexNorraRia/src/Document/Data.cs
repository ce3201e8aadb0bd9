/*
 * Moves what a FileReader has read into the current document and its CNC editor. Set replaces the
 * editor's contents, SetUnit picks the editor unit and Check reports problems. Insert merges the
 * data in at a position chosen in a dialog. Insert first settles a unit, shows the insert dialog,
 * rescales coordinates and then passes the vector and drill lists to the editor's insert tool. If
 * initialising a list runs out of memory, message 209 is shown and the operation stops.
 */
using De.Selmerex.NorraRia.Dialog;
using De.Selmerex.NorraRia.Dialog.Settings;
using De.Selmerex.NorraRia.Dialog.File;
using De.Selmerex.Utility.CNC;
using System;
using System.IO;

namespace De.Selmerex.NorraRia.Document
{
	public class Data
	{
		private NorraRiaDoc myDocument;
		private De.Selmerex.NorraRia.NorraRiaApp myParent;
		private DialogUpdater myDialogUpdater;

		public Data(NorraRiaApp aParent, DialogUpdater aDialogUpdater)
		{
			this.myParent = aParent;
			// Captured once at construction and used by most methods, though a few read
			// myParent.Document again.
			this.myDocument = this.myParent.Document;
			this.myDialogUpdater = aDialogUpdater;
		}

		/// <summary>
		/// When aUnitStaid is true, aUnit is used as given; otherwise the unit dialog supplies it.
		/// Nothing is inserted on Cancel, on an out-of-memory failure, or when both vector lists
		/// are above Level2D with different dimensions.
		/// </summary>
		public void Insert(NorraRiaApp aParent, FileReader aFileReader, double aUnit, bool aUnitStaid)
		{
			double num = aUnit;
			if (!aUnitStaid)
			{
				DlgInsertUnit dlgInsertUnit = new DlgInsertUnit(aParent);
				dlgInsertUnit.ShowDialog();
				num = dlgInsertUnit.Unit;
			}
			De.Selmerex.NorraRia.Dialog.File.DlgInsertFile dlgInsertFile = new De.Selmerex.NorraRia.Dialog.File.DlgInsertFile(aParent);
			this.myDialogUpdater.UpdateToDlgInsertFile(dlgInsertFile);
			System.Windows.Forms.DialogResult aRes = dlgInsertFile.ShowDialog();
			// The dialog size is stored before the result is checked, so it is kept even when the
			// user cancels.
			aParent.Document.Settings.Insert.DlgSize.Set(dlgInsertFile.Size);
			if (aRes != System.Windows.Forms.DialogResult.Cancel)
			{
				this.myDialogUpdater.UpdateFromDlgInsertFile(dlgInsertFile);
				if (aFileReader.Vectors != null)
				{
					try
					{
						aFileReader.Vectors.Init();
					}
					catch (OutOfMemoryException)
					{
						this.myParent.ShowOK("norraRia_209", 209, this.myDocument.FullPath, System.Windows.Forms.MessageBoxIcon.Asterisk);
						return;
					}
					// If the dimensions differ but one side is at most Level2D, insertion goes
					// ahead without rescaling the vectors; only equal dimensions reach
					// SetUnitCalculated.
					if (this.myParent.CNCEditor.GetVectors().GetDimension() != aFileReader.Vectors.GetDimension())
					{
						if (this.myParent.CNCEditor.GetVectors().GetDimension() > Dimension.Level2D && aFileReader.Vectors.GetDimension() > Dimension.Level2D)
						{
							// The message shows each dimension's integer enum value plus one.
							this.myParent.ShowOK("norraRia_132", 132, new string[]
							{
								((int)this.myParent.CNCEditor.GetVectors().GetDimension() + 1).ToString(),
								((int)aFileReader.Vectors.GetDimension() + 1).ToString()
							}, System.Windows.Forms.MessageBoxIcon.Asterisk);
							return;
						}
					}
					else
					{
						this.SetUnitCalculated(aFileReader.Vectors, (float)num);
					}
				}
				if (aFileReader.Drills != null)
				{
					try
					{
						aFileReader.Drills.Init();
					}
					catch (OutOfMemoryException)
					{
						this.myParent.ShowOK("norraRia_209", 209, this.myDocument.FullPath, System.Windows.Forms.MessageBoxIcon.Asterisk);
						return;
					}
					this.SetUnitCalculated(aFileReader.Drills, (float)num);
				}
				this.Insert(aRes, dlgInsertFile, aFileReader);
			}
		}

		/// <summary>
		/// Converts each point from the editor's current unit to aUnit: X and Y are divided by
		/// CncEditor.Settings.Unit, cast to float and then multiplied by aUnit. With an editor unit
		/// of 0.5 and aUnit 1, X = 10 becomes 20. The min/max bounds are then recomputed to match
		/// the moved points. A null list is ignored.
		/// </summary>
		private void SetUnitCalculated(PolygonList aPolygonList, float aUnit)
		{
			if (aPolygonList != null)
			{
				for (int i = 0; i < aPolygonList.List.Count; i++)
				{
					Polygon.SetX(aPolygonList.List[i], (float)(Polygon.GetX(aPolygonList.List[i]) / this.myDocument.CncEditor.Settings.Unit) * aUnit);
					Polygon.SetY(aPolygonList.List[i], (float)(Polygon.GetY(aPolygonList.List[i]) / this.myDocument.CncEditor.Settings.Unit) * aUnit);
				}
				aPolygonList.UpdateMinMax();
			}
		}

		/// <summary>
		/// Places each list according to PositionType. 0 anchors it at the editor's zero position,
		/// and 2 at the zero position for the chosen G54–G59 entry, taking height-sensor
		/// calibration into account. With 1, vectors are added to the current set while drills go
		/// to the stored insert position. Other values insert nothing. A non-OK result adds both
		/// lists to the set.
		/// </summary>
		private void Insert(System.Windows.Forms.DialogResult aRes, De.Selmerex.NorraRia.Dialog.File.DlgInsertFile aDlgInsertFile, FileReader aFileReader)
		{
			if (aFileReader.Vectors != null)
			{
				if (aRes == System.Windows.Forms.DialogResult.OK)
				{
					int positionType = aDlgInsertFile.PositionType;
					if (positionType != 0)
					{
						if (positionType != 1)
						{
							if (positionType == 2)
							{
								Position zeroPosition = this.myDocument.CncEditor.Edit.Positions.GetZeroPosition(aDlgInsertFile.GetG54G59(), this.myParent.Document.Settings.HeightSensor.Calibrated);
								// With no matching zero position the vectors are skipped, but the
								// drills are still handled below.
								if (zeroPosition != null)
								{
									this.myDocument.CncEditor.Edit.Insert.Set(aFileReader.Vectors, zeroPosition.X, zeroPosition.Y, De.Selmerex.Editor.DataType.PolygonList);
								}
							}
						}
						else
						{
							this.myDocument.CncEditor.Edit.Insert.AddToSet(aFileReader.Vectors, De.Selmerex.Editor.DataType.PolygonList);
						}
					}
					else
					{
						Position zero = this.myDocument.CncEditor.Edit.Positions.GetZero();
						this.myDocument.CncEditor.Edit.Insert.Set(aFileReader.Vectors, zero.X, zero.Y, De.Selmerex.Editor.DataType.PolygonList);
					}
				}
				else
				{
					this.myDocument.CncEditor.Edit.Insert.AddToSet(aFileReader.Vectors, De.Selmerex.Editor.DataType.PolygonList);
				}
			}
			if (aFileReader.Drills != null)
			{
				if (aRes == System.Windows.Forms.DialogResult.OK)
				{
					int positionType = aDlgInsertFile.PositionType;
					if (positionType != 0)
					{
						if (positionType != 1)
						{
							if (positionType == 2)
							{
								Position zeroPosition2 = this.myDocument.CncEditor.Edit.Positions.GetZeroPosition(aDlgInsertFile.GetG54G59(), this.myParent.Document.Settings.HeightSensor.Calibrated);
								// Here a missing zero position ends the method, so no drills are
								// inserted.
								if (zeroPosition2 == null)
								{
									return;
								}
								this.myDocument.CncEditor.Edit.Insert.Set(aFileReader.Drills, zeroPosition2.X, zeroPosition2.Y, De.Selmerex.Editor.DataType.DrillList);
							}
						}
						else
						{
							this.myDocument.CncEditor.Edit.Insert.Set(aFileReader.Drills, (double)this.myDocument.Settings.Insert.Position.X, (double)this.myDocument.Settings.Insert.Position.Y, De.Selmerex.Editor.DataType.DrillList);
						}
					}
					else
					{
						Position zero2 = this.myDocument.CncEditor.Edit.Positions.GetZero();
						this.myDocument.CncEditor.Edit.Insert.Set(aFileReader.Drills, zero2.X, zero2.Y, De.Selmerex.Editor.DataType.DrillList);
					}
				}
				else
				{
					this.myDocument.CncEditor.Edit.Insert.AddToSet(aFileReader.Drills, De.Selmerex.Editor.DataType.DrillList);
				}
			}
		}

		/// <summary>
		/// Shows the T numbers from each list's FailedTools. When aGrf is set and the file's zero
		/// position is not among the editor's positions (IsExist returns -1), it shows message 39
		/// with the quoted file name. Only messages result; nothing is changed.
		/// </summary>
		public void Check(NorraRiaApp aParent, FileReader aFileReader, bool aGrf)
		{
			if (aFileReader != null)
			{
				if (aFileReader.Vectors != null)
				{
					this.CheckFailedToolNumbers(aFileReader.Vectors.FailedTools);
				}
				if (aFileReader.Drills != null)
				{
					this.CheckFailedToolNumbers(aFileReader.Drills.FailedTools);
				}
				if (aGrf && this.myDocument.CncEditor.Edit.Positions.IsExist(new Position(PositionType.Zero, aFileReader.Grf5Data.Zero)) == -1)
				{
					this.myParent.ShowOK("norraRia_39", 39, "'" + System.IO.Path.GetFileName(aFileReader.FileName) + "'", System.Windows.Forms.MessageBoxIcon.Asterisk);
				}
			}
		}

		/// <summary>
		/// Returns false only on an out-of-memory failure, with earlier steps already applied. A
		/// null reader returns true and changes nothing.
		/// </summary>
		public bool Set(FileReader aFileReader)
		{
			if (aFileReader != null)
			{
                this.myParent.SetProductName();
                this.myDocument.CncEditor.Edit.Undo.Clear();

                this.myDocument.CncEditor.Settings.View.Eltetix.G53G59 = this.myDocument.Settings.FileType.DinProperties.G53G59;
				this.myParent.TextEditor.SetViewRMemory(this.myDocument.Settings.FileType.DinProperties.RMemory);
				if (aFileReader.Vectors != null)
				{
					this.myDocument.CncEditor.SetVectors(aFileReader.Vectors);
					try
					{
						this.myDocument.CncEditor.GetVectors().Init();
					}
					catch (OutOfMemoryException)
					{
						this.myParent.ShowOK("norraRia_209", 209, this.myDocument.FullPath, System.Windows.Forms.MessageBoxIcon.Asterisk);
						return false;
					}
					// If both lists are present, the drills branch below overwrites this, so the
					// job group ends up as Drills.
					this.myDocument.Settings.Job.Group = new De.Selmerex.NorraRia.SMC5D.Mill.Group(De.Selmerex.NorraRia.SMC5D.Mill.Group.GroupType.Vectors);
					this.DxfLayer(aFileReader);
					// An empty drill list replaces any drills loaded earlier, so they do not
					// remain beside the new vectors.
					if (aFileReader.Drills == null)
					{
						this.myDocument.CncEditor.SetDrills(new PolygonList());
					}
					this.myDocument.CncEditor.SetRadius(aFileReader.Grf5Data.RadiusCorrection);
				}
				else
				{
					this.myDocument.CncEditor.RadiusListClear();
					this.myDocument.CncEditor.RadiusListDeletedEvent();
				}
				if (aFileReader.Drills != null)
				{
					this.myDocument.CncEditor.SetDrills(aFileReader.Drills);
					try
					{
						this.myDocument.CncEditor.GetDrills().Init();
					}
					catch (OutOfMemoryException)
					{
						this.myParent.ShowOK("norraRia_209", 209, this.myDocument.FullPath, System.Windows.Forms.MessageBoxIcon.Asterisk);
						return false;
					}
					this.myDocument.Settings.Job.Group = new De.Selmerex.NorraRia.SMC5D.Mill.Group(De.Selmerex.NorraRia.SMC5D.Mill.Group.GroupType.Drills);
					if (aFileReader.Vectors == null)
					{
						this.myDocument.CncEditor.SetVectors(new PolygonList());
					}
				}
				// For Grf45 documents the lists set above are replaced by those in Grf5Data,
				// together with title, theme, author, description, day, month and year.
				if (this.myParent.Document.IsGrf45File())
				{
					this.myDocument.CncEditor.SetVectors(aFileReader.Grf5Data.Vectors);
					this.myDocument.CncEditor.SetRadius(aFileReader.Grf5Data.RadiusCorrection);
					this.myDocument.CncEditor.SetDrills(aFileReader.Grf5Data.Drills);
					this.myDocument.Info.Title = aFileReader.Grf5Data.DocumentTitle;
					this.myDocument.Info.Theme = aFileReader.Grf5Data.DocumentTheme;
					this.myDocument.Info.Author = aFileReader.Grf5Data.DocumentAuthor;
					this.myDocument.Info.Description = aFileReader.Grf5Data.DocumentDescription;
					this.myDocument.Info.Day = aFileReader.Grf5Data.Day;
					this.myDocument.Info.Month = aFileReader.Grf5Data.Month;
					this.myDocument.Info.Year = aFileReader.Grf5Data.Year;
				}
				else
				{
					this.myParent.DocumentList.SetInfo(this.myParent);
				}
				this.myDocument.CncEditor.Settings.View.ViewPointsAsCrossesDIN66025 = this.myDocument.Settings.FileType.DinProperties.ViewPointsAsCrosses;
				this.myParent.Document.Settings.Editor.ShowG54G59WithToolLength = this.myParent.Document.Settings.HeightSensor.Calibrated;
			}
			return true;
		}

		/// <summary>
		/// Runs only for DXF readers: a FileType such as '*.dxf' becomes 'DXF' once the dot is
		/// dropped and the text is upper-cased. After the layer dialog, every vector gets the DXF
		/// tool set and the bounds are recomputed.
		/// </summary>
		private void DxfLayer(FileReader aFileReader)
		{
			if (Path.GetExtension(aFileReader.FileType).Substring(1).ToUpper() == "DXF")
			{
				aFileReader.DxfInterpreter.StartLayerDlg();
				this.myDocument.CncEditor.GetVectors().ChangeToolNumber(this.myDocument.Settings.FileType.DXFProperties.ToolSet);
				this.myDocument.CncEditor.GetVectors().UpdateMinMax();
			}
		}

		/// <summary>
		/// After writing, the window title, document path and file type point at the saved file;
		/// the type is always '*.grf8'.
		/// </summary>
		public void Set(FileWriter aFileWriter)
		{
			if (aFileWriter != null)
			{
				this.myParent.Text = De.Selmerex.NorraRia.C_norraRia.GetName(this.myParent.SoftwareVersion) + " [" + aFileWriter.FileName + "]";
				this.myDocument.FullPath = aFileWriter.FileName;
				this.myDocument.FileType = "*.grf8";
			}
		}

		/// <summary>
		/// Chooses the unit in priority order. Grf45 data comes first and also restores the factor,
		/// factor type and material offset, and marks its zero position as used. Next is 1.0 if
		/// either list reports a known unit, then the DXF, HPGL or SiebMaier setting by file type.
		/// If none applies, the unit stays unchanged. The '*.dxf' and '*.plt' tests are exact,
		/// case-sensitive comparisons.
		/// </summary>
		public void SetUnit(NorraRiaApp aParent, FileReader aFileReader)
		{
			if (aFileReader != null)
			{
				if (aParent.Document.IsGrf45File())
				{
					this.myDocument.Settings.Editor.Unit = aFileReader.Grf5Data.Unit;
					this.myDocument.Settings.Editor.Factor = new De.Selmerex.Editor.Settings.Factor(aFileReader.Grf5Data.Factor);
					this.myDocument.Settings.Editor.Factor.Type = aFileReader.Grf5Data.FactorType;
					this.myDocument.CncEditor.Settings.MaterialOffset = aFileReader.Grf5Data.MaterialOffset;
					this.myDocument.CncEditor.Edit.Positions.SetToUsed(new Position(PositionType.Zero, aFileReader.Grf5Data.Zero));
				}
				else if ((aFileReader.Vectors != null && aFileReader.Vectors.IsKnowUnit) || (aFileReader.Drills != null && aFileReader.Drills.IsKnowUnit))
				{
					this.myDocument.Settings.Editor.Unit = 1.0;
				}
				else if (aFileReader.Vectors != null && aFileReader.FileType == "*.dxf")
				{
					this.myDocument.Settings.Editor.Unit = this.myDocument.Settings.FileType.DXFProperties.Unit;
				}
				else if (aFileReader.Vectors != null && aFileReader.FileType == "*.plt")
				{
					this.myDocument.Settings.Editor.Unit = this.myDocument.Settings.FileType.HpglProperties.Unit;
				}
				else if (aFileReader.Drills != null)
				{
					this.myDocument.Settings.Editor.Unit = this.myDocument.Settings.FileType.SiebMaierProperties.Unit;
				}
			}
		}

		/// <summary>
		/// Joins the T values with commas, so tools 3 and 7 give '3,7', and shows message 7 only
		/// when that text is non-empty. Each element must be a Txx, because the foreach casts it.
		/// </summary>
		private void CheckFailedToolNumbers(System.Collections.ArrayList aFailedToolNumbers)
		{
			string text = "";
			foreach (Txx txx in aFailedToolNumbers)
			{
				if (text.Length > 0)
				{
					text += ",";
				}
				text += txx.T;
			}
			if (text.Length > 0)
			{
				this.myParent.ShowOK("norraRia_7", 7, text, System.Windows.Forms.MessageBoxIcon.Asterisk);
			}
		}
	}
}
