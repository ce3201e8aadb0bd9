/*
 * Lets a property grid edit a layout item's label and the captions of a hosted TreeList's columns.
 * The captions are passed as a string array in column order.
 */
using DevExpress.XtraLayout;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using System;
using System.ComponentModel;
using System.Linq;

namespace De.Selmerex.Layout.Wrapper
{
    public class TreeListPropertyWrapper : BasePropertyGridObjectWrapper
    {
        protected LayoutControlItem Item => WrappedObject as LayoutControlItem;

        [Description("Gets or sets the label text")]
        public string Text
        {
            get => Item.Text;
            set => Item.Text = value;
        }

        [Description("Gets or sets the captions of the columns")]
        public string[] Captions
        {
            get
            {
                if (Item.Control is TreeList tl)
                {
                    // Null captions become empty strings, so the array holds no null entries.
                    return tl.Columns.Cast<TreeListColumn>().Select(col => col.Caption ?? string.Empty).ToArray();
                }

                return Array.Empty<string>();
            }
            set
            {
                if (Item.Control is TreeList tl && value != null)
                {
                    // Captions are matched by position, and the loop stops at the shorter of the
                    // two lengths. With 3 columns and 5 strings, the last 2 strings are ignored.
                    // With 2 strings, only columns 0 and 1 change and column 2 keeps its caption.
                    // Columns are never added or removed.
                    for (int i = 0; i < value.Length && i < tl.Columns.Count; i++)
                    {
                        tl.Columns[i].Caption = value[i];
                    }
                }
            }
        }

        public override BasePropertyGridObjectWrapper Clone()
        {
            return new TreeListPropertyWrapper();
        }
    }
}
