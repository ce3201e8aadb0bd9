/*
 * Lets the user edit two lists held in the connector's SMC settings: emergency-stop entries and
 * hood entries. The constructor first keeps copies of both lists, then fills one tree list per
 * kind from the live settings and fills the request-count combo. Add and delete change the tree
 * rows and the live list together. Edit or double-click opens a dialog that changes the entry in
 * place, after which the row is redrawn. Rows find their entry through the string in the hidden ID
 * column. Restore puts the kept copies back into the live lists.
 */
namespace De.Selmerex.SMC5D.Dialogs.Settings
{
	using System;
	using System.Collections.Generic;
	using DevExpress.XtraEditors;
	using DevExpress.XtraTreeList.Nodes;
	using De.Selmerex.Layout;
	using De.Selmerex.SMC5D.Basics;

	public partial class PinsSecurity : XtraUserControl
	{
		private Connector myConnector;
		/// <summary>
		/// Filled once by SaveLastSettings; Restore moves these objects back into the live
		/// settings.
		/// </summary>
		private List<De.Selmerex.SMC5D.Settings.EmergencySettings> myEmergencySettingsSaved = new List<De.Selmerex.SMC5D.Settings.EmergencySettings>();
		private List<De.Selmerex.SMC5D.Settings.HoodSettings> myHoodSettingsSaved = new List<De.Selmerex.SMC5D.Settings.HoodSettings>();
		private De.Selmerex.SMC5D.Settings.SMC5dSettings mySMC5dSettings;
		private LayoutControlAdmin myLayoutControlAdmin;

		/// <summary>
		/// SaveLastSettings runs before InitEmergencyStop and InitHood, so the copies are taken
		/// before those methods give new GUIDs to entries whose ID is empty. InitRequestCount must
		/// run before HoodRequestCount is set, because the setter only picks a matching item when
		/// the combo already holds items.
		/// </summary>
		public PinsSecurity( Connector aConnector, De.Selmerex.SMC5D.Settings.SMC5dSettings aSMC5dSettings )
		{
			InitializeComponent();
			myConnector = aConnector;
			this.mySMC5dSettings = aSMC5dSettings;
			this.myLayoutControlAdmin = new LayoutAdminHelper().Get( this.layoutControl, null, "dlgmachinesettings-pinssecuritycontrol", aSMC5dSettings.LayoutSettings );
			this.myLayoutControlAdmin.Init();

			SaveLastSettings(aConnector);
			InitEmergencyStop();
			InitHood();

			De.Selmerex.Utility.AutoSelect.EnableAutoSelectAllOnFirstMouseUp( this.layoutControl.Controls );

			InitRequestCount(myConnector.SMCSettings.Interval);
		}

		/// <summary>
		/// Sets the admin to null afterwards, so a second call throws NullReferenceException.
		/// </summary>
		public void DisposeLayoutControl()
		{
			this.myLayoutControlAdmin.Dispose();
			this.myLayoutControlAdmin = null;
		}

		/// <summary>
		/// Stores the objects returned by GetCopy, not the live entries, so edits made in this
		/// control or its dialogs do not reach the kept copies.
		/// </summary>
		private void SaveLastSettings( Connector aConnector )
		{
			for ( int i = 0; i < aConnector.SMCSettings.Emergency.Count; i++ )
			{
				myEmergencySettingsSaved.Add( aConnector.SMCSettings.Emergency[i].GetCopy() );
			}

			for ( int i = 0; i < aConnector.SMCSettings.HoodControl.Hoods.Count; i++ )
			{
				myHoodSettingsSaved.Add( aConnector.SMCSettings.HoodControl.Hoods[i].GetCopy() );
			}
		}

		/// <summary>
		/// Adds ten items; index i-1 stands for a count of i. The text shows the count and the
		/// count times the interval. For example, with an interval of 50 the item at index 2 reads
		/// "3 ~ 150 ms".
		/// </summary>
		private void InitRequestCount(int aRequestTime)
		{
			for (int i = 1; i <= 10; i++)
			{
				comboBoxEditRequestCount.Properties.Items.Add(i.ToString() + " ~ " + (i * aRequestTime).ToString() + " ms");
			}
		}

		/// <summary>
		/// The getter maps the selected index to a count: index 2 gives 3. With no selection (index
		/// -1) it returns 0. The setter selects index value-1 when value lies between 1 and the
		/// item count. A value of 0 or a value past the last item selects the first item.
		/// </summary>
		public byte HoodRequestCount
		{
			get
			{
				return (byte)(comboBoxEditRequestCount.SelectedIndex + 1);
			}
			set
			{
				if ((comboBoxEditRequestCount.Properties.Items.Count > value - 1) && ((value - 1) >= 0))
				{
					comboBoxEditRequestCount.SelectedIndex = value - 1;
				}
				else
				{
					comboBoxEditRequestCount.SelectedIndex = (0);
				}
			}
		}

		/// <summary>
		/// Clears both live lists and refills them with the kept objects themselves, so those
		/// objects become the live entries. The tree lists are not rebuilt here.
		/// </summary>
		public void Restore()
		{
			myConnector.SMCSettings.Emergency.Clear();
			myConnector.SMCSettings.Emergency.AddRange( myEmergencySettingsSaved );

			myConnector.SMCSettings.HoodControl.Hoods.Clear();
			myConnector.SMCSettings.HoodControl.Hoods.AddRange( myHoodSettingsSaved );
		}

		/// <summary>
		/// Rebuilds the rows inside BeginUnboundLoad/EndUnboundLoad so they load as one batch.
		/// Image 0 marks an entry that is on and image 1 one that is off. An entry with an empty ID
		/// gets a new GUID written into the live settings, so the delete and edit handlers can find
		/// it by ID.
		/// </summary>
		private void InitEmergencyStop()
		{
			this.treeListEmergency.Nodes.Clear();
			this.treeListEmergency.BeginUnboundLoad();
			for ( int i = 0; i < myConnector.SMCSettings.Emergency.Count; i++ )
			{
				TreeListNode node = this.treeListEmergency.AppendNode( null, null );
				if ( myConnector.SMCSettings.Emergency[i].On )
				{
					node.SetValue("Active", this.svgImageCollection[0] );
				}
				else
				{
					node.SetValue("Active", this.svgImageCollection[1] );
				}
				node.SetValue("Message", myConnector.SMCSettings.Emergency[i].Text );
				node.SetValue("Marked", false );

				if (myConnector.SMCSettings.Emergency[i].ID.Length == 0)
				{
					myConnector.SMCSettings.Emergency[i].ID = Guid.NewGuid().ToString();
				}
				node.SetValue("ID", myConnector.SMCSettings.Emergency[i].ID );

			}
			this.treeListEmergency.EndUnboundLoad();
		}

		/// <summary>
		/// Works the same way as InitEmergencyStop, but for hood entries, and takes the message
		/// from HoodMessage.
		/// </summary>
		private void InitHood()
		{
			this.treeListHood.Nodes.Clear();
			this.treeListHood.BeginUnboundLoad();
			for ( int i = 0; i < myConnector.SMCSettings.HoodControl.Hoods.Count; i++ )
			{
				TreeListNode node = this.treeListHood.AppendNode( null, null );
				if ( myConnector.SMCSettings.HoodControl.Hoods[i].On )
				{
					node.SetValue("Active", this.svgImageCollection[0] );
				}
				else
				{
					node.SetValue("Active", this.svgImageCollection[1] );
				}
				node.SetValue("Message", myConnector.SMCSettings.HoodControl.Hoods[i].HoodMessage );
				node.SetValue("Marked", false );

				if (myConnector.SMCSettings.HoodControl.Hoods[i].ID.Length == 0)
				{
					myConnector.SMCSettings.HoodControl.Hoods[i].ID = Guid.NewGuid().ToString();
				}
				node.SetValue("ID", myConnector.SMCSettings.HoodControl.Hoods[i].ID );
			}
			this.treeListHood.EndUnboundLoad();
		}

		/// <summary>
		/// Adds the new entry to the live list before creating its row. The ID is assigned after
		/// the entry is already in the list, but before it is stored in the row.
		/// </summary>
		private void simpleButtonAdd_Click( object sender, EventArgs e )
		{
			De.Selmerex.SMC5D.Settings.EmergencySettings newEmergencySettings = new De.Selmerex.SMC5D.Settings.EmergencySettings();
			myConnector.SMCSettings.Emergency.Add(newEmergencySettings);
			TreeListNode node = this.treeListEmergency.AppendNode( null, null );
			if ( newEmergencySettings.On )
			{
				node.SetValue("Active", this.svgImageCollection[0] );
			}
			else
			{
				node.SetValue("Active", this.svgImageCollection[1] );
			}
			node.SetValue("Message", newEmergencySettings.Text );
			node.SetValue("Marked", false );

			if (newEmergencySettings.ID.Length == 0)
			{
				newEmergencySettings.ID = Guid.NewGuid().ToString();
			}
			node.SetValue("ID", newEmergencySettings.ID );
		}

		/// <summary>
		/// Walks from the last node to the first, so removing a node does not shift the nodes still
		/// to be checked. A marked row whose ID matches no entry stays in the list.
		/// </summary>
		private void simpleButtonDel_Click( object sender, EventArgs e )
		{
			for ( int i = (this.treeListEmergency.Nodes.Count-1); i >= 0; i-- )
			{
				if ((bool)(this.treeListEmergency.Nodes[i].GetValue("Marked")))
				{
					String id = (String)(this.treeListEmergency.Nodes[i].GetValue("ID"));
					De.Selmerex.SMC5D.Settings.EmergencySettings emergencySettings = myConnector.SMCSettings.GetEmergency( id );
					if ( emergencySettings != null )
					{
						this.treeListEmergency.Nodes.Remove(this.treeListEmergency.Nodes[i]);
						myConnector.SMCSettings.Emergency.Remove(emergencySettings);
					}
				}
			}
		}

		private void simpleButtonAddHood_Click( object sender, EventArgs e )
		{
			De.Selmerex.SMC5D.Settings.HoodSettings hoodSettings = new De.Selmerex.SMC5D.Settings.HoodSettings();
			myConnector.SMCSettings.HoodControl.Hoods.Add(hoodSettings);
			TreeListNode node = this.treeListHood.AppendNode( null, null );
			if ( hoodSettings.On )
			{
				node.SetValue("Active", this.svgImageCollection[0] );
			}
			else
			{
				node.SetValue("Active", this.svgImageCollection[1] );
			}
			node.SetValue("Message", hoodSettings.HoodMessage );
			node.SetValue("Marked", false );

			if (hoodSettings.ID.Length == 0)
			{
				hoodSettings.ID = Guid.NewGuid().ToString();
			}
			node.SetValue("ID", hoodSettings.ID );
		}

		/// <summary>
		/// Works like simpleButtonDel_Click, but looks up the entry through HoodControl.Get.
		/// </summary>
		private void simpleButtonDelHood_Click( object sender, EventArgs e )
		{
			for ( int i = (this.treeListHood.Nodes.Count-1); i >= 0; i-- )
			{
				if ((bool)(this.treeListHood.Nodes[i].GetValue("Marked")))
				{
					String id = (String)(this.treeListHood.Nodes[i].GetValue("ID"));
					De.Selmerex.SMC5D.Settings.HoodSettings hoodSettings = myConnector.SMCSettings.HoodControl.Get( id );
					if ( hoodSettings != null )
					{
						this.treeListHood.Nodes.Remove(this.treeListHood.Nodes[i]);
						myConnector.SMCSettings.HoodControl.Hoods.Remove(hoodSettings);
					}
				}
			}
		}

		/// <summary>
		/// Does nothing when no node is focused. The dialog receives the live entry, and the row's
		/// Active image and Message are rewritten from it after the dialog closes, however it was
		/// closed.
		/// </summary>
		private void treeListHood_DoubleClick( object sender, EventArgs e )
		{
			if (this.treeListHood.FocusedNode != null)
			{
				TreeListNode node = this.treeListHood.FocusedNode;
				String id = (String)node.GetValue("ID");
				De.Selmerex.SMC5D.Settings.HoodSettings hoodSettings = myConnector.SMCSettings.HoodControl.Get( id );
				if ( hoodSettings != null )
				{
					DlgHood dialog = new DlgHood( this.mySMC5dSettings );
					dialog.Set(hoodSettings);
					dialog.ShowDialog(this);
					if ( hoodSettings.On )
					{
						node.SetValue("Active", this.svgImageCollection[0] );
					}
					else
					{
						node.SetValue("Active", this.svgImageCollection[1] );
					}
					node.SetValue("Message", hoodSettings.HoodMessage );
				}
			}
		}

		/// <summary>
		/// Works like treeListHood_DoubleClick. The dialog also receives the connector's interval.
		/// </summary>
		private void treeListEmergency_DoubleClick( object sender, EventArgs e )
		{
			if (this.treeListEmergency.FocusedNode != null)
			{
				TreeListNode node = this.treeListEmergency.FocusedNode;
				String id = (String)node.GetValue("ID");
				De.Selmerex.SMC5D.Settings.EmergencySettings EmergencySettings = myConnector.SMCSettings.GetEmergency( id );
				if ( EmergencySettings != null )
				{
					XtraFormShowEmergencyStop dialog = new XtraFormShowEmergencyStop( myConnector.SMCSettings.Interval, mySMC5dSettings );
					dialog.Set(EmergencySettings);
					dialog.ShowDialog(this);
					if ( EmergencySettings.On )
					{
						node.SetValue("Active", this.svgImageCollection[0] );
					}
					else
					{
						node.SetValue("Active", this.svgImageCollection[1] );
					}
					node.SetValue("Message", EmergencySettings.Text );
				}
			}
		}

		/// <summary>
		/// Reuses the double-click handler, which never reads its sender or event arguments, so
		/// passing null is harmless.
		/// </summary>
		private void simpleButtonEditHood_Click( object sender, EventArgs e )
		{
			this.treeListHood_DoubleClick(null, null);
		}

		/// <summary>
		/// Opens the focused emergency entry the same way a double-click does.
		/// </summary>
		private void simpleButtonEditEmergency_Click( object sender, EventArgs e )
		{
			this.treeListEmergency_DoubleClick(null, null);
		}
	}
}
