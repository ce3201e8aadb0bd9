/*
 * Lets a property grid edit a layout item's label text and the descriptions of the first three
 * entries of its ImageComboBoxEdit. LayoutControlAdmin registers it for any selected item whose
 * control is an ImageComboBoxEdit.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using System.ComponentModel;

namespace De.Selmerex.Layout.Wrapper
{
	public class ImageComboBoxEdit3Wrapper : BasePropertyGridObjectWrapper
	{

		protected LayoutControlItem Item
		{
			get => WrappedObject as LayoutControlItem;
		}

		[Description("Gets or sets the text")]
		public string Text
		{
			get => Item.Text;
			set => Item.Text = value;
		}

		[Description("Gets or sets the item text")]
		public string Item1
		{
			// Item1, Item2 and Item3 map to entries 0, 1 and 2 of the combo's item list, so the
			// combo needs at least three entries; later entries are not exposed.
			get => (Item.Control as ImageComboBoxEdit).Properties.Items[0].Description;
			set => (Item.Control as ImageComboBoxEdit).Properties.Items[0].Description = value;
		}
		[Description("Gets or sets the item text")]
		public string Item2
		{
			get => (Item.Control as ImageComboBoxEdit).Properties.Items[1].Description;
			set => (Item.Control as ImageComboBoxEdit).Properties.Items[1].Description = value;
		}
		[Description("Gets or sets the item text")]
		public string Item3
		{
			get => (Item.Control as ImageComboBoxEdit).Properties.Items[2].Description;
			set => (Item.Control as ImageComboBoxEdit).Properties.Items[2].Description = value;
		}
		
		/// <summary>
		/// Returns a new wrapper of the same type, so the grid gets this editor again.
		/// </summary>
		public override BasePropertyGridObjectWrapper Clone()
		{
			return new ImageComboBoxEdit3Wrapper();
		}


	}
}
