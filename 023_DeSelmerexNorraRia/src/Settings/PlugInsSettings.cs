/*
 * Tracks which plugins are switched on, as a list of names, and when each plugin starts by itself,
 * as a list of PluginStart entries. Names are compared by exact, case-sensitive string equality.
 * Lookups scan in list order and act on the first match.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;


namespace De.Selmerex.NorraRia.Settings
{
	public class PlugInsSettings
	{

		#region Construction

		public PlugInsSettings()
		{

		}

		#endregion




		#region Private Attributes

		private bool myEnableDlgs;

		/// <summary>
		/// Duplicates can only come in through the ActivePlugins setter, because AddOn skips names
		/// already present.
		/// </summary>
		private List<String> myActivePlugins = new List<String>();


		private List<PluginStart> myPluginsStart = new List<PluginStart>();

		#endregion



		#region Properties


		public Boolean EnableDlgs
		{
			get { return myEnableDlgs; }
			set { myEnableDlgs = value; }
		}

		public List<string> ActivePlugins
		{
			get { return myActivePlugins; }
			set { myActivePlugins = value; }
		}

		/// <summary>
		/// List of modules to automatically start with Cnc3D
		/// </summary>
		public List<PluginStart> Start
		{
			get { return myPluginsStart; }
			set { myPluginsStart = value; }
		}

		/// <summary>
		/// A name with no entry reports None, the same result as an entry set to None.
		/// </summary>
		public PluginStart.PluginAutoStart GetAutoStart(String aName)
		{
			foreach (PluginStart myKey in myPluginsStart)
			{
				if (myKey.Name == aName)
					return myKey.AutoStart;
			}
			return PluginStart.PluginAutoStart.None;
		}

		/// <summary>
		/// Returns matching names in list order, and an empty list when nothing matches.
		/// </summary>
		public List<String> GetAutoStartPlugins(PluginStart.PluginAutoStart aAutoStart)
		{
			List<String> myList = new List<string>();
			foreach (PluginStart myKey in myPluginsStart)
			{
				if (myKey.AutoStart == aAutoStart)
					myList.Add(myKey.Name);
			}
			return myList;

		}


		/// <summary>
		/// Changes the first entry with this name in place, otherwise appends a new entry. The
		/// integer is cast straight to the enum, so 1 means AfterFileLoad and 2 means
		/// AfterAppStart.
		/// </summary>
		public void AddToAutoStart(String aName, int aStartIndex)
		{
			foreach (PluginStart myKey in myPluginsStart)
			{
				if (myKey.Name == aName)
				{
					myKey.AutoStart = (PluginStart.PluginAutoStart)aStartIndex;
					return;
				}
			}
			myPluginsStart.Add(new PluginStart(aName, (PluginStart.PluginAutoStart)aStartIndex));
		}


		/// <summary>
		/// Only the first entry with the name decides; a missing name counts as not starting
		/// automatically.
		/// </summary>
		public Boolean IsAutostart(String aName)
		{
			foreach (PluginStart myKey in myPluginsStart)
			{
				if (myKey.Name == aName)
				{
					if (myKey.AutoStart != PluginStart.PluginAutoStart.None) return true;

					return false;
				}
			}
			return false;
		}
		public Boolean IsOn(String aName)
		{
			foreach (String myKey in myActivePlugins)
			{
				if (aName == myKey)
					return true;
			}
			return false;
		}

		/// <summary>
		/// Adding a name that is already present does nothing.
		/// </summary>
		public void AddOn(String aName)
		{
			foreach (String myKey in myActivePlugins)
			{
				if (aName == myKey)
					return;
			}
			myActivePlugins.Add(aName);
		}
		/// <summary>
		/// Removes every occurrence of the name. Stepping i back after RemoveAt makes the loop
		/// recheck the element that shifted into slot i, so {"a","a","b"} becomes {"b"}.
		/// </summary>
		public void Remove(String aName)
		{
			for (Int32 i = 0; i < myActivePlugins.Count; i++)
			{
				if (myActivePlugins[i] == aName)
				{
					myActivePlugins.RemoveAt(i);
					i--;
				}
			}

		}
		#endregion




	}
}
