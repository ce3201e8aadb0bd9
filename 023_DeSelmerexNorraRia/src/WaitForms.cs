namespace De.Selmerex.NorraRia;

/// <summary>
/// The small wait windows that SplashScreenManager.ShowForm opens while a longer job runs; each
/// one only shows a running wait indicator with its text.
/// </summary>
public class WaitFormData : DevExpress.XtraEditors.XtraForm
{
    public WaitFormData() : this("Loading data ...") { }

    protected WaitFormData(string aDescription)
    {
        FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        ControlBox = false;
        ClientSize = new System.Drawing.Size(246, 66);
        Controls.Add(new DevExpress.XtraWaitForm.ProgressPanel { Dock = System.Windows.Forms.DockStyle.Fill, Description = aDescription });
    }
}

public class WaitFormGenerateData : WaitFormData
{
    public WaitFormGenerateData() : base("Generating data ...") { }
}

public class WaitFormCalculate : WaitFormData
{
    public WaitFormCalculate() : base("Calculating ...") { }
}

public class WaitFormShowMaschineparameters : WaitFormData
{
    public WaitFormShowMaschineparameters() : base("Loading machine parameters ...") { }
}
