using System.Collections.Generic;

namespace De.Selmerex.Layout {
	/// <summary>
	/// FormSettings
	/// </summary>
	public class FormSettings {

		/// <summary>
		/// Gets or sets the form location size list.
		/// </summary>
		/// <value>The form location size list.</value>
		public List<FormLocationSize> FormLocationSizeList { get; set; } = new List<FormLocationSize>();

		/// <summary>
		/// Gets the form location size.
		/// </summary>
		/// <param name="aName">a name.</param>
		/// <returns>FormLocationSize</returns>
		public FormLocationSize GetFormLocationSize(string aName) {
			// Linear search by exact, case-sensitive name; the first match wins if duplicates
			// exist.
			for (int i = 0; i < FormLocationSizeList.Count; i++) {
				if (FormLocationSizeList[i].Name == aName) {
					return FormLocationSizeList[i];
				}
			}
			// Null means no position was stored for this name, and callers must keep the form's
			// own defaults.
			return null;
		}

		/// <summary>
		/// Sets the form location size.
		/// </summary>
		/// <param name="aFormLocationSize">a form location size.</param>
		public void SetFormLocationSize(FormLocationSize aFormLocationSize) {
			// Replaces the stored instance rather than copying values, so the caller's object
			// becomes the list entry.
			for (int i = 0; i < FormLocationSizeList.Count; i++) {
				if (FormLocationSizeList[i].Name == aFormLocationSize.Name) {
					FormLocationSizeList[i] = aFormLocationSize;
					return;
				}
			}
			// Unknown names are appended, which keeps at most one entry per name as long as all
			// writes go through these methods.
			FormLocationSizeList.Add(aFormLocationSize);
		}

		/// <summary>
		/// Sets the form location size.
		/// </summary>
		/// <param name="aName">a name.</param>
		/// <param name="aLocationX">a location x.</param>
		/// <param name="aLocationY">a location y.</param>
		/// <param name="aSizeX">a size x.</param>
		/// <param name="aSizeY">a size y.</param>
		/// <param name="aWindowState">a window state.</param>
		public void SetFormLocationSize(string aName, int aLocationX, int aLocationY, int aSizeX, int aSizeY, int aWindowState) {
			// Updates the existing entry in place, so references already handed out by
			// GetFormLocationSize see the new values.
			for (int i = 0; i < FormLocationSizeList.Count; i++) {
				if (FormLocationSizeList[i].Name == aName) {
					FormLocationSizeList[i].LocationX = aLocationX;
					FormLocationSizeList[i].LocationY = aLocationY;
					FormLocationSizeList[i].SizeX = aSizeX;
					FormLocationSizeList[i].SizeY = aSizeY;
					FormLocationSizeList[i].WindowState = aWindowState;
					return;
				}
			}
			FormLocationSizeList.Add(new FormLocationSize() {
				LocationX = aLocationX, LocationY = aLocationY, SizeX = aSizeX, SizeY = aSizeY, Name = aName, WindowState = aWindowState
			});
		}
	}
}
