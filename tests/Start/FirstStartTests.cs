using System;
using System.IO;
using De.Selmerex.NorraRia;
using De.Selmerex.NorraRia.Dialog.Messages;
using De.Selmerex.NorraRia.Entries;
using Xunit;
using static Tests.Support.MainWindowOnEmulator;

namespace Tests.Start
{
    /// <summary>
    /// The main window of a first start: Program found no configuration and hands it no settings.
    /// </summary>
    public class FirstStartTests : IDisposable
    {
        private readonly NorraRiaApp myApp = new NorraRiaApp(new EntrySelmerex(), "", null, "\\FirstStartTests" + Guid.NewGuid().ToString("N"), 0);

        public void Dispose()
        {
            myApp.Dispose();
        }

        [Fact]
        public void AFirstStartHoldsTheDefaultReferenceOrderAndMoveSequences()
        {
            Assert.Equal("Z X Y", string.Join(" ", myApp.Document.Settings.SMC.RefSeq));
            Assert.Equal(new[] { "XY" }, myApp.Document.Settings.Location.ZeroMoveAxisSequence);
        }

        [Fact]
        public void SystemSaveWritesItsArchive()
        {
            // The settings' culture (en-GB) writes its short date with '/'; the user confirms the
            // program's message.
            OnShown<DlgMessageBoxOK>(f => Press(f, "simpleButtonOK"));
            myApp.SaveSystem(false);

            string[] aArchives = Directory.GetFiles(myApp.Document.CurrentDirectory, "*.sbf8");
            Assert.Single(aArchives);
            Assert.True(new FileInfo(aArchives[0]).Length > 0);
        }
    }
}
