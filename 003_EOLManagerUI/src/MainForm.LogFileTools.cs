/*
 * Handles the main form's button and menu actions, which fall into two groups: opening
 * configuration, download and settings windows, and batch tools that process log or Wnd files
 * picked by the user. Windows tied to a logger open bound to the selected grid row only when a row
 * is selected and that logger is not busy, and open unbound otherwise. The file tools pick files
 * either with EOLFileDialog.GetFiles or with the form's shared openFileDialog, depending on a
 * configuration flag. Each picked file goes to a ModuloUtilesGeneral routine together with an
 * output path built from its own path. The multi-file tools set openFileDialog.Multiselect to true
 * before showing it and back to false afterward, because other handlers reuse the same dialog.
 */
using EOLManagerLibrary;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;


public sealed partial class MainForm : System.Windows.Forms.Form, IFormPrincipal, IFormDescarga
{
    #region Botones

    #region Botones Configuración

    /// <summary>
    /// Opens the configuration window in the ConfigurarManualmentePorCliente operation mode, bound
    /// to the selected logger when one can be used.
    /// </summary>
    private void OpenDefaultOperationForm(object sender, EventArgs e)
    {
        LoggerConfigurationForm2 form;
        // The window is unbound (false, -1) when no row is selected or the selected logger is
        // busy. For example, a selected idle logger makes the inner expression true, so the
        // negation is false and the else branch passes its id; a selected busy logger makes it
        // false, so the window opens unbound.
        if (!(HasSelectedRow() && !IsSelectedLoggerBusy()))
            form = new LoggerConfigurationForm2(false, -1, EOLManagerLibrary.ConfigurationOperationParams.TipoOperacionConfiguracion.ConfigurarManualmentePorCliente);
        else
            form = new LoggerConfigurationForm2(true, GetSelectedLoggerId(), EOLManagerLibrary.ConfigurationOperationParams.TipoOperacionConfiguracion.ConfigurarManualmentePorCliente);
        // Show is non-modal, so the handler returns at once and several of these windows can be
        // open together.
        form.Show();
    }

    /// <summary>
    /// Opens the download window with the same bound/unbound rule as the configuration handlers.
    /// This constructor takes no operation type.
    /// </summary>
    private void OpenDotaDownloadForm(object sender, EventArgs e)
    {
        DotaDownloadForm form;
        // Unbound when nothing is selected or the selected logger is busy; otherwise bound to
        // GetSelectedLoggerId().
        if (!(HasSelectedRow() && !IsSelectedLoggerBusy()))
            form = new DotaDownloadForm(false, -1);
        else
            form = new DotaDownloadForm(true, GetSelectedLoggerId());
        form.Show();
    }

    /// <summary>
    /// Lets the user pick a logger in a modal selection dialog instead of using the grid selection,
    /// so a busy check is not made here.
    /// </summary>
    private void OpenSelectedOperationForm(object sender, EventArgs e)
    {
        LoggerSelectionDialog frm = new LoggerSelectionDialog(false);
        // A cancelled dialog or any result other than OK opens nothing.
        if (frm.ShowDialog() == DialogResult.OK)
        {
            // Uses the first returned id only, and needs GetSelectedIds to hold at least one id
            // whenever the dialog returns OK. The operation type here is
            // ConfigurarManualPorCadaTipoDePrueba, not the ConfigurarManualmentePorCliente used by
            // OpenDefaultOperationForm.
            LoggerConfigurationForm2 form = new LoggerConfigurationForm2(true, frm.GetSelectedIds()[0], EOLManagerLibrary.ConfigurationOperationParams.TipoOperacionConfiguracion.ConfigurarManualPorCadaTipoDePrueba);
            form.Show();
        }
    }

    /// <summary>
    /// Opens the configuration window through its two-argument constructor, with no operation type,
    /// using the same bound/unbound rule.
    /// </summary>
    private void OpenItemForm(object sender, EventArgs e)
    {
        LoggerConfigurationForm2 frm;
        if (!(HasSelectedRow() && !IsSelectedLoggerBusy()))
            frm = new LoggerConfigurationForm2(false, -1);
        else
            frm = new LoggerConfigurationForm2(true, GetSelectedLoggerId());
        frm.Show();
    }

    /// <summary>
    /// Opens DownloadForm with the same rule: bound to the selected idle logger, unbound with -1
    /// otherwise.
    /// </summary>
    private void OpenProfileForm(object sender, EventArgs e)
    {
        DownloadForm frm;
        if (!(HasSelectedRow() && !IsSelectedLoggerBusy()))
            frm = new DownloadForm(false, -1);
        else
            frm = new DownloadForm(true, GetSelectedLoggerId());
        frm.Show();
    }

    /// <summary>
    /// Opens the downloaded data window, bound to the selected logger only when it is not busy.
    /// </summary>
    private void OpenDownloadedDataForm(object sender, EventArgs e)
    {
        DownloadedDataForm frm;
        if (!(HasSelectedRow() && !IsSelectedLoggerBusy()))
            frm = new DownloadedDataForm(false, -1);
        else
            frm = new DownloadedDataForm(true, GetSelectedLoggerId());
        frm.Show();
    }

    /// <summary>
    /// Opens the modem configuration window non-modally with no logger context, so the grid
    /// selection has no effect on it.
    /// </summary>
    private void OpenModemConfigForm(object sender, EventArgs e)
    {
        ModemConfigForm frm = new ModemConfigForm();
        frm.Show();
    }

    /// <summary>
    /// Modal, so the main form is blocked until the path window closes. Its result is not read
    /// here.
    /// </summary>
    private void ShowDownloadPathDialog(object sender, EventArgs e)
    {
        DownloadPathForm frm = new DownloadPathForm();
        frm.ShowDialog();
    }

    /// <summary>
    /// Modal settings window, and its dialog result is ignored.
    /// </summary>
    private void ShowSettingsDialog(object sender, EventArgs e)
    {
        SettingsForm frm = new SettingsForm();
        frm.ShowDialog();
    }

    /// <summary>
    /// Modal window for SettingsForm2, with the same handling as ShowSettingsDialog.
    /// </summary>
    private void ShowDeveloperSettingsDialog(object sender, EventArgs e)
    {
        SettingsForm2 frm = new SettingsForm2();
        frm.ShowDialog();
    }

    private void OpenRemoveOperationForm(object sender, EventArgs e)
    {
        LoggerConfigurationForm2 form;
        // Same bound/unbound rule as OpenDefaultOperationForm. Only the operation type passed to
        // LoggerConfigurationForm2 differs.
        if (!(HasSelectedRow() && !IsSelectedLoggerBusy()))
            form = new LoggerConfigurationForm2(false, -1, EOLManagerLibrary.ConfigurationOperationParams.TipoOperacionConfiguracion.NoArgumentInParameters);
        else
            form = new LoggerConfigurationForm2(true, GetSelectedLoggerId(), EOLManagerLibrary.ConfigurationOperationParams.TipoOperacionConfiguracion.NoArgumentInParameters);
        form.Show();
    }
    #endregion Botones Configuración

    #region Encriptación / Firma / Conversión de Logs (.xlog<->.log)

    /// <summary>
    /// Runs EliminarFirmaYDescrifrarFicheroLogXlog on each chosen file and writes each result
    /// beside its source under a new name. It reports once, with a beep and a message, after the
    /// whole batch.
    /// </summary>
    private void RemoveSignatureAndDecryptLogFiles(object sender, System.EventArgs e)
    {
        // The extension is upper-cased (for example "xlog" gives "XLOG") and used twice: at the
        // end of the filter string and as the last argument to GetFiles. The filter joins library
        // strings, then '|', STR_ASTERISCO, '.' and the pattern.
        string extPattern = FicherosLogsExtensions.XLOG.ToUpper();
        // Creamos el filtro
        string strFilter = EOLManagerLibrary.Strings.APPLICATION_FILTER + GlobalsGeneral.APPLICATION_NAME + EOLManagerLibrary.Strings.STR_COMA +
            EOLManagerLibrary.Strings.EOL_FILTER + EOLManagerLibrary.Strings.STR_COMA +
            EOLManagerLibrary.Strings.ALL_FILTER + "|"
            + Strings.STR_ASTERISCO + "."
            + extPattern;

        // A configuration flag chooses the file picker: true uses EOLFileDialog.GetFiles, and
        // false uses the form's openFileDialog.
        if (GlobalsGeneral.Configuration.OtherSettings.USAR_APLICACION_EXTERNA_PARA_ABRIR_ARCHIVOS)
        {
            // A null or empty list means nothing was picked, so the handler ends with no message.
            List<string> selectedFilesList = EOLManagerLibrary.EOLFileDialog.GetFiles(true, true, strFilter, string.Empty, extPattern);

            // Comprobar que el filtro ha respondido ok
            if (selectedFilesList != null && selectedFilesList.Count > 0)
            {
                // The wait cursor is set before the loop and restored after it, so it stays
                // visible for the whole batch.
                this.Cursor = Cursors.WaitCursor;
                foreach (string fichero in selectedFilesList)
                {
                    string ficheroSeleccionadoPorUsuario = fichero;

                    // The output path is the source folder plus the name without extension,
                    // "_NoPassword" and the original extension. For example, C:\logs\a.xlog gives
                    // C:\logs\a_NoPassword.xlog.
                    EOLManagerLibrary.ModuloUtilesGeneral.EliminarFirmaYDescrifrarFicheroLogXlog(
                        ficheroSeleccionadoPorUsuario,
                        Path.GetDirectoryName(fichero) + Path.DirectorySeparatorChar + Path.GetFileNameWithoutExtension(fichero) + "_NoPassword" + Path.GetExtension(fichero));
                }
                this.Cursor = Cursors.Default;
                // Beeps and shows the message once, after all files are processed, not once per
                // file.
                Console.Beep();
                MessageBox.Show(Strings.STR_PROCESO_FINALIZADO);
            }
        }
        else
        {
            // The filter is set on each use because openFileDialog is shared with handlers that
            // use other filters.
            this.openFileDialog.Filter = strFilter;
            // Clearing FileName stops a name left over from an earlier use from being prefilled.
            this.openFileDialog.FileName = string.Empty;
            this.openFileDialog.Multiselect = true;

            // Only OK processes files. On cancel the loop is skipped, but Multiselect is still
            // reset below.
            if (this.openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.Cursor = Cursors.WaitCursor;
                // FileNames holds every selected path when Multiselect is on.
                foreach (string fichero in this.openFileDialog.FileNames)
                {
                    string ficheroSeleccionadoPorUsuario = fichero;

                    EOLManagerLibrary.ModuloUtilesGeneral.EliminarFirmaYDescrifrarFicheroLogXlog(
                        ficheroSeleccionadoPorUsuario,
                        Path.GetDirectoryName(fichero) + Path.DirectorySeparatorChar + Path.GetFileNameWithoutExtension(fichero) + "_NoPassword" + Path.GetExtension(fichero));
                }
                this.Cursor = Cursors.Default;
                Console.Beep();
                MessageBox.Show(Strings.STR_PROCESO_FINALIZADO);
            }

            // Runs whether or not the user confirmed, so the shared dialog goes back to single
            // selection.
            this.openFileDialog.Multiselect = false;
        }
    }

    /// <summary>
    /// Same flow as RemoveSignatureAndDecryptLogFiles, but it calls CifrarYFirmarFicheroLogXlog and
    /// adds "_Password" to the output name.
    /// </summary>
    private void EncryptAndSignLogFiles(object sender, System.EventArgs e)
    {
        string extPattern = FicherosLogsExtensions.XLOG.ToUpper();
        // Creamos el filtro
        string strFilter = EOLManagerLibrary.Strings.APPLICATION_FILTER + GlobalsGeneral.APPLICATION_NAME + EOLManagerLibrary.Strings.STR_COMA +
            EOLManagerLibrary.Strings.EOL_FILTER + EOLManagerLibrary.Strings.STR_COMA +
            EOLManagerLibrary.Strings.ALL_FILTER + "|"
            + Strings.STR_ASTERISCO + "."
            + extPattern;

        if (GlobalsGeneral.Configuration.OtherSettings.USAR_APLICACION_EXTERNA_PARA_ABRIR_ARCHIVOS)
        {
            List<string> selectedFilesList = EOLManagerLibrary.EOLFileDialog.GetFiles(true, true, strFilter, string.Empty, extPattern);

            // Comprobar que el filtro ha respondido ok
            if (selectedFilesList != null && selectedFilesList.Count > 0)
            {
                this.Cursor = Cursors.WaitCursor;
                foreach (string fichero in selectedFilesList)
                {
                    string ficheroSeleccionadoPorUsuario = fichero;

                    // For example, C:\logs\a.xlog is written to C:\logs\a_Password.xlog in the
                    // same folder.
                    EOLManagerLibrary.ModuloUtilesGeneral.CifrarYFirmarFicheroLogXlog(
                        ficheroSeleccionadoPorUsuario,
                        Path.GetDirectoryName(fichero) + Path.DirectorySeparatorChar + Path.GetFileNameWithoutExtension(fichero) + "_Password" + Path.GetExtension(fichero));
                }
                this.Cursor = Cursors.Default;
                Console.Beep();
                MessageBox.Show(Strings.STR_PROCESO_FINALIZADO);
            }
        }
        else
        {
            this.openFileDialog.Filter = strFilter;
            this.openFileDialog.FileName = string.Empty;
            this.openFileDialog.Multiselect = true;

            if (this.openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.Cursor = Cursors.WaitCursor;
                foreach (string fichero in this.openFileDialog.FileNames)
                {
                    string ficheroSeleccionadoPorUsuario = fichero;

                    EOLManagerLibrary.ModuloUtilesGeneral.CifrarYFirmarFicheroLogXlog(
                        ficheroSeleccionadoPorUsuario,
                        Path.GetDirectoryName(fichero) + Path.DirectorySeparatorChar + Path.GetFileNameWithoutExtension(fichero) + "_Password" + Path.GetExtension(fichero));
                }
                this.Cursor = Cursors.Default;
                Console.Beep();
                MessageBox.Show(Strings.STR_PROCESO_FINALIZADO);
            }

            // Resets the shared dialog to single selection after the dialog closes, confirmed or
            // not.
            this.openFileDialog.Multiselect = false;
        }
    }

    /// <summary>
    /// Same picker and batch flow, handing each file to RepararFirmaDigitalEnFicheroLogXlog with
    /// the "_Sine" suffix added before the extension.
    /// </summary>
    private void RepairDigitalSignatureInLogFiles(object sender, System.EventArgs e)
    {
        string extPattern = FicherosLogsExtensions.XLOG.ToUpper();
        // Creamos el filtro
        string strFilter = EOLManagerLibrary.Strings.APPLICATION_FILTER + GlobalsGeneral.APPLICATION_NAME + EOLManagerLibrary.Strings.STR_COMA +
            EOLManagerLibrary.Strings.EOL_FILTER + EOLManagerLibrary.Strings.STR_COMA +
            EOLManagerLibrary.Strings.ALL_FILTER + "|"
            + Strings.STR_ASTERISCO + "."
            + extPattern;

        if (GlobalsGeneral.Configuration.OtherSettings.USAR_APLICACION_EXTERNA_PARA_ABRIR_ARCHIVOS)
        {
            List<string> selectedFilesList = EOLManagerLibrary.EOLFileDialog.GetFiles(true, true, strFilter, string.Empty, extPattern);

            // Comprobar que el filtro ha respondido ok
            if (selectedFilesList != null && selectedFilesList.Count > 0)
            {
                this.Cursor = Cursors.WaitCursor;
                foreach (string fichero in selectedFilesList)
                {
                    string ficheroSeleccionadoPorUsuario = fichero;

                    // For example, C:\logs\a.xlog gives C:\logs\a_Sine.xlog.
                    EOLManagerLibrary.ModuloUtilesGeneral.RepararFirmaDigitalEnFicheroLogXlog(
                        ficheroSeleccionadoPorUsuario,
                        Path.GetDirectoryName(fichero) + Path.DirectorySeparatorChar + Path.GetFileNameWithoutExtension(fichero) + "_Sine" + Path.GetExtension(fichero));
                }
                this.Cursor = Cursors.Default;
                Console.Beep();
                MessageBox.Show(Strings.STR_PROCESO_FINALIZADO);
            }
        }
        else
        {
            this.openFileDialog.Filter = strFilter;
            this.openFileDialog.FileName = string.Empty;
            this.openFileDialog.Multiselect = true;

            if (this.openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.Cursor = Cursors.WaitCursor;
                foreach (string fichero in this.openFileDialog.FileNames)
                {
                    string ficheroSeleccionadoPorUsuario = fichero;

                    EOLManagerLibrary.ModuloUtilesGeneral.RepararFirmaDigitalEnFicheroLogXlog(
                        ficheroSeleccionadoPorUsuario,
                        Path.GetDirectoryName(fichero) + Path.DirectorySeparatorChar + Path.GetFileNameWithoutExtension(fichero) + "_Sine" + Path.GetExtension(fichero));
                }
                this.Cursor = Cursors.Default;
                Console.Beep();
                MessageBox.Show(Strings.STR_PROCESO_FINALIZADO);
            }

            this.openFileDialog.Multiselect = false;
        }
    }

    /// <summary>
    /// Same flow, calling AñadirFirmaDigitalAFicheroLogXlog and adding "_DigitalSignature" to the
    /// output name.
    /// </summary>
    private void AddDigitalSignatureToLogFiles(object sender, System.EventArgs e)
    {
        string extPattern = FicherosLogsExtensions.XLOG.ToUpper();
        // Creamos el filtro
        string strFilter = EOLManagerLibrary.Strings.APPLICATION_FILTER + GlobalsGeneral.APPLICATION_NAME + EOLManagerLibrary.Strings.STR_COMA +
            EOLManagerLibrary.Strings.EOL_FILTER + EOLManagerLibrary.Strings.STR_COMA +
            EOLManagerLibrary.Strings.ALL_FILTER + "|"
            + Strings.STR_ASTERISCO + "."
            + extPattern;

        if (GlobalsGeneral.Configuration.OtherSettings.USAR_APLICACION_EXTERNA_PARA_ABRIR_ARCHIVOS)
        {
            List<string> selectedFilesList = EOLManagerLibrary.EOLFileDialog.GetFiles(true, true, strFilter, string.Empty, extPattern);

            // Comprobar que el filtro ha respondido ok
            if (selectedFilesList != null && selectedFilesList.Count > 0)
            {
                this.Cursor = Cursors.WaitCursor;
                foreach (string fichero in selectedFilesList)
                {
                    string ficheroSeleccionadoPorUsuario = fichero;

                    // For example, C:\logs\a.xlog gives C:\logs\a_DigitalSignature.xlog, and the
                    // source path is passed unchanged as the first argument.
                    EOLManagerLibrary.ModuloUtilesGeneral.AñadirFirmaDigitalAFicheroLogXlog(
                        ficheroSeleccionadoPorUsuario,
                        Path.GetDirectoryName(fichero) + Path.DirectorySeparatorChar + Path.GetFileNameWithoutExtension(fichero) + "_DigitalSignature" + Path.GetExtension(fichero));
                }
                this.Cursor = Cursors.Default;
                Console.Beep();
                MessageBox.Show(Strings.STR_PROCESO_FINALIZADO);
            }
        }
        else
        {
            this.openFileDialog.Filter = strFilter;
            this.openFileDialog.FileName = string.Empty;
            this.openFileDialog.Multiselect = true;

            if (this.openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.Cursor = Cursors.WaitCursor;
                foreach (string fichero in this.openFileDialog.FileNames)
                {
                    string ficheroSeleccionadoPorUsuario = fichero;

                    EOLManagerLibrary.ModuloUtilesGeneral.AñadirFirmaDigitalAFicheroLogXlog(
                        ficheroSeleccionadoPorUsuario,
                        Path.GetDirectoryName(fichero) + Path.DirectorySeparatorChar + Path.GetFileNameWithoutExtension(fichero) + "_DigitalSignature" + Path.GetExtension(fichero));
                }
                this.Cursor = Cursors.Default;
                Console.Beep();
                MessageBox.Show(Strings.STR_PROCESO_FINALIZADO);
            }

            this.openFileDialog.Multiselect = false;
        }
    }

    /// <summary>
    /// Works like the log signature repair, but for Wnd files, and calls
    /// RepararFirmaDigitalEnFicheroWnd.
    /// </summary>
    private void RepairDigitalSignatureInWndFiles(object sender, System.EventArgs e)
    {
        // FicherosLogsExtensions.WND is appended as it is, without upper-casing, and no separate
        // pattern variable is built.
        string strFilter = EOLManagerLibrary.Strings.APPLICATION_FILTER + GlobalsGeneral.APPLICATION_NAME + EOLManagerLibrary.Strings.STR_COMA +
            EOLManagerLibrary.Strings.EOL_FILTER + EOLManagerLibrary.Strings.STR_COMA +
            EOLManagerLibrary.Strings.ALL_FILTER + "|"
            + Strings.STR_ASTERISCO + "." + FicherosLogsExtensions.WND;

        if (GlobalsGeneral.Configuration.OtherSettings.USAR_APLICACION_EXTERNA_PARA_ABRIR_ARCHIVOS)
        {
            // Passes string.Empty as the last argument, where the log handlers pass the
            // upper-cased extension pattern.
            List<string> selectedFilesList = EOLManagerLibrary.EOLFileDialog.GetFiles(true, true, strFilter, string.Empty, string.Empty);

            // Comprobar que el filtro ha respondido ok
            if (selectedFilesList != null && selectedFilesList.Count > 0)
            {
                this.Cursor = Cursors.WaitCursor;
                foreach (string fichero in selectedFilesList)
                {
                    string ficheroSeleccionadoPorUsuario = fichero;

                    // For example, d\b.wnd is written to d\b_Sine.wnd, keeping the original
                    // extension.
                    EOLManagerLibrary.ModuloUtilesGeneral.RepararFirmaDigitalEnFicheroWnd(
                        ficheroSeleccionadoPorUsuario,
                        Path.GetDirectoryName(fichero) + Path.DirectorySeparatorChar + Path.GetFileNameWithoutExtension(fichero) + "_Sine" + Path.GetExtension(fichero));
                }
                this.Cursor = Cursors.Default;
                Console.Beep();
                MessageBox.Show(Strings.STR_PROCESO_FINALIZADO);
            }
        }
        else
        {
            this.openFileDialog.Filter = strFilter;
            this.openFileDialog.FileName = string.Empty;
            this.openFileDialog.Multiselect = true;

            if (this.openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.Cursor = Cursors.WaitCursor;
                foreach (string fichero in this.openFileDialog.FileNames)
                {
                    string ficheroSeleccionadoPorUsuario = fichero;

                    EOLManagerLibrary.ModuloUtilesGeneral.RepararFirmaDigitalEnFicheroWnd(
                        ficheroSeleccionadoPorUsuario,
                        Path.GetDirectoryName(fichero) + Path.DirectorySeparatorChar + Path.GetFileNameWithoutExtension(fichero) + "_Sine" + Path.GetExtension(fichero));
                }
                this.Cursor = Cursors.Default;
                Console.Beep();
                MessageBox.Show(Strings.STR_PROCESO_FINALIZADO);
            }

            this.openFileDialog.Multiselect = false;
        }
    }

    /// <summary>
    /// Adds a digital signature to each chosen Wnd file through AñadirFirmaDigitalAFicheroWnd,
    /// using the same two picker paths as the other tools.
    /// </summary>
    private void AddDigitalSignatureToWndFiles(object sender, System.EventArgs e)
    {

        string strFilter = EOLManagerLibrary.Strings.APPLICATION_FILTER + GlobalsGeneral.APPLICATION_NAME + EOLManagerLibrary.Strings.STR_COMA +
            EOLManagerLibrary.Strings.EOL_FILTER + EOLManagerLibrary.Strings.STR_COMA +
            EOLManagerLibrary.Strings.ALL_FILTER + "|"
            + Strings.STR_ASTERISCO + "." + FicherosLogsExtensions.WND;

        if (GlobalsGeneral.Configuration.OtherSettings.USAR_APLICACION_EXTERNA_PARA_ABRIR_ARCHIVOS)
        {
            // As in RepairDigitalSignatureInWndFiles, no extension pattern is passed to GetFiles.
            List<string> selectedFilesList = EOLManagerLibrary.EOLFileDialog.GetFiles(true, true, strFilter, string.Empty, string.Empty);

            // Comprobar que el filtro ha respondido ok
            if (selectedFilesList != null && selectedFilesList.Count > 0)
            {
                this.Cursor = Cursors.WaitCursor;
                foreach (string fichero in selectedFilesList)
                {
                    string ficheroSeleccionadoPorUsuario = fichero;

                    // Output sits beside the source with "_DigitalSignature" before the original
                    // extension.
                    EOLManagerLibrary.ModuloUtilesGeneral.AñadirFirmaDigitalAFicheroWnd(
                        ficheroSeleccionadoPorUsuario,
                        Path.GetDirectoryName(fichero) + Path.DirectorySeparatorChar + Path.GetFileNameWithoutExtension(fichero) + "_DigitalSignature" + Path.GetExtension(fichero));
                }
                this.Cursor = Cursors.Default;
                Console.Beep();
                MessageBox.Show(Strings.STR_PROCESO_FINALIZADO);
            }
        }
        else
        {
            this.openFileDialog.Filter = strFilter;
            this.openFileDialog.FileName = string.Empty;
            this.openFileDialog.Multiselect = true;

            if (this.openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.Cursor = Cursors.WaitCursor;
                foreach (string fichero in this.openFileDialog.FileNames)
                {
                    string ficheroSeleccionadoPorUsuario = fichero;

                    EOLManagerLibrary.ModuloUtilesGeneral.AñadirFirmaDigitalAFicheroWnd(
                        ficheroSeleccionadoPorUsuario,
                        Path.GetDirectoryName(fichero) + Path.DirectorySeparatorChar + Path.GetFileNameWithoutExtension(fichero) + "_DigitalSignature" + Path.GetExtension(fichero));
                }
                this.Cursor = Cursors.Default;
                Console.Beep();
                MessageBox.Show(Strings.STR_PROCESO_FINALIZADO);
            }

            this.openFileDialog.Multiselect = false;
        }

    }

    /// <summary>
    /// Same batch flow, calling RemovePasswordFromLogXlog and adding "_LogXlogFromWND" to the
    /// output name.
    /// </summary>
    private void RemovePasswordFromLogFiles(object sender, System.EventArgs e)
    {
        string extPattern = FicherosLogsExtensions.XLOG.ToUpper();
        // Creamos el filtro
        string strFilter = EOLManagerLibrary.Strings.APPLICATION_FILTER + GlobalsGeneral.APPLICATION_NAME + EOLManagerLibrary.Strings.STR_COMA +
            EOLManagerLibrary.Strings.EOL_FILTER + EOLManagerLibrary.Strings.STR_COMA +
            EOLManagerLibrary.Strings.ALL_FILTER + "|"
            + Strings.STR_ASTERISCO + "."
            + extPattern;

        if (GlobalsGeneral.Configuration.OtherSettings.USAR_APLICACION_EXTERNA_PARA_ABRIR_ARCHIVOS)
        {
            List<string> selectedFilesList = EOLManagerLibrary.EOLFileDialog.GetFiles(true, true, strFilter, string.Empty, extPattern);

            // Comprobar que el filtro ha respondido ok
            if (selectedFilesList != null && selectedFilesList.Count > 0)
            {
                this.Cursor = Cursors.WaitCursor;
                foreach (string fichero in selectedFilesList)
                {
                    string ficheroSeleccionadoPorUsuario = fichero;

                    // For example, C:\logs\a.xlog gives C:\logs\a_LogXlogFromWND.xlog.
                    EOLManagerLibrary.ModuloUtilesGeneral.RemovePasswordFromLogXlog(
                        ficheroSeleccionadoPorUsuario,
                        Path.GetDirectoryName(fichero) + Path.DirectorySeparatorChar + Path.GetFileNameWithoutExtension(fichero) + "_LogXlogFromWND" + Path.GetExtension(fichero));
                }
                this.Cursor = Cursors.Default;
                Console.Beep();
                MessageBox.Show(Strings.STR_PROCESO_FINALIZADO);
            }
        }
        else
        {
            this.openFileDialog.Filter = strFilter;
            this.openFileDialog.FileName = string.Empty;
            this.openFileDialog.Multiselect = true;

            if (this.openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.Cursor = Cursors.WaitCursor;
                foreach (string fichero in this.openFileDialog.FileNames)
                {
                    string ficheroSeleccionadoPorUsuario = fichero;

                    EOLManagerLibrary.ModuloUtilesGeneral.RemovePasswordFromLogXlog(
                        ficheroSeleccionadoPorUsuario,
                        Path.GetDirectoryName(fichero) + Path.DirectorySeparatorChar + Path.GetFileNameWithoutExtension(fichero) + "_LogXlogFromWND" + Path.GetExtension(fichero));
                }
                this.Cursor = Cursors.Default;
                Console.Beep();
                MessageBox.Show(Strings.STR_PROCESO_FINALIZADO);
            }

            this.openFileDialog.Multiselect = false;
        }
    }

    /// <summary>
    /// Handles a single file: it reads the string returned by GetKTInfoFormXlog and writes it to a
    /// text file next to the source.
    /// </summary>
    private void ExportKtInfoToFile(object sender, System.EventArgs e)
    {
        string extPattern = FicherosLogsExtensions.XLOG.ToUpper();
        string strFilter = EOLManagerLibrary.Strings.APPLICATION_FILTER + GlobalsGeneral.APPLICATION_NAME + EOLManagerLibrary.Strings.STR_COMA +
               EOLManagerLibrary.Strings.EOL_FILTER + EOLManagerLibrary.Strings.STR_COMA +
               EOLManagerLibrary.Strings.ALL_FILTER + "|"
            + Strings.STR_ASTERISCO + "." + extPattern;


        if (GlobalsGeneral.Configuration.OtherSettings.USAR_APLICACION_EXTERNA_PARA_ABRIR_ARCHIVOS)
        {
            // The first argument is false here, while the multi-file handlers pass true. Only one
            // file is used below.
            List<string> selectedFilesList = EOLManagerLibrary.EOLFileDialog.GetFiles(false, true, strFilter, string.Empty, extPattern);

            // Comprobar que el filtro ha respondido ok
            if (selectedFilesList != null && selectedFilesList.Count > 0)
            {
                this.Cursor = Cursors.WaitCursor;
                // If the picker returns more than one path, only the first is processed.
                string ficheroSeleccionadoPorUsuario = ListHelper.GetFirstItem(selectedFilesList);
                string strKTInfo = EOLManagerLibrary.ModuloUtilesGeneral.GetKTInfoFormXlog(ficheroSeleccionadoPorUsuario);
                // The full file name, extension included, gets "_INFO.txt" appended, so
                // C:\logs\a.xlog gives C:\logs\a.xlog_INFO.txt. FileMode.Create overwrites an
                // existing file of that name.
                using (StreamWriter sw = new StreamWriter(File.Open(Path.GetDirectoryName(ficheroSeleccionadoPorUsuario) + Path.DirectorySeparatorChar + Path.GetFileName(ficheroSeleccionadoPorUsuario) + "_INFO.txt", FileMode.Create)))
                {
                    sw.Write(strKTInfo);
                    sw.Close();
                }
                this.Cursor = Cursors.Default;
                Console.Beep();
                MessageBox.Show(Strings.STR_PROCESO_FINALIZADO);
            }
        }
        else
        {
            // Unlike the multi-file handlers, FileName is not cleared before the dialog is shown
            // here.
            this.openFileDialog.Filter = strFilter;


            // Set to false before showing, so FileName holds the single chosen path and no reset
            // is needed afterward.
            this.openFileDialog.Multiselect = false;
            if (this.openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.Cursor = Cursors.WaitCursor;
                // Reads the chosen path through FileName, since only one file can be selected.
                string strKTInfo = EOLManagerLibrary.ModuloUtilesGeneral.GetKTInfoFormXlog(openFileDialog.FileName);
                using (StreamWriter sw = new StreamWriter(File.Open(Path.GetDirectoryName(openFileDialog.FileName) + Path.DirectorySeparatorChar + Path.GetFileName(openFileDialog.FileName) + "_INFO.txt", FileMode.Create)))
                {
                    sw.Write(strKTInfo);
                    sw.Close();
                }
                this.Cursor = Cursors.Default;
                Console.Beep();
                MessageBox.Show(Strings.STR_PROCESO_FINALIZADO);
            }
        }
    }

    /// <summary>
    /// Converts each file and writes the result next to it, with the same name and the log
    /// extension. Example: a.xlog becomes a.log.
    /// </summary>
    private void ConvertXlogToLogFiles(object sender, System.EventArgs e)
    {
        string extPattern = FicherosLogsExtensions.XLOG.ToUpper();
        // Creamos el filtro
        string strFilter = EOLManagerLibrary.Strings.APPLICATION_FILTER + GlobalsGeneral.APPLICATION_NAME + EOLManagerLibrary.Strings.STR_COMA +
            EOLManagerLibrary.Strings.EOL_FILTER + EOLManagerLibrary.Strings.STR_COMA +
            EOLManagerLibrary.Strings.ALL_FILTER + "|"
            + Strings.STR_ASTERISCO + "."
            + extPattern;

        if (GlobalsGeneral.Configuration.OtherSettings.USAR_APLICACION_EXTERNA_PARA_ABRIR_ARCHIVOS)
        {
            // With multiple selection, each returned path is converted in turn.
            List<string> selectedFilesList = EOLManagerLibrary.EOLFileDialog.GetFiles(true, true, strFilter, string.Empty, extPattern);

            // Comprobar que el filtro ha respondido ok
            if (selectedFilesList != null && selectedFilesList.Count > 0)
            {
                this.Cursor = Cursors.WaitCursor;
                foreach (string fichero in selectedFilesList)
                {
                    string ficheroSeleccionadoPorUsuario = fichero;

                    // GetFileNameWithoutExtension is used, as in the other handlers, and the log
                    // extension replaces the source extension.
                    EOLManagerLibrary.ModuloUtilesGeneral.XlogToLogConverter(
                        ficheroSeleccionadoPorUsuario,
                        Path.GetDirectoryName(fichero) + Path.DirectorySeparatorChar + Path.GetFileNameWithoutExtension(fichero) + "." + FicherosLogsExtensions.LOG);
                }
                this.Cursor = Cursors.Default;
                Console.Beep();
                MessageBox.Show(Strings.STR_PROCESO_FINALIZADO);
            }
        }
        else
        {
            // Reuses the shared dialog with the xlog filter. FileName is not cleared here.
            this.openFileDialog.Filter = strFilter;

            this.openFileDialog.Multiselect = true;

            if (this.openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.Cursor = Cursors.WaitCursor;
                foreach (string fichero in this.openFileDialog.FileNames)
                {
                    string ficheroSeleccionadoPorUsuario = fichero;

                    // For example, with LOG equal to "log", C:\logs\a.xlog is converted to
                    // C:\logs\a.log, and an existing file of that name is the library routine's
                    // concern.
                    EOLManagerLibrary.ModuloUtilesGeneral.XlogToLogConverter(
                        ficheroSeleccionadoPorUsuario,
                        Path.GetDirectoryName(fichero) + Path.DirectorySeparatorChar + Path.GetFileNameWithoutExtension(fichero) + "." + FicherosLogsExtensions.LOG);
                }
                this.Cursor = Cursors.Default;
                Console.Beep();
                MessageBox.Show(Strings.STR_PROCESO_FINALIZADO);
            }

            // Returns the shared dialog to single selection after it closes.
            this.openFileDialog.Multiselect = false;
        }
    }

    #endregion Encriptación / Firma / Conversión de Logs (.xlog<->.log)

    /// <summary>
    /// Opens the events file at the fixed path FicherosAsociados.Path_FicheroEvents through
    /// MostrarFichero. No picker is shown.
    /// </summary>
    private void ShowEventsFile(object sender, System.EventArgs e)
    {
        EOLManagerLibrary.ModuloUtilesGeneral.MostrarFichero(FicherosAsociados.Path_FicheroEvents);
    }

    /// <summary>
    /// Modal About window, and its result is not used.
    /// </summary>
    private void ShowAboutDialog(object sender, System.EventArgs e)
    {
        // Create a new instance 
        AboutForm frm = new AboutForm();
        frm.ShowDialog();
    }

    /// <summary>
    /// Modal license window, and its result is not used.
    /// </summary>
    private void ShowLicenseDialog(object sender, System.EventArgs e)
    {
        // Create a new instance 
        LicenseForm frm = new LicenseForm();

        frm.ShowDialog();
    }

    #endregion Botones
}
