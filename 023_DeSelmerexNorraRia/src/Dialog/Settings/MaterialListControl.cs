/*
 * Shows a list of materials as rows of a tree list and lets the user edit, add, delete and mark
 * them. LoadMaterial reads a settings file into myMaterialSettings and rebuilds the rows;
 * SaveMaterial copies the rows back into that object and writes it to the same file. Clicking a
 * row's status picture marks or unmarks it as used, with a check image for used and the second
 * image for unused. Init must be called with the parent app before the layout is managed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using De.Selmerex.Material;
using De.Selmerex.Utility;
using De.Selmerex.Layout;

namespace De.Selmerex.NorraRia.Dialog.Settings
{
    using Material = De.Selmerex.Material.Material;

    public partial class MaterialListControl : DevExpress.XtraEditors.XtraUserControl
    {
        public delegate void SelectMaterialDelegate(Material aMaterial);

        public event SelectMaterialDelegate MaterialSelected;

        /// <summary>
        /// Holds the last loaded or saved data; edits made in the grid reach it only through
        /// SaveMaterial.
        /// </summary>
        MaterialSettings myMaterialSettings = new MaterialSettings();
        private LayoutControlAdmin myLayoutControlAdmin;
        /// <summary>
        /// Stays empty until LoadMaterial runs, which keeps SaveMaterial from writing anywhere
        /// before a file is known.
        /// </summary>
        string myMaterialFile = "";

        #region ctor
        public MaterialListControl()
        {
            InitializeComponent();

            // Runs after InitializeComponent because the tree list must already exist.
            AutoSelect.EnableAutoSelectAllOnFirstMouseUp(treeListMaterial);
        }
        #endregion

        #region Init
        public void Init(NorraRiaApp aParent)
        {
            LayoutAdmin lLayoutAdmin = new LayoutAdmin();
            // The string is the key under which this control's layout is handled by the admin.
            myLayoutControlAdmin = lLayoutAdmin.Get(layoutControl, null, aParent, "MaterialListControl");
            myLayoutControlAdmin.Init();
        }
        #endregion

        #region Used_Settings
        private void repositoryItemPictureEdit_Click(object sender, EventArgs e)
        {
            if (treeListMaterial.FocusedNode != null)
            {
                // Acts only when the focused row is also selected, so a click on an unfocused row
                // changes nothing.
                if (treeListMaterial.FocusedNode.Selected)
                {
                    treeListMaterial.BeginInit();

                    // A used row is simply unmarked, so clicking can leave no row used at all.
                    if ((bool)treeListMaterial.FocusedNode.GetValue("Used"))
                    {
                        treeListMaterial.FocusedNode.SetValue("Status", svgImageCollection[1]);
                        treeListMaterial.FocusedNode.SetValue("Used", false);
                    }
                    else
                    {
                        // Clears every other used row first, so clicking keeps at most one row
                        // marked as used.
                        DelUsedStatus(treeListMaterial);

                        treeListMaterial.FocusedNode.SetValue("Status", svgImageCollection[0]);
                        treeListMaterial.FocusedNode.SetValue("Used", true);
                    }
                    treeListMaterial.EndInit();

                }
            }
        }

        private void DelUsedStatus(TreeList aTreeList)
        {
            // Scans only top-level rows, which is where AddTooList puts every row.
            for (int i = 0; i < aTreeList.Nodes.Count; i++)
            {
                if ((bool)aTreeList.Nodes[i].GetValue("Used"))
                {
                    aTreeList.Nodes[i].SetValue("Status", svgImageCollection[1]);
                    aTreeList.Nodes[i].SetValue("Used", false);
                }
            }
        }
        #endregion
        #region LoadMaterial
        public void LoadMaterial(string aFile)
        {
            myMaterialFile = aFile;
            // When the file is missing, the path is still remembered and the current rows and
            // settings stay as they were.
            if (System.IO.File.Exists(myMaterialFile))
            {
                myMaterialSettings = MaterialSettings.Load(aFile);
                CreateMaterialList();
            }
        }
        #endregion

        #region SaveMaterial
        public void SaveMaterial()
        {
            if (myMaterialFile.Length > 0)
            {
                myMaterialSettings.Materials = GetMaterials();
                myMaterialSettings.Save(myMaterialFile);
            }
        }
        #endregion

        #region GetSelectedMaterial
        /// <summary>
        /// Reads from the settings object, not the grid, so unsaved edits are not reflected.
        /// </summary>
        public Material GetSelectedMaterial()
        {
            return myMaterialSettings.GetSelected();
        }
        #endregion

        #region CreateMaterialList
        private void CreateMaterialList()
        {
            treeListMaterial.Nodes.Clear();
            // Wraps node creation in an unbound load so the list updates once rather than per row.
            treeListMaterial.BeginUnboundLoad();
            foreach (Material lMaterial in myMaterialSettings.Materials)
            {
                AddTooList(lMaterial, null);
            }
            treeListMaterial.EndUnboundLoad();
        }
        #endregion

        #region AddTooList
        private void AddTooList(Material aMaterial, TreeListNode aNode)
        {
            // The node passed in is replaced; each row is appended at the top level.
            aNode = treeListMaterial.AppendNode(null, null);
            if (aMaterial.Used)
            {
                aNode.SetValue("Status", svgImageCollection[0]);
            }
            else
            {
                aNode.SetValue("Status", svgImageCollection[1]);
            }
            aNode.SetValue("Used", aMaterial.Used);
            // Stores the colour as a Color so the colour editor can show it; GetMaterial turns it
            // back with ToArgb, giving the same integer.
            aNode.SetValue("Color", Color.FromArgb(aMaterial.Argb));
            aNode.SetValue("Name", aMaterial.Name);
            aNode.SetValue("X", aMaterial.X);
            aNode.SetValue("Y", aMaterial.Y);
            aNode.SetValue("Z", aMaterial.Z);
            aNode.SetValue("Notice", aMaterial.Notice);
        }
        #endregion

        #region AddMaterial
        private void AddMaterial(Material aMaterial)
        {
            TreeListNode node = null;
            AddTooList(aMaterial, node);
        }
        #endregion

        #region GetMaterials
        private List<Material> GetMaterials()
        {
            List<Material> lMaterials = new List<Material>();

            // Row order in the grid becomes the order of the saved list.
            for (int i = 0; i < treeListMaterial.Nodes.Count; i++)
            {
                lMaterials.Add(GetMaterial(treeListMaterial.Nodes[i]));
            }

            return lMaterials;
        }
        #endregion

        #region GetMaterial
        private Material GetMaterial(TreeListNode aNode)
        {
            // The casts expect the values AddTooList stored: bool, Color, string and decimal for
            // X, Y and Z.
            Material lMaterial = new Material()
            {
                Used = (bool)aNode.GetValue("Used"),
                Argb = ((Color)aNode.GetValue("Color")).ToArgb(),
                Name = (string)aNode.GetValue("Name"),
                X = (decimal)aNode.GetValue("X"),
                Y = (decimal)aNode.GetValue("Y"),
                Z = (decimal)aNode.GetValue("Z"),
                Notice = (string)aNode.GetValue("Notice")
            };
            return lMaterial;
        }
        #endregion

        #region Delete - Button
        private void simpleButtonDelete_Click(object sender, EventArgs e)
        {
            if (treeListMaterial.FocusedNode != null)
            {
                if (treeListMaterial.FocusedNode.Selected)
                {
                    // Only the focused row is removed, and only when it is also selected.
                    treeListMaterial.Nodes.Remove(treeListMaterial.FocusedNode);
                }
            }
        }
        #endregion

        #region Add - Button
        private void simpleButtonAdd_Click(object sender, EventArgs e)
        {
            // The new row is yellow; every other field keeps the default of a new Material.
            AddMaterial(new Material() { Argb = Color.Yellow.ToArgb() });
        }
        #endregion
    }
}
