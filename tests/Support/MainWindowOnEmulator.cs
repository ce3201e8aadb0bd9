using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using De.Selmerex.NorraRia;
using De.Selmerex.NorraRia.Entries;
using De.Selmerex.NorraRia.Settings;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Settings;
using Xunit;
using Emu = De.Selmerex.SMC5D.Emulator.Emulator;

namespace Tests.Support
{
    /// <summary>
    /// The main window as Program makes and shows it, linked by LAN to the program's own emulator
    /// on 127.0.0.1, with a config folder of its own; and the means to answer its dialogs as a user.
    /// </summary>
    public abstract class MainWindowOnEmulator : IDisposable
    {
        protected readonly Emu myEmulator = new Emu();
        protected readonly NorraRiaApp myApp;

        protected MainWindowOnEmulator(string aConfigName, Action<GeneralSettings> aSetup = null)
        {
            GeneralSettings aSettings = new GeneralSettings();
            aSettings.SMC.ConnectionByUSB = false;
            aSettings.SMC.SMCType = SMC.LAN_SMC;
            aSettings.SMC.Lan.IP = myEmulator.IP;
            aSettings.SMC.Lan.Port = myEmulator.Port;
            aSetup?.Invoke(aSettings);
            myApp = new NorraRiaApp(new EntrySelmerex(), "", aSettings, "\\" + aConfigName, 0);
            myApp.Show();
            Assert.True(WaitFor(() => Connector.Status == SMCStatus.Ready));
            // The runner wraps this context for the test and waits for the work posted to it (the 2D
            // view's redraw is async void): posted to the thread pool, not to an unpumped window loop.
            SynchronizationContext.SetSynchronizationContext(new SynchronizationContext());
        }

        public virtual void Dispose()
        {
            Connector.Disable();
            myApp.Dispose();
            myEmulator.Dispose();
            SynchronizationContext.SetSynchronizationContext(null);
        }

        protected Connector Connector => myApp.Document.Connector;

        /// <summary>Lets the message loop run until aCondition holds; false after aMillisec.</summary>
        public static bool WaitFor(Func<bool> aCondition, int aMillisec = 15000)
        {
            System.Diagnostics.Stopwatch aWatch = System.Diagnostics.Stopwatch.StartNew();
            while (!aCondition())
            {
                if (aWatch.ElapsedMilliseconds > aMillisec) return false;
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return true;
        }

        /// <summary>Runs aAction once on the first shown form of type T, as a user would.</summary>
        public static System.Windows.Forms.Timer OnShown<T>(Action<T> aAction) where T : Form
        {
            System.Windows.Forms.Timer aTimer = new System.Windows.Forms.Timer { Interval = 200 };
            aTimer.Tick += (s, e) =>
            {
                T aForm = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (aForm == null) return;
                aTimer.Stop();
                aAction(aForm);
            };
            aTimer.Start();
            return aTimer;
        }

        /// <summary>Clicks the button of that name on aForm.</summary>
        public static void Press(Form aForm, string aButton)
        {
            ((IButtonControl)aForm.Controls.Find(aButton, true).First()).PerformClick();
        }

        /// <summary>A non-public field of a form, such as one of its controls.</summary>
        public static T Field<T>(object aObject, string aName)
        {
            return (T)aObject.GetType().GetField(aName, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(aObject);
        }
    }
}
