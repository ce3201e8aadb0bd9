/*
 * Drives the Connector against its own emulator in each test. Connect fills LAN settings with the
 * emulator's address and a port, hands them to the connector and enables it. Each test then polls
 * the connector's status or positions until the emulator has answered. The tests cover the
 * handshake, a manual step, a reference run, a relay output and a port with no listener. A last
 * test writes job records straight into the controller buffer once Job.Start has stopped at the
 * licence check.
 */
using System;
using System.IO;
using System.Threading;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Core;
using De.Selmerex.SMC5D.Core.Mill;
using De.Selmerex.SMC5D.Move;
using De.Selmerex.SMC5D.Settings;
using Xunit;
using Emu = De.Selmerex.SMC5D.Emulator.Emulator;
using static Tests.Support.MainWindowOnEmulator;

namespace Tests.Controller
{
    /// <summary>
    /// The controller driver against the program's own emulator on 127.0.0.1, joined as
    /// NorraRiaDoc joins it (settings, then Enable).
    /// </summary>
    public class EmulatorTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance of the test class for each test, so each test gets a fresh
        /// emulator and connector, torn down in Dispose.
        /// </summary>
        private readonly Emu myEmulator = new Emu();
        private readonly Connector myConnector = new Connector(Path.GetTempPath(), null);

        public void Dispose()
        {
            // The connector is disabled before the emulator it talks to is disposed.
            myConnector.Disable();
            myEmulator.Dispose();
        }

        private void Connect(int aPort)
        {
            SMCSettings aSettings = new SMCSettings();
            aSettings.ConnectionByUSB = false;
            aSettings.SMCType = SMC.LAN_SMC;
            aSettings.Lan.IP = myEmulator.IP;
            aSettings.Lan.Port = aPort;
            myConnector.SMCSettings = aSettings;
            myConnector.Enable();
        }

        [Fact]
        public void ConnectReadsStatusAndSerial()
        {
            Connect(myEmulator.Port);
            Assert.True(WaitFor(() => myConnector.Status == SMCStatus.Ready));
            Assert.Equal(Connector.C_EmulatorSn, myConnector.SN);
            Assert.True(myConnector.IsEmulator());
        }

        [Fact]
        public void ManualStepOfXChangesThePosition()
        {
            Connect(myEmulator.Port);
            Assert.True(WaitFor(() => myConnector.Status == SMCStatus.Ready));
            int aStart = myConnector.GlobPosition.X;
            ManualMove aMove = new ManualMove(myConnector);
            aMove.Step(MoveAxis.X, true, 1f);
            // RefreshData is called in each poll so that GlobPosition shows the emulator's latest
            // position.
            Assert.True(WaitFor(() => { myConnector.RefreshData(); return myConnector.GlobPosition.X > aStart; }));
            aMove.Stop();
        }

        [Fact]
        public void ReferenceRunSetsTheReferenceFlag()
        {
            Connect(myEmulator.Port);
            Assert.True(WaitFor(() => myConnector.Status == SMCStatus.Ready));
            // Only Z is in the reference order, and the run is given up to 60 seconds.
            myConnector.SMCSettings.RefSeq.Add(AxisNumber.Z);
            Reference aReference = new Reference(myConnector);
            aReference.Start();
            Assert.True(WaitFor(() => aReference.Status == SMCStatus.Ready, 60000));
            Assert.True(myConnector.ReferenceCreated);
        }

        [Fact]
        public void RelayOutputShowsInTheOutputs()
        {
            Connect(myEmulator.Port);
            Assert.True(WaitFor(() => myConnector.Status == SMCStatus.Ready));
            new Switch(myConnector).SetPin(Output.Con2Pin1, Module.SMC5DMod0InOut, true);
            myConnector.RefreshData();
            // ControlByte.IsOne checks the pin's bit in the output byte fetched by the preceding
            // RefreshData.
            Assert.True(ControlByte.IsOne(Output.Con2Pin1, myConnector.GlobPosition.Out));
        }

        [Fact]
        public void ConnectToADeadPortStaysNotFound()
        {
            System.Net.Sockets.TcpListener aFree = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            aFree.Start();
            // The port the system handed out is freed again at once, so nothing listens on it when
            // Connect tries it.
            int aDeadPort = ((System.Net.IPEndPoint)aFree.LocalEndpoint).Port;
            aFree.Stop();
            Connect(aDeadPort);
            // Status is read once after a fixed second, without polling, so the connection attempt
            // must have failed by then.
            Thread.Sleep(1000);
            Assert.Equal(SMCStatus.NotFound, myConnector.Status);
            Assert.False(myConnector.Enabled);
        }

        [Fact]
        public void JobStopsAtTheLicenceCheckAndRunsToItsEndBehindIt()
        {
            Connect(myEmulator.Port);
            Assert.True(WaitFor(() => myConnector.Status == SMCStatus.Ready));
            Job aJob = new Job(myConnector);
            aJob.Start();
            Assert.Equal(SMCStatus.LicenseNotFound, aJob.Status);

            // Behind the check: the records take the buffer path that Job.Start takes after it.
            int aStartX = myConnector.GlobPosition.X;
            Pic32Buffer aBuffer = new Pic32Buffer(myConnector);
            DeltaPicStruct aConverter = new DeltaPicStruct();
            for (int i = 0; i < 3; i++)
            {
                // Each of the three records moves X by 300 at start speed 1500, converted with the
                // controller's PicFreq.
                aConverter.Convert(new DStruct() { DeltaX = 300, StartSpeed = 1500, Step = new Step() }, myConnector.SMCSettings.PicFreq);
                aBuffer.AddRange(aConverter.DeltaStructList);
            }
            aBuffer.SetDataEnd();
            IPic32 aPic = myConnector.Get();
            aPic.RESET_DATA();
            aPic.INIT_WRITE_DATA();
            int aSize = Pic32Buffer.GetSizeBuffer(myConnector);
            Assert.True(aPic.WRITE_DATA(aBuffer.Get(), aSize, aBuffer.Number_Of_Structs, aBuffer.DeltaSum));
            Assert.True(aPic.WRITE_DATA(null, aSize, 0, ""));
            aPic.START();
            aPic.WRITE_END_COMMAND();
            int aLastRecord = 0;
            Assert.True(WaitFor(() =>
            {
                myConnector.RefreshData();
                // L_Wekt is kept at its highest polled value, so the count of records run does not
                // depend on when the last poll falls.
                aLastRecord = Math.Max(aLastRecord, myConnector.ODCZYTAJ_DANE.L_Wekt);
                return !myConnector.IsRun();
            }));
            Assert.Equal(3, aLastRecord);
            Assert.Equal(0, myConnector.ODCZYTAJ_DANE.JobMode);
            // Three records of DeltaX 300 each: 3 × 300 = 900 added to the X position read before
            // the buffer was written.
            Assert.Equal(aStartX + 900, myConnector.GlobPosition.X);
        }
    }
}
