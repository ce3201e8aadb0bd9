/*
 * Keeps a list box in step with the document's simple macro settings, so that each list row shows
 * the name of the entry at the same index. Init fills the list from the collection. Each button
 * handler then reads or changes the entry at the list box's selected index and mirrors any change
 * in the list. Add and Edit open the macro editing dialog, and Add and Rename open the naming
 * dialog. Execute passes a macro to the run dialog, Export writes one entry to a .cmds file and
 * Import appends one read from such a file. Init must run before any button is used, because every
 * handler dereferences myParent.
 */
using De.Selmerex.NorraRia.Settings.SimpleMacro;
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;


namespace De.Selmerex.NorraRia.Dialog.SimpleMacro
{


public class ControlSimpleMacroAdmin : XtraUserControl
{

	#region -- Membervariable --

	/// <summary>
	/// Set only by Init; it gives access to the document, its settings and the message boxes.
	/// </summary>
	private NorraRiaApp myParent;
	#endregion

	#region -- UI-Designervariable --

	private IContainer components;

	private DevExpress.XtraEditors.ListBoxControl listBoxControlSimpleMacroList;

	private DevExpress.XtraEditors.SimpleButton simpleButtonDelete;

	private DevExpress.XtraEditors.SimpleButton simpleButtonAdd;

	private DevExpress.XtraEditors.SimpleButton simpleButtonExecute;

	private DevExpress.XtraEditors.SimpleButton simpleButtonEdit;

	private DevExpress.XtraEditors.SimpleButton simpleButtonRename;

	private DevExpress.XtraEditors.SimpleButton simpleButtonExport;

	private DevExpress.XtraEditors.SimpleButton simpleButtonImport;

	private DevExpress.XtraLayout.LayoutControl layoutControl;

	private DevExpress.XtraLayout.LayoutControlGroup Root;

	private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCommandList;

	private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAdd;

	private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRename;

	private DevExpress.XtraLayout.LayoutControlItem layoutControlItemEdit;

	private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;

	private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDelete;

	private DevExpress.XtraLayout.LayoutControlItem layoutControlItemExport;

	private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;

	private DevExpress.XtraLayout.LayoutControlItem layoutControlItemImport;

	private DevExpress.XtraLayout.LayoutControlItem layoutControlItemExecute;

	private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
	#endregion

	#region -- Properties --

	#endregion

	#region -- Konstruktor --

	public ControlSimpleMacroAdmin()
	{
		InitializeComponent();
	}
	#endregion

	#region -- Methoden --

	public void Init(NorraRiaApp aParent)
	{
		myParent = aParent;
		// Rows are added in collection order, so list row i names settings entry i; every handler
		// depends on this alignment.
		for (int i = 0; i < myParent.Document.Settings.SimpleMacroSettings.Count; i++)
		{
			listBoxControlSimpleMacroList.Items.Add(myParent.Document.Settings.SimpleMacroSettings[i].Name);
		}
		// The layout control is passed to LayoutAdmin under this control's name after the list is
		// filled.
		new LayoutAdmin().Get(layoutControl, null, aParent, "ControlSimpleMacroAdmin").Init();
	}

	private void simpleButtonAdd_Click(object sender, EventArgs e)
	{
		using (DlgSimpleMacro dlgSimpleMacro = new DlgSimpleMacro(myParent))
		{
			// A macro is kept only if the dialog returns OK and has at least one command. An empty
			// macro is discarded without asking for a name.
			if (dlgSimpleMacro.ShowDialog(this) == DialogResult.OK && dlgSimpleMacro.GetSimpleCommand().Count > 0)
			{
				DlgSaveSimpleMacro dlgSaveSimpleMacro = new DlgSaveSimpleMacro(myParent);
				if (dlgSaveSimpleMacro.ShowDialog(this) == DialogResult.OK)
				{
					SimpleMacroSettings item = new SimpleMacroSettings
					{
						Name = dlgSaveSimpleMacro.SimpleMacroName,
						SimpleCommands = dlgSimpleMacro.GetSimpleCommand()
					};
					// Appending to both the collection and the list at their ends keeps row and
					// entry indexes aligned.
					myParent.Document.Settings.SimpleMacroSettings.Add(item);
					listBoxControlSimpleMacroList.Items.Add(item.Name);
				}
			}
		}
	}

	private void simpleButtonEdit_Click(object sender, EventArgs e)
	{
		// SelectedIndex is -1 when no row is selected, and then the click does nothing.
		if (listBoxControlSimpleMacroList.SelectedIndex != -1)
		{
			using (DlgSimpleMacro dlgSimpleMacro = new DlgSimpleMacro(myParent))
			{
				// The dialog is filled with the stored commands and name. Only the commands are
				// written back on OK, so the name stays unchanged.
				dlgSimpleMacro.SetSimpleCommand(myParent.Document.Settings.SimpleMacroSettings[listBoxControlSimpleMacroList.SelectedIndex].SimpleCommands, myParent.Document.Settings.SimpleMacroSettings[listBoxControlSimpleMacroList.SelectedIndex].Name);
				if (dlgSimpleMacro.ShowDialog(this) == DialogResult.OK)
				{
					myParent.Document.Settings.SimpleMacroSettings[listBoxControlSimpleMacroList.SelectedIndex].SimpleCommands = dlgSimpleMacro.GetSimpleCommand();
				}
			}
		}
	}

	private void simpleButtonRename_Click(object sender, EventArgs e)
	{
		if (listBoxControlSimpleMacroList.SelectedIndex != -1)
		{
			DlgSaveSimpleMacro dlgSaveSimpleMacro = new DlgSaveSimpleMacro(myParent);
			dlgSaveSimpleMacro.SimpleMacroName = myParent.Document.Settings.SimpleMacroSettings[listBoxControlSimpleMacroList.SelectedIndex].Name;
			if (dlgSaveSimpleMacro.ShowDialog(this) == DialogResult.OK)
			{
				// The stored name is updated first, then the visible row at the same index is
				// updated.
				myParent.Document.Settings.SimpleMacroSettings[listBoxControlSimpleMacroList.SelectedIndex].Name = dlgSaveSimpleMacro.SimpleMacroName;
				listBoxControlSimpleMacroList.Items[listBoxControlSimpleMacroList.SelectedIndex] = dlgSaveSimpleMacro.SimpleMacroName;
			}
		}
	}

	private void simpleButtonDelete_Click(object sender, EventArgs e)
	{
		// Because of the short-circuit, the yes/no question is asked only when a row is selected.
		if (listBoxControlSimpleMacroList.SelectedIndex != -1 && myParent.ShowYesNo(myParent.Document.GetResourceString("norraRia_311"), MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1))
		{
			// The settings entry is removed before the list row. Removing the row first would
			// change SelectedIndex before the settings removal reads it.
			myParent.Document.Settings.SimpleMacroSettings.RemoveAt(listBoxControlSimpleMacroList.SelectedIndex);
			listBoxControlSimpleMacroList.Items.RemoveAt(listBoxControlSimpleMacroList.SelectedIndex);
		}
	}

	private void simpleButtonExecute_Click(object sender, EventArgs e)
	{
		// A macro with zero commands is never sent to the run dialog.
		if (listBoxControlSimpleMacroList.SelectedIndex != -1 && myParent.Document.Settings.SimpleMacroSettings[listBoxControlSimpleMacroList.SelectedIndex].SimpleCommands.Count > 0)
		{
			using (DlgSimpleMacroExecute dlgSimpleMacroExecute = new DlgSimpleMacroExecute(myParent))
			{
				dlgSimpleMacroExecute.SetCommandList(myParent.Document.Settings.SimpleMacroSettings[listBoxControlSimpleMacroList.SelectedIndex].SimpleCommands, myParent.Document.Settings.SimpleMacroSettings[listBoxControlSimpleMacroList.SelectedIndex].Name);
				dlgSimpleMacroExecute.ShowDialog(this);
			}
		}
	}

	private void simpleButtonExport_Click(object sender, EventArgs e)
	{
		if (listBoxControlSimpleMacroList.SelectedIndex != -1 && myParent.Document.Settings.SimpleMacroSettings[listBoxControlSimpleMacroList.SelectedIndex].SimpleCommands.Count > 0)
		{
			SaveFileDialog saveFileDialog = new SaveFileDialog();
			// The suggested name is the product name plus the current date plus ".cmds".
			saveFileDialog.FileName = C_norraRia.GetName(myParent.SoftwareVersion) + DateTime.Now.ToString("yyyy-MM-dd") + ".cmds";
			saveFileDialog.Filter = C_norraRia.GetName(myParent.SoftwareVersion) + " (*.cmds)|*.cmds";
			saveFileDialog.CheckPathExists = true;
			// The .cmds extension is appended when the typed file name has none.
			saveFileDialog.AddExtension = true;
			if (saveFileDialog.ShowDialog(this) == DialogResult.OK)
			{
				// Only the commands and the name are copied into the object that is saved. Its
				// other properties keep their defaults.
				SimpleMacroSettings simpleMacroSettings = new SimpleMacroSettings
				{
					SimpleCommands = myParent.Document.Settings.SimpleMacroSettings[listBoxControlSimpleMacroList.SelectedIndex].SimpleCommands,
					Name = myParent.Document.Settings.SimpleMacroSettings[listBoxControlSimpleMacroList.SelectedIndex].Name
				};
				simpleMacroSettings.Save(saveFileDialog.FileName);
			}
		}
	}

	private void simpleButtonImport_Click(object sender, EventArgs e)
	{
		OpenFileDialog openFileDialog = new OpenFileDialog();
		openFileDialog.Multiselect = false;
		openFileDialog.Filter = C_norraRia.GetName(myParent.SoftwareVersion) + " (*.cmds)|*.cmds";
		openFileDialog.CheckFileExists = true;
		if (openFileDialog.ShowDialog(this) == DialogResult.OK)
		{
			try
			{
				// Load may throw, which is handled below. A null result adds nothing.
				SimpleMacroSettings simpleMacroSettings = SimpleMacroSettings.Load(openFileDialog.FileName);
				if (simpleMacroSettings != null)
				{
					// A new Guid is given to each import, so importing the same file twice yields
					// two entries with different Guids.
					simpleMacroSettings.Guid = Guid.NewGuid().ToString();
					myParent.Document.Settings.SimpleMacroSettings.Add(simpleMacroSettings);
					listBoxControlSimpleMacroList.Items.Add(simpleMacroSettings.Name);
				}
			}
			catch (Exception ex)
			{
				// The collection and the list are changed only after a successful Load, so on
				// error they are left as they were. The message shows the file name and the
				// exception text.
				myParent.ShowOK("norraRia_128", 128, Path.GetFileName(openFileDialog.FileName), ex.Message, MessageBoxIcon.Hand);
			}
		}
	}
	#endregion

	#region -- Event-Methoden --
	#endregion




	#region -- UI-Designer --

	protected override void Dispose(bool disposing)
	{
		// The components container is disposed only during explicit disposal and only when it
		// exists.
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// The list fills the left side and the buttons form a column on the right. From top to bottom
	/// they are Add and Rename, a gap, Edit and Delete, a gap, Export and Import, and a stretch of
	/// space above Execute. The click handlers are attached here.
	/// </summary>
	private void InitializeComponent()
	{
		this.listBoxControlSimpleMacroList = new DevExpress.XtraEditors.ListBoxControl();
		this.simpleButtonDelete = new DevExpress.XtraEditors.SimpleButton();
		this.simpleButtonAdd = new DevExpress.XtraEditors.SimpleButton();
		this.simpleButtonExecute = new DevExpress.XtraEditors.SimpleButton();
		this.simpleButtonEdit = new DevExpress.XtraEditors.SimpleButton();
		this.simpleButtonRename = new DevExpress.XtraEditors.SimpleButton();
		this.simpleButtonExport = new DevExpress.XtraEditors.SimpleButton();
		this.simpleButtonImport = new DevExpress.XtraEditors.SimpleButton();
		this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
		this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
		this.layoutControlItemCommandList = new DevExpress.XtraLayout.LayoutControlItem();
		this.layoutControlItemAdd = new DevExpress.XtraLayout.LayoutControlItem();
		this.layoutControlItemRename = new DevExpress.XtraLayout.LayoutControlItem();
		this.layoutControlItemEdit = new DevExpress.XtraLayout.LayoutControlItem();
		this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
		this.layoutControlItemDelete = new DevExpress.XtraLayout.LayoutControlItem();
		this.layoutControlItemExport = new DevExpress.XtraLayout.LayoutControlItem();
		this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
		this.layoutControlItemImport = new DevExpress.XtraLayout.LayoutControlItem();
		this.layoutControlItemExecute = new DevExpress.XtraLayout.LayoutControlItem();
		this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
		((System.ComponentModel.ISupportInitialize)(this.listBoxControlSimpleMacroList)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
		this.layoutControl.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCommandList)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAdd)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRename)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.layoutControlItemEdit)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDelete)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExport)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.layoutControlItemImport)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExecute)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
		base.SuspendLayout();
		this.listBoxControlSimpleMacroList.Location = new System.Drawing.Point(12, 12);
		this.listBoxControlSimpleMacroList.Name = "listBoxControlSimpleMacroList";
		this.listBoxControlSimpleMacroList.Size = new System.Drawing.Size(386, 314);
		this.listBoxControlSimpleMacroList.StyleController = this.layoutControl;
		this.listBoxControlSimpleMacroList.TabIndex = 0;
		this.simpleButtonDelete.Location = new System.Drawing.Point(402, 134);
		this.simpleButtonDelete.Name = "simpleButtonDelete";
		this.simpleButtonDelete.Size = new System.Drawing.Size(94, 22);
		this.simpleButtonDelete.StyleController = this.layoutControl;
		this.simpleButtonDelete.TabIndex = 1;
		this.simpleButtonDelete.Text = "Delete";
		this.simpleButtonDelete.Click += new System.EventHandler(simpleButtonDelete_Click);
		this.simpleButtonAdd.Location = new System.Drawing.Point(402, 12);
		this.simpleButtonAdd.Name = "simpleButtonAdd";
		this.simpleButtonAdd.Size = new System.Drawing.Size(94, 22);
		this.simpleButtonAdd.StyleController = this.layoutControl;
		this.simpleButtonAdd.TabIndex = 2;
		this.simpleButtonAdd.Text = "Add";
		this.simpleButtonAdd.Click += new System.EventHandler(simpleButtonAdd_Click);
		this.simpleButtonExecute.Location = new System.Drawing.Point(402, 304);
		this.simpleButtonExecute.Name = "simpleButtonExecute";
		this.simpleButtonExecute.Size = new System.Drawing.Size(94, 22);
		this.simpleButtonExecute.StyleController = this.layoutControl;
		this.simpleButtonExecute.TabIndex = 3;
		this.simpleButtonExecute.Text = "Execute";
		this.simpleButtonExecute.Click += new System.EventHandler(simpleButtonExecute_Click);
		this.simpleButtonEdit.Location = new System.Drawing.Point(402, 108);
		this.simpleButtonEdit.Name = "simpleButtonEdit";
		this.simpleButtonEdit.Size = new System.Drawing.Size(94, 22);
		this.simpleButtonEdit.StyleController = this.layoutControl;
		this.simpleButtonEdit.TabIndex = 4;
		this.simpleButtonEdit.Text = "Edit";
		this.simpleButtonEdit.Click += new System.EventHandler(simpleButtonEdit_Click);
		this.simpleButtonRename.Location = new System.Drawing.Point(402, 38);
		this.simpleButtonRename.Name = "simpleButtonRename";
		this.simpleButtonRename.Size = new System.Drawing.Size(94, 22);
		this.simpleButtonRename.StyleController = this.layoutControl;
		this.simpleButtonRename.TabIndex = 5;
		this.simpleButtonRename.Text = "Rename";
		this.simpleButtonRename.Click += new System.EventHandler(simpleButtonRename_Click);
		this.simpleButtonExport.Location = new System.Drawing.Point(402, 181);
		this.simpleButtonExport.Name = "simpleButtonExport";
		this.simpleButtonExport.Size = new System.Drawing.Size(94, 22);
		this.simpleButtonExport.StyleController = this.layoutControl;
		this.simpleButtonExport.TabIndex = 6;
		this.simpleButtonExport.Text = "Export";
		this.simpleButtonExport.Click += new System.EventHandler(simpleButtonExport_Click);
		this.simpleButtonImport.Location = new System.Drawing.Point(402, 207);
		this.simpleButtonImport.Name = "simpleButtonImport";
		this.simpleButtonImport.Size = new System.Drawing.Size(94, 22);
		this.simpleButtonImport.StyleController = this.layoutControl;
		this.simpleButtonImport.TabIndex = 7;
		this.simpleButtonImport.Text = "Import";
		this.simpleButtonImport.Click += new System.EventHandler(simpleButtonImport_Click);
		this.layoutControl.Controls.Add(this.simpleButtonExecute);
		this.layoutControl.Controls.Add(this.simpleButtonImport);
		this.layoutControl.Controls.Add(this.simpleButtonExport);
		this.layoutControl.Controls.Add(this.simpleButtonEdit);
		this.layoutControl.Controls.Add(this.simpleButtonDelete);
		this.layoutControl.Controls.Add(this.simpleButtonRename);
		this.layoutControl.Controls.Add(this.listBoxControlSimpleMacroList);
		this.layoutControl.Controls.Add(this.simpleButtonAdd);
		this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
		this.layoutControl.Location = new System.Drawing.Point(0, 0);
		this.layoutControl.Name = "layoutControl";
		this.layoutControl.Root = this.Root;
		this.layoutControl.Size = new System.Drawing.Size(508, 338);
		this.layoutControl.TabIndex = 8;
		this.layoutControl.Text = "layoutControl1";
		this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
		this.Root.GroupBordersVisible = false;
		this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[11]
		{
			this.layoutControlItemCommandList, this.layoutControlItemAdd, this.layoutControlItemRename, this.layoutControlItemEdit, this.emptySpaceItem1, this.layoutControlItemDelete, this.layoutControlItemExport, this.emptySpaceItem2, this.layoutControlItemImport, this.layoutControlItemExecute,
			this.emptySpaceItem3
		});
		this.Root.Name = "Root";
		this.Root.Size = new System.Drawing.Size(508, 338);
		this.Root.TextVisible = false;
		this.layoutControlItemCommandList.Control = this.listBoxControlSimpleMacroList;
		this.layoutControlItemCommandList.CustomizationFormText = "[Command List]";
		this.layoutControlItemCommandList.Location = new System.Drawing.Point(0, 0);
		this.layoutControlItemCommandList.Name = "layoutControlItemCommandList";
		this.layoutControlItemCommandList.Size = new System.Drawing.Size(390, 318);
		this.layoutControlItemCommandList.Text = "Command list";
		this.layoutControlItemCommandList.TextSize = new System.Drawing.Size(0, 0);
		this.layoutControlItemCommandList.TextVisible = false;
		this.layoutControlItemAdd.Control = this.simpleButtonAdd;
		this.layoutControlItemAdd.CustomizationFormText = "[Add Button]";
		this.layoutControlItemAdd.Location = new System.Drawing.Point(390, 0);
		this.layoutControlItemAdd.Name = "layoutControlItemAdd";
		this.layoutControlItemAdd.Size = new System.Drawing.Size(98, 26);
		this.layoutControlItemAdd.Text = "Add";
		this.layoutControlItemAdd.TextSize = new System.Drawing.Size(0, 0);
		this.layoutControlItemAdd.TextVisible = false;
		this.layoutControlItemRename.Control = this.simpleButtonRename;
		this.layoutControlItemRename.CustomizationFormText = "[Rename Button]";
		this.layoutControlItemRename.Location = new System.Drawing.Point(390, 26);
		this.layoutControlItemRename.Name = "layoutControlItemRename";
		this.layoutControlItemRename.Size = new System.Drawing.Size(98, 26);
		this.layoutControlItemRename.Text = "Rename";
		this.layoutControlItemRename.TextSize = new System.Drawing.Size(0, 0);
		this.layoutControlItemRename.TextVisible = false;
		this.layoutControlItemEdit.Control = this.simpleButtonEdit;
		this.layoutControlItemEdit.CustomizationFormText = "[Edit Button]";
		this.layoutControlItemEdit.Location = new System.Drawing.Point(390, 96);
		this.layoutControlItemEdit.Name = "layoutControlItemEdit";
		this.layoutControlItemEdit.Size = new System.Drawing.Size(98, 26);
		this.layoutControlItemEdit.Text = "Edit";
		this.layoutControlItemEdit.TextSize = new System.Drawing.Size(0, 0);
		this.layoutControlItemEdit.TextVisible = false;
		this.emptySpaceItem1.AllowHotTrack = false;
		this.emptySpaceItem1.Location = new System.Drawing.Point(390, 52);
		this.emptySpaceItem1.Name = "emptySpaceItem1";
		this.emptySpaceItem1.Size = new System.Drawing.Size(98, 44);
		this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
		this.layoutControlItemDelete.Control = this.simpleButtonDelete;
		this.layoutControlItemDelete.CustomizationFormText = "[Delete Button]";
		this.layoutControlItemDelete.Location = new System.Drawing.Point(390, 122);
		this.layoutControlItemDelete.Name = "layoutControlItemDelete";
		this.layoutControlItemDelete.Size = new System.Drawing.Size(98, 26);
		this.layoutControlItemDelete.Text = "Delete";
		this.layoutControlItemDelete.TextSize = new System.Drawing.Size(0, 0);
		this.layoutControlItemDelete.TextVisible = false;
		this.layoutControlItemExport.Control = this.simpleButtonExport;
		this.layoutControlItemExport.CustomizationFormText = "[Export Button]";
		this.layoutControlItemExport.Location = new System.Drawing.Point(390, 169);
		this.layoutControlItemExport.Name = "layoutControlItemExport";
		this.layoutControlItemExport.Size = new System.Drawing.Size(98, 26);
		this.layoutControlItemExport.Text = "Export";
		this.layoutControlItemExport.TextSize = new System.Drawing.Size(0, 0);
		this.layoutControlItemExport.TextVisible = false;
		this.emptySpaceItem2.AllowHotTrack = false;
		this.emptySpaceItem2.Location = new System.Drawing.Point(390, 148);
		this.emptySpaceItem2.Name = "emptySpaceItem2";
		this.emptySpaceItem2.Size = new System.Drawing.Size(98, 21);
		this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
		this.layoutControlItemImport.Control = this.simpleButtonImport;
		this.layoutControlItemImport.CustomizationFormText = "[Import Button]";
		this.layoutControlItemImport.Location = new System.Drawing.Point(390, 195);
		this.layoutControlItemImport.Name = "layoutControlItemImport";
		this.layoutControlItemImport.Size = new System.Drawing.Size(98, 26);
		this.layoutControlItemImport.Text = "Import";
		this.layoutControlItemImport.TextSize = new System.Drawing.Size(0, 0);
		this.layoutControlItemImport.TextVisible = false;
		this.layoutControlItemExecute.Control = this.simpleButtonExecute;
		this.layoutControlItemExecute.CustomizationFormText = "[Execute Button]";
		this.layoutControlItemExecute.Location = new System.Drawing.Point(390, 292);
		this.layoutControlItemExecute.Name = "layoutControlItemExecute";
		this.layoutControlItemExecute.Size = new System.Drawing.Size(98, 26);
		this.layoutControlItemExecute.Text = "Execute";
		this.layoutControlItemExecute.TextSize = new System.Drawing.Size(0, 0);
		this.layoutControlItemExecute.TextVisible = false;
		this.emptySpaceItem3.AllowHotTrack = false;
		this.emptySpaceItem3.Location = new System.Drawing.Point(390, 221);
		this.emptySpaceItem3.Name = "emptySpaceItem3";
		this.emptySpaceItem3.Size = new System.Drawing.Size(98, 71);
		this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
		base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
		base.Controls.Add(this.layoutControl);
		base.Name = "ControlSimpleMacroAdmin";
		base.Size = new System.Drawing.Size(508, 338);
		((System.ComponentModel.ISupportInitialize)(this.listBoxControlSimpleMacroList)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
		this.layoutControl.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCommandList)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAdd)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRename)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.layoutControlItemEdit)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDelete)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExport)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.layoutControlItemImport)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExecute)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
		base.ResumeLayout(false);
	}
	#endregion
}
}
