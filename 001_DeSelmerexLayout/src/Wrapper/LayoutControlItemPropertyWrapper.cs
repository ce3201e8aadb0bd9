/*
 * Exposes one Text property that edits whichever caption is visible for a layout item. A hosted
 * SimpleButton's or LabelControl's own text is used, and the layout item's label is the fallback
 * for any other control.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using System.ComponentModel;

namespace De.Selmerex.Layout.Wrapper
{
    public class LayoutControlItemPropertyWrapper : BasePropertyGridObjectWrapper
    {
        protected LayoutControlItem Item => WrappedObject as LayoutControlItem;

        [Description("Gets or sets the text")]
        public string Text
        {
            // The button is tested before the label. The getter and setter must keep the same
            // order, so that a read always returns what a write changed.
            get => Item.Control is SimpleButton btn ? btn.Text
                    : Item.Control is DevExpress.XtraEditors.LabelControl label ? label.Text
                    : Item.Text;

            set
            {
                if (Item.Control is SimpleButton btn)
                {
                    btn.Text = value;
                }
                else if (Item.Control is DevExpress.XtraEditors.LabelControl label)
                {
                    label.Text = value;
                }
                else
                {
                    Item.Text = value;
                }
            }
        }

        public override BasePropertyGridObjectWrapper Clone() => new LayoutControlItemPropertyWrapper();
    }
}
