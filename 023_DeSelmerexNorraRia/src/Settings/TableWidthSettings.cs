/*
 * Keeps column widths as a list of ints and copies them by position to and from DevExpress tree
 * list columns and WinForms ListView columns.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using DevExpress.XtraTreeList.Columns;
using System.Windows.Forms;

namespace De.Selmerex.NorraRia.Settings
{
	[Serializable()]
	public class TableWidthSettings
	{
		public TableWidthSettings() { }

		private ArrayList myWidthList = new ArrayList();

		/// <summary>
		/// XML writes each width as an int element and reads it back as Int32.
		/// </summary>
		[XmlElement("int", Type = typeof(Int32))]
		public ArrayList WidthList { get { return myWidthList; } set { myWidthList = value; } }




		/// <summary>
		/// Overwrites existing slots and appends for any extra columns. Stored widths beyond the
		/// column count stay in the list.
		/// </summary>
		public static void SaveWidth(TreeListColumnCollection aColumnHeaders, ArrayList aWidthList)
		{
			int i = 0;
			foreach (TreeListColumn myKey in aColumnHeaders)
			{
				if (aWidthList.Count > i)
				{
					aWidthList[i] = myKey.Width;
				}
				else
				{
					aWidthList.Add(myKey.Width);
				}
				i++;
			}
		}

		/// <summary>
		/// Applies the widths by index. Stored widths beyond the column count are ignored, and
		/// columns beyond the stored count keep their current width.
		/// </summary>
		public static void SetWidth(TreeListColumnCollection aColumnHeaders, ArrayList aWidthList)
		{
			int i = 0;

			foreach (int myKey in aWidthList)
			{
				if (aColumnHeaders.Count > i)
				{
					aColumnHeaders[i].Width = myKey;
					i++;
				}
			}
		}

		/// <summary>
		/// Uses the same position-by-position logic as the TreeList overload.
		/// </summary>
		public static void SaveWidth(ListView.ColumnHeaderCollection aColumnHeaders, ArrayList aWidthList)
		{
			int i = 0;
			foreach (ColumnHeader myKey in aColumnHeaders)
			{
				if (aWidthList.Count > i)
				{
					aWidthList[i] = myKey.Width;
				}
				else
				{
					aWidthList.Add(myKey.Width);
				}
				i++;
			}
		}

		/// <summary>
		/// Uses the same position-by-position logic as the TreeList overload.
		/// </summary>
		public static void SetWidth(ListView.ColumnHeaderCollection aColumnHeaders, ArrayList aWidthList)
		{
			int i = 0;

			foreach (int myKey in aWidthList)
			{
				if (aColumnHeaders.Count > i)
				{
					aColumnHeaders[i].Width = myKey;
					i++;
				}
			}
		}

	}
}
