/*
 * Shows the tool dialog and reads and writes tool lists as XML. Show reopens the tool dialog in a
 * loop whenever the user asked for the toolbox administration or save-as dialog, running that
 * dialog in between. After every close it saves the tools, reinitializes movement and writes the
 * connector settings. Save and Load serialize a ToolList with XmlSerializer.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using System.Runtime.Serialization;
using System.Windows.Forms;
using De.Selmerex.Editor.View;
using De.Selmerex.Utility.CNC;
using De.Selmerex.NorraRia.Document;
using De.Selmerex.NorraRia.Dialog.Settings.Tools;

namespace De.Selmerex.NorraRia.Creator.Settings
{
    public class ToolSettings 
	{	
		private NorraRiaDoc myDocument;
		private NorraRiaApp myParent;

        public ToolSettings(NorraRiaApp aParent) 
		{				
			myDocument = aParent.Document;	
			myParent = aParent;
		}
	
		public void Show() 
		{
			bool aShowAdminitrationOfToolboxes = false;
			bool aSaveAs = false;

			myDocument.KeyExecutor.EnableHandWheel = false;
			do
			{				
				myParent.Cursor = Cursors.WaitCursor;
				using(DlgTool aDialogTools = new DlgTool(myParent)) 
				{			
					myParent.Cursor = Cursors.Default;
					aDialogTools.ShowDialog(myParent);
					// The hand wheel is turned off once before the loop and back on after each
					// close of the tool dialog.
					myDocument.KeyExecutor.EnableHandWheel = true;					
					myParent.InitMove();
                    myParent.Document.UpdateMonitoringMinZ();
					myDocument.SaveTools();
					aShowAdminitrationOfToolboxes = aDialogTools.ShowAdminitrationOfToolboxes;
					aSaveAs = aDialogTools.SaveAs;
					// Vector and drill bounds are recomputed and the view redrawn only for a plain
					// close after changes, not when another dialog follows.
					if(aDialogTools.Change && !aShowAdminitrationOfToolboxes && !aSaveAs)
					{
						myDocument.CncEditor.GetVectors().UpdateMinMax();
						myDocument.CncEditor.GetDrills().UpdateMinMax();							
						myDocument.CncEditor.View.Draw();
					}
                    myParent.Document.Connector.WriteSettings(false);
				}
				if(aShowAdminitrationOfToolboxes)
				{
				using(DlgToolsLoad aToolsLoad = new DlgToolsLoad(myParent)) 
					{			
						aToolsLoad.ShowDialog(myParent);
					}
				}
				
				if(aSaveAs)
				{
					using(DlgToolsSave aToolsSave = new DlgToolsSave(myParent)) 
					{			
						aToolsSave.ShowDialog(myParent);					
					}				
				}
			}
			while(aShowAdminitrationOfToolboxes | aSaveAs);	

			GC.Collect(0);			
		}

        public void Save(string aFullPath, ToolList aTools)
        {
            XmlTextWriter aXMLWriter = null;

            try
            {
                XmlSerializer aSerializer = new XmlSerializer(typeof(ToolList));
                // The writer is closed in finally so the file handle is released even when
                // serialization throws.
                aXMLWriter = new XmlTextWriter(aFullPath, null);
                aXMLWriter.Formatting = Formatting.Indented;
                aXMLWriter.IndentChar = ' ';
                aSerializer.Serialize(aXMLWriter, aTools);
                myParent.Logger.Info("Tools saved (" + aFullPath + ")");
            }
            catch(SerializationException aSerializationException)
            {
                myParent.ShowOK("norraRia_12", 12, aSerializationException.Message, MessageBoxIcon.Hand);
            }
            finally
            {
                if (aXMLWriter != null)
                {
                    aXMLWriter.Close();
                }
            }
        }

        public ToolList Load(string aFullPath)
        {
            // Default returned when the file does not exist or reading fails: a new ToolList
            // constructed with 250.
            ToolList aTools = new ToolList(250);

            if(System.IO.File.Exists(aFullPath))
            {
                XmlTextReader aXMLReader = null;

                try
                {
                    XmlSerializer aSerializer = new XmlSerializer(typeof(ToolList));
                    aXMLReader = new XmlTextReader(aFullPath);
                    // With no resolver, external resources referenced by the XML are not fetched.
                    aXMLReader.XmlResolver = null;
                    aTools = aSerializer.Deserialize(aXMLReader) as ToolList;                   
                }
                catch(Exception e)
                {
                    // Errors are reported and the default list is returned instead of throwing,
                    // since the assignment above is the last step of the try.
                    myParent.ShowOK("norraRia_8", 8, e.Message, MessageBoxIcon.Hand);
                }
                finally
                {
                    if (aXMLReader != null)
                    {
                        aXMLReader.Close();
                    }
                }
            }
            return aTools;
        }
    }
}
