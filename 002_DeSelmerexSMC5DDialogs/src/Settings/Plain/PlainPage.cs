/*
 * Builds a settings page from a subclass's own properties. The constructor walks the public
 * instance properties declared on the concrete type, makes an editor for each writable one of a
 * supported type, and stores it under the property's name. Subclass properties then reach their
 * editors through Get and Set, which take that name from CallerMemberName, so the name is the only
 * link between property and editor. The layout admin is created only after all items exist;
 * DisposeLayoutControl releases it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Runtime.CompilerServices;
using De.Selmerex.Layout;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;

namespace De.Selmerex.SMC5D.Dialogs.Settings
{
	/// <summary>
	/// Plainest working form of the settings pages that DlgSettings, DlgSettingsSlave and the
	/// Updater create but that the tree does not hold: one captioned editor per value property of
	/// the page (check box for bool, spin editor for numbers, text editor for strings, combo box
	/// for enums), laid out top to bottom in the page's layout control.
	/// </summary>
	public class PlainPage : XtraUserControl
	{
		protected LayoutControl layoutControl = new LayoutControl();
		protected LayoutControlGroup Root = new LayoutControlGroup();
		private readonly Dictionary<string, BaseEdit> myEditors = new Dictionary<string, BaseEdit>();
		private LayoutControlAdmin myLayoutControlAdmin;

		public PlainPage() { }

		protected PlainPage(De.Selmerex.SMC5D.Settings.SMC5dSettings aSMC5dSettings, string aLayoutKey)
		{
			layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
			layoutControl.Root = Root;
			Root.Name = "Root";
			Controls.Add(layoutControl);
			int y = 0;
			// DeclaredOnly together with GetType() takes only the concrete page's own properties,
			// not those of PlainPage or of base classes.
			foreach (PropertyInfo p in GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
			{
				BaseEdit e = CreateEditor(p.PropertyType);
				// Properties of any other type, and read-only ones, get neither an editor nor a
				// row.
				if (e == null || !p.CanWrite) continue;
				e.Name = p.Name;
				myEditors[p.Name] = e;
				layoutControl.Controls.Add(e);
				Root.Items.Add(new LayoutControlItem { Name = "layoutControlItem" + p.Name, Text = p.Name, Control = e, Location = new Point(0, y), Size = new Size(420, 26), TextSize = new Size(200, 13) });
				// Rows are 26 pixels apart. The fifth editor starts at y = 104, and a page with 10
				// editors gets a height of 10 × 26 + 20 = 280.
				y += 26;
			}
			Size = new Size(440, y + 20);
			Utility.AutoSelect.EnableAutoSelectAllOnFirstMouseUp(layoutControl.Controls);
			myLayoutControlAdmin = new LayoutAdminHelper().Get(layoutControl, null, aLayoutKey, aSMC5dSettings.LayoutSettings);
			myLayoutControlAdmin.Init();
		}

		private static BaseEdit CreateEditor(Type aType)
		{
			if (aType == typeof(bool)) return new CheckEdit();
			if (aType == typeof(string)) return new TextEdit();
			if (aType.IsEnum)
			{
				ComboBoxEdit c = new ComboBoxEdit();
				foreach (object v in Enum.GetValues(aType)) c.Properties.Items.Add(v);
				return c;
			}
			// This is tested after bool, which is also primitive, so it covers int, short, double
			// and the other primitive types, plus decimal.
			if (aType.IsPrimitive || aType == typeof(decimal))
			{
				SpinEdit s = new SpinEdit();
				s.Properties.MinValue = -100000;
				s.Properties.MaxValue = 100000;
				return s;
			}
			return null;
		}

		protected T Get<T>([CallerMemberName] string aName = null)
		{
			BaseEdit e = myEditors[aName];
			if (e is CheckEdit c) return (T)(object)c.Checked;
			// Convert.ChangeType turns the editor's decimal into T. For an int property, 3.6 gives
			// 4.
			if (e is SpinEdit s) return (T)Convert.ChangeType(s.Value, typeof(T));
			// If nothing is selected, or the item has another type, the result is default(T),
			// which is the enum's zero value.
			if (e is ComboBoxEdit b) return b.SelectedItem is T t ? t : default(T);
			// Only a TextEdit remains at this point, so T is string.
			return (T)(object)e.Text;
		}

		protected void Set(object aValue, [CallerMemberName] string aName = null)
		{
			BaseEdit e = myEditors[aName];
			// Set mirrors Get: bools are cast, numbers are converted to decimal, enums are
			// selected by value, and a null string is shown as empty text.
			if (e is CheckEdit c) c.Checked = (bool)aValue;
			else if (e is SpinEdit s) s.Value = Convert.ToDecimal(aValue);
			else if (e is ComboBoxEdit b) b.SelectedItem = aValue;
			else e.Text = (string)aValue ?? "";
		}

		public void DisposeLayoutControl()
		{
			myLayoutControlAdmin?.Dispose();
			myLayoutControlAdmin = null;
		}
	}
}
