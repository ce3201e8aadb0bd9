/*
 * Exposes the text of a layout item that hosts a check box to a property grid. When the hosted
 * control is a CheckEdit, its own caption is read and written; otherwise the layout item's label
 * text is used instead.
 */
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Customization;
using DevExpress.XtraLayout.Customization.Controls;

namespace De.Selmerex.Layout.Wrapper
{
    public class CheckEditPropertyWrapper : BasePropertyGridObjectWrapper
    {
        protected LayoutControlItem Item => this.WrappedObject as LayoutControlItem;

        [Description("Gets or sets the checkbox text")]
        public string Text
        {
            get => Item.Control is CheckEdit ce ? ce.Text : Item.Text;
            set
            {
                if (Item.Control is CheckEdit ce) ce.Text = value;
                else Item.Text = value;
            }
        }

        /// <summary>
        /// Creates a fresh wrapper of the same type without passing the wrapped item along.
        /// </summary>
        public override BasePropertyGridObjectWrapper Clone()
        {
            return new CheckEditPropertyWrapper();
        }
    }
}
