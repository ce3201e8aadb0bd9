/*
 * Supplies the special commands offered for completion in the DIN 66025 text editor and turns a
 * chosen command into the text to insert. Get exposes the five commands built in the constructor.
 * Comitting receives one of them, opens the matching dialog where one is needed, and builds the
 * inserted line from the dialog's result. The three dialogs are created once and reused on every
 * call.
 */
using System.Collections.Generic;
using De.Selmerex.NorraRia.Dialog.Extensions;
using De.Selmerex.NorraRia.Dialog.Macro;
using De.Selmerex.NorraRia.Dialog.TxTEditor;

namespace De.Selmerex.NorraRia.Creator.Edit
{
    public class DinCommandsCreator 
    {	
        private NorraRiaApp myParent;
		private DlgPositions myDlgPositions;		
		private DlgMacros myDlgMacros;
        /// <summary>
        /// Filled once in the constructor; Get returns this same list instance, so changes made by
        /// callers affect later calls.
        /// </summary>
        private List<TxtEditor.DIN66025CompletionElement> myDIN66025CompletionElements = new List<TxtEditor.DIN66025CompletionElement>();
		private DlgText myDlgFormText = new DlgText();
	
        public DinCommandsCreator(NorraRiaApp aParent)
        {
			myParent = aParent;
			myDlgPositions = new DlgPositions(myParent);			
			myDlgMacros = new DlgMacros(myParent);

            this.myDIN66025CompletionElements.Add(new TxtEditor.DIN66025CompletionElement("#TEXT", "MessageBox text"));
            this.myDIN66025CompletionElements.Add(new TxtEditor.DIN66025CompletionElement("#POSITION", "Set move position"));
            this.myDIN66025CompletionElements.Add(new TxtEditor.DIN66025CompletionElement("#MACRO", "Start macro"));
            this.myDIN66025CompletionElements.Add(new TxtEditor.DIN66025CompletionElement("#MATHCOR", "Material height correction"));
            this.myDIN66025CompletionElements.Add(new TxtEditor.DIN66025CompletionElement("#ZHMESS", "Z height measure"));
        }

        public List<TxtEditor.DIN66025CompletionElement> Get()
        {
            return myDIN66025CompletionElements;
        }

        public string Comitting(string aCommand)
        { 
            if(aCommand == "#TEXT")
            {
                myDlgFormText.ShowDialog(myParent);
                string aText = myDlgFormText.GetText().Trim();
                // Whitespace-only input trims to empty and falls through all later checks to the
                // final empty string, because "#TEXT" starts with '#', not 'P'.
                if(aText.Length > 0)
                {
                    return "#TEXT = " + aText;                
                }
            }
            if (aCommand == "#POSITION")
            {
                myDlgPositions.ShowDialog(myParent);
                // -1 marks that no position was chosen in the dialog.
                if (myDlgPositions.SelectedPosition != -1)
                {
                    return "#POSITION " + myDlgPositions.SelectedPosition.ToString();
                }
            }
            if (aCommand == "#MACRO")
            {
                myDlgMacros.ShowDialog(myParent);
                if (myDlgMacros.SelectedMacro.Length > 0)
                {
                    return "#MACRO " + myDlgMacros.SelectedMacro;
                }
            }
            if (aCommand == "#MATHCOR")
            {
                return "#MATHCOR " + myParent.Document.Settings.Editor.ScanSettings.GetAsString();
            }
            if (aCommand == "#ZHMESS")
            {
                return "#ZHMESS ";
            }

            // Any other command of two or more characters starting with 'P', such as "P12", is
            // passed back unchanged; everything else yields an empty string.
            if (aCommand.Length > 1 && aCommand[0] == 'P')
            {
                return aCommand;
            }
            return "";
        }
    }
}
