/*
 * Lets a property grid edit a radio group's layout label and its list of option captions. Items
 * reads the RadioGroup's items as an array of descriptions, and a write rebuilds the whole list.
 */
using System;
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Customization;
using DevExpress.XtraLayout.Customization.Controls;

namespace De.Selmerex.Layout.Wrapper
{
    public class RadioGroupPropertyWrapper : BasePropertyGridObjectWrapper
    {
        protected LayoutControlItem Item => this.WrappedObject as LayoutControlItem;

        [Description("Gets or sets the label text")]
        public string Text
        {
            get => Item.Text;
            set => Item.Text = value;
        }

        [Description("Gets or sets the radio item descriptions")]
        public string[] Items
        {
            get
            {
                // Any control that is not a RadioGroup yields an empty array rather than null, so
                // the grid always receives an array.
                if (!(Item.Control is RadioGroup rg)) return Array.Empty<string>();
                return rg.Properties.Items.Cast<RadioGroupItem>().Select(item => item.Description ?? string.Empty).ToArray();
            }
            set
            {
                if (!(Item.Control is RadioGroup rg)) return;
                // A write replaces every existing item. A null array leaves the group empty, and
                // each new item gets a null value, so any values the old items held are lost.
                rg.Properties.Items.Clear();
                if (value != null)
                {
                    foreach (string descr in value)
                    {
                        rg.Properties.Items.Add(new RadioGroupItem(null, descr));
                    }
                }
            }
        }

        public override BasePropertyGridObjectWrapper Clone()
        {
            return new RadioGroupPropertyWrapper();
        }
    }
}
