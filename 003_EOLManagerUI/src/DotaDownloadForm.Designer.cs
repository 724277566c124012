partial class DotaDownloadForm
{



    #region metodos auxiliares

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DotaDownloadForm));
        this._logosTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
        this._showMoreDetailsButton = new System.Windows.Forms.Button();
        this._cancelButton = new System.Windows.Forms.Button();
        this._deviceSelectionGroupBox = new System.Windows.Forms.GroupBox();
        this._firmwareVersionTextBox = new System.Windows.Forms.TextBox();
        this._loggerSpecificationsBindingSource = new System.Windows.Forms.BindingSource(this.components);
        this._loggersDataSet = new EOLManagerLibrary.LoggersDataSet();
        this._selectFileButton = new System.Windows.Forms.Button();
        this._filePathTextBox = new System.Windows.Forms.TextBox();
        this._fileLabel = new System.Windows.Forms.Label();
        this._urlLabel = new System.Windows.Forms.Label();
        this._loggerModelsComboBox = new System.Windows.Forms.ComboBox();
        this._progressGroupBox = new System.Windows.Forms.GroupBox();
        this._timeMessageLabel = new System.Windows.Forms.Label();
        this._utilityProgressBar2 = new System.Windows.Forms.ProgressBar();
        this._lastDowloadMessageLabel = new System.Windows.Forms.Label();
        this._utilityProgressBar = new System.Windows.Forms.ProgressBar();
        this._counterTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
        this._indicatorcounterTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
        this._modemsCounterLabel = new System.Windows.Forms.Label();
        this._descargasValueLabel = new System.Windows.Forms.Label();
        this._lastComprobacionLabelCounter = new System.Windows.Forms.TableLayoutPanel();
        this._lastComprobacionLabel = new System.Windows.Forms.Label();
        this._lastComprobacionValueLabel = new System.Windows.Forms.Label();
        this._descargaCounterTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
        this._remainingLabel = new System.Windows.Forms.Label();
        this._lastDowloadValueLabel = new System.Windows.Forms.Label();
        this._programacionesTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
        this._descargasLabel = new System.Windows.Forms.Label();
        this._programacionesValueLabel = new System.Windows.Forms.Label();
        this._timeMessageTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
        this._totalBloquesLabel = new System.Windows.Forms.Label();
        this._descargaLabel = new System.Windows.Forms.Label();
        this._progressBar = new System.Windows.Forms.ProgressBar();
        this._coverageValueLabel = new System.Windows.Forms.Label();
        this._utilityProgressBarLabel = new System.Windows.Forms.Label();
        this._utilityProgressBarValueLabel = new System.Windows.Forms.Label();
        this._cancelDownLoadButton = new System.Windows.Forms.Button();
        this._uploadButton = new System.Windows.Forms.Button();
        this._checkProgressBar = new System.Windows.Forms.ProgressBar();
        this._utilityProgressBarValueLabel2 = new System.Windows.Forms.Label();
        this._lasComprobacionLabel = new System.Windows.Forms.Label();
        this._ipPortTextBox = new System.Windows.Forms.TextBox();
        this._serversIpTextBox = new System.Windows.Forms.TextBox();
        this._telephoneNumberLabel = new System.Windows.Forms.Label();
        this._phoneNumberTextBox = new System.Windows.Forms.TextBox();
        this._messagesTextBox = new System.Windows.Forms.TextBox();
        this._footerStatusStrip = new System.Windows.Forms.StatusStrip();
        this._commandLabel = new System.Windows.Forms.ToolStripStatusLabel();
        this._informationMessagesLabel = new System.Windows.Forms.ToolStripStatusLabel();
        this._openFileDialog = new System.Windows.Forms.OpenFileDialog();
        this._configurationComunicationGroupBox = new System.Windows.Forms.GroupBox();
        this._serialPortsComboBox = new System.Windows.Forms.ComboBox();
        this._serialPortsLabel = new System.Windows.Forms.Label();
        this._modemsComboBox = new System.Windows.Forms.ComboBox();
        this._modemsLabel = new System.Windows.Forms.Label();
        this._modelsTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
        this._directLTERadioButton = new System.Windows.Forms.RadioButton();
        this._directWifiRadioButton = new System.Windows.Forms.RadioButton();
        this._telephoneRadioButton = new System.Windows.Forms.RadioButton();
        this._usingComPortRadioButton = new System.Windows.Forms.RadioButton();
        this._directRadioButton = new System.Windows.Forms.RadioButton();
        this._communicationGroupBox = new System.Windows.Forms.GroupBox();
        this._serverSILCheckBox = new System.Windows.Forms.CheckBox();
        this._logosTableLayoutPanel.SuspendLayout();
        this._deviceSelectionGroupBox.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this._loggerSpecificationsBindingSource)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this._loggersDataSet)).BeginInit();
        this._progressGroupBox.SuspendLayout();
        this._counterTableLayoutPanel.SuspendLayout();
        this._indicatorcounterTableLayoutPanel.SuspendLayout();
        this._lastComprobacionLabelCounter.SuspendLayout();
        this._descargaCounterTableLayoutPanel.SuspendLayout();
        this._programacionesTableLayoutPanel.SuspendLayout();
        this._timeMessageTableLayoutPanel.SuspendLayout();
        this._footerStatusStrip.SuspendLayout();
        this._configurationComunicationGroupBox.SuspendLayout();
        this._modelsTableLayoutPanel.SuspendLayout();
        this._communicationGroupBox.SuspendLayout();
        this.SuspendLayout();
        // 
        // _logosTableLayoutPanel
        // 
        this._logosTableLayoutPanel.ColumnCount = 2;
        this._logosTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
        this._logosTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
        this._logosTableLayoutPanel.Controls.Add(this._showMoreDetailsButton, 0, 0);
        this._logosTableLayoutPanel.Controls.Add(this._cancelButton, 1, 0);
        this._logosTableLayoutPanel.Location = new System.Drawing.Point(535, 454);
        this._logosTableLayoutPanel.Name = "_logosTableLayoutPanel";
        this._logosTableLayoutPanel.RowCount = 1;
        this._logosTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this._logosTableLayoutPanel.Size = new System.Drawing.Size(183, 29);
        this._logosTableLayoutPanel.TabIndex = 18;
        // 
        // _showMoreDetailsButton
        // 
        this._showMoreDetailsButton.Dock = System.Windows.Forms.DockStyle.Fill;
        this._showMoreDetailsButton.Location = new System.Drawing.Point(3, 3);
        this._showMoreDetailsButton.Name = "_showMoreDetailsButton";
        this._showMoreDetailsButton.Size = new System.Drawing.Size(103, 23);
        this._showMoreDetailsButton.TabIndex = 2;
        this._showMoreDetailsButton.Text = "More information >>";
        this._showMoreDetailsButton.UseVisualStyleBackColor = true;
        this._showMoreDetailsButton.Click += new System.EventHandler(this._showMoreDetailsButton_Click);
        // 
        // _cancelButton
        // 
        this._cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this._cancelButton.Dock = System.Windows.Forms.DockStyle.Fill;
        this._cancelButton.Location = new System.Drawing.Point(112, 3);
        this._cancelButton.Name = "_cancelButton";
        this._cancelButton.Size = new System.Drawing.Size(68, 23);
        this._cancelButton.TabIndex = 4;
        this._cancelButton.Text = "Cancel";
        this._cancelButton.UseVisualStyleBackColor = true;
        this._cancelButton.Click += new System.EventHandler(this._cancelButton_Click);
        // 
        // _deviceSelectionGroupBox
        // 
        this._deviceSelectionGroupBox.Controls.Add(this._firmwareVersionTextBox);
        this._deviceSelectionGroupBox.Controls.Add(this._selectFileButton);
        this._deviceSelectionGroupBox.Controls.Add(this._filePathTextBox);
        this._deviceSelectionGroupBox.Controls.Add(this._fileLabel);
        this._deviceSelectionGroupBox.Controls.Add(this._urlLabel);
        this._deviceSelectionGroupBox.Controls.Add(this._loggerModelsComboBox);
        this._deviceSelectionGroupBox.Location = new System.Drawing.Point(12, 12);
        this._deviceSelectionGroupBox.Name = "_deviceSelectionGroupBox";
        this._deviceSelectionGroupBox.Size = new System.Drawing.Size(708, 74);
        this._deviceSelectionGroupBox.TabIndex = 19;
        this._deviceSelectionGroupBox.TabStop = false;
        this._deviceSelectionGroupBox.Text = "Model";
        // 
        // _firmwareVersionTextBox
        // 
        this._firmwareVersionTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this._loggerSpecificationsBindingSource, "EOL_Specs_Version", true));
        this._firmwareVersionTextBox.Location = new System.Drawing.Point(199, 32);
        this._firmwareVersionTextBox.Name = "_firmwareVersionTextBox";
        this._firmwareVersionTextBox.ReadOnly = true;
        this._firmwareVersionTextBox.Size = new System.Drawing.Size(60, 20);
        this._firmwareVersionTextBox.TabIndex = 15;
        // 
        // _loggerSpecificationsBindingSource
        // 
        this._loggerSpecificationsBindingSource.DataMember = "LoggerSpecifications";
        this._loggerSpecificationsBindingSource.DataSource = this._loggersDataSet;
        // 
        // _loggersDataSet
        // 
        this._loggersDataSet.DataSetName = StringLookup.GetString(-126155902);
        this._loggersDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
        // 
        // _selectFileButton
        // 
        this._selectFileButton.Location = new System.Drawing.Point(620, 29);
        this._selectFileButton.Name = "_selectFileButton";
        this._selectFileButton.Size = new System.Drawing.Size(75, 23);
        this._selectFileButton.TabIndex = 5;
        this._selectFileButton.Text = "Search";
        this._selectFileButton.UseVisualStyleBackColor = true;
        this._selectFileButton.Click += new System.EventHandler(this._searchBowserFileButton_Click);
        // 
        // _filePathTextBox
        // 
        this._filePathTextBox.Location = new System.Drawing.Point(366, 31);
        this._filePathTextBox.Name = "_filePathTextBox";
        this._filePathTextBox.Size = new System.Drawing.Size(248, 20);
        this._filePathTextBox.TabIndex = 4;
        // 
        // _fileLabel
        // 
        this._fileLabel.Location = new System.Drawing.Point(265, 20);
        this._fileLabel.Name = "_fileLabel";
        this._fileLabel.Size = new System.Drawing.Size(95, 42);
        this._fileLabel.TabIndex = 3;
        this._fileLabel.Text = "File";
        this._fileLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // _urlLabel
        // 
        this._urlLabel.Location = new System.Drawing.Point(6, 34);
        this._urlLabel.Name = "_urlLabel";
        this._urlLabel.Size = new System.Drawing.Size(49, 13);
        this._urlLabel.TabIndex = 2;
        this._urlLabel.Text = "URL";
        this._urlLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // _loggerModelsComboBox
        // 
        this._loggerModelsComboBox.DataSource = this._loggerSpecificationsBindingSource;
        this._loggerModelsComboBox.DisplayMember = StringLookup.GetString(-126149488);
        this._loggerModelsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this._loggerModelsComboBox.FormattingEnabled = true;
        this._loggerModelsComboBox.Location = new System.Drawing.Point(61, 31);
        this._loggerModelsComboBox.Name = "_loggerModelsComboBox";
        this._loggerModelsComboBox.Size = new System.Drawing.Size(125, 21);
        this._loggerModelsComboBox.TabIndex = 1;
        this._loggerModelsComboBox.ValueMember = "Id_LoggerSpecifications";
        this._loggerModelsComboBox.SelectedIndexChanged += new System.EventHandler(this._loggerModelsComboBox_SelectedIndexChanged);
        // 
        // _progressGroupBox
        // 
        this._progressGroupBox.Controls.Add(this._timeMessageLabel);
        this._progressGroupBox.Controls.Add(this._utilityProgressBar2);
        this._progressGroupBox.Controls.Add(this._lastDowloadMessageLabel);
        this._progressGroupBox.Controls.Add(this._utilityProgressBar);
        this._progressGroupBox.Controls.Add(this._counterTableLayoutPanel);
        this._progressGroupBox.Controls.Add(this._progressBar);
        this._progressGroupBox.Controls.Add(this._coverageValueLabel);
        this._progressGroupBox.Controls.Add(this._utilityProgressBarLabel);
        this._progressGroupBox.Controls.Add(this._utilityProgressBarValueLabel);
        this._progressGroupBox.Controls.Add(this._cancelDownLoadButton);
        this._progressGroupBox.Controls.Add(this._uploadButton);
        this._progressGroupBox.Controls.Add(this._checkProgressBar);
        this._progressGroupBox.Location = new System.Drawing.Point(11, 234);
        this._progressGroupBox.Name = "_progressGroupBox";
        this._progressGroupBox.Size = new System.Drawing.Size(709, 208);
        this._progressGroupBox.TabIndex = 21;
        this._progressGroupBox.TabStop = false;
        this._progressGroupBox.Text = "Progress";
        // 
        // _timeMessageLabel
        // 
        this._timeMessageLabel.AutoSize = true;
        this._timeMessageLabel.Location = new System.Drawing.Point(654, 138);
        this._timeMessageLabel.Name = "_timeMessageLabel";
        this._timeMessageLabel.Size = new System.Drawing.Size(39, 13);
        this._timeMessageLabel.TabIndex = 52;
        this._timeMessageLabel.Text = "Tiempo";
        this._timeMessageLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // _utilityProgressBar2
        // 
        this._utilityProgressBar2.Cursor = System.Windows.Forms.Cursors.Default;
        this._utilityProgressBar2.Location = new System.Drawing.Point(16, 132);
        this._utilityProgressBar2.Name = "_utilityProgressBar2";
        this._utilityProgressBar2.Size = new System.Drawing.Size(627, 23);
        this._utilityProgressBar2.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
        this._utilityProgressBar2.TabIndex = 51;
        // 
        // _lastDowloadMessageLabel
        // 
        this._lastDowloadMessageLabel.AutoSize = true;
        this._lastDowloadMessageLabel.Location = new System.Drawing.Point(654, 106);
        this._lastDowloadMessageLabel.Name = "_lastDowloadMessageLabel";
        this._lastDowloadMessageLabel.Size = new System.Drawing.Size(39, 13);
        this._lastDowloadMessageLabel.TabIndex = 50;
        this._lastDowloadMessageLabel.Text = "Tiempo";
        this._lastDowloadMessageLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // _utilityProgressBar
        // 
        this._utilityProgressBar.Cursor = System.Windows.Forms.Cursors.Default;
        this._utilityProgressBar.Location = new System.Drawing.Point(16, 100);
        this._utilityProgressBar.Name = "_utilityProgressBar";
        this._utilityProgressBar.Size = new System.Drawing.Size(627, 23);
        this._utilityProgressBar.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
        this._utilityProgressBar.TabIndex = 49;
        // 
        // _counterTableLayoutPanel
        // 
        this._counterTableLayoutPanel.ColumnCount = 5;
        this._counterTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 31.92389F));
        this._counterTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35.30655F));
        this._counterTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 32.76955F));
        this._counterTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
        this._counterTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 155F));
        this._counterTableLayoutPanel.Controls.Add(this._indicatorcounterTableLayoutPanel, 2, 0);
        this._counterTableLayoutPanel.Controls.Add(this._lastComprobacionLabelCounter, 3, 0);
        this._counterTableLayoutPanel.Controls.Add(this._descargaCounterTableLayoutPanel, 4, 0);
        this._counterTableLayoutPanel.Controls.Add(this._programacionesTableLayoutPanel, 0, 0);
        this._counterTableLayoutPanel.Controls.Add(this._timeMessageTableLayoutPanel, 1, 0);
        this._counterTableLayoutPanel.Location = new System.Drawing.Point(16, 167);
        this._counterTableLayoutPanel.Name = "_counterTableLayoutPanel";
        this._counterTableLayoutPanel.RowCount = 1;
        this._counterTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this._counterTableLayoutPanel.Size = new System.Drawing.Size(686, 35);
        this._counterTableLayoutPanel.TabIndex = 48;
        // 
        // _indicatorcounterTableLayoutPanel
        // 
        this._indicatorcounterTableLayoutPanel.ColumnCount = 2;
        this._indicatorcounterTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this._indicatorcounterTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this._indicatorcounterTableLayoutPanel.Controls.Add(this._modemsCounterLabel, 1, 0);
        this._indicatorcounterTableLayoutPanel.Controls.Add(this._descargasValueLabel, 0, 0);
        this._indicatorcounterTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        this._indicatorcounterTableLayoutPanel.Location = new System.Drawing.Point(305, 3);
        this._indicatorcounterTableLayoutPanel.Name = "_indicatorcounterTableLayoutPanel";
        this._indicatorcounterTableLayoutPanel.RowCount = 1;
        this._indicatorcounterTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this._indicatorcounterTableLayoutPanel.Size = new System.Drawing.Size(141, 29);
        this._indicatorcounterTableLayoutPanel.TabIndex = 54;
        // 
        // _modemsCounterLabel
        // 
        this._modemsCounterLabel.AutoSize = true;
        this._modemsCounterLabel.Dock = System.Windows.Forms.DockStyle.Fill;
        this._modemsCounterLabel.Location = new System.Drawing.Point(94, 0);
        this._modemsCounterLabel.Name = "_modemsCounterLabel";
        this._modemsCounterLabel.Size = new System.Drawing.Size(44, 29);
        this._modemsCounterLabel.TabIndex = 39;
        this._modemsCounterLabel.Text = "0 / 0";
        this._modemsCounterLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // _descargasValueLabel
        // 
        this._descargasValueLabel.AutoSize = true;
        this._descargasValueLabel.Dock = System.Windows.Forms.DockStyle.Fill;
        this._descargasValueLabel.Location = new System.Drawing.Point(3, 0);
        this._descargasValueLabel.Name = "_descargasValueLabel";
        this._descargasValueLabel.Size = new System.Drawing.Size(85, 29);
        this._descargasValueLabel.TabIndex = 38;
        this._descargasValueLabel.Text = "Descargas:";
        this._descargasValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // _lastComprobacionLabelCounter
        // 
        this._lastComprobacionLabelCounter.ColumnCount = 2;
        this._lastComprobacionLabelCounter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this._lastComprobacionLabelCounter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this._lastComprobacionLabelCounter.Controls.Add(this._lastComprobacionLabel, 0, 0);
        this._lastComprobacionLabelCounter.Controls.Add(this._lastComprobacionValueLabel, 1, 0);
        this._lastComprobacionLabelCounter.Dock = System.Windows.Forms.DockStyle.Fill;
        this._lastComprobacionLabelCounter.Location = new System.Drawing.Point(452, 3);
        this._lastComprobacionLabelCounter.Name = "_lastComprobacionLabelCounter";
        this._lastComprobacionLabelCounter.RowCount = 1;
        this._lastComprobacionLabelCounter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this._lastComprobacionLabelCounter.Size = new System.Drawing.Size(74, 29);
        this._lastComprobacionLabelCounter.TabIndex = 1;
        // 
        // _lastComprobacionLabel
        // 
        this._lastComprobacionLabel.AutoSize = true;
        this._lastComprobacionLabel.Dock = System.Windows.Forms.DockStyle.Fill;
        this._lastComprobacionLabel.Location = new System.Drawing.Point(3, 0);
        this._lastComprobacionLabel.Name = "_lastComprobacionLabel";
        this._lastComprobacionLabel.Size = new System.Drawing.Size(37, 29);
        this._lastComprobacionLabel.TabIndex = 40;
        this._lastComprobacionLabel.Text = "Sobra";
        this._lastComprobacionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // _lastComprobacionValueLabel
        // 
        this._lastComprobacionValueLabel.AutoSize = true;
        this._lastComprobacionValueLabel.Dock = System.Windows.Forms.DockStyle.Fill;
        this._lastComprobacionValueLabel.Location = new System.Drawing.Point(46, 0);
        this._lastComprobacionValueLabel.Name = "_lastComprobacionValueLabel";
        this._lastComprobacionValueLabel.Size = new System.Drawing.Size(34, 29);
        this._lastComprobacionValueLabel.TabIndex = 41;
        this._lastComprobacionValueLabel.Text = "0/0";
        this._lastComprobacionValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // _descargaCounterTableLayoutPanel
        // 
        this._descargaCounterTableLayoutPanel.ColumnCount = 2;
        this._descargaCounterTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this._descargaCounterTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this._descargaCounterTableLayoutPanel.Controls.Add(this._remainingLabel, 0, 0);
        this._descargaCounterTableLayoutPanel.Controls.Add(this._lastDowloadValueLabel, 1, 0);
        this._descargaCounterTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        this._descargaCounterTableLayoutPanel.Location = new System.Drawing.Point(532, 3);
        this._descargaCounterTableLayoutPanel.Name = "_descargaCounterTableLayoutPanel";
        this._descargaCounterTableLayoutPanel.RowCount = 1;
        this._descargaCounterTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this._descargaCounterTableLayoutPanel.Size = new System.Drawing.Size(151, 29);
        this._descargaCounterTableLayoutPanel.TabIndex = 2;
        // 
        // _remainingLabel
        // 
        this._remainingLabel.AutoSize = true;
        this._remainingLabel.Dock = System.Windows.Forms.DockStyle.Fill;
        this._remainingLabel.Location = new System.Drawing.Point(3, 0);
        this._remainingLabel.Name = StringLookup.GetString(-126148720);
        this._remainingLabel.Size = new System.Drawing.Size(60, 29);
        this._remainingLabel.TabIndex = 36;
        this._remainingLabel.Text = "Faltan:";
        this._remainingLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // _lastDowloadValueLabel
        // 
        this._lastDowloadValueLabel.AutoSize = true;
        this._lastDowloadValueLabel.Dock = System.Windows.Forms.DockStyle.Fill;
        this._lastDowloadValueLabel.Location = new System.Drawing.Point(69, 0);
        this._lastDowloadValueLabel.Name = "_lastDowloadValueLabel";
        this._lastDowloadValueLabel.Size = new System.Drawing.Size(79, 29);
        this._lastDowloadValueLabel.TabIndex = 37;
        this._lastDowloadValueLabel.Text = "Última descarga:";
        this._lastDowloadValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // _programacionesTableLayoutPanel
        // 
        this._programacionesTableLayoutPanel.ColumnCount = 2;
        this._programacionesTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this._programacionesTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this._programacionesTableLayoutPanel.Controls.Add(this._descargasLabel, 0, 0);
        this._programacionesTableLayoutPanel.Controls.Add(this._programacionesValueLabel, 1, 0);
        this._programacionesTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        this._programacionesTableLayoutPanel.Location = new System.Drawing.Point(3, 3);
        this._programacionesTableLayoutPanel.Name = "_programacionesTableLayoutPanel";
        this._programacionesTableLayoutPanel.RowCount = 1;
        this._programacionesTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this._programacionesTableLayoutPanel.Size = new System.Drawing.Size(137, 29);
        this._programacionesTableLayoutPanel.TabIndex = 53;
        // 
        // _descargasLabel
        // 
        this._descargasLabel.AutoSize = true;
        this._descargasLabel.Dock = System.Windows.Forms.DockStyle.Fill;
        this._descargasLabel.Location = new System.Drawing.Point(3, 0);
        this._descargasLabel.Name = "_descargasLabel";
        this._descargasLabel.Size = new System.Drawing.Size(89, 29);
        this._descargasLabel.TabIndex = 3;
        this._descargasLabel.Text = "Programados:";
        this._descargasLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // _programacionesValueLabel
        // 
        this._programacionesValueLabel.AutoSize = true;
        this._programacionesValueLabel.Dock = System.Windows.Forms.DockStyle.Fill;
        this._programacionesValueLabel.Location = new System.Drawing.Point(98, 0);
        this._programacionesValueLabel.Name = "_programacionesValueLabel";
        this._programacionesValueLabel.Size = new System.Drawing.Size(39, 29);
        this._programacionesValueLabel.TabIndex = 4;
        this._programacionesValueLabel.Text = "0 / 0";
        this._programacionesValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // _timeMessageTableLayoutPanel
        // 
        this._timeMessageTableLayoutPanel.ColumnCount = 2;
        this._timeMessageTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this._timeMessageTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this._timeMessageTableLayoutPanel.Controls.Add(this._totalBloquesLabel, 1, 0);
        this._timeMessageTableLayoutPanel.Controls.Add(this._descargaLabel, 0, 0);
        this._timeMessageTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        this._timeMessageTableLayoutPanel.Location = new System.Drawing.Point(146, 3);
        this._timeMessageTableLayoutPanel.Name = "_timeMessageTableLayoutPanel";
        this._timeMessageTableLayoutPanel.RowCount = 1;
        this._timeMessageTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this._timeMessageTableLayoutPanel.Size = new System.Drawing.Size(153, 29);
        this._timeMessageTableLayoutPanel.TabIndex = 0;
        // 
        // _totalBloquesLabel
        // 
        this._totalBloquesLabel.AutoSize = true;
        this._totalBloquesLabel.Dock = System.Windows.Forms.DockStyle.Fill;
        this._totalBloquesLabel.Location = new System.Drawing.Point(104, 0);
        this._totalBloquesLabel.Name = "_totalBloquesLabel";
        this._totalBloquesLabel.Size = new System.Drawing.Size(46, 29);
        this._totalBloquesLabel.TabIndex = 39;
        this._totalBloquesLabel.Text = "0 / 0";
        this._totalBloquesLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // _descargaLabel
        // 
        this._descargaLabel.AutoSize = true;
        this._descargaLabel.Dock = System.Windows.Forms.DockStyle.Fill;
        this._descargaLabel.Location = new System.Drawing.Point(3, 0);
        this._descargaLabel.Name = "_descargaLabel";
        this._descargaLabel.Size = new System.Drawing.Size(95, 29);
        this._descargaLabel.TabIndex = 38;
        this._descargaLabel.Text = "Bloques a descargar";
        this._descargaLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // _progressBar
        // 
        this._progressBar.Cursor = System.Windows.Forms.Cursors.Default;
        this._progressBar.Location = new System.Drawing.Point(526, 31);
        this._progressBar.Name = StringLookup.GetString(-126123772);
        this._progressBar.Size = new System.Drawing.Size(117, 16);
        this._progressBar.Step = 5;
        this._progressBar.TabIndex = 46;
        // 
        // _coverageValueLabel
        // 
        this._coverageValueLabel.AutoSize = true;
        this._coverageValueLabel.Location = new System.Drawing.Point(649, 33);
        this._coverageValueLabel.Name = StringLookup.GetString(-126123522);
        this._coverageValueLabel.Size = new System.Drawing.Size(45, 13);
        this._coverageValueLabel.TabIndex = 47;
        this._coverageValueLabel.Text = StringLookup.GetString(-126149078);
        // 
        // _utilityProgressBarLabel
        // 
        this._utilityProgressBarLabel.Location = new System.Drawing.Point(305, 33);
        this._utilityProgressBarLabel.Name = "_utilityProgressBarLabel";
        this._utilityProgressBarLabel.Size = new System.Drawing.Size(215, 13);
        this._utilityProgressBarLabel.TabIndex = 45;
        this._utilityProgressBarLabel.Text = "Progreso";
        this._utilityProgressBarLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // _utilityProgressBarValueLabel
        // 
        this._utilityProgressBarValueLabel.AutoSize = true;
        this._utilityProgressBarValueLabel.Location = new System.Drawing.Point(654, 74);
        this._utilityProgressBarValueLabel.Name = "_utilityProgressBarValueLabel";
        this._utilityProgressBarValueLabel.Size = new System.Drawing.Size(39, 13);
        this._utilityProgressBarValueLabel.TabIndex = 6;
        this._utilityProgressBarValueLabel.Text = "Tiempo";
        this._utilityProgressBarValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // _cancelDownLoadButton
        // 
        this._cancelDownLoadButton.Location = new System.Drawing.Point(110, 28);
        this._cancelDownLoadButton.Name = "_cancelDownLoadButton";
        this._cancelDownLoadButton.Size = new System.Drawing.Size(75, 23);
        this._cancelDownLoadButton.TabIndex = 2;
        this._cancelDownLoadButton.Text = StringLookup.GetString(-126148933);
        this._cancelDownLoadButton.UseVisualStyleBackColor = true;
        this._cancelDownLoadButton.Click += new System.EventHandler(this._cancelarDescargaButton_Click);
        // 
        // _uploadButton
        // 
        this._uploadButton.Location = new System.Drawing.Point(16, 28);
        this._uploadButton.Name = "_uploadButton";
        this._uploadButton.Size = new System.Drawing.Size(75, 23);
        this._uploadButton.TabIndex = 1;
        this._uploadButton.Text = "Download";
        this._uploadButton.UseVisualStyleBackColor = true;
        this._uploadButton.Click += new System.EventHandler(this._uploadButton_Click);
        // 
        // _checkProgressBar
        // 
        this._checkProgressBar.Cursor = System.Windows.Forms.Cursors.Default;
        this._checkProgressBar.Location = new System.Drawing.Point(16, 68);
        this._checkProgressBar.Name = StringLookup.GetString(-126123600);
        this._checkProgressBar.Size = new System.Drawing.Size(627, 23);
        this._checkProgressBar.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
        this._checkProgressBar.TabIndex = 0;
        // 
        // _utilityProgressBarValueLabel2
        // 
        this._utilityProgressBarValueLabel2.Location = new System.Drawing.Point(17, 100);
        this._utilityProgressBarValueLabel2.Name = "_utilityProgressBarValueLabel2";
        this._utilityProgressBarValueLabel2.Size = new System.Drawing.Size(92, 13);
        this._utilityProgressBarValueLabel2.TabIndex = 13;
        this._utilityProgressBarValueLabel2.Text = "Progreso general";
        this._utilityProgressBarValueLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // _lasComprobacionLabel
        // 
        this._lasComprobacionLabel.Location = new System.Drawing.Point(17, 67);
        this._lasComprobacionLabel.Name = "_lasComprobacionLabel";
        this._lasComprobacionLabel.Size = new System.Drawing.Size(95, 13);
        this._lasComprobacionLabel.TabIndex = 12;
        this._lasComprobacionLabel.Text = "Programación actual";
        this._lasComprobacionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // _ipPortTextBox
        // 
        this._ipPortTextBox.Location = new System.Drawing.Point(118, 97);
        this._ipPortTextBox.Name = StringLookup.GetString(-126101065);
        this._ipPortTextBox.Size = new System.Drawing.Size(144, 20);
        this._ipPortTextBox.TabIndex = 11;
        this._ipPortTextBox.Validated += new System.EventHandler(this._ipPortTextBox_Validated);
        // 
        // _serversIpTextBox
        // 
        this._serversIpTextBox.Location = new System.Drawing.Point(118, 64);
        this._serversIpTextBox.Name = StringLookup.GetString(-126092441);
        this._serversIpTextBox.Size = new System.Drawing.Size(144, 20);
        this._serversIpTextBox.TabIndex = 10;
        this._serversIpTextBox.Validated += new System.EventHandler(this._serversIpTextBox_Validated);
        // 
        // _telephoneNumberLabel
        // 
        this._telephoneNumberLabel.Location = new System.Drawing.Point(14, 35);
        this._telephoneNumberLabel.Name = StringLookup.GetString(-126155951);
        this._telephoneNumberLabel.Size = new System.Drawing.Size(98, 13);
        this._telephoneNumberLabel.TabIndex = 3;
        this._telephoneNumberLabel.Text = StringLookup.GetString(-126155964);
        this._telephoneNumberLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // _phoneNumberTextBox
        // 
        this._phoneNumberTextBox.Location = new System.Drawing.Point(118, 32);
        this._phoneNumberTextBox.Name = StringLookup.GetString(-126123631);
        this._phoneNumberTextBox.Size = new System.Drawing.Size(144, 20);
        this._phoneNumberTextBox.TabIndex = 2;
        this._phoneNumberTextBox.Validated += new System.EventHandler(this._phoneNumberTextBox_Validated);
        // 
        // _messagesTextBox
        // 
        this._messagesTextBox.BackColor = System.Drawing.SystemColors.Window;
        this._messagesTextBox.Location = new System.Drawing.Point(12, 499);
        this._messagesTextBox.Multiline = true;
        this._messagesTextBox.Name = "_messagesTextBox";
        this._messagesTextBox.ReadOnly = true;
        this._messagesTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
        this._messagesTextBox.Size = new System.Drawing.Size(708, 192);
        this._messagesTextBox.TabIndex = 24;
        // 
        // _footerStatusStrip
        // 
        this._footerStatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this._commandLabel,
        this._informationMessagesLabel});
        this._footerStatusStrip.Location = new System.Drawing.Point(0, 703);
        this._footerStatusStrip.Name = "_footerStatusStrip";
        this._footerStatusStrip.Size = new System.Drawing.Size(730, 22);
        this._footerStatusStrip.TabIndex = 25;
        this._footerStatusStrip.Text = "_footerStatusStrip";
        // 
        // _commandLabel
        // 
        this._commandLabel.Name = "_commandLabel";
        this._commandLabel.Size = new System.Drawing.Size(135, 17);
        this._commandLabel.Text = "Progreso de Descarga";
        // 
        // _informationMessagesLabel
        // 
        this._informationMessagesLabel.Name = "_informationMessagesLabel";
        this._informationMessagesLabel.Size = new System.Drawing.Size(580, 17);
        this._informationMessagesLabel.Spring = true;
        this._informationMessagesLabel.Text = "-";
        this._informationMessagesLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // _openFileDialog
        // 
        this._openFileDialog.FileName = "openFileDialog1";
        this._openFileDialog.RestoreDirectory = true;
        // 
        // _configurationComunicationGroupBox
        // 
        this._configurationComunicationGroupBox.Controls.Add(this._utilityProgressBarValueLabel2);
        this._configurationComunicationGroupBox.Controls.Add(this._ipPortTextBox);
        this._configurationComunicationGroupBox.Controls.Add(this._lasComprobacionLabel);
        this._configurationComunicationGroupBox.Controls.Add(this._serversIpTextBox);
        this._configurationComunicationGroupBox.Controls.Add(this._telephoneNumberLabel);
        this._configurationComunicationGroupBox.Controls.Add(this._phoneNumberTextBox);
        this._configurationComunicationGroupBox.Location = new System.Drawing.Point(435, 92);
        this._configurationComunicationGroupBox.Name = StringLookup.GetString(-126156129);
        this._configurationComunicationGroupBox.Size = new System.Drawing.Size(285, 136);
        this._configurationComunicationGroupBox.TabIndex = 26;
        this._configurationComunicationGroupBox.TabStop = false;
        this._configurationComunicationGroupBox.Text = "Download File";
        // 
        // _serialPortsComboBox
        // 
        this._serialPortsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this._serialPortsComboBox.FormattingEnabled = true;
        this._serialPortsComboBox.Location = new System.Drawing.Point(282, 58);
        this._serialPortsComboBox.Name = "_serialPortsComboBox";
        this._serialPortsComboBox.Size = new System.Drawing.Size(126, 21);
        this._serialPortsComboBox.TabIndex = 5;
        this._serialPortsComboBox.SelectionChangeCommitted += new System.EventHandler(this._serialPortsComboBox_SelectionChangeCommitted);
        // 
        // _serialPortsLabel
        // 
        this._serialPortsLabel.Location = new System.Drawing.Point(216, 61);
        this._serialPortsLabel.Name = "_serialPortsLabel";
        this._serialPortsLabel.Size = new System.Drawing.Size(60, 13);
        this._serialPortsLabel.TabIndex = 4;
        this._serialPortsLabel.Text = "Serial ports";
        this._serialPortsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // _modemsComboBox
        // 
        this._modemsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this._modemsComboBox.FormattingEnabled = true;
        this._modemsComboBox.Location = new System.Drawing.Point(282, 28);
        this._modemsComboBox.Name = StringLookup.GetString(-126123989);
        this._modemsComboBox.Size = new System.Drawing.Size(126, 21);
        this._modemsComboBox.TabIndex = 7;
        this._modemsComboBox.SelectionChangeCommitted += new System.EventHandler(this._modemsComboBox_SelectionChangeCommitted);
        // 
        // _modemsLabel
        // 
        this._modemsLabel.Location = new System.Drawing.Point(201, 31);
        this._modemsLabel.Name = StringLookup.GetString(-126156573);
        this._modemsLabel.Size = new System.Drawing.Size(75, 13);
        this._modemsLabel.TabIndex = 6;
        this._modemsLabel.Text = StringLookup.GetString(-126156590);
        this._modemsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // _modelsTableLayoutPanel
        // 
        this._modelsTableLayoutPanel.ColumnCount = 1;
        this._modelsTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this._modelsTableLayoutPanel.Controls.Add(this._directLTERadioButton, 0, 3);
        this._modelsTableLayoutPanel.Controls.Add(this._directWifiRadioButton, 0, 1);
        this._modelsTableLayoutPanel.Controls.Add(this._telephoneRadioButton, 0, 0);
        this._modelsTableLayoutPanel.Controls.Add(this._usingComPortRadioButton, 0, 2);
        this._modelsTableLayoutPanel.Location = new System.Drawing.Point(32, 25);
        this._modelsTableLayoutPanel.Name = "_modelsTableLayoutPanel";
        this._modelsTableLayoutPanel.RowCount = 4;
        this._modelsTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25.00063F));
        this._modelsTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25.00063F));
        this._modelsTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25.00063F));
        this._modelsTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 24.99812F));
        this._modelsTableLayoutPanel.Size = new System.Drawing.Size(193, 101);
        this._modelsTableLayoutPanel.TabIndex = 0;
        // 
        // _directLTERadioButton
        // 
        this._directLTERadioButton.AutoSize = true;
        this._directLTERadioButton.Dock = System.Windows.Forms.DockStyle.Fill;
        this._directLTERadioButton.Location = new System.Drawing.Point(3, 78);
        this._directLTERadioButton.Name = "_directLTERadioButton";
        this._directLTERadioButton.Size = new System.Drawing.Size(187, 20);
        this._directLTERadioButton.TabIndex = 6;
        this._directLTERadioButton.TabStop = true;
        this._directLTERadioButton.Text = "Download with LTE";
        this._directLTERadioButton.UseVisualStyleBackColor = true;
        this._directLTERadioButton.CheckedChanged += new System.EventHandler(this._directLTERadioButton_CheckedChanged);
        // 
        // _directWifiRadioButton
        // 
        this._directWifiRadioButton.AutoSize = true;
        this._directWifiRadioButton.Dock = System.Windows.Forms.DockStyle.Fill;
        this._directWifiRadioButton.Location = new System.Drawing.Point(3, 28);
        this._directWifiRadioButton.Name = StringLookup.GetString(-126092525);
        this._directWifiRadioButton.Size = new System.Drawing.Size(187, 19);
        this._directWifiRadioButton.TabIndex = 5;
        this._directWifiRadioButton.TabStop = true;
        this._directWifiRadioButton.Text = "Download with EIR-CT";
        this._directWifiRadioButton.UseVisualStyleBackColor = true;
        this._directWifiRadioButton.CheckedChanged += new System.EventHandler(this._directWifiRadioButton_CheckedChanged);
        // 
        // _telephoneRadioButton
        // 
        this._telephoneRadioButton.AutoSize = true;
        this._telephoneRadioButton.Dock = System.Windows.Forms.DockStyle.Fill;
        this._telephoneRadioButton.Location = new System.Drawing.Point(3, 3);
        this._telephoneRadioButton.Name = "_telephoneRadioButton";
        this._telephoneRadioButton.Size = new System.Drawing.Size(187, 19);
        this._telephoneRadioButton.TabIndex = 0;
        this._telephoneRadioButton.TabStop = true;
        this._telephoneRadioButton.Text = "Download by phone";
        this._telephoneRadioButton.UseVisualStyleBackColor = true;
        this._telephoneRadioButton.CheckedChanged += new System.EventHandler(this._telephoneRadioButton_CheckedChanged);
        // 
        // _usingComPortRadioButton
        // 
        this._usingComPortRadioButton.AutoSize = true;
        this._usingComPortRadioButton.Dock = System.Windows.Forms.DockStyle.Fill;
        this._usingComPortRadioButton.Location = new System.Drawing.Point(3, 53);
        this._usingComPortRadioButton.Name = StringLookup.GetString(-126124002);
        this._usingComPortRadioButton.Size = new System.Drawing.Size(187, 19);
        this._usingComPortRadioButton.TabIndex = 1;
        this._usingComPortRadioButton.TabStop = true;
        this._usingComPortRadioButton.Text = "Select one Modem";
        this._usingComPortRadioButton.UseVisualStyleBackColor = true;
        this._usingComPortRadioButton.CheckedChanged += new System.EventHandler(this._usingComPortRadioButton_CheckedChanged);
        // 
        // _directRadioButton
        // 
        this._directRadioButton.AutoSize = true;
        this._directRadioButton.Enabled = false;
        this._directRadioButton.Location = new System.Drawing.Point(258, 113);
        this._directRadioButton.Name = StringLookup.GetString(-126123782);
        this._directRadioButton.Size = new System.Drawing.Size(93, 17);
        this._directRadioButton.TabIndex = 4;
        this._directRadioButton.TabStop = true;
        this._directRadioButton.Text = "Download con m.Wi-Fi";
        this._directRadioButton.UseVisualStyleBackColor = true;
        this._directRadioButton.Visible = false;
        this._directRadioButton.CheckedChanged += new System.EventHandler(this._directRadioButton_CheckedChanged);
        // 
        // _communicationGroupBox
        // 
        this._communicationGroupBox.Controls.Add(this._modemsLabel);
        this._communicationGroupBox.Controls.Add(this._serialPortsLabel);
        this._communicationGroupBox.Controls.Add(this._serverSILCheckBox);
        this._communicationGroupBox.Controls.Add(this._directRadioButton);
        this._communicationGroupBox.Controls.Add(this._modelsTableLayoutPanel);
        this._communicationGroupBox.Controls.Add(this._modemsComboBox);
        this._communicationGroupBox.Controls.Add(this._serialPortsComboBox);
        this._communicationGroupBox.Location = new System.Drawing.Point(12, 92);
        this._communicationGroupBox.Name = "_communicationGroupBox";
        this._communicationGroupBox.Size = new System.Drawing.Size(414, 136);
        this._communicationGroupBox.TabIndex = 20;
        this._communicationGroupBox.TabStop = false;
        this._communicationGroupBox.Text = "Method";
        // 
        // _serverSILCheckBox
        // 
        this._serverSILCheckBox.AutoSize = true;
        this._serverSILCheckBox.Location = new System.Drawing.Point(282, 88);
        this._serverSILCheckBox.Name = "_serverSILCheckBox";
        this._serverSILCheckBox.Size = new System.Drawing.Size(69, 17);
        this._serverSILCheckBox.TabIndex = 9;
        this._serverSILCheckBox.Text = "Use SIL";
        this._serverSILCheckBox.UseVisualStyleBackColor = true;
        this._serverSILCheckBox.CheckedChanged += new System.EventHandler(this.IpCheckBox_CheckedChanged);
        // 
        // DotaDownloadForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.AutoScroll = true;
        this.ClientSize = new System.Drawing.Size(730, 725);
        this.ControlBox = false;
        this.Controls.Add(this._configurationComunicationGroupBox);
        this.Controls.Add(this._footerStatusStrip);
        this.Controls.Add(this._progressGroupBox);
        this.Controls.Add(this._communicationGroupBox);
        this.Controls.Add(this._messagesTextBox);
        this.Controls.Add(this._deviceSelectionGroupBox);
        this.Controls.Add(this._logosTableLayoutPanel);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "DotaDownloadForm";
        this.Text = "Supervised Downloader";
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DownloadedForm_FormClosing);
        this.Load += new System.EventHandler(this.DownloadedForm_Load);
        this._logosTableLayoutPanel.ResumeLayout(false);
        this._deviceSelectionGroupBox.ResumeLayout(false);
        this._deviceSelectionGroupBox.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this._loggerSpecificationsBindingSource)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this._loggersDataSet)).EndInit();
        this._progressGroupBox.ResumeLayout(false);
        this._progressGroupBox.PerformLayout();
        this._counterTableLayoutPanel.ResumeLayout(false);
        this._indicatorcounterTableLayoutPanel.ResumeLayout(false);
        this._indicatorcounterTableLayoutPanel.PerformLayout();
        this._lastComprobacionLabelCounter.ResumeLayout(false);
        this._lastComprobacionLabelCounter.PerformLayout();
        this._descargaCounterTableLayoutPanel.ResumeLayout(false);
        this._descargaCounterTableLayoutPanel.PerformLayout();
        this._programacionesTableLayoutPanel.ResumeLayout(false);
        this._programacionesTableLayoutPanel.PerformLayout();
        this._timeMessageTableLayoutPanel.ResumeLayout(false);
        this._timeMessageTableLayoutPanel.PerformLayout();
        this._footerStatusStrip.ResumeLayout(false);
        this._footerStatusStrip.PerformLayout();
        this._configurationComunicationGroupBox.ResumeLayout(false);
        this._configurationComunicationGroupBox.PerformLayout();
        this._modelsTableLayoutPanel.ResumeLayout(false);
        this._modelsTableLayoutPanel.PerformLayout();
        this._communicationGroupBox.ResumeLayout(false);
        this._communicationGroupBox.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();

    }
    #endregion


    #region Variables

    private System.Windows.Forms.TableLayoutPanel _logosTableLayoutPanel;
    private System.Windows.Forms.Button _showMoreDetailsButton;
    private System.Windows.Forms.Button _cancelButton;
    private System.Windows.Forms.GroupBox _deviceSelectionGroupBox;
    private System.Windows.Forms.TextBox _firmwareVersionTextBox;
    private System.Windows.Forms.Button _selectFileButton;
    private System.Windows.Forms.TextBox _filePathTextBox;
    private System.Windows.Forms.Label _fileLabel;
    private System.Windows.Forms.Label _urlLabel;
    private System.Windows.Forms.ComboBox _loggerModelsComboBox;
    private System.Windows.Forms.GroupBox _progressGroupBox;
    private System.Windows.Forms.ProgressBar _progressBar;
    private System.Windows.Forms.Label _coverageValueLabel;
    private System.Windows.Forms.Label _utilityProgressBarLabel;
    private System.Windows.Forms.Label _utilityProgressBarValueLabel;
    private System.Windows.Forms.Button _cancelDownLoadButton;
    private System.Windows.Forms.Button _uploadButton;
    private System.Windows.Forms.ProgressBar _checkProgressBar;
    private System.Windows.Forms.Label _utilityProgressBarValueLabel2;
    private System.Windows.Forms.Label _lasComprobacionLabel;
    private System.Windows.Forms.TextBox _ipPortTextBox;
    private System.Windows.Forms.TextBox _serversIpTextBox;
    private System.Windows.Forms.Label _telephoneNumberLabel;
    private System.Windows.Forms.TextBox _phoneNumberTextBox;
    private System.Windows.Forms.TextBox _messagesTextBox;
    private System.Windows.Forms.StatusStrip _footerStatusStrip;
    private System.Windows.Forms.ToolStripStatusLabel _commandLabel;
    private System.Windows.Forms.ToolStripStatusLabel _informationMessagesLabel;
    private System.Windows.Forms.OpenFileDialog _openFileDialog;
    private System.Windows.Forms.TableLayoutPanel _counterTableLayoutPanel;
    private System.Windows.Forms.TableLayoutPanel _timeMessageTableLayoutPanel;
    private System.Windows.Forms.Label _totalBloquesLabel;
    private System.Windows.Forms.Label _descargaLabel;
    private System.Windows.Forms.TableLayoutPanel _lastComprobacionLabelCounter;
    private System.Windows.Forms.Label _lastComprobacionLabel;
    private System.Windows.Forms.Label _lastComprobacionValueLabel;
    private System.Windows.Forms.TableLayoutPanel _descargaCounterTableLayoutPanel;
    private System.Windows.Forms.Label _remainingLabel;
    private System.Windows.Forms.Label _lastDowloadValueLabel;
    private System.Windows.Forms.ProgressBar _utilityProgressBar;
    private System.Windows.Forms.Label _lastDowloadMessageLabel;
    private System.Windows.Forms.ProgressBar _utilityProgressBar2;
    private System.Windows.Forms.Label _timeMessageLabel;
    private System.Windows.Forms.TableLayoutPanel _programacionesTableLayoutPanel;
    private System.Windows.Forms.Label _descargasLabel;
    private System.Windows.Forms.Label _programacionesValueLabel;
    private System.Windows.Forms.TableLayoutPanel _indicatorcounterTableLayoutPanel;
    private System.Windows.Forms.Label _modemsCounterLabel;
    private System.Windows.Forms.Label _descargasValueLabel;
    private System.Windows.Forms.GroupBox _configurationComunicationGroupBox;
    private System.Windows.Forms.BindingSource _loggerSpecificationsBindingSource;
    private System.Windows.Forms.ComboBox _serialPortsComboBox;
    private System.Windows.Forms.Label _serialPortsLabel;
    private System.Windows.Forms.ComboBox _modemsComboBox;
    private System.Windows.Forms.Label _modemsLabel;
    private System.Windows.Forms.TableLayoutPanel _modelsTableLayoutPanel;
    private System.Windows.Forms.RadioButton _directWifiRadioButton;
    private System.Windows.Forms.RadioButton _directRadioButton;
    private System.Windows.Forms.RadioButton _telephoneRadioButton;
    private System.Windows.Forms.RadioButton _usingComPortRadioButton;
    private System.Windows.Forms.GroupBox _communicationGroupBox;
    private System.Windows.Forms.CheckBox _serverSILCheckBox;
    private EOLManagerLibrary.LoggersDataSet _loggersDataSet;
    private System.Windows.Forms.RadioButton _directLTERadioButton;

    #endregion
}
