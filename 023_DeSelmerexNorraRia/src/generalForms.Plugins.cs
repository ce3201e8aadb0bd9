/*
 * Loads the plugins and builds the plugins menu from them, then starts the ones configured for
 * autostart. InitPlugins must load before UpdatePluginMenu, because the menu lists the names the
 * loaded manager reports.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.ToolbarForm;
using DevExpress.XtraEditors;
using De.Selmerex.NorraRia.Plugins;
using System.Collections.Generic;

namespace De.Selmerex.NorraRia {
	public partial class NorraRiaApp : DevExpress.XtraBars.ToolbarForm.ToolbarForm, De.Selmerex.NorraRia.SMC5D.I_Runtime, norraRia.easyMarker.Interop.IeMMachine, norraRia.cncDroid.Interop.InorraRiaStateProvider, norraRia.cncDroid.Interop.ICommunicationLogger, ISLib.Drawing.RenderSystem.ILogger {
		/// <summary>
		/// Initialisiert alle Plugins
		/// </summary>
		private void InitPlugins() {
			myMachInfo.AppName = C_norraRia.GetName(SoftwareVersion);
			myMachInfo.AppVersion = "v8.0.214 Build 261106";
			myPluginManager.Load();
			//Jetzt wo die plugins da sind. kann das menu da.
			UpdatePluginMenu();
		}

		private void UpdatePluginMenu() {
			// The submenu is shown when any plugin is switched on, counting C_RadiusPlugin, which
			// gets no button; if it is the only one switched on, the submenu is visible but empty.
			bool lIsPlugin = false;
			List<string> lNames = myPluginManager.GetPlugInNames();
			// Links are cleared first so a repeated call does not duplicate buttons.
			barSubItemTFormPlugIns.ClearLinks();
			foreach (var lItem in lNames) {
				if (myDocument.Settings.PlugIns.IsOn(lItem)) {
					lIsPlugin = true;
					if (C_RadiusPlugin != lItem) {
						BarButtonItem lButton = new BarButtonItem(toolbarFormManager, lItem);
						barSubItemTFormPlugIns.AddItem(lButton);
						lButton.ItemClick += new ItemClickEventHandler(TheBarItemOnItemClick);
					}
				}
			}
			if (lIsPlugin) {
				barSubItemTFormPlugIns.Visibility = BarItemVisibility.Always;
			} else {
				barSubItemTFormPlugIns.Visibility = BarItemVisibility.Never;
			}

		}

		public PluginManager PluginManager { get { return myPluginManager; } }

		/// <summary>
		/// Startet die Plugins die im Autostart sind über myPluginmanager
		/// </summary>
		public void StartAllPlugins(De.Selmerex.NorraRia.Settings.PluginStart.PluginAutoStart aPluginAutoStart) {
			//Default werte für alle plugins, und Startup Plugins starten
			foreach (string lName in Document.Settings.PlugIns.GetAutoStartPlugins(aPluginAutoStart)) {
				// An autostart entry is started only if the plugin is also switched on in the
				// settings.
				if (Document.Settings.PlugIns.IsOn(lName)) {
					myPluginManager.Do(lName, true, "", false, null);
				}
			}
		}


	}
}
