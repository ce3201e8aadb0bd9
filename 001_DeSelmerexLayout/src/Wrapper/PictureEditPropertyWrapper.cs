/*
 * A picture item wrapper that declares no properties of its own. It only provides typed access to
 * the wrapped layout item and a Clone override.
 */
using DevExpress.XtraLayout;

namespace De.Selmerex.Layout.Wrapper
{
    public class PictureEditPropertyWrapper : BasePropertyGridObjectWrapper
    {
        protected LayoutControlItem Item => WrappedObject as LayoutControlItem;

        public override BasePropertyGridObjectWrapper Clone()
        {
            return new PictureEditPropertyWrapper();
        }
    }
}
