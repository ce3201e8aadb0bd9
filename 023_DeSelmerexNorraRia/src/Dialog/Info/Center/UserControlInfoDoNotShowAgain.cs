using System.Drawing;
using System.Windows.Forms;

namespace De.Selmerex.NorraRia.Dialog.Info.Center
{
    /// <summary>
    /// One entry of the info center: a title and a text, a box to remove the entry and one to
    /// never show it again. The guid names the entry for IsExist and Remove.
    /// </summary>
    public class UserControlInfoDoNotShowAgain : DevExpress.XtraEditors.XtraUserControl, I_InfoCenter
    {
        private readonly string myGuid;
        private readonly string myMessage;
        private readonly DevExpress.XtraEditors.CheckEdit myDoNotShowAgain = new DevExpress.XtraEditors.CheckEdit();
        private readonly DevExpress.XtraEditors.CheckEdit myDelete = new DevExpress.XtraEditors.CheckEdit();

        public UserControlInfoDoNotShowAgain(NorraRiaApp aParent, string aTitle, string aText, string aMessage, string aGuid)
        {
            myGuid = aGuid;
            myMessage = aMessage;
            Size = new Size(400, 120);
            Label myTitle = new Label { Text = aTitle, Dock = DockStyle.Top, Height = 22, Font = new Font(Font, FontStyle.Bold) };
            Label myText = new Label { Text = aText, Dock = DockStyle.Fill };
            FlowLayoutPanel myBoxes = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 26 };
            myDelete.Text = "Remove";
            myDoNotShowAgain.Text = "Do not show again";
            myBoxes.Controls.Add(myDelete);
            myBoxes.Controls.Add(myDoNotShowAgain);
            Controls.Add(myText);
            Controls.Add(myBoxes);
            Controls.Add(myTitle);
        }

        public InfoType InfoType { get; set; } = InfoType.Info;

        public bool VisibleDoNotShowMessageAgain
        {
            get { return myDoNotShowAgain.Visible; }
            set { myDoNotShowAgain.Visible = value; }
        }

        public string Guid => myGuid;
        public string Message => myMessage;
        public bool DoNotShowMessageAgain => myDoNotShowAgain.Visible && myDoNotShowAgain.Checked;

        /// <summary>True when the user ticked the entry for removal.</summary>
        public bool Delete()
        {
            return myDelete.Checked;
        }
    }
}
