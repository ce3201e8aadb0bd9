using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace De.Selmerex.Layout {

	/// <summary>
	/// MenuItem
	/// </summary>
	public class MenuItemSettings {

		/// <summary>
		/// Initializes a new instance of the
		/// <see cref="MenuItemSettings"/>
		/// class.
		/// </summary>
		public MenuItemSettings() {
		}

		/// <summary>
		/// Gets or sets the is sub name.
		/// </summary>
		/// <value>The is sub name.</value>
		public bool IsSubName { get; set; }

		/// <summary>
		/// Gets or sets the name.
		/// </summary>
		/// <value>The name.</value>
		public string Name { get; set; } = string.Empty;

		/// <summary>
		/// Gets or sets the text.
		/// </summary>
		/// <value>The text.</value>
		public string Text { get; set; } = string.Empty;

		/// <summary>
		/// Gets or sets the item identifier.
		/// </summary>
		/// <value>The item identifier.</value>
		public int ItemId { get; set; } = -1;

		/// <summary>
		/// Gets or sets the super tip item settings.
		/// </summary>
		/// <value>The super tip items.</value>
		public List<SuperTipItemSettings> SuperTipItems { get; set; } = new List<SuperTipItemSettings>();
	}

	/// <summary>
	/// MenuSettings
	/// </summary>
	public class MenuSettings {

		/// <summary>
		/// Gets or sets the menu items.
		/// </summary>
		/// <value>The menu items.</value>
		public List<MenuItemSettings> MenuItems { get; set; } = new List<MenuItemSettings>();

		/// <summary>
		/// Gets the specified name.
		/// </summary>
		/// <param name="aName">a name.</param>
		/// <returns>MenuItem</returns>
		public MenuItemSettings Get(string aName) {
			// Exact, case-sensitive match on Name; returns the first hit and null when no item has
			// that name.
			for (int i = 0; i < MenuItems.Count; i++) {
				if (MenuItems[i].Name == aName) {
					return MenuItems[i];
				}
			}
			return null;
		}

		/// <summary>
		/// Loads the specified full path.
		/// </summary>
		/// <param name="aFullPath">a full path.</param> s
		/// <returns>Config</returns>
		public static MenuSettings Load(string aFullPath) {
			// Stays null when the file does not exist, so callers get null instead of an exception
			// for a missing file.
			MenuSettings myDlgLayout = null;
			if (System.IO.File.Exists(aFullPath)) {
				XmlTextReader reader = null;
				try {
					XmlSerializer x = new XmlSerializer(typeof(MenuSettings));
					reader = new XmlTextReader(aFullPath);
					// DTDs are refused so a settings file cannot pull in external entities during
					// deserialization.
					reader.DtdProcessing = DtdProcessing.Prohibit;
					myDlgLayout = (x.Deserialize(reader) as MenuSettings);
				} catch (Exception ex) {
					// Any read or parse failure is rethrown with the path prepended, and the
					// original exception object is not kept as the inner exception.
					throw new Exception("Error in the file " + aFullPath + " " + ex.Message + " " + ex.InnerException?.ToString());
				} finally {
					if (reader != null) reader.Close();
					// Runs whether or not loading succeeded, after the reader has been closed.
					GC.Collect(GC.MaxGeneration);
				}
			}
			return myDlgLayout;
		}

		/// <summary>
		/// Saves the specified full path.
		/// </summary>
		/// <param name="aFullPath">a full path.</param>
		public void Save(string aFullPath) {
			try {
				XmlSerializer x = new XmlSerializer(typeof(MenuSettings));
				// The file is created or overwritten; a partial write on failure is possible
				// because no temporary file is used.
				using (System.IO.TextWriter writer = new System.IO.StreamWriter(aFullPath)) {
					x.Serialize(writer, this);
					writer.Close();
				}
			} catch (Exception ex) {
				// Wraps the failure with the path; callers see a plain Exception rather than IO or
				// serializer types.
				throw new Exception("Error in the file " + aFullPath + " " + ex.Message + " " + ex.InnerException?.ToString());
			}
		}
	}
}
