namespace De.Selmerex.NorraRia.Creator.Settings
{
	using De.Selmerex.NorraRia.Dialog.Settings.Tools;

	using De.Selmerex.Utility.CNC;

	/// <summary>
	/// Lets the user renumber the tools of the vectors or drills in the drawing.
	/// </summary>
	public class ToolNumberChange
	{
		#region private member

		private NorraRiaApp myParent;

		#endregion private member

		#region construction

		public ToolNumberChange(NorraRiaApp aParent)
		{
			this.myParent = aParent;
		}

		#endregion construction

		#region public method

		/// <summary>
		/// Zeigt den Dialog um die Werkzeugnummer zu ändern
		/// </summary>
		public void Show()
		{
			DlgToolNumbers DlgToolNumbers = new DlgToolNumbers(this.myParent);

			// The dialog result is not checked; the new list is compared against the current one
			// either way.
			DlgToolNumbers.ShowDialog(this.myParent);

			// Liste der Elemente ermitteln
			PolygonList ActiveTools;
			if (DlgToolNumbers.Vectors)
			{
				// Es muss auf jeden Fall erst nach Radiuselementen gefragt werden.
				// Falls hier das Radius-Werkzeuge nicht aktiv sind, so liefer GetRadius() automaisch die Vektoren
				if (this.myParent.Document.CncEditor.GetRadius().List.Count > 0)
				{
					ActiveTools = this.myParent.Document.CncEditor.GetRadius();
				}
				else
				{
					ActiveTools = this.myParent.Document.CncEditor.GetVectors();
				}
			}
			else
			{
				ActiveTools = this.myParent.Document.CncEditor.GetDrills();
			}

			// Herausfinden, ob in der Liste überhaupt eine veänderung vorhenden ist
			bool ListChanged = false;
			// Assumes NewToolList is no longer than ActiveTools, as the lists are indexed in
			// parallel.
			for (int i = 0; i < DlgToolNumbers.NewToolList.Count; i++)
			{
				if (ActiveTools.ActiveTools[i].T != DlgToolNumbers.NewToolList[i].T)
				{
					ListChanged = true;
					break;
				}
			}

			if (ListChanged)
			{
				// Undo state is saved before the renumbering and only when a number actually
				// differs, so unchanged dialogs leave no undo step.
				this.myParent.Document.CncEditor.Edit.Undo.Save();
				ActiveTools.ChangeToolNumber(DlgToolNumbers.NewToolList);

				((De.Selmerex.Editor.View.BitmapCreator)this.myParent.Document.CncEditor.View).Redraw();
			}
		}

		#endregion public method
	}
}
