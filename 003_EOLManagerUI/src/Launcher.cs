/*
 * Keeps the application to a single running instance by way of a named mutex. The instance that
 * creates the mutex runs the full startup. A later instance reads the running main window's handle
 * from a file, brings that window to the front and exits. Startup sets up Windows Forms, the
 * global settings and the language texts, shows the about form as a splash, and loads the model
 * and logger databases, stopping on either failure. It then checks the license, handles first-run
 * setup, holds the splash for at least three seconds and enters the message loop on the main form.
 */
using System;
using System.Windows.Forms;
using System.IO;
using EOLManagerLibrary;
using AppEOLManagerUI;
using System.Threading;
using System.Runtime.InteropServices;

// ReSharper disable once CheckNamespace
internal static class Launcher
{
    [DllImport("User32.dll", CharSet = CharSet.Auto)]
    static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);

    [DllImport("User32.dll", CharSet = CharSet.Auto)]
    static extern bool UpdateWindow(IntPtr hWnd);

    [DllImport("user32.dll", CharSet = CharSet.Auto)]
    static extern bool IsIconic(IntPtr hWnd);

    [DllImport("user32.dll", CharSet = CharSet.Auto)]
    public static extern int SetForegroundWindow(IntPtr hWnd);

    /// <summary>
    /// Punto de entrada principal de la aplicación.
    /// </summary>
    [STAThread]
    internal static void Run()
    {
        // The mutex is requested as initially owned, and createdNew is true only when no other
        // process already holds a mutex of this name.
        using (Mutex mutex = new Mutex(true, "{97644615-87B5-40AE-A0D4-B96AA3104652}", out bool createdNew))
        {
            if (createdNew)
            {
                StartApplication();
                // StartApplication returns only after the message loop ends or startup stops
                // early, so the mutex stays held for the whole session.
                mutex.ReleaseMutex();
            }
            else
            {
                IntPtr mainRunningHandle = IntPtr.Zero;
                try
                {
                    // Only the first line is read, as a decimal integer handle; an empty file
                    // leaves the handle zero and nothing is shown, while a non-numeric line makes
                    // int.Parse throw into the catch below.
                    using (StreamReader sr = new StreamReader(FicherosAsociados.Path_FicheroMainWindowHandle))
                    {
                        string s = sr.ReadLine();
                        if (s != null)
                            mainRunningHandle = (IntPtr)int.Parse(s);
                        sr.Close();
                    }

                    if (mainRunningHandle != IntPtr.Zero)
                    {
                        // The show command depends on whether the running window is minimized;
                        // UpdateWindow and SetForegroundWindow then repaint it and bring it to the
                        // front.
                        if (IsIconic(mainRunningHandle))
                            ShowWindow(mainRunningHandle, 1);
                        else
                            ShowWindow(mainRunningHandle, 9);
                        UpdateWindow(mainRunningHandle);
                        SetForegroundWindow(mainRunningHandle);
                    }
                }
                catch (Exception exc)
                {
                    ModuloUtilesGeneral.TratarExcepcion(exc);
                    ModuloUtilesGeneral.NotificarError("Error recogiendo la ventana principal en ejecución");
                }
            }
        }
    }

    private static void StartApplication()
    {
        DateTime start = DateTime.Now;
        Application.EnableVisualStyles();
        Application.SetCompatibleTextRenderingDefault(false);
        // What the .NET Framework does by default with an exception left in a window's handler (Mono
        // would end the program instead): the unhandled-exception dialog, Abort ends, Ignore carries on.
        Application.ThreadException += (sender, e) =>
        {
            if (new ThreadExceptionDialog(e.Exception).ShowDialog() == DialogResult.Abort)
                Application.Exit();
        };

        MainForm form = new MainForm();

        FicherosAsociados.InicializarFicheros(false);
        new EOLManagerLibrary.GlobalsGeneral();
        ConstantLoader.LoadForLanguage();
        Textos.IncializarTextos();

        // A null or empty startup program is skipped; a failure to start it only warns, and
        // startup carries on.
        if (GlobalsGeneral.UIConfigurableSettings.UIConfSettings.StartupApplication != null && GlobalsGeneral.UIConfigurableSettings.UIConfSettings.StartupApplication != String.Empty)
        {
            try
            {
                System.Diagnostics.Process.Start(GlobalsGeneral.UIConfigurableSettings.UIConfSettings.StartupApplication);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Application at Startup will not run, message error: " + ex.Message, "End of Line Manager",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        GlobalsGeneral.FormPrincipal = form;
        GlobalsGeneral.VersionUserInterface = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;

        // The about form serves as a borderless splash and is refreshed at once because no message
        // loop runs yet; under Mono the window reaches the screen only once its messages are handled.
        AboutForm inicio = new AboutForm();
        inicio.FormBorderStyle = FormBorderStyle.None;
        inicio.Cursor = Cursors.WaitCursor;
        inicio.Show();
        inicio.Refresh();
        Application.DoEvents();
        
        new GlobalsGestores();

        try //Carga de los modelos de máquinas, modelos de operarios, y modelos de permisos
        {
            new GlobalsDataBaseModels();
        }
        catch (Exception exc)
        {
            // The models file is overwritten with the template copy, and the return ends the
            // application before the main form ever runs.
            File.Copy(FicherosAsociados.Path_FicheroModelsDBTemplate, FicherosAsociados.Path_FicheroModelsDB, true);
            MessageBox.Show("Error loading Machine Models File (see Help for more information)\n" + exc.Message, "End of Line Manager",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return;
        }

        try //Carga de los loggers existentes y del número de Versión
        {
            new GlobalsDataBaseLoggers();
        }
        catch (Exception exc)
        {
            MessageBox.Show("Error loading Database of Logs (see Help for more information)\n" + exc.Message, "End of Line Manager",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return;
        }

        bool esNueva = false;
        // GetVersion reports through the ref flag; when it is set, the license is voided and the
        // splash's license labels are reset.
        GlobalsDataBaseLoggers.LoggersDataSet.GetVersion(ref esNueva);
        if (esNueva)
        {
            GlobalsGeneral.Licencia.AnularLicencia();
            inicio.ResetLicenseLabels();
        }

        SIL.CheckLicenseInLNS();

        // A null download path marks a first run: the user picks the folder, and is then shown the
        // license form if the license is not valid.
        if (GlobalsGeneral.Configuration.UserDownloadPath == null) //1ª vez que se ejecuta el programa, seleccionar carpeta descargas
        {
            DownloadPathForm formC = new DownloadPathForm();
            formC.ShowDialog();
            if (!GlobalsGeneral.Licencia.OK)
            {
                LicenseForm formR = new LicenseForm();
                formR.ShowDialog();
            }
        }

        try
        {
            // A failure here only warns and does not stop startup.
            UtilesGPS.InicializarTodoParaGoogleEarth();
        }
        catch (Exception exc)
        {
            MessageBox.Show("Error Creating web GoogleEarth (see Help for more information)\n" + exc.Message,
                            "End of Line Manager", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        // The splash stays up for at least 3000 ms in all: if startup took 1200 ms, this sleeps
        // 1800 ms; past 3000 ms the value is negative and there is no sleep.
        int tiempo = 3000 - (int) (DateTime.Now - start).TotalMilliseconds;
        if (tiempo > 0)
            Thread.Sleep(tiempo);
        inicio.Close();

        // An odd minor revision marks a developer build of the library, so a revision of 3 warns
        // and 4 does not.
        if (GlobalsGeneral.VersionLibrary.MinorRevision % 2 == 1)
            MessageBox.Show("WARNING EOLManagerLibrary is a developer version. The software behavioral guarantees are not assured.", "End of Line Manager",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);

        EOLManagerLibrary.Correos.UtilidadesCorreos.ActivarEnvioDeCorreos();
        // Blocks until the main form closes.
        Application.Run(form);
    }
}
