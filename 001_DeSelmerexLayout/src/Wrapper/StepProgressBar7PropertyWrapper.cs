/*
 * Exposes a layout label plus the caption and description of up to seven steps of a hosted
 * StepProgressBar. Each StepN property maps to the step at index N-1 and reads or writes that
 * step's ContentBlock2. Missing steps are tolerated: getters return an empty string and setters do
 * nothing, so the same seven properties serve bars with fewer steps. Steps beyond the seventh
 * cannot be reached through this wrapper.
 */
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Customization;
using DevExpress.XtraLayout.Customization.Controls;

namespace De.Selmerex.Layout.Wrapper
{
    public class StepProgressBar7PropertyWrapper : BasePropertyGridObjectWrapper
    {
        /// <summary>
        /// Every step property casts Item.Control directly to StepProgressBar. The wrapped object
        /// must therefore be a LayoutControlItem hosting a StepProgressBar; otherwise the cast
        /// throws InvalidCastException, or a null Item throws NullReferenceException.
        /// </summary>
        protected LayoutControlItem Item => this.WrappedObject as LayoutControlItem;

        [Description("Gets or sets the text")]
        public string Text
        {
            // Unlike the step properties, this edits the layout item's own label, not any text
            // inside the progress bar.
            get => Item.Text;
            set => Item.Text = value;
        }

        [Description("Gets or sets the item text")]
        public string Step1NameItem
        {
            // The Count >= 1 check guards the access to index 0. With an empty Items collection
            // the getter returns "" instead of indexing past the end.
            get => ((StepProgressBar)Item.Control).Items.Count >= 1 ? ((StepProgressBar)Item.Control).Items[0].ContentBlock2.Caption : "";
            // A write to a missing step is dropped without notice, so setting Step1NameItem on an
            // empty bar changes nothing.
            set { if (((StepProgressBar)Item.Control).Items.Count >= 1) ((StepProgressBar)Item.Control).Items[0].ContentBlock2.Caption = value; }
        }
        [Description("Gets or sets the item text")]
        public string Step1DescriptionItem
        {
            // Uses the same guard as Step1NameItem but targets the Description of that
            // ContentBlock2. No property in this wrapper touches ContentBlock1.
            get => ((StepProgressBar)Item.Control).Items.Count >= 1 ? ((StepProgressBar)Item.Control).Items[0].ContentBlock2.Description : "";
            set { if (((StepProgressBar)Item.Control).Items.Count >= 1) ((StepProgressBar)Item.Control).Items[0].ContentBlock2.Description = value; }
        }
        [Description("Gets or sets the item text")]
        public string Step2NameItem
        {
            // Example: a bar with 3 steps returns captions for Step1 through Step3. Step4NameItem
            // to Step7NameItem return "" because Count >= 4 fails.
            get => ((StepProgressBar)Item.Control).Items.Count >= 2 ? ((StepProgressBar)Item.Control).Items[1].ContentBlock2.Caption : "";
            set { if (((StepProgressBar)Item.Control).Items.Count >= 2) ((StepProgressBar)Item.Control).Items[1].ContentBlock2.Caption = value; }
        }
        [Description("Gets or sets the item text")]
        public string Step2DescriptionItem
        {
            get => ((StepProgressBar)Item.Control).Items.Count >= 2 ? ((StepProgressBar)Item.Control).Items[1].ContentBlock2.Description : "";
            set { if (((StepProgressBar)Item.Control).Items.Count >= 2) ((StepProgressBar)Item.Control).Items[1].ContentBlock2.Description = value; }
        }
        [Description("Gets or sets the item text")]
        public string Step3NameItem
        {
            // The threshold is always the step number and the index is one less; for example,
            // Step3 checks Count >= 3 and uses Items[2]. Keep the two aligned when adding slots.
            get => ((StepProgressBar)Item.Control).Items.Count >= 3 ? ((StepProgressBar)Item.Control).Items[2].ContentBlock2.Caption : "";
            set { if (((StepProgressBar)Item.Control).Items.Count >= 3) ((StepProgressBar)Item.Control).Items[2].ContentBlock2.Caption = value; }
        }
        [Description("Gets or sets the item text")]
        public string Step3DescriptionItem
        {
            get => ((StepProgressBar)Item.Control).Items.Count >= 3 ? ((StepProgressBar)Item.Control).Items[2].ContentBlock2.Description : "";
            set { if (((StepProgressBar)Item.Control).Items.Count >= 3) ((StepProgressBar)Item.Control).Items[2].ContentBlock2.Description = value; }
        }
        [Description("Gets or sets the item text")]
        public string Step4NameItem
        {
            // Count is re-read on every call, so steps added or removed at runtime are picked up
            // at once.
            get => ((StepProgressBar)Item.Control).Items.Count >= 4 ? ((StepProgressBar)Item.Control).Items[3].ContentBlock2.Caption : "";
            set { if (((StepProgressBar)Item.Control).Items.Count >= 4) ((StepProgressBar)Item.Control).Items[3].ContentBlock2.Caption = value; }
        }
        [Description("Gets or sets the item text")]
        public string Step4DescriptionItem
        {
            get => ((StepProgressBar)Item.Control).Items.Count >= 4 ? ((StepProgressBar)Item.Control).Items[3].ContentBlock2.Description : "";
            set { if (((StepProgressBar)Item.Control).Items.Count >= 4) ((StepProgressBar)Item.Control).Items[3].ContentBlock2.Description = value; }
        }
        [Description("Gets or sets the item text")]
        public string Step5NameItem
        {
            get => ((StepProgressBar)Item.Control).Items.Count >= 5 ? ((StepProgressBar)Item.Control).Items[4].ContentBlock2.Caption : "";
            set { if (((StepProgressBar)Item.Control).Items.Count >= 5) ((StepProgressBar)Item.Control).Items[4].ContentBlock2.Caption = value; }
        }
        [Description("Gets or sets the item text")]
        public string Step5DescriptionItem
        {
            get => ((StepProgressBar)Item.Control).Items.Count >= 5 ? ((StepProgressBar)Item.Control).Items[4].ContentBlock2.Description : "";
            set { if (((StepProgressBar)Item.Control).Items.Count >= 5) ((StepProgressBar)Item.Control).Items[4].ContentBlock2.Description = value; }
        }
        [Description("Gets or sets the item text")]
        public string Step6NameItem
        {
            get => ((StepProgressBar)Item.Control).Items.Count >= 6 ? ((StepProgressBar)Item.Control).Items[5].ContentBlock2.Caption : "";
            set { if (((StepProgressBar)Item.Control).Items.Count >= 6) ((StepProgressBar)Item.Control).Items[5].ContentBlock2.Caption = value; }
        }
        [Description("Gets or sets the item text")]
        public string Step6DescriptionItem
        {
            get => ((StepProgressBar)Item.Control).Items.Count >= 6 ? ((StepProgressBar)Item.Control).Items[5].ContentBlock2.Description : "";
            set { if (((StepProgressBar)Item.Control).Items.Count >= 6) ((StepProgressBar)Item.Control).Items[5].ContentBlock2.Description = value; }
        }
        [Description("Gets or sets the item text")]
        public string Step7NameItem
        {
            // Step7 is the last slot; an eighth step, if present, is ignored.
            get => ((StepProgressBar)Item.Control).Items.Count >= 7 ? ((StepProgressBar)Item.Control).Items[6].ContentBlock2.Caption : "";
            set { if (((StepProgressBar)Item.Control).Items.Count >= 7) ((StepProgressBar)Item.Control).Items[6].ContentBlock2.Caption = value; }
        }
        [Description("Gets or sets the item text")]
        public string Step7DescriptionItem
        {
            get => ((StepProgressBar)Item.Control).Items.Count >= 7 ? ((StepProgressBar)Item.Control).Items[6].ContentBlock2.Description : "";
            set { if (((StepProgressBar)Item.Control).Items.Count >= 7) ((StepProgressBar)Item.Control).Items[6].ContentBlock2.Description = value; }
        }

        /// <summary>
        /// The new wrapper does not carry the wrapped item.
        /// </summary>
        public override BasePropertyGridObjectWrapper Clone()
        {
            return new StepProgressBar7PropertyWrapper();
        }
    }
}
