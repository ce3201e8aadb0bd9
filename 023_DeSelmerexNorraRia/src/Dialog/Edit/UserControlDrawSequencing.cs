using System.Windows.Forms;

namespace De.Selmerex.NorraRia.Dialog.Edit
{
    /// <summary>
    /// Side panel of an order-of-work function of the drawing: a short hint; the editor's mouse
    /// handling does the work (the main window starts and stops the editor function).
    /// </summary>
    public class UserControlDrawSequencingHint : ExUserControl
    {
        public UserControlDrawSequencingHint(NorraRiaApp aParent, string aHint) : base(true)
        {
            Parent = aParent;
            Controls.Add(new Label { Text = aHint, Dock = DockStyle.Top, Height = 60 });
        }
    }

    /// <summary>Shows the order of work step by step: first, back, next, last.</summary>
    public class UserControlDrawShowWorkSequencing : UserControlDrawSequencingHint
    {
        public UserControlDrawShowWorkSequencing(NorraRiaApp aParent) : base(aParent, "The elements are selected in the order of work.")
        {
            FlowLayoutPanel myButtons = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 34 };
            AddButton(myButtons, "|<", () => Parent.Document.CncEditor.Edit.ShowWorkSequencing.First());
            AddButton(myButtons, "<", () => Parent.Document.CncEditor.Edit.ShowWorkSequencing.Back());
            AddButton(myButtons, ">", () => Parent.Document.CncEditor.Edit.ShowWorkSequencing.Next());
            AddButton(myButtons, ">|", () => Parent.Document.CncEditor.Edit.ShowWorkSequencing.Last());
            Controls.Add(myButtons);
        }

        private static void AddButton(FlowLayoutPanel aPanel, string aText, System.Action aAction)
        {
            Button myButton = new Button { Text = aText, Width = 40 };
            myButton.Click += (s, e) => aAction();
            aPanel.Controls.Add(myButton);
        }

        public void Start()
        {
            Parent.Document.CncEditor.Edit.ShowWorkSequencing.Start();
        }
    }

    public class UserControlDrawPolylineSequencingAtBegin : UserControlDrawSequencingHint
    {
        public UserControlDrawPolylineSequencingAtBegin(NorraRiaApp aParent) : base(aParent, "Click the polylines that are to be worked first, in their order.") { }
    }

    public class UserControlDrawPolylineSequencingAtEnd : UserControlDrawSequencingHint
    {
        public UserControlDrawPolylineSequencingAtEnd(NorraRiaApp aParent) : base(aParent, "Click the polylines that are to be worked last, in their order.") { }
    }

    /// <summary>Puts polylines before others: starts the editor's polyline sequencing.</summary>
    public class UserControlDrawPolylineSequencingBevore : UserControlDrawSequencingHint
    {
        public UserControlDrawPolylineSequencingBevore(NorraRiaApp aParent) : base(aParent, "Click a polyline, then the polylines that are to be worked before it.")
        {
            Parent.Document.CncEditor.Edit.WorkPolySequencing.Start();
        }
    }
}
