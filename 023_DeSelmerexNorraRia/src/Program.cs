/*
 * Starts the desktop application: sets up WinForms, skins and a WPF Application object, hooks
 * crash handlers, checks instances, picks the device folder, loads settings, shows the entry
 * window, copies bundled folders into per-device directories, converts legacy settings into lists
 * and runs the NorraRiaApp message loop. myEntry, set by ShowSplashScreen, is the owner of later
 * message boxes. myApp, set when the loop starts, is what the crash handlers log to, report
 * through and dispose. The legacy conversions run before NorraRiaApp is constructed, so it
 * receives the converted lists.
 */
namespace De.Selmerex.NorraRia;
internal static class Program
{
    /// <summary>
    /// Created only when no WPF Application exists yet in the process. With OnLastWindowClose it
    /// shuts down once its last WPF window closes.
    /// </summary>
    public static System.Windows.Application wpfApplication;
    /// <summary>
    /// Typed as object because it is cast two ways: to I_Entry to show it, and to IWin32Window as
    /// the owner of message boxes. It stays null until ShowSplashScreen runs.
    /// </summary>
    private static object myEntry;
    /// <summary>
    /// Assigned inside the Application.Run argument, so it is null during every earlier startup
    /// step. Both crash handlers and ReportCrash dereference it.
    /// </summary>
    private static NorraRiaApp myApp;
    /// <summary>
    /// Der Haupteinstiegspunkt für die Anwendung.
    /// </summary>
    [System.STAThread]
    private static void Main(string[] args)
    {
        // Registered before anything else, so assembly loads triggered by the library calls that
        // follow can already fall back to CurrentDomain_AssemblyResolve.
        System.AppDomain.CurrentDomain.AssemblyResolve += new System.ResolveEventHandler(CurrentDomain_AssemblyResolve);
        System.Windows.Forms.Application.EnableVisualStyles();
        System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
        DevExpress.UserSkins.BonusSkins.Register();
        DevExpress.Skins.SkinManager.EnableFormSkins();
        DevExpress.XtraEditors.WindowsFormsSettings.ForceDirectXPaint();
        DevExpress.XtraEditors.WindowsFormsSettings.AllowRoundedWindowCorners = DevExpress.Utils.DefaultBoolean.False;


        // ShutdownMode is set only on a newly created Application; an existing one keeps its own.
        if (System.Windows.Application.Current is null)
        {
            wpfApplication = new System.Windows.Application();
            wpfApplication.ShutdownMode = System.Windows.ShutdownMode.OnLastWindowClose;
        }

        // Both handlers route a crash to ReportCrash. ThreadException covers exceptions on the
        // WinForms UI thread, and UnhandledException covers the rest.
        System.Windows.Forms.Application.ThreadException += ApplicationThreadException;
        System.AppDomain.CurrentDomain.UnhandledException += CurrentDomainOnUnhandledException;

        // Multiple instances can be started.
        De.Selmerex.Utility.WMI.Instance myInstances = new();
        // Startup ends here, before any setting is read or written, only when the single-instance
        // setting under the given key is on, more than one instance is counted, and Two() also
        // returns true.
        int InstanceCount = myInstances.Count;
        if (De.Selmerex.SMC5D.Settings.InstancesManager.IsSingleInstance("\\Selmerex\\norraRia")
            && InstanceCount > 1
            && myInstances.Two())
        {
            return;
        }

        // Second start with file as parameter.
        string? myFirstInstanceParameter = "";
        string myDevice = "";
        byte myInstanceNumber = 0;
        // Derives the instance number and default device suffix from the count. With 3 counted
        // instances, myInstanceNumber is 2 and myDevice is "\2". With 1 instance, the number is 0
        // and myDevice stays empty. The byte cast wraps for values above 255.
        if (InstanceCount - 1 > 0)
        {
            myInstanceNumber = ((byte)(InstanceCount - 1));
            myDevice = "\\" + (InstanceCount - 1);
        }

        // Any argument containing "/d:" replaces the device with the text after it and ends the
        // scan, so later arguments are ignored. Only args[0] can become the file parameter, and
        // only when it holds no "/d:". For {"part.nc", "/d:5"}, the parameter is "part.nc" and
        // myDevice is "5".
        for (int i = 0; i < args.Length; i++)
        {
            int index = args[i].IndexOf("/d:");
            if (index != -1)
            {
                myDevice = args[i].Substring(index + 3);
                break;
            }
            else
            {
                if (i == 0)
                {
                    myFirstInstanceParameter = args[0];
                }
            }
        }

        // Configuration file.
        C_norraRia cg = new();
        // Runs for the chosen device before LoadSettings, so the settings load sees the directory
        // state left by this call.
        cg.MigrateConfigFromRoamingToLocal(myDevice);

        // May be null when no readable configuration exists; the conversions below then do
        // nothing, because each checks for null.
        De.Selmerex.NorraRia.Settings.GeneralSettings? myConfiguration = LoadSettings(myDevice);

        // Entry
        ShowSplashScreen(myConfiguration!);

        #region Copy Arbeitsverzeichnis
        //\\Copy layouts
        if (System.IO.Directory.Exists(System.Windows.Forms.Application.StartupPath + "\\" + "layouts\\"))
        {
            // Each bundled folder beside the executable is copied only if it exists. A failing
            // copy shows the exception and its inner exception with myEntry as owner, and startup
            // goes on with the next folder. layouts, firmware, workspaces, cncfonts, macros and
            // machine go into the device's config directory.
            try
            {
                De.Selmerex.Utility.File.DirectoryFiles.DirectoryCopy(
                    System.Windows.Forms.Application.StartupPath + "\\" + "layouts\\",
                    new C_norraRia().GetConfigDirectory(myDevice) + "\\layouts\\",
                    true);
            }
            catch (System.Exception ec)
            {
                System.Windows.Forms.MessageBox.Show((System.Windows.Forms.IWin32Window)myEntry, ec.Message + " (" + ec.InnerException?.ToString() + ")", C_norraRia.GetName(new De.Selmerex.SMC5D.Settings.SoftwareVersion()), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        //\\Copy firmware
        if (System.IO.Directory.Exists(System.Windows.Forms.Application.StartupPath + "\\" + "firmware\\"))
        {
            try
            {
                De.Selmerex.Utility.File.DirectoryFiles.DirectoryCopy(
                    System.Windows.Forms.Application.StartupPath + "\\" + "firmware\\",
                    new C_norraRia().GetConfigDirectory(myDevice) + "\\firmware\\",
                    true);
            }
            catch (System.Exception ec)
            {
                System.Windows.Forms.MessageBox.Show((System.Windows.Forms.IWin32Window)myEntry, ec.Message + " (" + ec.InnerException?.ToString() + ")", C_norraRia.GetName(new De.Selmerex.SMC5D.Settings.SoftwareVersion()), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        //\\Copy workspace
        if (System.IO.Directory.Exists(System.Windows.Forms.Application.StartupPath + "\\" + "workspaces\\"))
        {
            try
            {
                De.Selmerex.Utility.File.DirectoryFiles.DirectoryCopy(
                    System.Windows.Forms.Application.StartupPath + "\\" + "workspaces\\",
                    new C_norraRia().GetConfigDirectory(myDevice) + "\\workspaces\\",
                    true);
            }
            catch (System.Exception ec)
            {
                System.Windows.Forms.MessageBox.Show((System.Windows.Forms.IWin32Window)myEntry, ec.Message + " (" + ec.InnerException?.ToString() + ")", C_norraRia.GetName(new De.Selmerex.SMC5D.Settings.SoftwareVersion()), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
        //\\Copy cncfonts
        if (System.IO.Directory.Exists(System.Windows.Forms.Application.StartupPath + "\\" + "cncfonts\\"))
        {
            try
            {
                De.Selmerex.Utility.File.DirectoryFiles.DirectoryCopy(
                    System.Windows.Forms.Application.StartupPath + "\\" + "cncfonts\\",
                    new C_norraRia().GetConfigDirectory(myDevice) + "\\cncfonts\\",
                    true);
            }
            catch (System.Exception ec)
            {
                System.Windows.Forms.MessageBox.Show((System.Windows.Forms.IWin32Window)myEntry, ec.Message + " (" + ec.InnerException?.ToString() + ")", C_norraRia.GetName(new De.Selmerex.SMC5D.Settings.SoftwareVersion()), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
        //\\Copy macros
        if (System.IO.Directory.Exists(System.Windows.Forms.Application.StartupPath + "\\" + "macros\\"))
        {
            try
            {
                De.Selmerex.Utility.File.DirectoryFiles.DirectoryCopy(
                    System.Windows.Forms.Application.StartupPath + "\\" + "macros\\",
                    new C_norraRia().GetConfigDirectory(myDevice) + "\\macros\\",
                    true);
            }
            catch (System.Exception ec)
            {
                System.Windows.Forms.MessageBox.Show((System.Windows.Forms.IWin32Window)myEntry, ec.Message + " (" + ec.InnerException?.ToString() + ")", C_norraRia.GetName(new De.Selmerex.SMC5D.Settings.SoftwareVersion()), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
        //\\Copy machine
        if (System.IO.Directory.Exists(System.Windows.Forms.Application.StartupPath + "\\" + "machine\\"))
        {
            try
            {
                De.Selmerex.Utility.File.DirectoryFiles.DirectoryCopy(
                    System.Windows.Forms.Application.StartupPath + "\\" + "machine\\",
                    new C_norraRia().GetConfigDirectory(myDevice) + "\\machine\\",
                    true);
            }
            catch (System.Exception ec)
            {
                System.Windows.Forms.MessageBox.Show((System.Windows.Forms.IWin32Window)myEntry, ec.Message + " (" + ec.InnerException?.ToString() + ")", C_norraRia.GetName(new De.Selmerex.SMC5D.Settings.SoftwareVersion()), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
        //\\Copy examples
        if (System.IO.Directory.Exists(System.Windows.Forms.Application.StartupPath + "\\" + "examples\\"))
        {
            try
            {
                // examples and Pxx differ from the folders above: their target is the device's
                // documents directory instead of the config directory.
                De.Selmerex.Utility.File.DirectoryFiles.DirectoryCopy(
                    System.Windows.Forms.Application.StartupPath + "\\" + "examples\\",
                    new C_norraRia().GetMyDocumentsDirectory(myDevice) + "\\examples\\",
                    true);
            }
            catch (System.Exception ec)
            {
                System.Windows.Forms.MessageBox.Show((System.Windows.Forms.IWin32Window)myEntry, ec.Message + " (" + ec.InnerException?.ToString() + ")", C_norraRia.GetName(new De.Selmerex.SMC5D.Settings.SoftwareVersion()), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        //\\Copy Pxx
        if (System.IO.Directory.Exists(System.Windows.Forms.Application.StartupPath + "\\" + "Pxx"))
        {
            try
            {
                De.Selmerex.Utility.File.DirectoryFiles.DirectoryCopy(
                    System.Windows.Forms.Application.StartupPath + "\\" + "Pxx",
                    new C_norraRia().GetMyDocumentsDirectory(myDevice) + "\\Pxx",
                    true);
            }
            catch (System.Exception ec)
            {
                System.Windows.Forms.MessageBox.Show((System.Windows.Forms.IWin32Window)myEntry, ec.Message + " (" + ec.InnerException?.ToString() + ")", C_norraRia.GetName(new De.Selmerex.SMC5D.Settings.SoftwareVersion()), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
        #endregion

        // EmergencyStop
        EmergencyStop(myConfiguration);

        // Hood
        Hood(myConfiguration);

        // DinRelays
        DinRelays(myConfiguration);

        // The three conversions above have already filled the settings lists before NorraRiaApp
        // receives them. Run blocks until the message loop ends, and only then is the restart
        // check below reached.
        System.Windows.Forms.Application.Run(myApp = new(myEntry, myFirstInstanceParameter, myConfiguration, myDevice, myInstanceNumber));

        // When the app asks for a restart, procst.exe from the startup folder is launched with an
        // argument string built from the current process object, and this process then returns
        // from Main.
        if (myApp.RestartApp)
        {
            System.Diagnostics.Process.Start(System.Windows.Forms.Application.StartupPath + "\\procst.exe", "cncp7.exe " + System.Diagnostics.Process.GetCurrentProcess());
        }
    }

    /// <summary>
    /// Handles only System.Memory, System.Buffers and System.Runtime.CompilerServices.Unsafe,
    /// loading the copy in the startup folder if that file exists. For any other name, a missing
    /// file or any exception, it returns null, which leaves the load to fail as it would without
    /// the handler.
    /// </summary>
    private static System.Reflection.Assembly CurrentDomain_AssemblyResolve(object sender, System.ResolveEventArgs args)
    {
        try
        {
            var requested = new System.Reflection.AssemblyName(args.Name);

            if (requested.Name == "System.Memory")
            {
                string dll = System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "System.Memory.dll");
                if (System.IO.File.Exists(dll))
                    return System.Reflection.Assembly.LoadFrom(dll);
            }
            if (requested.Name == "System.Buffers")
            {
                string dll = System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "System.Buffers.dll");
                if (System.IO.File.Exists(dll))
                    return System.Reflection.Assembly.LoadFrom(dll);
            }
            if (requested.Name == "System.Runtime.CompilerServices.Unsafe")
            {
                string dll = System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "System.Runtime.CompilerServices.Unsafe.dll");
                if (System.IO.File.Exists(dll))
                    return System.Reflection.Assembly.LoadFrom(dll);
            }
        }
        catch { }
        return null;
    }
    /// <summary>
    /// Logs the message and stack trace through myApp.Logger, lets the user handle the report, then
    /// disposes myApp. ApplicationThreadException follows the same sequence.
    /// </summary>
    private static void CurrentDomainOnUnhandledException(object sender, System.UnhandledExceptionEventArgs unhandledExceptionEventArgs)
    {
        myApp.Logger.Info("Crash " + ((System.Exception)unhandledExceptionEventArgs.ExceptionObject).Message + "\n " +
            ((System.Exception)unhandledExceptionEventArgs.ExceptionObject).StackTrace);

        ReportCrash((System.Exception)unhandledExceptionEventArgs.ExceptionObject);

        myApp.Dispose();
    }

    private static void ApplicationThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
    {
        // Zeige den Fehlerbericht und beende die Anwendung
        myApp.Logger.Info("Crash " + e.Exception.Message + "\n " +
            e.Exception.StackTrace);

        ReportCrash(e.Exception);

        myApp.Dispose();
    }

    /// <summary>
    /// Shows the error report dialog and acts on its result. Abort ends here with nothing written.
    /// Otherwise, description.txt (only when the user typed a remark) and exception.txt are written
    /// into the document's parent directory before the backup is made from that directory. Only a
    /// Yes result goes on to upload the backup.
    /// </summary>
    private static void ReportCrash(System.Exception aException)
    {
        // Anzeige der Fehlermeldung.
        De.Selmerex.NorraRia.Dialog.Help.DlgErrorReport myDlgErrorReport = new(myApp, aException, myApp.IsScoutActivated());
        // ShowDialog blocks here; the dialog is given myApp, the exception and the result of
        // IsScoutActivated.
        System.Windows.Forms.DialogResult myResult = myDlgErrorReport.ShowDialog();

        // Beendigung weil Aborted wurde.
        if (myResult == System.Windows.Forms.DialogResult.Abort)
        {
            return;
        }

        // Die Kundenbemerkung mit abspeichern.
        System.IO.StreamWriter mySw;
        if (myDlgErrorReport.CustomerInfo.Length > 0)
        {
            mySw = System.IO.File.CreateText(myApp.Document.CurrentParentDirectory + "\\description.txt");
            mySw.Write(myDlgErrorReport.CustomerInfo);
            mySw.Close();
        }

        // Das Exception mit abspeichern. (Das einzufügen kommt danach noch in das Archiv.)
        mySw = System.IO.File.CreateText(myApp.Document.CurrentParentDirectory + "\\exception.txt");
        // The text has no separators: the message, then the inner exception's stack trace if there
        // is one, then the outer stack trace, written back to back.
        mySw.Write(aException.Message);
        if (aException.InnerException is not null)
        {
            mySw.Write(aException.InnerException.StackTrace);
        }
        mySw.Write(aException.StackTrace);
        mySw.Close();

        // BackUp-File erstellen.
        De.Selmerex.SendProblem.Backup myBackup = new();
        try
        {
            // The archive name is a backslash, the product name from GetName, an underscore, the
            // current date as yyyy-MM-dd and the .sbf8 extension. A false result or an exception
            // ends the report without an upload; an exception is shown to the user first.
            if (!myBackup.BackupSystem(
                NorraRiaApp.GetZipFile(myApp.Document.CurrentParentDirectory),
                myApp.Document.CurrentParentDirectory,
                "\\" + C_norraRia.GetName(myApp.SoftwareVersion) + "_" + System.DateTime.Now.ToString("yyyy-MM-dd") + ".sbf8"))
            {
                return;
            }
        }
        catch (System.Exception ex)
        {
            myApp.ShowOK(ex.Message, System.Windows.Forms.MessageBoxIcon.Error);
            return;
        }

        // Any result other than Yes or Abort keeps the written files and the backup but sends
        // nothing. The send dialog gets the backup file path and the customer remark, and its
        // result chooses the success or failure message.
        if (myResult == System.Windows.Forms.DialogResult.Yes)
        {
            De.Selmerex.NorraRia.Dialog.Help.DlgSendErrorToScout myDlg = new(myApp, aException, myBackup.BackupFile, myDlgErrorReport.CustomerInfo);
            if (myDlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                myApp.ShowOK("Datei erfolgreich übetragen!", System.Windows.Forms.MessageBoxIcon.Information);
            }
            else
            {
                myApp.ShowOK("Fehler, Datei konnte nicht übetragen werden", System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
    }

    /// <summary>
    /// Builds the Emergency list from the fixed Emergency1 to Emergency9 settings, but only while
    /// the list is empty, so a configuration that already has entries is left untouched. Each slot
    /// that exists and is On is added in ascending order (for example 1, 3, then 7), and Reverse is
    /// applied only when at least one was added.
    /// </summary>
    private static void EmergencyStop(De.Selmerex.NorraRia.Settings.GeneralSettings aSettings)
    {
        if (aSettings is not null && aSettings.SMC.Emergency.Count == 0)
        {
            if (aSettings.SMC.Emergency1 is not null && aSettings.SMC.Emergency1.On)
            {
                aSettings.SMC.Emergency.Add(aSettings.SMC.Emergency1);
            }
            if (aSettings.SMC.Emergency2 is not null && aSettings.SMC.Emergency2.On)
            {
                aSettings.SMC.Emergency.Add(aSettings.SMC.Emergency2);
            }
            if (aSettings.SMC.Emergency3 is not null && aSettings.SMC.Emergency3.On)
            {
                aSettings.SMC.Emergency.Add(aSettings.SMC.Emergency3);
            }
            if (aSettings.SMC.Emergency4 is not null && aSettings.SMC.Emergency4.On)
            {
                aSettings.SMC.Emergency.Add(aSettings.SMC.Emergency4);
            }
            if (aSettings.SMC.Emergency5 is not null && aSettings.SMC.Emergency5.On)
            {
                aSettings.SMC.Emergency.Add(aSettings.SMC.Emergency5);
            }
            if (aSettings.SMC.Emergency6 is not null && aSettings.SMC.Emergency6.On)
            {
                aSettings.SMC.Emergency.Add(aSettings.SMC.Emergency6);
            }
            if (aSettings.SMC.Emergency7 is not null && aSettings.SMC.Emergency7.On)
            {
                aSettings.SMC.Emergency.Add(aSettings.SMC.Emergency7);
            }
            if (aSettings.SMC.Emergency8 is not null && aSettings.SMC.Emergency8.On)
            {
                aSettings.SMC.Emergency.Add(aSettings.SMC.Emergency8);
            }
            if (aSettings.SMC.Emergency9 is not null && aSettings.SMC.Emergency9.On)
            {
                aSettings.SMC.Emergency.Add(aSettings.SMC.Emergency9);
            }

            if (aSettings.SMC.Emergency.Count > 0)
            {
                aSettings.SMC.Emergency.Reverse();
            }
        }
    }

    /// <summary>
    /// Does nothing when the settings are null, when Hoods already holds entries or when no legacy
    /// Hood exists. A legacy Hood is added to the list only if it is On.
    /// </summary>
    private static void Hood(De.Selmerex.NorraRia.Settings.GeneralSettings aSettings)
    {
        // 1 Hoods were implemented but are no longer available and have been converted to 2 hoods.
        // Formerly, a hood could be operated on the side of the machine. The MachineSide was determined based on the hood's port.
        // A hood could be opened, closed, and counted. This is now changed so that
        // machineside is determined by the side. A hood can be opened, closed, and counted independently of the side of the machine.

        if (aSettings is not null && aSettings.SMC.HoodControl.Hoods.Count == 0 && aSettings.SMC.Hood is not null)
        {
            if (aSettings.SMC.Hood.On)
            {
                aSettings.SMC.HoodControl.Hoods.Add(aSettings.SMC.Hood);
            }
        }
    }

    /// <summary>
    /// Same pattern as EmergencyStop for the legacy Relay3 to Relay10 settings; Relay1 and Relay2
    /// are not read here. Enabled relays are added in ascending order while Relays is empty, and
    /// Reverse is applied only when at least one was added.
    /// </summary>
    private static void DinRelays(De.Selmerex.NorraRia.Settings.GeneralSettings aSettings)
    {
        // The preconfigured relays were previously in different fixed locations. The order was not adjustable.

        if (aSettings is not null && aSettings.FileType.DinProperties.Relays.Count == 0)
        {
            // In DIN, preconfigured relays were used, which can now also be configured.
            if (aSettings.FileType.DinProperties.Relay3 is not null && aSettings.FileType.DinProperties.Relay3.On)
            {
                aSettings.FileType.DinProperties.Relays.Add(aSettings.FileType.DinProperties.Relay3);
            }
            if (aSettings.FileType.DinProperties.Relay4 is not null && aSettings.FileType.DinProperties.Relay4.On)
            {
                aSettings.FileType.DinProperties.Relays.Add(aSettings.FileType.DinProperties.Relay4);
            }
            if (aSettings.FileType.DinProperties.Relay5 is not null && aSettings.FileType.DinProperties.Relay5.On)
            {
                aSettings.FileType.DinProperties.Relays.Add(aSettings.FileType.DinProperties.Relay5);
            }
            if (aSettings.FileType.DinProperties.Relay6 is not null && aSettings.FileType.DinProperties.Relay6.On)
            {
                aSettings.FileType.DinProperties.Relays.Add(aSettings.FileType.DinProperties.Relay6);
            }
            if (aSettings.FileType.DinProperties.Relay7 is not null && aSettings.FileType.DinProperties.Relay7.On)
            {
                aSettings.FileType.DinProperties.Relays.Add(aSettings.FileType.DinProperties.Relay7);
            }
            if (aSettings.FileType.DinProperties.Relay8 is not null && aSettings.FileType.DinProperties.Relay8.On)
            {
                aSettings.FileType.DinProperties.Relays.Add(aSettings.FileType.DinProperties.Relay8);
            }
            if (aSettings.FileType.DinProperties.Relay9 is not null && aSettings.FileType.DinProperties.Relay9.On)
            {
                aSettings.FileType.DinProperties.Relays.Add(aSettings.FileType.DinProperties.Relay9);
            }
            if (aSettings.FileType.DinProperties.Relay10 is not null && aSettings.FileType.DinProperties.Relay10.On)
            {
                aSettings.FileType.DinProperties.Relays.Add(aSettings.FileType.DinProperties.Relay10);
            }

            if (aSettings.FileType.DinProperties.Relays.Count > 0)
            {
                aSettings.FileType.DinProperties.Relays.Reverse();
            }
        }
    }

    /// <summary>
    /// Returns the parsed settings for the device, or null. The loop runs at most twice. The first
    /// pass reads config.xml. If loading throws and an archived config.xml exists, the error is
    /// shown and the second pass reads the archive instead, after which the exception branch can
    /// only report and stop.
    /// </summary>
    public static De.Selmerex.NorraRia.Settings.GeneralSettings? LoadSettings(string aDevice)
    {
        var mySettingFile = new De.Selmerex.NorraRia.Creator.File.SettingFile();

        // If the configuration file "config.xml" has errors, try the file "archive/config.xml"
        De.Selmerex.NorraRia.Settings.GeneralSettings? myConfiguration = null;
        string myFile = new C_norraRia().GetConfigDirectory(aDevice) + "\\config.xml";
        for (; ; )
        {
            try
            {
                // Inside the try, so a failure to create the directories is handled the same way
                // as a broken file.
                CheckSettingDirectories(aDevice);
                myConfiguration = mySettingFile.Load(
                    myFile);
                // A null result without an exception leads to a prompt: OK loads the archive,
                // while Cancel returns null through the loop's final break. Without an archive,
                // the method returns null at once, with no message.
                if (myConfiguration is null)
                {
                    if (De.Selmerex.NorraRia.Creator.File.FileSecure.Exist(
                        new C_norraRia().GetConfigDirectory(aDevice) + "\\archive\\\\config.xml"))
                    {
                        if (System.Windows.Forms.MessageBox.Show((System.Windows.Forms.IWin32Window)myEntry, GetRes("norraRia_231"), C_norraRia.GetName(new De.Selmerex.SMC5D.Settings.SoftwareVersion()), System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Error) == System.Windows.Forms.DialogResult.OK)
                        {
                            myConfiguration = mySettingFile.Load(
                                new C_norraRia().GetConfigDirectory(aDevice) + "\\archive\\\\config.xml");
                        }
                    }
                    else
                    {
                        return null;
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Comparing with the same archive path literal shows whether the current pass
                // already used the archive.
                if (myFile != new C_norraRia().GetConfigDirectory(aDevice) + "\\archive\\\\config.xml"
                    && De.Selmerex.NorraRia.Creator.File.FileSecure.Exist(
                    new C_norraRia().GetConfigDirectory(aDevice) + "\\archive\\\\config.xml"))
                {
                    System.Windows.Forms.MessageBox.Show((System.Windows.Forms.IWin32Window)myEntry,
                        De.Selmerex.Utility.Parser.StringInsert.Get(GetRes("norraRia_232"), ex.Message),
                        C_norraRia.GetName(new De.Selmerex.SMC5D.Settings.SoftwareVersion()), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    myFile = new C_norraRia().GetConfigDirectory(aDevice) + "\\archive\\\\config.xml";
                    continue;
                }
                else
                {
                    // Reached on a failure while reading the archive, or on a first failure when
                    // no archive exists. The message includes the inner exception, the loop ends,
                    // and the method returns null.
                    System.Windows.Forms.MessageBox.Show((System.Windows.Forms.IWin32Window)myEntry,
                        De.Selmerex.Utility.Parser.StringInsert.Get(GetRes("norraRia_9"), ex.Message + " " + ex.InnerException?.ToString()),
                        C_norraRia.GetName(new De.Selmerex.SMC5D.Settings.SoftwareVersion()), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);

                    break;
                }
            }
            break;
        }

        return myConfiguration;
    }

    /// <summary>
    /// Creates the device's config directory and its machine and Cache subfolders when they are
    /// missing. CreateDirectory also builds any missing parent folders, and existing folders are
    /// left as they are.
    /// </summary>
    public static void CheckSettingDirectories(string aDevice)
    {
        if (!System.IO.Directory.Exists(new C_norraRia().GetConfigDirectory(aDevice)))
        {
            System.IO.Directory.CreateDirectory(new C_norraRia().GetConfigDirectory(aDevice));
        }

        if (!System.IO.Directory.Exists(new C_norraRia().GetConfigDirectory(aDevice) + "\\machine"))
        {
            System.IO.Directory.CreateDirectory(new C_norraRia().GetConfigDirectory(aDevice) + "\\machine");
        }

        if (!System.IO.Directory.Exists(new C_norraRia().GetConfigDirectory(aDevice) + "\\Cache"))
        {
            System.IO.Directory.CreateDirectory(new C_norraRia().GetConfigDirectory(aDevice) + "\\Cache");
        }
    }

    /// <summary>
    /// Start up the gui and returns the gui entry
    /// </summary>
    public static void ShowSplashScreen(De.Selmerex.NorraRia.Settings.GeneralSettings aSettings)
    {
        // The later message boxes in Main use myEntry as owner, which is why ShowSplashScreen runs
        // before the folder copies. It receives the settings even when LoadSettings returned null.
        myEntry = De.Selmerex.NorraRia.Entries.Entry.Get(aSettings);
        ((De.Selmerex.NorraRia.Entries.I_Entry)myEntry).Show();
    }

    /// <summary>
    /// Compares a fixed limit with the current local time. Once the limit has passed, it shows the
    /// expiry message and returns false; otherwise it shows until when the trial works and returns
    /// true. Both messages use myEntry as owner.
    /// </summary>
    public static bool StartApp()
    {
        // Limited version
        System.DateTime myLimit = new(2024, 11, 6);
        System.DateTime myToday = System.DateTime.Now;
        if (myLimit < myToday)
        {
            System.Windows.Forms.MessageBox.Show((System.Windows.Forms.IWin32Window)myEntry,
                "This trial version (" + C_norraRia.GetName(new De.Selmerex.SMC5D.Settings.SoftwareVersion()) +
                "v8.0.214 Build 261106) has expired! Please download the current version.", C_norraRia.GetName(new De.Selmerex.SMC5D.Settings.SoftwareVersion()), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            return false;
        }
        System.Windows.Forms.MessageBox.Show((System.Windows.Forms.IWin32Window)myEntry,
            "This trial version (" + C_norraRia.GetName(new De.Selmerex.SMC5D.Settings.SoftwareVersion()) + "v8.0.214 Build 261106) works until " + myLimit.ToLocalTime().ToString(), C_norraRia.GetName(new De.Selmerex.SMC5D.Settings.SoftwareVersion()), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
        return true;
    }

    // Return of resource.
    public static string GetRes(string aName)
    {
        // Reads from the WinFormStrings resources in the NorraRiaApp assembly. For the four listed
        // culture names the one-argument lookup is used; any other culture, such as fr-FR, is
        // served the en-GB strings. Any exception returns a readable text naming the missing key
        // instead of throwing.
        try
        {
            System.Resources.ResourceManager myResreader = new("De.Selmerex.NorraRia.WinFormStrings", typeof(NorraRiaApp).Assembly);
            if (System.Threading.Thread.CurrentThread.CurrentCulture.Name == "de-DE" ||
                System.Threading.Thread.CurrentThread.CurrentCulture.Name == "pl-PL" ||
                System.Threading.Thread.CurrentThread.CurrentCulture.Name == "nl-NL" ||
                System.Threading.Thread.CurrentThread.CurrentCulture.Name == "pt-PT")
            {
                return myResreader.GetString(aName);
            }
            else
            {
                return myResreader.GetString(aName, new System.Globalization.CultureInfo("en-GB"));
            }
        }
        catch
        {
            return "Resource error, string " + aName + " not found!";
        }
    }
}
