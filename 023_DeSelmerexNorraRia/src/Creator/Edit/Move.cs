/*
 * Turns the edit dialogs' choices into calls on the CNC editor's edit operations: moving or
 * centring, copying, mirroring, rotating and stretching the drawing's vectors, drills or both.
 * Each edit class keeps the application from construction, and most also keep its document. Create
 * reads a dialog or the document settings and picks the editor call by a group index. It then
 * redraws the view and calls SendEvent from AEdit. Mirror and rotate can pivot on the document's
 * zero point, converted from millimetres into file units; otherwise they pass a null anchor.
 * EditorProperty copies the direction setting between the editor settings and two property dialog
 * types.
 */
using System;
using System.Drawing;

using De.Selmerex.Utility.Formulary;

using De.Selmerex.NorraRia.Document;

namespace De.Selmerex.NorraRia.Creator.Edit
{
	/// <summary>
	/// Summary description for Move.
	/// </summary>
	public class DrawingMove : AEdit
	{
		#region Construction

		/// <summary>
		/// The document reference is read from the parent once in the constructor and kept for
		/// every later Create call.
		/// </summary>
		private NorraRiaDoc myDocument;
		private NorraRiaApp myParent;

		public DrawingMove(NorraRiaApp aParent)
		{
			myParent = aParent;
			myDocument = myParent.Document;
		}
		#endregion
		#region Create
		/// <summary>
		/// Group.SelectedIndex picks the target: 0 vectors, 1 drills, 2 all. Any other index moves
		/// nothing but still redraws and raises the event.
		/// </summary>
		public void Create(Dialog.Edit.UserControlDrawCentre aUserControlDrawCentre)
		{
			if (aUserControlDrawCentre.Group.SelectedIndex == 0)
				CentreDraw(aUserControlDrawCentre);
			if (aUserControlDrawCentre.Group.SelectedIndex == 1)
				CentreDrill(aUserControlDrawCentre);
			if (aUserControlDrawCentre.Group.SelectedIndex == 2)
				CentreAll(aUserControlDrawCentre);

			myDocument.CncEditor.View.Draw();
			SendEvent();
		}
		/// <summary>
		/// Centre picks the mode. 0 centres with the inverted Area flag. 1 moves to the dialog X/Y,
		/// against the area when Area is set and the material otherwise. 2 moves relatively by X/Y.
		/// Other values do nothing.
		/// </summary>
		private void CentreAll(Dialog.Edit.UserControlDrawCentre aDlgCentre)
		{
			if (aDlgCentre.Centre == 0)
				myDocument.CncEditor.Edit.Move.SetAllToCentre(!aDlgCentre.Area);
			if (aDlgCentre.Centre == 1)
			{
				if (aDlgCentre.Area)
					myDocument.CncEditor.Edit.Move.SetAllToArea((float)aDlgCentre.X, (float)aDlgCentre.Y, true);
				else
					myDocument.CncEditor.Edit.Move.SetAllToMaterial((float)aDlgCentre.X, (float)aDlgCentre.Y);
			}
			if (aDlgCentre.Centre == 2)
				myDocument.CncEditor.Edit.Move.SetMoveAllRelative((float)aDlgCentre.X, (float)aDlgCentre.Y, true);

        }
		/// <summary>
		/// Same Centre and Area mapping as CentreAll, limited to vectors, with true passed as the
		/// trailing argument of each editor call.
		/// </summary>
		private void CentreDraw(Dialog.Edit.UserControlDrawCentre aDlgCentre)
		{
			if (aDlgCentre.Centre == 0)
				myDocument.CncEditor.Edit.Move.SetVectorsToCentre(!aDlgCentre.Area, true);
			if (aDlgCentre.Centre == 1)
			{
				if (aDlgCentre.Area)
					myDocument.CncEditor.Edit.Move.SetVectorsToArea((float)aDlgCentre.X, (float)aDlgCentre.Y, true);
				else
					myDocument.CncEditor.Edit.Move.SetVectorsToMaterial((float)aDlgCentre.X, (float)aDlgCentre.Y, true);
			}
			if (aDlgCentre.Centre == 2)
				myDocument.CncEditor.Edit.Move.MoveVectorsRelative((float)aDlgCentre.X, (float)aDlgCentre.Y, true);
		}
		/// <summary>
		/// Same Centre and Area mapping as CentreDraw, applied to the drill list.
		/// </summary>
		private void CentreDrill(Dialog.Edit.UserControlDrawCentre aDlgCentre)
		{
			if (aDlgCentre.Centre == 0)
				myDocument.CncEditor.Edit.Move.SetDrillsToCentre(!aDlgCentre.Area, true);
			if (aDlgCentre.Centre == 1)
			{
				if (aDlgCentre.Area)
					myDocument.CncEditor.Edit.Move.SetDrillsToArea((float)aDlgCentre.X, (float)aDlgCentre.Y, true);
				else
					myDocument.CncEditor.Edit.Move.SetDrillsToMaterial((float)aDlgCentre.X, (float)aDlgCentre.Y, true);
			}
			if (aDlgCentre.Centre == 2)
				myDocument.CncEditor.Edit.Move.MoveDrillsRelative((float)aDlgCentre.X, (float)aDlgCentre.Y, true);
		}
		#endregion
	}

	/// <summary>
	/// Summary description for Copy.
	/// </summary>
	public class DrawingCopy : AEdit
	{
		#region Construction
		private NorraRiaDoc myDocument;
		private NorraRiaApp myParent;

		public DrawingCopy(NorraRiaApp aParent)
		{
			myParent = aParent;
			myDocument = aParent.Document;
        }
		#endregion
		#region Create
		/// <summary>
		/// Distance, count and the M995 and FromZero flags come from the document's copy settings.
		/// Only Group.SelectedIndex is read from the dialog (0 vectors, 1 drills, 2 all), and drill
		/// copies take no CopierProperties.
		/// </summary>
		public void Create(Dialog.Edit.UserControlDrawCopy aUserControlDrawCopy)
		{
			De.Selmerex.NorraRia.Settings.CopySettings copySettings = myDocument.Settings.Copy;
			if (aUserControlDrawCopy.Group.SelectedIndex == 2)
				myDocument.CncEditor.Edit.Copier.CopyAll(new PointF((float)copySettings.DistanceX, (float)copySettings.DistanceY), copySettings.Number, false, Get(), myDocument.Settings.Copy.CopyM995Command, myDocument.Settings.Copy.FromZero);
			if (aUserControlDrawCopy.Group.SelectedIndex == 0)
				myDocument.CncEditor.Edit.Copier.CopyVectors(new PointF((float)copySettings.DistanceX, (float)copySettings.DistanceY), copySettings.Number, false, Get(), myDocument.Settings.Copy.CopyM995Command, myDocument.Settings.Copy.FromZero);
			if (aUserControlDrawCopy.Group.SelectedIndex == 1)
				myDocument.CncEditor.Edit.Copier.CopyDrills(new PointF((float)copySettings.DistanceX, (float)copySettings.DistanceY), copySettings.Number, false, myDocument.Settings.Copy.CopyM995Command, myDocument.Settings.Copy.FromZero);
			myDocument.CncEditor.View.Draw();
			SendEvent();
		}
		/// <summary>
		///Liefert Eigenschften an Copier
		/// </summary>
		private Editor.Edit.CopierProperties Get()
		{
			// Only a document whose FileType string equals "*.nc;*.ncp" takes the DIN copy
			// options. Every other type gets all options off and a zero Z height.
			Editor.Edit.CopierProperties properties = new Editor.Edit.CopierProperties();
			if (myParent.Document.FileType == "*.nc;*.ncp")
			{
				properties.WhenCopyingDelWaitTime = myDocument.Settings.FileType.DinProperties.WhenCopyingDelWaitTime;
				properties.WhenCopingDelSpindleOff = myDocument.Settings.FileType.DinProperties.WhenCopingDelSpindleOff;
				properties.WhenCopingAddZ = myDocument.Settings.FileType.DinProperties.WhenCopingAddZ;
				properties.WhenCopingAddZHeight = myDocument.Settings.FileType.DinProperties.WhenCopingAddZHeight;
				// The added Z height is capped at the Z axis length minus the millimetres
				// StepCalc.GetMMZ returns for MoveFromReferenceSwitch. With length 100 and 5 mm
				// the cap is 95, so a height of 120 becomes 95 while 80 stays.
				if ((double)properties.WhenCopingAddZHeight > myParent.Document.Settings.SMC.AxisZ.Length - De.Selmerex.SMC5D.Basics.StepCalc.GetMMZ(myParent.Document.Connector, myParent.Document.Settings.SMC.AxisZ.MoveFromReferenceSwitch))
					properties.WhenCopingAddZHeight = (decimal)(myParent.Document.Settings.SMC.AxisZ.Length - De.Selmerex.SMC5D.Basics.StepCalc.GetMMZ(myParent.Document.Connector, myParent.Document.Settings.SMC.AxisZ.MoveFromReferenceSwitch));
			}
			else
			{
				properties.WhenCopyingDelWaitTime = false;
				properties.WhenCopingDelSpindleOff = false;
				properties.WhenCopingAddZ = false;
				properties.WhenCopingAddZHeight = 0;
			}
			return properties;
		}
		#endregion
	}

	/// <summary>
	/// Summary description for DrawMirror.
	/// </summary>
	public class DrawingMirror : AEdit
	{
		#region Construction
		private NorraRiaDoc myDocument;
		private NorraRiaApp myParent;

		public DrawingMirror(NorraRiaApp aParent)
		{
			myParent = aParent;
			myDocument = myParent.Document;
		}
		#endregion
		#region Create
		/// <summary>
		/// Spiegel eine im Multidokument selektierte Zeichnung.
		/// </summary>
		public void Create(Dialog.Edit.UserControlDrawMirror aUserControlDrawMirror)
		{
            // The dialog is handed to the document's Dialog helper first, because the axis flag
            // and group below are read from Settings, not from the dialog.
            myDocument.Dialog.UpdateFromDlgMirror(aUserControlDrawMirror);
			// The anchor stays null, and is passed on as null, unless mirroring around the zero
			// point is on and a zero point is in use.
			PointD anchor = null;

			if (myDocument.Settings.Drawing.MirrorAroundZeroPoint && myDocument.CncEditor.Edit.Positions.IsZeroUsed())
			{
				Utility.CNC.Position pos = myDocument.CncEditor.Edit.Positions.GetZero();
				anchor = myDocument.CncEditor.Calculation.GetPointFromMMToFile(myDocument.Settings.Editor.Unit, pos.X, pos.Y);
			}

			// MirrorGroup selects the target: 0 vectors, 1 drills, 2 all, 3 the selection. Any
			// other value mirrors nothing.
			if (myDocument.Settings.MirrorGroup == 2)
				myDocument.CncEditor.Edit.Mirror.MirrorAll(myDocument.Settings.Drawing.XAchseSpiegeln, anchor);
			if (myDocument.Settings.MirrorGroup == 0)
				myDocument.CncEditor.Edit.Mirror.MirrorVectors(myDocument.Settings.Drawing.XAchseSpiegeln, anchor);
			if (myDocument.Settings.MirrorGroup == 1)
				myDocument.CncEditor.Edit.Mirror.MirrorDrills(myDocument.Settings.Drawing.XAchseSpiegeln, anchor);
			if (myDocument.Settings.MirrorGroup == 3)
				myDocument.CncEditor.Edit.Mirror.MirrorSelected(myDocument.Settings.Drawing.XAchseSpiegeln, anchor);
			myDocument.CncEditor.View.Draw();
			SendEvent();
		}
		#endregion
	}

	/// <summary>
	/// Summary description for Rotate dialog.
	/// </summary>
	public class DrawingRotate : AEdit
	{
		#region Construction
		private NorraRiaDoc myDocument;
		private NorraRiaApp myParent;

		public DrawingRotate(NorraRiaApp aParent)
		{
			myParent = aParent;
			myDocument = myParent.Document;
		}
		#endregion
		#region Create
		/// <summary>
		/// Takes no dialog: angle, direction and target group all come from the document settings,
		/// so these must hold the wanted values before the call.
		/// </summary>
		public void Create()
		{
			// As in mirroring, a null anchor is passed unless rotating around the zero point is on
			// and a zero point is in use.
			PointD anchor = null;
			if (myDocument.Settings.Drawing.RotateAroundZeroPoint && myDocument.CncEditor.Edit.Positions.IsZeroUsed())
			{
				Utility.CNC.Position pos = myDocument.CncEditor.Edit.Positions.GetZero();
				anchor = myDocument.CncEditor.Calculation.GetPointFromMMToFile(myDocument.Settings.Editor.Unit, pos.X, pos.Y);
			}
			// RotateGroup 0 rotates vectors, 1 drills, 2 all. DrehWinkel is narrowed to float and
			// UhrZeigerSinn is passed as the direction flag.
			if (myDocument.Settings.RotateGroup == 2)
				myDocument.CncEditor.Edit.Rotate.RotateAll((float)myDocument.Settings.Drawing.DrehWinkel, myDocument.Settings.Drawing.UhrZeigerSinn, anchor);
			if (myDocument.Settings.RotateGroup == 0)
				myDocument.CncEditor.Edit.Rotate.RotateVectors((float)myDocument.Settings.Drawing.DrehWinkel, myDocument.Settings.Drawing.UhrZeigerSinn, anchor);
			if (myDocument.Settings.RotateGroup == 1)
				myDocument.CncEditor.Edit.Rotate.RotateDrills((float)myDocument.Settings.Drawing.DrehWinkel, myDocument.Settings.Drawing.UhrZeigerSinn, anchor);
			myDocument.CncEditor.View.Draw();
			SendEvent();
		}
		#endregion
	}

	/// <summary>
	/// Summary description for stretch dialog.
	/// </summary>
	public class DrawingStretch : AEdit
	{
		#region Construction
		private NorraRiaApp myParent;

		public DrawingStretch(NorraRiaApp aParent)
		{
			myParent = aParent;
		}
		#endregion
		#region Create
		public void Create(Dialog.Edit.UserControlDrawStretch aUserControlDrawStretch)
		{
			// The OK button is disabled when both the vector and drill lists are empty. The
			// stretch below runs in either case.
			if (myParent.Document.CncEditor.GetVectors().List.Count == 0 && myParent.Document.CncEditor.GetDrills().List.Count == 0)
				aUserControlDrawStretch.DiableOKButton();

			CentreAll(aUserControlDrawStretch);
			myParent.Document.CncEditor.View.Draw();
			SendEvent();
		}
		private void CentreAll(Dialog.Edit.UserControlDrawStretch aDlgStretch)
		{
			// Area set stretches everything to the X/Y size as an area, otherwise to the material;
			// both sizes are narrowed to float.
			if (aDlgStretch.Area)
			{
				myParent.Document.CncEditor.Edit.Stretch.StretchAllToArea((float)aDlgStretch.X, (float)aDlgStretch.Y);
			}
			else
				myParent.Document.CncEditor.Edit.Stretch.StretchAllToMaterial((float)aDlgStretch.X, (float)aDlgStretch.Y);
		}
		#endregion
	}

	/// <summary>
	/// Copies ChangeDirection between the editor's property settings and a dialog. One overload
	/// pair serves UserControlDrawProperties and one serves DlgProperty, all using the editor given
	/// at construction.
	/// </summary>
	public class  EditorProperty
	{
		#region Construction
		private Editor.CncEditor myCncEditor;

		public EditorProperty(Editor.CncEditor aCncEditor)
		{
			myCncEditor = aCncEditor;
		}
		#endregion
		#region Convert M_Settings to Editor.Property.M_Settings

		public void UpdateToDlgProperty(Dialog.Edit.UserControlDrawProperties aDlgProperty)
		{
			aDlgProperty.ChangeDirection = myCncEditor.Settings.Property.ChangeDirection;
		}

		public void UpdateFromDlgProperty(Dialog.Edit.UserControlDrawProperties aDlgProperty)
		{
			myCncEditor.Settings.Property.ChangeDirection = aDlgProperty.ChangeDirection;
		}

		public void UpdateToDlgProperty(Dialog.Edit.DlgProperty aDlgProperty)
		{
			aDlgProperty.ChangeDirection = myCncEditor.Settings.Property.ChangeDirection;
		}

		public void UpdateFromDlgProperty(Dialog.Edit.DlgProperty aDlgProperty)
		{
			myCncEditor.Settings.Property.ChangeDirection = aDlgProperty.ChangeDirection;
		}
		#endregion
	}
}
