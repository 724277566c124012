/*
 * A dialog for choosing a logger and one or more log files, then writing a copy of each file
 * through `ChangePasswordToLogFile` using the chosen logger's user password. The logger list is
 * bound to the global loggers data set, filtered to configuration states OK or WARNING and sorted
 * by serial number. Choosing a logger loads its current configuration into the row fields, which
 * then drive the title, the initial folder for file picking and the enabled state of the process
 * button. The message area below can be collapsed or expanded by changing the form height by the
 * text box height.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Linq;
using EOLManagerLibrary;

public sealed partial class LogFileForm : Form
{
	/// <summary>
	/// Design-time height of the message box, read before any collapse; it is the amount added to
	/// or removed from the form height on each toggle.
	/// </summary>
	private Int32 m_iExpandedTextBoxHeight;
	private Int32 m_iDialogHeightWhenTextBoxHeight0;
	private Int32 m_iDialogHeightWhenTextBoxHeightNot0;
	private Int32 m_iDialogWidthWhenTextBoxHeight0;
	/// <summary>
	/// Logger info from `GetLoggerWithCurrentConfiguration`; the constructor may preload it, and
	/// every successful logger change replaces it.
	/// </summary>
	private EOLManagerLibrary.LoggersDataSet.InformacionLogger m_DatosLogger;
	private EOLManagerLibrary.LoggersDataSet.LoggersRow m_DatosLoggerLoggersRowRow;
	private EOLManagerLibrary.LoggersDataSet.LoggerConfigurationsRow m_CurLoggerConfigRow;
	/// <summary>
	/// Set to true when a file pick returns more than one file.
	/// </summary>
	private bool m_bMultiSeleccionados;
	/// <summary>
	/// While this is false, `OnFormClosing` cancels closing; `ctl_ConformarUnArchivoLog` sets it
	/// back to true.
	/// </summary>
	private bool m_bFirstTime;
	private bool m_bExpanded;

	/// <summary>
	/// The sizes are read after `InitializeComponent` so they hold the designer values, and before
	/// the collapse below changes the form height.
	/// </summary>
	public LogFileForm(bool cargarDescargasAnteriores, Int32 iLoggerID)
	{
		m_bFirstTime = true;
		s_datFiles = new List<string>();
		InitializeComponent();
		if (cargarDescargasAnteriores)
		{
			// Preloads the logger so that `OnLoad` can preselect it in the combo box.
			EOLManagerLibrary.GlobalsDataBaseLoggers.LoggersDataSet.GetLoggerWithCurrentConfiguration(iLoggerID, ref m_DatosLogger);
		}
		m_iExpandedTextBoxHeight = m_tbMensajes.Height;
		m_iDialogWidthWhenTextBoxHeight0 = Math.Min(Screen.PrimaryScreen.WorkingArea.Size.Width, this.Size.Width);
		m_iDialogHeightWhenTextBoxHeightNot0 = Math.Min(Screen.PrimaryScreen.WorkingArea.Size.Height, this.Size.Height);
		// The collapsed maximum height is the full height minus the message box height, capped to
		// the working area; for example, 450 - 195 gives 255.
		m_iDialogHeightWhenTextBoxHeight0 = Math.Min(Screen.PrimaryScreen.WorkingArea.Size.Height, this.Size.Height - m_iExpandedTextBoxHeight);
		// A developer license starts with the message area expanded; any other license starts
		// collapsed.
		if (EOLManagerLibrary.GlobalsGeneral.Licencia.Desarrollador)
		{
			m_btnExpandirMensajes.Text = ConstantLoader.EOLFileDialog_btnExpandirMensajes_Text_Expanded;
			m_bExpanded = true;
			m_tbMensajes.Height = m_iExpandedTextBoxHeight;
			this.MaximumSize = new Size(m_iDialogWidthWhenTextBoxHeight0, m_iDialogHeightWhenTextBoxHeightNot0);
		}
		else
		{
			m_btnExpandirMensajes.Text = ConstantLoader.EOLFileDialog_btnExpandirMensajes_Text_Reduced;
			this.Height = this.Height - m_iExpandedTextBoxHeight;
			m_tbMensajes.Height = 0;
			m_bExpanded = false;
			this.MaximumSize = new Size(m_iDialogWidthWhenTextBoxHeight0, m_iDialogHeightWhenTextBoxHeight0);
		}
	}

	private void OnLoad(object sender, EventArgs e)
	{
		ctl_Textos();
		// Rebinding to the global data set replaces the empty designer instance, so the combo box
		// lists the loaded loggers.
		m_LoggersDataSetBindingSource.DataSource = EOLManagerLibrary.GlobalsDataBaseLoggers.LoggersDataSet;
		m_LoggersDataSetBindingSource.Filter = "(EstadoConfiguracion = 'OK' OR EstadoConfiguracion = 'WARNING')";
		m_LoggersDataSetBindingSource.Sort = "SerialNumber";

		m_LoggerConfigsBindindSource.DataSource = EOLManagerLibrary.GlobalsDataBaseLoggers.LoggersDataSet;
		m_LoggerConfigsBindindSource.Sort = "LoggerConfigurationID DESC";

		// The explicit call below loads the logger state and title even if setting `SelectedValue`
		// raises no change event.
		if (m_DatosLogger != null)
		{
			m_ddlLoggers.SelectedValue = m_DatosLogger.Logger.ID;
		}
		ctl_ddlLoggersIndexChanged();
		ctl_Botonera();
		m_tslMessageZone.Text = String.Empty;
	}

	/// <summary>
	/// Public way back to the idle state: the button text is restored, the controls are enabled
	/// again and closing is allowed.
	/// </summary>
	public void ResetState()
	{
		ctl_ConformarUnArchivoLog();
	}
	
	private void ctl_ConformarUnArchivoLog()
	{
		m_btnToLogFiles.Text = ConstantLoader.ToLogFilesButton_Text;
		this.Cursor = Cursors.Default;
		m_btnClose.Enabled = true;
		m_gbFileName.Enabled = true;
		m_bFirstTime = true;
	}

	/// <summary>
	/// The status label keeps only the latest message, while the text box gathers every message,
	/// one per line.
	/// </summary>
	private void ctl_Informacion(string strMensaje)
	{
		m_tslMessageZone.Text = strMensaje;
		m_tbMensajes.AppendText(strMensaje + "\r\n");
	}

	/// <summary>
	/// Without a valid license the button stays disabled. Otherwise it is enabled only when a
	/// logger row is loaded and the file names box is not empty; for either value of
	/// `m_bMultiSeleccionados`, the test comes down to that text.
	/// </summary>
	private void ctl_Botonera()
	{
		if (!EOLManagerLibrary.GlobalsGeneral.Licencia.OK)
		{
			m_btnToLogFiles.Enabled = false;
			return;
		}
		Boolean _bCanBeProcessed = false;

		if (m_DatosLoggerLoggersRowRow != null)
		{
			if (m_bMultiSeleccionados && m_tbFileNames.Text != String.Empty
					|| !m_bMultiSeleccionados && m_tbFileNames.Text != String.Empty)
			{
				_bCanBeProcessed = true;
			}
		}

		m_btnToLogFiles.Enabled = _bCanBeProcessed;
	}

	/// <summary>
	/// Needs `m_CurLoggerConfigRow` to be set, so only a successful logger load calls it.
	/// </summary>
	private void ctl_SeleccionarLogger()
	{
		this.Text = ConstantLoader.EOLFileDialog_GetLoggerWithCurrentConfiguration_Text 
			+ " " + m_CurLoggerConfigRow.SiteName + "(" + m_CurLoggerConfigRow.SiteNumber + ")";
	}

	private void ctl_ddlLoggersIndexChanged()
	{
		if (m_ddlLoggers.SelectedValue == null)
		{
			return;
		}
		EOLManagerLibrary.LoggersDataSet.InformacionLogger _datosLogger = null;
		// A negative result leaves the previous logger state as it was and skips the filter, title
		// and button refresh.
		Int32 _iInfo = EOLManagerLibrary.GlobalsDataBaseLoggers.LoggersDataSet.GetLoggerWithCurrentConfiguration((Int32)m_ddlLoggers.SelectedValue, ref _datosLogger);
		if (_iInfo >= 0)
		{
			m_DatosLogger = _datosLogger;  
			m_DatosLoggerLoggersRowRow = m_DatosLogger.Logger;
			m_CurLoggerConfigRow = m_DatosLogger.LoggerConfiguration;
		}
		else
		{
			return;
		}

		// Limits the configurations binding to this logger's rows, which `OnLoad` has sorted
		// newest ID first.
		m_LoggerConfigsBindindSource.Filter = "LoggerID=" + m_DatosLoggerLoggersRowRow.ID;

		ctl_SeleccionarLogger();

		ctl_Botonera();
	}

	private void ctl_Textos()
	{
		this.Text = ConstantLoader.EOLFileDialog_Text;
		m_gbFileName.Text = ConstantLoader.FileNameGroupBox_Text;
		m_lblLogger.Text = ConstantLoader.Logger_Text;
		m_lblFileNames.Text = ConstantLoader.FileNameTextLabel_Text;
		m_btnSelectFile.Text = ConstantLoader.SelectFileButton_Text;
		m_btnToLogFiles.Text = ConstantLoader.ToLogFilesButton_Text;

		m_btnExpandirMensajes.Text = EOLManagerLibrary.GlobalsGeneral.Licencia.Desarrollador ? ConstantLoader.EOLFileDialog_btnExpandirMensajes_Text_Expanded : ConstantLoader.EOLFileDialog_btnExpandirMensajes_Text_Reduced;
		m_btnClose.Text = ConstantLoader.FieldsDeflautText_Close;
	}

	/// <summary>
	/// Blocks closing, with a notice to the user, while `m_bFirstTime` is false.
	/// </summary>
	private void OnFormClosing(object sender, FormClosingEventArgs e)
	{
		if (!m_bFirstTime)
		{
			EOLManagerLibrary.ModuloUtilesGeneral.NotificarInfo(ConstantLoader.CursorMetida_Text);
			e.Cancel = true;
		}
	}

	public void OnCloseClicked(object sender, EventArgs e)
	{
		Close();
	}

	/// <summary>
	/// When expanding, `MaximumSize` is raised before the height grows, and when collapsing it is
	/// lowered after the height shrinks, so the form is never clamped to the smaller limit.
	/// </summary>
	private void OnExpandir(object sender, EventArgs e)
	{
		if (m_bExpanded)
		{
			m_btnExpandirMensajes.Text = ConstantLoader.EOLFileDialog_btnExpandirMensajes_Text_Reduced;
			this.Height = this.Height - m_iExpandedTextBoxHeight;
			m_tbMensajes.Height = 0;
			m_bExpanded = false;
			this.MaximumSize = new Size(m_iDialogWidthWhenTextBoxHeight0, m_iDialogHeightWhenTextBoxHeight0);
		}
		else
		{
			m_btnExpandirMensajes.Text = ConstantLoader.EOLFileDialog_btnExpandirMensajes_Text_Expanded;
			this.MaximumSize = new Size(m_iDialogWidthWhenTextBoxHeight0, m_iDialogHeightWhenTextBoxHeightNot0);
			this.Height = this.Height + m_iExpandedTextBoxHeight;
			m_tbMensajes.Height = m_iExpandedTextBoxHeight;
			m_bExpanded = true;
		}
	}

	/// <summary>
	/// The file filter is built from looked-up strings and localized texts. The initial folder
	/// comes from the loaded logger's path. If the pick is cancelled or empty, the previous file
	/// list is kept.
	/// </summary>
	private void OnSelectFile(object sender, EventArgs e)
	{
		String _sExtension = StringLookup.GetString(-126155507);
		String _sFilter = ConstantLoader.LogFilesFilter_Text + StringLookup.GetString(-126155274) + _sExtension
			+ StringLookup.GetString(-126155296) + _sExtension + StringLookup.GetString(-126155286)
			+ ConstantLoader.AllFilesFilter_Text + StringLookup.GetString(-126134192);

		List<String> _dat;
		String _sF = "";

		String _sInitialDir = String.Empty;
		if (m_DatosLoggerLoggersRowRow != null)
		{
			_sInitialDir = EOLManagerLibrary.LoggersDataSet.BuildAbsolutePathFromRelativePath(m_DatosLogger, String.Empty);
		}

		// A configuration flag chooses between an external picker and the standard
		// `OpenFileDialog`.
		if (EOLManagerLibrary.GlobalsGeneral.Configuration.OtherSettings.USAR_APLICACION_EXTERNA_PARA_ABRIR_ARCHIVOS)
		{
			_dat = EOLManagerLibrary.EOLFileDialog.GetFiles(true, true, _sFilter, _sInitialDir, _sF);

			if (_dat != null && _dat.Count > 0)
			{
				m_tbFileNames.Text = String.Empty;
				foreach (String _sFich in _dat)
				{
					// Each name is prefixed with a newline, and `Trim` removes the leading one;
					// for example, `a.log` and `b.log` become "a.log", newline, "b.log".
					m_tbFileNames.Text += Environment.NewLine + _sFich;
				}
				m_tbFileNames.Text = m_tbFileNames.Text.Trim();
				s_datFiles = _dat;
				// A single file leaves the box editable, while several files make it read-only and
				// set the multi flag.
				if (_dat.Count == 1)
				{
					ListHelper.GetFirstItem(_dat);
					m_tbFileNames.ReadOnly = false;
				}
				else
				{
					m_bMultiSeleccionados = true;
					m_tbFileNames.ReadOnly = true;
				}
			}
		}
		else
		{
			openFileDialog.Filter = _sFilter;
			openFileDialog.FileName = String.Empty;
			openFileDialog.InitialDirectory = _sInitialDir;
			if (openFileDialog.ShowDialog() == DialogResult.OK)
			{
				m_tbFileNames.Text = String.Empty;
				foreach (String _sFich in openFileDialog.FileNames)
				{
					m_tbFileNames.Text += Environment.NewLine + _sFich;
				}
				m_tbFileNames.Text = m_tbFileNames.Text.Trim();
				// `OnProcess` reads this list, not the text box.
				s_datFiles =  openFileDialog.FileNames.ToList();
				if (openFileDialog.FileNames.Length == 1)
				{
					m_tbFileNames.ReadOnly = false;
				}
				else
				{
					m_bMultiSeleccionados = true;
					m_tbFileNames.ReadOnly = true;
				}
			}
		}

		ctl_Botonera();
	}
	
	/// <summary>
	/// Each file is written alongside itself with "_PROD" before the extension; for example,
	/// `C:\logs\a.dat` becomes `C:\logs\a_PROD.dat`. A failure shows a message and the loop goes on
	/// to the next file. "Terminado" is shown at the end, even for an empty list.
	/// </summary>
	private void OnProcess(object sender, EventArgs e)
	{
		if (m_ddlLoggers.SelectedValue == null)
		{
			return;
		}

		foreach (string _sFile in s_datFiles)
		{
			// The password comes from the logger most recently loaded by the combo box, and the
			// serial number is passed empty.
			String _sUserPassword = m_DatosLogger.Logger.UserPassword;
			String _sSerialNumber = String.Empty; 
			String _sFilePathname = _sFile;
			String _sFilePathnameNew = Path.GetDirectoryName(_sFile) + Path.DirectorySeparatorChar + Path.GetFileNameWithoutExtension(_sFile) + "_PROD" + Path.GetExtension(_sFile);

			if (!EOLManagerLibrary.ModuloUtilesGeneral.ChangePasswordToLogFile(_sFilePathname, _sFilePathnameNew, _sUserPassword, _sSerialNumber))
			{
				MessageBox.Show("Error al leer el fichero: " + _sFile);
			}
		}
		MessageBox.Show("Terminado");
	} 
}
