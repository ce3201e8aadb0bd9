using System;
using System.Reflection;
using System.Windows.Forms;
using De.Selmerex.NorraRia.Creator.Settings;
using De.Selmerex.NorraRia.Dialog.Settings;
using De.Selmerex.NorraRia.SMC5D.Keypad;
using DevExpress.XtraEditors;
using Tests.Support;
using Xunit;

namespace Tests.Controller
{
    /// <summary>
    /// A keypad key bound to a jog on the main window on the emulator, held for less than a second.
    /// </summary>
    public class KeypadJogTests : MainWindowOnEmulator
    {
        public KeypadJogTests() : base("KeypadJogTests" + Guid.NewGuid().ToString("N"), s => s.Reference.ReferenceAfterStart = false)
        {
            Assert.True(WaitFor(() => myApp.ManualMoveControl.ManualMove != null));
        }

        [Fact]
        public void AShortKeyPressStopsTheMoveOnRelease()
        {
            // Settings > Inputs > Keypad: NumPad6 on "Move X plus", Use ticked, OK.
            OnShown<DlgKeyExt>(f =>
            {
                Field<CheckEdit>(f, "checkBoxON").Checked = true;
                int aId = myApp.Document.Settings.Keypad.FunctionList.FindIndex(k => k.Function == C_Function.MoveXPlus.Number);
                myApp.Document.KeyManager.UpdateKeypad(aId, (int)Keys.NumPad6, false, false, false, Keys.NumPad6.ToString());
                Press(f, "buttonOK");
            });
            new Keypad(myApp).Show();
            myApp.Focus();
            Assert.True(WaitFor(() => myApp.ContainsFocus));

            // Held half a second: past the single steps, the emulator runs the move.
            PressKey(Keys.NumPad6, true);
            Assert.True(WaitFor(() => { Connector.RefreshData(); return Connector.IsRun(); }));
            WaitFor(() => false, 300);
            PressKey(Keys.NumPad6, false);
            int aLast = int.MinValue;
            System.Diagnostics.Stopwatch aRest = System.Diagnostics.Stopwatch.StartNew();
            Assert.True(WaitFor(() =>
            {
                Connector.RefreshData();
                if (Connector.GlobPosition.X != aLast || Connector.IsRun()) aRest.Restart();
                aLast = Connector.GlobPosition.X;
                return aRest.ElapsedMilliseconds > 500;
            }, 5000));
        }

        /// <summary>A key goes down or up as the X11 driver delivers it: to the window with the keyboard focus.</summary>
        private static void PressKey(Keys aKey, bool aDown)
        {
            const BindingFlags C_Static = BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
            Type aXplatUI = typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUI");
            object aFocus = aXplatUI.GetMethod("GetFocus", C_Static).Invoke(null, null);
            object aMsg = Enum.ToObject(typeof(Control).Assembly.GetType("System.Windows.Forms.Msg"), aDown ? 0x100 : 0x101);
            aXplatUI.GetMethod("PostMessage", C_Static, null, new[] { typeof(IntPtr), aMsg.GetType(), typeof(IntPtr), typeof(IntPtr) }, null).Invoke(null, new object[] { aFocus, aMsg, (IntPtr)aKey, IntPtr.Zero });
        }
    }
}
