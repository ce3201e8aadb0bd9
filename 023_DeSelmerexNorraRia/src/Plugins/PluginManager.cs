using De.Selmerex.NorraRia.Creator.Move;
using De.Selmerex.NorraRia.Document;
using De.Selmerex.Utility.CNC;
using norraRia.iPlugin;
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace De.Selmerex.NorraRia.Plugins
{
	/// <summary>
	/// Finds the plug-ins (IPlugin) in the DLLs of &lt;CurrentDirectory&gt;\plugins, loaded from copies in
	/// Cache\ so that the plugins folder stays free, and runs them by name with the document's state.
	/// </summary>
	public class PluginManager
	{
		private readonly NorraRiaApp myParent;
		private readonly Dictionary<string, IPlugin> myPlugins = new Dictionary<string, IPlugin>();

		public PluginManager(NorraRiaApp aParent)
		{
			myParent = aParent;
			// A plug-in's own references stand beside its copy in Cache\ (under Mono the loader does
			// not look there when the path is joined with backslashes).
			AppDomain.CurrentDomain.AssemblyResolve += (s, e) =>
			{
				string lReference = myParent.Document?.CurrentDirectory + "\\Cache\\" + new AssemblyName(e.Name).Name + ".dll";
				return System.IO.File.Exists(lReference) ? Assembly.LoadFrom(lReference) : null;
			};
		}

		/// <summary>
		/// The result of the last run that asked to keep it (the macro commands read it).
		/// </summary>
		public PluginResult PluginResult { get; private set; }

		private string PluginDir
		{
			get { return myParent.Document.CurrentDirectory + "\\plugins"; }
		}

		public void Load()
		{
			myPlugins.Clear();
			if (!Directory.Exists(PluginDir))
				return;
			string lCache = myParent.Document.CurrentDirectory + "\\Cache\\";
			Directory.CreateDirectory(lCache);
			foreach (string lFile in Directory.GetFiles(PluginDir, "*.dll"))
			{
				string lCopy = lCache + Path.GetFileName(lFile);
				if (!System.IO.File.Exists(lCopy))
					System.IO.File.Copy(lFile, lCopy);
			}
			foreach (string lFile in Directory.GetFiles(PluginDir, "*.dll"))
			{
				try
				{
					foreach (Type lType in Assembly.LoadFrom(lCache + Path.GetFileName(lFile)).GetTypes())
					{
						if (typeof(IPlugin).IsAssignableFrom(lType) && lType.IsClass && !lType.IsAbstract)
						{
							IPlugin lPlugin = (IPlugin)Activator.CreateInstance(lType);
							if (!myPlugins.ContainsKey(lPlugin.Name))
								myPlugins.Add(lPlugin.Name, lPlugin);
						}
					}
				}
				catch (Exception e)
				{
					// A DLL that is no plug-in (or needs what is missing) is passed over.
					myParent.Logger.Info("Plugin " + lFile + " not loaded: " + e.Message);
				}
			}
		}

		public List<string> GetPlugInNames()
		{
			return new List<string>(myPlugins.Keys);
		}

		public string GetDescription(string aName)
		{
			IPlugin lPlugin;
			return myPlugins.TryGetValue(aName, out lPlugin) ? lPlugin.Description : "";
		}

		public PluginResult Do(string aName)
		{
			return Do(aName, false, "", false, null);
		}

		public PluginResult Do(string aName, bool aAutostart, string aParameter, bool aKeepResult, Dictionary<string, object> aArgsData)
		{
			return Do(aName, aAutostart, aParameter, myParent.Document.CncEditor.GetVectors(), myParent.Document.CncEditor.GetRadius(), aKeepResult, aArgsData);
		}

		/// <summary>
		/// A name that no plug-in has runs nothing and gives an empty result. After the run the
		/// view is redrawn, the file loaded and the job started as the result asks.
		/// </summary>
		public PluginResult Do(string aName, bool aAutostart, string aParameter, PolygonList aPolygons, PolygonList aRadiusPolygons, bool aKeepResult, Dictionary<string, object> aArgsData)
		{
			IPlugin lPlugin;
			if (!myPlugins.TryGetValue(aName, out lPlugin))
			{
				myParent.Logger.Info("Plugin " + aName + " not found");
				return new PluginResult();
			}
			NorraRiaDoc lDoc = myParent.Document;
			PluginResult lResult = lPlugin.Execute(new PluginArgs(lDoc.Connector, PluginDir, PluginDir + "\\config", aPolygons, aRadiusPolygons,
				lDoc.Settings.Editor.ActiveToolNumber, lDoc.CncEditor.Settings.Unit, lDoc.CncEditor.Settings.Factor.GetSelectedFactor(),
				aAutostart, aParameter, myParent.MachInfo, lDoc.SlaveConnectors, aArgsData));
			if (aKeepResult)
				PluginResult = lResult;
			if (lResult.IsPolygonListChanged)
				myParent.Update3dLines();
			if (lResult.RefreshView)
				lDoc.CncEditor.View.Draw();
			if (lResult.LoadFile != null && !myParent.OpenFile(lResult.LoadFile))
				return lResult;
			if (lResult.StartJob)
				new StartJob(myParent).Start();
			return lResult;
		}
	}
}
