using System;
using System.IO;
using System.Linq;
using System.Reflection;
using De.Selmerex.Grf5;
using De.Selmerex.NorraRia;
using De.Selmerex.NorraRia.Creator.Edit;
using De.Selmerex.NorraRia.Dialog.Edit;
using De.Selmerex.NorraRia.Dialog.Messages;
using De.Selmerex.NorraRia.Document;
using De.Selmerex.NorraRia.Entries;
using De.Selmerex.NorraRia.Settings;
using De.Selmerex.Utility.CNC;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using Xunit;
using Tests.Support;

namespace Tests.Documents
{
    /// <summary>
    /// Jobs on the open document: nesting the drawing that the program was started with, and the
    /// work time of Edit > Time Calculation.
    /// </summary>
    public class DocumentJobTests : MainWindowOnEmulator
    {
        private readonly string myDirectory = Path.Combine(Path.GetTempPath(), "jobs" + Guid.NewGuid().ToString("N"));

        public DocumentJobTests() : base("DocumentJobTests", s => s.FileType.DXFProperties.ShowDxfLayerDlg = false)
        {
            Directory.CreateDirectory(myDirectory);
        }

        public override void Dispose()
        {
            base.Dispose();
            Directory.Delete(myDirectory, true);
        }

        private string Write(string aName, string aText)
        {
            string aFile = Path.Combine(myDirectory, aName);
            File.WriteAllText(aFile, aText);
            return aFile;
        }

        [Fact]
        public void NestedCopyOfTheDrawingOpenedAtTheStartKeepsItsSize()
        {
            // A 100 x 60 rectangle saved as GRF8 (unit 1) by the program's own writer.
            Assert.True(myApp.OpenFile(Write("rect.dxf", C_Rectangle100x60)));
            Grf5Data aData = (Grf5Data)typeof(NorraRiaDoc).GetMethod("Set", BindingFlags.Instance | BindingFlags.NonPublic, null, Type.EmptyTypes, null).Invoke(myApp.Document, null);
            string aFile = Path.Combine(myDirectory, "rect.grf8");
            Assert.True(new FileWriter().Save(myApp, aFile, "save", aData));

            // The program started with the file as its argument, as Program.Main makes it.
            GeneralSettings aSettings = new GeneralSettings();
            aSettings.FileType.ShowMessageToolsFromGrfFile = false;
            // The blank (the material, 100 x 70 by default) holds the part with its 3 mm distance.
            aSettings.Editor.Material.Size.X = 200;
            using (NorraRiaApp aApp = new NorraRiaApp(new EntrySelmerex(), aFile, aSettings, "\\DocumentJobStart", 0))
            using (OnShown<DlgMessageBoxOK>(aMessage => aMessage.Close()))
            {
                // The file holds no zero point: the message that says so is closed.
                aApp.Show();
                Assert.Equal(aFile, aApp.Document.FullPath);
                // Drawing panel > Nesting, Add (the open drawing) with one copy, Start.
                Nest(aApp, aList => aList.Nodes[0].SetValue("Number", 1m));

                PolygonList aVectors = aApp.Document.CncEditor.GetVectors();
                Assert.Equal(100f, aVectors.List.Max(b => Polygon.GetX(b)) - aVectors.List.Min(b => Polygon.GetX(b)), 2);
                Assert.Equal(60f, aVectors.List.Max(b => Polygon.GetY(b)) - aVectors.List.Min(b => Polygon.GetY(b)), 2);
            }
        }

        /// <summary>File > Save follows the nested result, also when the run ends between two ticks of the status timer (stopped here).</summary>
        [Fact]
        public void SaveFollowsTheNestedResult()
        {
            Assert.True(myApp.OpenFile(Write("save.dxf", C_Rectangle100x60)));
            myApp.TimerStatusTickEnable(false);
            BarButtonItem aSave = Field<BarButtonItem>(myApp, "barButtonItemTFormSave");

            // The 100 x 60 part with a 3 mm distance is not placed on the 100 x 70 blank: nothing to save.
            Nest(myApp, aList => aList.Nodes[0].SetValue("Offset", 3m));
            Assert.True(WaitFor(() => !aSave.Enabled, 3000));
            myApp.Document.CncEditor.Edit.Undo.Back();
            // Without a distance it is placed.
            Nest(myApp, aList => aList.Nodes[0].SetValue("Offset", 0m));
            Assert.True(WaitFor(() => aSave.Enabled, 3000));
            Assert.True(Field<BarButtonItem>(myApp, "barButtonItemTFormSaveAs").Enabled);
        }

        [Fact]
        public void TimeCalculationGivesTheHandFigure()
        {
            // Feeds from the file: 10 and 5 mm/s; the rapid Z uses the Z axis' maximum speed.
            Assert.True(myApp.OpenFile(Write("part.nc", "G00 X0 Y0 Z5\nG01 X100 F600\nG01 Y60 F300\nM30\n")));
            // From the machine's 0,0,0: 5 / 20 + 100 / 10 + 60 / 5 = 22.25 s (the ramps add about 0.1 s).
            Assert.Equal(22.25, 5 / myApp.Document.Settings.SMC.AxisZ.MaximumSpeed + 100 / 10.0 + 60 / 5.0, 3);
            string aShown = null;
            using (OnShown<DlgTimeFind>(aDialog =>
            {
                SimpleButton aCalculate = Field<SimpleButton>(aDialog, "buttonFindTime");
                aCalculate.PerformClick();
                Assert.True(WaitFor(() => aCalculate.Enabled));
                aShown = Field<TextEdit>(aDialog, "textBoxResult").Text;
                aDialog.Close();
            }))
            {
                new TimeCalculation(myApp).Create();
            }
            Assert.Equal("22s", aShown);
        }
    }
}
