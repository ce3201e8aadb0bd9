/*
 * Exposes a button's caption and tooltip to a property grid. It writes to the hosted SimpleButton
 * when there is one, and to the layout item's label otherwise.
 */
using DevExpress.XtraLayout;
using System.ComponentModel;

namespace De.Selmerex.Layout.Wrapper
{
    public class SimpleButtonPropertyWrapper : BasePropertyGridObjectWrapper
    {
        protected LayoutControlItem Item => WrappedObject as LayoutControlItem;

        [Description("Gets or sets the button text")]
        public string ButtonText
        {
            // Mirrors the setter: a SimpleButton's own Text is used, and the layout item's label
            // otherwise.
            get => Item.Control is DevExpress.XtraEditors.SimpleButton btn ? btn.Text : Item.Text;

            set
            {
                if (Item.Control is DevExpress.XtraEditors.SimpleButton btn)
                {
                    btn.Text = value;
                }
                else
                {
                    Item.Text = value;
                }
            }
        }

        [Description("Gets or sets the tooltip text")]
        public string ToolTip
        {
            // For any other control the tooltip falls back to the layout item's label text.
            // ToolTip and ButtonText then read and write the same string, so editing one
            // overwrites the other.
            get => Item.Control is DevExpress.XtraEditors.SimpleButton btn ? btn.ToolTip : Item.Text;

            set
            {
                if (Item.Control is DevExpress.XtraEditors.SimpleButton btn)
                {
                    btn.ToolTip = value;
                }
                else
                {
                    Item.Text = value;
                }
            }
        }

        public override BasePropertyGridObjectWrapper Clone() => new SimpleButtonPropertyWrapper();
    }
}
