/*
 * Connects the main window's logger grid and menus to the logger database and the logger
 * configuration, download, decoding, connection and import/export features. The public methods
 * take download reports and logger state changes and write them into the shared
 * LoggerDownloadDataSet, repainting the form and toggling the OK button of any open edit form.
 * Menu and button handlers pick a logger through a selection dialog or the grid's current row,
 * then open forms or call the library's import, export and delete routines. The fields isBusy,
 * activeLoggerId and loggerConfiguration record the single open logger edit. Opening an edit sets
 * isBusy, EndEditingLoggerIndication clears it, and delete, export and editing checks consult it
 * in between.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using EOLManagerLibrary;

public sealed partial class MainForm : System.Windows.Forms.Form, EOLManagerLibrary.IFormPrincipal, EOLManagerLibrary.IFormDescarga
{
	/// <summary>
	/// Turns one download report into a progress value for the logger's row in the shared download
	/// dataset. Each handled report type maps to its own value. Report types not listed leave the
	/// row unchanged and skip the repaint.
	/// </summary>
	public void MostrarInformacion(EOLManagerLibrary.InformeDescarga informe)
	{
		switch (informe.Tipo)
		{
			case EOLManagerLibrary.InformeDescarga.TipoInforme.InitLoggerSuccess:
				// InitLoggerSuccess, ErrorData and CuttingFileError each write their own negative
				// value, which lies outside the 0 to 100 range used by the percentage cases.
				EOLManagerLibrary.GlobalsDataBaseLoggers.LoggerDownloadDataSet.ActualizeLoggerProgress(informe.LoggerID, -2);
				// Refresh invalidates the form and repaints it at once, so the new progress shows
				// without waiting for the message loop.
				this.Refresh();
				break;
			case EOLManagerLibrary.InformeDescarga.TipoInforme.EndSuccess:
				EOLManagerLibrary.GlobalsDataBaseLoggers.LoggerDownloadDataSet.ActualizeLoggerProgress(informe.LoggerID, 100);
				this.Refresh();
				break;
			case EOLManagerLibrary.InformeDescarga.TipoInforme.ErrorData:
				EOLManagerLibrary.GlobalsDataBaseLoggers.LoggerDownloadDataSet.ActualizeLoggerProgress(informe.LoggerID, -3);
				this.Refresh();
				break;
			case EOLManagerLibrary.InformeDescarga.TipoInforme.InfoProgress:
				// Block counts become a whole percentage by integer division, capped at 100. For
				// example, 30 of 120 blocks gives 3000 / 120 = 25, and 7 of 9 gives 700 / 9 = 77
				// (truncated). If the downloaded count exceeds the total, Min holds the value at
				// 100.
				EOLManagerLibrary.GlobalsDataBaseLoggers.LoggerDownloadDataSet.ActualizeLoggerProgress(informe.LoggerID, Math.Min(100, (informe.NumeroBloquesDescargados * 100) / informe.NumeroBloquesADescargar));
				this.Refresh();
				break;
			case EOLManagerLibrary.InformeDescarga.TipoInforme.Progress:
				// Progress reports already carry a percentage, which is written as given.
				EOLManagerLibrary.GlobalsDataBaseLoggers.LoggerDownloadDataSet.ActualizeLoggerProgress(informe.LoggerID, informe.Porcentaje);
				this.Refresh();
				break;
			case EOLManagerLibrary.InformeDescarga.TipoInforme.CuttingFileError:
				EOLManagerLibrary.GlobalsDataBaseLoggers.LoggerDownloadDataSet.ActualizeLoggerProgress(informe.LoggerID, -1);
				this.Refresh();
				break;
		}
	}

	/// <summary>
	/// Show is non-modal and returns at once, so the caller keeps running while the message stays
	/// open. TopMost keeps it above other windows.
	/// </summary>
	public void MostrarMensajeEnFormNoModal(String mensaje)
	{
		MessageForm f = new MessageForm(mensaje);
		f.TopMost = true;
		f.Show();
	}

	/// <summary>
	/// Records the downloading flag in the dataset first, then toggles the OK button of the open
	/// edit form. The communicating and decoding variants below follow the same pattern. Any one
	/// flag turning false re-enables the button.
	/// </summary>
	public void ActualizeLoggerStateDownloading(int loggerID, bool downloading)
	{
		EOLManagerLibrary.GlobalsDataBaseLoggers.LoggerDownloadDataSet.ActualizeLoggerDownloading(loggerID, downloading);

		if (downloading)
		{
			DisableLoggerOkButton(loggerID);
		}
		else
		{
			EnableLoggerOkButton(loggerID);
		}
	}
	public void ActualizeLoggerStateCommunicating(int loggerID, bool communicating)
	{
		EOLManagerLibrary.GlobalsDataBaseLoggers.LoggerDownloadDataSet.ActualizeLoggerCommunicating(loggerID, communicating);

		if (communicating)
		{
			DisableLoggerOkButton(loggerID);
		}
		else
		{
			EnableLoggerOkButton(loggerID);
		}
	}
	public void ActualizeLoggerStateDecoding(int loggerID, bool decoding)
	{
		EOLManagerLibrary.GlobalsDataBaseLoggers.LoggerDownloadDataSet.ActualizeLoggerDecoding(loggerID, decoding);

		if (decoding)
		{
			DisableLoggerOkButton(loggerID);
		}
		else
		{
			EnableLoggerOkButton(loggerID);
		}
	}

	/// <summary>
	/// Has an effect only while an edit is open and loggerConfiguration holds a form. In this file
	/// that field is set only by EditLoggerCurrentConfiguration, so forms opened by other paths are
	/// not reached.
	/// </summary>
	private void DisableLoggerOkButton(int loggerID)
	{
		if (isBusy && loggerConfiguration != null)
		{
			loggerConfiguration.EnableOKButton(loggerID, false);
		}
	}
	private void EnableLoggerOkButton(int loggerID)
	{
		if (isBusy && loggerConfiguration != null)
		{
			loggerConfiguration.EnableOKButton(loggerID, true);
		}
	}

	/// <summary>
	/// Clears only isBusy. activeLoggerId and loggerConfiguration keep their old values, but every
	/// check in this file tests isBusy alongside them, so the stale values are ignored.
	/// </summary>
	public void EndEditingLoggerIndication()
	{
		isBusy = false;
	}
	public void ActualizeLoggerVirtualSeriesStatus(int loggerID, string virtualSeriesName, string status)
	{
		EOLManagerLibrary.GlobalsDataBaseLoggers.LoggerDownloadDataSet.ActualizeLoggerVirtualSeriesStatus(loggerID, virtualSeriesName, status);
	}

	/// <summary>
	/// Opens the configuration form that matches the logger's model code, using
	/// modificarLoggerConControlNumeros. EOL2020 gets LoggerConfigurationForm3 and EOL2040 gets
	/// LoggerConfigurationForm. MSR144 and EO_1 only show a message, and any other code does
	/// nothing. Unlike EditLoggerCurrentConfiguration, this path does not set isBusy or
	/// loggerConfiguration.
	/// </summary>
	private void OpenLoggerConfiguration(EOLManagerLibrary.LoggersDataSet.InformacionLogger informacionLogger)
	{
		EOLManagerLibrary.ModelsDataSet.ModelosLogger model = (EOLManagerLibrary.ModelsDataSet.ModelosLogger)informacionLogger.Logger.Model_Code;

		if (model == EOLManagerLibrary.ModelsDataSet.ModelosLogger.EOL2020)
		{
			LoggerConfigurationForm3 f = new LoggerConfigurationForm3(EOLManagerLibrary.LoadOptions.modificarLoggerConControlNumeros, informacionLogger);
			f.Show();
		}
		else if (model == EOLManagerLibrary.ModelsDataSet.ModelosLogger.MSR144)
		{
			MessageBox.Show(StringLookup.GetString(-126194834));
			return;
		}
		else if (model == EOLManagerLibrary.ModelsDataSet.ModelosLogger.EOL2040)
		{
			LoggerConfigurationForm f = new LoggerConfigurationForm(EOLManagerLibrary.LoadOptions.modificarLoggerConControlNumeros, informacionLogger);
			f.Show();
		}
		else if (model == EOLManagerLibrary.ModelsDataSet.ModelosLogger.EO_1)
		{
			MessageBox.Show(StringLookup.GetString(-126194834));
			return;
		}
	}

	private void OpenLoggerWithConfiguration(int loggerID, int confID)
	{
		// A negative result from the lookup means no logger or configuration was found; the method
		// then returns without any message.
		if (EOLManagerLibrary.GlobalsDataBaseLoggers.LoggersDataSet.GetLoggerWithConfiguration(loggerID, confID, out EOLManagerLibrary.LoggersDataSet.InformacionLogger informacionLogger) < 0)
			return;

		OpenLoggerConfiguration(informacionLogger);
	}
	/// <summary>
	/// Runs three guards before opening an edit: no other edit may be open, the logger must not be
	/// downloading, communicating or decoding, and its current configuration must load. Only then
	/// are isBusy and activeLoggerId set.
	/// </summary>
	private void EditLoggerCurrentConfiguration(int loggerID)
	{
		if (isBusy)
			return;

		if (LoggerIsAlreadyInUse(loggerID))
		{
			EOLManagerLibrary.ModuloUtilesGeneral.NotificarInfo(ConstantLoader.LoggerIsBusyMessage);
			return;
		}

		EOLManagerLibrary.LoggersDataSet.InformacionLogger informacionLogger = null;
		if (EOLManagerLibrary.GlobalsDataBaseLoggers.LoggersDataSet.GetLoggerWithCurrentConfiguration(loggerID, ref informacionLogger) < 0)
			return;

		// isBusy is set before the model dispatch, so the MSR144 and EO_1 branches must reset it
		// when they refuse.
		isBusy = true;
		activeLoggerId = loggerID;

		EOLManagerLibrary.ModelsDataSet.ModelosLogger model = (EOLManagerLibrary.ModelsDataSet.ModelosLogger)informacionLogger.Logger.Model_Code;

		if (model == EOLManagerLibrary.ModelsDataSet.ModelosLogger.EOL2020)
		{
			LoggerConfigurationForm3 f = new LoggerConfigurationForm3(EOLManagerLibrary.LoadOptions.modificarLoggerLimitadoSinControlNumeros, informacionLogger);
			// Keeping the form in loggerConfiguration lets the state-change methods above toggle
			// its OK button while a download or decode runs.
			loggerConfiguration = f;
			f.Show();
		}
		else if (model == EOLManagerLibrary.ModelsDataSet.ModelosLogger.MSR144)
		{
			MessageBox.Show(StringLookup.GetString(-126194834));
			isBusy = false;
			return;
		}
		else if (model == EOLManagerLibrary.ModelsDataSet.ModelosLogger.EOL2040)
		{
			LoggerConfigurationForm f = new LoggerConfigurationForm(EOLManagerLibrary.LoadOptions.modificarLoggerLimitadoSinControlNumeros, informacionLogger);
			loggerConfiguration = f;
			f.Show();
		}
		else if (model == EOLManagerLibrary.ModelsDataSet.ModelosLogger.EO_1)
		{
			MessageBox.Show(StringLookup.GetString(-126194834));
			isBusy = false;
			return;
		}
	}

	private bool HasSelectedRow()
	{
		// Returns false when there is no current item or when the cast result is null. Callers
		// check this before calling GetSelectedLoggerId.
		return loggerBindingSource.Current == null ? false : ((DataRowView)loggerBindingSource.Current) == null ? false : true;
	}
	/// <summary>
	/// Reads the LoggerID of the grid's current row. Any failure, such as no current item, is
	/// logged and turned into -1.
	/// </summary>
	private int GetSelectedLoggerId()
	{
		try
		{
			DataRowView loggerListRowView = (DataRowView)loggerBindingSource.Current;
			EOLManagerLibrary.LoggerDownloadDataSet.LoggerListRow lisRow = (EOLManagerLibrary.LoggerDownloadDataSet.LoggerListRow)loggerListRowView.Row;

			return lisRow.LoggerID;
		}
		catch (Exception ex)
		{
			Log?.Error(ex);
			return -1;
		}
	}

	/// <summary>
	/// True only when an edit is open and the selected row's logger is the one being edited.
	/// </summary>
	private bool IsSelectedLoggerBeingEdited()
	{
		if (loggerBindingSource.Current != null)
		{
			DataRowView loggerListRowView = (DataRowView)loggerBindingSource.Current;

			if (loggerListRowView != null)
			{
				EOLManagerLibrary.LoggerDownloadDataSet.LoggerListRow listRow = (EOLManagerLibrary.LoggerDownloadDataSet.LoggerListRow)loggerListRowView.Row;

				return isBusy == true && listRow.LoggerID == activeLoggerId;
			}
			else
				return false;
		}
		else
			return false;
	}
	/// <summary>
	/// Reads the three activity flags from the grid's current row. LoggerIsAlreadyInUse tests the
	/// same flags but looks the row up by id.
	/// </summary>
	private bool IsSelectedLoggerBusy()
	{
		if (loggerBindingSource.Current != null)
		{
			DataRowView loggerListRowView = (DataRowView)loggerBindingSource.Current;

			if (loggerListRowView != null)
			{
				EOLManagerLibrary.LoggerDownloadDataSet.LoggerListRow listRow = (EOLManagerLibrary.LoggerDownloadDataSet.LoggerListRow)loggerListRowView.Row;

				return listRow.Downloading || listRow.Communicating || listRow.Decoding;
			}
			else
				return false;
		}
		else
			return false;
	}
	public bool LoggerIsAlreadyInUse(int loggerID)
	{
		EOLManagerLibrary.LoggerDownloadDataSet.LoggerListRow listRow = EOLManagerLibrary.GlobalsDataBaseLoggers.LoggerDownloadDataSet.GetLoggerListRow(loggerID);
		return listRow.Downloading || listRow.Communicating || listRow.Decoding;
	}

	/// <summary>
	/// Fills the grid's column headers and tooltips from ConstantLoader texts and StringLookup
	/// pieces. The firmware and hardware headers are built as header + piece + device text + piece.
	/// Each flag/value column pair, and each favorite pair, gets the same header text.
	/// </summary>
	private void SetColumnHeaderTexts()
	{
		textColumnTwo.HeaderText = ConstantLoader.LoggerListNumeroSerieHeaderText;
		textColumnThree.HeaderText = ConstantLoader.LoggerListTipoHeaderText;
		textColumnFourteen.HeaderText = ConstantLoader.LoggerListModeloHeaderText;
		textColumnFive.HeaderText = ConstantLoader.LoggerListFWVersionHeaderText + StringLookup.GetString(-126135964) + ConstantLoader.ApplicationDeviceText + StringLookup.GetString(-126135953);
		textColumnFour.HeaderText = ConstantLoader.LoggerListHWVersionHeaderText + StringLookup.GetString(-126135964) + ConstantLoader.ApplicationDeviceText + StringLookup.GetString(-126135953);
		hiddenTextColumnOne.HeaderText = ConstantLoader.LoggerListSoftwareNameHeaderText;
		textColumnSixteen.HeaderText = ConstantLoader.LoggerListTipoMemoriaHeaderText;
		textColumnSeven.HeaderText = ConstantLoader.LoggerListConfNombreHeaderText;
		textColumnTen.HeaderText = ConstantLoader.LoggerListConfSiteNameHeaderText;
		textColumnSeventeen.HeaderText = ConstantLoader.LoggerListConfSiteNumberHeaderText;
		textColumnOne.HeaderText = ConstantLoader.LoggerListConfNumeroVisitasHeaderText;
		textColumnNine.HeaderText = ConstantLoader.LoggerListConfCalculosHeaderText;
		textColumnEleven.HeaderText = ConstantLoader.LoggerListConfUserHeaderText;
		textColumnTwelve.HeaderText = ConstantLoader.LoggerListConfSiteIDHeaderText;
		textColumnThirteen.HeaderText = ConstantLoader.LoggerListConfSampleTimeHeaderText;
		textColumnEighteen.HeaderText = ConstantLoader.LoggerListConfInicioHeaderText;
		textColumnSix.HeaderText = ConstantLoader.LoggerListConfFechaHeaderText;
		textColumnNineteen.HeaderText = ConstantLoader.LoggerListConfFechaCreacionHeaderText;
		textColumnTwenty.HeaderText = ConstantLoader.LoggerListConfTemperaturaHeaderText;
		textColumnTwentyTwo.HeaderText = ConstantLoader.LoggerListConfUnidadesHeaderText;
		textColumnTwentyThree.HeaderText = ConstantLoader.LoggerListConfEtiqueta1HeaderText;
		textColumnTwentyFour.HeaderText = ConstantLoader.LoggerListConfProt1HeaderText;
		textColumnTwentyFive.HeaderText = ConstantLoader.LoggerListConfEtiqueta2HeaderText;
		textColumnTwentySix.HeaderText = ConstantLoader.LoggerListConfProt2HeaderText;
		textColumnTwentySeven.HeaderText = ConstantLoader.LoggerListConfEtiqueta3HeaderText;
		textColumnTwentyEight.HeaderText = ConstantLoader.LoggerListConfProt3HeaderText;
		textColumnFifteen.HeaderText = ConstantLoader.LoggerListConfIDActividadHeaderText;
		newsFlagValueColumn.HeaderText = ConstantLoader.LoggerListConfUltimoIDExportHeaderText;
		newsFlagColumn.HeaderText = ConstantLoader.LoggerListConfUltimoIDExportHeaderText;
		favoriteValueColumn.HeaderText = ConstantLoader.LoggerListConfGroupNameHeaderText;
		favoriteColumn.HeaderText = ConstantLoader.LoggerListConfGroupNameHeaderText;
		textColumnEight.HeaderText = ConstantLoader.LoggerListConfSampleTimeMaxAndMinHeaderText;
		columnImageEightyEight.HeaderText = ConstantLoader.LoggerListConfExportSeriesSelectionFileHeaderText;
		columnImageEightyEight.ToolTipText = ConstantLoader.LoggerListConfExportSeriesSelectionFileToolTipText;
		textColumnTwentyOne.HeaderText = ConstantLoader.LoggerListConfNumSamplesHeaderText;
		suspendedColumn.HeaderText = ConstantLoader.LoggerListCheckMark2HeaderText;
		columnImageNinetyOne.HeaderText = ConstantLoader.LoggerListDownloadingHeaderText;
		columnImageEightyNine.HeaderText = ConstantLoader.LoggerListCommunicatingHeaderText;
		columnImageNinety.HeaderText = ConstantLoader.LoggerListDecodingHeaderText;
		textColumnTen.ToolTipText = StringLookup.GetString(-126194874);
		textColumnSeven.ToolTipText = ConstantLoader.LoggerListConfNombreHeaderText + StringLookup.GetString(-126122563) + ConstantLoader.LoggerListSoftwareNameHeaderText + StringLookup.GetString(-126135953);
		textColumnOne.ToolTipText = ConstantLoader.LoggerListConfFirstTimeToolTipText;
		textColumnNine.ToolTipText = ConstantLoader.LoggerListConfLastTimeToolTipText;
		columnImageNinetyOne.ToolTipText = ConstantLoader.LoggerListDownloadingToolTipText;
	}

	/// <summary>
	/// Applies the saved UI settings to the form: flag colors, window size, row height, and each
	/// column's width, visibility and order. If anything outside the per-column loop throws, the
	/// settings are reset to defaults and saved.
	/// </summary>
	private void ApplyGridSettings()
	{
		try
		{
			EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.PonerConfiguracionDataGridDelFormPrincipalActualSiNoHayOtro();
			CriticalFlagColor = EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.FlagErrorColor;
			MediumFlagColor = EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.FlagOKColor;
			// NoFlagColor takes the value LowFlagColor had before this call, because it is
			// assigned before LowFlagColor is overwritten on the next line.
			NoFlagColor = LowFlagColor;
			LowFlagColor = EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.FlagUnknownColor;
			HighFlagColor = EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.FlagWarning2Color;
			this.ClientSize = EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.ClientSize;
			LoggerGrid.RowTemplate.Height = EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.RowHeight;

			// Settings are applied in ascending DisplayIndex order. Assigning a DisplayIndex
			// shifts the other columns, so placing the lowest index first keeps earlier placements
			// from being disturbed by later ones.
			foreach (var item in EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.ListDataGridViewColumnSettings.Select(a => a).OrderBy(x => x.DisplayIndex).ToList())
			{
				// A saved name with no matching column makes the Columns indexer return null, and
				// the assignment throws. The empty catch skips only that entry, and the remaining
				// columns are still applied.
				try
				{
					LoggerGrid.Columns[item.Name].Width = item.Width;
					LoggerGrid.Columns[item.Name].Visible = item.Visible;
					LoggerGrid.Columns[item.Name].DisplayIndex = item.DisplayIndex;
				}
				catch { }
			}
		}
		catch (Exception ex)
		{
			EOLManagerLibrary.ModuloUtilesGeneral.TratarExcepcion(ex);

			// Resetting and saving means the next start reads default settings instead of the ones
			// that failed.
			EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.SetUIConfigurableSettingsADefault();

			EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.SaveToFile();
		}
		// This check sits outside the try, so it runs whether loading succeeded or not. It runs
		// after the saved Visible values, so the license wins over a saved setting.
		if (!EOLManagerLibrary.GlobalsGeneral.Licencia.PermitirEOL2020)
		{
			textColumnThirtySix.Visible = false;
		}
	}

	/// <summary>
	/// Reverses ApplyGridSettings: it captures size, row height and every column's name, width,
	/// visibility and display index. It then writes both the UI settings file and the general
	/// configuration XML.
	/// </summary>
	private void SaveGridSettings()
	{
		EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.ClientSize = this.ClientSize;
		EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.RowHeight = LoggerGrid.RowTemplate.Height;
		// The list is cleared first so each save holds exactly one entry per current column, with
		// no entries left over from earlier saves.
		EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.ListDataGridViewColumnSettings.Clear();

		foreach (DataGridViewColumn column in LoggerGrid.Columns)
		{
			EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.UIConfSettings.ListDataGridViewColumnSettings.Add(
				new EOLManagerLibrary.DataGridViewColumnSettings(column.Name, column.Width, column.Visible, column.DisplayIndex));
		}

		EOLManagerLibrary.GlobalsGeneral.UIConfigurableSettings.SaveToFile();

		EOLManagerLibrary.ModuloUtilesGeneral.SerializeToFileXML(EOLManagerLibrary.FicherosAsociados.Path_FicheroAppConfiguration, EOLManagerLibrary.GlobalsGeneral.Configuration);
	}

	/// <summary>
	/// The list is new, but its items are the grid's own column objects, so changes made through it
	/// affect the grid.
	/// </summary>
	public List<DataGridViewColumn> GetDataGridViewColumnList()
	{
		var listColumns = new List<DataGridViewColumn>();

		foreach (DataGridViewColumn column in LoggerGrid.Columns)
		{
			listColumns.Add(column);
		}

		return listColumns;
	}

	/// <summary>
	/// Starts the charting executable with the given argument string. If the file is missing, it
	/// shows a message box and starts nothing.
	/// </summary>
	private void OpenEolChartingApp(string opcionaProcesoAAbrir)
	{
		var ruta = EOLManagerLibrary.FicherosAsociados.EOLChartingAppName;
		if (!File.Exists(ruta))
		{
			MessageBox.Show(StringLookup.GetString(-126195088), StringLookup.GetString(-126128422));
			return;
		}

		Process.Start(ruta, opcionaProcesoAAbrir);
	}

	/// <summary>
	/// Toggles the logger-related menu items and toolbar buttons together. newLoggerMenuItem is not
	/// in this set; UpdateFileMenuItems handles it.
	/// </summary>
	private void SetControlsEnabled(bool enabled)
	{
		selectAndEditLoggerMenuItem.Enabled = enabled;
		editLoggerConfigurationMenuItem.Enabled = enabled;
		exportConfigurationMenuItem.Enabled = enabled;
		deleteLoggerMenuItem.Enabled = enabled;
		downloadMenuItem.Enabled = enabled;
		decodingMenuItem.Enabled = enabled;
		connectionSettingsMenuItem.Enabled = enabled;
		clientManualConfigurationMenuItem.Enabled = enabled;
		loggerChartMenuItem.Enabled = enabled;
		testTypeManualConfigurationMenuItem.Enabled = enabled;
		dotaDownloadMenuItem.Enabled = enabled;
		configurationOperationMenuItem.Enabled = enabled;
		downloadedDataMenuItem.Enabled = enabled;
		toolsRestoreMenuItem.Enabled = enabled;
		downloadButton.Enabled = enabled;
		connectionSettingsButton.Enabled = enabled;
		chartButton.Enabled = enabled;
		locationButton.Enabled = enabled;
		editLoggerConfigurationButton.Enabled = enabled;
		downloadFormMenuItem.Enabled = enabled;
	}

	/// <summary>
	/// While an edit is open, new logger and edit configuration stay disabled. With no rows, the current state is
	/// left as it is rather than being disabled.
	/// </summary>
	private void UpdateFileMenuItems(object sender, EventArgs e)
	{
		if (isBusy)
		{
			newLoggerMenuItem.Enabled = false;
			editLoggerConfigurationMenuItem.Enabled = false;
			return;
		}

		if (LoggerGrid.RowCount > 0)
		{
			newLoggerMenuItem.Enabled = true;
			editLoggerConfigurationMenuItem.Enabled = true;
		}
	}

	private void CloseFormClick(object sender, EventArgs e)
	{
		// Set before Close, so the flag is already true when the form's closing events run.
		exitRequested = true;
		this.Close();
	}

	/// <summary>
	/// Opens a blank configuration form for a new logger. It sets isBusy but not activeLoggerId or
	/// loggerConfiguration, because no existing logger is involved.
	/// </summary>
	private void NewLoggerClick(object sender, EventArgs e)
	{
		if (!isBusy)
		{
			isBusy = true;
			LoggerConfigurationForm f = new LoggerConfigurationForm(EOLManagerLibrary.LoadOptions.nuevoLogger, null);
			f.Show();
		}
	}

	/// <summary>
	/// Edits the configuration of the first logger picked in the selection dialog using
	/// modificarConfConScumBoot. This path accepts EOL2040 and EO_1, while
	/// EditLoggerCurrentConfiguration refuses EO_1. isBusy and activeLoggerId are set only after
	/// the lookup succeeds and the model is accepted.
	/// </summary>
	private void SelectAndEditLoggerClick(object sender, EventArgs e)
	{
		if (!isBusy)
		{
			LoggerSelectionDialog fsel = new LoggerSelectionDialog(false);

			if (fsel.ShowDialog() == DialogResult.OK)
			{
				EOLManagerLibrary.LoggersDataSet.InformacionLogger loggerInformation = null;
				if (EOLManagerLibrary.GlobalsDataBaseLoggers.LoggersDataSet.GetLoggerWithCurrentConfiguration(fsel.GetSelectedIds()[0], ref loggerInformation) < 0)
					return;

				EOLManagerLibrary.ModelsDataSet.ModelosLogger model = (EOLManagerLibrary.ModelsDataSet.ModelosLogger)loggerInformation.Logger.Model_Code;

				if (model == EOLManagerLibrary.ModelsDataSet.ModelosLogger.EOL2040 ||
					model == EOLManagerLibrary.ModelsDataSet.ModelosLogger.EO_1)
				{
					isBusy = true;
					activeLoggerId = fsel.GetSelectedIds()[0];

					LoggerConfigurationForm f = new LoggerConfigurationForm(EOLManagerLibrary.LoadOptions.modificarConfConScumBoot, loggerInformation);
					f.Show();
				}
				else
				{
					MessageBox.Show(StringLookup.GetString(-126194834));
					return;
				}
			}
		}
	}

	/// <summary>
	/// Passes the first picked id to EditLoggerCurrentConfiguration, which checks isBusy again
	/// along with its other guards.
	/// </summary>
	private void EditLoggerConfigurationClick(object sender, EventArgs e)
	{
		if (!isBusy)
		{
			LoggerSelectionDialog fsel = new LoggerSelectionDialog(false);

			if (fsel.ShowDialog() == DialogResult.OK)
			{
				var loggerID = fsel.GetSelectedIds()[0];

				EditLoggerCurrentConfiguration(loggerID);
			}
		}
	}

	/// <summary>
	/// Collects files through either the external file helper or the shared openFileDialog,
	/// depending on the configuration setting, and imports them one by one. An exception stops the
	/// batch, so files after the failing one are not imported.
	/// </summary>
	private void ImportConfigurationFilesClick(object sender, EventArgs e)
	{
		try
		{
			List<string> msrFiles = new List<string>();
			string fileFilter = ConstantLoader.filterbasicdownloadedFile + StringLookup.GetString(-126195120) + ConstantLoader.filteralldownloadedFile + StringLookup.GetString(-126134192);

			if (EOLManagerLibrary.GlobalsGeneral.Configuration.OtherSettings.USAR_APLICACION_EXTERNA_PARA_ABRIR_ARCHIVOS)
			{
				msrFiles = EOLManagerLibrary.EOLFileDialog.GetFiles(true, true, fileFilter, string.Empty, string.Empty);
			}
			else
			{
				openFileDialog.Filter = fileFilter;
				openFileDialog.FileName = string.Empty;
				openFileDialog.Multiselect = true;

				if (openFileDialog.ShowDialog() == DialogResult.OK)
				{
					msrFiles = openFileDialog.FileNames.ToList();
				}
			}

			// The null check covers the external helper's result. An empty list means the dialog
			// was cancelled, and nothing is imported.
			if (msrFiles != null && msrFiles.Count > 0)
			{
				this.Cursor = Cursors.WaitCursor;

				foreach (var item in msrFiles)
				{
					ImportConfigurationFile(item);
				}
			}
		}
		catch (Exception ex)
		{
			Log?.Error(ex);
			EOLManagerLibrary.ModuloUtilesGeneral.TratarExcepcion(ex);
			EOLManagerLibrary.ModuloUtilesGeneral.NotificarError(ConstantLoader.ErrorImportar);
		}
		finally
		{
			// openFileDialog is shared with other handlers, so Multiselect is reset here even when
			// an exception occurs.
			openFileDialog.Multiselect = false;
			this.Cursor = Cursors.Default;
		}
	}

	/// <summary>
	/// Imports one configuration file and retries when the library reports a clash. A ConfExists
	/// result asks for a new site number and name; a ConflictConfExportID result asks for conflict
	/// text. The next call then passes those answers with their flag set. Flags stay set across
	/// retries, so later calls carry every earlier answer. Example: the first call returns
	/// ConfExists and the user confirms a new number and name. The second call, with flagSiteName
	/// true, returns Success; the flags are cleared, and the loop ends.
	/// </summary>
	private void ImportConfigurationFile(string MSRPath)
	{
		bool flagSiteName = false;
		bool flagConflict = false;
		bool tryImportAgain = true;
		string newImportSiteNumber = string.Empty;
		string newImportSiteName = string.Empty;
		string conflictInformation = string.Empty;
		EOLManagerLibrary.ImportExport.ImportExportErrorCodes errorImport;
		string sourceFilename, sourceFileExt, sourceFileDir;

		do
		{
			errorImport = EOLManagerLibrary.ImportExport.ImportConfiguration(
							MSRPath, out sourceFilename, out sourceFileExt, flagSiteName,
							newImportSiteNumber, newImportSiteName, out sourceFileDir, flagConflict, conflictInformation);
			// Only the two clash codes allow another pass. Every other result ends the loop after
			// its message, and cancelling a clash dialog also ends it.
			tryImportAgain = errorImport == EOLManagerLibrary.ImportExport.ImportExportErrorCodes.ConfExists ||
							errorImport == EOLManagerLibrary.ImportExport.ImportExportErrorCodes.ConflictConfExportID;

			switch (errorImport)
			{
				case EOLManagerLibrary.ImportExport.ImportExportErrorCodes.ConfSiteNumberOutOfRange:
					// The cursor is switched to default around each modal message and back to
					// waiting afterwards, because the caller set the wait cursor for the whole
					// batch.
					this.Cursor = Cursors.Default;
					EOLManagerLibrary.ModuloUtilesGeneral.NotificarError(ConstantLoader.ImportacionIDOutOfRangeMesage);
					this.Cursor = Cursors.WaitCursor;
					tryImportAgain = false;
					break;
				case EOLManagerLibrary.ImportExport.ImportExportErrorCodes.NotSuccessImport:
					this.Cursor = Cursors.Default;
					EOLManagerLibrary.ModuloUtilesGeneral.NotificarError(ConstantLoader.ImportacionErrorUnknown);
					this.Cursor = Cursors.WaitCursor;
					break;
				case EOLManagerLibrary.ImportExport.ImportExportErrorCodes.ConfExists:
					this.Cursor = Cursors.Default;
					flagSiteName = true;
					var changeIDForm = new CredentialEditForm(sourceFilename, sourceFileExt);
					if (changeIDForm.ShowDialog() == DialogResult.OK)
					{
						newImportSiteNumber = changeIDForm.GetCode();
						newImportSiteName = changeIDForm.GetName();
					}
					else
					{
						tryImportAgain = false;
					}
					break;
				case EOLManagerLibrary.ImportExport.ImportExportErrorCodes.ConflictConfExportID:
					this.Cursor = Cursors.Default;
					flagConflict = true;
					var conflictingConfigurationsForm = new TextEditDialog(sourceFileDir);

					if (conflictingConfigurationsForm.ShowDialog() == DialogResult.OK)
					{
						conflictInformation = conflictingConfigurationsForm.GetResultText();
					}
					else
					{
						tryImportAgain = false;
					}
					break;
				case EOLManagerLibrary.ImportExport.ImportExportErrorCodes.Success:
					this.Cursor = Cursors.Default;
					flagSiteName = false;
					flagConflict = false;
					EOLManagerLibrary.ModuloUtilesGeneral.NotificarInfo(StringLookup.GetString(-126195130));
					this.Cursor = Cursors.WaitCursor;
					break;
				case EOLManagerLibrary.ImportExport.ImportExportErrorCodes.EmptyFile:
					this.Cursor = Cursors.Default;
					EOLManagerLibrary.ModuloUtilesGeneral.NotificarError(ConstantLoader.ImportacionVaciaMessage + StringLookup.GetString(-126195175) + ConstantLoader.ImportacionVaciaMessage2);
					this.Cursor = Cursors.WaitCursor;
					break;
				case EOLManagerLibrary.ImportExport.ImportExportErrorCodes.IncorrectFormat:
					this.Cursor = Cursors.Default;
					EOLManagerLibrary.ModuloUtilesGeneral.NotificarError(ConstantLoader.ImportacionFormatoIncorrecto);
					this.Cursor = Cursors.WaitCursor;
					break;
			}
		} while (tryImportAgain && (flagSiteName || flagConflict));
	}

	/// <summary>
	/// Exports the current configuration of the picked loggers, skipping any logger whose edit is
	/// open. One id uses a save dialog; otherwise a folder is chosen and each file name is built
	/// from site number and site name. An exception stops the remaining exports.
	/// </summary>
	private void ExportConfigurationClick(object sender, EventArgs e)
	{
		try
		{
			LoggerSelectionDialog fsel = new LoggerSelectionDialog(true);

			if (fsel.ShowDialog() == DialogResult.OK)
			{
				if (fsel.GetSelectedIds().Count == 1)
				{
					if (isBusy && activeLoggerId == fsel.GetSelectedIds()[0])
					{
						EOLManagerLibrary.ModuloUtilesGeneral.NotificarInfo(ConstantLoader.TheLoggerIsBeingModifiedYouCantExportIt);
					}
					else
					{
						int loggerID = fsel.GetSelectedIds()[0];

						EOLManagerLibrary.GlobalsDataBaseLoggers.LoggersDataSet.GetCurrentLoggerConfigurationData(
							loggerID, out string model, out string siteNumber, out string siteName);

						saveDialog.DefaultExt = StringLookup.GetString(-126195198);
						// The suggested file name joins siteNumber and siteName with a looked-up
						// separator. The model value is not used.
						saveDialog.FileName = siteNumber + StringLookup.GetString(-126195185) + siteName;

						if (saveDialog.ShowDialog() == DialogResult.OK)
						{
							EOLManagerLibrary.ImportExport.ExportConfiguration(loggerID, saveDialog.FileName);
						}
					}
				}
				else if (folderDialog.ShowDialog() == DialogResult.OK)
				{
					foreach (var item in fsel.GetSelectedIds())
					{
						if (isBusy && activeLoggerId == item)
						{
							EOLManagerLibrary.ModuloUtilesGeneral.NotificarInfo(ConstantLoader.TheLoggerIsBeingModifiedYouCantExportIt);
						}
						else
						{
							EOLManagerLibrary.GlobalsDataBaseLoggers.LoggersDataSet.GetCurrentLoggerConfigurationData(
								item, out string model, out string siteNumber, out string siteName);

							string exportPath = folderDialog.SelectedPath + Path.DirectorySeparatorChar.ToString() + siteNumber + StringLookup.GetString(-126195185) + siteName + StringLookup.GetString(-126195198);

							EOLManagerLibrary.ImportExport.ExportConfiguration(item, exportPath);
						}
					}
				}
			}
		}
		catch (Exception ex)
		{
			Log?.Error(ex);
			EOLManagerLibrary.ModuloUtilesGeneral.TratarExcepcion(ex);
			EOLManagerLibrary.ModuloUtilesGeneral.NotificarError(ConstantLoader.ErrorExportar);
		}
	}

	/// <summary>
	/// Imports legacy data files and picks the parser by file size. A file over 50000 bytes is read
	/// as OldSitDataEOL2040, and any other size as OldSitDataEOL2020. For example, a 60000-byte
	/// file takes the first path, and a 50000-byte file takes the second. A file whose parser
	/// reports isOK false is skipped without a message.
	/// </summary>
	private void ImportOldDataFilesClick(object sender, EventArgs e)
	{
		try
		{
			List<string> eolFiles = new List<string>();
			string filterMSR = ConstantLoader.filterbasicdownloadedFile + StringLookup.GetString(-126195120) + ConstantLoader.filteralldownloadedFile + StringLookup.GetString(-126134192);

			if (EOLManagerLibrary.GlobalsGeneral.Configuration.OtherSettings.USAR_APLICACION_EXTERNA_PARA_ABRIR_ARCHIVOS)
			{
				eolFiles = EOLManagerLibrary.EOLFileDialog.GetFiles(true, true, filterMSR, string.Empty, string.Empty);
			}
			else
			{
				openFileDialog.Filter = filterMSR;
				openFileDialog.FileName = string.Empty;
				openFileDialog.Multiselect = true;

				if (openFileDialog.ShowDialog() == DialogResult.OK)
				{
					eolFiles = openFileDialog.FileNames.ToList();
				}
			}

			if (eolFiles != null && eolFiles.Count > 0)
			{
				this.Cursor = Cursors.WaitCursor;

				foreach (var item in eolFiles)
				{
					var isOK = false;
					var fileInfo = new FileInfo(item);

					if (fileInfo.Length > 50000)
					{
						var D2040 = new EOLManagerLibrary.OldSitDataEOL2040(item, out isOK);

						if (isOK)
						{
							bool flagConflict;
							string siteNumber, siteName;

							flagConflict = false;
							siteNumber = D2040.SiteNumber;
							siteName = EOLManagerLibrary.ImportExport.GetDefaultImportSiteName(siteNumber);

							// Repeats until the site number and name are unused, then writes the
							// data to the dataset. If the user cancels the rename dialog, the loop
							// ends and the file is not imported.
							do
							{
								if (EOLManagerLibrary.GlobalsDataBaseLoggers.LoggersDataSet.LoggerConfSiteNumberAndNameExists(siteNumber, siteName))
								{
									flagConflict = true;

									var changeIDForm = new CredentialEditForm(siteNumber, siteName);

									if (changeIDForm.ShowDialog() == DialogResult.OK)
									{
										siteNumber = changeIDForm.GetCode();
										siteName = changeIDForm.GetName();
									}
									else
									{
										flagConflict = false;
									}
								}
								else
								{
									D2040.ToLoggersDBDataSet(true, siteNumber, siteName);

									flagConflict = false;
								}
							}
							while (flagConflict);
						}
					}
					else
					{
						var D2020_EO1 = new EOLManagerLibrary.OldSitDataEOL2020(item, out isOK);

						if (isOK)
						{
							bool flagConflict;
							string siteNumber, siteName;

							flagConflict = false;

							siteNumber = D2020_EO1.SiteNumber;
							siteName = EOLManagerLibrary.ImportExport.GetDefaultImportSiteName(siteNumber);

							do
							{
								if (EOLManagerLibrary.GlobalsDataBaseLoggers.LoggersDataSet.LoggerConfSiteNumberAndNameExists(siteNumber, siteName))
								{
									flagConflict = true;
									var changeIDForm = new CredentialEditForm(siteNumber, siteName);

									if (changeIDForm.ShowDialog() == DialogResult.OK)
									{
										siteNumber = changeIDForm.GetCode();
										siteName = changeIDForm.GetName();
									}
									else
									{
										flagConflict = false;
									}
								}
								else
								{
									D2020_EO1.ToLoggerBDataSet(true, siteNumber, siteName);

									flagConflict = false;
								}
							}
							while (flagConflict);
						}
					}
				}
			}
		}
		catch (Exception ex)
		{
			Log?.Error(ex);
			EOLManagerLibrary.ModuloUtilesGeneral.TratarExcepcion(ex);
		}
		finally
		{
			openFileDialog.Multiselect = false;
			this.Cursor = Cursors.Default;
		}
	}

	/// <summary>
	/// Deletes the picked logger after three checks: it is not active, its edit is not open, and
	/// the user confirms. It removes the logger from LoggersDataSet first, then from
	/// LoggerDownloadDataSet. There is no catch here, so exceptions reach the caller; only the
	/// cursor is restored.
	/// </summary>
	private void DeleteLoggerClick(object sender, EventArgs e)
	{
		try
		{
			LoggerSelectionDialog fsel = new LoggerSelectionDialog(false);

			if (fsel.ShowDialog() == DialogResult.OK)
			{
				// This check uses the id picked in the dialog, the same id the deletion below uses.
				if (LoggerIsAlreadyInUse(fsel.GetSelectedIds()[0]))
				{
					EOLManagerLibrary.ModuloUtilesGeneral.NotificarInfo(ConstantLoader.TheLoggerIsBusyYouCantDeleteIt);
					return;
				}

				if (isBusy && activeLoggerId == fsel.GetSelectedIds()[0])
				{
					EOLManagerLibrary.ModuloUtilesGeneral.NotificarInfo(ConstantLoader.TheLoggerIsBeingModifiedYouCantDeleteIt);
					return;
				}

				EOLManagerLibrary.GlobalsDataBaseLoggers.LoggersDataSet.GetCurrentLoggerConfigurationData(
					fsel.GetSelectedIds()[0], out string model, out string siteNumber, out string siteName);

				DialogResult opcion = MessageBox.Show(ConstantLoader.labelReallyDeleteLoggerFromComputer + StringLookup.GetString(-126194951) + siteNumber + StringLookup.GetString(-126135964) + siteName + StringLookup.GetString(-126194973),
					ConstantLoader.TitleWarning, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);

				if (opcion == DialogResult.Cancel)
					return;

				EOLManagerLibrary.GlobalsDataBaseLoggers.LoggersDataSet.RemoveLogger(fsel.GetSelectedIds()[0]);
				EOLManagerLibrary.GlobalsDataBaseLoggers.LoggerDownloadDataSet.RemoveLogger(fsel.GetSelectedIds()[0]);
			}
		}
		finally
		{
			this.Cursor = Cursors.Default;
		}
	}

	/// <summary>
	/// Opens the download form preset to the selected logger only when a row is selected and that
	/// logger is idle. Otherwise it passes false and -1.
	/// </summary>
	private void ShowLoggerDetailsClick(object sender, EventArgs e)
	{
		DownloadForm2 form;

		if (!HasSelectedRow() || IsSelectedLoggerBusy())
		{
			form = new DownloadForm2(false, -1, false, null, null);
		}
		else
		{
			form = new DownloadForm2(true, GetSelectedLoggerId(), false, null, null);
		}

		form.Show();
	}

	/// <summary>
	/// Unlike the download and connection handlers, this one refuses to preset only a logger whose
	/// edit is open. A downloading or decoding logger is still passed on.
	/// </summary>
	private void ShowLoggerDataClick(object sender, EventArgs e)
	{
		DecodingForm fm;

		if (!HasSelectedRow() || IsSelectedLoggerBeingEdited())
		{
			fm = new DecodingForm(false, -1);
		}
		else
		{
			fm = new DecodingForm(true, GetSelectedLoggerId());
		}
		fm.Show();
	}

	private void OpenConnectionSettingsClick(object sender, EventArgs e)
	{
		ConnectionSettingsForm fh;

		if (!HasSelectedRow() || IsSelectedLoggerBusy())
		{
			fh = new ConnectionSettingsForm(false, -1);
		}
		else
		{
			fh = new ConnectionSettingsForm(true, GetSelectedLoggerId());
		}
		fh.Show();
	}

	/// <summary>
	/// Starts the charting app with an argument made of a looked-up prefix followed by the first
	/// picked logger id.
	/// </summary>
	private void OpenLoggerChartClick(object sender, EventArgs e)
	{
		LoggerSelectionDialog fsel = new LoggerSelectionDialog(false);

		if (fsel.ShowDialog() == DialogResult.OK)
		{
			OpenEolChartingApp(StringLookup.GetString(-126194966) + fsel.GetSelectedIds()[0].ToString());
		}
	}
}
