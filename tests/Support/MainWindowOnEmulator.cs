using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using De.Selmerex.NorraRia;
using De.Selmerex.NorraRia.Dialog.Edit;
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

        /// <summary>A DXF drawing of a 100 x 60 rectangle.</summary>
        public const string C_Rectangle100x60 = "  0\nSECTION\n  2\nHEADER\n  0\nENDSEC\n  0\nSECTION\n  2\nENTITIES\n  0\nLWPOLYLINE\n  8\n0\n 90\n4\n 70\n1\n"
            + " 10\n0.0\n 20\n0.0\n 10\n100.0\n 20\n0.0\n 10\n100.0\n 20\n60.0\n 10\n0.0\n 20\n60.0\n  0\nENDSEC\n  0\nEOF\n";

        /// <summary>Drawing panel > Nesting of aApp, Add (the open drawing), aSet on its list, Start; waits for the run's end.</summary>
        public static void Nest(NorraRiaApp aApp, Action<DevExpress.XtraTreeList.TreeList> aSet)
        {
            UserControlDrawingNav aNav = Field<UserControlDrawingNav>(aApp, "myUserControlDrawingNav");
            typeof(UserControlDrawingNav).GetMethod("SendEvent", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(aNav, new object[] { UserControlDrawingNav.Function.Nesting });
            NestingControl aNesting = Field<NestingControl>(aApp, "myNestingControl");
            Field<DevExpress.XtraEditors.SimpleButton>(aNesting, "simpleButtonAdd").PerformClick();
            aSet(Field<DevExpress.XtraTreeList.TreeList>(aNesting, "treeListNestingList"));
            Field<DevExpress.XtraEditors.SimpleButton>(aNesting, "simpleButtonStart").PerformClick();
            Assert.True(WaitFor(() => !Field<Thread>(aNesting.NestingCreator, "myThread").IsAlive));
        }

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
