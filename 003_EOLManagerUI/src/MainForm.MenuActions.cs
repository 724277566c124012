/*
 * Runs the main window's menu, toolbar and grid commands for the logger list. Most handlers first
 * check HasSelectedRow, take the logger id from GetSelectedLoggerId, look it up in the shared
 * GlobalsDataBaseLoggers datasets, and then open a form, show a file or call a library manager.
 * Two export handlers read data files through a common file-picking path and skip files that fail
 * the optional hash check. One splits the merged data into per-period files; the other converts
 * each file to a spreadsheet. ToggleAutomaticDownloads and ResumeAutomaticDownloads share the
 * automaticDownloadsSuspended flag and refreshTimer, so a pause can be ended by hand or by the
 * timer.
 */
using EOLManagerLibrary;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;

public sealed partial class MainForm : Form, IFormPrincipal, IFormDescarga
{
    /// <summary>
    /// Merges the chosen data files, asks for a date range and a split mode, then writes one output
    /// file per period. The four fileInfo strings that ProcesarFicheros fills are passed unchanged
    /// to every GenerarFicheroDeDatos call.
    /// </summary>
    private void ExportDataByPeriod(object sender, System.EventArgs e)
    {
        // ExportToExcel builds the same filter from the same label constants and lookup strings,
        // so a change to the filter belongs in both places.
        String filter = ConstantLoader.DataFileFilterText + StringLookup.GetString(-126195047) + ConstantLoader.AllFilesFilterText + StringLookup.GetString(-126134192);
        System.Collections.Generic.List<System.String> selectedFiles = new List<System.String>();
        // When this configuration option is set, files are picked through EOLFileDialog.GetFiles
        // and the form's openFileDialog is not used. The null-and-empty check after the branch
        // covers the result of either path.
        if (EOLManagerLibrary.GlobalsGeneral.Configuration.OtherSettings.USAR_APLICACION_EXTERNA_PARA_ABRIR_ARCHIVOS)
        {
            selectedFiles = EOLManagerLibrary.EOLFileDialog.GetFiles(true, true, filter, String.Empty, String.Empty);
        }
        else
        {
            openFileDialog.Filter = filter;
            openFileDialog.FileName = String.Empty;
            // Multiselect is on only for this call and is switched back off afterwards.
            // ExportToExcel uses the same openFileDialog instance and relies on the same reset.
            openFileDialog.Multiselect = true;
            if (openFileDialog.ShowDialog () == System.Windows.Forms.DialogResult.OK)
            {
                // If the dialog is cancelled, selectedFiles stays the empty list created above,
                // and the handler does nothing more.
                selectedFiles = (from fileName in openFileDialog.FileNames
                         select fileName).ToList ();
            }
            openFileDialog.Multiselect = false;
        }
        if (selectedFiles != null && selectedFiles.Count > 0)
        {
            System.Collections.Generic.List<System.String> validFiles = new List<System.String>();
            foreach (String file in selectedFiles)
            {
                // With hash verification on, each file that fails CodigoHashFicheroEsValido gets
                // its own error message and is left out. The remaining files are still processed.
                if (EOLManagerLibrary.GlobalsGeneral.VERIFICAR_HASHCODE_WND && (!EOLManagerLibrary.ProcesamientoFicherosDeDatos.CodigoHashFicheroEsValido(file)))
                {
                    EOLManagerLibrary.ModuloUtilesGeneral.NotificarError(ConstantLoader.InvalidFileHashMessage);
                    continue;
                }
                validFiles.Add (file);
            }
            if (validFiles.Count > 0)
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                System.Data.DataSet data = new System.Data.DataSet();
                System.String fileInfo1 = default(System.String);
                System.String fileInfo2 = default(System.String);
                System.String fileInfo3 = default(System.String);
                System.String fileInfo4 = default(System.String);
                // ProcesarFicheros returns the merged DataSet, which replaces the empty one
                // created above, and fills the four strings through ref parameters.
                data = EOLManagerLibrary.ProcesamientoFicherosDeDatos.ProcesarFicheros(validFiles, ref fileInfo1, ref fileInfo2, ref fileInfo3, ref fileInfo4);
                this.Cursor = System.Windows.Forms.Cursors.Default;
                // Timestamps are read from one named table and column of the merged set and sorted
                // ascending, so First and Last below give the earliest and latest. The cast
                // requires that column to hold DateTime values.
                System.Collections.Generic.List<System.DateTime> dates = (from row in (data.Tables[StringLookup.GetString(-126194323)] as System.Data.DataTable).AsEnumerable()
                                                                          orderby row[StringLookup.GetString(-126195490)]
                                                                          select (System.DateTime)row[StringLookup.GetString(-126195490)]).ToList();
                // With no rows there is no range to offer, so the user is warned and the export
                // stops before any dialog opens.
                if (dates.Count == 0)
                {
                    EOLManagerLibrary.ModuloUtilesGeneral.NotificarWarning(ConstantLoader.NoValidDataMessage);
                    return;
                }
                System.DateTime startDate = (from date in dates
                                     select date).First();
                System.DateTime endDate = (from date in dates
                                     select date).Last();
                // The dialog starts with the full span of the data. The user may narrow it, and
                // the dialog's choice flags decide how the span is cut into periods.
                DateRangeDialog dateRangeDialog = new DateRangeDialog(startDate, endDate);
                if (dateRangeDialog.ShowDialog () == System.Windows.Forms.DialogResult.OK)
                {
                    startDate = dateRangeDialog.StartDate;
                    endDate = dateRangeDialog.EndDate;
                    saveDialog.DefaultExt = StringLookup.GetString(-126122553);
                    if (saveDialog.ShowDialog () == System.Windows.Forms.DialogResult.OK)
                    {
                        this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                        // periodEnds holds boundaries: first the start date, then the end of each
                        // period. Each consecutive pair (i, i+1) becomes one output file, so N
                        // boundaries give N−1 files.
                        System.Collections.Generic.List<System.DateTime> periodEnds = new List<System.DateTime>();
                        periodEnds.Add (startDate);
                        // Daily split: each boundary is one second before midnight, counted in
                        // whole days from the start day's midnight. Example: a range from the 10th
                        // at 14:30 to the 12th at 15:00 gives boundaries start, 10th 23:59:59,
                        // 11th 23:59:59 and 12th 23:59:59, which makes three files. The do-while
                        // always adds at least one day end, even when that end lies past endDate.
                        if (dateRangeDialog.SecondChoiceSelected)
                        {
                            System.Int32 dayOffset = 1;
                            System.DateTime dayEnd;
                            do
                            {
                                System.DateTime dayStart = new DateTime(startDate.Year, startDate.Month, startDate.Day, default(System.Int32), default(System.Int32), default(System.Int32));
                                dayEnd = dayStart.AddDays(dayOffset) - new TimeSpan (default(System.Int32), default(System.Int32), 1);
                                periodEnds.Add (dayEnd);
                                dayOffset++;
                            } while (dayEnd < endDate);
                        }
                        else if (dateRangeDialog.ThirdChoiceSelected)
                        {
                            // Weekly split: DayOfWeek runs from Sunday = 0 to Saturday = 6, so 6 −
                            // DayOfWeek counts the days up to Saturday. Example: a Wednesday start
                            // (3) gives a first boundary three days later, on Saturday at
                            // 23:59:59. Further boundaries follow every 7 days until one reaches
                            // endDate. A Saturday start ends its first period on the same day.
                            System.DateTime firstDayEnd = new DateTime(startDate.Year, startDate.Month, startDate.Day, 23, 59, 59);
                            System.DateTime weekEnd = firstDayEnd.AddDays(6 - (Int32)startDate.DayOfWeek);
                            periodEnds.Add (weekEnd);
                            while (weekEnd < endDate)
                            {
                                weekEnd = weekEnd.AddDays (7);
                                periodEnds.Add (weekEnd);
                            }
                        }
                        else if (dateRangeDialog.FourthChoiceSelected)
                        {
                            // Monthly split: each boundary is the last second of a month, found by
                            // adding monthOffset months to the first day of the start month and
                            // subtracting one second. This gives correct ends for 28-, 30- and
                            // 31-day months. Example: a start on the 15th and an end on the 5th
                            // two months later give three boundaries after the start, the last one
                            // being the final second of the end date's month.
                            System.Int32 monthOffset = 1;
                            System.DateTime monthEnd;
                            do
                            {
                                System.DateTime monthStart = new DateTime(startDate.Year, startDate.Month, 1, default(System.Int32), default(System.Int32), default(System.Int32));
                                monthEnd = monthStart.AddMonths(monthOffset) - new TimeSpan (default(System.Int32), default(System.Int32), 1);
                                periodEnds.Add (monthEnd);
                                monthOffset++;
                            } while (monthEnd < endDate);
                        }
                        else
                        {
                            // With no split choice selected, one period covers the whole chosen
                            // range, from startDate to endDate.
                            periodEnds.Add (endDate);
                        }
                        System.Int32 index;
                        for (index = 0; index < periodEnds.Count - 1;index = index + 1)
                        {
                            // Each output file goes in the folder chosen in the save dialog. Its
                            // name is the chosen base name, then the period's end boundary in a
                            // lookup date format, then the chosen extension, so each period gets a
                            // distinct file.
                            System.String outputFileName = Path.GetDirectoryName (saveDialog.FileName) + Path.DirectorySeparatorChar.ToString () + Path.GetFileNameWithoutExtension (saveDialog.FileName) + periodEnds[index + 1].ToString (StringLookup.GetString(-126194367)) + Path.GetExtension (saveDialog.FileName);
                            // The period runs from boundary index to index + 1. CheckOptionChosen
                            // is taken from the dialog and forwarded as it is.
                            EOLManagerLibrary.ProcesamientoFicherosDeDatos.GenerarFicheroDeDatos(data, outputFileName, fileInfo1, fileInfo2, fileInfo3, fileInfo4, periodEnds[index], periodEnds[index + 1], dateRangeDialog.CheckOptionChosen);
                        }
                        this.Cursor = System.Windows.Forms.Cursors.Default;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Converts each chosen data file with ExportarAExcel, which signals failure by returning -1.
    /// With one file, the user picks the destination and sees each error. With several files, each
    /// output is written next to its source with the extension changed, and only a summary message
    /// appears at the end.
    /// </summary>
    private void ExportToExcel(object sender, System.EventArgs e)
    {
        String filter = ConstantLoader.DataFileFilterText + StringLookup.GetString(-126195047) + ConstantLoader.AllFilesFilterText + StringLookup.GetString(-126134192);
        System.Collections.Generic.List<System.String> selectedFiles = new List<System.String>();
        if (EOLManagerLibrary.GlobalsGeneral.Configuration.OtherSettings.USAR_APLICACION_EXTERNA_PARA_ABRIR_ARCHIVOS)
        {
            selectedFiles = EOLManagerLibrary.EOLFileDialog.GetFiles(true, true, filter, String.Empty, String.Empty);
        }
        else
        {
            openFileDialog.Filter = filter;
            openFileDialog.FileName = String.Empty;
            openFileDialog.Multiselect = true;
            if (openFileDialog.ShowDialog () == System.Windows.Forms.DialogResult.OK)
            {
                selectedFiles = (from fileName in openFileDialog.FileNames
                         select fileName).ToList ();
            }
            openFileDialog.Multiselect = false;
        }
        if (selectedFiles != null && selectedFiles.Count > 0)
        {
            System.Boolean hasErrors = false;
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            foreach (String file in selectedFiles)
            {
                if (EOLManagerLibrary.GlobalsGeneral.VERIFICAR_HASHCODE_WND && (!EOLManagerLibrary.ProcesamientoFicherosDeDatos.CodigoHashFicheroEsValido(file)))
                {
                    hasErrors = true;
                    // Error dialogs for single files appear only when exactly one file was chosen.
                    // The cursor is set to default while the dialog is open and back to wait
                    // afterwards, because the loop may continue.
                    if (selectedFiles.Count == 1)
                    {
                        this.Cursor = System.Windows.Forms.Cursors.Default;
                        EOLManagerLibrary.ModuloUtilesGeneral.NotificarError(ConstantLoader.InvalidFileHashMessage);
                        this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                    }
                    continue;
                }
                else
                {
                    // The default output path keeps the source folder and base name and only swaps
                    // the extension for a lookup string. The same string becomes the save dialog's
                    // DefaultExt.
                    System.String excelFileName = Path.ChangeExtension (file, StringLookup.GetString(-126194378));
                    if (selectedFiles.Count == 1)
                    {
                        saveDialog.DefaultExt = StringLookup.GetString(-126194378);
                        saveDialog.FileName = excelFileName;
                        // ExportarAExcel runs only after the save dialog returns OK. A cancelled
                        // dialog skips the export and leaves hasErrors unchanged.
                        if (saveDialog.ShowDialog () == System.Windows.Forms.DialogResult.OK && EOLManagerLibrary.ProcesamientoFicherosDeDatos.ExportarAExcel(file, saveDialog.FileName) == -1)
                        {
                            hasErrors = true;
                            this.Cursor = System.Windows.Forms.Cursors.Default;
                            EOLManagerLibrary.ModuloUtilesGeneral.NotificarError(ConstantLoader.ExcelExportFailedMessage + StringLookup.GetString(-126194400) + file + StringLookup.GetString(-126135953));
                            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                        }
                    }
                    else if (EOLManagerLibrary.ProcesamientoFicherosDeDatos.ExportarAExcel(file, excelFileName) == -1)
                    {
                        hasErrors = true;
                    }
                }
            }
            this.Cursor = System.Windows.Forms.Cursors.Default;
            // For a single file, errors have already been reported, so only success gets a message
            // here. For several files, one of two summary messages says whether any file failed
            // the hash check or the export.
            if (selectedFiles.Count == 1)
            {
                if (!hasErrors)
                {
                    System.Windows.Forms.MessageBox.Show(ConstantLoader.FileProcessedMessage, ConstantLoader.ApplicationTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                }
            }
            else
            {
                if (hasErrors)
                {
                    System.Windows.Forms.MessageBox.Show(ConstantLoader.SomeFilesFailedMessage, ConstantLoader.ApplicationTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(ConstantLoader.AllFilesProcessedMessage, ConstantLoader.ApplicationTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                }
            }
        }
    }

    /// <summary>
    /// Opens a ProtectedTextForm without a modal wait. No logger selection is needed.
    /// </summary>
    private void OpenViewerForm(object sender, System.EventArgs e)
    {
        ProtectedTextForm viewerForm = new ProtectedTextForm();
        viewerForm.Show();
    }

    /// <summary>
    /// Cancels the event when no row is selected. Otherwise it only sets the Enabled state of menu
    /// items from the current logger's state: busy, being edited, downloading, model code, GPRS
    /// mode and static IP.
    /// </summary>
    public void ConfirmClosing(object sender, System.ComponentModel.CancelEventArgs e)
    {
        if (!HasSelectedRow())
        {
            e.Cancel = true;
            return;
        }
        // The binding source and its current item are checked before the cast below, which
        // requires the current item to be a DataRowView over a LoggerListRow.
        if (this.loggerBindingSource != null && this.loggerBindingSource.Current != null)
        {
            System.Data.DataRowView rowView = (System.Data.DataRowView)(this.loggerBindingSource.Current);
            if (rowView != null && rowView.Row != null)
            {
                EOLManagerLibrary.LoggerDownloadDataSet.LoggerListRow loggerRow = (EOLManagerLibrary.LoggerDownloadDataSet.LoggerListRow)(rowView.Row);
                // Remove, download, connection settings and manual configuration are locked while
                // the logger is busy or being edited. Import/export is locked only while it is
                // being edited. Configuration editing is locked while the form-wide isBusy flag is
                // set or the logger is busy.
                if (IsSelectedLoggerBusy() || IsSelectedLoggerBeingEdited())
                {
                    this.removeLoggerMenuItem.Enabled = false;
                    this.gridDownloadMenuItem.Enabled = false;
                    this.gridConnectionSettingsMenuItem.Enabled = false;
                    this.clientManualConfigurationMenuItem.Enabled = false;
                }
                else
                {
                    this.removeLoggerMenuItem.Enabled = true;
                    this.gridDownloadMenuItem.Enabled = true;
                    this.gridConnectionSettingsMenuItem.Enabled = true;
                    this.clientManualConfigurationMenuItem.Enabled = true;
                }
                if (IsSelectedLoggerBeingEdited())
                {
                    this.gridImportExportMenuItem.Enabled = false;
                }
                else
                {
                    this.gridImportExportMenuItem.Enabled = true;
                }
                if (isBusy || IsSelectedLoggerBusy())
                {
                    this.gridEditLoggerConfigurationMenuItem.Enabled = false;
                }
                else
                {
                    this.gridEditLoggerConfigurationMenuItem.Enabled = true;
                }
                // Cancel download is available only while the list row shows Downloading. This
                // matches CancelLoggerDownload, which does not check that state itself.
                if (loggerRow.Downloading)
                {
                    this.cancelDownloadMenuItem.Enabled = true;
                }
                else
                {
                    this.cancelDownloadMenuItem.Enabled = false;
                }
                System.Int32 loggerId = GetSelectedLoggerId();
                EOLManagerLibrary.LoggersDataSet.InformacionLogger loggerInfo = default(EOLManagerLibrary.LoggersDataSet.InformacionLogger);
                // If the lookup leaves loggerInfo null, the ping and update-IP items keep whatever
                // state they had before.
                EOLManagerLibrary.GlobalsDataBaseLoggers.LoggersDataSet.GetLoggerWithCurrentConfiguration(loggerId, ref loggerInfo);
                if (loggerInfo != null)
                {
                    // Ping is enabled only for model codes 2 and 3 with GPRS mode on. Update IP is
                    // then enabled only when Static_IP_Address is false. In the other branches
                    // updateIpMenuItem is left as it was.
                    if (loggerInfo.Logger.Model_Code == 2 || loggerInfo.Logger.Model_Code == 3)
                    {
                        if (loggerInfo.LoggerConfiguration.GPRS_Mode_Enabled)
                        {
                            this.pingMenuItem.Enabled = true;
                            if (!loggerInfo.Logger.Static_IP_Address)
                            {
                                this.updateIpMenuItem.Enabled = true;
                            }
                            else
                            {
                                this.updateIpMenuItem.Enabled = false;
                            }
                        }
                        else
                        {
                            this.pingMenuItem.Enabled = false;
                        }
                    }
                    else
                    {
                        this.pingMenuItem.Enabled = false;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Hands the selected id to EditLoggerCurrentConfiguration.
    /// EditSelectedLoggerConfigurationFromGrid does exactly the same for the grid control.
    /// </summary>
    private void EditSelectedLoggerConfiguration(object sender, System.EventArgs e)
    {
        if (HasSelectedRow ())
        {
            System.Int32 loggerId = GetSelectedLoggerId();
            EditLoggerCurrentConfiguration(loggerId);
        }
    }

    /// <summary>
    /// Removal is refused in two cases: while the logger is busy, and while it is the logger the
    /// form-wide automatic process is working on (isBusy with a matching activeLoggerId). Otherwise
    /// the user must confirm a message naming the logger and its serial number.
    /// </summary>
    private void RemoveLogger(object sender, System.EventArgs e)
    {
        try
        {
            if (!HasSelectedRow ())
            {
                return;
            }
            System.Int32 loggerId = GetSelectedLoggerId();
            if (IsSelectedLoggerBusy ())
            {
                EOLManagerLibrary.ModuloUtilesGeneral.NotificarInfo(ConstantLoader.RemoveWhileDownloadingMessage);
                return;
            }
            if (isBusy && activeLoggerId == loggerId)
            {
                EOLManagerLibrary.ModuloUtilesGeneral.NotificarInfo(ConstantLoader.RemoveWhileAutoDownloadingMessage);
                return;
            }
            System.String configurationData = default(System.String);
            System.String loggerName = default(System.String);
            System.String serialNumber = default(System.String);
            EOLManagerLibrary.GlobalsDataBaseLoggers.LoggersDataSet.GetCurrentLoggerConfigurationData(loggerId, out configurationData, out loggerName, out serialNumber);
            if (System.Windows.Forms.MessageBox.Show(ConstantLoader.RemoveLoggerPrompt + StringLookup.GetString(-126194951) + loggerName + StringLookup.GetString(-126135964) + serialNumber + StringLookup.GetString(-126194973), ConstantLoader.ApplicationTitle, System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Cancel)
            {
                return;
            }
            // The logger is removed from LoggersDataSet first and then from LoggerDownloadDataSet,
            // so the grid list drops the row as well as the stored data.
            EOLManagerLibrary.GlobalsDataBaseLoggers.LoggersDataSet.RemoveLogger(loggerId);
            EOLManagerLibrary.GlobalsDataBaseLoggers.LoggerDownloadDataSet.RemoveLogger(loggerId);
        }
        finally
        {
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }
    }

    /// <summary>
    /// The download form opens only when the logger is not busy. Otherwise the click is silently
    /// ignored, as in OpenDownloadFormFromGrid.
    /// </summary>
    private void OpenDownloadForm(object sender, System.EventArgs e)
    {
        if (!HasSelectedRow ())
        {
            return;
        }
        if (!IsSelectedLoggerBusy ())
        {
            DownloadForm2 downloadForm = new DownloadForm2(true, GetSelectedLoggerId(), false, null, null);
            downloadForm.Show();
        }
    }

    /// <summary>
    /// Asks for confirmation with the logger name and serial number, then passes the id to
    /// GestorDescargasAutomaticas.CancelDownload. The menu item is enabled only while the row shows
    /// Downloading.
    /// </summary>
    private void CancelLoggerDownload(object sender, System.EventArgs e)
    {
        if (!HasSelectedRow ())
        {
            return;
        }
        System.Int32 loggerId = GetSelectedLoggerId();
        System.String configurationData = default(System.String);
        System.String loggerName = default(System.String);
        System.String serialNumber = default(System.String);
        EOLManagerLibrary.GlobalsDataBaseLoggers.LoggersDataSet.GetCurrentLoggerConfigurationData(loggerId, out configurationData, out loggerName, out serialNumber);
        if (System.Windows.Forms.MessageBox.Show(ConstantLoader.CancelDownloadPrompt + StringLookup.GetString(-126135940) + loggerName + StringLookup.GetString(-126135964) + serialNumber + StringLookup.GetString(-126135953), ConstantLoader.ApplicationTitle, System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Cancel)
        {
            return;
        }
        EOLManagerLibrary.GlobalsGestores.GestorDescargasAutomaticas.CancelDownload(loggerId);
    }

    /// <summary>
    /// Decoding is blocked only while the logger is being edited, not while it is busy.
    /// </summary>
    private void OpenDecodingForm(object sender, System.EventArgs e)
    {
        if (!HasSelectedRow ())
        {
            return;
        }
        if (!IsSelectedLoggerBeingEdited ())
        {
            DecodingForm decodingForm = new DecodingForm(true, GetSelectedLoggerId());
            decodingForm.Show();
        }
    }

    /// <summary>
    /// The charting app receives a lookup prefix followed by the logger id. OpenLoggerChartFromGrid
    /// builds the same argument, and OpenLoggerChartWithSuffix appends one more lookup string.
    /// </summary>
    private void OpenLoggerChart(object sender, System.EventArgs e)
    {
        if (HasSelectedRow())
        {
            OpenEolChartingApp(StringLookup.GetString(-126194966) + GetSelectedLoggerId().ToString ());
        }
    }

    /// <summary>
    /// Uses the same busy guard as the download form, so connection settings cannot open during an
    /// ongoing operation.
    /// </summary>
    private void OpenLoggerSettings(object sender, System.EventArgs e)
    {
        if (!HasSelectedRow ())
        {
            return;
        }
        if (!IsSelectedLoggerBusy ())
        {
            ConnectionSettingsForm settingsForm = new ConnectionSettingsForm(true, GetSelectedLoggerId());
            settingsForm.Show();
        }
    }

    private void OpenLoggerChartWithSuffix(object sender, System.EventArgs e)
    {
        if (HasSelectedRow())
        {
            OpenEolChartingApp(StringLookup.GetString(-126194966) + GetSelectedLoggerId().ToString () + StringLookup.GetString(-126194388));
        }
    }

    /// <summary>
    /// Walks the logger's download records in the order GetDownloadInfoIDList returns them. It
    /// shows the decoded data file of the first record that has registers and either no error or an
    /// attempt number equal to the configured maximum. Example: with a maximum of 3, a record that
    /// failed on attempt 2 is skipped, but one that failed on attempt 3 is shown. Stored file names
    /// are relative to the logger's default path.
    /// </summary>
    private void OpenDataFile(object sender, System.EventArgs e)
    {
        if (!HasSelectedRow ())
        {
            return;
        }
        System.Int32 loggerId = GetSelectedLoggerId();
        System.Boolean fileShown = false;
        System.String defaultPath = default(System.String);
        foreach (Int32 downloadInfoId in EOLManagerLibrary.GlobalsDataBaseLoggers.LoggersDataSet.GetDownloadInfoIDList(loggerId))
        {
            EOLManagerLibrary.LoggersDataSet.DownloadInfoRow downloadInfo = EOLManagerLibrary.GlobalsDataBaseLoggers.LoggersDataSet.GetDownloadInfo(downloadInfoId);
            if (!downloadInfo.IsNumberOfRegistersNull() && downloadInfo.NumberOfRegisters > 0)
            {
                if ((!downloadInfo.Download_Error) || (downloadInfo.Attempt_Number == EOLManagerLibrary.GlobalsGeneral.Configuration.DownloadSettings.DWLD_MAXDOWNLOADATTEMPTS))
                {
                    EOLManagerLibrary.GlobalsDataBaseLoggers.LoggersDataSet.GetLoggerDefaultPath(loggerId, ref defaultPath);
                    EOLManagerLibrary.ModuloUtilesGeneral.MostrarFichero(EOLManagerLibrary.LoggersDataSet.BuildAbsolutePathFromRelativePath(defaultPath, downloadInfo.DecodedDataFileName));
                    fileShown = true;
                    break;
                }
            }
        }
        if (!fileShown)
        {
            EOLManagerLibrary.ModuloUtilesGeneral.NotificarWarning(ConstantLoader.NoValidDataMessage);
        }
    }

    /// <summary>
    /// Applies the same record selection as OpenDataFile but opens the decode report file and uses
    /// a different warning text when no record qualifies.
    /// </summary>
    private void OpenReportFile(object sender, System.EventArgs e)
    {
        if (!HasSelectedRow ())
        {
            return;
        }
        System.Int32 loggerId = GetSelectedLoggerId();
        System.Boolean fileShown = false;
        System.String defaultPath = default(System.String);
        foreach (Int32 downloadInfoId in EOLManagerLibrary.GlobalsDataBaseLoggers.LoggersDataSet.GetDownloadInfoIDList(loggerId))
        {
            EOLManagerLibrary.LoggersDataSet.DownloadInfoRow downloadInfo = EOLManagerLibrary.GlobalsDataBaseLoggers.LoggersDataSet.GetDownloadInfo(downloadInfoId);
            if (!downloadInfo.IsNumberOfRegistersNull() && downloadInfo.NumberOfRegisters > 0)
            {
                if ((!downloadInfo.Download_Error) || (downloadInfo.Attempt_Number == EOLManagerLibrary.GlobalsGeneral.Configuration.DownloadSettings.DWLD_MAXDOWNLOADATTEMPTS))
                {
                    EOLManagerLibrary.GlobalsDataBaseLoggers.LoggersDataSet.GetLoggerDefaultPath(loggerId, ref defaultPath);
                    EOLManagerLibrary.ModuloUtilesGeneral.MostrarFichero(EOLManagerLibrary.LoggersDataSet.BuildAbsolutePathFromRelativePath(defaultPath, downloadInfo.DecodeReportFileName));
                    fileShown = true;
                    break;
                }
            }
        }
        if (!fileShown)
        {
            EOLManagerLibrary.ModuloUtilesGeneral.NotificarWarning(ConstantLoader.NoValidReportsMessage);
        }
    }

    /// <summary>
    /// The user picks a record in DownloadHistoryForm. Nothing is shown, and no warning appears, if
    /// that record is not found or has no decoded file name.
    /// </summary>
    private void OpenDataFileFromList(object sender, System.EventArgs e)
    {
        if (HasSelectedRow())
        {
            System.Int32 loggerId = GetSelectedLoggerId();
            DownloadHistoryForm historyForm = new DownloadHistoryForm(loggerId);
            if (historyForm.ShowDialog () == System.Windows.Forms.DialogResult.OK)
            {
                EOLManagerLibrary.LoggersDataSet.DownloadInfoRow downloadInfo = EOLManagerLibrary.GlobalsDataBaseLoggers.LoggersDataSet.DownloadInfo.FindByID(historyForm.SelectedDownloadId);
                if (downloadInfo != null && (!downloadInfo.IsDecodedDataFileNameNull()))
                {
                    System.String defaultPath = default(System.String);
                    EOLManagerLibrary.GlobalsDataBaseLoggers.LoggersDataSet.GetLoggerDefaultPath(loggerId, ref defaultPath);
                    EOLManagerLibrary.ModuloUtilesGeneral.MostrarFichero(EOLManagerLibrary.LoggersDataSet.BuildAbsolutePathFromRelativePath(defaultPath, downloadInfo.DecodedDataFileName));
                }
            }
        }
    }

    /// <summary>
    /// Works like OpenDataFileFromList but checks and opens the decode report file name.
    /// </summary>
    private void OpenReportFileFromList(object sender, System.EventArgs e)
    {
        if (HasSelectedRow())
        {
            System.Int32 loggerId = GetSelectedLoggerId();
            DownloadHistoryForm historyForm = new DownloadHistoryForm(loggerId);
            if (historyForm.ShowDialog () == System.Windows.Forms.DialogResult.OK)
            {
                EOLManagerLibrary.LoggersDataSet.DownloadInfoRow downloadInfo = EOLManagerLibrary.GlobalsDataBaseLoggers.LoggersDataSet.DownloadInfo.FindByID(historyForm.SelectedDownloadId);
                if (downloadInfo != null && (!downloadInfo.IsDecodeReportFileNameNull()))
                {
                    System.String defaultPath = default(System.String);
                    EOLManagerLibrary.GlobalsDataBaseLoggers.LoggersDataSet.GetLoggerDefaultPath(loggerId, ref defaultPath);
                    EOLManagerLibrary.ModuloUtilesGeneral.MostrarFichero(EOLManagerLibrary.LoggersDataSet.BuildAbsolutePathFromRelativePath(defaultPath, downloadInfo.DecodeReportFileName));
                }
            }
        }
    }

    /// <summary>
    /// The id chosen in LoggerConfigurationDialog is passed together with the logger id to
    /// OpenLoggerWithConfiguration, and only after the dialog returns OK.
    /// </summary>
    private void OpenStoredConfiguration(object sender, System.EventArgs e)
    {
        if (HasSelectedRow ())
        {
            System.Int32 loggerId = GetSelectedLoggerId();
            LoggerConfigurationDialog configurationDialog = new LoggerConfigurationDialog(loggerId);
            if (configurationDialog.ShowDialog () == System.Windows.Forms.DialogResult.OK)
            {
                OpenLoggerWithConfiguration(loggerId, configurationDialog.SelectedId);
            }
        }
    }

    /// <summary>
    /// Opens the configuration form for the operation type Renovar_Perfil_GPRS, with the same busy
    /// guard as the download form.
    /// </summary>
    private void OpenConfigurationOperation(object sender, System.EventArgs e)
    {
        if (!HasSelectedRow ())
        {
            return;
        }
        if (!IsSelectedLoggerBusy ())
        {
            LoggerConfigurationForm2 configurationForm = new LoggerConfigurationForm2(true, GetSelectedLoggerId(), EOLManagerLibrary.ConfigurationOperationParams.TipoOperacionConfiguracion.Renovar_Perfil_GPRS);
            configurationForm.Show();
        }
    }

    /// <summary>
    /// Shows a fixed lookup message. A selected row is required even though the message does not
    /// depend on the logger.
    /// </summary>
    private void ShowInfoMessage(object sender, System.EventArgs e)
    {
        if (!HasSelectedRow ())
        {
            return;
        }
        System.Windows.Forms.MessageBox.Show(StringLookup.GetString(-126194429));
    }

    private void OpenLoggerFolder(object sender, System.EventArgs e)
    {
        System.String defaultPath = default(System.String);
        if (HasSelectedRow ())
        {
            EOLManagerLibrary.GlobalsDataBaseLoggers.LoggersDataSet.GetLoggerDefaultPath(GetSelectedLoggerId(), ref defaultPath);
            // An empty relative path resolves to the logger's default folder itself.
            System.String folderPath = EOLManagerLibrary.LoggersDataSet.BuildAbsolutePathFromRelativePath(defaultPath, String.Empty);
            try
            {
                // Starts a process named by a lookup string, with the folder path as its argument.
                // Failures are logged and passed to TratarExcepcion so they do not leave the event
                // handler.
                System.Diagnostics.Process.Start(StringLookup.GetString(-126194418), folderPath);
            }
            catch (System.Exception ex)
            {
                Log.Error (ex);
                EOLManagerLibrary.ModuloUtilesGeneral.TratarExcepcion(ex);
                return;
            }
        }
    }

    /// <summary>
    /// Looks up the logger's serial number with SIL.getLoggerInfo. The answer is accepted only when
    /// ConexionOK and DatosOK are both true and either LoggerEnListaNegra is false or
    /// Licencia.Desarrollador is set. If GetLoggerWithCurrentConfiguration returns a negative
    /// value, the handler does nothing.
    /// </summary>
    private void UpdateIpFromServer(object sender, System.EventArgs e)
    {
        if (HasSelectedRow ())
        {
            System.Int32 loggerId = GetSelectedLoggerId();
            EOLManagerLibrary.LoggersDataSet.InformacionLogger loggerInfo = default(EOLManagerLibrary.LoggersDataSet.InformacionLogger);
            if (EOLManagerLibrary.GlobalsDataBaseLoggers.LoggersDataSet.GetLoggerWithCurrentConfiguration(loggerId, ref loggerInfo) >= 0)
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                EOLManagerLibrary.SILInfo locationInfo = EOLManagerLibrary.SIL.getLoggerInfo(loggerInfo.LoggerConfiguration.SerialNumber);
                if (locationInfo.ConexionOK && locationInfo.DatosOK && ((!locationInfo.LoggerEnListaNegra) || EOLManagerLibrary.GlobalsGeneral.Licencia.Desarrollador))
                {
                    // When Modem_UART0_Type_Code is 23, PublicIPAddress is built from the returned
                    // IPAddress. Otherwise it is built from the returned PublicIPAddress. Both
                    // forms join the address and the port with the same lookup separator.
                    if (loggerInfo.LoggerConfiguration.Modem_UART0_Type_Code == 23)
                    {
                        loggerInfo.Logger.IPAddress = locationInfo.IPAddress.ToString();
                        loggerInfo.Logger.PublicIPAddress = locationInfo.IPAddress.ToString() + StringLookup.GetString(-126137960) + locationInfo.Port.ToString ();
                    }
                    else
                    {
                        loggerInfo.Logger.IPAddress = locationInfo.IPAddress.ToString();
                        loggerInfo.Logger.PublicIPAddress = locationInfo.PublicIPAddress.ToString() + StringLookup.GetString(-126137960) + locationInfo.Port.ToString ();
                    }
                    loggerInfo.Logger.LastIPInfoDate = locationInfo.Date;
                    // The new address and date are saved to LoggersDataSet first and then copied
                    // into the download list, so the grid shows them.
                    EOLManagerLibrary.GlobalsDataBaseLoggers.LoggersDataSet.CambiarIPInfoEnLogger(loggerInfo);
                    EOLManagerLibrary.GlobalsDataBaseLoggers.LoggerDownloadDataSet.ActualizeLastIPsInfo(loggerInfo);
                    EOLManagerLibrary.ModuloUtilesGeneral.NotificarInfo(ConstantLoader.LoggerLocatedMessage + String.Format(StringLookup.GetString(-126194177), locationInfo.IPAddress, locationInfo.Date));
                }
                else
                {
                    EOLManagerLibrary.ModuloUtilesGeneral.NotificarError(ConstantLoader.IpNotFoundMessage);
                }
                // The cursor goes back to default only after the notification dialog has been
                // closed.
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }
    }

    /// <summary>
    /// Export is refused while the automatic process is working on this logger. The default file
    /// name is the site name, a lookup separator and the site number.
    /// </summary>
    private void ExportConfiguration(object sender, System.EventArgs e)
    {
        if (!HasSelectedRow ())
        {
            return;
        }
        System.Int32 loggerId = GetSelectedLoggerId();
        if (isBusy && activeLoggerId == loggerId)
        {
            EOLManagerLibrary.ModuloUtilesGeneral.NotificarInfo(ConstantLoader.ExportWhileAutoDownloadingMessage);
            return;
        }
        EOLManagerLibrary.LoggersDataSet.InformacionLogger loggerInfo = default(EOLManagerLibrary.LoggersDataSet.InformacionLogger);
        if (EOLManagerLibrary.GlobalsDataBaseLoggers.LoggersDataSet.GetLoggerWithCurrentConfiguration(loggerId, ref loggerInfo) >= 0)
        {
            saveDialog.DefaultExt = StringLookup.GetString(-126195198);
            saveDialog.FileName = loggerInfo.LoggerConfiguration.SiteName + StringLookup.GetString(-126195185) + loggerInfo.LoggerConfiguration.SiteNumber;
            if (saveDialog.ShowDialog () == System.Windows.Forms.DialogResult.OK)
            {
                EOLManagerLibrary.ImportExport.ExportConfiguration(loggerId, saveDialog.FileName);
            }
        }
    }

    private void PingLogger(object sender, System.EventArgs e)
    {
        if (HasSelectedRow ())
        {
            System.Int32 loggerId = GetSelectedLoggerId();
            EOLManagerLibrary.LoggersDataSet.InformacionLogger loggerInfo = default(EOLManagerLibrary.LoggersDataSet.InformacionLogger);
            if (EOLManagerLibrary.GlobalsDataBaseLoggers.LoggersDataSet.GetLoggerWithCurrentConfiguration(loggerId, ref loggerInfo) >= 0)
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                System.Net.IPAddress ipAddress = default(System.Net.IPAddress);
                // A null or unparsable stored address produces an error message instead of a ping.
                // The text returned by myPing is shown as information.
                if (loggerInfo.Logger.IPAddress != null && IPAddress.TryParse(loggerInfo.Logger.IPAddress, out ipAddress))
                {
                    EOLManagerLibrary.ModuloUtilesGeneral.NotificarInfo(EOLManagerLibrary.UtilesComunicaciones.myPing(ipAddress));
                }
                else
                {
                    EOLManagerLibrary.ModuloUtilesGeneral.NotificarError(StringLookup.GetString(-126194224));
                }
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }
    }

    /// <summary>
    /// Shows and activates every form in Application.OpenForms, one after another. RestoreOpenForms
    /// has the same body.
    /// </summary>
    private void ShowAllOpenForms(object sender, System.EventArgs e)
    {
        foreach (System.Windows.Forms.Form openForm in System.Windows.Forms.Application.OpenForms)
        {
            openForm.Show();
            openForm.Activate();
        }
    }

    private void ExitApplication(object sender, System.EventArgs e)
    {
        // The flag is set before Close, so it is already true when the closing events raised by
        // Close run.
        exitRequested = true;
        Close();
    }

    private void RestoreOpenForms(object sender, System.EventArgs e)
    {
        foreach (System.Windows.Forms.Form openForm in System.Windows.Forms.Application.OpenForms)
        {
            openForm.Show();
            openForm.Activate();
        }
    }

    /// <summary>
    /// A call with a non-null sender and non-null e asks for a number of hours. Cancelling gives
    /// -1, which makes the handler do nothing. A call with a null sender or a null e leaves hours
    /// at 0: the state is toggled and no resume timer is started.
    /// </summary>
    private void ToggleAutomaticDownloads(object sender, System.EventArgs e)
    {
        System.Int32 hours = default(System.Int32);
        if (sender != null && e != null)
        {
            ChoiceDialog choiceDialog = new ChoiceDialog();
            try
            {
                if (choiceDialog.ShowDialog () == System.Windows.Forms.DialogResult.OK)
                {
                    hours = choiceDialog.GetSelectedValue();
                }
                else
                {
                    hours = -1;
                }
            }
            finally
            {
                ((System.IDisposable)choiceDialog).Dispose();
            }
        }
        if (hours >= 0)
        {
            // Pausing suspends automatic downloads and cancels the running downloads of listed
            // loggers that have auto-download on. It also stops mail downloading and reception and
            // swaps the enabled state of the pause and resume buttons. When the flag is already
            // set, this block is skipped and only the flag flip and refresh below run.
            if (!automaticDownloadsSuspended)
            {
                EOLManagerLibrary.GlobalsGestores.GestorDescargasAutomaticas.SuspenderTemporalmenteAutoDwld();
                foreach (System.Data.DataRowView rowView in this.loggerBindingSource.List)
                {
                    EOLManagerLibrary.LoggerDownloadDataSet.LoggerListRow loggerRow = (EOLManagerLibrary.LoggerDownloadDataSet.LoggerListRow)(rowView.Row);
                    System.Int32 loggerId = loggerRow.LoggerID;
                    if (EOLManagerLibrary.GlobalsDataBaseLoggers.LoggersDataSet.GetAutoDownload(loggerId))
                    {
                        if (loggerRow.Downloading)
                        {
                            EOLManagerLibrary.GlobalsGestores.GestorDescargasAutomaticas.CancelDownload(loggerId);
                        }
                    }
                }
                EOLManagerLibrary.GlobalsGestores.ServiciosTemporizados.DescargarMails = false;
                this.pauseAutomaticButton.Enabled = false;
                this.resumeAutomaticButton.Enabled = true;
                EOLManagerLibrary.GlobalsGestores.GestorRecibirCorreos.Parar();
            }
            automaticDownloadsSuspended = !automaticDownloadsSuspended;
            this.LoggerGrid.Refresh();
            // A positive hours value starts a timer that calls ResumeAutomaticDownloads. Example:
            // 2 hours gives 2 × 60 × 60 × 1000 = 7,200,000 ms. The product fits in Int32 only up
            // to 596 hours.
            if (hours > 0)
            {
                refreshTimer = new System.Windows.Forms.Timer();
                refreshTimer.Tick += new System.EventHandler(this.ResumeAutomaticDownloads);
                refreshTimer.Interval = hours * 60 * 60 * 1000;
                refreshTimer.Enabled = true;
            }
        }
    }

    private void ResumeAutomaticDownloads(object sender, System.EventArgs e)
    {
        // The timer is stopped and disposed first, so a timed resume fires only once. A later
        // manual resume then finds refreshTimer null.
        if (refreshTimer != null)
        {
            refreshTimer.Enabled = false;
            refreshTimer.Dispose();
            refreshTimer = null;
        }
        // While the flag is set, resuming undoes the pause: automatic downloads, mail downloading
        // and reception restart (Go(true)) and the buttons swap back. The flag is flipped
        // afterwards in every case.
        if (automaticDownloadsSuspended)
        {
            EOLManagerLibrary.GlobalsGestores.GestorDescargasAutomaticas.ReanudarAutoDwldSuspendidasTemporalmente();
            EOLManagerLibrary.GlobalsGestores.ServiciosTemporizados.DescargarMails = true;
            this.pauseAutomaticButton.Enabled = true;
            this.resumeAutomaticButton.Enabled = false;
            EOLManagerLibrary.GlobalsGestores.GestorRecibirCorreos.Go(true);
        }
        automaticDownloadsSuspended = !automaticDownloadsSuspended;
        this.LoggerGrid.Refresh();
    }

    /// <summary>
    /// With no selection, all row controls are disabled through SetControlsEnabled(false).
    /// Otherwise download and connection settings are locked while the logger is busy or being
    /// edited. Configuration editing is locked while the logger is busy, or while isBusy is set and
    /// the list has more than one row. The menu rule in ConfirmClosing uses isBusy alone.
    /// </summary>
    private void UpdateRowActions(object sender, System.EventArgs e)
    {
        if (!HasSelectedRow ())
        {
            SetControlsEnabled(false);
            return;
        }
        SetControlsEnabled(true);
        EOLManagerLibrary.LoggerDownloadDataSet.LoggerListRow loggerRow = (EOLManagerLibrary.LoggerDownloadDataSet.LoggerListRow)(((System.Data.DataRowView)(this.loggerBindingSource.Current)).Row);
        if (IsSelectedLoggerBusy() || IsSelectedLoggerBeingEdited())
        {
            this.downloadButton.Enabled = false;
            this.connectionSettingsButton.Enabled = false;
        }
        else
        {
            this.downloadButton.Enabled = true;
            this.connectionSettingsButton.Enabled = true;
        }
        if ((isBusy && this.loggerBindingSource.Count > 1) || IsSelectedLoggerBusy())
        {
            this.editLoggerConfigurationButton.Enabled = false;
        }
        else
        {
            this.editLoggerConfigurationButton.Enabled = true;
        }
    }

    private void EditSelectedLoggerConfigurationFromGrid(object sender, System.EventArgs e)
    {
        if (HasSelectedRow ())
        {
            System.Int32 loggerId = GetSelectedLoggerId();
            EditLoggerCurrentConfiguration(loggerId);
        }
    }

    private void OpenDownloadFormFromGrid(object sender, System.EventArgs e)
    {
        if (!HasSelectedRow ())
        {
            return;
        }
        if (!IsSelectedLoggerBusy ())
        {
            DownloadForm2 downloadForm = new DownloadForm2(true, GetSelectedLoggerId(), false, null, null);
            downloadForm.Show();
        }
    }

    private void OpenLoggerSettingsFromGrid(object sender, System.EventArgs e)
    {
        if (!HasSelectedRow ())
        {
            return;
        }
        if (!IsSelectedLoggerBusy ())
        {
            ConnectionSettingsForm settingsForm = new ConnectionSettingsForm(true, GetSelectedLoggerId());
            settingsForm.Show();
        }
    }

    private void OpenLoggerChartFromGrid(object sender, System.EventArgs e)
    {
        if (HasSelectedRow())
        {
            OpenEolChartingApp(StringLookup.GetString(-126194966) + GetSelectedLoggerId().ToString ());
        }
    }

    /// <summary>
    /// The first out value of GetCurrentLoggerConfigurationData is passed as the place name and the
    /// second as the logger name. A negative return from GetLoggerCoordinates skips the flight.
    /// </summary>
    private void ShowLoggerLocation(object sender, System.EventArgs e)
    {
        if (!HasSelectedRow ())
        {
            return;
        }
        System.Int32 loggerId = GetSelectedLoggerId();
        System.String placeName = default(System.String);
        System.String loggerName = default(System.String);
        System.String serialNumber = default(System.String);
        EOLManagerLibrary.GlobalsDataBaseLoggers.LoggersDataSet.GetCurrentLoggerConfigurationData(loggerId, out placeName, out loggerName, out serialNumber);
        System.Double latitude = default(System.Double);
        System.Double longitude = default(System.Double);
        if (EOLManagerLibrary.GlobalsDataBaseLoggers.LoggersDataSet.GetLoggerCoordinates(loggerId, ref latitude, ref longitude) >= 0)
        {
            EOLManagerLibrary.UtilesGPS.CoordenadasGPS coordinates = new EOLManagerLibrary.UtilesGPS.CoordenadasGPS();
            coordinates.Latitud = latitude;
            coordinates.Longitud = longitude;
            EOLManagerLibrary.UtilesGPS.GoogleEarthFlyTo(placeName, loggerName, coordinates);
        }
    }

    /// <summary>
    /// Maps each of the five flag levels to one of the form's color fields. Any other value falls
    /// through to Color.Gray.
    /// </summary>
    public System.Drawing.Color GetFlagColor(EOLManagerLibrary.LoggerDownloadDataSet.FlagLevel level)
    {
        switch (level)
        {
            case EOLManagerLibrary.LoggerDownloadDataSet.FlagLevel.Grey:
                return NoFlagColor;
            case EOLManagerLibrary.LoggerDownloadDataSet.FlagLevel.Green:
                return LowFlagColor;
            case EOLManagerLibrary.LoggerDownloadDataSet.FlagLevel.Yellow:
                return MediumFlagColor;
            case EOLManagerLibrary.LoggerDownloadDataSet.FlagLevel.Red:
                return HighFlagColor;
            case EOLManagerLibrary.LoggerDownloadDataSet.FlagLevel.Blue:
                return CriticalFlagColor;
        }
        return Color.Gray;
    }

    /// <summary>
    /// Splits on a lookup separator and drops empty pieces, so repeated separators do not add to
    /// the count. Example: two non-empty pieces with an empty piece between them count 2. A null
    /// text throws NullReferenceException.
    /// </summary>
    private int CountEntries(string text)
    {
        int count;
        string[] separators = { StringLookup.GetString(-126135940) };
        string[] parts = text.Split(separators, StringSplitOptions.RemoveEmptyEntries);
        count = parts.Length;
        return count;
    }

    /// <summary>
    /// Counts like CountEntries and then subtracts each piece equal to a second lookup string.
    /// Example: four pieces, one of which equals that string, give 3.
    /// </summary>
    private int CountEntriesExcludingEmpty(string text)
    {
        int count;
        string[] separators = { StringLookup.GetString(-126135940) };
        string[] parts = text.Split(separators, StringSplitOptions.RemoveEmptyEntries);
        count = parts.Length;
        for (int index = (parts.Length - 1); index >= 0; index--)
        {
            if (parts[index] == StringLookup.GetString(-126138744))
                count--;
        }
        return count;
    }

    /// <summary>
    /// Returns the level parsed from the piece at index. An index at or past the piece count gives
    /// Grey. int.Parse throws FormatException on a piece that is not a number, and a negative index
    /// throws IndexOutOfRangeException.
    /// </summary>
    private EOLManagerLibrary.LoggerDownloadDataSet.FlagLevel GetFlagLevel(string text, int index)
    {
        string[] separators = { StringLookup.GetString(-126135940) };
        string[] parts = text.Split(separators, StringSplitOptions.RemoveEmptyEntries);
        if (parts.Length > index)
            return EOLManagerLibrary.LoggerDownloadDataSet.IntToFlagLevel(int.Parse(parts[index]));
        return EOLManagerLibrary.LoggerDownloadDataSet.FlagLevel.Grey;
    }

    /// <summary>
    /// Reads the piece at index as a packed ARGB integer. Example: −16711936 is 0xFF00FF00, which
    /// gives opaque green. A negative or too-large index, or a piece that is not a number, gives
    /// LowFlagColor instead.
    /// </summary>
    private System.Drawing.Color ParseColor(string text, int index)
    {
        string[] separators = { StringLookup.GetString(-126135940) };
        string[] parts = text.Split(separators, StringSplitOptions.RemoveEmptyEntries);
        int argb = 0;
        if (index >= 0 && index < parts.Length && int.TryParse(parts[index], out argb))
            return System.Drawing.Color.FromArgb(argb);
        return LowFlagColor;
    }
}
