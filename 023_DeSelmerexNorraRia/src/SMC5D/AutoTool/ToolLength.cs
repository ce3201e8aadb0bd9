/*
 * Takes the active tool's length from the tool list of the editor's vectors, but only when
 * auto-tool, tool changes and use of table lengths are all enabled, and keeps the found tool for
 * ToolProperty.
 */
using System.Linq;

namespace De.Selmerex.NorraRia.SMC5D.AutoTool
{
    public class ToolLength
    {
        private De.Selmerex.Utility.CNC.ToolProperty myToolProperty;

        public bool FromTable(NorraRiaApp aParent)
        {
            // Cleared first so that after a false result ToolProperty is always null.
            myToolProperty = null;

            if ((aParent.Document.Settings.Editor.AutoTool.On)&&
                (aParent.Document.Settings.Job.ChangeTools)&&
                (aParent.Document.Settings.UseToollengthFromToolList))
            {
                var t = aParent.Document.CncEditor.GetVectors().Tools.GetTool(aParent.Document.Settings.Editor.ActiveToolNumber);
                if (t != null)
                {
                    aParent.Logger.Info("Tool " + t.T.ToString());
                }
                else
                {
                    aParent.Logger.Info("Tool not unavailable!");
                }

                // A length of 0 counts as not set and gives false, even though the tool exists.
                if ((t != null) && (t.ToolLength != 0))
                {
                    myToolProperty = t;
                    aParent.Logger.Info("Tool "+t.T.ToString()+" Tool length from table " + t.ToolLength.ToString());
                    return true;
                }
            }
            
            return false;
        }

        public Utility.CNC.ToolProperty ToolProperty
        {
            get { return myToolProperty; }
        }
    }
}
