/*
 * Exposes the tooltip of a hosted UserControlInfo to a property grid. For any other control it
 * reads and writes the layout item's label text instead, so the grid field then edits the caption.
 */
using DevExpress.XtraLayout;
using System.ComponentModel;

namespace De.Selmerex.Layout.Wrapper
{
    public class TooltipInfoWrapper : BasePropertyGridObjectWrapper
    {
        protected LayoutControlItem Item => WrappedObject as LayoutControlItem;

        [Description("Gets or sets the tool tip text")]
        public string ToolTip
        {
            get => Item.Control is UserControlInfo info ? info.ToolTip : Item.Text;

            set
            {
                if (Item.Control is UserControlInfo info)
                {
                    info.ToolTip = value;
                }
                else
                {
                    Item.Text = value;
                }
            }
        }

        public override BasePropertyGridObjectWrapper Clone() => new TooltipInfoWrapper();
    }
}
