/*
 * A wrapper that declares no public properties of its own. It only offers typed access to the
 * wrapped layout item and a Clone override.
 */
using DevExpress.XtraLayout;

namespace De.Selmerex.Layout.Wrapper
{
    public class DummyPropertyWrapper : BasePropertyGridObjectWrapper
    {
        protected LayoutControlItem Item => WrappedObject as LayoutControlItem;

        public override BasePropertyGridObjectWrapper Clone()
        {
            return new DummyPropertyWrapper();
        }
    }
}
