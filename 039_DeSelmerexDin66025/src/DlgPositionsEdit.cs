/*
 * Provides a dialog that lists every DinPosition of a DinProperties object in an editable tree
 * list and copies the edited rows back when it closes. The constructor fills the list, and
 * OnClosing reads each root node back into the position list by its number.
 */
using System.Windows.Forms;

using DevExpress.XtraEditors;

using De.Selmerex.Utility.CNC;

namespace De.Selmerex.Din66025
{
	/// <summary>
	/// Zusammenfassung für Dialog.
	/// </summary>
	public class DlgPositionsEdit : DevExpress.XtraEditors.XtraForm
	{
		private     DinProperties                   myDinProperties;
        private ControlPositions controlPositions;
        /// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
	
		/// <summary>
		/// InitializeComponent must run first because CreateList fills controlPositions, which is
		/// created there.
		/// </summary>
		public DlgPositionsEdit(DinProperties aDinProperties)
		{
			//
			// Erforderlich für die Windows Form-Designerunterstützung
			//
			InitializeComponent();
			myDinProperties = aDinProperties;
			CreateList();
		}


		/// <summary>
		/// Calls the model's CreateList first, then adds one root node per position. The node
		/// values are set under the column names Number, Text, X, Y, Z, A and B, which OnClosing
		/// reads back.
		/// </summary>
		private void CreateList()
		{
			myDinProperties.Positions.CreateList();

			// The load is wrapped in BeginUnboundLoad/EndUnboundLoad so the tree list updates once
			// instead of once per node.
			controlPositions.Positions.BeginUnboundLoad();
			foreach (DinPosition position in myDinProperties.Positions.Positions)
            {
                DevExpress.XtraTreeList.Nodes.TreeListNode node = 
                    controlPositions.Positions.AppendNode(
                        null,
                        null);
                node.SetValue("Number", position.Number);
                node.SetValue("Text", position.Text);
                node.SetValue("X", position.X);
                node.SetValue("Y", position.Y);
                node.SetValue("Z", position.Z);
                node.SetValue("A", position.A);
                node.SetValue("B", position.B);
            }
			controlPositions.Positions.EndUnboundLoad();
		}

		/// <summary>
		/// Runs on every close, however the dialog is closed. Each root node becomes a new
		/// DinPosition. The casts unbox the cell values, so each cell must hold exactly an int, a
		/// string or a decimal as set by CreateList.
		/// </summary>
		protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
		{
			for (int z = 0; z < controlPositions.Positions.Nodes.Count; z++)
			{
				DinPosition position = new DinPosition();
                DevExpress.XtraTreeList.Nodes.TreeListNode node = controlPositions.Positions.Nodes[z];
                position.Number   = (int)   node.GetValue("Number");
                position.Text     = (string)node.GetValue("Text");
                position.X        = (decimal)node.GetValue("X");
                position.Y        = (decimal)node.GetValue("Y");
                position.Z        = (decimal)node.GetValue("Z");
                position.A        = (decimal)node.GetValue("A");
                position.B        = (decimal)node.GetValue("B");
                // Number is 1-based. With 5 positions, Number 3 replaces index 2, while Number 0
                // or 6 is skipped and that row is dropped silently.
                if (position.Number > 0 && myDinProperties.Positions.Positions.Count >= position.Number)
				{
					myDinProperties.Positions.Positions[position.Number-1] = position;
				}
			}
		}


		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
            controlPositions = new ControlPositions();
            this.SuspendLayout();
            // 
            // controlPositions
            // 
            this.controlPositions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.controlPositions.Location = new System.Drawing.Point(0, 0);
            this.controlPositions.Name = "controlPositions";
            this.controlPositions.Size = new System.Drawing.Size(644, 254);
            this.controlPositions.TabIndex = 0;
            // 
            // DlgPositionsEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(644, 254);
            this.Controls.Add(this.controlPositions);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgPositionsEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Positions";
            this.ResumeLayout(false);

		}
		#endregion

	}
}
