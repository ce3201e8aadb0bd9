/*
 * Exposes the captions of a navigation bar hosted in a layout item as separate string properties,
 * so a property grid can edit each group and link caption as its own row. Every caption property
 * finds its target purely by position, Groups[g] and then ItemLinks[i] within that group. Before
 * each access it checks that Item.Control is a NavBarControl and that both counts exceed the
 * indexes it will use. When a check fails, the getter returns an empty string and the setter drops
 * the value. Text alone falls back to the layout item's own text.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;


namespace De.Selmerex.Layout.Wrapper {
    /// <summary>
    /// Property-grid adapter that declares no fields of its own: every member reads or writes
    /// through Item, so two wrappers over the same layout item see each other's edits at once.
    /// </summary>
    public class NavBarDrawToolsWrapper : BasePropertyGridObjectWrapper {

        /// <summary>
        /// Casts WrappedObject with as, so it yields null rather than throwing when the wrapped
        /// object is some other type; every property below dereferences Item without a null check,
        /// so all of them need a LayoutControlItem to be wrapped before the grid reads or writes
        /// them.
        /// </summary>
        protected LayoutControlItem Item { get { 
            return WrappedObject as LayoutControlItem; 
        } }
        /// <summary>
        /// The Description attribute supplies the help text a PropertyGrid shows for this row; no
        /// other property here carries one, so their rows show no help text.
        /// </summary>
        [Description("Gets or sets the checkbox text")]

        public String Text {
            // Prefers the hosted nav bar's own Text; for any other hosted control, or when Control
            // is null (the is test is false for null), it falls back to the layout item's Text,
            // the label shown beside the control.
            get { 
                if (Item.Control is NavBarControl)
                    return ((NavBarControl)Item.Control).Text;
                else
                    return Item.Text; 
            }
            // Uses the same branch as the getter, so a value written here is read back from the
            // same place; a nav bar's Text is set without touching the layout item's label, and
            // the reverse.
            set { 
                if (Item.Control is NavBarControl)
                    ((NavBarControl)Item.Control).Text = value;
                else
                    Item.Text = value; 
            }

        }

        /// <summary>
        /// Caption of the first group, Groups[0]; Count &gt; 0 guards the index, so a nav bar with
        /// no groups, or a control that is not a nav bar, shows an empty string.
        /// </summary>
        public String Group_File {
            get { 
                if (Item.Control is NavBarControl && ((NavBarControl)Item.Control).Groups.Count > 0)
                    return ((NavBarControl)Item.Control).Groups[0].Caption;
                else
                    return "";
            }
            // Repeats the getter's checks; a write against a nav bar with no groups is silently
            // discarded, so the grid shows an empty value again after the user typed one.
            set {
                if (Item.Control is NavBarControl && ((NavBarControl)Item.Control).Groups.Count > 0)
                    ((NavBarControl)Item.Control).Groups[0].Caption = value;
            }

        }
        /// <summary>
        /// First link in group 0; the conditions short-circuit left to right, so ItemLinks is read
        /// only after Groups.Count has proved Groups[0] exists. Example: a group 0 with no links
        /// has Count 0, the test 0 &gt; 0 fails, and the getter returns an empty string.
        /// </summary>
        public String Group_File_Open {
            get {
                // The caption read belongs to the NavBarItem behind the link, reached through the
                // link's Item, not to the link itself.
                if (Item.Control is NavBarControl && ((NavBarControl)Item.Control).Groups.Count > 0 && ((NavBarControl)Item.Control).Groups[0].ItemLinks.Count > 0)
                    return ((NavBarControl)Item.Control).Groups[0].ItemLinks[0].Item.Caption;
                else
                    return "";
            }
            set {
                // Writing through the link's Item changes that NavBarItem, so any other link
                // pointing to the same item shows the new caption as well.
                if (Item.Control is NavBarControl && ((NavBarControl)Item.Control).Groups.Count > 0 && ((NavBarControl)Item.Control).Groups[0].ItemLinks.Count > 0)
                    ((NavBarControl)Item.Control).Groups[0].ItemLinks[0].Item.Caption = value;
            }
        }
        /// <summary>
        /// Second link of group 0; index 1 needs at least two links, so a group with two links has
        /// Count 2 and passes, while a group with one link fails and reads as empty.
        /// </summary>
        public String Group_File_Add {
            get {
                if (Item.Control is NavBarControl && ((NavBarControl)Item.Control).Groups.Count > 0 && ((NavBarControl)Item.Control).Groups[0].ItemLinks.Count > 1)
                    return ((NavBarControl)Item.Control).Groups[0].ItemLinks[1].Item.Caption;
                else
                    return "";
            }
            set {
                if (Item.Control is NavBarControl && ((NavBarControl)Item.Control).Groups.Count > 0 && ((NavBarControl)Item.Control).Groups[0].ItemLinks.Count > 1)
                    ((NavBarControl)Item.Control).Groups[0].ItemLinks[1].Item.Caption = value;
            }
        }
        /// <summary>
        /// Index 2, the last link mapped in group 0, guarded by Count &gt; 2; links after index 2
        /// in this group have no property here and cannot be renamed through the grid.
        /// </summary>
        public String Group_File_Save {
            get {
                if (Item.Control is NavBarControl && ((NavBarControl)Item.Control).Groups.Count > 0 && ((NavBarControl)Item.Control).Groups[0].ItemLinks.Count > 2)
                    return ((NavBarControl)Item.Control).Groups[0].ItemLinks[2].Item.Caption;
                else
                    return "";
            }
            set {
                if (Item.Control is NavBarControl && ((NavBarControl)Item.Control).Groups.Count > 0 && ((NavBarControl)Item.Control).Groups[0].ItemLinks.Count > 2)
                    ((NavBarControl)Item.Control).Groups[0].ItemLinks[2].Item.Caption = value;
            }
        }
        /// <summary>
        /// Caption of the second group; Groups.Count &gt; 1 is enough here because only Groups[1]
        /// itself is touched, not its links.
        /// </summary>
        public String Group_Draw {
            get {
                if (Item.Control is NavBarControl && ((NavBarControl)Item.Control).Groups.Count > 1)
                    return ((NavBarControl)Item.Control).Groups[1].Caption;
                else
                    return "";
            }
            set {
                if (Item.Control is NavBarControl && ((NavBarControl)Item.Control).Groups.Count > 1)
                    ((NavBarControl)Item.Control).Groups[1].Caption = value;
            }
        }
        /// <summary>
        /// Group 1's links are mapped by consecutive index 0 to 6, each guarded by Count &gt;
        /// index. Nothing checks a link's name, so reordering links in this group changes which
        /// caption each property edits.
        /// </summary>
        public String Group_Draw_Positioning {
            get {
                if (Item.Control is NavBarControl && ((NavBarControl)Item.Control).Groups.Count > 1 && ((NavBarControl)Item.Control).Groups[1].ItemLinks.Count > 0)
                    return ((NavBarControl)Item.Control).Groups[1].ItemLinks[0].Item.Caption;
                else
                    return "";
            }
            set {
                if (Item.Control is NavBarControl && ((NavBarControl)Item.Control).Groups.Count > 1 && ((NavBarControl)Item.Control).Groups[1].ItemLinks.Count > 0)
                    ((NavBarControl)Item.Control).Groups[1].ItemLinks[0].Item.Caption = value;
            }
        }
        /// <summary>
        /// Index 1 of group 1; with a single link there, the guard 1 &gt; 1 fails, so the getter
        /// returns an empty string and the setter does nothing.
        /// </summary>
        public String Group_Draw_Rotate {
            get {
                if (Item.Control is NavBarControl && ((NavBarControl)Item.Control).Groups.Count > 1 && ((NavBarControl)Item.Control).Groups[1].ItemLinks.Count > 1)
                    return ((NavBarControl)Item.Control).Groups[1].ItemLinks[1].Item.Caption;
                else
                    return "";
            }
            set {
                if (Item.Control is NavBarControl && ((NavBarControl)Item.Control).Groups.Count > 1 && ((NavBarControl)Item.Control).Groups[1].ItemLinks.Count > 1)
                    ((NavBarControl)Item.Control).Groups[1].ItemLinks[1].Item.Caption = value;
            }
        }
        /// <summary>
        /// Index 2 of group 1; each accessor re-evaluates Item, the cast and both counts on every
        /// call, so a link added or removed at run time is picked up on the next read without any
        /// cached state.
        /// </summary>
        public String Group_Draw_Copy {
            get {
                if (Item.Control is NavBarControl && ((NavBarControl)Item.Control).Groups.Count > 1 && ((NavBarControl)Item.Control).Groups[1].ItemLinks.Count > 2)
                    return ((NavBarControl)Item.Control).Groups[1].ItemLinks[2].Item.Caption;
                else
                    return "";
            }
            set {
                if (Item.Control is NavBarControl && ((NavBarControl)Item.Control).Groups.Count > 1 && ((NavBarControl)Item.Control).Groups[1].ItemLinks.Count > 2)
                    ((NavBarControl)Item.Control).Groups[1].ItemLinks[2].Item.Caption = value;
            }
        }
        /// <summary>
        /// Index 3 of group 1. Worked case: a nav bar with two groups whose second holds three
        /// links passes Groups.Count &gt; 1 but fails ItemLinks.Count &gt; 3, so the getter returns
        /// an empty string and a set is dropped.
        /// </summary>
        public String Group_Draw_Mirror {
            get {
                if (Item.Control is NavBarControl && ((NavBarControl)Item.Control).Groups.Count > 1 && ((NavBarControl)Item.Control).Groups[1].ItemLinks.Count > 3)
                    return ((NavBarControl)Item.Control).Groups[1].ItemLinks[3].Item.Caption;
                else
                    return "";
            }
            set {
                if (Item.Control is NavBarControl && ((NavBarControl)Item.Control).Groups.Count > 1 && ((NavBarControl)Item.Control).Groups[1].ItemLinks.Count > 3)
                    ((NavBarControl)Item.Control).Groups[1].ItemLinks[3].Item.Caption = value;
            }
        }
        /// <summary>
        /// Index 4 of group 1; getter and setter test identical conditions, so any caption the grid
        /// can show can also be written, and a write is only dropped where a read would return
        /// empty.
        /// </summary>
        public String Group_Draw_Stretch {
            get {
                if (Item.Control is NavBarControl && ((NavBarControl)Item.Control).Groups.Count > 1 && ((NavBarControl)Item.Control).Groups[1].ItemLinks.Count > 4)
                    return ((NavBarControl)Item.Control).Groups[1].ItemLinks[4].Item.Caption;
                else
                    return "";
            }
            set {
                if (Item.Control is NavBarControl && ((NavBarControl)Item.Control).Groups.Count > 1 && ((NavBarControl)Item.Control).Groups[1].ItemLinks.Count > 4)
                    ((NavBarControl)Item.Control).Groups[1].ItemLinks[4].Item.Caption = value;
            }
        }
        /// <summary>
        /// Index 5 of group 1; an empty string from the getter is ambiguous, since it means either
        /// that the link is missing or that its caption really is empty.
        /// </summary>
        public String Group_Draw_RoundCorners {
            get {
                if (Item.Control is NavBarControl && ((NavBarControl)Item.Control).Groups.Count > 1 && ((NavBarControl)Item.Control).Groups[1].ItemLinks.Count > 5)
                    return ((NavBarControl)Item.Control).Groups[1].ItemLinks[5].Item.Caption;
                else
                    return "";
            }
            set {
                if (Item.Control is NavBarControl && ((NavBarControl)Item.Control).Groups.Count > 1 && ((NavBarControl)Item.Control).Groups[1].ItemLinks.Count > 5)
                    ((NavBarControl)Item.Control).Groups[1].ItemLinks[5].Item.Caption = value;
            }
        }
        /// <summary>
        /// Index 6, the last link mapped in group 1; the group needs at least seven links for this
        /// to pass, and links from index 7 on are not reachable through this wrapper.
        /// </summary>
        public String Group_Draw_Rectangle {
            get {
                if (Item.Control is NavBarControl && ((NavBarControl)Item.Control).Groups.Count > 1 && ((NavBarControl)Item.Control).Groups[1].ItemLinks.Count > 6)
                    return ((NavBarControl)Item.Control).Groups[1].ItemLinks[6].Item.Caption;
                else
                    return "";
            }
            set {
                if (Item.Control is NavBarControl && ((NavBarControl)Item.Control).Groups.Count > 1 && ((NavBarControl)Item.Control).Groups[1].ItemLinks.Count > 6)
                    ((NavBarControl)Item.Control).Groups[1].ItemLinks[6].Item.Caption = value;
            }
        }
        /// <summary>
        /// Caption of the third group, Groups[2], guarded by Count &gt; 2; a nav bar with two
        /// groups leaves this and every Group_Tool property empty.
        /// </summary>
        public String Group_Tool {
            get {
                if (Item.Control is NavBarControl && ((NavBarControl)Item.Control).Groups.Count > 2)
                    return ((NavBarControl)Item.Control).Groups[2].Caption;
                else
                    return "";
            }
            set {
                if (Item.Control is NavBarControl &&  ((NavBarControl)Item.Control).Groups.Count > 2)
                    ((NavBarControl)Item.Control).Groups[2].Caption = value;
            }
        }
        /// <summary>
        /// Group 2's links are mapped by index 0 to 8, the longest run in this class; as in the
        /// other groups, the order of these properties follows link order in the nav bar, not any
        /// name.
        /// </summary>
        public String Group_Tool_Correction {
            get {
                if (Item.Control is NavBarControl && ((NavBarControl)Item.Control).Groups.Count > 2 && ((NavBarControl)Item.Control).Groups[2].ItemLinks.Count > 0)
                    return ((NavBarControl)Item.Control).Groups[2].ItemLinks[0].Item.Caption;
                else
                    return "";
            }
            set {
                if (Item.Control is NavBarControl && ((NavBarControl)Item.Control).Groups.Count > 2 && ((NavBarControl)Item.Control).Groups[2].ItemLinks.Count > 0)
                    ((NavBarControl)Item.Control).Groups[2].ItemLinks[0].Item.Caption = value;
            }
        }
        /// <summary>
        /// Index 1 of group 2; a null assigned from the grid is passed straight to the caption,
        /// with no conversion to an empty string here.
        /// </summary>
        public String Group_Tool_Correction_Polyline {
            get {
                if (Item.Control is NavBarControl && ((NavBarControl)Item.Control).Groups.Count > 2 && ((NavBarControl)Item.Control).Groups[2].ItemLinks.Count > 1)
                    return ((NavBarControl)Item.Control).Groups[2].ItemLinks[1].Item.Caption;
                else
                    return "";
            }
            set {
                if (Item.Control is NavBarControl && ((NavBarControl)Item.Control).Groups.Count > 2 && ((NavBarControl)Item.Control).Groups[2].ItemLinks.Count > 1)
                    ((NavBarControl)Item.Control).Groups[2].ItemLinks[1].Item.Caption = value;
            }
        }
        /// <summary>
        /// Index 2 of group 2, guarded by Count &gt; 2.
        /// </summary>
        public String Group_Tool_Pocket {
            get {
                if (Item.Control is NavBarControl && ((NavBarControl)Item.Control).Groups.Count > 2 && ((NavBarControl)Item.Control).Groups[2].ItemLinks.Count > 2)
                    return ((NavBarControl)Item.Control).Groups[2].ItemLinks[2].Item.Caption;
                else
                    return "";
            }
            set {
                if (Item.Control is NavBarControl && ((NavBarControl)Item.Control).Groups.Count > 2 && ((NavBarControl)Item.Control).Groups[2].ItemLinks.Count > 2)
                    ((NavBarControl)Item.Control).Groups[2].ItemLinks[2].Item.Caption = value;
            }
        }
        /// <summary>
        /// Index 3 of group 2, guarded by Count &gt; 3.
        /// </summary>
        public String Group_Tool_Remove {
            get {
                if (Item.Control is NavBarControl && ((NavBarControl)Item.Control).Groups.Count > 2 && ((NavBarControl)Item.Control).Groups[2].ItemLinks.Count > 3)
                    return ((NavBarControl)Item.Control).Groups[2].ItemLinks[3].Item.Caption;
                else
                    return "";
            }
            set {
                if (Item.Control is NavBarControl && ((NavBarControl)Item.Control).Groups.Count > 2 && ((NavBarControl)Item.Control).Groups[2].ItemLinks.Count > 3)
                    ((NavBarControl)Item.Control).Groups[2].ItemLinks[3].Item.Caption = value;
            }
        }
        /// <summary>
        /// Index 4 of group 2, guarded by Count &gt; 4; a group of four links, indexes 0 to 3,
        /// fails this test and reads as empty.
        /// </summary>
        public String Group_Tool_Remove_All {
            get {
                if (Item.Control is NavBarControl && ((NavBarControl)Item.Control).Groups.Count > 2 && ((NavBarControl)Item.Control).Groups[2].ItemLinks.Count > 4)
                    return ((NavBarControl)Item.Control).Groups[2].ItemLinks[4].Item.Caption;
                else
                    return "";
            }
            set {
                if (Item.Control is NavBarControl && ((NavBarControl)Item.Control).Groups.Count > 2 && ((NavBarControl)Item.Control).Groups[2].ItemLinks.Count > 4)
                    ((NavBarControl)Item.Control).Groups[2].ItemLinks[4].Item.Caption = value;
            }
        }
        /// <summary>
        /// Index 5 of group 2, guarded by Count &gt; 5.
        /// </summary>
        public String Group_Tool_Properties {
            get {
                if (Item.Control is NavBarControl && ((NavBarControl)Item.Control).Groups.Count > 2 && ((NavBarControl)Item.Control).Groups[2].ItemLinks.Count > 5)
                    return ((NavBarControl)Item.Control).Groups[2].ItemLinks[5].Item.Caption;
                else
                    return "";
            }
            set {
                if (Item.Control is NavBarControl && ((NavBarControl)Item.Control).Groups.Count > 2 && ((NavBarControl)Item.Control).Groups[2].ItemLinks.Count > 5)
                    ((NavBarControl)Item.Control).Groups[2].ItemLinks[5].Item.Caption = value;
            }
        }
        /// <summary>
        /// Index 6 of group 2, guarded by Count &gt; 6.
        /// </summary>
        public String Group_Tool_Drills {
            get {
                if (Item.Control is NavBarControl && ((NavBarControl)Item.Control).Groups.Count > 2 && ((NavBarControl)Item.Control).Groups[2].ItemLinks.Count > 6)
                    return ((NavBarControl)Item.Control).Groups[2].ItemLinks[6].Item.Caption;
                else
                    return "";
            }
            set {
                if (Item.Control is NavBarControl && ((NavBarControl)Item.Control).Groups.Count > 2 && ((NavBarControl)Item.Control).Groups[2].ItemLinks.Count > 6)
                    ((NavBarControl)Item.Control).Groups[2].ItemLinks[6].Item.Caption = value;
            }
        }
        /// <summary>
        /// Index 7 of group 2, guarded by Count &gt; 7.
        /// </summary>
        public String Group_Tool_Bridge {
            get {
                if (Item.Control is NavBarControl && ((NavBarControl)Item.Control).Groups.Count > 2 && ((NavBarControl)Item.Control).Groups[2].ItemLinks.Count > 7)
                    return ((NavBarControl)Item.Control).Groups[2].ItemLinks[7].Item.Caption;
                else
                    return "";
            }
            set {
                if (Item.Control is NavBarControl && ((NavBarControl)Item.Control).Groups.Count > 2 && ((NavBarControl)Item.Control).Groups[2].ItemLinks.Count > 7)
                    ((NavBarControl)Item.Control).Groups[2].ItemLinks[7].Item.Caption = value;
            }
        }
        /// <summary>
        /// Index 8, the last link mapped in group 2, so this group needs at least nine links before
        /// this property shows a caption or accepts one.
        /// </summary>
        public String Group_Tool_Immersion {
            get {
                if (Item.Control is NavBarControl && ((NavBarControl)Item.Control).Groups.Count > 2 && ((NavBarControl)Item.Control).Groups[2].ItemLinks.Count > 8)
                    return ((NavBarControl)Item.Control).Groups[2].ItemLinks[8].Item.Caption;
                else
                    return "";
            }
            set {
                if (Item.Control is NavBarControl && ((NavBarControl)Item.Control).Groups.Count > 2 && ((NavBarControl)Item.Control).Groups[2].ItemLinks.Count > 8)
                    ((NavBarControl)Item.Control).Groups[2].ItemLinks[8].Item.Caption = value;
            }
        }
        /// <summary>
        /// Caption of the fourth group, Groups[3]; with three groups or fewer this and every
        /// Group_Path property read as empty and ignore writes.
        /// </summary>
        public String Group_Path {
            get {
                if (Item.Control is NavBarControl && ((NavBarControl)Item.Control).Groups.Count > 3)
                    return ((NavBarControl)Item.Control).Groups[3].Caption;
                else
                    return "";
            }
            set {
                if (Item.Control is NavBarControl && ((NavBarControl)Item.Control).Groups.Count > 3)
                    ((NavBarControl)Item.Control).Groups[3].Caption = value;
            }
        }
        /// <summary>
        /// Group 3's links are mapped by index 0 to 6, each guarded by ItemLinks.Count &gt; index
        /// after Groups.Count &gt; 3.
        /// </summary>
        public String Group_Path_Optimisation {
            get {
                if (Item.Control is NavBarControl && ((NavBarControl)Item.Control).Groups.Count > 3 && ((NavBarControl)Item.Control).Groups[3].ItemLinks.Count > 0)
                    return ((NavBarControl)Item.Control).Groups[3].ItemLinks[0].Item.Caption;
                else
                    return "";
            }
            set {
                if (Item.Control is NavBarControl && ((NavBarControl)Item.Control).Groups.Count > 3 && ((NavBarControl)Item.Control).Groups[3].ItemLinks.Count > 0)
                    ((NavBarControl)Item.Control).Groups[3].ItemLinks[0].Item.Caption = value;
            }
        }
        /// <summary>
        /// Index 1 of group 3, guarded by Count &gt; 1.
        /// </summary>
        public String Group_Path_Starting_Points {
            get {
                if (Item.Control is NavBarControl && ((NavBarControl)Item.Control).Groups.Count > 3 && ((NavBarControl)Item.Control).Groups[3].ItemLinks.Count > 1)
                    return ((NavBarControl)Item.Control).Groups[3].ItemLinks[1].Item.Caption;
                else
                    return "";
            }
            set {
                if (Item.Control is NavBarControl && ((NavBarControl)Item.Control).Groups.Count > 3 && ((NavBarControl)Item.Control).Groups[3].ItemLinks.Count > 1)
                    ((NavBarControl)Item.Control).Groups[3].ItemLinks[1].Item.Caption = value;
            }
        }
        /// <summary>
        /// Index 2 of group 3, guarded by Count &gt; 2.
        /// </summary>
        public String Group_Path_Polyline_At_Beginning {
            get {
                if (Item.Control is NavBarControl && ((NavBarControl)Item.Control).Groups.Count > 3 && ((NavBarControl)Item.Control).Groups[3].ItemLinks.Count > 2)
                    return ((NavBarControl)Item.Control).Groups[3].ItemLinks[2].Item.Caption;
                else
                    return "";
            }
            set {
                if (Item.Control is NavBarControl && ((NavBarControl)Item.Control).Groups.Count > 3 && ((NavBarControl)Item.Control).Groups[3].ItemLinks.Count > 2)
                    ((NavBarControl)Item.Control).Groups[3].ItemLinks[2].Item.Caption = value;
            }
        }
        /// <summary>
        /// Index 3 of group 3, guarded by Count &gt; 3.
        /// </summary>
        public String Group_Path_Polyline_At_Ending {
            get {
                if (Item.Control is NavBarControl && ((NavBarControl)Item.Control).Groups.Count > 3 && ((NavBarControl)Item.Control).Groups[3].ItemLinks.Count > 3)
                    return ((NavBarControl)Item.Control).Groups[3].ItemLinks[3].Item.Caption;
                else
                    return "";
            }
            set {
                if (Item.Control is NavBarControl && ((NavBarControl)Item.Control).Groups.Count > 3 && ((NavBarControl)Item.Control).Groups[3].ItemLinks.Count > 3)
                    ((NavBarControl)Item.Control).Groups[3].ItemLinks[3].Item.Caption = value;
            }
        }
        /// <summary>
        /// Index 4 of group 3, guarded by Count &gt; 4.
        /// </summary>
        public String Group_Path_Polyline_Before {
            get {
                if (Item.Control is NavBarControl && ((NavBarControl)Item.Control).Groups.Count > 3 && ((NavBarControl)Item.Control).Groups[3].ItemLinks.Count > 4)
                    return ((NavBarControl)Item.Control).Groups[3].ItemLinks[4].Item.Caption;
                else
                    return "";
            }
            set {
                if (Item.Control is NavBarControl && ((NavBarControl)Item.Control).Groups.Count > 3 && ((NavBarControl)Item.Control).Groups[3].ItemLinks.Count > 4)
                    ((NavBarControl)Item.Control).Groups[3].ItemLinks[4].Item.Caption = value;
            }
        }
        /// <summary>
        /// Index 5 of group 3, guarded by Count &gt; 5.
        /// </summary>
        public String Group_Path_Set_Sequence {
            get {
                if (Item.Control is NavBarControl && ((NavBarControl)Item.Control).Groups.Count > 3 && ((NavBarControl)Item.Control).Groups[3].ItemLinks.Count > 5)
                    return ((NavBarControl)Item.Control).Groups[3].ItemLinks[5].Item.Caption;
                else
                    return "";
            }
            set {
                if (Item.Control is NavBarControl && ((NavBarControl)Item.Control).Groups.Count > 3 && ((NavBarControl)Item.Control).Groups[3].ItemLinks.Count > 5)
                    ((NavBarControl)Item.Control).Groups[3].ItemLinks[5].Item.Caption = value;
            }
        }
        /// <summary>
        /// Index 6, the last link mapped in group 3; the group needs seven links or more for this
        /// to pass.
        /// </summary>
        public String Group_Path_Show_Sequence {
            get {
                if (Item.Control is NavBarControl && ((NavBarControl)Item.Control).Groups.Count > 3 && ((NavBarControl)Item.Control).Groups[3].ItemLinks.Count > 6)
                    return ((NavBarControl)Item.Control).Groups[3].ItemLinks[6].Item.Caption;
                else
                    return "";
            }
            set {
                if (Item.Control is NavBarControl && ((NavBarControl)Item.Control).Groups.Count > 3 && ((NavBarControl)Item.Control).Groups[3].ItemLinks.Count > 6)
                    ((NavBarControl)Item.Control).Groups[3].ItemLinks[6].Item.Caption = value;
            }
        }
        /// <summary>
        /// Caption of the fifth group, Groups[4], the highest group index used in this class; a
        /// sixth or later group has no property here.
        /// </summary>
        public String Group_Extras {
            get {
                if (Item.Control is NavBarControl && ((NavBarControl)Item.Control).Groups.Count > 4)
                    return ((NavBarControl)Item.Control).Groups[4].Caption;
                else
                    return "";
            }
            set {
                if (Item.Control is NavBarControl && ((NavBarControl)Item.Control).Groups.Count > 4)
                    ((NavBarControl)Item.Control).Groups[4].Caption = value;
            }
        }
        /// <summary>
        /// Group 4's links are mapped by index 0 to 3, each guarded by ItemLinks.Count &gt; index
        /// after Groups.Count &gt; 4.
        /// </summary>
        public String Group_Extras_Teach_In {
            get {
                if (Item.Control is NavBarControl && ((NavBarControl)Item.Control).Groups.Count > 4 && ((NavBarControl)Item.Control).Groups[4].ItemLinks.Count > 0)
                    return ((NavBarControl)Item.Control).Groups[4].ItemLinks[0].Item.Caption;
                else
                    return "";
            }
            set {
                if (Item.Control is NavBarControl && ((NavBarControl)Item.Control).Groups.Count > 4 && ((NavBarControl)Item.Control).Groups[4].ItemLinks.Count > 0)
                    ((NavBarControl)Item.Control).Groups[4].ItemLinks[0].Item.Caption = value;
            }
        }
        /// <summary>
        /// Index 1 of group 4, guarded by Count &gt; 1.
        /// </summary>
        public String Group_Extras_Trailing_Knife {
            get {
                if (Item.Control is NavBarControl && ((NavBarControl)Item.Control).Groups.Count > 4 && ((NavBarControl)Item.Control).Groups[4].ItemLinks.Count > 1)
                    return ((NavBarControl)Item.Control).Groups[4].ItemLinks[1].Item.Caption;
                else
                    return "";
            }
            set {
                if (Item.Control is NavBarControl && ((NavBarControl)Item.Control).Groups.Count > 4 && ((NavBarControl)Item.Control).Groups[4].ItemLinks.Count > 1)
                    ((NavBarControl)Item.Control).Groups[4].ItemLinks[1].Item.Caption = value;
            }
        }
        /// <summary>
        /// Index 2 of group 4, guarded by Count &gt; 2; the same checks run in getter and setter as
        /// for every other link.
        /// </summary>
        public String Group_Extras_PointsToDrillPoints
        {
            get
            {
                if (Item.Control is NavBarControl && ((NavBarControl)Item.Control).Groups.Count > 4 && ((NavBarControl)Item.Control).Groups[4].ItemLinks.Count > 2)
                    return ((NavBarControl)Item.Control).Groups[4].ItemLinks[2].Item.Caption;
                else
                    return "";
            }
            set
            {
                if (Item.Control is NavBarControl && ((NavBarControl)Item.Control).Groups.Count > 4 && ((NavBarControl)Item.Control).Groups[4].ItemLinks.Count > 2)
                    ((NavBarControl)Item.Control).Groups[4].ItemLinks[2].Item.Caption = value;
            }
        }
        /// <summary>
        /// Index 3 of group 4, the last mapping in the class; group 4 needs at least four links for
        /// this to pass.
        /// </summary>
        public String Group_Extras_Nesting {
            get {
                if (Item.Control is NavBarControl && ((NavBarControl)Item.Control).Groups.Count > 4 && ((NavBarControl)Item.Control).Groups[4].ItemLinks.Count > 3)
                    return ((NavBarControl)Item.Control).Groups[4].ItemLinks[3].Item.Caption;
                else
                    return "";
            }
            set {
                if (Item.Control is NavBarControl && ((NavBarControl)Item.Control).Groups.Count > 4 && ((NavBarControl)Item.Control).Groups[4].ItemLinks.Count > 3)
                    ((NavBarControl)Item.Control).Groups[4].ItemLinks[3].Item.Caption = value;
            }
        }

        /// <summary>
        /// Returns a new wrapper built with the parameterless constructor; nothing from this
        /// instance, including its wrapped object, is handed to the copy, so the copy's properties
        /// need a LayoutControlItem wrapped before they are read.
        /// </summary>
        public override BasePropertyGridObjectWrapper Clone() {
            return new NavBarDrawToolsWrapper();
        }
    }
}
