/*
 * Lets the user pick an employee and confirm with that employee's password before the dialog
 * closes with OK. On load, a background task fetches the employee list, binds it to _employeeList
 * and preselects the id given to the constructor; OK sends the chosen id and password to the
 * service the same way. Each request gets two continuations on the UI thread: one for a completed
 * call, which reads its Success flag, and one for a thrown exception. _progress stays visible
 * until one of them runs, and SelectedEmployee is set only after a successful check.
 */
using System;
using System.Windows.Forms;
using Scout.SolnoNia.Data;

namespace Scout.SolnoNia {
    public partial class ChooseEmployeeForm : Form {
        ScoutPlugin _plugin;
        long _preselectEmployeeId;

        /// <summary>
        /// Errors are written to the log only when the plugin's Debug setting is true; a missing
        /// setting counts as false.
        /// </summary>
        bool logErrors => _plugin.Context.GetSettings<Settings>().Debug ?? false;

        /// <summary>
        /// Stays null unless the password check succeeds, so callers read it only after the dialog
        /// returns OK.
        /// </summary>
        public Data.EmployeeInfo SelectedEmployee { get; private set; }

        public ChooseEmployeeForm(ScoutPlugin plugin, long preselectEmployeeId) {
            _plugin = plugin;
            _preselectEmployeeId = preselectEmployeeId;
            InitializeComponent();
        }

        /// <summary>
        /// The password is checked before the selection, so with both missing the user sees only
        /// the password message.
        /// </summary>
        void _ok_Click(object sender, EventArgs e) {
            var passwd = _password.Text;
            if (string.IsNullOrWhiteSpace(passwd)) {
                MessageBox.Show(Resources.PasswordCannotBeEmpty, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            var selectedEmp = _employeeList.SelectedItem as Data.EmployeeInfo;
            if (selectedEmp == null) {
                MessageBox.Show(Resources.PleaseSelectEmployee, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Id and label are copied into locals so the background task and its continuation
            // never read the combo box.
            var empId = selectedEmp.Id;
            var empLabel = selectedEmp.Label;
            var t = System.Threading.Tasks.Task.Run(() => _plugin.ServiceClient.ValidateEmployeePassword(empId, passwd));
            // NotOnFaulted and OnlyOnFaulted split the outcome, so exactly one of the two
            // continuations runs. FromCurrentSynchronizationContext, taken here on the UI thread,
            // runs them on that thread, where touching controls and closing the form is allowed.
            t.ContinueWith(res => {
                if (res.Result.Success) {
                    SelectedEmployee = new Data.EmployeeInfo { Id = empId, Label = empLabel };
                    DialogResult = DialogResult.OK;
                    Close();
                }
                else {
                    if (logErrors) _plugin.Context.LogService.Error($"Error validating employee password: {res.Result.ErrorMsg}", true);
                    // The user may have cancelled and closed the form while the request ran, so no
                    // message box is shown for a disposed form.
                    if (!IsDisposed) {
                        MessageBox.Show(string.Format(Resources.ErrorValidatingEmployee, res.Result.ErrorMsg), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                _progress.Visible = false;
            }, System.Threading.CancellationToken.None,
                System.Threading.Tasks.TaskContinuationOptions.NotOnFaulted,
                System.Threading.Tasks.TaskScheduler.FromCurrentSynchronizationContext());
            t.ContinueWith(res => {
                if (logErrors) _plugin.Context.LogService.Error($"Unexpeceted error validating employee password: {res.Exception}", true);
                if (!IsDisposed) {
                    MessageBox.Show(Resources.ErrorValidatingEmployeePass, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                _progress.Visible = false;
            }, System.Threading.CancellationToken.None,
                System.Threading.Tasks.TaskContinuationOptions.OnlyOnFaulted,
                System.Threading.Tasks.TaskScheduler.FromCurrentSynchronizationContext());
            // This is set after scheduling because the continuations are posted to the UI thread
            // and cannot run before this handler returns, so hiding the bar always comes after
            // showing it.
            _progress.Visible = true;
        }

        void ChooseEmployeeForm_Load(object sender, EventArgs e) {
            var t = System.Threading.Tasks.Task.Run(() => _plugin.ServiceClient.GetEmployees());
            t.ContinueWith(res => {
                    if (res.Result.Success) {
                        // The combo box is checked itself, since the form may have been closed
                        // before the list arrived.
                        if (!_employeeList.IsDisposed) {
                            _employeeList.DataSource = res.Result.Employees ;
                            _employeeList.DisplayMember = "Label";
                            _employeeList.ValueMember = "Id";
                            // This is set after DataSource, DisplayMember and ValueMember so the
                            // id is matched against the Id of the bound items.
                            _employeeList.SelectedValue = _preselectEmployeeId;
                        }
                    }
                    else {
                        if (logErrors) _plugin.Context.LogService.Error($"Error getting employees: {res.Result.ErrorMsg}", true);
                        if (!IsDisposed) {
                            MessageBox.Show(string.Format(Resources.ErrorGettingEmployees, res.Result.ErrorMsg), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    _progress.Visible = false;
                }, System.Threading.CancellationToken.None,
                System.Threading.Tasks.TaskContinuationOptions.NotOnFaulted,
                System.Threading.Tasks.TaskScheduler.FromCurrentSynchronizationContext());
            t.ContinueWith(res => {
                    if (logErrors) _plugin.Context.LogService.Error($"Unexpeceted error getting employees: {res.Exception}", true);
                    if (!IsDisposed) {
                        MessageBox.Show(Resources.ErrorGettingEployeesConnection, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    _progress.Visible = false;
                }, System.Threading.CancellationToken.None,
                System.Threading.Tasks.TaskContinuationOptions.OnlyOnFaulted,
                System.Threading.Tasks.TaskScheduler.FromCurrentSynchronizationContext());
            _progress.Visible = true;
        }
    }
}
