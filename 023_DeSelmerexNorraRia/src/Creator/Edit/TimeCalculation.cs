/*
 * Sets up a time calculation for the editor's vectors or drills. Create picks the data set,
 * prepares it through the inherited CreateData, and opens a DlgTimeFind for it. The dialog's
 * ChangeSelect then decides whether to repeat with the other set (1 for vectors, 2 for drills) or
 * to stop (0).
 */
using System.Windows.Forms;
using De.Selmerex.NorraRia.Dialog.Edit;
using De.Selmerex.NorraRia.SMC5D.Mill;

namespace De.Selmerex.NorraRia.Creator.Edit
{
    public class TimeCalculation : De.Selmerex.NorraRia.SMC5D.Mill.Creator
    {
        public TimeCalculation(NorraRiaApp aParent) : base(aParent)
        {
        }

        public void Create()
        {
            int option = 0;
            DlgTimeFind dlgVector = null;
            if (this.myParent.Document.CncEditor.GetDrills().ActiveTools.Count > 0)
            {
                option = 2;
            }
            // Vectors are checked after drills, so when both have active tools, option 1 wins.
            // With neither, option stays 0, and the default branch opens the dialog without a
            // calculation and returns.
            if (this.myParent.Document.CncEditor.GetVectors().ActiveTools.Count > 0)
            {
                option = 1;
            }
            do
            {
                switch (option)
                {
                    case 1:
                        this.myGroup = new Group(Group.GroupType.Vectors);
                        // The inherited group and tool list are assigned before Prepare calls
                        // CreateData.
                        this.myTxxList = this.myParent.Document.CncEditor.GetVectors().ActiveTools;
                        if (this.Prepare())
                        {
                            De.Selmerex.SMC5D.Move.TimeCalculation z = new De.Selmerex.SMC5D.Move.TimeCalculation(myParent.Document.Connector, 
                                                                                                                myParent.Document.CurrentDirectory + C_norraRia.GetTempFile());
                            dlgVector = new DlgTimeFind(this.myParent, z, true);
                            dlgVector.ShowDialog();
                        }
                        break;
                    case 2:
                        this.myGroup = new Group(Group.GroupType.Drills);
                        this.myTxxList = this.myParent.Document.CncEditor.GetDrills().ActiveTools;
                        if (this.Prepare())
                        {
                            De.Selmerex.SMC5D.Move.TimeCalculation c = new De.Selmerex.SMC5D.Move.TimeCalculation(myParent.Document.Connector, 
                                                                                                                 myParent.Document.CurrentDirectory + C_norraRia.GetTempFile());
                            dlgVector = new DlgTimeFind(this.myParent, c, false);
                            dlgVector.ShowDialog();
                        }
                        break;
                    default:
                        dlgVector = new DlgTimeFind(this.myParent, null, false);
                        dlgVector.ShowDialog();
                        return;
                }
                // dlgVector stays null only when Prepare fails on the first pass, and the method
                // then ends.
                if (dlgVector == null)
                {
                    return;
                }
                option = dlgVector.ChangeSelect;
            }
            while (dlgVector.ChangeSelect != 0);
        }

        private bool Prepare()
        {
            try
            {
                this.CreateData(0, true, false);
            }
            catch (CncException c)
            {
                // A CncException from CreateData is shown with its message and ID plus the
                // additional text, and the data set is skipped by returning false.
                this.myParent.ShowOK(c.Message + c.ID, c.ID, c.AddMessage, MessageBoxIcon.Asterisk);
                return false;
            }
            return true;
        }
    }
}
