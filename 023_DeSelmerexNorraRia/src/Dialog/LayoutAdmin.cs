/*
 * Saves and restores the captions and supertips of DevExpress bar items as per-culture XML files
 * under the config directory, and prepares forms and layout controls so their layout can be kept.
 * Saving snapshots the bar manager through CreateList and writes it under layouts\<name>\.
 * Restoring reads only from layouts\_default\<name>\, trying the layout culture first and then the
 * default culture, and applies the result through SetToBarManager, which strips external links
 * from tooltip text. Get keeps the app and form in fields that the FormClosing handler later uses
 * to write the form's location, size and window state back into the settings.
 */
using System;
using System.Linq;
using System.IO;
using DevExpress.XtraLayout;
using System.Windows.Media;
using System.Windows;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace De.Selmerex.NorraRia.Dialog
{
    /// <summary>
    /// Base class to create, store, load file layouts
    /// </summary> 
    public class LayoutAdmin
    {
        /// <summary>
        /// App passed to the latest Get call; the closing handler reads settings through it, so it
        /// is null until Get has run.
        /// </summary>
        NorraRiaApp myParent;
        /// <summary>
        /// Form passed to the latest Get call; the closing handler unsubscribes from this form.
        /// </summary>
        DevExpress.XtraEditors.XtraForm myXtraForm;
        public LayoutAdmin()
        {
        }
        /// <summary>
        /// Save the current bar/tool menu layout to XML file in the layouts config directory
        /// </summary>
        /// <param name="aBarManager">bar manager</param>
        /// <param name="aFileName">filename</param>
        public void SaveBarMenuLayout(NorraRiaApp aParent, DevExpress.XtraBars.BarManager aBarManager, string aFileName)
        {
            // Takes the snapshot before any path is built, so the file holds the captions and
            // supertips exactly as the bar manager shows them now.
            De.Selmerex.Layout.MenuSettings settings = CreateList(aBarManager);
            // The lowercased name is both the folder and the file stem: "Main" with layout culture
            // "de" ends up as layouts\main\main.de.xml.
            string f = aFileName.ToLower();
            string p = new C_norraRia().GetConfigDirectory(aParent.SubDir) + @"\layouts\" + f + @"\";

            // Creates the folder, including any missing parents, the first time a layout of this
            // name is saved.
            if (!Directory.Exists(p))
            {
                Directory.CreateDirectory(p);
            }

            settings.Save(p + f + "." + aParent.Document.Settings.SMC5dSettings.LayoutSettings.LayoutCultureName.ToLower() + ".xml");
        }

        /// <summary>
        /// Restore the current bar/tool menu layout from XML file in the default layouts config directory
        /// </summary>
        /// <param name="aBarManager">bar manager</param>
        public void RestoreBarMenuLayout(NorraRiaApp aParent, DevExpress.XtraBars.BarManager aBarManager, string aFileName)
        {
            string f = aFileName.ToLower();
            // Restoring looks only in the _default subtree, not in the per-name folder that
            // SaveBarMenuLayout writes to.
            string d = new C_norraRia().GetConfigDirectory(aParent.SubDir) + @"\layouts\_default\" + f + @"\";

            // When the default folder is absent, nothing is applied and the bar items keep their
            // designed captions and tooltips.
            if (Directory.Exists(d))
            {
                // A null result is treated as "no file for this culture" and leads to the
                // default-culture fallback below.
                De.Selmerex.Layout.MenuSettings settings = De.Selmerex.Layout.MenuSettings.Load(d + f + "." + aParent.Document.Settings.SMC5dSettings.LayoutSettings.LayoutCultureName.ToLower() + ".xml");

                if (settings != null)
                {
                    SetToBarManager(aBarManager, settings);
                    return;
                }

                // Second attempt with the default culture name; if this also returns null, the bar
                // manager stays unchanged.
                settings = De.Selmerex.Layout.MenuSettings.Load(d + f + "." + aParent.Document.Settings.SMC5dSettings.LayoutSettings.LayoutDefaultCultureName.ToLower() + ".xml");

                if (settings != null)
                {
                    SetToBarManager(aBarManager, settings);
                }
            }
        }

        /// <summary>
        /// Create the file layout from the current gui layout
        /// </summary>
        /// <param name="aBarManager">bar manager</param>
        private De.Selmerex.Layout.MenuSettings CreateList(DevExpress.XtraBars.BarManager aBarManager)
        {
            // Gets one entry per bar item, including items with an empty caption or no supertip.
            De.Selmerex.Layout.MenuSettings settings = new De.Selmerex.Layout.MenuSettings();

            foreach (DevExpress.XtraBars.BarItem item in aBarManager.Items)
            {
                De.Selmerex.Layout.MenuItemSettings m = new De.Selmerex.Layout.MenuItemSettings();

                m.Text = item.Caption;
                m.ItemId = item.Id;
                
                // Marks submenu containers, so the saved file can tell them apart from ordinary
                // buttons.
                if (item is DevExpress.XtraBars.BarSubItem)
                {
                    m.IsSubName = true;
                }
                else
                {
                    m.IsSubName = false;
                }

                m.Name = item.Name;


                // Each supertip part becomes one entry in the same order: a title is flagged
                // IsTitle, another tooltip item keeps only its text, and a separator is flagged
                // IsSeprator with no text.
                if (item.SuperTip != null && item.SuperTip.Items.Count > 0)
                {
                    for (int i = 0; i < item.SuperTip.Items.Count; i++)
                    {
                        if (item.SuperTip.Items[i] is DevExpress.Utils.ToolTipTitleItem)
                        {
                            De.Selmerex.Layout.SuperTipItemSettings s = new De.Selmerex.Layout.SuperTipItemSettings();
                            s.IsTitle = true;
                            s.ItemText = ((DevExpress.Utils.ToolTipTitleItem)item.SuperTip.Items[i]).Text;
                            m.SuperTipItems.Add(s);
                        }
                        else if(item.SuperTip.Items[i] is DevExpress.Utils.ToolTipItem)
                        {
                            De.Selmerex.Layout.SuperTipItemSettings s = new De.Selmerex.Layout.SuperTipItemSettings();
                            s.ItemText = ((DevExpress.Utils.ToolTipItem)item.SuperTip.Items[i]).Text;
                            m.SuperTipItems.Add(s);
                        }

                        // This is a separate check, not part of the else-if chain above, so a
                        // separator is tested whatever the earlier branches did.
                        if (item.SuperTip.Items[i] is DevExpress.Utils.ToolTipSeparatorItem)
                        {
                            De.Selmerex.Layout.SuperTipItemSettings s = new De.Selmerex.Layout.SuperTipItemSettings();
                            s.IsSeprator = true;
                            m.SuperTipItems.Add(s);
                        }

                    }
                    

                }
                settings.MenuItems.Add(m);
            }

            return settings;
        }

        /// <summary>
        /// Set the manu items from the menu settings.
        /// </summary>
        /// <param name="aBarManager">bar manager</param>
        /// <param name="aMenuSettings">menu settings</param>
        private void SetToBarManager(DevExpress.XtraBars.BarManager aBarManager, De.Selmerex.Layout.MenuSettings aMenuSettings)
        {
            foreach (DevExpress.XtraBars.BarItem item in aBarManager.Items)
            {
                // Matching is by item Name, not by the saved ItemId, so renaming an item breaks
                // the link to its stored entry.
                De.Selmerex.Layout.MenuItemSettings m = aMenuSettings.Get(item.Name);

                // Items with no entry, or with an empty stored text, keep their current caption
                // and supertip.
                if (m != null && m.Text.Length > 0)
                {
                    item.Caption = m.Text;

                    // A new supertip with HTML text allowed is built from the stored entries. It
                    // replaces the existing one only if at least one part is added.
                    if(m.SuperTipItems != null && m.SuperTipItems.Count>0)
                    {
                        DevExpress.Utils.SuperToolTip superToolTip = new DevExpress.Utils.SuperToolTip();
                        superToolTip.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
                        // Records whether any part was added; entries with empty text and neither
                        // flag set are skipped.
                        bool b = false;

                        for (int i = 0; i < m.SuperTipItems.Count; i++)
                        {
                            if (m.SuperTipItems[i].IsTitle)
                            {
                                superToolTip.Items.AddTitle(m.SuperTipItems[i].ItemText);
                                b = true;
                            }
                            else if (m.SuperTipItems[i].IsSeprator)
                            {
                                superToolTip.Items.AddSeparator();
                                b = true;
                            }
                            else if(m.SuperTipItems[i].ItemText.Length>0)
                            {
                                // External links are reduced to their visible text before the
                                // HTML-enabled tooltip shows them.
                                string s = RemoveExternalLinks(m.SuperTipItems[i].ItemText);

                                DevExpress.Utils.ToolTipItem ss = new DevExpress.Utils.ToolTipItem
                                {
                                    Text = s
                                };
                                superToolTip.Items.Add(ss);
                                b = true;
                            }
                        }//for
                        if (b)
                        {
                            item.SuperTip = superToolTip;
                        }
                    }//if
                }
            }
        }

        /// <summary>
        /// remove external links from the text
        /// </summary>
        /// <param name="aText">Text</param>
        /// <returns>text without external links</returns>
        private string RemoveExternalLinks(string aText)
        {
            // Null and empty input is returned unchanged, with no regex work.
            if (string.IsNullOrEmpty(aText))
            {
                return aText;
            }

            // Regex patterns for hyperlinks
            string pattern = @"<a\s+(?:[^>]*?\s+)?href\s*=\s*[""']([^""']*)[""'][^>]*>(.*?)</a>";

            // Find all matches
            var matches = System.Text.RegularExpressions.Regex.Matches(aText, pattern, System.Text.RegularExpressions.RegexOptions.IgnoreCase);

            // Works on a copy; each replacement changes all identical occurrences of the matched
            // anchor at once.
            string result = aText;

            foreach (System.Text.RegularExpressions.Match match in matches)
            {
                string url = match.Groups[1].Value;
                string text = match.Groups[2].Value;

                // Check if URL is external (contains external protocol)
                if (System.Text.RegularExpressions.Regex.IsMatch(url, @"^[a-zA-Z][a-zA-Z0-9+\-.]*://", System.Text.RegularExpressions.RegexOptions.IgnoreCase))
                {

                    // Replace <a href="...">text</a> with just text
                    result = result.Replace(match.Value, text);
                }
            }

            return result;
        }

        /// <summary>
        /// Prepare a layout control to store file layout
        /// </summary>
        /// <param name="aLayoutControl">layout control</param>
        /// <param name="aXtraForm">xtra form</param>
        /// <param name="aFileName">file name for storing the layout</param>
        /// <returns>lyout control admin</returns>
        public De.Selmerex.Layout.LayoutControlAdmin Get(DevExpress.XtraLayout.LayoutControl aLayoutControl, DevExpress.XtraEditors.XtraForm aXtraForm, NorraRiaApp aParent, string aFileName)
        {
            // Both fields must be set before the closing handler is hooked, because the handler
            // relies on them.
            myParent = aParent;
            myXtraForm = aXtraForm;
            string f = aFileName.ToLower();
            // p is the user layout folder and d the default one; both are passed on so
            // LayoutControlAdmin can choose between them.
            string p = new C_norraRia().GetConfigDirectory(aParent.SubDir) + @"\layouts\" + f + @"\";
            string d = new C_norraRia().GetConfigDirectory(aParent.SubDir) + @"\layouts\_default\" + f + @"\";

            // A null form skips all form setup and the close hook, so no window position is stored
            // for it.
            if (aXtraForm != null)
            {
                aXtraForm.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                SetBorderEffect(aXtraForm);
                SetFormLocationSize(aXtraForm, aParent);
                // The handler removes itself on the first close, so it runs once for each Get.
                myXtraForm.FormClosing += AXtraForm_FormClosing;
            }

            // Runs whether or not a form was given; it returns early on a null layout control.
            SetTextOptionHAlignment(aLayoutControl);

            // Note that the current culture here comes from Settings.CultureName, while the menu
            // files use LayoutCultureName.
            return new De.Selmerex.Layout.LayoutControlAdmin(aLayoutControl, aXtraForm,
                 p, f, 
                 myParent.Document.Settings.CultureName,
                 myParent.Document.Settings.SMC5dSettings.LayoutSettings.LayoutDefaultCultureName,
                 d);
        }

        /// <summary>
        /// allign text box entries to the left
        /// </summary>
        /// <param name="aLayoutControl">layout</param>
        private void SetTextOptionHAlignment(DevExpress.XtraLayout.LayoutControl aLayoutControl)
        {
            // With no control or no child collection there is nothing to align.
            if (aLayoutControl == null 
                || aLayoutControl.Controls == null)
            {
                return;
            }

            // Looks only at direct children of the layout control; editors nested inside other
            // containers are not changed.
            for(int i = 0; i < aLayoutControl.Controls.Count;i++)
            {
                if(aLayoutControl.Controls[i] is DevExpress.XtraEditors.SpinEdit)
                {
                    ((DevExpress.XtraEditors.SpinEdit)aLayoutControl.Controls[i]).Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                }
                if (aLayoutControl.Controls[i] is DevExpress.XtraEditors.CalcEdit)
                {
                    ((DevExpress.XtraEditors.CalcEdit)aLayoutControl.Controls[i]).Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                }
                // For a tree list, every column's cell text is aligned to the near (left) side.
                if (aLayoutControl.Controls[i] is DevExpress.XtraTreeList.TreeList)
                {
                    DevExpress.XtraTreeList.TreeList tl =  (DevExpress.XtraTreeList.TreeList)aLayoutControl.Controls[i];
                    for(int c=0;c<tl.Columns.Count;c++)
                    {
                        tl.Columns[c].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                    }
                }

            }

        }

        /// <summary>
        /// Writes the closing form's placement into the settings held by myParent, keyed by the
        /// form's Name.
        /// </summary>
        private void AXtraForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Unsubscribes first, so a later close of the same form does not save again.
            myXtraForm.FormClosing -= AXtraForm_FormClosing;

            if (sender is DevExpress.XtraEditors.XtraForm)
            {
                DevExpress.XtraEditors.XtraForm f = (DevExpress.XtraEditors.XtraForm)sender;

                // Position, size and window state are stored as ints; SetFormLocationSize reads
                // them back by the same name.
                myParent.Document.Settings.SMC5dSettings.LayoutSettings.Form.SetFormLocationSize(f.Name,
                (int)(f.Location.X),
                (int)(f.Location.Y),
                (int)(f.Size.Width),
                (int)(f.Size.Height),
                (int)f.WindowState);
            }
        }

        /// <summary>
        /// Applies stored placement for a form, looked up by its Name; a form with no stored record
        /// keeps its designer settings.
        /// </summary>
        private static void SetFormLocationSize(DevExpress.XtraEditors.XtraForm aXtraForm, NorraRiaApp aParent)
        {
            if (aXtraForm != null)
            {
                De.Selmerex.Layout.FormLocationSize s = aParent.Document.Settings.SMC5dSettings.LayoutSettings.Form.GetFormLocationSize(aXtraForm.Name);
                if (s != null)
                {

                    // The stored X and Y are never applied; the form is always centered on its
                    // parent.
                    aXtraForm.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                    

                    // For a maximized or minimized record only the state is restored, not the
                    // stored size.
                    if (s.WindowState == (int)System.Windows.Forms.FormWindowState.Maximized || s.WindowState == (int)System.Windows.Forms.FormWindowState.Minimized)
                    {
                        aXtraForm.WindowState = (System.Windows.Forms.FormWindowState)s.WindowState;
                    }

                    // For a normal record the stored width and height are applied, for example 800
                    // by 600.
                    if (s.WindowState == (int)System.Windows.Forms.FormWindowState.Normal)
                    {
                        aXtraForm.WindowState = System.Windows.Forms.FormWindowState.Normal;
                        aXtraForm.Size = new System.Drawing.Size(s.SizeX, s.SizeY);

                        aXtraForm.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                    }
                }
            }
        }//SetFormLocationSize

        /// <summary>
        /// Gives the form a resizable border with no border effect.
        /// </summary>
        public static void SetBorderEffect(DevExpress.XtraEditors.XtraForm aXtraForm)
        {
            if (aXtraForm != null)
            {
                aXtraForm.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
                aXtraForm.FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.None;

                
                // Opacity is a fraction where 1 means fully opaque; Windows Forms limits larger
                // values to 1, so the form stays fully opaque.
                aXtraForm.Opacity = 120;
            }
        }//SetBorderEffect

    }
}
