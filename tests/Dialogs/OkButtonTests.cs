using System;
using System.Reflection;
using De.Selmerex.NorraRia.Creator.Settings;
using De.Selmerex.SMC5D.Dialogs;
using De.Selmerex.SMC5D.Dialogs.Settings;
using Tests.Support;
using Xunit;

namespace Tests.Dialogs
{
    /// <summary>
    /// A dialog's OK button as the user presses it: its Click handler saves the pages before the
    /// form closes and releases them.
    /// </summary>
    public class OkButtonTests : MainWindowOnEmulator
    {
        public OkButtonTests() : base("OkButtonTests" + Guid.NewGuid().ToString("N")) { }

        [Fact]
        public void MachineParametersKeepAChangedMaximumSpeedAfterOk()
        {
            double aSpeed = Connector.SMCSettings.AxisX.MaximumSpeed + 15;
            OnShown<DlgSettings>(d =>
            {
                d.GetType().GetMethod("SetPanel", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(d, new object[] { MPanel.Speeds });
                Field<Speeds>(d, "mySpeeds").MaximalSpeedXY = aSpeed;
                Press(d, "buttonOK");
            });
            Assert.True(new SMCSettings(myApp).Show());
            Assert.Equal(aSpeed, Connector.SMCSettings.AxisX.MaximumSpeed);
            Assert.Equal(aSpeed, Connector.SMCSettings.AxisY.MaximumSpeed);
        }
    }
}
