/*
 * Presses the XY jog pad with simulated mouse events and expects the X axis to move while the
 * button is held and to stop after release. A fresh config folder per run and disabled reference
 * checks let it jog at once, and the constructor waits until the panel has its ManualMove.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using De.Selmerex.SMC5D.Basics;
using DevExpress.XtraEditors;
using Tests.Support;
using Xunit;

namespace Tests.Move
{
    /// <summary>
    /// The jog pad of the main window's manual move panel, used with the mouse, on the program's
    /// own emulator (127.0.0.1).
    /// </summary>
    public class JogPadTests : MainWindowOnEmulator
    {
        public JogPadTests() : base("JogPadTests" + Guid.NewGuid().ToString("N"), s => { s.Reference.ReferenceAfterStart = false; s.Check.Referenced = false; })
        {
            Assert.True(WaitFor(() => myApp.ManualMoveControl.ManualMove != null));
        }

        /// <summary>The mouse event as the window system gives it to the control.</summary>
        private static void Mouse(Control aControl, string aEvent, MouseButtons aButton, Point aPoint)
        {
            // Calls the protected OnMouseMove, OnMouseDown or OnMouseUp of Control, the name being
            // built from aEvent; a press counts as one click, a plain move as none.
            typeof(Control).GetMethod("On" + aEvent, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(aControl, new object[] { new MouseEventArgs(aButton, aButton == MouseButtons.None ? 0 : 1, aPoint.X, aPoint.Y, 0) });
        }

        [Fact]
        public void PressingThePadRightOfItsCentreJogsXPlusUntilReleased()
        {
            SvgImageBox aPad = Field<SvgImageBox>(myApp.ManualMoveControl, "svgImageBoxXY");
            // From the centre, 9/20 of the shorter side to the right: on a 200 × 200 pad this is
            // (190, 100), inside the pad and well right of the centre.
            Point aRight = new Point(aPad.Width / 2 + Math.Min(aPad.Width, aPad.Height) * 9 / 20, aPad.Height / 2);
            int aStartX = Connector.GlobPosition.X;
            // The pointer is moved there before the press, as a real mouse would be.
            Mouse(aPad, "MouseMove", MouseButtons.None, aRight);
            Mouse(aPad, "MouseDown", MouseButtons.Left, aRight);
            Assert.True(WaitFor(() => { Connector.RefreshData(); return Connector.GlobPosition.X > aStartX; }));
            Mouse(aPad, "MouseUp", MouseButtons.Left, aRight);
            // After release the manual move must leave Run.
            Assert.True(WaitFor(() => myApp.ManualMoveControl.ManualMove.Status != SMCStatus.Run));
        }
    }
}
