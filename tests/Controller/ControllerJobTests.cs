using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using De.Selmerex.NorraRia.Creator.Move;
using De.Selmerex.NorraRia.Creator.Settings;
using De.Selmerex.NorraRia.Dialog.Messages;
using De.Selmerex.NorraRia.Dialog.Move.HeightSensorCalibrate;
using De.Selmerex.NorraRia.Dialog.Settings;
using De.Selmerex.NorraRia.SMC5D.Keypad;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Move;
using De.Selmerex.Utility.CNC;
using DevExpress.XtraEditors;
using Xunit;
using Tests.Support;

namespace Tests.Controller
{
    /// <summary>
    /// Controller jobs of the main window on the program's own emulator: positions, reference runs,
    /// the tool-length measuring step and the keypad, as a user reaches them.
    /// </summary>
    public class ControllerJobTests : MainWindowOnEmulator
    {
        // The user's options: no reference run after start, none asked for before moves; the
        // reference order Z, X, Y as the configuration sets it.
        public ControllerJobTests() : base("ControllerJobTests" + Guid.NewGuid().ToString("N"), s =>
        {
            s.Reference.ReferenceAfterStart = false;
            s.Check.Referenced = false;
            s.SMC.RefSeq.AddRange(new[] { AxisNumber.Z, AxisNumber.X, AxisNumber.Y });
        })
        {
            Assert.True(WaitFor(() => myApp.ManualMoveControl.ManualMove != null));
        }

        [Fact]
        public void ZeroTabListsTheConfiguredZeroPoint()
        {
            myApp.Document.CncEditor.Edit.Positions.Save(new Position(PositionType.Zero, 10, 10, 50, 0, "sample zero point", true));
            string aShown = null;
            OnShown<DlgPositions>(f => { aShown = (string)f.TreeListZero.FocusedNode?.GetValue("Name"); f.Close(); });
            new MachinePositions(myApp).Show(myApp);
            Assert.Equal("sample zero point", aShown);
        }

        [Fact]
        public void TwoReferenceRunsInARowEndAtTheSwitches()
        {
            for (int i = 0; i < 2; i++)
            {
                Reference aReference = new ReferenceTour(myApp).Reference;
                aReference.Start();
                Assert.True(WaitFor(() => aReference.Status != SMCStatus.Run, 60000));
                Assert.Equal(SMCStatus.Ready, aReference.Status);
                // The user jogs Y away from its switch before the next run.
                int aY = Connector.GlobPosition.Y;
                myApp.ManualMoveControl.ManualMove.Step(MoveAxis.Y, true, 1f);
                Assert.True(WaitFor(() => { Connector.RefreshData(); return Connector.GlobPosition.Y > aY + 400; }));
                myApp.ManualMoveControl.ManualMove.Stop();
                Assert.True(WaitFor(() => !Connector.IsRun()));
            }
        }

        [Fact]
        public void ToolLengthMeasuringStepEndsAtTheLicenceMessage()
        {
            // The unreferenced machine stands at Z 0, below the security height that CheckArea asks of
            // each step: the user sets that height to 0.
            myApp.Document.Settings.SMC.AxisZ.Monitoring.MinPos = 0;
            myApp.Document.Settings.Location.MeasuringMoveAxisSequence.Add("XY");
            myApp.Document.CncEditor.Edit.Positions.Save(new Position(PositionType.Measure, 20, 20, 40, 0, "measure", true));
            string aMessage = null;
            OnShown<DlgMeasure>(f => Press(f, "buttonOK"));
            OnShown<DlgMessageBoxOK>(f => { aMessage = Field<string>(f, "myText"); Press(f, "simpleButtonOK"); });
            // A user who waits in vain cancels after a while.
            System.Windows.Forms.Timer aGiveUp = new System.Windows.Forms.Timer { Interval = 20000 };
            aGiveUp.Tick += (s, e) => { aGiveUp.Stop(); foreach (DlgMeasure f in Application.OpenForms.OfType<DlgMeasure>().ToList()) Press(f, "buttonAbort"); };
            aGiveUp.Start();
            // As the calibration's sensor page opens it.
            using (DlgMeasure aDialog = new DlgMeasure(myApp))
            {
                aDialog.DisableMonitoring();
                aDialog.ShowDialog(myApp);
                Assert.False(aDialog.DialogResIsOK);
            }
            aGiveUp.Stop();
            Assert.Equal(myApp.Document.GetResourceString("stepcontrol_1020"), aMessage);
        }

        [Fact]
        public void KeyPressedOnTheMainWindowMovesX()
        {
            BindNumPad6ToXPlus();
            int aX = Connector.GlobPosition.X;
            PressKey(Keys.NumPad6, true);
            Assert.True(WaitFor(() => { Connector.RefreshData(); return Connector.GlobPosition.X > aX; }));
            // Let go in the single steps: X comes to rest.
            PressKey(Keys.NumPad6, false);
            AssertXComesToRest();
        }

        [Fact]
        public void AShortKeyPressStopsTheRunningMoveOnRelease()
        {
            BindNumPad6ToXPlus();
            // Held past the single steps (the emulator runs the move), let go 300 ms later.
            PressKey(Keys.NumPad6, true);
            Assert.True(WaitFor(() => { Connector.RefreshData(); return Connector.IsRun(); }));
            WaitFor(() => false, 300);
            PressKey(Keys.NumPad6, false);
            AssertXComesToRest();
        }

        /// <summary>Settings > Inputs > Keypad: NumPad6 on "Move X plus", Use ticked, OK; the user clicks into the main window.</summary>
        private void BindNumPad6ToXPlus()
        {
            OnShown<DlgKeyExt>(f =>
            {
                Field<CheckEdit>(f, "checkBoxON").Checked = true;
                int aId = myApp.Document.Settings.Keypad.FunctionList.FindIndex(k => k.Function == C_Function.MoveXPlus.Number);
                myApp.Document.KeyManager.UpdateKeypad(aId, (int)Keys.NumPad6, false, false, false, Keys.NumPad6.ToString());
                Press(f, "buttonOK");
            });
            new Keypad(myApp).Show();
            // The closed dialog's focus is not left to chance.
            myApp.Focus();
            Assert.True(WaitFor(() => myApp.ContainsFocus));
        }

        private void AssertXComesToRest()
        {
            int aLast = int.MinValue;
            System.Diagnostics.Stopwatch aRest = System.Diagnostics.Stopwatch.StartNew();
            Assert.True(WaitFor(() =>
            {
                Connector.RefreshData();
                if (Connector.GlobPosition.X != aLast || Connector.IsRun()) aRest.Restart();
                aLast = Connector.GlobPosition.X;
                return aRest.ElapsedMilliseconds > 500;
            }));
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
