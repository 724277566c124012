/*
 * A dialog lets the user pick a logger and a configuration and choose one or more data files, then
 * passes a list of DecodificacionParams to GestorDecodificacion and shows its progress. OnFormLoad
 * binds the lists and selects a logger. UpdateInfo then loads that logger and its configuration,
 * and ComprobarAccesoDecodificacion decides whether OK is enabled. The open-file button fills the
 * path boxes and sets isSing. StartDecoding turns the chosen files into parameters and creates the
 * manager, which reports back through MostrarInformacion and PermitirCerrarForm. The fields ok and
 * adic hold the running state between these calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using EOLManagerLibrary;

public sealed class DecodingForm : Form, IFormDecodificacion
{
    #region Miembros privados

    /// <summary>
    /// Height of outputTextBox after InitializeComponent. The form grows or shrinks by this amount
    /// when the log panel is shown or hidden.
    /// </summary>
    int alt; //ALTURA INICIAL

    /// <summary>
    /// Maximum width, capped to the primary screen's working area.
    /// </summary>
    int ancho;
    /// <summary>
    /// Maximum height while the log panel is hidden. For example, with a form 730 high, alt 195 and
    /// a working area 1040 high, this is min(1040, 535) = 535.
    /// </summary>
    int alto;
    /// <summary>
    /// Maximum height while the log panel is shown; with the same numbers this is min(1040, 730) =
    /// 730.
    /// </summary>
    int altoMax; //ALTO MAXIMO

    /// <summary>
    /// Logger plus configuration; logger and loggerConfiguration are copied out of it by
    /// UpdateInfo.
    /// </summary>
    LoggersDataSet.InformacionLogger infoLogger;
    LoggersDataSet.LoggersRow logger;
    LoggersDataSet.LoggerConfigurationsRow loggerConfiguration;

    /// <summary>
    /// True when the last file selection held more than one file. StartDecoding then uses files and
    /// derives the output names itself instead of reading the text boxes.
    /// </summary>
    bool isSing;
    /// <summary>
    /// True from the start of StartDecoding until CerrarFormDecodificacion. While it is true, the
    /// OK button acts as Stop.
    /// </summary>
    bool ok;
    /// <summary>
    /// Parameters of the last run, read again by CerrarFormDecodificacion to open the output files.
    /// </summary>
    List<DecodificacionParams> dps;
    GestorDecodificacion gestor;
    /// <summary>
    /// Whether the log panel is currently shown.
    /// </summary>
    bool extendido;

    private System.ComponentModel.IContainer components;

    #endregion

    #region Constructor

    /// <summary>
    /// When selectLoggerAndConfigurationOfGlobals is set, loads the logger for loggerConfigId into
    /// infoLogger so that OnFormLoad can preselect it. The developer licence decides whether the
    /// log panel starts open.
    /// </summary>
    public DecodingForm(bool selectLoggerAndConfigurationOfGlobals, int loggerConfigId)
    {
        InitializeComponent();

        if (selectLoggerAndConfigurationOfGlobals)
        {
            GlobalsDataBaseLoggers.LoggersDataSet.GetLoggerWithCurrentConfiguration(loggerConfigId, ref infoLogger);
        }

        //ALTURA INICIAL
        alt = outputTextBox.Height;

        ancho = Math.Min(Screen.PrimaryScreen.WorkingArea.Size.Width, this.Size.Width);
        altoMax = Math.Min(Screen.PrimaryScreen.WorkingArea.Size.Height, this.Size.Height);
        // Subtracting alt before capping gives the collapsed height limit used while the log is
        // hidden.
        alto = Math.Min(Screen.PrimaryScreen.WorkingArea.Size.Height, this.Size.Height - alt);

        if (GlobalsGeneral.Licencia.Desarrollador)
        {
            decodificarExtendidaButton.Text = ConstantLoader.GenerationOptionsOpen;

            extendido = true;
            outputTextBox.Height = alt;
            this.MaximumSize = new Size(ancho, altoMax);
        }
        else
        {
            decodificarExtendidaButton.Text = ConstantLoader.GenerationOptionsClose;
            // Shrinking the form and zeroing the box, then capping MaximumSize at alto, keeps the
            // user from dragging the hidden log back open.
            this.Height -= alt;
            outputTextBox.Height = 0;

            extendido = false;
            this.MaximumSize = new Size(ancho, alto);
        }

    }
    /// <summary>
    /// Cleared while a run is in progress; DecodificarFormClosing refuses to close the form while
    /// it is false.
    /// </summary>
    bool adic = true;
    /// <summary>
    /// Paths from the last open-file selection; read only when isSing is true.
    /// </summary>
    List<string> files = new List<string>();
    #endregion

    #region Metodos de IFormDecodificacion

    /// <summary>
    /// Part of IFormDecodificacion; it puts the form back into its idle state through
    /// CerrarFormDecodificacion.
    /// </summary>
    public void PermitirCerrarForm()
    {
        CerrarFormDecodificacion();
    }

    /// <summary>
    /// Every report type except Aviso is written to the log and the status bar; Aviso is dropped.
    /// Alarma is also passed to NotificarError. Battery, dead-hardware and Riego reports also open
    /// a bold MessageForm with Show, so it does not block, and beep.
    /// </summary>
    public void MostrarInformacion(InformeDecodificacion informe)
    {
        switch (informe.Tipo)
        {
            case InformeDecodificacion.TipoInforme.Error:
                WriteToOutput(informe.Mensaje);
                break;
            case InformeDecodificacion.TipoInforme.Finalizacion:
                WriteToOutput(informe.Mensaje);
                break;
            case InformeDecodificacion.TipoInforme.Informacion:
                WriteToOutput(informe.Mensaje);
                break;
            case InformeDecodificacion.TipoInforme.Alarma:
                WriteToOutput(informe.Mensaje);
                ModuloUtilesGeneral.NotificarError(informe.Mensaje);
                break;
            case InformeDecodificacion.TipoInforme.AlarmaBateria:
            case InformeDecodificacion.TipoInforme.AlarmaHWMuerto:
            case InformeDecodificacion.TipoInforme.Riego:
                WriteToOutput(informe.Mensaje);

                MessageForm formUrgente = new MessageForm(informe.Mensaje);
                formUrgente.messageLabel.Font = new Font(formUrgente.messageLabel.Font, FontStyle.Bold);
                formUrgente.Show();
                System.Console.Beep();

                break;
            case InformeDecodificacion.TipoInforme.Aviso:
                break;
        }
    }

    /// <summary>
    /// checkBoxEscribirReport opens each resultadoFileName and checkBoxEscribirRegistros opens each
    /// reportFileName from dps. dps is set by StartDecoding before the manager exists. The controls
    /// are then re-enabled and adic is set so the form may close again.
    /// </summary>
    private void CerrarFormDecodificacion()
    {
        if (checkBoxEscribirReport.Checked)
        {
            foreach (DecodificacionParams dp in dps)
            {
                ModuloUtilesGeneral.MostrarFichero(dp.resultadoFileName);
            }
        }

        if (checkBoxEscribirRegistros.Checked)
        {
            foreach (DecodificacionParams dp in dps)
            {
                ModuloUtilesGeneral.MostrarFichero(dp.reportFileName);
            }
        }

        ok = false;
        buttonOK.Text = ConstantLoader.FDecodificar_ButtonOk;

        this.Cursor = Cursors.Default;
        buttonCancel.Enabled = true;

        groupBoxTipoDecodificacion.Enabled = true;

        adic = true;
    }
    #endregion

    #region Metodos privados

    /// <summary>
    /// The status bar keeps only the latest message, while the log box keeps all of them, one per
    /// line.
    /// </summary>
    private void WriteToOutput(string msg)
    {
        textBoxEstado.Text = msg;
        outputTextBox.AppendText(msg + "\r\n");
    }

    /// <summary>
    /// OK is enabled only with a valid licence and a loaded logger. In multi-file mode the file box
    /// must be non-empty. In single-file mode the data, result and report boxes must all be
    /// non-empty.
    /// </summary>
    private void ComprobarAccesoDecodificacion()
    {
        if (!GlobalsGeneral.Licencia.OK)
        {
            buttonOK.Enabled = false;
            return;
        }

        bool decodificacionPosible = false;

        if (logger != null)
        {
            if ((isSing && fileTextBoxSing.Text != String.Empty) || (!isSing && fileTextBoxSing.Text != String.Empty && fileTextBoxDat.Text != String.Empty && fileTextBoxReport.Text != String.Empty))
            {
                decodificacionPosible = true;
            }
        }

        buttonOK.Enabled = decodificacionPosible;
    }

    private void RefreshTitle()
    {
        // Produces "title :: SiteName-SiteNumber" followed by one double-quote character.
        this.Text = ConstantLoader.FDecodificar_Title + " :: " + loggerConfiguration.SiteName + "-" + loggerConfiguration.SiteNumber + @"""";
    }

    /// <summary>
    /// A negative result from the lookup, or an empty selection, returns early and leaves the
    /// previous logger, history filter and checkbox as they were.
    /// </summary>
    private void UpdateInfo()
    {
        LoggersDataSet.InformacionLogger resultado = null;
        if (comboBoxLoggers.SelectedValue == null)
        {
            return;
        }
        int result = GlobalsDataBaseLoggers.LoggersDataSet.GetLoggerWithCurrentConfiguration((int)comboBoxLoggers.SelectedValue, ref resultado);
        if (result >= 0)
        {
            infoLogger = resultado;
            logger = infoLogger.Logger;
            loggerConfiguration = infoLogger.LoggerConfiguration;
        }
        else
        {
            return;
        }

        // Limits the history grid to the configurations of the selected logger.
        BindingHistorial.Filter = @"Logger_ID =" + logger.ID;

        // The checkbox shows the inverse of ApplySensorDiagnosticScript, and StartDecoding inverts
        // it back. A null flag leaves the box unchecked, so the script is applied.
        if (loggerConfiguration.IsApplySensorDiagnosticScriptNull())
        {
            checkBoxCalcAnalogSensors.Checked = false;
        }
        else
        {
            checkBoxCalcAnalogSensors.Checked = !loggerConfiguration.ApplySensorDiagnosticScript;
        }

        RefreshTitle();
        ComprobarAccesoDecodificacion();
    }

    #endregion

    #region Eventos

    /// <summary>
    /// Wired to the logger combo's SelectedIndexChanged; it refreshes only when an item is actually
    /// selected.
    /// </summary>
    private void radioButtonSing_CheckedChanged(object sender, EventArgs e)
    {
        if (comboBoxLoggers.SelectedIndex >= 0)
        {
            UpdateInfo();
        }
    }
    
    /// <summary>
    /// When opening the panel, MaximumSize is raised before Height grows. Windows Forms clamps
    /// Height to MaximumSize, so the larger height would otherwise be cut back.
    /// </summary>
    public void OnToggleLogClick(object sender, EventArgs e)
    {
        if (extendido)
        {
            decodificarExtendidaButton.Text = ConstantLoader.GenerationOptionsClose;
            this.Height -= alt;
            outputTextBox.Height = 0;
            extendido = false;
            this.MaximumSize = new Size(ancho, alto);
        }
        else
        {
            decodificarExtendidaButton.Text = ConstantLoader.GenerationOptionsOpen;
            this.MaximumSize = new Size(ancho, altoMax);
            this.Height += alt;
            outputTextBox.Height = alt;
            extendido = true;
        }

    }

    public void OnUseLoggerChecked(object sender, EventArgs e)
    {
        // Resets the history selection to its first row before the refresh.
        BindingHistorial.MoveFirst();
        UpdateInfo();
    }

    public void OnConfigurationChanged(object sender, EventArgs e)
    {
        UpdateInfo();
    }

    public void StartDecoding(object sender, EventArgs e)
    {
        // While a run is active the button means Stop: the method logs the request, asks the
        // manager to cancel and returns.
        if (ok)
        {

            WriteToOutput(ConstantLoader.Decodificador_DeclinarProceso);
            gestor.Cancelar();
            return;
        }

        if (comboBoxLoggers.SelectedValue == null)
        {
            return;
        }

        LoggersDataSet.InformacionLogger infoHistorico;

        //Decodificaciones a realizar.

        List<FileSet> ficherosDataEntrada = new List<FileSet>();
        
        // Each file gets sibling outputs, for example dir\a.hex gives dir\a.result.txt and
        // dir\a.report.txt.
        if (isSing)
        {
            foreach (string file in files)
            {
                var filename = new FileSet()
                {
                    DataFile = file,
                    ResultFile = Path.GetDirectoryName(file) + Path.DirectorySeparatorChar + Path.GetFileNameWithoutExtension(file) + ".result.txt",
                    ReportFile = Path.GetDirectoryName(file) + Path.DirectorySeparatorChar + Path.GetFileNameWithoutExtension(file) + ".report.txt",
                };
                ficherosDataEntrada.Add(filename);
            }
        }
        else
        {
            // Single-file mode takes the three paths from the boxes, which the user may have
            // edited.
            var filename = new FileSet()
            {

                DataFile = fileTextBoxSing.Text,
                ResultFile = fileTextBoxDat.Text,
                ReportFile = fileTextBoxReport.Text
            };
            ficherosDataEntrada.Add(filename);
        }

        dps = new List<DecodificacionParams>();

        // One ApplyDialog is reused for every prompt. A missing data file is reported and skipped.
        // If an output file exists, OK means yes to all, so later files are not asked about;
        // Cancel skips this file; any other result keeps the file for this run only.
        using (var yesDlg = new ApplyDialog())
        {
            bool yesAllSelected = false;
            foreach (FileSet dp in ficherosDataEntrada)
            {
                bool correct = false;
                if (!File.Exists(dp.DataFile))
                {
                    ModuloUtilesGeneral.NotificarError(ConstantLoader.FDecodificar_FicheroDatNoExiste + @": """ + dp.DataFile + @"""");
                    correct = true;
                }
                if (!yesAllSelected && !correct && File.Exists(dp.ResultFile))
                {
                    yesDlg.messageLabel.Text = ConstantLoader.FDecodificar_FicheroResultNoExisteSobrescribir + @": """ + dp.ResultFile + @"""";
                    var yesRes = yesDlg.ShowDialog();
                    switch (yesRes)
                    {
                        case System.Windows.Forms.DialogResult.OK:
                            yesAllSelected = true;
                            break;
                        case System.Windows.Forms.DialogResult.Cancel:
                            correct = true;
                            break;
                    }
                }
                if (!yesAllSelected && !correct && File.Exists(dp.ReportFile))
                {
                    yesDlg.messageLabel.Text = ConstantLoader.FDecodificar_FicheroResultNoExisteSobrescribir + @": """ + dp.ReportFile + @"""";
                    var yesRes = yesDlg.ShowDialog();
                    switch (yesRes)
                    {
                        case System.Windows.Forms.DialogResult.OK:
                            yesAllSelected = true;
                            break;
                        case System.Windows.Forms.DialogResult.Cancel:
                            correct = true;
                            break;
                    }
                }
                if (!correct)
                {
                    DecodificacionParams decodificacionParams = new DecodificacionParams();

                    // The historical configuration is taken from the current row of
                    // BindingHistorial. If that lookup fails the method returns at once: no
                    // manager is created and the form stays idle.
                    if (radioButtonHistorico.Checked)
                    {
                        LoggersDataSet.LoggerConfigurationsRow row;
                        row = (LoggersDataSet.LoggerConfigurationsRow)((DataRowView)BindingHistorial.Current).Row;
                        if (GlobalsDataBaseLoggers.LoggersDataSet.GetLoggerWithConfiguration(logger.ID, row.ID, out infoHistorico) < 0)
                        {
                            return;
                        }

                        decodificacionParams.InformacionLogger = infoHistorico;
                    }
                    else
                    {
                        decodificacionParams.InformacionLogger = infoLogger;
                    }

                    decodificacionParams.datosFileName = dp.DataFile;
                    decodificacionParams.GenerarFicheroDeRegistros = false;
                    decodificacionParams.GenerarReport = true;
                    // The registros name is data name plus ".registros.txt", beside the data file.
                    decodificacionParams.registrosFileName = Path.GetDirectoryName(dp.DataFile) + Path.DirectorySeparatorChar + Path.GetFileNameWithoutExtension(dp.DataFile) + ".registros.txt";
                    decodificacionParams.reportFileName = dp.ReportFile;
                    decodificacionParams.resultadoFileName = dp.ResultFile;
                    decodificacionParams.ApplySensorDiagnosticScript = !checkBoxCalcAnalogSensors.Checked;

                    dps.Add(decodificacionParams);
                }
            }

            // This runs even if every file was skipped and dps is empty.
            adic = false;
            gestor = new GestorDecodificacion(dps, this, true);
            ok = true;
            buttonOK.Text = ConstantLoader.FDecodificar_ButtonStop;

            // The form shows a wait cursor, but OK (now Stop) and the log toggle keep the default
            // cursor because they stay usable. Close and the input group are disabled for the run.
            this.Cursor = Cursors.WaitCursor;
            buttonOK.Cursor = Cursors.Default;
            decodificarExtendidaButton.Cursor = Cursors.Default;

            buttonCancel.Enabled = false;
            groupBoxTipoDecodificacion.Enabled = false;
        }
    }

    private void ActualizarIdioma()
    {
        this.Text = ConstantLoader.FDecodificar_Title;

        groupBoxTipoDecodificacion.Text = ConstantLoader.FDecodificar_GroupTipoDecodificacion;
        labelLogger.Text = ConstantLoader.FDecodificar_Logger;
        labelSing.Text = ConstantLoader.FDecodificar_ListaInicio;
        labelDat.Text = ConstantLoader.FDecodificar_ListaFinal;
        labelReport.Text = ConstantLoader.FDecodificar_MedidasPorHora;
        buttonOpenFileDialogHex.Text = ConstantLoader.FDecodificar_ButtonFile;
        checkBoxEscribirRegistros.Text = ConstantLoader.FDecodificar_EscribirRegistros;
        checkBoxEscribirReport.Text = ConstantLoader.FDecodificar_EscribirReport;
        groupBoxDataFile.Text = ConstantLoader.FDecodificar_GroupDataFile;
        radioButtonUltimaConfigLogger.Text = ConstantLoader.FDecodificar_RadioUltimaConfigLogger;
        radioButtonHistorico.Text = ConstantLoader.FDecodificar_RadioHistorico;
        ResultadoColumn.HeaderText = ConstantLoader.FDecodificar_HistorialResultado;
        ReportColumn.HeaderText = ConstantLoader.FDecodificar_HistorialReport;

        buttonOK.Text = ConstantLoader.FDecodificar_ButtonOk;
        // Matches the label to the panel state the constructor chose from the licence.
        decodificarExtendidaButton.Text = GlobalsGeneral.Licencia.Desarrollador ? ConstantLoader.GenerationOptionsOpen : ConstantLoader.GenerationOptionsClose;
        buttonCancel.Text = ConstantLoader.FDecodificar_ButtonCancel;

        checkBoxCalcAnalogSensors.Text = ConstantLoader.FDecodificar_CalcularSensoresAnalog;
    }

    /// <summary>
    /// Only configurations with status 1, or status 0 with events, are listed, sorted by
    /// ProductName. The history is sorted by logger and then configuration ID.
    /// </summary>
    public void OnFormLoad(object sender, EventArgs e)
    {
        ActualizarIdioma();
        // Binding the list selects its first logger (UpdateInfo), so the one asked for is kept first.
        LoggersDataSet.InformacionLogger pedido = infoLogger;

        loggersWithConfigBindingSource.DataSource = GlobalsDataBaseLoggers.LoggersDataSet;
        loggersWithConfigBindingSource.Filter = @"ConfigurationStatus = 1 or (ConfigurationStatus = 0 and HasEvents = 1)";
        loggersWithConfigBindingSource.Sort = @"ProductName";

        BindingHistorial.DataSource = GlobalsDataBaseLoggers.LoggersDataSet;
        BindingHistorial.Sort = "Logger_ID asc, ID asc";

        if (pedido != null)
        {
            comboBoxLoggers.SelectedValue = pedido.Logger.ID;
        }

        UpdateInfo();

        ComprobarAccesoDecodificacion();
        textBoxEstado.Text = String.Empty;

    }

    /// <summary>
    /// Closing is cancelled, with a notice, while adic is false, which means a run is in progress.
    /// </summary>
    private void DecodificarFormClosing(object sender, FormClosingEventArgs e)
    {
        if (!adic)
        {
            ModuloUtilesGeneral.NotificarInfo(ConstantLoader.FDecodificar_DecodificacionEnCurso);
            e.Cancel = true;
            return;
        }
    }

    #endregion

    /// <summary>
    /// Disposes the designer's component container before the base form.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Windows Forms Diseñador

    /// <summary>
    /// Builds the layout and wires the handlers. The historical radio button enables the grid and
    /// refreshes. OK starts or stops the run, and Close closes the form. The open button starts in
    /// the logger's folder and uses either the external EOLFileDialog or OpenFileDialog. A single
    /// file sets isSing false, derives editable result and report names and ticks Ver Resultado.
    /// Several files set isSing true, clear the names and lock the boxes.
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DecodingForm));
        groupBoxTipoDecodificacion = new System.Windows.Forms.GroupBox();
        checkBoxCalcAnalogSensors = new System.Windows.Forms.CheckBox();
        checkBoxEscribirRegistros = new System.Windows.Forms.CheckBox();
        checkBoxEscribirReport = new System.Windows.Forms.CheckBox();
        comboBoxConfigurations = new System.Windows.Forms.TextBox();
        loggersWithConfigBindingSource = new System.Windows.Forms.BindingSource(components);
        loggersDataSet = new LoggersDataSet();
        groupBoxDataFile = new System.Windows.Forms.GroupBox();
        history = new System.Windows.Forms.DataGridView();
        IdColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        ResultadoColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        ReportColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        BindingHistorial = new System.Windows.Forms.BindingSource(components);
        radioButtonHistorico = new System.Windows.Forms.RadioButton();
        radioButtonUltimaConfigLogger = new System.Windows.Forms.RadioButton();
        buttonOpenFileDialogHex = new System.Windows.Forms.Button();
        fileTextBoxSing = new System.Windows.Forms.TextBox();
        labelSing = new System.Windows.Forms.Label();
        fileTextBoxReport = new System.Windows.Forms.TextBox();
        labelReport = new System.Windows.Forms.Label();
        fileTextBoxDat = new System.Windows.Forms.TextBox();
        labelDat = new System.Windows.Forms.Label();
        labelLogger = new System.Windows.Forms.Label();
        comboBoxLoggers = new System.Windows.Forms.ComboBox();
        decodificarExtendidaButton = new System.Windows.Forms.Button();
        tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
        buttonOK = new System.Windows.Forms.Button();
        buttonCancel = new System.Windows.Forms.Button();
        outputTextBox = new System.Windows.Forms.TextBox();
        statusStrip1 = new System.Windows.Forms.StatusStrip();
        textBoxEstado = new System.Windows.Forms.ToolStripStatusLabel();
        openFileDialogFolder = new System.Windows.Forms.OpenFileDialog();
        saveFileDialog = new System.Windows.Forms.SaveFileDialog();
        groupBoxTipoDecodificacion.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)loggersWithConfigBindingSource).BeginInit();
        ((System.ComponentModel.ISupportInitialize)loggersDataSet).BeginInit();
        groupBoxDataFile.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)history).BeginInit();
        ((System.ComponentModel.ISupportInitialize)BindingHistorial).BeginInit();
        tableLayoutPanel1.SuspendLayout();
        statusStrip1.SuspendLayout();
        SuspendLayout();
        groupBoxTipoDecodificacion.Controls.Add(checkBoxCalcAnalogSensors);
        groupBoxTipoDecodificacion.Controls.Add(checkBoxEscribirRegistros);
        groupBoxTipoDecodificacion.Controls.Add(checkBoxEscribirReport);
        groupBoxTipoDecodificacion.Controls.Add(comboBoxConfigurations);
        groupBoxTipoDecodificacion.Controls.Add(groupBoxDataFile);
        groupBoxTipoDecodificacion.Controls.Add(buttonOpenFileDialogHex);
        groupBoxTipoDecodificacion.Controls.Add(fileTextBoxSing);
        groupBoxTipoDecodificacion.Controls.Add(labelSing);
        groupBoxTipoDecodificacion.Controls.Add(fileTextBoxReport);
        groupBoxTipoDecodificacion.Controls.Add(labelReport);
        groupBoxTipoDecodificacion.Controls.Add(fileTextBoxDat);
        groupBoxTipoDecodificacion.Controls.Add(labelDat);
        groupBoxTipoDecodificacion.Controls.Add(labelLogger);
        groupBoxTipoDecodificacion.Controls.Add(comboBoxLoggers);
        groupBoxTipoDecodificacion.Location = new System.Drawing.Point(11, 11);
        groupBoxTipoDecodificacion.Name = "groupBoxTipoDecodificacion";
        groupBoxTipoDecodificacion.Size = new System.Drawing.Size(605, 404);
        groupBoxTipoDecodificacion.TabIndex = 13;
        groupBoxTipoDecodificacion.TabStop = false;
        groupBoxTipoDecodificacion.Text = "Tipo de Decoficación";
        checkBoxCalcAnalogSensors.Location = new System.Drawing.Point(357, 194);
        checkBoxCalcAnalogSensors.Name = "checkBoxCalcAnalogSensors";
        checkBoxCalcAnalogSensors.Size = new System.Drawing.Size(242, 17);
        checkBoxCalcAnalogSensors.TabIndex = 20;
        checkBoxCalcAnalogSensors.Text = "Calcular las medias de los sensores analógicos";
        checkBoxCalcAnalogSensors.UseVisualStyleBackColor = true;
        checkBoxEscribirRegistros.AutoSize = true;
        checkBoxEscribirRegistros.Location = new System.Drawing.Point(210, 194);
        checkBoxEscribirRegistros.Name = "checkBoxEscribirRegistros";
        checkBoxEscribirRegistros.Size = new System.Drawing.Size(88, 17);
        checkBoxEscribirRegistros.TabIndex = 19;
        checkBoxEscribirRegistros.Text = "Ver Registros";
        checkBoxEscribirRegistros.UseVisualStyleBackColor = true;
        checkBoxEscribirReport.AutoSize = true;
        checkBoxEscribirReport.Location = new System.Drawing.Point(53, 194);
        checkBoxEscribirReport.Name = "checkBoxEscribirReport";
        checkBoxEscribirReport.Size = new System.Drawing.Size(91, 17);
        checkBoxEscribirReport.TabIndex = 18;
        checkBoxEscribirReport.Text = "Ver Resultado";
        checkBoxEscribirReport.UseVisualStyleBackColor = true;
        comboBoxConfigurations.DataBindings.Add(new System.Windows.Forms.Binding("Text", loggersWithConfigBindingSource, "ID", true));
        comboBoxConfigurations.Location = new System.Drawing.Point(257, 30);
        comboBoxConfigurations.Name = "comboBoxConfigurations";
        comboBoxConfigurations.ReadOnly = true;
        comboBoxConfigurations.Size = new System.Drawing.Size(60, 20);
        comboBoxConfigurations.TabIndex = 17;
        loggersWithConfigBindingSource.DataMember = "LoggerConfigurations";
        loggersWithConfigBindingSource.DataSource = loggersDataSet;
        loggersDataSet.DataSetName = "LoggersDataSet";
        loggersDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
        groupBoxDataFile.Controls.Add(history);
        groupBoxDataFile.Controls.Add(radioButtonHistorico);
        groupBoxDataFile.Controls.Add(radioButtonUltimaConfigLogger);
        groupBoxDataFile.Location = new System.Drawing.Point(28, 226);
        groupBoxDataFile.Name = "groupBoxDataFile";
        groupBoxDataFile.Size = new System.Drawing.Size(553, 160);
        groupBoxDataFile.TabIndex = 15;
        groupBoxDataFile.TabStop = false;
        groupBoxDataFile.Text = "Histórico de configuraciones";
        history.AllowUserToAddRows = false;
        history.AllowUserToDeleteRows = false;
        history.AllowUserToResizeColumns = false;
        history.AllowUserToResizeRows = false;
        history.AutoGenerateColumns = false;
        history.BackgroundColor = System.Drawing.SystemColors.Control;
        history.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
        history.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        history.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { IdColumn, ResultadoColumn, ReportColumn });
        history.DataSource = BindingHistorial;
        history.Enabled = false;
        history.Location = new System.Drawing.Point(229, 19);
        history.MultiSelect = false;
        history.Name = "history";
        history.ReadOnly = true;
        history.RowHeadersVisible = false;
        history.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
        history.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        history.Size = new System.Drawing.Size(303, 126);
        history.TabIndex = 2;
        IdColumn.DataPropertyName = "ID";
        IdColumn.HeaderText = "ID";
        IdColumn.Name = "IdColumn";
        IdColumn.ReadOnly = true;
        IdColumn.Visible = false;
        ResultadoColumn.DataPropertyName = "PathResult";
        ResultadoColumn.HeaderText = "PathResult";
        ResultadoColumn.Name = "ResultadoColumn";
        ResultadoColumn.ReadOnly = true;
        ResultadoColumn.Width = 150;
        ReportColumn.DataPropertyName = "PathReport";
        ReportColumn.HeaderText = "PathReport";
        ReportColumn.Name = "ReportColumn";
        ReportColumn.ReadOnly = true;
        ReportColumn.Width = 150;
        BindingHistorial.DataMember = "LoggerConfigurations";
        BindingHistorial.DataSource = loggersDataSet;
        radioButtonHistorico.AutoSize = true;
        radioButtonHistorico.Location = new System.Drawing.Point(25, 96);
        radioButtonHistorico.Name = "radioButtonListFin";
        radioButtonHistorico.Size = new System.Drawing.Size(139, 17);
        radioButtonHistorico.TabIndex = 1;
        radioButtonHistorico.Text = "Utilizar un configuración ";
        radioButtonHistorico.UseVisualStyleBackColor = true;
        radioButtonHistorico.CheckedChanged += delegate {
            if (radioButtonHistorico.Checked)
            {
                history.Enabled = true;
            }
            else
            {
                history.Enabled = false;
            }
            UpdateInfo();
        };
        radioButtonUltimaConfigLogger.AutoSize = true;
        radioButtonUltimaConfigLogger.Checked = true;
        radioButtonUltimaConfigLogger.Location = new System.Drawing.Point(25, 57);
        radioButtonUltimaConfigLogger.Name = "radioButtonListInicio";
        radioButtonUltimaConfigLogger.Size = new System.Drawing.Size(120, 17);
        radioButtonUltimaConfigLogger.TabIndex = 0;
        radioButtonUltimaConfigLogger.TabStop = true;
        radioButtonUltimaConfigLogger.Text = "Utilizar última conocida";
        radioButtonUltimaConfigLogger.UseVisualStyleBackColor = true;
        radioButtonUltimaConfigLogger.CheckedChanged += OnUseLoggerChecked;
        buttonOpenFileDialogHex.Location = new System.Drawing.Point(506, 75);
        buttonOpenFileDialogHex.Name = "buttonOpenFileDialogHex";
        buttonOpenFileDialogHex.Size = new System.Drawing.Size(75, 23);
        buttonOpenFileDialogHex.TabIndex = 14;
        buttonOpenFileDialogHex.Text = "Abrir...";
        buttonOpenFileDialogHex.UseVisualStyleBackColor = true;
        buttonOpenFileDialogHex.Click += delegate {
            var strExtensions = @"*.txt;*.log;*.hex;*.dat;*.dump;*.data;*.edump;*.rev6;*.rev8A;*.rev8B;*.rev9";
            var strFilter = ConstantLoader.FWD_DataFiles_Extension + @" (" + strExtensions + @")|" + strExtensions + @"|" + ConstantLoader.FWD_AllFiles_Extension + @" (*.*)|*.*";

            var path = String.Empty;
            if (logger != null)
            {
                path = LoggersDataSet.BuildAbsolutePathFromRelativePath(infoLogger, String.Empty);
            }
            if (GlobalsGeneral.Configuration.OtherSettings.USAR_APLICACION_EXTERNA_PARA_ABRIR_ARCHIVOS)
            {
                files = EOLFileDialog.GetFiles(true, true, strFilter, path, String.Empty);
                if (files != null && files.Count > 0)
                {
                    fileTextBoxSing.Text = String.Empty;
                    foreach (string dataFileName in files)
                    {
                        fileTextBoxSing.Text += (fileTextBoxSing.Text.Length > 0 ? "; " : String.Empty) + dataFileName;
                    }
                    fileTextBoxSing.Text = fileTextBoxSing.Text.Trim();
                    if (files.Count == 1)
                    {
                        string fileName = ListHelper.GetFirstItem(files);
                        isSing = false;
                        fileTextBoxDat.Text = Path.GetDirectoryName(fileName) + Path.DirectorySeparatorChar + Path.GetFileNameWithoutExtension(fileName) + ".result.txt";
                        fileTextBoxReport.Text = Path.GetDirectoryName(fileName) + Path.DirectorySeparatorChar + Path.GetFileNameWithoutExtension(fileName) + ".report.txt";
                        fileTextBoxSing.ReadOnly = false;
                        fileTextBoxDat.ReadOnly = false;
                        fileTextBoxReport.ReadOnly = false;
                        checkBoxEscribirReport.Checked = true;
                    }
                    else
                    {
                        isSing = true;
                        fileTextBoxDat.Text = String.Empty;
                        fileTextBoxReport.Text = String.Empty;
                        fileTextBoxSing.ReadOnly = true;
                        fileTextBoxDat.ReadOnly = true;
                        fileTextBoxReport.ReadOnly = true;
                        checkBoxEscribirReport.Checked = false;
                    }
                }
            }
            else
            {
                openFileDialogFolder.Filter = strFilter;
                openFileDialogFolder.FileName = String.Empty;
                openFileDialogFolder.InitialDirectory = path;
                if (openFileDialogFolder.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    fileTextBoxSing.Text = String.Empty;
                    foreach (string dataFileName in openFileDialogFolder.FileNames)
                    {
                        fileTextBoxSing.Text += (fileTextBoxSing.Text.Length > 0 ? "; " : String.Empty) + dataFileName;
                    }

                    fileTextBoxSing.Text = fileTextBoxSing.Text.Trim();
                    files = openFileDialogFolder.FileNames.ToList();
                    if (openFileDialogFolder.FileNames.Length == 1)
                    {
                        isSing = false;
                        fileTextBoxDat.Text = Path.GetDirectoryName(openFileDialogFolder.FileName) + Path.DirectorySeparatorChar + Path.GetFileNameWithoutExtension(openFileDialogFolder.FileName) + ".result.txt";
                        fileTextBoxReport.Text = Path.GetDirectoryName(openFileDialogFolder.FileName) + Path.DirectorySeparatorChar + Path.GetFileNameWithoutExtension(openFileDialogFolder.FileName) + ".report.txt";
                        fileTextBoxSing.ReadOnly = false;
                        fileTextBoxDat.ReadOnly = false;
                        fileTextBoxReport.ReadOnly = false;
                        checkBoxEscribirReport.Checked = true;
                    }
                    else
                    {
                        isSing = true;
                        fileTextBoxDat.Text = String.Empty;
                        fileTextBoxReport.Text = String.Empty;
                        fileTextBoxSing.ReadOnly = true;
                        fileTextBoxDat.ReadOnly = true;
                        fileTextBoxReport.ReadOnly = true;
                        checkBoxEscribirReport.Checked = false;
                    }
                }
            }
            ComprobarAccesoDecodificacion();
        };
        fileTextBoxSing.Location = new System.Drawing.Point(141, 77);
        fileTextBoxSing.Name = "fileTextBoxSing";
        fileTextBoxSing.Size = new System.Drawing.Size(359, 20);
        fileTextBoxSing.TabIndex = 13;
        labelSing.Location = new System.Drawing.Point(9, 80);
        labelSing.Name = "labelSing";
        labelSing.Size = new System.Drawing.Size(126, 13);
        labelSing.TabIndex = 12;
        labelSing.Text = "Archivo(s)";
        labelSing.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        fileTextBoxReport.Location = new System.Drawing.Point(141, 145);
        fileTextBoxReport.Name = "fileTextBoxReport";
        fileTextBoxReport.Size = new System.Drawing.Size(359, 20);
        fileTextBoxReport.TabIndex = 10;
        labelReport.Location = new System.Drawing.Point(9, 148);
        labelReport.Name = "labelReport";
        labelReport.Size = new System.Drawing.Size(126, 13);
        labelReport.TabIndex = 9;
        labelReport.Text = "Archivo de Report";
        labelReport.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        fileTextBoxDat.Location = new System.Drawing.Point(141, 113);
        fileTextBoxDat.Name = "fileTextBoxDat";
        fileTextBoxDat.Size = new System.Drawing.Size(359, 20);
        fileTextBoxDat.TabIndex = 7;
        labelDat.Location = new System.Drawing.Point(6, 116);
        labelDat.Name = "labelDat";
        labelDat.Size = new System.Drawing.Size(129, 13);
        labelDat.TabIndex = 6;
        labelDat.Text = "Archivo de Resultado";
        labelDat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        labelLogger.Location = new System.Drawing.Point(39, 33);
        labelLogger.Name = "comboBoxLoggers";
        labelLogger.Size = new System.Drawing.Size(62, 13);
        labelLogger.TabIndex = 2;
        labelLogger.Text = "SerialNumber";
        labelLogger.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        comboBoxLoggers.DataSource = loggersWithConfigBindingSource;
        comboBoxLoggers.DisplayMember = "ProductName";
        comboBoxLoggers.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        comboBoxLoggers.FormattingEnabled = true;
        comboBoxLoggers.Location = new System.Drawing.Point(107, 30);
        comboBoxLoggers.Name = "comboBoxLoggerIds";
        comboBoxLoggers.Size = new System.Drawing.Size(144, 21);
        comboBoxLoggers.TabIndex = 1;
        comboBoxLoggers.ValueMember = "Logger_ID;LoggerConfiguration_ID";
        comboBoxLoggers.SelectedIndexChanged += radioButtonSing_CheckedChanged;
        decodificarExtendidaButton.Location = new System.Drawing.Point(11, 427);
        decodificarExtendidaButton.Name = "decodificarExtendidaButton";
        decodificarExtendidaButton.Size = new System.Drawing.Size(83, 23);
        decodificarExtendidaButton.TabIndex = 17;
        decodificarExtendidaButton.Text = "button3";
        decodificarExtendidaButton.UseVisualStyleBackColor = true;
        decodificarExtendidaButton.Click += OnToggleLogClick;
        tableLayoutPanel1.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
        tableLayoutPanel1.ColumnCount = 2;
        tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50f));
        tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50f));
        tableLayoutPanel1.Controls.Add(buttonOK, 0, 0);
        tableLayoutPanel1.Controls.Add(buttonCancel, 1, 0);
        tableLayoutPanel1.Location = new System.Drawing.Point(470, 421);
        tableLayoutPanel1.Name = "tableLayoutPanel1";
        tableLayoutPanel1.RowCount = 1;
        tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50f));
        tableLayoutPanel1.Size = new System.Drawing.Size(146, 29);
        tableLayoutPanel1.TabIndex = 16;
        buttonOK.Dock = System.Windows.Forms.DockStyle.Fill;
        buttonOK.Location = new System.Drawing.Point(3, 3);
        buttonOK.Name = "buttonOK";
        buttonOK.Size = new System.Drawing.Size(67, 23);
        buttonOK.TabIndex = 2;
        buttonOK.Text = "&OK";
        buttonOK.UseVisualStyleBackColor = true;
        buttonOK.Click += StartDecoding;
        buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        buttonCancel.Dock = System.Windows.Forms.DockStyle.Fill;
        buttonCancel.Location = new System.Drawing.Point(76, 3);
        buttonCancel.Name = "buttonCancel";
        buttonCancel.Size = new System.Drawing.Size(67, 23);
        buttonCancel.TabIndex = 4;
        buttonCancel.Text = "&Cerrar";
        buttonCancel.UseVisualStyleBackColor = true;
        buttonCancel.Click += delegate {
            Close();
        }
        ;
        outputTextBox.BackColor = System.Drawing.SystemColors.Window;
        outputTextBox.Location = new System.Drawing.Point(11, 464);
        outputTextBox.Multiline = true;
        outputTextBox.Name = "outputTextBox";
        outputTextBox.ReadOnly = true;
        outputTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
        outputTextBox.Size = new System.Drawing.Size(605, 195);
        outputTextBox.TabIndex = 18;
        statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { textBoxEstado });
        statusStrip1.Location = new System.Drawing.Point(0, 669);
        statusStrip1.Name = "statusStrip1";
        statusStrip1.Size = new System.Drawing.Size(628, 22);
        statusStrip1.TabIndex = 19;
        statusStrip1.Text = "statusStrip1";
        textBoxEstado.Name = "textBoxEstado";
        textBoxEstado.Size = new System.Drawing.Size(613, 17);
        textBoxEstado.Spring = true;
        textBoxEstado.Text = "textBoxEstado";
        textBoxEstado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        openFileDialogFolder.Multiselect = true;
        openFileDialogFolder.RestoreDirectory = true;
        saveFileDialog.RestoreDirectory = true;
        AcceptButton = this.buttonOK;
        AutoScaleDimensions= new System.Drawing.SizeF(6F, 13F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        AutoScroll = true;
        CancelButton = this.buttonCancel;
        ClientSize = new System.Drawing.Size(628, 691);
        ControlBox = false;
        Controls.Add(statusStrip1);
        Controls.Add(decodificarExtendidaButton);
        Controls.Add(tableLayoutPanel1);
        Controls.Add(outputTextBox);
        Controls.Add(groupBoxTipoDecodificacion);
        Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "UnidadDecodificacion";
        Text = "FormDecodificar";
        FormClosing += new System.Windows.Forms.FormClosingEventHandler(DecodificarFormClosing);
        Load += new System.EventHandler(OnFormLoad);
        groupBoxTipoDecodificacion.ResumeLayout(false);
        groupBoxTipoDecodificacion.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)loggersWithConfigBindingSource).EndInit();
        ((System.ComponentModel.ISupportInitialize)loggersDataSet).EndInit();
        groupBoxDataFile.ResumeLayout(false);
        groupBoxDataFile.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)history).EndInit();
        ((System.ComponentModel.ISupportInitialize)BindingHistorial).EndInit();
        tableLayoutPanel1.ResumeLayout(false);
        statusStrip1.ResumeLayout(false);
        statusStrip1.PerformLayout();
        ResumeLayout(false);
        PerformLayout();
    }

    internal System.Windows.Forms.CheckBox checkBoxCalcAnalogSensors;
    /// <summary>
    /// Read-only text box bound to the configuration ID of the selected combo item.
    /// </summary>
    internal System.Windows.Forms.TextBox comboBoxConfigurations;
    internal System.Windows.Forms.GroupBox groupBoxTipoDecodificacion;
    internal System.Windows.Forms.Label labelLogger;
    internal System.Windows.Forms.TextBox fileTextBoxReport;
    internal System.Windows.Forms.Label labelReport;
    internal System.Windows.Forms.TextBox fileTextBoxDat;
    internal System.Windows.Forms.Label labelDat;
    internal System.Windows.Forms.ComboBox comboBoxLoggers;
    internal System.Windows.Forms.Button buttonOpenFileDialogHex;
    internal System.Windows.Forms.TextBox fileTextBoxSing;
    internal System.Windows.Forms.Label labelSing;
    internal System.Windows.Forms.GroupBox groupBoxDataFile;
    internal System.Windows.Forms.RadioButton radioButtonHistorico;
    internal System.Windows.Forms.RadioButton radioButtonUltimaConfigLogger;
    /// <summary>
    /// History of the logger's configurations; it is enabled only while the historical radio button
    /// is checked.
    /// </summary>
    internal System.Windows.Forms.DataGridView history;
    internal System.Windows.Forms.DataGridViewTextBoxColumn IdColumn;
    internal System.Windows.Forms.DataGridViewTextBoxColumn ResultadoColumn;
    internal System.Windows.Forms.DataGridViewTextBoxColumn ReportColumn;
    internal System.Windows.Forms.CheckBox checkBoxEscribirRegistros;
    internal System.Windows.Forms.CheckBox checkBoxEscribirReport;
    internal System.Windows.Forms.Button decodificarExtendidaButton;
    internal System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    internal System.Windows.Forms.Button buttonOK;
    internal System.Windows.Forms.Button buttonCancel;
    internal System.Windows.Forms.TextBox outputTextBox;
    internal System.Windows.Forms.StatusStrip statusStrip1;
    internal System.Windows.Forms.ToolStripStatusLabel textBoxEstado;
    internal System.Windows.Forms.OpenFileDialog openFileDialogFolder;
    internal System.Windows.Forms.SaveFileDialog saveFileDialog;
    /// <summary>
    /// Feeds comboBoxLoggers; OnFormLoad rebinds it to the global dataset in place of the
    /// designer's loggersDataSet.
    /// </summary>
    internal System.Windows.Forms.BindingSource loggersWithConfigBindingSource;
    internal LoggersDataSet loggersDataSet;
    /// <summary>
    /// Its current row is the configuration StartDecoding uses in historical mode.
    /// </summary>
    internal System.Windows.Forms.BindingSource BindingHistorial;
    
    #endregion

    /// <summary>
    /// One data file together with the result and report paths chosen for it.
    /// </summary>
    private sealed class FileSet
    {
        public string DataFile;
        public string ResultFile;
        public string ReportFile;
    }
}
