/*
 * Lets a property grid edit a layout item's label text and, when its control is a ComboBoxEdit,
 * that combo's items as a string array. Both properties read and write straight through the
 * wrapped LayoutControlItem.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace De.Selmerex.Layout.Wrapper
{
	public class ComboBoxEditPropertyWrapper : BasePropertyGridObjectWrapper
	{

		protected LayoutControlItem Item
		{
			get => WrappedObject as LayoutControlItem;
		}

		[Description("Gets or sets the label text")]
		public string Text
		{
			get => Item.Text;
			set => Item.Text = value;
		}

		[Description("Gets or sets the ComboBox items")]
		public string[] Items
		{
			get
			{
				var combo = Item.Control as ComboBoxEdit;
				if (combo == null)
					return Array.Empty<string>();

				// Null entries become empty strings, so the array always has one element per combo
				// item.
				return combo.Properties.Items
					.Cast<object>()
					.Select(item => item?.ToString() ?? string.Empty)
					.ToArray();
			}
			set
			{
				var combo = Item.Control as ComboBoxEdit;
				if (combo == null)
					return;

				// The setter replaces every item rather than merging, so assigning null leaves the
				// combo empty.
				combo.Properties.Items.Clear();
				if (value != null)
				{
					combo.Properties.Items.AddRange(value);
				}
			}
		}

		public ComboBoxEditPropertyWrapper() : base()
		{ }

		public override BasePropertyGridObjectWrapper Clone()
		{
			return new ComboBoxEditPropertyWrapper();
		}
	}
}
