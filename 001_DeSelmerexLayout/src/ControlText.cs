/*
 * Saves the display texts of the controls hosted in a DevExpress LayoutControl to an XML file and
 * later writes them back onto the same controls, so a form's texts can be changed by editing that
 * file. SaveTextToXml walks the layout's Controls, turns each supported control or sub-item into a
 * ControlTextElement keyed by a name string, collects them with a title in a new ControlText and
 * serializes that with XmlSerializer. RestoreTextFromXml deserializes the file and, for every
 * control, tries every stored element against the same key scheme. Both methods must build keys
 * identically: a Name, for sub-items an index, and for some kinds a suffix _G, _I, _C or _D.
 * ControlText and ControlTextElement also act as the XML schema, so their public read/write
 * properties are what ends up in the file.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using DevExpress.XtraLayout;
using DevExpress.XtraNavBar;
using System.IO;
using System.Xml.Serialization;
using DevExpress.XtraEditors;

namespace De.Selmerex.Layout
{
    /// <summary>
    /// Darstellungs-TEXTE laden/speichern (wenn notwendig)
    /// </summary>
    public class ControlText
    {
        /// <summary>
        /// Speichert die Texte aller Controls als XML-File
        /// </summary>
        /// <param name="aLayoutControls"></param>
        /// <param name="aTitle"></param>
        /// <param name="aFileName"></param>
        public void SaveTextToXml(LayoutControl aLayoutControls, string aTitle, string aFileName)
        {
            // Mehrsprachig
            ControlText ControlText = new ControlText();
            // The texts are gathered in a fresh instance, so the Title and ControlTextElements of
            // the object this method is called on are left untouched; only the new instance is
            // passed to Save.
            ControlText.Title = aTitle;

            // Speichern ...
            for (int i = 0; i < aLayoutControls.Controls.Count; i++)
            {
                // Navigationsbar mit Groups ?
                if (aLayoutControls.Controls[i] is NavBarControl)
                {
                    // Navigationsbar
                    ControlTextElement ControlTextElement = new ControlTextElement();
                    // The type checks in this loop are separate ifs, not an else-if chain, so a
                    // control matching more than one checked type gets elements from each matching
                    // block. The NavBar itself is keyed by its plain Name.
                    ControlTextElement.Name = ((NavBarControl)aLayoutControls.Controls[i]).Name;
                    ControlTextElement.Text = ((NavBarControl)aLayoutControls.Controls[i]).Text;
                    ControlText.ControlTextElements.Add(ControlTextElement);
                    // Groups
                    for (int g = 0; g < ((NavBarControl)aLayoutControls.Controls[i]).Groups.Count; g++)
                    {
                        ControlTextElement = new ControlTextElement();
                        // Group keys add the group's position and the suffix _G; for example, a
                        // group named navBarGroup1 at index 2 becomes navBarGroup12_G.
                        // RestoreTextFromXml rebuilds the same string, so renaming or reordering
                        // groups breaks the match for that text.
                        ControlTextElement.Name = ((NavBarControl)aLayoutControls.Controls[i]).Groups[g].Name + g.ToString() + "_G";
                        ControlTextElement.Text = ((NavBarControl)aLayoutControls.Controls[i]).Groups[g].Caption;
                        ControlText.ControlTextElements.Add(ControlTextElement);
                    }
                    // STEPs in Title
                    for (int g = 0; g < ((NavBarControl)aLayoutControls.Controls[i]).Groups.Count; g++)
                    {
                        // Item captions are written only after all group captions of this bar, one
                        // group at a time. SaveGroupItems keys them with the link index and _I.
                        SaveGroupItems(aLayoutControls, i, g, ControlText);
                    }
                }

                // STEPS ?
                if (aLayoutControls.Controls[i] is StepProgressBar)
                {
                    // STEPs in StepsProgressBar
                    for (int s = 0; s < ((StepProgressBar)aLayoutControls.Controls[i]).Items.Count; s++)
                    {
                        ControlTextElement ControlTextElement = new ControlTextElement();
                        // Each step yields two elements from its ContentBlock2: the caption under
                        // suffix _C and the description under _D. Both use the step's Name plus
                        // its index s, so step1 at index 0 gives step10_C and step10_D.
                        ControlTextElement.Name = ((StepProgressBar)aLayoutControls.Controls[i]).Items[s].Name + s.ToString() + "_C";
                        ControlTextElement.Text = ((StepProgressBar)aLayoutControls.Controls[i]).Items[s].ContentBlock2.Caption;
                        ControlText.ControlTextElements.Add(ControlTextElement);

                        ControlTextElement = new ControlTextElement();
                        ControlTextElement.Name = ((StepProgressBar)aLayoutControls.Controls[i]).Items[s].Name + s.ToString() + "_D";
                        ControlTextElement.Text = ((StepProgressBar)aLayoutControls.Controls[i]).Items[s].ContentBlock2.Description;
                        ControlText.ControlTextElements.Add(ControlTextElement);
                    }
                }

                // UserControlInfo
                if (aLayoutControls.Controls[i] is UserControlInfo)
                {
                    ControlTextElement ControlTextElement = new ControlTextElement();
                    ControlTextElement.Name = ((UserControlInfo)aLayoutControls.Controls[i]).Name;
                    ControlTextElement.Text = ((UserControlInfo)aLayoutControls.Controls[i]).ToolTip;
                    // For UserControlInfo the element carries the tooltip as Text, the string form
                    // of Image, and the AllowHtmlTextInToolTips flag in Param1. On restore that
                    // string is passed to UserControlInfo.Get to obtain the Image value again.
                    ControlTextElement.Image = ((UserControlInfo)aLayoutControls.Controls[i]).Image.ToString();
                    ControlTextElement.Param1 = ((UserControlInfo)aLayoutControls.Controls[i]).AllowHtmlTextInToolTips;
                    ControlText.ControlTextElements.Add(ControlTextElement);
                }

                // HyperLinkEdit
                if (aLayoutControls.Controls[i] is HyperLinkEdit)
                {
                    ControlTextElement ControlTextElement = new ControlTextElement();
                    ControlTextElement.Name = ((HyperLinkEdit)aLayoutControls.Controls[i]).Name;
                    ControlTextElement.Text = ((HyperLinkEdit)aLayoutControls.Controls[i]).Text;
                    ControlText.ControlTextElements.Add(ControlTextElement);
                }

                // Button ?
                if (aLayoutControls.Controls[i] is SimpleButton)
                {
                    // BUTTON
                    ControlTextElement ControlTextElement = new ControlTextElement();
                    ControlTextElement.Name = ((SimpleButton)aLayoutControls.Controls[i]).Name;
                    ControlTextElement.Text = ((SimpleButton)aLayoutControls.Controls[i]).Text;
                    // Buttons are the only kind that also store ToolTip. For other elements
                    // ToolTip stays null, and XmlSerializer leaves null strings out of the file.
                    ControlTextElement.ToolTip = ((SimpleButton)aLayoutControls.Controls[i]).ToolTip;
                    ControlText.ControlTextElements.Add(ControlTextElement);
                }

                // Label ?
                if (aLayoutControls.Controls[i] is LabelControl)
                {
                    // LabelControl
                    ControlTextElement ControlTextElement = new ControlTextElement();
                    ControlTextElement.Name = ((LabelControl)aLayoutControls.Controls[i]).Name;
                    ControlTextElement.Text = ((LabelControl)aLayoutControls.Controls[i]).Text;
                    ControlText.ControlTextElements.Add(ControlTextElement);
                }

                // RadioGroup ?
                if (aLayoutControls.Controls[i] is RadioGroup)
                {
                    // RadioGroup-Items
                    for (int r = 0; r < ((RadioGroup)aLayoutControls.Controls[i]).Properties.Items.Count; r++)
                    {
                        ControlTextElement ControlTextElement = new ControlTextElement();
                        // Radio items, and below them TreeList columns and combo items, are keyed
                        // by the control's Name plus the position with no suffix, so item 0 of
                        // radioGroup1 becomes radioGroup10. Restore matches on that same position.
                        ControlTextElement.Name = ((RadioGroup)aLayoutControls.Controls[i]).Name + r.ToString();
                        ControlTextElement.Text = ((RadioGroup)aLayoutControls.Controls[i]).Properties.Items[r].Description;
                        ControlText.ControlTextElements.Add(ControlTextElement);
                    }
                }

                // CheckEdit ?
                if (aLayoutControls.Controls[i] is CheckEdit)
                {
                    // CheckEdit
                    ControlTextElement ControlTextElement = new ControlTextElement();
                    ControlTextElement.Name = ((CheckEdit)aLayoutControls.Controls[i]).Name;
                    ControlTextElement.Text = ((CheckEdit)aLayoutControls.Controls[i]).Text;
                    ControlText.ControlTextElements.Add(ControlTextElement);
                }

                // TreeList ?
                if (aLayoutControls.Controls[i] is DevExpress.XtraTreeList.TreeList)
                {
                    // TreeList
                    for (int c = 0; c < ((DevExpress.XtraTreeList.TreeList)aLayoutControls.Controls[i]).Columns.Count; c++)
                    {
                        ControlTextElement ControlTextElement = new ControlTextElement();
                        // Only column captions are stored for a TreeList, keyed by the TreeList
                        // Name plus the column index.
                        ControlTextElement.Name = ((DevExpress.XtraTreeList.TreeList)aLayoutControls.Controls[i]).Name + c.ToString();
                        ControlTextElement.Text = ((DevExpress.XtraTreeList.TreeList)aLayoutControls.Controls[i]).Columns[c].Caption;
                        ControlText.ControlTextElements.Add(ControlTextElement);
                    }
                }

                // ComboBoxEdit ?
                if (aLayoutControls.Controls[i] is ComboBoxEdit)
                {
                    // ComboBoxEdit-Items
                    for (int c = 0; c < ((ComboBoxEdit)aLayoutControls.Controls[i]).Properties.Items.Count; c++)
                    {
                        // Only items that are strings are written. The index c still counts the
                        // skipped items, so keys can have gaps while still lining up with item
                        // positions on restore.
                        if (((ComboBoxEdit)aLayoutControls.Controls[i]).Properties.Items[c] is string)
                        {
                            ControlTextElement ControlTextElement = new ControlTextElement();
                            ControlTextElement.Name = ((ComboBoxEdit)aLayoutControls.Controls[i]).Name + c.ToString();
                            ControlTextElement.Text = (string)((ComboBoxEdit)aLayoutControls.Controls[i]).Properties.Items[c];
                            ControlText.ControlTextElements.Add(ControlTextElement);
                        }
                    }
                }

                // ImgCbEdit ?
                if (aLayoutControls.Controls[i] is ImageComboBoxEdit)
                {
                    // ImageComboBoxEdit-Items
                    for (int c = 0; c < ((ImageComboBoxEdit)aLayoutControls.Controls[i]).Properties.Items.Count; c++)
                    {
                        // Items with a null Description are skipped. As with the combo box, the
                        // index keeps counting across skipped items, so stored positions stay the
                        // real ones.
                        if (((ImageComboBoxEdit)aLayoutControls.Controls[i]).Properties.Items[c].Description != null)
                        {
                            ControlTextElement ControlTextElement = new ControlTextElement();
                            ControlTextElement.Name = ((ImageComboBoxEdit)aLayoutControls.Controls[i]).Name + c.ToString();
                            ControlTextElement.Text = ((ImageComboBoxEdit)aLayoutControls.Controls[i]).Properties.Items[c].Description;
                            ControlText.ControlTextElements.Add(ControlTextElement);
                        }
                    }
                }

            }

            // Speichern
            Save(aFileName, ControlText);
        }

        /// <summary>
        /// Speichert die Texte der Elemente einer Navigationsbar-Gruppe
        /// </summary>
        /// <param name="aLayoutControl"></param>
        /// <param name="aIndexOfControl"></param>
        /// <param name="aGroupIndex"></param>
        /// <param name="aControlText"></param>
        private void SaveGroupItems(LayoutControl aLayoutControl, int aIndexOfControl, int aGroupIndex, ControlText aControlText)
        {
            // Walks the item links of one group of the NavBar at position aIndexOfControl in the
            // layout; the caller passes each group index in turn.
            for (int i = 0; i < ((NavBarControl)aLayoutControl.Controls[aIndexOfControl]).Groups[aGroupIndex].ItemLinks.Count; i++)
            {
                ControlTextElement ControlTextElement = new ControlTextElement();
                // Keys use the linked item's Name, the link's index within this group and _I. An
                // item linked at the same index in several groups therefore produces the same key
                // more than once.
                ControlTextElement.Name = ((NavBarControl)aLayoutControl.Controls[aIndexOfControl]).Groups[aGroupIndex].ItemLinks[i].Item.Name + i.ToString() + "_I";
                ControlTextElement.Text = ((NavBarControl)aLayoutControl.Controls[aIndexOfControl]).Groups[aGroupIndex].ItemLinks[i].Item.Caption;
                aControlText.ControlTextElements.Add(ControlTextElement);
            }

        }

        /// <summary>
        /// Restore Texte der Controls (falls File vorhanden)
        /// </summary>
        /// <param name="aLayoutControl"></param>
        /// <param name="aXtraForm"></param>
        /// <param name="aFileName"></param>
        /// <returns></returns>
        public bool RestoreTextFromXml(LayoutControl aLayoutControl, XtraForm aXtraForm, string aFileName)
        {
            // Ggf. Laden
            ControlText ControlText = Load(aFileName);

            // Keine Texte enthalten ???
            if (ControlText == null)
            {
                // When Load gives null, meaning the file does not exist, the controls are left as
                // they are and true is returned, as on every other path that does not throw.
                return true;
            }

            // Title
            if (aXtraForm != null)
            {
                // If the form has a caption but the file's title is empty, the form keeps its
                // caption, and the title is copied only into the loaded object, which is not saved
                // again. In every other case, including both being empty, the form caption is
                // replaced by the file title.
                if (aXtraForm.Text.Length > 0 && ControlText.Title.Length == 0)
                {
                    ControlText.Title = aXtraForm.Text;
                }
                else
                {
                    aXtraForm.Text = ControlText.Title;
                }
            }

            // Setzen der LayoutControls-Texte
            for (int i = 0; i < aLayoutControl.Controls.Count; i++)
            {
                // Alle Elemente 
                for (int t = 0; t < ControlText.ControlTextElements.Count; t++)
                {
                    // STEPPER ?
                    if (aLayoutControl.Controls[i] is StepProgressBar)
                    {
                        // Each stored element is tried against every control, so the work grows
                        // with controls times elements. For a StepProgressBar, Found counts
                        // matches of the current element across steps, and the scan over the steps
                        // stops once it reaches 2.
                        int Found = 0;
                        for (int s = 0; s < ((StepProgressBar)aLayoutControl.Controls[i]).Items.Count; s++)
                        {
                            // Keys are rebuilt exactly as SaveTextToXml built them: the step Name
                            // plus its index plus _C for the caption, or _D for the description.
                            if (((StepProgressBar)aLayoutControl.Controls[i]).Items[s].Name + s.ToString() + "_C" == ControlText.ControlTextElements[t].Name)
                            {
                                ((StepProgressBar)aLayoutControl.Controls[i]).Items[s].ContentBlock2.Caption = ControlText.ControlTextElements[t].Text;
                                Found++;
                            }
                            if (((StepProgressBar)aLayoutControl.Controls[i]).Items[s].Name + s.ToString() + "_D" == ControlText.ControlTextElements[t].Name)
                            {
                                ((StepProgressBar)aLayoutControl.Controls[i]).Items[s].ContentBlock2.Description = ControlText.ControlTextElements[t].Text;
                                Found++;
                            }
                            if (Found == 2)
                            {
                                break;
                            }
                        }
                    }

                    // Navigationsbar ? 
                    if (aLayoutControl.Controls[i] is NavBarControl)
                    {
                        // NavBar-Control
                        if (((NavBarControl)aLayoutControl.Controls[i]).Name == ControlText.ControlTextElements[t].Name)
                        {
                            ((NavBarControl)aLayoutControl.Controls[i]).Text = ControlText.ControlTextElements[t].Text;
                        }

                        // Title-Group
                        for (int g = 0; g < ((NavBarControl)aLayoutControl.Controls[i]).Groups.Count; g++)
                        {
                            // Stops at the first group whose rebuilt _G key equals the element
                            // name; only that group's caption changes.
                            if (((NavBarControl)aLayoutControl.Controls[i]).Groups[g].Name + g.ToString() + "_G" == ControlText.ControlTextElements[t].Name)
                            {
                                ((NavBarControl)aLayoutControl.Controls[i]).Groups[g].Caption = ControlText.ControlTextElements[t].Text;
                                break;
                            }
                        }

                        // STEPS in Title
                        for (int g = 0; g < ((NavBarControl)aLayoutControl.Controls[i]).Groups.Count; g++)
                        {
                            // Every group of the bar is searched for an item key matching element
                            // t, and RestoreGroupItems sets at most one caption per group.
                            RestoreGroupItems(aLayoutControl, i, g, ControlText, t);
                        }
                    }


                    // UserControlInfo
                    if (aLayoutControl.Controls[i] is UserControlInfo)
                    {
                        // A matching UserControlInfo gets its tooltip, image and HTML flag from
                        // the element together; the image comes from passing the stored string to
                        // UserControlInfo.Get.
                        if (((UserControlInfo)aLayoutControl.Controls[i]).Name == ControlText.ControlTextElements[t].Name)
                        {
                            ((UserControlInfo)aLayoutControl.Controls[i]).ToolTip = ControlText.ControlTextElements[t].Text;
                            ((UserControlInfo)aLayoutControl.Controls[i]).Image = UserControlInfo.Get(ControlText.ControlTextElements[t].Image);
                            ((UserControlInfo)aLayoutControl.Controls[i]).AllowHtmlTextInToolTips = ControlText.ControlTextElements[t].Param1;
                        }
                    }

                    // HyperLinkEdit
                    if (aLayoutControl.Controls[i] is HyperLinkEdit)
                    {
                        if (((HyperLinkEdit)aLayoutControl.Controls[i]).Name == ControlText.ControlTextElements[t].Name)
                        {
                            ((HyperLinkEdit)aLayoutControl.Controls[i]).Text = ControlText.ControlTextElements[t].Text;
                        }
                    }

                    // Button ?
                    if (aLayoutControl.Controls[i] is SimpleButton)
                    {
                        // Button
                        if (((SimpleButton)aLayoutControl.Controls[i]).Name == ControlText.ControlTextElements[t].Name)
                        {
                            ((SimpleButton)aLayoutControl.Controls[i]).Text = ControlText.ControlTextElements[t].Text;
                            ((SimpleButton)aLayoutControl.Controls[i]).ToolTip = ControlText.ControlTextElements[t].ToolTip;
                        }
                    }

                    // Label ?
                    if (aLayoutControl.Controls[i] is LabelControl)
                    {
                        // LabelControl
                        if (((LabelControl)aLayoutControl.Controls[i]).Name == ControlText.ControlTextElements[t].Name)
                        {
                            ((LabelControl)aLayoutControl.Controls[i]).Text = ControlText.ControlTextElements[t].Text;
                        }
                    }

                    // RadioGroup ?
                    if (aLayoutControl.Controls[i] is RadioGroup)
                    {
                        // RadioGroup-Items
                        for (int r = 0; r < ((RadioGroup)aLayoutControl.Controls[i]).Properties.Items.Count; r++)
                        {
                            // The key is built without a suffix; the Description of the first
                            // position whose key matches is set, and the search then ends.
                            if (((RadioGroup)aLayoutControl.Controls[i]).Name + r.ToString() == ControlText.ControlTextElements[t].Name)
                            {
                                ((RadioGroup)aLayoutControl.Controls[i]).Properties.Items[r].Description = ControlText.ControlTextElements[t].Text;
                                break;
                            }
                        }
                    }

                    // CheckEdit ?
                    if (aLayoutControl.Controls[i] is CheckEdit)
                    {
                        // CheckEdit
                        if (((CheckEdit)aLayoutControl.Controls[i]).Name == ControlText.ControlTextElements[t].Name)
                        {
                            ((CheckEdit)aLayoutControl.Controls[i]).Text = ControlText.ControlTextElements[t].Text;
                        }
                    }

                    // TreeList ?
                    if (aLayoutControl.Controls[i] is DevExpress.XtraTreeList.TreeList)
                    {
                        // TreeList
                        for (int c = 0; c < ((DevExpress.XtraTreeList.TreeList)aLayoutControl.Controls[i]).Columns.Count; c++)
                        {
                            if (((DevExpress.XtraTreeList.TreeList)aLayoutControl.Controls[i]).Name + c.ToString() == ControlText.ControlTextElements[t].Name)
                            {
                                ((DevExpress.XtraTreeList.TreeList)aLayoutControl.Controls[i]).Columns[c].Caption = ControlText.ControlTextElements[t].Text;
                                break;
                            }
                        }
                    }

                    // ComboBoxEdit ?
                    if (aLayoutControl.Controls[i] is ComboBoxEdit)
                    {
                        // ComboBoxEdit
                        for (int r = 0; r < ((ComboBoxEdit)aLayoutControl.Controls[i]).Properties.Items.Count; r++)
                        {
                            // Assigning to Items[r] puts the stored string in place of whatever
                            // object held that position before, so a non-string item there is
                            // replaced by text.
                            if (((ComboBoxEdit)aLayoutControl.Controls[i]).Name + r.ToString() == ControlText.ControlTextElements[t].Name)
                            {
                                ((ComboBoxEdit)aLayoutControl.Controls[i]).Properties.Items[r] = ControlText.ControlTextElements[t].Text;
                                break;
                            }
                        }
                    }

                    // ImgCbEdit ?
                    if (aLayoutControl.Controls[i] is ImageComboBoxEdit)
                    {
                        // ImageComboBoxEdit-Items
                        for (int c = 0; c < ((ImageComboBoxEdit)aLayoutControl.Controls[i]).Properties.Items.Count; c++)
                        {
                            // Only the item's Description is changed here; no other property of
                            // the item is touched by this code.
                            if (((ImageComboBoxEdit)aLayoutControl.Controls[i]).Name + c.ToString() == ControlText.ControlTextElements[t].Name)
                            {
                                ((ImageComboBoxEdit)aLayoutControl.Controls[i]).Properties.Items[c].Description = ControlText.ControlTextElements[t].Text;
                                break;
                            }
                        }
                    }

                }
            }

            // Erfolgreich
            return true;
        }

        /// <summary>
        /// Restore der Steps 
        /// </summary>
        /// <param name="aLayoutControl"></param>
        /// <param name="aIndex"></param>
        /// <param name="aGroupIndex"></param>
        /// <param name="aControlText"></param>
        /// <param name="aIndexControl"></param>
        private void RestoreGroupItems(LayoutControl aLayoutControl, int aIndex, int aGroupIndex, ControlText aControlText, int aIndexControl)
        {
            // Tries only element aIndexControl against the item links of one group, rebuilding
            // each key from the item Name, link index and _I, as SaveGroupItems does.
            for (int I = 0; I < ((NavBarControl)aLayoutControl.Controls[aIndex]).Groups[aGroupIndex].ItemLinks.Count; I++)
            {
                if (((NavBarControl)aLayoutControl.Controls[aIndex]).Groups[aGroupIndex].ItemLinks[I].Item.Name + I.ToString() + "_I" == aControlText.ControlTextElements[aIndexControl].Name)
                {
                    ((NavBarControl)aLayoutControl.Controls[aIndex]).Groups[aGroupIndex].ItemLinks[I].Item.Caption = aControlText.ControlTextElements[aIndexControl].Text;
                    // Returning here sets at most one caption per call, even if a later link in
                    // this group would build the same key.
                    return;
                }
            }
        }

        /// <summary>
        /// Text-Elemente
        /// </summary>
        public List<ControlTextElement> ControlTextElements
        {
            // This property is public read/write, so XmlSerializer writes the list to the file and
            // fills it again in Load; the field starts as an empty list.
            get
            {
                return myControlTextElements;
            }
            set
            {
                myControlTextElements = value;
            }
        }

        /// <summary>
        /// Titel
        /// </summary>
        public string Title { get; set; } = "";

        /// <summary>
        /// Texte und Elemente 
        /// </summary>
        private List<ControlTextElement> myControlTextElements = new List<ControlTextElement>();


        // ===========================================================

        /// <summary>
        /// Laden
        /// </summary>
        /// <param name="aFullPath"></param>
        /// <returns></returns>
        private ControlText Load(string aFullPath)
        {
            // Stays null when the file does not exist, which RestoreTextFromXml treats as nothing
            // to restore.
            ControlText load = null;

            // Datei vorhanden ?
            if (File.Exists(aFullPath))
            {
                // Laden
                System.Xml.XmlTextReader reader = null;
                try
                {
                    // The serializer is built for ControlText, so the file's elements follow the
                    // public properties of ControlText and ControlTextElement, such as Title,
                    // Name, Text, ToolTip, Image and Param1.
                    XmlSerializer formatter = new XmlSerializer(typeof(ControlText));
                    reader = new XmlTextReader(aFullPath);
                    // A null XmlResolver means external resources referenced by the document, such
                    // as an external DTD, are not resolved while reading.
                    reader.XmlResolver = null;
                    // Deserialization errors are not caught here: the finally block closes the
                    // reader, and the exception reaches the caller of RestoreTextFromXml.
                    load = formatter.Deserialize(reader) as ControlText;
                }
                finally
                {
                    if (reader != null)
                    {
                        reader.Close();
                    }
                    // Forces a full garbage collection after each load attempt, whether or not it
                    // succeeded.
                    GC.Collect(GC.MaxGeneration);
                }
            }
            return load;
        }

        /// <summary>
        /// Speichern
        /// </summary>
        /// <param name="aFullPath"></param>
        /// <param name="aControlText"></param>
        private void Save(string aFullPath, ControlText aControlText)
        {
            // Speichern
            System.Xml.XmlTextWriter writer = null;
            try
            {
                XmlSerializer formatter = new XmlSerializer(typeof(ControlText));
                // XmlTextWriter creates or overwrites the file at aFullPath, and a null encoding
                // makes it write UTF-8.
                writer = new XmlTextWriter(aFullPath, null);
                // Indented output with spaces puts each element on its own line.
                writer.Formatting = Formatting.Indented;
                writer.IndentChar = ' ';
                // Writes the whole ControlText, Title and all elements in list order. Exceptions
                // propagate after the finally block closes the writer, which can leave a partly
                // written file.
                formatter.Serialize(writer, aControlText);
            }
            finally
            {
                if (writer != null)
                {
                    writer.Close();
                }

            }
        }

        //===========================================================

    }

    /// <summary>
    /// Darstellungs-TEXT Control (LabelControl, RadioGroup, ...)
    /// </summary>
    [Serializable]
    public class ControlTextElement
    {
        /// <summary>
        /// Name
        /// </summary>
        public string Name
        {
            // Name is the key that RestoreTextFromXml compares with a name rebuilt from the live
            // control, so it must follow the scheme used when saving. It defaults to empty, and
            // like the other public properties it is written to XML because it is public
            // read/write.
            get
            {
                return this.myName;
            }
            set
            {
                this.myName = value;
            }
        }

        /// <summary>
        /// Text
        /// </summary>
        public string Text
        {
            // Text is the value applied to the control: caption, label text, item description or
            // tooltip, depending on the kind of control the key belongs to. It defaults to empty.
            get
            {
                return this.myText;
            }
            set
            {
                this.myText = value;
            }
        }

        /// <summary>
        /// Tooltips <SPAN STYLE="COLOR:RED">MUSS öffentlich sein</SPAN>!
        /// </summary>
        public string ToolTip { get; set; }

        /// <summary>
        /// Bild <SPAN STYLE="COLOR:RED">MUSS öffentlich sein</SPAN>!
        /// </summary>
        public string Image { get; set; } = "";

        /// <summary>
        /// Param1 <SPAN STYLE="COLOR:RED">MUSS öffentlich sein</SPAN>!
        /// </summary>
        public bool Param1 { get; set; }

        /// <summary>
        /// Name des Layoutcontrol
        /// </summary>
        private string myName = "";

        /// <summary>
        /// Text des Layoutcontrol
        /// </summary>
        private string myText = "";


        /// <summary>
        /// Inizialisierung 
        /// </summary>
        public ControlTextElement() : base() { }


    }
}
