// Stand-in for DevExpress (not served by any registry): DevExpress.XtraWizard, only the members this program calls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraWizard
{
    public enum WizardStyle { Wizard97, WizardAero }

    /// <summary>A wizard: shows one page at a time with Back / Next / Finish / Cancel buttons.
    /// Next raises the page's PageCommit, Back its PageRollback; Next on the last page closes a modal form with OK.</summary>
    public class WizardControl : Control, ISupportInitialize
    {
        readonly Panel fButtons = new Panel { Dock = DockStyle.Bottom, Height = 40 };
        readonly Button fBack = new Button { Text = "< Back", Width = 80 }, fNext = new Button { Text = "Next >", Width = 80 }, fCancel = new Button { Text = "Cancel", Width = 80 };
        readonly Label fTitle = new Label { Dock = DockStyle.Top, Height = 32, Font = new Font(Control.DefaultFont.FontFamily, 11f, FontStyle.Bold), TextAlign = ContentAlignment.MiddleLeft };
        BaseWizardPage fSelected;
        string fNextText = "Next >", fFinishText = "Finish";

        public WizardControl()
        {
            Pages = new WizardPageCollection(this);
            fButtons.Controls.AddRange(new Control[] { fBack, fNext, fCancel });
            fButtons.Resize += (s, e) => { fCancel.Left = fButtons.Width - 90; fNext.Left = fCancel.Left - 90; fBack.Left = fNext.Left - 85; fBack.Top = fNext.Top = fCancel.Top = 8; };
            fBack.Click += (s, e) => SelectPrevPage();
            fNext.Click += (s, e) => SelectNextPage();
            fCancel.Click += (s, e) => { if (FindForm() is Form f && f.Modal) f.DialogResult = DialogResult.Cancel; };
            base.Controls.Add(fButtons);
            base.Controls.Add(fTitle);
            Size = new Size(500, 400);
        }
        /// <summary>Lays out the title, the pages and the button row once the control has its size.</summary>
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); PerformLayout(); }
        public WizardPageCollection Pages { get; }
        /// <summary>
        /// Held only: the layout and buttons are the same for both styles. DevExpress draws
        /// Wizard97 and Aero wizards differently.
        /// </summary>
        public WizardStyle WizardStyle { get; set; }
        public string CancelText { get => fCancel.Text; set => fCancel.Text = value; }
        public string FinishText { get => fFinishText; set { fFinishText = value; UpdateButtons(); } }

        public BaseWizardPage SelectedPage
        {
            get => fSelected;
            set
            {
                if (value == fSelected || value == null) return;
                fSelected = value;
                ShowSelected();
            }
        }

        internal void ShowSelected()
        {
            foreach (var p in Pages) p.Visible = p == fSelected;
            fTitle.Text = fSelected?.Text ?? "";
            UpdateButtons();
        }
        internal void UpdateButtons()
        {
            var index = Pages.IndexOf(fSelected);
            var last = index == Pages.Count - 1;
            fBack.Enabled = index > 0;
            fNext.Enabled = fSelected?.AllowNext ?? false;
            fNext.Text = last ? fFinishText : fNextText;
        }
        public void SelectNextPage()
        {
            if (fSelected == null || !fSelected.AllowNext) return;
            fSelected.RaisePageCommit();
            var index = Pages.IndexOf(fSelected);
            if (index == Pages.Count - 1)
            {
                if (FindForm() is Form f && f.Modal) f.DialogResult = DialogResult.OK;
                return;
            }
            SelectedPage = Pages[index + 1];
        }
        public void SelectPrevPage()
        {
            var index = Pages.IndexOf(fSelected);
            if (index <= 0) return;
            fSelected.RaisePageRollback();
            SelectedPage = Pages[index - 1];
        }
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is BaseWizardPage page) { page.Dock = DockStyle.Fill; page.BringToFront(); }
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class WizardPageCollection : List<BaseWizardPage>
    {
        readonly WizardControl fOwner;
        internal WizardPageCollection(WizardControl owner) { fOwner = owner; }
        public new void Add(BaseWizardPage page)
        {
            if (Contains(page)) return;
            base.Add(page);
            page.Wizard = fOwner;
            if (page.Parent != fOwner) fOwner.Controls.Add(page);
            if (fOwner.SelectedPage == null) fOwner.SelectedPage = page; else page.Visible = false;
        }
        public new void AddRange(IEnumerable<BaseWizardPage> pages) { foreach (var p in pages) Add(p); }
    }

    /// <summary>A page of a wizard; AllowNext switches the wizard's Next button.</summary>
    public class BaseWizardPage : Panel
    {
        bool fAllowNext = true;
        internal WizardControl Wizard;
        public bool AllowNext { get => fAllowNext; set { fAllowNext = value; Wizard?.UpdateButtons(); } }
        public event EventHandler PageCommit;
        public event EventHandler PageRollback;
        internal void RaisePageRollback() => PageRollback?.Invoke(this, EventArgs.Empty);
        internal void RaisePageCommit() => PageCommit?.Invoke(this, EventArgs.Empty);
        public override string Text { get => base.Text; set { base.Text = value; if (Wizard?.SelectedPage == this) Wizard.ShowSelected(); } }
    }
    public class WizardPage : BaseWizardPage
    {
        /// <summary>
        /// Held only: no control shows it. A DevExpress wizard page shows its description text in
        /// its header.
        /// </summary>
        public string DescriptionText { get; set; } = "";
    }
    public class WelcomeWizardPage : BaseWizardPage
    {
        /// <summary>
        /// Both texts are held only and never drawn on the page. DevExpress shows them on its
        /// welcome page.
        /// </summary>
        public string IntroductionText { get; set; } = "";
        public string ProceedText { get; set; } = "";
    }
    public class CompletionWizardPage : BaseWizardPage
    {
        /// <summary>
        /// Held only and never drawn. DevExpress shows the finish text on the completion page.
        /// </summary>
        public string FinishText { get; set; } = "";
    }
}

namespace DevExpress.XtraWizard.Pages { internal static class NamespaceMarker { } }
