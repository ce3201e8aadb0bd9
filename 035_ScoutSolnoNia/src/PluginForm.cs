/*
 * Dialog showing registration and the selected employee. On load it shows the tab control when the
 * service client is authenticated and the panel otherwise, fills the employee label from settings
 * and requests update info. The employee buttons change or clear the employee in settings and save
 * them while locked on the plugin context. They then call ScheduleSendState, so the monitoring
 * worker sends a state carrying the new employee id.
 */
using norraRia.iPlugin;
using eldaVel.Common2;
using Scout.SolnoNia.Data;
using System;
using System.Windows.Forms;

namespace Scout.SolnoNia
{
    public partial class PluginForm : Form
    {        
        private PluginArgs _args;
        private ScoutPlugin _plugin;

        public PluginForm(PluginArgs args, ScoutPlugin plugin)
        {
            InitializeComponent();

            _args = args;
            _plugin = plugin;

            _infoHeader.SetUpdateService(plugin.Context.UpdateService);
        }

        #region Event handlers

        private void PluginForm_Load(object sender, EventArgs e)
        {
            // show registration info if not registered
            if (_plugin.ServiceClient.IsAuthenticated)
            {
                _registered.Visible = true;
                _notRegisteredPanel.Visible = false;
            }
            else
            {
                _registered.Visible = false;
                _notRegisteredPanel.Visible = true;
            }

            // employee selection
            Settings settings = _plugin.Context.GetSettings<Settings>();
            if (settings != null && settings.CurrentEmployee != null)
            {
                _currentEmployee.Text = settings.CurrentEmployee.Label;    
            }

            // check if update available
            _plugin.Context.UpdateService.DownloadUpdateInfo();
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            NetworkUtils.ExecuteURL("https://scout.example?utm_source=scoutplugin", null);
        }

        private void _changeEmployee_Click(object sender, EventArgs e)
        {
            Settings settings = _plugin.Context.GetSettings<Settings>();
            // 0 is passed to the chooser when no employee is selected.
            long currentEmployeeId = (settings.CurrentEmployee != null) ? settings.CurrentEmployee.Id : 0;

            ChooseEmployeeForm chooseEmployee = new ChooseEmployeeForm(_plugin, currentEmployeeId);

            if (chooseEmployee.ShowDialog() == DialogResult.OK)
            {
                // An OK result with no selection leaves settings unchanged and sends nothing.
                if (chooseEmployee.SelectedEmployee != null)
                {
                    settings.CurrentEmployee = chooseEmployee.SelectedEmployee;
                    // Both handlers lock the same context object, so their saves don't overlap;
                    // other writers serialize with them only if they lock it too.
                    lock (_plugin.Context)
                    {
                        _plugin.Context.SettingsService.SaveSettings<Settings>(settings);
                    }

                    _currentEmployee.Text = settings.CurrentEmployee.Label;

                    _plugin.MachineMonitoring.ScheduleSendState();
                }
            }
        }

        private void _clearEmployee_Click(object sender, EventArgs e)
        {
            Settings settings = _plugin.Context.GetSettings<Settings>();
            settings.CurrentEmployee = null;

            lock (_plugin.Context)
            {
                _plugin.Context.SettingsService.SaveSettings<Settings>(settings);
            }

            // "?" marks no employee; the next state goes out without an employeeId.
            _currentEmployee.Text = "?";

            _plugin.MachineMonitoring.ScheduleSendState();
        }

        #endregion
    }
}
