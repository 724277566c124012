using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EOLManagerLibrary;

public sealed class DownloadedDataForm: Form, IFormDatosDescargadosViaEmail
{
    public DownloadedDataForm(bool updateLoggerSelected, int buscarLogger)
    {
        InitializeComponent();
        if (updateLoggerSelected)
        {
            GlobalsDataBaseLoggers.LoggersDataSet.GetLoggerWithCurrentConfiguration(buscarLogger, ref _informacionLogger);
        }
        _minHeightTextBox = m_statusLog.Height;
        _maxWith = System.Math.Min(Screen.PrimaryScreen.WorkingArea.Size.Width, Size.Width);
        _maxHeightExpanded = System.Math.Min(Screen.PrimaryScreen.WorkingArea.Size.Height, Size.Height);
        _maxHeight = System.Math.Min(Screen.PrimaryScreen.WorkingArea.Size.Height, Size.Height - _minHeightTextBox);
        if (!GlobalsGeneral.Configuration.ENVIAR_SMSS && !GlobalsGeneral.Licencia.Desarrollador)
        {
            checkBoxResendEmail.Visible = false;
        }
        if (GlobalsGeneral.Licencia.Desarrollador)
        {
            buttonExpandir.Text = ConstantLoader.gpx;
            _expanded = true;
            m_statusLog.Height = _minHeightTextBox;
            MaximumSize = new Size(_maxWith, _maxHeightExpanded);
        }
        else
        {
            buttonExpandir.Text = ConstantLoader.gpw;
            Height -= _minHeightTextBox;
            m_statusLog.Height = 0;
            _expanded = false;
            MaximumSize = new Size(_maxWith, _maxHeight);
        }
    }

    private bool _btn_ok_first_click;
    private bool _process_finished = true;

    public void PermitirCerrarForm()
    {
        CloseButtonPressed();
    }

    private List<string> _pathEventsFiles;

    public void MostrarInformacion(InformeDatosDescargadosViaEmail informe)
    {
        switch (informe.Tipo)
        {
            case InformeDatosDescargadosViaEmail.TipoInforme.LOG:
                SetStatus(informe.Mensaje);
                break;
            case InformeDatosDescargadosViaEmail.TipoInforme.RESULTS:
                SetStatus(informe.Mensaje);
                _pathGeneratedReportFiles = informe.ReportFileNames;
                _pathEventsFiles = informe.WndFileNames;
                break;
            case InformeDatosDescargadosViaEmail.TipoInforme.ERROR:
                SetStatus(informe.Mensaje);
                break;
        }
    }

    private void SetStatus(string mensaje)
    {
        statusLabel.Text = mensaje;
        m_statusLog.AppendText(mensaje + StringLookup.GetString(-126133590));
    }

    private void CloseButtonPressed()
    {
        if (checkBoxMostrarEventos.Checked)
        {
            foreach (var pathFalloEvento in _pathEventsFiles)
            {
                ModuloUtilesGeneral.MostrarFichero(pathFalloEvento);
            }
        }
        if (checkBoxMostrarInforme.Checked)
        {
            foreach (var pathInformesWithResults in _pathGeneratedReportFiles)
            {
                ModuloUtilesGeneral.MostrarFichero(pathInformesWithResults);
            }
        }
        _btn_ok_first_click = false;
        buttonOk.Text = ConstantLoader.fyx;
        Cursor = Cursors.Default;
        buttonCancelar.Enabled = true;
        groupBox7.Enabled = true;

        _process_finished = true;
    }


    private void SetAcceptButtonStatus()
    {
        if (!GlobalsGeneral.Licencia.OK)
        {
            buttonOk.Enabled = false;
        }
        else
        {
            buttonOk.Enabled = listadoFicherosSeleccionados.Items.Count != 0;
        }
    }

    private void SetTitulo()
    {
        Text = ConstantLoader.gdy + StringLookup.GetString(-126140015) + _loggerConfigurations.SiteName + StringLookup.GetString(-126135964) +
               _loggerConfigurations.SiteNumber + StringLookup.GetString(-126135953);
    }

    private void SetLoggerSelected()
    {
        if (comboBoxLoggers.SelectedValue == null)
        {
            return;
        }
        LoggersDataSet.InformacionLogger informacion = null;
        if (GlobalsDataBaseLoggers.LoggersDataSet.GetLoggerWithCurrentConfiguration((int)comboBoxLoggers.SelectedValue, ref informacion) >= 0)
        {
            _informacionLogger = informacion;
            _loggersRow = _informacionLogger.Logger;
            _loggerConfigurations = _informacionLogger.LoggerConfiguration;
        }
        else return;

        SetTitulo();

        SetAcceptButtonStatus();
    }

    private void ComboBoxLoggers_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (comboBoxLoggers.SelectedIndex >= 0)
        {
            SetLoggerSelected();
        }
    }

    private void DownloadedDataForm_Load(object sender, EventArgs e)
    {
        TraductorIdiomas();
        loggersBindingSource.DataSource = GlobalsDataBaseLoggers.LoggersDataSet;
        loggersBindingSource.Filter = StringLookup.GetString(-126116648) +
                            2 + StringLookup.GetString(-126116733) +
                            3 + StringLookup.GetString(-126135953);
        loggersBindingSource.Sort = StringLookup.GetString(-126149488);

        if (_informacionLogger != null)
        {
            comboBoxLoggers.SelectedValue = _informacionLogger.Logger.ID;
        }
        SetLoggerSelected();
        statusLabel.Text = string.Empty;
        checkBoxMostrarEventos.Checked = true;
        checkBoxMostrarInforme.Checked = true;
        checkBoxOpcionesAgrupar.Checked = true;
    }

    private void TraductorIdiomas()
    {
        Text = ConstantLoader.gdy;
        groupBox7.Text = ConstantLoader.gqc;
        labelLogger.Text = ConstantLoader.fyp;
        checkBoxOpcionesAgrupar.Text = ConstantLoader.gvj;
        fileListLabel.Text = ConstantLoader.gvk;
        buttonSeleccionarFichero.Text = ConstantLoader.gvl;
        checkBoxMostrarEventos.Text = ConstantLoader.gtz;
        checkBoxMostrarInforme.Text = ConstantLoader.gua;
        buttonExpandir.Text = GlobalsGeneral.Licencia.Desarrollador ? ConstantLoader.gpx: ConstantLoader.gpw;
        buttonOk.Text = ConstantLoader.fyx;
        buttonCancelar.Text = ConstantLoader.fza;
    }


    private void BackgroundWork_ButtonOk_Click(object s, EventArgs _e)
    {

        if (_btn_ok_first_click)
        {

            SetStatus(ConstantLoader.gac);
            _fileDownloader.Cancelar();
            return;
        }


        if (comboBoxLoggers.SelectedValue == null)
        {
            return;
        }

        DatosDescargadosViaEmailParams parameters = new DatosDescargadosViaEmailParams();
        parameters.InformacionLogger = _informacionLogger;
        parameters.AgruparResultados = checkBoxOpcionesAgrupar.Checked; 
        parameters.GenerarReport = true;
        parameters.IgnorarWarnings = false;
        parameters.ObtenerLoggerConfigurationIDsFromEmails = false;
        parameters.ListaDeFicheros = pathFilesSelected.ToArray();
        parameters.NotificarLNS = false;
        parameters.ApplySensorDiagnosticScript = _informacionLogger.LoggerConfiguration
            .ApplySensorDiagnosticScript;
        parameters.EsAutomatica = false;
        parameters.AfterDownloadOptionsActive = false;
        parameters.POP3ResendDataOnCorruptEmail = checkBoxResendEmail.Checked;
        _process_finished = false;
        _fileDownloader = new GestorDatosDescargadosViaEmail(parameters, this, true);
        _btn_ok_first_click = true;
        buttonOk.Text = ConstantLoader.fyz;
        Cursor = Cursors.WaitCursor;
        buttonOk.Cursor = Cursors.Default;
        buttonExpandir.Cursor = Cursors.Default;
        buttonCancelar.Enabled = false;
        groupBox7.Enabled = false;
    }

    private void BackgroundWork_ButtonCancel_Click(object sender, EventArgs e)
    {
        Close();
    }

    private bool _expanded;

    private void ExpandirConsola_Click(object _s, EventArgs _e)
    {
        if (_expanded)
        {
            buttonExpandir.Text = ConstantLoader.gpw;
            Height -= _minHeightTextBox;
            m_statusLog.Height = 0;
            _expanded = false;
            MaximumSize = new Size(_maxWith, _maxHeight);
        }
        else
        {
            buttonExpandir.Text = ConstantLoader.gpx;
            MaximumSize = new Size(_maxWith, _maxHeightExpanded);
            Height += _minHeightTextBox;
            m_statusLog.Height = _minHeightTextBox;
            _expanded = true;
        }
    }

    private bool _pathSelected;
    private GestorDatosDescargadosViaEmail _fileDownloader;

    private void BackgroundWork_FormClosing(object _s, FormClosingEventArgs _e)
    {
        if (!_process_finished)
        {
            ModuloUtilesGeneral.NotificarInfo(ConstantLoader.gvn);
            _e.Cancel = true;
        }
    }

    private delegate void ClearListViewHandler(ListView sender);

    private void ListViewClear(ListView lv)
    {
        if (lv.InvokeRequired)
        {
            ClearListViewHandler d = ListViewClear;
            Invoke(d, new object[] { lv });
        }
        else lv.Clear();
    }

    #region Disposed
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    #endregion

    #region Declaraciones

    private delegate void AddListViewItemHandler(ListView sender, string item);

    private void Listadds(ListView lv, string pararGuardar)
    {
        if (lv.InvokeRequired)
        {
            AddListViewItemHandler d = Listadds;
            Invoke(d, new object[] { lv, pararGuardar });
        }
        else lv.Items.Add(pararGuardar);
    }
    private int _minHeightTextBox;

    private LoggersDataSet.InformacionLogger _informacionLogger;
    private LoggersDataSet.LoggersRow _loggersRow;
    private LoggersDataSet.LoggerConfigurationsRow _loggerConfigurations;

    private List<string> _pathGeneratedReportFiles;
    private List<string> pathFilesSelected = new List<string>();

    private int _maxWith, _maxHeight, _maxHeightExpanded;

    private IContainer components;
    private Button buttonExpandir;
    private TableLayoutPanel tableLayoutPanel1;
    private Button buttonOk;
    private Button buttonCancelar;
    private GroupBox groupBox7;
    private CheckBox checkBoxMostrarInforme;
    private CheckBox checkBoxMostrarEventos;
    private TextBox textBoxLogger;
    private Button buttonSeleccionarFichero;
    private Label labelLogger;
    private ComboBox comboBoxLoggers;
    private TextBox m_statusLog;
    private StatusStrip statusStrip1;
    private ToolStripStatusLabel statusLabel;
    private Label fileListLabel;
    private ListView listadoFicherosSeleccionados;
    private CheckBox checkBoxOpcionesAgrupar;
    private OpenFileDialog openFileDialog1;
    private BindingSource loggersBindingSource;
    private LoggersDataSet loggersDataSet;
    private CheckBox checkBoxResendEmail;

    #endregion

    private void Listview_Clear(object s, EventArgs _e)
    {
        ListViewClear(listadoFicherosSeleccionados);
        string Filtro = ConstantLoader.gvm + StringLookup.GetString(-126123867) + ConstantLoader.fzz +
                        StringLookup.GetString(-126134192);

        if (GlobalsGeneral.Configuration.OtherSettings.USAR_APLICACION_EXTERNA_PARA_ABRIR_ARCHIVOS)
        {
            pathFilesSelected = EOLFileDialog.GetFiles(true, true, Filtro, string.Empty, string.Empty);
            if (pathFilesSelected != null && pathFilesSelected.Count > 0)
            {
                foreach (var fileName in pathFilesSelected)
                {
                    Listadds(listadoFicherosSeleccionados, fileName);
                }
                _pathSelected = pathFilesSelected.Count == 1;
            }
        }
        else
        {
            openFileDialog1.Filter = Filtro;
            openFileDialog1.FileName = string.Empty;
            var result = openFileDialog1.ShowDialog();
            if (result == DialogResult.OK)
            {
                pathFilesSelected = openFileDialog1.FileNames.ToList();
                foreach (var pathFile in openFileDialog1.FileNames)
                {
                    listadoFicherosSeleccionados.Items.Add(Path.GetFileName(pathFile));
                }
                _pathSelected = openFileDialog1.FileNames.Length == 1;
            }
        }
        SetAcceptButtonStatus();
    }

    private void InitializeComponent()
    {
        components = new Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(DownloadedDataForm));
        buttonExpandir = new Button();
        tableLayoutPanel1 = new TableLayoutPanel();
        buttonOk = new Button();
        buttonCancelar = new Button();
        groupBox7 = new GroupBox();
        checkBoxOpcionesAgrupar = new CheckBox();
        fileListLabel = new Label();
        listadoFicherosSeleccionados = new ListView();
        checkBoxMostrarInforme = new CheckBox();
        checkBoxMostrarEventos = new CheckBox();
        textBoxLogger = new TextBox();
        loggersBindingSource = new BindingSource(components);
        loggersDataSet = new LoggersDataSet();
        buttonSeleccionarFichero = new Button();
        labelLogger = new Label();
        comboBoxLoggers = new ComboBox();
        m_statusLog = new TextBox();
        statusStrip1 = new StatusStrip();
        statusLabel = new ToolStripStatusLabel();
        openFileDialog1 = new OpenFileDialog();
        checkBoxResendEmail = new CheckBox();
        tableLayoutPanel1.SuspendLayout();
        groupBox7.SuspendLayout();
        ((ISupportInitialize)loggersBindingSource).BeginInit();
        ((ISupportInitialize)loggersDataSet).BeginInit();
        statusStrip1.SuspendLayout();
        SuspendLayout();
        // buttonExpandir
        buttonExpandir.Location = new Point(12, 306);
        buttonExpandir.Name = StringLookup.GetString(-126155565);
        buttonExpandir.Size = new Size(83, 23);
        buttonExpandir.TabIndex = 18;
        buttonExpandir.Text = StringLookup.GetString(-126156256);
        buttonExpandir.UseVisualStyleBackColor = true;
        buttonExpandir.Click += ExpandirConsola_Click;
        // tableLayoutPanel1
        tableLayoutPanel1.ColumnCount = 2;
        tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        tableLayoutPanel1.Controls.Add(buttonOk, 0, 0);
        tableLayoutPanel1.Controls.Add(buttonCancelar, 1, 0);
        tableLayoutPanel1.Location = new Point(460, 303);
        tableLayoutPanel1.Name = StringLookup.GetString(-126135308);
        tableLayoutPanel1.RowCount = 1;
        tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
        tableLayoutPanel1.Size = new Size(146, 29);
        tableLayoutPanel1.TabIndex = 17;
        // buttonOk
        buttonOk.Dock = DockStyle.Fill;
        buttonOk.Location = new Point(3, 3);
        buttonOk.Name = StringLookup.GetString(-126155577);
        buttonOk.Size = new Size(67, 23);
        buttonOk.TabIndex = 2;
        buttonOk.Text = StringLookup.GetString(-126148970);
        buttonOk.UseVisualStyleBackColor = true;
        buttonOk.Click += BackgroundWork_ButtonOk_Click;
        // buttonCancelar
        buttonCancelar.DialogResult = DialogResult.Cancel;
        buttonCancelar.Dock = DockStyle.Fill;
        buttonCancelar.Location = new Point(76, 3);
        buttonCancelar.Name = StringLookup.GetString(-126155591);
        buttonCancelar.Size = new Size(67, 23);
        buttonCancelar.TabIndex = 4;
        buttonCancelar.Text = StringLookup.GetString(-126134432);
        buttonCancelar.UseVisualStyleBackColor = true;
        buttonCancelar.Click += BackgroundWork_ButtonCancel_Click;
        // groupBox7
        groupBox7.Controls.Add(checkBoxResendEmail);
        groupBox7.Controls.Add(checkBoxOpcionesAgrupar);
        groupBox7.Controls.Add(fileListLabel);
        groupBox7.Controls.Add(listadoFicherosSeleccionados);
        groupBox7.Controls.Add(checkBoxMostrarInforme);
        groupBox7.Controls.Add(checkBoxMostrarEventos);
        groupBox7.Controls.Add(textBoxLogger);
        groupBox7.Controls.Add(buttonSeleccionarFichero);
        groupBox7.Controls.Add(labelLogger);
        groupBox7.Controls.Add(comboBoxLoggers);
        groupBox7.Location = new Point(12, 12);
        groupBox7.Name = StringLookup.GetString(-126155709);
        groupBox7.Size = new Size(591, 282);
        groupBox7.TabIndex = 16;
        groupBox7.TabStop = false;
        groupBox7.Text = StringLookup.GetString(-126136642);
        // checkBoxOpcionesAgrupar
        checkBoxOpcionesAgrupar.AutoSize = true;
        checkBoxOpcionesAgrupar.Location = new Point(386, 34);
        checkBoxOpcionesAgrupar.Name = StringLookup.GetString(-126123875);
        checkBoxOpcionesAgrupar.Size = new Size(93, 17);
        checkBoxOpcionesAgrupar.TabIndex = 22;
        checkBoxOpcionesAgrupar.Text = StringLookup.GetString(-126123146);
        checkBoxOpcionesAgrupar.UseVisualStyleBackColor = true;
        // fileListLabel
        fileListLabel.Location = new Point(9, 70);
        fileListLabel.Name = StringLookup.GetString(-126123158);
        fileListLabel.Size = new Size(48, 13);
        fileListLabel.TabIndex = 21;
        fileListLabel.Text = StringLookup.GetString(-126123171);
        fileListLabel.TextAlign = ContentAlignment.MiddleRight;
        // listadoFicherosSeleccionados
        listadoFicherosSeleccionados.Location = new Point(63, 70);
        listadoFicherosSeleccionados.Name = StringLookup.GetString(-126123191);
        listadoFicherosSeleccionados.Size = new Size(411, 165);
        listadoFicherosSeleccionados.TabIndex = 20;
        listadoFicherosSeleccionados.UseCompatibleStateImageBehavior = false;
        listadoFicherosSeleccionados.View = View.List;
        // checkBoxMostrarInforme
        checkBoxMostrarInforme.AutoSize = true;
        checkBoxMostrarInforme.Location = new Point(203, 252);
        checkBoxMostrarInforme.Name = StringLookup.GetString(-126123207);
        checkBoxMostrarInforme.Size = new Size(88, 17);
        checkBoxMostrarInforme.TabIndex = 19;
        checkBoxMostrarInforme.Text = StringLookup.GetString(-126123248);
        checkBoxMostrarInforme.UseVisualStyleBackColor = true;
        // checkBoxMostrarEventos
        checkBoxMostrarEventos.AutoSize = true;
        checkBoxMostrarEventos.Location = new Point(63, 252);
        checkBoxMostrarEventos.Name = StringLookup.GetString(-126123262);
        checkBoxMostrarEventos.Size = new Size(91, 17);
        checkBoxMostrarEventos.TabIndex = 18;
        checkBoxMostrarEventos.Text = StringLookup.GetString(-126123012);
        checkBoxMostrarEventos.UseVisualStyleBackColor = true;
        // textBoxLogger
        textBoxLogger.DataBindings.Add(new Binding(StringLookup.GetString(-126138647), loggersBindingSource, StringLookup.GetString(-126155810), true));
        textBoxLogger.Location = new Point(213, 30);
        textBoxLogger.Name = StringLookup.GetString(-126155855);
        textBoxLogger.ReadOnly = true;
        textBoxLogger.Size = new Size(87, 20);
        textBoxLogger.TabIndex = 17;
        // loggersBindingSource
        loggersBindingSource.DataMember = StringLookup.GetString(-126155863);
        loggersBindingSource.DataSource = loggersDataSet;
        // loggersDataSet
        loggersDataSet.DataSetName = StringLookup.GetString(-126155902);
        loggersDataSet.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
        // buttonSeleccionarFichero
        buttonSeleccionarFichero.Location = new Point(493, 70);
        buttonSeleccionarFichero.Name = StringLookup.GetString(-126155718);
        buttonSeleccionarFichero.Size = new Size(75, 23);
        buttonSeleccionarFichero.TabIndex = 14;
        buttonSeleccionarFichero.Text = StringLookup.GetString(-126123055);
        buttonSeleccionarFichero.UseVisualStyleBackColor = true;
        buttonSeleccionarFichero.Click += Listview_Clear;
        // labelLogger
        labelLogger.Location = new Point(6, 33);
        labelLogger.Name = StringLookup.GetString(-126156167);
        labelLogger.Size = new Size(51, 13);
        labelLogger.TabIndex = 2;
        labelLogger.Text = StringLookup.GetString(-126156181);
        labelLogger.TextAlign = ContentAlignment.MiddleRight;
        // comboBoxLoggers
        comboBoxLoggers.DataSource = loggersBindingSource;
        comboBoxLoggers.DisplayMember = StringLookup.GetString(-126149488);
        comboBoxLoggers.DropDownStyle = ComboBoxStyle.DropDownList;
        comboBoxLoggers.FormattingEnabled = true;
        comboBoxLoggers.Location = new Point(63, 30);
        comboBoxLoggers.Name = StringLookup.GetString(-126156202);
        comboBoxLoggers.Size = new Size(144, 21);
        comboBoxLoggers.TabIndex = 1;
        comboBoxLoggers.ValueMember = StringLookup.GetString(-126139556);
        comboBoxLoggers.SelectedIndexChanged += ComboBoxLoggers_SelectedIndexChanged;
        // m_statusLog
        m_statusLog.BackColor = SystemColors.Window;
        m_statusLog.Location = new Point(13, 342);
        m_statusLog.Multiline = true;
        m_statusLog.Name = StringLookup.GetString(-126156012);
        m_statusLog.ReadOnly = true;
        m_statusLog.ScrollBars = ScrollBars.Vertical;
        m_statusLog.Size = new Size(590, 195);
        m_statusLog.TabIndex = 19;
        // statusStrip1
        statusStrip1.Items.AddRange(new ToolStripItem[] { statusLabel });
        statusStrip1.Location = new Point(0, 549);
        statusStrip1.Name = StringLookup.GetString(-126156267);
        statusStrip1.Size = new Size(618, 22);
        statusStrip1.TabIndex = 20;
        statusStrip1.Text = StringLookup.GetString(-126156267);
        // statusLabel
        statusLabel.Name = StringLookup.GetString(-126156282);
        statusLabel.Size = new Size(603, 17);
        statusLabel.Spring = true;
        statusLabel.Text = StringLookup.GetString(-126156282);
        statusLabel.TextAlign = ContentAlignment.MiddleLeft;
        // openFileDialog1
        openFileDialog1.Multiselect = true;
        openFileDialog1.RestoreDirectory = true;
        // checkBoxResendEmail
        checkBoxResendEmail.AutoSize = true;
        checkBoxResendEmail.Location = new Point(330, 252);
        checkBoxResendEmail.Name = StringLookup.GetString(-126123070);
        checkBoxResendEmail.Size = new Size(144, 17);
        checkBoxResendEmail.TabIndex = 23;
        checkBoxResendEmail.Text = StringLookup.GetString(-126123097);
        checkBoxResendEmail.UseVisualStyleBackColor = true;
        // DownloadedDataForm
        AcceptButton = buttonOk;
        AutoScaleDimensions = new SizeF(6F, 13F);
        AutoScaleMode = AutoScaleMode.Font;
        AutoScroll = true;
        CancelButton = buttonCancelar;
        ClientSize = new Size(618, 571);
        ControlBox = false;
        Controls.Add(statusStrip1);
        Controls.Add(buttonExpandir);
        Controls.Add(tableLayoutPanel1);
        Controls.Add(groupBox7);
        Controls.Add(m_statusLog);
        Icon = (Icon)resources.GetObject(StringLookup.GetString(-126135705));
        Name = StringLookup.GetString(-126123132);
        Text = StringLookup.GetString(-126123420);
        FormClosing += BackgroundWork_FormClosing;
        Load += DownloadedDataForm_Load;
        tableLayoutPanel1.ResumeLayout(false);
        groupBox7.ResumeLayout(false);
        groupBox7.PerformLayout();
        ((ISupportInitialize)loggersBindingSource).EndInit();
        ((ISupportInitialize)loggersDataSet).EndInit();
        statusStrip1.ResumeLayout(false);
        statusStrip1.PerformLayout();
        ResumeLayout(false);
        PerformLayout();
    }
}
