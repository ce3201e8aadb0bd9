using System;
using System.IO;
using System.Reflection;
using De.Selmerex.NorraRia.Dialog.Edit;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Xunit;
using Tests.Support;

namespace Tests.Documents
{
    /// <summary>
    /// File > Save after Extras > Nesting > Start follows the nested result, also when the run ends
    /// between two ticks of the status timer (the timer is stopped here).
    /// </summary>
    public class NestingSaveTests : MainWindowOnEmulator
    {
        private readonly string myFile = Path.Combine(Path.GetTempPath(), "nestsave" + Guid.NewGuid().ToString("N") + ".dxf");

        public NestingSaveTests() : base("NestingSaveTests", s => s.FileType.DXFProperties.ShowDxfLayerDlg = false) { }

        public override void Dispose()
        {
            base.Dispose();
            File.Delete(myFile);
        }

        private void Nest(decimal aDistance)
        {
            UserControlDrawingNav aNav = Field<UserControlDrawingNav>(myApp, "myUserControlDrawingNav");
            typeof(UserControlDrawingNav).GetMethod("SendEvent", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(aNav, new object[] { UserControlDrawingNav.Function.Nesting });
            NestingControl aNesting = Field<NestingControl>(myApp, "myNestingControl");
            Field<SimpleButton>(aNesting, "simpleButtonAdd").PerformClick();
            Field<DevExpress.XtraTreeList.TreeList>(aNesting, "treeListNestingList").Nodes[0].SetValue("Offset", aDistance);
            Field<SimpleButton>(aNesting, "simpleButtonStart").PerformClick();
            Assert.True(WaitFor(() => !Field<System.Threading.Thread>(aNesting.NestingCreator, "myThread").IsAlive));
        }

        [Fact]
        public void SaveFollowsTheNestedResult()
        {
            File.WriteAllText(myFile, "  0\nSECTION\n  2\nHEADER\n  0\nENDSEC\n  0\nSECTION\n  2\nENTITIES\n  0\nLWPOLYLINE\n  8\n0\n 90\n4\n 70\n1\n 10\n0.0\n 20\n0.0\n"
                + " 10\n100.0\n 20\n0.0\n 10\n100.0\n 20\n60.0\n 10\n0.0\n 20\n60.0\n  0\nENDSEC\n  0\nEOF\n");
            Assert.True(myApp.OpenFile(myFile));
            myApp.TimerStatusTickEnable(false);
            BarButtonItem aSave = Field<BarButtonItem>(myApp, "barButtonItemTFormSave");

            // The 100 x 60 part with a 3 mm distance is not placed on the 100 x 70 blank: nothing to save.
            Nest(3);
            Assert.True(WaitFor(() => !aSave.Enabled, 3000));
            myApp.Document.CncEditor.Edit.Undo.Back();
            // Without a distance it is placed.
            Nest(0);
            Assert.True(WaitFor(() => aSave.Enabled, 3000));
            Assert.True(Field<BarButtonItem>(myApp, "barButtonItemTFormSaveAs").Enabled);
        }
    }
}
