/*
 * Exposes the captions of a layout item's hosted navigation bar as flat string properties, so a
 * property grid can edit each group header and its first few item links by position. Each property
 * goes through Item to the layout item's hosted control. It checks that the control is a
 * NavBarControl and that the group index, and where used the link index, exist. Only then does it
 * read or write a Caption. Otherwise the getter yields "" and the setter drops the value, so
 * nothing is ever created. The mapping is purely positional: groups 0 to 6, each with a fixed
 * number of link slots. Text is the one property that also works when the hosted control is not a
 * nav bar.
 */
using DevExpress.XtraLayout;
using System.ComponentModel;

namespace De.Selmerex.Layout.Wrapper
{
    public class NavBarWrapper : BasePropertyGridObjectWrapper
    {
        /// <summary>
        /// Item casts WrappedObject with `as`, so it is null whenever the wrapped object is not a
        /// LayoutControlItem or none is set. Every property below dereferences Item.Control without
        /// a null check. The wrapper therefore has to be given a LayoutControlItem before the grid
        /// reads or writes any of its properties.
        /// </summary>
        protected LayoutControlItem Item
        {
            get { return WrappedObject as LayoutControlItem; }
        }

        /// <summary>
        /// Text works for any hosted control. With a NavBarControl it reads and writes the nav
        /// bar's own Text. Otherwise it uses the layout item's Text. A null Item.Control takes the
        /// layout item branch, because `is` yields false for null.
        /// </summary>
        [Description("Gets or sets the checkbox text")]
        public string Text
        {
            // The getter and setter apply the same type test, so a value written through this
            // property is read back from the same object it was stored on.
            get { return Item.Control is DevExpress.XtraNavBar.NavBarControl ? ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Text : Item.Text; }
            set
            {
                // The type test is made again on every set rather than remembered, so if the
                // hosted control is replaced between a read and a write, the write goes to
                // whichever control is current.
                if (Item.Control is DevExpress.XtraNavBar.NavBarControl)
                {
                    ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Text = value;
                }
                else
                {
                    Item.Text = value;
                }
            }
        }

        /// <summary>
        /// This is the header caption of the first group, index 0. The &amp;&amp; operator
        /// short-circuits after Groups.Count &gt; 0, so Groups[0] is never indexed on an empty
        /// collection. With no groups the getter returns "" and the setter discards the value.
        /// </summary>
        public string Group_General
        {
            get { return (Item.Control is DevExpress.XtraNavBar.NavBarControl && ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups.Count > 0) ? ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups[0].Caption : ""; }
            set
            {
                // The setter repeats the getter's guard exactly, so this property only renames an
                // existing group and never adds one. An empty grid value cannot be told apart from
                // a missing group.
                if ((Item.Control is DevExpress.XtraNavBar.NavBarControl && ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups.Count > 0))
                {
                    ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups[0].Caption = value;
                }
            }
        }

        /// <summary>
        /// This is link 0 of group 0. The caption written belongs to the NavBarItem the link refers
        /// to, not to the link itself, so any other link to the same item shows the new caption
        /// too.
        /// </summary>
        public string Group_General_Connection
        {
            // The guards run left to right: control type, then group count, then that group's link
            // count. Each index is touched only after the test before it has passed, and
            // reordering them would let Groups[0] or ItemLinks[0] be indexed out of range.
            get { return (Item.Control is DevExpress.XtraNavBar.NavBarControl && ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups.Count > 0 && ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups[0].ItemLinks.Count>0) ? ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups[0].ItemLinks[0].Item.Caption : ""; }
            set
            {
                if ((Item.Control is DevExpress.XtraNavBar.NavBarControl && ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups.Count > 0 && ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups[0].ItemLinks.Count > 0))
                {
                    ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups[0].ItemLinks[0].Item.Caption = value;
                }
            }
        }

        /// <summary>
        /// This is link 1 of group 0 and needs at least two links there. For example, if group 0
        /// holds one link, ItemLinks.Count is 1 and 1 &gt; 1 is false. This getter then returns ""
        /// and its setter ignores input, while Group_General_Connection still edits link 0.
        /// </summary>
        public string Group_General_Connection_Slave
        {
            get { return (Item.Control is DevExpress.XtraNavBar.NavBarControl && ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups.Count > 0 && ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups[0].ItemLinks.Count > 1) ? ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups[0].ItemLinks[1].Item.Caption : ""; }
            set
            {
                if ((Item.Control is DevExpress.XtraNavBar.NavBarControl && ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups.Count > 0 && ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups[0].ItemLinks.Count > 1))
                {
                    ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups[0].ItemLinks[1].Item.Caption = value;
                }
            }
        }

        /// <summary>
        /// This is link 2 of group 0 and needs three links in that group. It is the last link of
        /// group 0 that has a property; a fourth or later link there cannot be edited through this
        /// wrapper.
        /// </summary>
        public string Group_General_Connection_Step_Drivers
        {
            get { return (Item.Control is DevExpress.XtraNavBar.NavBarControl && ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups.Count > 0 && ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups[0].ItemLinks.Count > 2) ? ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups[0].ItemLinks[2].Item.Caption : ""; }
            set
            {
                if ((Item.Control is DevExpress.XtraNavBar.NavBarControl && ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups.Count > 0 && ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups[0].ItemLinks.Count > 2))
                {
                    ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups[0].ItemLinks[2].Item.Caption = value;
                }
            }
        }

        /// <summary>
        /// This is the header of the second group, index 1, and it requires Groups.Count &gt; 1,
        /// that is, at least two groups. Groups are chosen by position only, so reordering groups
        /// in the nav bar changes which header this and every later Group_ property edits.
        /// </summary>
        public string Group_Axes
        {
            get { return (Item.Control is DevExpress.XtraNavBar.NavBarControl && ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups.Count > 1) ? ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups[1].Caption : ""; }
            set
            {
                if ((Item.Control is DevExpress.XtraNavBar.NavBarControl && ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups.Count > 1))
                {
                    ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups[1].Caption = value;
                }
            }
        }

        /// <summary>
        /// This is link 0 of group 1. It needs two groups and at least one link in the second
        /// group; otherwise it reads "" and ignores writes.
        /// </summary>
        public string Group_Axes_Axes
        {
            get { return (Item.Control is DevExpress.XtraNavBar.NavBarControl && ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups.Count > 1 && ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups[1].ItemLinks.Count > 0) ? ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups[1].ItemLinks[0].Item.Caption : ""; }
            set
            {
                if ((Item.Control is DevExpress.XtraNavBar.NavBarControl && ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups.Count > 1 && ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups[1].ItemLinks.Count > 0))
                {
                    ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups[1].ItemLinks[0].Item.Caption = value;
                }
            }
        }

        /// <summary>
        /// This is link 1 of group 1 and needs at least two links in that group. Its link guard,
        /// like the others, checks the group the value is taken from, not group 0.
        /// </summary>
        public string Group_Axes_Tangential
        {
            get { return (Item.Control is DevExpress.XtraNavBar.NavBarControl && ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups.Count > 1 && ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups[1].ItemLinks.Count > 1) ? ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups[1].ItemLinks[1].Item.Caption : ""; }
            set
            {
                if ((Item.Control is DevExpress.XtraNavBar.NavBarControl && ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups.Count > 1 && ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups[1].ItemLinks.Count > 1))
                {
                    ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups[1].ItemLinks[1].Item.Caption = value;
                }
            }
        }

        /// <summary>
        /// This is link 2 of group 1 and needs three links there. The group test (Count &gt; 1) and
        /// link test (Count &gt; 2) are independent, so each fails on its own with the same silent
        /// result.
        /// </summary>
        public string Group_Axes_Rotation
        {
            get { return (Item.Control is DevExpress.XtraNavBar.NavBarControl && ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups.Count > 1 && ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups[1].ItemLinks.Count > 2) ? ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups[1].ItemLinks[2].Item.Caption : ""; }
            set
            {
                if ((Item.Control is DevExpress.XtraNavBar.NavBarControl && ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups.Count > 1 && ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups[1].ItemLinks.Count > 2))
                {
                    ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups[1].ItemLinks[2].Item.Caption = value;
                }
            }
        }

        /// <summary>
        /// This is link 3 of group 1 and needs four links in that group.
        /// </summary>
        public string Group_Axes_Z2
        {
            // For example, with three groups and group 1 holding three links, Groups.Count 3 > 1
            // passes but ItemLinks.Count 3 > 3 fails, so the grid shows "" and an edit has no
            // effect.
            get { return (Item.Control is DevExpress.XtraNavBar.NavBarControl && ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups.Count > 1 && ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups[1].ItemLinks.Count > 3) ? ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups[1].ItemLinks[3].Item.Caption : ""; }
            set
            {
                if ((Item.Control is DevExpress.XtraNavBar.NavBarControl && ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups.Count > 1 && ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups[1].ItemLinks.Count > 3))
                {
                    ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups[1].ItemLinks[3].Item.Caption = value;
                }
            }
        }

        /// <summary>
        /// This is link 4 of group 1, the highest link index any property here reaches; group 1 is
        /// the only group with five link slots. A sixth link in any group has no property.
        /// </summary>
        public string Group_Axes_Backlash
        {
            get { return (Item.Control is DevExpress.XtraNavBar.NavBarControl && ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups.Count > 1 && ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups[1].ItemLinks.Count > 4) ? ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups[1].ItemLinks[4].Item.Caption : ""; }
            set
            {
                if ((Item.Control is DevExpress.XtraNavBar.NavBarControl && ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups.Count > 1 && ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups[1].ItemLinks.Count > 4))
                {
                    ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups[1].ItemLinks[4].Item.Caption = value;
                }
            }
        }

        /// <summary>
        /// This is the header of the third group, index 2, and needs Groups.Count &gt; 2. If the
        /// nav bar has only two groups, this and every property for groups 2 to 6 read "" and
        /// ignore writes.
        /// </summary>
        public string Group_Pins
        {
            get { return (Item.Control is DevExpress.XtraNavBar.NavBarControl && ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups.Count > 2) ? ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups[2].Caption : ""; }
            set
            {
                if ((Item.Control is DevExpress.XtraNavBar.NavBarControl && ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups.Count > 2))
                {
                    ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups[2].Caption = value;
                }
            }
        }

        /// <summary>
        /// This is link 0 of group 2. It needs at least three groups and one link in the third.
        /// </summary>
        public string Group_Pins_Pins
        {
            get { return (Item.Control is DevExpress.XtraNavBar.NavBarControl && ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups.Count > 2 && ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups[2].ItemLinks.Count > 0) ? ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups[2].ItemLinks[0].Item.Caption : ""; }
            set
            {
                if ((Item.Control is DevExpress.XtraNavBar.NavBarControl && ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups.Count > 2 && ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups[2].ItemLinks.Count > 0))
                {
                    ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups[2].ItemLinks[0].Item.Caption = value;
                }
            }
        }

        /// <summary>
        /// This is link 1 of group 2 and needs two links in that group.
        /// </summary>
        public string Group_Pins_Emergency_Stop
        {
            get { return (Item.Control is DevExpress.XtraNavBar.NavBarControl && ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups.Count > 2 && ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups[2].ItemLinks.Count > 1) ? ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups[2].ItemLinks[1].Item.Caption : ""; }
            set
            {
                if ((Item.Control is DevExpress.XtraNavBar.NavBarControl && ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups.Count > 2 && ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups[2].ItemLinks.Count > 1))
                {
                    ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups[2].ItemLinks[1].Item.Caption = value;
                }
            }
        }

        /// <summary>
        /// This is link 2 of group 2 and needs three links; it is the last slot exposed for group
        /// 2.
        /// </summary>
        public string Group_Pins_Outputs
        {
            get { return (Item.Control is DevExpress.XtraNavBar.NavBarControl && ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups.Count > 2 && ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups[2].ItemLinks.Count > 2) ? ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups[2].ItemLinks[2].Item.Caption : ""; }
            set
            {
                if ((Item.Control is DevExpress.XtraNavBar.NavBarControl && ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups.Count > 2 && ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups[2].ItemLinks.Count > 2))
                {
                    ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups[2].ItemLinks[2].Item.Caption = value;
                }
            }
        }

        /// <summary>
        /// This is the header of the fourth group, index 3, and needs at least four groups.
        /// </summary>
        public string Group_Speeds
        {
            get { return (Item.Control is DevExpress.XtraNavBar.NavBarControl && ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups.Count > 3) ? ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups[3].Caption : ""; }
            set
            {
                if ((Item.Control is DevExpress.XtraNavBar.NavBarControl && ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups.Count > 3))
                {
                    ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups[3].Caption = value;
                }
            }
        }

        /// <summary>
        /// This is link 0 of group 3, the only link of that group with a property. Further links in
        /// group 3 keep their captions regardless of what the grid shows.
        /// </summary>
        public string Group_Speeds_Speeds
        {
            get { return (Item.Control is DevExpress.XtraNavBar.NavBarControl && ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups.Count > 3 && ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups[3].ItemLinks.Count > 0) ? ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups[3].ItemLinks[0].Item.Caption : ""; }
            set
            {
                if ((Item.Control is DevExpress.XtraNavBar.NavBarControl && ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups.Count > 3 && ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups[3].ItemLinks.Count > 0))
                {
                    ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups[3].ItemLinks[0].Item.Caption = value;
                }
            }
        }

        /// <summary>
        /// This is the header of the fifth group, index 4, and needs Groups.Count &gt; 4.
        /// </summary>
        public string Group_Sensors
        {
            get { return (Item.Control is DevExpress.XtraNavBar.NavBarControl && ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups.Count > 4) ? ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups[4].Caption : ""; }
            set
            {
                if ((Item.Control is DevExpress.XtraNavBar.NavBarControl && ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups.Count > 4))
                {
                    ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups[4].Caption = value;
                }
            }
        }

        /// <summary>
        /// This is link 0 of group 4, the single link slot for that group. It needs five groups and
        /// at least one link in the fifth.
        /// </summary>
        public string Group_Sensors_3d_Touch
        {
            get { return (Item.Control is DevExpress.XtraNavBar.NavBarControl && ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups.Count > 4 && ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups[4].ItemLinks.Count > 0) ? ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups[4].ItemLinks[0].Item.Caption : ""; }
            set
            {
                if ((Item.Control is DevExpress.XtraNavBar.NavBarControl && ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups.Count > 4 && ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups[4].ItemLinks.Count > 0))
                {
                    ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups[4].ItemLinks[0].Item.Caption = value;
                }
            }
        }

        /// <summary>
        /// This is the header of the sixth group, index 5, and needs at least six groups.
        /// </summary>
        public string Group_Tool_Changer
        {
            get { return (Item.Control is DevExpress.XtraNavBar.NavBarControl && ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups.Count > 5) ? ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups[5].Caption : ""; }
            set
            {
                if ((Item.Control is DevExpress.XtraNavBar.NavBarControl && ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups.Count > 5))
                {
                    ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups[5].Caption = value;
                }
            }
        }

        /// <summary>
        /// This is link 0 of group 5. It requires six groups and one link in that group.
        /// </summary>
        public string Group_Tool_Changer_Auto
        {
            get { return (Item.Control is DevExpress.XtraNavBar.NavBarControl && ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups.Count > 5 && ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups[5].ItemLinks.Count > 0) ? ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups[5].ItemLinks[0].Item.Caption : ""; }
            set
            {
                if ((Item.Control is DevExpress.XtraNavBar.NavBarControl && ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups.Count > 5 && ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups[5].ItemLinks.Count > 0))
                {
                    ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups[5].ItemLinks[0].Item.Caption = value;
                }
            }
        }

        /// <summary>
        /// This is link 1 of group 5 and needs two links there.
        /// </summary>
        public string Group_Tool_Changer_Security_Settings
        {
            get { return (Item.Control is DevExpress.XtraNavBar.NavBarControl && ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups.Count > 5 && ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups[5].ItemLinks.Count > 1) ? ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups[5].ItemLinks[1].Item.Caption : ""; }
            set
            {
                if ((Item.Control is DevExpress.XtraNavBar.NavBarControl && ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups.Count > 5 && ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups[5].ItemLinks.Count > 1))
                {
                    ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups[5].ItemLinks[1].Item.Caption = value;
                }
            }
        }

        /// <summary>
        /// This is link 2 of group 5 and needs three links. It is the last slot for that group.
        /// </summary>
        public string Group_Tool_Changer_Agregat
        {
            get { return (Item.Control is DevExpress.XtraNavBar.NavBarControl && ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups.Count > 5 && ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups[5].ItemLinks.Count > 2) ? ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups[5].ItemLinks[2].Item.Caption : ""; }
            set
            {
                if ((Item.Control is DevExpress.XtraNavBar.NavBarControl && ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups.Count > 5 && ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups[5].ItemLinks.Count > 2))
                {
                    ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups[5].ItemLinks[2].Item.Caption = value;
                }
            }
        }

        /// <summary>
        /// This is the header of the seventh group, index 6, the highest group index covered. It
        /// needs Groups.Count &gt; 6, and an eighth or later group has no property.
        /// </summary>
        public string Group_Extras
        {
            get { return (Item.Control is DevExpress.XtraNavBar.NavBarControl && ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups.Count > 6) ? ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups[6].Caption : ""; }
            set
            {
                if ((Item.Control is DevExpress.XtraNavBar.NavBarControl && ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups.Count > 6))
                {
                    ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups[6].Caption = value;
                }
            }
        }

        /// <summary>
        /// This is link 0 of group 6. It needs seven groups and one link in the seventh.
        /// </summary>
        public string Group_Extras_Swivel_Arm
        {
            get { return (Item.Control is DevExpress.XtraNavBar.NavBarControl && ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups.Count > 6 && ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups[6].ItemLinks.Count > 0) ? ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups[6].ItemLinks[0].Item.Caption : ""; }
            set
            {
                if ((Item.Control is DevExpress.XtraNavBar.NavBarControl && ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups.Count > 6 && ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups[6].ItemLinks.Count > 0))
                {
                    ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups[6].ItemLinks[0].Item.Caption = value;
                }
            }
        }

        /// <summary>
        /// This is link 1 of group 6 and needs two links in that group.
        /// </summary>
        public string Group_Extras_Vacuum_Table
        {
            get { return (Item.Control is DevExpress.XtraNavBar.NavBarControl && ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups.Count > 6 && ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups[6].ItemLinks.Count > 1) ? ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups[6].ItemLinks[1].Item.Caption : ""; }
            set
            {
                if ((Item.Control is DevExpress.XtraNavBar.NavBarControl && ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups.Count > 6 && ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups[6].ItemLinks.Count > 1))
                {
                    ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups[6].ItemLinks[1].Item.Caption = value;
                }
            }
        }

        /// <summary>
        /// This is link 2 of group 6 and needs three links there. It is the final positional slot
        /// of the wrapper.
        /// </summary>
        public string Group_Extras_Laser_Cutting
        {
            get { return (Item.Control is DevExpress.XtraNavBar.NavBarControl && ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups.Count > 6 && ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups[6].ItemLinks.Count > 2) ? ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups[6].ItemLinks[2].Item.Caption : ""; }
            set
            {
                if ((Item.Control is DevExpress.XtraNavBar.NavBarControl && ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups.Count > 6 && ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups[6].ItemLinks.Count > 2))
                {
                    ((DevExpress.XtraNavBar.NavBarControl)Item.Control).Groups[6].ItemLinks[2].Item.Caption = value;
                }
            }
        }

        /// <summary>
        /// Clone returns a new NavBarWrapper built with its parameterless constructor. Nothing from
        /// this instance, including the wrapped object, is passed to the copy here, so its
        /// properties reach a nav bar only once it is given a LayoutControlItem of its own.
        /// </summary>
        public override BasePropertyGridObjectWrapper Clone()
        {
            return new NavBarWrapper();
        }
    }
}
