/*
 * Base for location handlers: it keeps the parent's document and SMC settings and starts a step
 * list from the connector's absolute position, refreshed just before.
 */
using System;

using De.Selmerex.NorraRia.Document;
using De.Selmerex.NorraRia.SMC5D.Agregat;

using De.Selmerex.Utility.Formulary;
using De.Selmerex.Editor.View;
        

using De.Selmerex.SMC5D.Settings;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Move;


namespace De.Selmerex.NorraRia.SMC5D.Positions
{
	public class GeneralLocation 
	{

		/// <summary>
		/// Built once in the constructor from the position at that moment; GetBegin returns a fresh
		/// one instead.
		/// </summary>
		protected De.Selmerex.SMC5D.Move.StepList myMove; 

  
		protected NorraRiaDoc myDocument;    

		protected NorraRiaApp myParent;    

		protected De.Selmerex.SMC5D.Settings.SMCSettings mySettings;


		protected TimerState myTimerState = new TimerState();

		protected bool myViewDefault = true;


		public GeneralLocation(NorraRiaApp aParent)
		{
			myParent = aParent;

			myDocument = myParent.Document;
			mySettings = myDocument.Settings.SMC;

			// Refreshing first makes the step list start from the current machine position.
			myDocument.Connector.RefreshData();

			myMove = new De.Selmerex.SMC5D.Move.StepList(myDocument.CoordinateAdmin.AbsolutGlobPosition, myDocument.Settings.SMC);
		}


		public De.Selmerex.SMC5D.Move.StepList GetBegin()
		{
			myDocument.Connector.RefreshData();
			return new De.Selmerex.SMC5D.Move.StepList(myDocument.CoordinateAdmin.AbsolutGlobPosition, myDocument.Settings.SMC);
		}

		public bool ViewDefault
		{
			set
			{
				myViewDefault = value;
			}

			get
			{
				return myViewDefault;
			}
		}


		/// <summary>
		/// Returns the view to its default drawing and stops the document's run time.
		/// </summary>
		public void SetDefault()
		{
			myDocument.CncEditor.View.Progress.Clear();
			myDocument.CncEditor.View.SetToolColor();
			myDocument.CncEditor.View.Draw(Drawing.Default);
			myDocument.RunTime.Kill();
		}
	}
}
