using System;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using EOLManagerLibrary;
using EOLManagerLibrary.SeriesVirtuales;

// Handlers and helpers that InitializeComponent (SettingsForm.Designer.cs) wires by these names.
public sealed partial class SettingsForm
{
    // Each test button is usable only while the fields its test needs are filled in.
    private static bool Rellenos(params TextBox[] cajas)
    {
        return cajas.All(caja => caja.Text.Length > 0);
    }

    // Mail sending of the loggers: server, port, sender and first address.
    private void UpdateLoggerMailTestButton()
    {
        loggerMailTestButton.Enabled = Rellenos(loggerMailServerTextBox, loggerMailPortTextBox, loggerMailSenderTextBox, loggerMailAddressTextBox);
    }

    // Mail receiving (POP3/IMAP): server, port, user and password.
    private void UpdateMailReceiveTestButton()
    {
        mailReceiveTestButton.Enabled = Rellenos(mailReceiveServerTextBox, mailReceivePortTextBox, mailReceiveUserTextBox, mailReceivePasswordTextBox);
    }

    // Mail sending of the program: server, port, address and sender.
    private void UpdateProgramMailTestButton()
    {
        programMailTestButton.Enabled = Rellenos(programMailServerTextBox, programMailPortTextBox, programMailAddressTextBox, programMailSenderTextBox);
    }

    // FTP: server, port and user.
    private void UpdateFtpTestButton()
    {
        ftpTestButton.Enabled = Rellenos(ftpServerTextBox, ftpPortTextBox, ftpUserTextBox);
    }

    // Shows the command run after a download: the application followed by the files chosen for it.
    private void UpdatePostDownloadCommand()
    {
        string linea = afterDownloadAppTextBox.Text;
        foreach (CheckBox opcion in new[] { insertRawDataCheck, insertDecodedDataCheck, insertReportCheck })
            if (opcion.Checked)
                linea += " " + opcion.Text;
        afterDownloadCommandTextBox.Text = linea;
    }

    private void OnLoggerMailFieldChanged(object sender, EventArgs e) { UpdateLoggerMailTestButton(); }
    private void OnMailReceiveFieldChanged(object sender, EventArgs e) { UpdateMailReceiveTestButton(); }
    private void OnFtpFieldChanged(object sender, EventArgs e) { UpdateFtpTestButton(); }
    private void OnProgramMailFieldChanged(object sender, EventArgs e) { UpdateProgramMailTestButton(); }
    private void OnPostDownloadApplicationChanged(object sender, EventArgs e) { UpdatePostDownloadCommand(); }

    // Passwords in plain text: unmasks the user and monitoring password boxes, as the APN check
    // does for the APN boxes.
    private void OnShowPasswordsChanged(object sender, EventArgs e)
    {
        char mascara = showPasswordsCheck.Checked ? '\0' : '*';
        userPasswordTextBox.PasswordChar = mascara;
        userPasswordConfirmTextBox.PasswordChar = mascara;
        monitoringPasswordTextBox.PasswordChar = mascara;
        monitoringPasswordConfirmTextBox.PasswordChar = mascara;
    }

    // Proxy on/off: its address and the authentication option follow it; the credentials also need
    // the authentication option (the same rule OnFormLoad applies).
    private void OnProxyChanged(object sender, EventArgs e)
    {
        proxyServerLayout.Enabled = proxyCheck.Checked;
        proxyAuthCheck.Enabled = proxyCheck.Checked;
        OnProxyAuthChanged(sender, e);
    }

    private void OnProxyAuthChanged(object sender, EventArgs e)
    {
        proxyAuthLayout.Enabled = proxyCheck.Checked && proxyAuthCheck.Checked;
    }

    // FTP test: lists the initial directory with the typed settings.
    private void OnTestFtpClicked(object sender, EventArgs e)
    {
        int ftpPort;
        if (!int.TryParse(ftpPortTextBox.Text, out ftpPort))
        {
            ModuloUtilesGeneral.NotificarError(ConstantLoader.gzx);
            return;
        }
        Probar(() =>
        {
            FtpWebRequest peticion = (FtpWebRequest)WebRequest.Create(new UriBuilder(Uri.UriSchemeFtp, ftpServerTextBox.Text, ftpPort, ftpDirectoryTextBox.Text).Uri);
            peticion.Method = WebRequestMethods.Ftp.ListDirectory;
            peticion.Credentials = new NetworkCredential(ftpUserTextBox.Text, ftpPasswordTextBox.Text);
            peticion.EnableSsl = ftpTlsCheck.Checked;
            peticion.GetResponse().Close();
        });
    }

    // Runs a connection test under the wait cursor and reports it as the mail tests do.
    private void Probar(Action prueba)
    {
        Cursor = Cursors.WaitCursor;
        try
        {
            prueba();
        }
        catch (Exception ex)
        {
            ModuloUtilesGeneral.TratarExcepcion(ex);
            Cursor = Cursors.Default;
            ModuloUtilesGeneral.NotificarError(ConstantLoader.gzy);
            return;
        }
        Cursor = Cursors.Default;
        ModuloUtilesGeneral.NotificarInfo(ConstantLoader.gzz);
    }

    // SMS test: opens the SMS window without a logger.
    private void OnTestSmsClicked(object sender, EventArgs e)
    {
        new SmsSenderForm(false, -1).ShowDialog();
    }

    // Virtual series: connects with the typed credentials and reloads the series, as OK does.
    private void OnVirtualSeriesLoginClicked(object sender, EventArgs e)
    {
        Probar(() =>
        {
            VortexInterface vortexInterface = new VortexInterface();
            vortexInterface.SetCredentials(cloudUserTextBox.Text, cloudPasswordTextBox.Text);
            vortexInterface.RefreshSeries();
            GlobalsGeneral.VortexInterface = vortexInterface;
        });
    }
}
