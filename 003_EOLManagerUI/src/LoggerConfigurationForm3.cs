/// <summary>
/// Edits one logger's setup in a dialog: a logger row, its configuration row, an extras row, four
/// frequency sensor slots and six analog slots, all kept in a local LoggersDataSet and shown
/// through chained binding sources. The constructor creates these working rows for New (EOL2020
/// defaults) or ConfigNoActive (defaults overwritten by the stored logger). Load then names and
/// locks sensor rows and sets control states for the LoadOptions value. Grid handlers keep active
/// sensors in consecutive slots. On OK, ValidateForm runs; the stored logger is then created, given
/// a new active configuration or updated in place, and the configuration is exported.
/// </summary>
public sealed class LoggerConfigurationForm3 : System.Windows.Forms.Form, EOLManagerLibrary.IFormLoggerConfiguration {
    /// <summary>
    /// Stored data of the logger being edited. It is the source copied into the form for
    /// ConfigNoActive, the baseline that ConfigurationChanged compares against, and the set of rows
    /// overwritten on an in-place save. The OK handler checks it for null before reading its rows.
    /// </summary>
    private EOLManagerLibrary.LoggersDataSet.InformacionLogger loggerInformation;
    /// <summary>
    /// Selects the constructor's row setup, the title, which controls are enabled and which save
    /// path OK takes. Download makes the whole form view-only.
    /// </summary>
    private EOLManagerLibrary.LoadOptions loadOption;
    /// <summary>
    /// True until LoggerConfigurationForm_Load finishes. While it is true, the download-type and
    /// extra-analog-sensor handlers return at once, so setting up bindings and checkboxes raises no
    /// errors and changes no sensor rows.
    /// </summary>
    private bool loading = true;
    /// <summary>
    /// Set only by a successful OK. FormClosing turns any other close into DialogResult.Cancel.
    /// </summary>
    private bool saved;
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.BindingSource extrasOptionBindingSource2;
    /// <summary>
    /// Designer-created models dataset. The constructor repoints every binding source that uses it
    /// to the global ModelsDataSet, so it does not feed any list once the form is built.
    /// </summary>
    private EOLManagerLibrary.ModelsDataSet modelsDataSet;
    private System.Windows.Forms.BindingSource modemTypesBindingSource;
    private System.Windows.Forms.BindingSource frequencySensorTypesBindingSource;
    private System.Windows.Forms.BindingSource frequencySensorModelsBindingSource;
    private System.Windows.Forms.BindingSource analogSensorTypesBindingSource;
    private System.Windows.Forms.BindingSource analogSensorModels3BindingSource;
    private System.Windows.Forms.BindingSource analogSensors3BindingSource;
    private System.Windows.Forms.BindingSource loggerConfigurationsBindingSource;
    private System.Windows.Forms.BindingSource loggersBindingSource;
    /// <summary>
    /// Local working dataset. The form's editable rows live here, and the OK handler also takes the
    /// new rows it hands to the database from these tables.
    /// </summary>
    private EOLManagerLibrary.LoggersDataSet loggersDataSet;
    private System.Windows.Forms.BindingSource analogSensorModels1BindingSource;
    private System.Windows.Forms.BindingSource analogSensors1BindingSource;
    private System.Windows.Forms.BindingSource analogSensorModels2BindingSource;
    private System.Windows.Forms.BindingSource analogSensors2BindingSource;
    private EOLManagerLibrary.ModelsDataSetTableAdapters.TablaPorcentajeIncrVelocidadTableAdapter speedIncreasePercentageTableAdapter;
    private EOLManagerLibrary.ModelsDataSetTableAdapters.TablaOffsetCalculoPotenciaTableAdapter powerCalculationOffsetTableAdapter;
    private EOLManagerLibrary.ModelsDataSetTableAdapters.TablaTiposSensoresFrecuenciaTableAdapter frequencySensorTypesTableAdapter;
    private EOLManagerLibrary.ModelsDataSetTableAdapters.TablaModelosSensoresFrecuenciaTableAdapter frequencySensorModelsTableAdapter;
    private EOLManagerLibrary.ModelsDataSetTableAdapters.TablaTiposSensoresAnalogicosTableAdapter analogSensorTypesTableAdapter;
    private EOLManagerLibrary.ModelsDataSetTableAdapters.TablaModelosSensoresAnalogicosTableAdapter analogSensorModelsTableAdapter;
    private EOLManagerLibrary.ModelsDataSetTableAdapters.TablaTiposModemTableAdapter modemTypesTableAdapter;
    private System.Windows.Forms.ErrorProvider errorProvider;
    private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
    private EOLManagerLibrary.LoggersDataSetTableAdapters.LoggerConfigurationsTableAdapter loggerConfigurationsTableAdapter;
    private System.Windows.Forms.BindingSource extrasBindingSource;
    private System.Windows.Forms.BindingSource analogSensorsBindingSource;
    private System.Windows.Forms.BindingSource frequencySensorsBindingSource;
    private System.Windows.Forms.BindingSource loggerModelsBindingSource;
    private System.Windows.Forms.BindingSource extrasOptionBindingSource4;
    private EOLManagerLibrary.ModelsDataSetTableAdapters.TablaTiposMaquinaTableAdapter machineTypesTableAdapter;
    private EOLManagerLibrary.ModelsDataSetTableAdapters.TablaModelosLoggerTableAdapter loggerModelsTableAdapter;
    private System.Windows.Forms.BindingSource extrasOptionBindingSource3;
    private System.Windows.Forms.BindingSource extrasOptionBindingSource1;
    private EOLManagerLibrary.ModelsDataSetTableAdapters.TablaDensidadDelAireTableAdapter airDensityTableAdapter;
    private EOLManagerLibrary.ModelsDataSetTableAdapters.TablaTiempoDeIntegracionTableAdapter integrationTimeTableAdapter;
    private System.Windows.Forms.BindingSource extrasOptionBindingSource5;
    private System.Windows.Forms.TabControl tabControl;
    private System.Windows.Forms.TabPage configurationTabPage;
    private System.Windows.Forms.GroupBox extrasGroupBox;
    private System.Windows.Forms.ComboBox extrasComboBox2;
    private System.Windows.Forms.ComboBox extrasComboBox3;
    private System.Windows.Forms.ComboBox extrasComboBox4;
    private System.Windows.Forms.ComboBox extrasComboBox5;
    private System.Windows.Forms.ComboBox extrasComboBox1;
    private System.Windows.Forms.GroupBox downloadGroupBox;
    private System.Windows.Forms.Button pickLoggerButton;
    private System.Windows.Forms.TextBox downloadIntervalTextBox;
    private System.Windows.Forms.DateTimePicker downloadTimePicker;
    private System.Windows.Forms.DateTimePicker downloadDatePicker;
    private System.Windows.Forms.CheckBox autoDownloadCheckBox;
    private System.Windows.Forms.CheckBox downloadTypeCheckBox;
    private System.Windows.Forms.TextBox loggerCodeTextBox;
    private System.Windows.Forms.GroupBox identificationGroupBox;
    private System.Windows.Forms.TextBox identificationTextBox1;
    private System.Windows.Forms.TextBox identificationTextBox2;
    private System.Windows.Forms.TextBox identificationTextBox3;
    private System.Windows.Forms.GroupBox siteGroupBox;
    private System.Windows.Forms.TextBox siteNameTextBox;
    private System.Windows.Forms.TextBox modemNumberTextBox;
    private System.Windows.Forms.TextBox pinCodeTextBox;
    private System.Windows.Forms.ComboBox modemTypeComboBox;
    private System.Windows.Forms.CheckBox modemOptionCheckBox1;
    private System.Windows.Forms.CheckBox modemOptionCheckBox2;
    private System.Windows.Forms.TextBox siteNumberTextBox;
    private System.Windows.Forms.GroupBox sensorsGroupBox;
    private System.Windows.Forms.CheckBox extraAnalogSensorsCheckBox;
    private System.Windows.Forms.DataGridView sensorsHeaderGrid;
    private System.Windows.Forms.DataGridView frequencySensorsGrid;
    private System.Windows.Forms.DataGridView analogSensors3Grid;
    private System.Windows.Forms.DataGridView analogSensors1Grid;
    private System.Windows.Forms.TabPage informationTabPage;
    private System.Windows.Forms.GroupBox notesGroupBox;
    private System.Windows.Forms.TextBox notesTextBox;
    private System.Windows.Forms.GroupBox installationGroupBox;
    private System.Windows.Forms.TextBox installationTextBox1;
    private System.Windows.Forms.TextBox installationTextBox2;
    private System.Windows.Forms.GroupBox emailGroupBox;
    private System.Windows.Forms.CheckBox emailAfterDownloadCheckBox;
    private System.Windows.Forms.TextBox emailAddressTextBox;
    private System.Windows.Forms.GroupBox ownerGroupBox;
    private System.Windows.Forms.TextBox latitudeTextBox;
    private System.Windows.Forms.TextBox longitudeTextBox;
    private System.Windows.Forms.TextBox ownerTextBox4;
    private System.Windows.Forms.TextBox ownerTextBox3;
    private System.Windows.Forms.TextBox ownerTextBox2;
    private System.Windows.Forms.TableLayoutPanel buttonsTableLayoutPanel;
    private System.Windows.Forms.Button okButton;
    private System.Windows.Forms.Button cancelButton;
    private System.Windows.Forms.ComboBox loggerModelComboBox;
    private System.Windows.Forms.CheckBox emailOptionCheckBox2;
    private System.Windows.Forms.CheckBox emailOptionCheckBox3;
    private System.Windows.Forms.CheckBox emailOptionCheckBox4;
    private System.Windows.Forms.GroupBox extraOptionGroupBox;
    private System.Windows.Forms.Button googleEarthButton;
    private System.Windows.Forms.GroupBox gpsGroupBox;
    private System.Windows.Forms.TextBox ownerTextBox1;
    private System.Windows.Forms.DataGridViewTextBoxColumn headerIdColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn headerNameColumn;
    private System.Windows.Forms.DataGridViewCheckBoxColumn headerActiveColumn;
    private System.Windows.Forms.DataGridViewComboBoxColumn headerTypeColumn;
    private System.Windows.Forms.DataGridViewComboBoxColumn headerModelColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn headerCodeColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn headerSerialNumberColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn headerHeightColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn headerUserNameColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn headerSlopeColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn headerOffsetColumn;
    private System.Windows.Forms.DataGridViewComboBoxColumn headerDefaultSlopeColumn;
    private System.Windows.Forms.DataGridViewComboBoxColumn headerDefaultOffsetColumn;
    private System.Windows.Forms.DataGridViewCheckBoxColumn headerFlagColumn1;
    private System.Windows.Forms.DataGridViewCheckBoxColumn headerFlagColumn2;
    private System.Windows.Forms.DataGridViewCheckBoxColumn headerFlagColumn3;
    private System.Windows.Forms.DataGridViewCheckBoxColumn unusedActiveColumn;
    private System.Windows.Forms.DataGridViewComboBoxColumn unusedTypeColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn unusedCodeColumn;
    private System.Windows.Forms.DataGridView analogSensors2Grid;
    private System.Windows.Forms.CheckBox emailOptionCheckBox1;
    private System.Windows.Forms.DataGridViewTextBoxColumn analog2IdColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn analog2NameColumn;
    private System.Windows.Forms.DataGridViewCheckBoxColumn analog2ActiveColumn;
    private System.Windows.Forms.DataGridViewComboBoxColumn analog2TypeColumn;
    private System.Windows.Forms.DataGridViewComboBoxColumn analog2ModelColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn analog2CodeColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn analog2SerialNumberColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn analog2HeightColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn analog2UserNameColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn analog2SlopeColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn analog2OffsetColumn;
    private System.Windows.Forms.DataGridViewComboBoxColumn analog2DefaultSlopeColumn;
    private System.Windows.Forms.DataGridViewComboBoxColumn analog2DefaultOffsetColumn;
    private System.Windows.Forms.DataGridViewCheckBoxColumn analog2FlagColumn0;
    private System.Windows.Forms.DataGridViewCheckBoxColumn analog2FlagColumn1;
    private System.Windows.Forms.DataGridViewCheckBoxColumn analog2FlagColumn2;
    private System.Windows.Forms.DataGridViewCheckBoxColumn analog2FlagColumn3;
    private System.Windows.Forms.DataGridViewTextBoxColumn analog2ExtraColumn1;
    private System.Windows.Forms.DataGridViewTextBoxColumn analog2ExtraColumn2;
    private System.Windows.Forms.DataGridViewTextBoxColumn freqIdColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn freqNameColumn;
    private System.Windows.Forms.DataGridViewCheckBoxColumn freqActiveColumn;
    private System.Windows.Forms.DataGridViewComboBoxColumn freqTypeColumn;
    private System.Windows.Forms.DataGridViewComboBoxColumn freqModelColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn freqCodeColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn freqSerialNumberColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn freqHeightColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn freqUserNameColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn freqSlopeColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn freqOffsetColumn;
    private System.Windows.Forms.DataGridViewComboBoxColumn freqDefaultSlopeColumn;
    private System.Windows.Forms.DataGridViewComboBoxColumn freqDefaultOffsetColumn;
    private System.Windows.Forms.DataGridViewCheckBoxColumn freqFlagColumn1;
    private System.Windows.Forms.DataGridViewCheckBoxColumn freqFlagColumn2;
    private System.Windows.Forms.DataGridViewCheckBoxColumn freqFlagColumn3;
    private System.Windows.Forms.DataGridViewTextBoxColumn analog3IdColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn analog3NameColumn;
    private System.Windows.Forms.DataGridViewCheckBoxColumn analog3ActiveColumn;
    private System.Windows.Forms.DataGridViewComboBoxColumn analog3TypeColumn;
    private System.Windows.Forms.DataGridViewComboBoxColumn analog3ModelColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn analog3CodeColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn analog3SerialNumberColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn analog3HeightColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn analog3UserNameColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn analog3SlopeColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn analog3OffsetColumn;
    private System.Windows.Forms.DataGridViewComboBoxColumn analog3DefaultSlopeColumn;
    private System.Windows.Forms.DataGridViewComboBoxColumn analog3DefaultOffsetColumn;
    private System.Windows.Forms.DataGridViewCheckBoxColumn analog3FlagColumn0;
    private System.Windows.Forms.DataGridViewCheckBoxColumn analog3FlagColumn1;
    private System.Windows.Forms.DataGridViewCheckBoxColumn analog3FlagColumn2;
    private System.Windows.Forms.DataGridViewCheckBoxColumn analog3FlagColumn3;
    private System.Windows.Forms.DataGridViewTextBoxColumn analog3ExtraColumn1;
    private System.Windows.Forms.DataGridViewTextBoxColumn analog3ExtraColumn2;
    private System.Windows.Forms.DataGridViewTextBoxColumn analog1IdColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn analog1NameColumn;
    private System.Windows.Forms.DataGridViewCheckBoxColumn analog1ActiveColumn;
    private System.Windows.Forms.DataGridViewComboBoxColumn analog1TypeColumn;
    private System.Windows.Forms.DataGridViewComboBoxColumn analog1ModelColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn analog1CodeColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn analog1SerialNumberColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn analog1HeightColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn analog1UserNameColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn analog1SlopeColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn analog1OffsetColumn;
    private System.Windows.Forms.DataGridViewComboBoxColumn analog1DefaultSlopeColumn;
    private System.Windows.Forms.DataGridViewComboBoxColumn analog1DefaultOffsetColumn;
    private System.Windows.Forms.DataGridViewCheckBoxColumn analog1FlagColumn0;
    private System.Windows.Forms.DataGridViewCheckBoxColumn analog1FlagColumn1;
    private System.Windows.Forms.DataGridViewCheckBoxColumn analog1FlagColumn2;
    private System.Windows.Forms.DataGridViewCheckBoxColumn analog1FlagColumn3;
    private System.Windows.Forms.DataGridViewTextBoxColumn analog1ExtraColumn1;
    private System.Windows.Forms.DataGridViewTextBoxColumn analog1ExtraColumn2;
    /// <summary>
    /// Error texts used by the Validate helpers with the ErrorProvider. They are read from
    /// StringLookup once, when the form is built.
    /// </summary>
    private string requiredMessage = StringLookup.GetString(-126154906);
    private string twoDigitsMessage = StringLookup.GetString(-126154940);
    private string fourDigitsMessage = StringLookup.GetString(-126154961);
    private string sixDigitsMessage = StringLookup.GetString(-126154762);
    private string integerMessage = StringLookup.GetString(-126154815);
    private string numberMessage = StringLookup.GetString(-126154863);
    private string modemTypeMessage = StringLookup.GetString(-126155146);
    private string loggerCodeMessage = StringLookup.GetString(-126155175);

    /// <summary>
    /// InitializeComponent must run first, because the filters, sorts and data sources set below go
    /// onto the binding sources it creates.
    /// </summary>
    public LoggerConfigurationForm3(EOLManagerLibrary.LoadOptions option, EOLManagerLibrary.LoggersDataSet.InformacionLogger information) {
        InitializeComponent();
        loadOption = option;
        loggerInformation = information;

        modemTypesBindingSource.Filter = StringLookup.GetString(-126155216);
        // Each model list filter is built by joining lookup text with a number and -1. The three
        // analog model sources differ only in that number (1, 2 or 0), so each analog grid offers
        // its own subset of models, and all of them are sorted by the same column.
        frequencySensorModelsBindingSource.Filter = StringLookup.GetString(-126155247) + 1 + StringLookup.GetString(-126155256) + -1 + StringLookup.GetString(-126155036);
        frequencySensorModelsBindingSource.Sort = StringLookup.GetString(-126155061);
        analogSensorModels1BindingSource.Filter = StringLookup.GetString(-126155247) + 1 + StringLookup.GetString(-126155256) + -1 + StringLookup.GetString(-126155036);
        analogSensorModels1BindingSource.Sort = StringLookup.GetString(-126155061);
        analogSensorModels2BindingSource.Filter = StringLookup.GetString(-126155247) + 2 + StringLookup.GetString(-126155256) + -1 + StringLookup.GetString(-126155036);
        analogSensorModels2BindingSource.Sort = StringLookup.GetString(-126155061);
        analogSensorModels3BindingSource.Filter = StringLookup.GetString(-126155247) + 0 + StringLookup.GetString(-126155256) + -1 + StringLookup.GetString(-126155036);
        analogSensorModels3BindingSource.Sort = StringLookup.GetString(-126155061);

        // The three analog grid sources are views over the same analog sensor rows;
        // InitializeComponent gives them one shared DataMember. Each is cut down by its own filter
        // text ending in 2.
        analogSensors1BindingSource.Filter = "" + StringLookup.GetString(-126155076) + 2;
        analogSensors2BindingSource.Filter = "" + StringLookup.GetString(-126155114) + 2;
        analogSensors3BindingSource.Filter = "" + StringLookup.GetString(-126154384) + 2;

        // Repointing to the global ModelsDataSet replaces the designer's local dataset, so the
        // combo boxes and model columns list the models the application has already loaded. The
        // filters and sorts set above then apply to that data.
        extrasOptionBindingSource3.DataSource = EOLManagerLibrary.GlobalsDataBaseModels.ModelsDataSet;
        loggerModelsBindingSource.DataSource = EOLManagerLibrary.GlobalsDataBaseModels.ModelsDataSet;
        frequencySensorModelsBindingSource.DataSource = EOLManagerLibrary.GlobalsDataBaseModels.ModelsDataSet;
        extrasOptionBindingSource2.DataSource = EOLManagerLibrary.GlobalsDataBaseModels.ModelsDataSet;
        extrasOptionBindingSource5.DataSource = EOLManagerLibrary.GlobalsDataBaseModels.ModelsDataSet;
        extrasOptionBindingSource1.DataSource = EOLManagerLibrary.GlobalsDataBaseModels.ModelsDataSet;
        extrasOptionBindingSource4.DataSource = EOLManagerLibrary.GlobalsDataBaseModels.ModelsDataSet;
        modemTypesBindingSource.DataSource = EOLManagerLibrary.GlobalsDataBaseModels.ModelsDataSet;
        analogSensorTypesBindingSource.DataSource = EOLManagerLibrary.GlobalsDataBaseModels.ModelsDataSet;
        frequencySensorTypesBindingSource.DataSource = EOLManagerLibrary.GlobalsDataBaseModels.ModelsDataSet;
        analogSensorModels1BindingSource.DataSource = EOLManagerLibrary.GlobalsDataBaseModels.ModelsDataSet;
        analogSensorModels2BindingSource.DataSource = EOLManagerLibrary.GlobalsDataBaseModels.ModelsDataSet;
        analogSensorModels3BindingSource.DataSource = EOLManagerLibrary.GlobalsDataBaseModels.ModelsDataSet;

        // Only ConfigNoActive and New create working rows. Rows are added parent first (logger,
        // then configuration, then extras and sensors), because each child source is bound through
        // the current row of its parent source.
        switch (loadOption) {
            case EOLManagerLibrary.LoadOptions.ConfigNoActive:
                // Marks the global loggers dataset as being edited. FormClosing always clears this
                // flag again.
                EOLManagerLibrary.GlobalsDataBaseLoggers.LoggersDataSet.EditandoLogger = true;
                loggersBindingSource.AddNew();
                ((EOLManagerLibrary.LoggersDataSet.LoggersRow) ((System.Data.DataRowView) loggersBindingSource.Current).Row).ID = 0;
                // EndEdit commits the pending new row, so it becomes the current parent that the
                // configuration source reads its children from.
                loggersBindingSource.EndEdit();
                loggerConfigurationsBindingSource.AddNew();
                ((EOLManagerLibrary.LoggersDataSet.LoggerConfigurationsRow) ((System.Data.DataRowView) loggerConfigurationsBindingSource.Current).Row).ID = 0;
                loggerConfigurationsBindingSource.EndEdit();
                extrasBindingSource.AddNew();
                ((EOLManagerLibrary.LoggersDataSet.EOL2020ExtrasRow) ((System.Data.DataRowView) extrasBindingSource.Current).Row).ID = 0;
                extrasBindingSource.EndEdit();
                // Four frequency sensor slots with IDs 0 to 3. The last pending row is committed
                // by the EndEdit after the loop.
                for (int i = 0; i < 4; i++) {
                    frequencySensorsBindingSource.AddNew();
                    ((EOLManagerLibrary.LoggersDataSet.FrecuencySensorsRow) ((System.Data.DataRowView) frequencySensorsBindingSource.Current).Row).ID = i;
                }

                frequencySensorsBindingSource.EndEdit();
                // Six analog slots with IDs 0 to 5. Indexes 0–1 show in analogSensors1Grid, index
                // 2 in analogSensors2Grid and indexes 3–5 in analogSensors3Grid.
                for (int i = 0; i < 6; i++) {
                    analogSensorsBindingSource.AddNew();
                    ((EOLManagerLibrary.LoggersDataSet.AnalogSensorsRow) ((System.Data.DataRowView) analogSensorsBindingSource.Current).Row).ID = i;
                }

                analogSensorsBindingSource.EndEdit();
                // Defaults go in first. CopyLoggerInformation(true) then overwrites every value
                // except the IDs with the stored logger's values, so the rows keep the placeholder
                // IDs set above while showing the stored settings.
                SetDefaultValues();
                CopyLoggerInformation(true);
                break;
            // New builds the same empty structure but keeps the EOL2020 defaults. Unlike
            // ConfigNoActive, it does not set the global editing flag.
            case EOLManagerLibrary.LoadOptions.New:
                loggersBindingSource.AddNew();
                ((EOLManagerLibrary.LoggersDataSet.LoggersRow) ((System.Data.DataRowView) loggersBindingSource.Current).Row).ID = 0;
                loggersBindingSource.EndEdit();
                loggerConfigurationsBindingSource.AddNew();
                ((EOLManagerLibrary.LoggersDataSet.LoggerConfigurationsRow) ((System.Data.DataRowView) loggerConfigurationsBindingSource.Current).Row).ID = 0;
                loggerConfigurationsBindingSource.EndEdit();
                extrasBindingSource.AddNew();
                ((EOLManagerLibrary.LoggersDataSet.EOL2020ExtrasRow) ((System.Data.DataRowView) extrasBindingSource.Current).Row).ID = 0;
                extrasBindingSource.EndEdit();
                for (int i = 0; i < 4; i++) {
                    frequencySensorsBindingSource.AddNew();
                    ((EOLManagerLibrary.LoggersDataSet.FrecuencySensorsRow) ((System.Data.DataRowView) frequencySensorsBindingSource.Current).Row).ID = i;
                }

                frequencySensorsBindingSource.EndEdit();
                for (int i = 0; i < 6; i++) {
                    analogSensorsBindingSource.AddNew();
                    ((EOLManagerLibrary.LoggersDataSet.AnalogSensorsRow) ((System.Data.DataRowView) analogSensorsBindingSource.Current).Row).ID = i;
                }

                analogSensorsBindingSource.EndEdit();
                SetDefaultValues();
                break;
        }
    }

    /// <summary>
    /// Runs on every close path, including the OK handler's own Close. An unsaved close is reported
    /// as Cancel whatever DialogResult was before.
    /// </summary>
    private void LoggerConfigurationForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e) {
        if (!saved) {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        // Only the two editing modes tell the main form that logger editing has ended. The editing
        // flag is cleared for every mode.
        switch (loadOption) {
            case EOLManagerLibrary.LoadOptions.New:
            case EOLManagerLibrary.LoadOptions.ConfigNoActive:
                EOLManagerLibrary.GlobalsGeneral.FormPrincipal.EndEditingLoggerIndication();
                break;
        }

        EOLManagerLibrary.GlobalsDataBaseLoggers.LoggersDataSet.EditandoLogger = false;
    }

    /// <summary>
    /// Clearing saved makes FormClosing report Cancel. The button also has DialogResult.Cancel set
    /// in InitializeComponent.
    /// </summary>
    private void cancelButton_Click(object sender, System.EventArgs e) {
        saved = false;
        Close();
    }

    /// <summary>
    /// Order matters: title first, then control states (which also name and lock sensor rows), then
    /// the download pickers and checkbox. loading is cleared last, so the checkbox's handler does
    /// not raise a modem-type error during setup.
    /// </summary>
    private void LoggerConfigurationForm_Load(object sender, System.EventArgs e) {
        SetTitle();
        ConfigureControls();

        // The time picker is not bound. Copying the bound date picker's value makes it show the
        // stored download time.
        downloadTimePicker.Value = downloadDatePicker.Value;

        // downloadTypeCheckBox is not bound either. Download_Type 0 means checked; the OK handler
        // writes 0 back for checked and 2 for unchecked.
        if ((loadOption == EOLManagerLibrary.LoadOptions.ConfigNoActive || loadOption == EOLManagerLibrary.LoadOptions.Download)) {
            if ((((EOLManagerLibrary.LoggersDataSet.LoggersRow) ((System.Data.DataRowView) loggersBindingSource.Current).Row).Download_Type == 0)) {
                downloadTypeCheckBox.Checked = true;
            } else {
                downloadTypeCheckBox.Checked = false;
            }
        } else {
            downloadTypeCheckBox.Checked = false;
        }

        loading = false;
    }

    /// <summary>
    /// Changes the OK button only when loggerId equals the ID of the logger row currently shown, so
    /// calls about any other logger are ignored.
    /// </summary>
    public void EnableOKButton(int loggerId, bool enabled) {
        int currentId = ((EOLManagerLibrary.LoggersDataSet.LoggersRow) ((System.Data.DataRowView) loggersBindingSource.Current).Row).ID;
        if (loggerId == currentId) {
            okButton.Enabled = enabled;
        }
    }

    /// <summary>
    /// Returns true at the first difference between the form's rows and the stored ones. It
    /// compares the configuration, then the extras, then the 4 frequency and 6 analog slots. The
    /// logger row itself is not compared, so edits that touch only it count as no change. The
    /// sensor binding sources are left wherever the walk stopped.
    /// </summary>
    private bool ConfigurationChanged() {
        EOLManagerLibrary.LoggersDataSet.LoggerConfigurationsRow configuration = (EOLManagerLibrary.LoggersDataSet.LoggerConfigurationsRow) ((System.Data.DataRowView) loggerConfigurationsBindingSource.Current).Row;
        EOLManagerLibrary.LoggersDataSet.LoggerConfigurationsRow oldConfiguration = loggerInformation.LoggerConfiguration;

        // IDs are skipped because the form's rows carry placeholder IDs, which never match the
        // stored ones.
        if ((!EOLManagerLibrary.LoggersDataSet.RowValuesExceptingIDsAreEqual(configuration, oldConfiguration))) {
            return true;
        }

        EOLManagerLibrary.LoggersDataSet.EOL2020ExtrasRow extras = (EOLManagerLibrary.LoggersDataSet.EOL2020ExtrasRow) ((System.Data.DataRowView) extrasBindingSource.Current).Row;
        EOLManagerLibrary.LoggersDataSet.EOL2020ExtrasRow oldExtras = loggerInformation.EOL2020Extra;

        if ((!EOLManagerLibrary.LoggersDataSet.RowValuesExceptingIDsAreEqual(extras, oldExtras))) {
            return true;
        }

        frequencySensorsBindingSource.MoveFirst();
        // Form slot i is paired with GetFrecuencySensor(..., i) from the stored list. The binding
        // source must therefore start at MoveFirst and advance exactly once per slot to stay
        // aligned with i.
        for (int i = 0; i < 4; i++) {
            EOLManagerLibrary.LoggersDataSet.FrecuencySensorsRow sensor = (EOLManagerLibrary.LoggersDataSet.FrecuencySensorsRow) ((System.Data.DataRowView) frequencySensorsBindingSource.Current).Row;
            EOLManagerLibrary.LoggersDataSet.FrecuencySensorsRow oldSensor = EOLManagerLibrary.LoggersDataSet.GetFrecuencySensor(loggerInformation.FrecuencySensors, i);

            if ((!EOLManagerLibrary.LoggersDataSet.SensorRowValuesInLoggerConfigurationAreEqual(sensor, oldSensor))) {
                return true;
            }

            frequencySensorsBindingSource.MoveNext();
        }

        analogSensorsBindingSource.MoveFirst();
        // Same pairing for the six analog slots, using the sensor-specific comparison.
        for (int i = 0; i < 6; i++) {
            EOLManagerLibrary.LoggersDataSet.AnalogSensorsRow sensor = (EOLManagerLibrary.LoggersDataSet.AnalogSensorsRow) ((System.Data.DataRowView) analogSensorsBindingSource.Current).Row;
            EOLManagerLibrary.LoggersDataSet.AnalogSensorsRow oldSensor = EOLManagerLibrary.LoggersDataSet.GetAnalogSensor(loggerInformation.AnalogSensors, i);

            if ((!EOLManagerLibrary.LoggersDataSet.SensorRowValuesInLoggerConfigurationAreEqual(sensor, oldSensor))) {
                return true;
            }

            analogSensorsBindingSource.MoveNext();
        }

        return false;
    }

    /// <summary>
    /// Fills the current working rows with EOL2020 defaults and links them. The configuration gets
    /// the logger ID, and the extras and every sensor get the configuration ID; all of these are
    /// the 0 placeholders set in the constructor.
    /// </summary>
    private void SetDefaultValues() {
        EOLManagerLibrary.LoggersDataSet.LoggersRow logger = (EOLManagerLibrary.LoggersDataSet.LoggersRow) ((System.Data.DataRowView) loggersBindingSource.Current).Row;
        EOLManagerLibrary.LoggersDataSet.SetDefaultValuesLoggerRow(logger, EOLManagerLibrary.ModelsDataSet.ModelosLogger.EOL2020);

        EOLManagerLibrary.LoggersDataSet.LoggerConfigurationsRow configuration = (EOLManagerLibrary.LoggersDataSet.LoggerConfigurationsRow) ((System.Data.DataRowView) loggerConfigurationsBindingSource.Current).Row;
        EOLManagerLibrary.LoggersDataSet.SetDefaultValuesLoggerConfigurationsRow(configuration, EOLManagerLibrary.ModelsDataSet.ModelosLogger.EOL2020);
        configuration.LoggerID = logger.ID;

        EOLManagerLibrary.LoggersDataSet.EOL2020ExtrasRow extras = (EOLManagerLibrary.LoggersDataSet.EOL2020ExtrasRow) ((System.Data.DataRowView) extrasBindingSource.Current).Row;
        EOLManagerLibrary.LoggersDataSet.SetDefaultValuesExtrasRowEOL2020(extras);
        extras.ConfigurationID = configuration.ID;

        // MoveFirst and MoveNext walk the binding source so that Current is each sensor row in
        // turn. Slot i receives the defaults for index i.
        frequencySensorsBindingSource.MoveFirst();
        for (int i = 0; i < 4; i++) {
            EOLManagerLibrary.LoggersDataSet.FrecuencySensorsRow sensor = (EOLManagerLibrary.LoggersDataSet.FrecuencySensorsRow) ((System.Data.DataRowView) frequencySensorsBindingSource.Current).Row;
            EOLManagerLibrary.LoggersDataSet.SetDefaultValuesFrecuencySensorRow(sensor, i, EOLManagerLibrary.ModelsDataSet.ModelosLogger.EOL2020);
            sensor.ConfigurationID = configuration.ID;
            frequencySensorsBindingSource.MoveNext();
        }

        // The positions are returned to the first row, so later code and the grids start from slot
        // 0.
        frequencySensorsBindingSource.MoveFirst();

        analogSensorsBindingSource.MoveFirst();
        for (int i = 0; i < 6; i++) {
            EOLManagerLibrary.LoggersDataSet.AnalogSensorsRow sensor = (EOLManagerLibrary.LoggersDataSet.AnalogSensorsRow) ((System.Data.DataRowView) analogSensorsBindingSource.Current).Row;
            EOLManagerLibrary.LoggersDataSet.SetDefaultValuesAnalogSensorRow(sensor, i, EOLManagerLibrary.ModelsDataSet.ModelosLogger.EOL2020);
            sensor.ConfigurationID = configuration.ID;
            analogSensorsBindingSource.MoveNext();
        }

        analogSensorsBindingSource.MoveFirst();
    }

    /// <summary>
    /// Copies every value except IDs between the stored logger information and the form's rows.
    /// true copies stored into the form; false copies the form into stored. Sensors are matched by
    /// slot index, and both sensor sources end at their first row.
    /// </summary>
    private void CopyLoggerInformation(bool fromLogger) {
        if (fromLogger) {
            EOLManagerLibrary.LoggersDataSet.LoggersRow source = loggerInformation.Logger;
            EOLManagerLibrary.LoggersDataSet.LoggersRow target = (EOLManagerLibrary.LoggersDataSet.LoggersRow) ((System.Data.DataRowView) loggersBindingSource.Current).Row;
            EOLManagerLibrary.LoggersDataSet.CopyRowValuesExceptingIDs(source, target);
        } else {
            EOLManagerLibrary.LoggersDataSet.LoggersRow target = loggerInformation.Logger;
            EOLManagerLibrary.LoggersDataSet.CopyRowValuesExceptingIDs((EOLManagerLibrary.LoggersDataSet.LoggersRow) ((System.Data.DataRowView) loggersBindingSource.Current).Row, target);
        }

        if (fromLogger) {
            EOLManagerLibrary.LoggersDataSet.LoggerConfigurationsRow source = loggerInformation.LoggerConfiguration;
            EOLManagerLibrary.LoggersDataSet.LoggerConfigurationsRow target = (EOLManagerLibrary.LoggersDataSet.LoggerConfigurationsRow) ((System.Data.DataRowView) loggerConfigurationsBindingSource.Current).Row;
            EOLManagerLibrary.LoggersDataSet.CopyRowValuesExceptingIDs(source, target);
        } else {
            EOLManagerLibrary.LoggersDataSet.LoggerConfigurationsRow target = loggerInformation.LoggerConfiguration;
            EOLManagerLibrary.LoggersDataSet.CopyRowValuesExceptingIDs((EOLManagerLibrary.LoggersDataSet.LoggerConfigurationsRow) ((System.Data.DataRowView) loggerConfigurationsBindingSource.Current).Row, target);
        }

        if (fromLogger) {
            EOLManagerLibrary.LoggersDataSet.EOL2020ExtrasRow source = loggerInformation.EOL2020Extra;
            EOLManagerLibrary.LoggersDataSet.EOL2020ExtrasRow target = (EOLManagerLibrary.LoggersDataSet.EOL2020ExtrasRow) ((System.Data.DataRowView) extrasBindingSource.Current).Row;
            EOLManagerLibrary.LoggersDataSet.CopyRowValuesExceptingIDs(source, target);
        } else {
            EOLManagerLibrary.LoggersDataSet.EOL2020ExtrasRow target = loggerInformation.EOL2020Extra;
            EOLManagerLibrary.LoggersDataSet.CopyRowValuesExceptingIDs((EOLManagerLibrary.LoggersDataSet.EOL2020ExtrasRow) ((System.Data.DataRowView) extrasBindingSource.Current).Row, target);
        }

        // The form side is read through the binding source position, so each branch must call
        // MoveNext once per slot to keep it in step with i.
        frequencySensorsBindingSource.MoveFirst();
        for (int i = 0; i < 4; i++) {
            if (fromLogger) {
                EOLManagerLibrary.LoggersDataSet.FrecuencySensorsRow source = EOLManagerLibrary.LoggersDataSet.GetFrecuencySensor(loggerInformation.FrecuencySensors, i);
                EOLManagerLibrary.LoggersDataSet.FrecuencySensorsRow target = (EOLManagerLibrary.LoggersDataSet.FrecuencySensorsRow) ((System.Data.DataRowView) frequencySensorsBindingSource.Current).Row;
                EOLManagerLibrary.LoggersDataSet.CopyRowValuesExceptingIDs(source, target);
                frequencySensorsBindingSource.MoveNext();
            } else {
                EOLManagerLibrary.LoggersDataSet.FrecuencySensorsRow target = EOLManagerLibrary.LoggersDataSet.GetFrecuencySensor(loggerInformation.FrecuencySensors, i);
                EOLManagerLibrary.LoggersDataSet.CopyRowValuesExceptingIDs((EOLManagerLibrary.LoggersDataSet.FrecuencySensorsRow) ((System.Data.DataRowView) frequencySensorsBindingSource.Current).Row, target);
                frequencySensorsBindingSource.MoveNext();
            }
        }

        frequencySensorsBindingSource.MoveFirst();

        analogSensorsBindingSource.MoveFirst();
        for (int i = 0; i < 6; i++) {
            if (fromLogger) {
                EOLManagerLibrary.LoggersDataSet.AnalogSensorsRow source = EOLManagerLibrary.LoggersDataSet.GetAnalogSensor(loggerInformation.AnalogSensors, i);
                EOLManagerLibrary.LoggersDataSet.AnalogSensorsRow target = (EOLManagerLibrary.LoggersDataSet.AnalogSensorsRow) ((System.Data.DataRowView) analogSensorsBindingSource.Current).Row;
                EOLManagerLibrary.LoggersDataSet.CopyRowValuesExceptingIDs(source, target);
                analogSensorsBindingSource.MoveNext();
            } else {
                EOLManagerLibrary.LoggersDataSet.AnalogSensorsRow target = EOLManagerLibrary.LoggersDataSet.GetAnalogSensor(loggerInformation.AnalogSensors, i);
                EOLManagerLibrary.LoggersDataSet.CopyRowValuesExceptingIDs((EOLManagerLibrary.LoggersDataSet.AnalogSensorsRow) ((System.Data.DataRowView) analogSensorsBindingSource.Current).Row, target);
                analogSensorsBindingSource.MoveNext();
            }
        }

        analogSensorsBindingSource.MoveFirst();
    }

    /// <summary>
    /// For the two editing modes, the title is built from the stored site name and number. New
    /// appends a suffix to the designer title, and any other mode keeps the designer title
    /// unchanged.
    /// </summary>
    private void SetTitle() {
        switch (loadOption) {
            case EOLManagerLibrary.LoadOptions.ConfigNoActive:
            case EOLManagerLibrary.LoadOptions.Download:
                this.Text = StringLookup.GetString(-126154569) + loggerInformation.LoggerConfiguration.SiteName + StringLookup.GetString(-126135964) + loggerInformation.LoggerConfiguration.SiteNumber + StringLookup.GetString(-126135953);
                break;
            case EOLManagerLibrary.LoadOptions.New:
                this.Text = this.Text + StringLookup.GetString(-126154596);
                break;
        }
    }

    /// <summary>
    /// Locks every unused sensor slot and opens only the model cell of the next free slot in each
    /// grid. A slot counts as used only when the mode is not New and the stored sensor is Active.
    /// The count of used slots serves as the row of the next slot. Example: frequency sensors 0 and
    /// 1 active means rows 3 and 2 are disabled, the count is 2, and row 2's model cell opens. With
    /// all four active the count is 4 and nothing opens.
    /// </summary>
    private void InitializeSensorRows() {
        int activeCount = 0;
        for (int i = 3; i >= 0; i--) {
            if ((loadOption == EOLManagerLibrary.LoadOptions.New || !EOLManagerLibrary.LoggersDataSet.GetFrecuencySensor(loggerInformation.FrecuencySensors, i).Active)) {
                DisableFrequencySensorRow(i);
            } else {
                activeCount = activeCount + 1;
            }
        }

        if (activeCount <= 3) {
            EnableFrequencySensorModelCell(activeCount);
        }

        // First analog grid, indexes 0–1. A count of 2 means the grid is full; otherwise
        // EnableAnalogSensorModelCell(count) opens index 0 or 1.
        activeCount = 0;
        for (int i = 1; i >= 0; i--) {
            if ((loadOption == EOLManagerLibrary.LoadOptions.New || !EOLManagerLibrary.LoggersDataSet.GetAnalogSensor(loggerInformation.AnalogSensors, i).Active)) {
                DisableAnalogSensorRow(i);
            } else {
                activeCount = activeCount + 1;
            }
        }

        if (activeCount <= 1) {
            EnableAnalogSensorModelCell(activeCount);
        }

        // The second grid has one slot, index 2. Its model cell opens only when that slot is
        // unused, so the count is 0.
        activeCount = 0;
        for (int i = 0; i >= 0; i--) {
            if ((loadOption == EOLManagerLibrary.LoadOptions.New || !EOLManagerLibrary.LoggersDataSet.GetAnalogSensor(loggerInformation.AnalogSensors, i + 2).Active)) {
                DisableAnalogSensorRow(i + 2);
            } else {
                activeCount = activeCount + 1;
            }
        }

        if (activeCount <= 0) {
            EnableAnalogSensorModelCell(2 + activeCount);
        }

        // Third grid, indexes 3–5, reached as i + 3. For example, a count of 1 opens index 4,
        // which is row 1 of analogSensors3Grid.
        activeCount = 0;
        for (int i = 2; i >= 0; i--) {
            if ((loadOption == EOLManagerLibrary.LoadOptions.New || !EOLManagerLibrary.LoggersDataSet.GetAnalogSensor(loggerInformation.AnalogSensors, i + 2 + 1).Active)) {
                DisableAnalogSensorRow(i + 2 + 1);
            } else {
                activeCount = activeCount + 1;
            }
        }

        if (activeCount <= 2) {
            EnableAnalogSensorModelCell(3 + activeCount);
        }
    }

    /// <summary>
    /// Hides column 0 and writes a label into the unbound name column of each row. The label is a
    /// lookup prefix plus the 1-based row number, so row 0 shows the prefix with 1. The single row
    /// of the second analog grid gets a fixed label.
    /// </summary>
    private void SetSensorRowNames() {
        frequencySensorsGrid.Columns[0].Visible = false;
        for (int i = 3; i >= 0; i--) {
            frequencySensorsGrid[frequencySensorsGrid.Columns[StringLookup.GetString(-126153872)].Index, i].Value = StringLookup.GetString(-126153902) + (i + 1);
        }

        analogSensors1Grid.Columns[0].Visible = false;
        for (int i = 1; i >= 0; i--) {
            analogSensors1Grid[analogSensors1Grid.Columns[StringLookup.GetString(-126153916)].Index, i].Value = StringLookup.GetString(-126153950) + (i + 1);
        }

        analogSensors2Grid.Columns[0].Visible = false;
        for (int i = 0; i >= 0; i--) {
            analogSensors2Grid[analogSensors2Grid.Columns[StringLookup.GetString(-126153963)].Index, i].Value = StringLookup.GetString(-126153737);
        }

        analogSensors3Grid.Columns[0].Visible = false;
        for (int i = 2; i >= 0; i--) {
            analogSensors3Grid[analogSensors3Grid.Columns[StringLookup.GetString(-126153749)].Index, i].Value = StringLookup.GetString(-126153782) + (i + 1);
        }
    }

    /// <summary>
    /// Sensor rows are named first. The row disabling that follows reads the name column's index
    /// and leaves that column in normal colour.
    /// </summary>
    private void ConfigureControls() {
        SetSensorRowNames();

        switch (loadOption) {
            // Editing a stored logger: identification stays locked, and the download-scheduling
            // and e-mail controls follow the stored flags, giving the same states the checkbox
            // handlers set later. The map button needs both stored coordinates.
            case EOLManagerLibrary.LoadOptions.ConfigNoActive:
                identificationGroupBox.Enabled = false;
                if (!loggerInformation.Logger.Auto_Download) {
                    downloadDatePicker.Enabled = false;
                    downloadTimePicker.Enabled = false;
                    downloadIntervalTextBox.Enabled = false;
                }

                emailOptionCheckBox1.Enabled = loggerInformation.Logger.Email_after_Download;
                emailAddressTextBox.Enabled = loggerInformation.Logger.Email_after_Download;
                emailOptionCheckBox3.Enabled = loggerInformation.Logger.Email_after_Download;
                emailOptionCheckBox4.Enabled = loggerInformation.Logger.Email_after_Download;
                emailOptionCheckBox2.Enabled = loggerInformation.Logger.Email_after_Download;

                InitializeSensorRows();

                if ((loggerInformation.Logger.IsLatitudeNull() || loggerInformation.Logger.IsLongitudeNull())) {
                    googleEarthButton.Enabled = false;
                } else {
                    googleEarthButton.Enabled = true;
                }

                break;
            // A new logger starts with scheduling and e-mail options locked until their checkboxes
            // are ticked. Every sensor slot is locked except the first model cell of each grid,
            // and there is no map button.
            case EOLManagerLibrary.LoadOptions.New:
                identificationGroupBox.Enabled = false;

                downloadDatePicker.Enabled = false;
                downloadTimePicker.Enabled = false;
                downloadIntervalTextBox.Enabled = false;
                emailOptionCheckBox1.Enabled = false;
                emailAddressTextBox.Enabled = false;
                emailOptionCheckBox3.Enabled = false;
                emailOptionCheckBox4.Enabled = false;
                emailOptionCheckBox2.Enabled = false;

                InitializeSensorRows();
                googleEarthButton.Enabled = false;

                break;
            // View-only mode. Each tab page's top-level controls are walked one group box deep.
            // Grids become ReadOnly so their contents stay readable; every other control is
            // disabled.
            case EOLManagerLibrary.LoadOptions.Download:
                foreach (object tabPage in tabControl.TabPages) {
                    foreach (System.Windows.Forms.Control control in ((System.Windows.Forms.TabPage) tabPage).Controls) {
                        if (control is System.Windows.Forms.GroupBox) {
                            foreach (System.Windows.Forms.Control child in control.Controls) {
                                if (child is System.Windows.Forms.DataGridView) {
                                    ((System.Windows.Forms.DataGridView) child).ReadOnly = true;
                                } else {
                                    child.Enabled = false;
                                }
                            }
                        } else {
                            control.Enabled = false;
                        }
                    }
                }

                // This runs after the walk, which also disabled this button inside its group box.
                // The button is re-enabled when both stored coordinates are present.
                if ((loggerInformation.Logger.IsLatitudeNull() || loggerInformation.Logger.IsLongitudeNull())) {
                    googleEarthButton.Enabled = false;
                } else {
                    googleEarthButton.Enabled = true;
                }

                break;
        }
    }

    /// <summary>
    /// Resets the slot at this index of the full frequency source to an inactive sensor: model -1,
    /// zero height, slope and offset, and no serial number. Callers use it for the changed row and
    /// every later row.
    /// </summary>
    private void ClearFrequencySensor(int index) {
        EOLManagerLibrary.LoggersDataSet.FrecuencySensorsRow sensor = (EOLManagerLibrary.LoggersDataSet.FrecuencySensorsRow) ((System.Data.DataRowView) frequencySensorsBindingSource[index]).Row;
        sensor.Model_Code = -1;
        sensor.Active = false;
        sensor.Height = 0;
        sensor.Serial_Number = null;
        sensor.Slope = 0;
        sensor.Offset = 0;
    }

    /// <summary>
    /// Same reset for an analog slot. The index counts across all six analog rows, not within one
    /// grid.
    /// </summary>
    private void ClearAnalogSensor(int index) {
        EOLManagerLibrary.LoggersDataSet.AnalogSensorsRow sensor = (EOLManagerLibrary.LoggersDataSet.AnalogSensorsRow) ((System.Data.DataRowView) analogSensorsBindingSource[index]).Row;
        sensor.Model_Code = -1;
        sensor.Active = false;
        sensor.Height = 0;
        sensor.Offset = 0;
        sensor.Serial_Number = null;
        sensor.Slope = 0;
    }

    /// <summary>
    /// Makes the row read-only and greys every cell except the name column, so the slot label stays
    /// readable.
    /// </summary>
    private void DisableFrequencySensorRow(int row) {
        frequencySensorsGrid.Rows[row].ReadOnly = true;

        foreach (System.Windows.Forms.DataGridViewCell cell in frequencySensorsGrid.Rows[row].Cells) {
            if (cell.ColumnIndex != frequencySensorsGrid.Columns[StringLookup.GetString(-126153872)].Index) {
                cell.Style.ForeColor = System.Drawing.Color.LightGray;
            }
        }
    }

    /// <summary>
    /// Maps an analog slot index 0–5 to its grid and row. Indexes 0–1 stay as they are in the first
    /// grid; 2 becomes row 0 of the second; 3–5 become rows 0–2 of the third. For example, index 4
    /// gives 4 - 2 - 1 = row 1.
    /// </summary>
    private void DisableAnalogSensorRow(int index) {
        System.Windows.Forms.DataGridView grid;
        int nameColumnIndex;

        if (index <= 1) {
            grid = analogSensors1Grid;
            nameColumnIndex = grid.Columns[StringLookup.GetString(-126153916)].Index;
        } else if (index <= 2) {
            grid = analogSensors2Grid;
            index = index - 2;
            nameColumnIndex = grid.Columns[StringLookup.GetString(-126153963)].Index;
        } else {
            grid = analogSensors3Grid;
            index = index - 2 - 1;
            nameColumnIndex = grid.Columns[StringLookup.GetString(-126153749)].Index;
        }

        grid.Rows[index].ReadOnly = true;

        foreach (System.Windows.Forms.DataGridViewCell cell in grid.Rows[index].Cells) {
            if (nameColumnIndex != cell.ColumnIndex) {
                cell.Style.ForeColor = System.Drawing.Color.LightGray;
            }
        }
    }

    /// <summary>
    /// Undoes DisableFrequencySensorRow: the row becomes editable and every cell returns to the
    /// grid's default text colour.
    /// </summary>
    private void EnableFrequencySensorRow(int row) {
        frequencySensorsGrid.Rows[row].ReadOnly = false;

        foreach (System.Windows.Forms.DataGridViewCell cell in frequencySensorsGrid.Rows[row].Cells) {
            cell.Style.ForeColor = frequencySensorsGrid.DefaultCellStyle.ForeColor;
        }
    }

    /// <summary>
    /// Uses the same slot-to-grid mapping as DisableAnalogSensorRow.
    /// </summary>
    private void EnableAnalogSensorRow(int index) {
        System.Windows.Forms.DataGridView grid;

        if (index <= 1) {
            grid = analogSensors1Grid;
        } else if (index <= 2) {
            grid = analogSensors2Grid;
            index = index - 2;
        } else {
            grid = analogSensors3Grid;
            index = index - 2 - 1;
        }

        grid.Rows[index].ReadOnly = false;

        foreach (System.Windows.Forms.DataGridViewCell cell in grid.Rows[index].Cells) {
            cell.Style.ForeColor = grid.DefaultCellStyle.ForeColor;
        }
    }

    /// <summary>
    /// Clears ReadOnly and restores the colour on the model cell only, so a model can be picked to
    /// start that slot. Choosing a model then runs the grid's value-changed handler, which opens
    /// the rest of the row.
    /// </summary>
    private void EnableFrequencySensorModelCell(int row) {
        int modelColumnIndex = frequencySensorsGrid.Columns[StringLookup.GetString(-126153794)].Index;
        frequencySensorsGrid[modelColumnIndex, row].Style.ForeColor = frequencySensorsGrid.DefaultCellStyle.ForeColor;
        frequencySensorsGrid[modelColumnIndex, row].ReadOnly = false;
    }

    /// <summary>
    /// Maps the slot index to a grid and row as DisableAnalogSensorRow does, but looks up that
    /// grid's model column.
    /// </summary>
    private void EnableAnalogSensorModelCell(int index) {
        System.Windows.Forms.DataGridView grid;
        int modelColumnIndex;

        if (index <= 1) {
            grid = analogSensors1Grid;
            modelColumnIndex = grid.Columns[StringLookup.GetString(-126154125)].Index;
        } else if (index <= 2) {
            grid = analogSensors2Grid;
            modelColumnIndex = grid.Columns[StringLookup.GetString(-126154173)].Index;
            index = index - 2;
        } else {
            grid = analogSensors3Grid;
            modelColumnIndex = grid.Columns[StringLookup.GetString(-126154217)].Index;
            index = index - 2 - 1;
        }

        grid[modelColumnIndex, index].Style.ForeColor = grid.DefaultCellStyle.ForeColor;
        grid[modelColumnIndex, index].ReadOnly = false;
    }

    /// <summary>
    /// Joins the date part of the bound date picker with this picker's time and stores the result
    /// in the date picker. Moving focus to the date picker and back makes it lose focus, which is
    /// when its binding writes the value into the logger row. The date picker's own handler copies
    /// the value back here; the exchange ends because the second value is unchanged.
    /// </summary>
    private void downloadTimePicker_ValueChanged(object sender, System.EventArgs e) {
        System.DateTime dateTime = new System.DateTime(downloadDatePicker.Value.Year, downloadDatePicker.Value.Month, downloadDatePicker.Value.Day, downloadTimePicker.Value.Hour, downloadTimePicker.Value.Minute, downloadTimePicker.Value.Second);

        downloadDatePicker.Value = dateTime;

        downloadDatePicker.Focus();
        downloadTimePicker.Focus();
    }

    /// <summary>
    /// Resets each requested scroll to the old value. The grids have no scroll bars and show all
    /// their rows at once.
    /// </summary>
    private void grid_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e) {
        e.NewValue = e.OldValue;
    }

    /// <summary>
    /// Reacts only to changes in the model column. Picking -1 deactivates, clears and locks this
    /// row and every later one, then reopens this row's model cell. Picking a model activates the
    /// row and opens the next row's model cell, so active sensors stay in consecutive slots from
    /// row 0. Example: choosing -1 in row 1 clears rows 1, 2 and 3.
    /// </summary>
    private void frequencySensorsGrid_CellValueChanged(object sender, System.Windows.Forms.DataGridViewCellEventArgs e) {
        string columnName = frequencySensorsGrid.Columns[e.ColumnIndex].Name;

        if (columnName == StringLookup.GetString(-126153794)) {
            EOLManagerLibrary.LoggersDataSet.FrecuencySensorsRow sensor = (EOLManagerLibrary.LoggersDataSet.FrecuencySensorsRow) ((System.Data.DataRowView) frequencySensorsBindingSource.Current).Row;

            int modelCode = System.Convert.ToInt32(frequencySensorsGrid[e.ColumnIndex, e.RowIndex].Value);

            if ((modelCode == -1)) {
                sensor.Active = false;

                for (int row = e.RowIndex; row <= 3; row++) {
                    ClearFrequencySensor(row);
                    DisableFrequencySensorRow(row);
                }

                EnableFrequencySensorModelCell(e.RowIndex);
            } else {
                sensor.Active = true;
                EnableFrequencySensorRow(e.RowIndex);

                if ((e.RowIndex + 1 <= 3)) {
                    EnableFrequencySensorModelCell(e.RowIndex + 1);
                }
            }

            // The first frequency sensor also sets the extras' Offset_Code. It uses the default
            // power-calculation offset for the chosen model, or 0 when the models dataset has none
            // for it.
            if ((e.RowIndex == 0)) {
                int offsetCode;
                if (EOLManagerLibrary.GlobalsDataBaseModels.ModelsDataSet.GetOffsetCPDefaultByAnemoCode(modelCode) != null) {
                    offsetCode = EOLManagerLibrary.GlobalsDataBaseModels.ModelsDataSet.GetOffsetCPDefaultByAnemoCode(modelCode).idOffsetCalculoPotencia;
                } else {
                    offsetCode = 0;
                }

                ((EOLManagerLibrary.LoggersDataSet.EOL2020ExtrasRow) ((System.Data.DataRowView) extrasBindingSource.Current).Row).Offset_Code = offsetCode;
            }
        }
    }

    /// <summary>
    /// Single-row version of the same rule for the second analog grid. Its one row is analog index
    /// 2, so grid rows are offset by 2; no next row exists to open.
    /// </summary>
    private void analogSensors2Grid_CellValueChanged(object sender, System.Windows.Forms.DataGridViewCellEventArgs e) {
        string columnName = analogSensors2Grid.Columns[e.ColumnIndex].Name;

        if (columnName == StringLookup.GetString(-126154173)) {
            EOLManagerLibrary.LoggersDataSet.AnalogSensorsRow sensor = (EOLManagerLibrary.LoggersDataSet.AnalogSensorsRow) ((System.Data.DataRowView) analogSensors2BindingSource.Current).Row;
            int modelCode = System.Convert.ToInt32(analogSensors2Grid[e.ColumnIndex, e.RowIndex].Value);

            if ((modelCode == -1)) {
                sensor.Active = false;

                for (int row = e.RowIndex; row <= 0; row++) {
                    ClearAnalogSensor(row + 2);
                    DisableAnalogSensorRow(row + 2);
                }

                EnableAnalogSensorModelCell(e.RowIndex + 2);
            } else {
                sensor.Active = true;
                EnableAnalogSensorRow(e.RowIndex + 2);
                if ((e.RowIndex + 1 <= 0)) {
                    EnableAnalogSensorModelCell(e.RowIndex + 1 + 2);
                }
            }
        }
    }

    /// <summary>
    /// Third analog grid: rows 0–2 are indexes 3–5. Choosing -1 clears that slot and the later
    /// ones, and unticks the extra-analog-sensors box, whose handler then runs because loading is
    /// false. Choosing a model opens the next row's model cell, up to row 2.
    /// </summary>
    private void analogSensors3Grid_CellValueChanged(object sender, System.Windows.Forms.DataGridViewCellEventArgs e) {
        string columnName = analogSensors3Grid.Columns[e.ColumnIndex].Name;

        if (columnName == StringLookup.GetString(-126154217)) {
            EOLManagerLibrary.LoggersDataSet.AnalogSensorsRow sensor = (EOLManagerLibrary.LoggersDataSet.AnalogSensorsRow) ((System.Data.DataRowView) analogSensors3BindingSource.Current).Row;

            int modelCode = System.Convert.ToInt32(analogSensors3Grid[e.ColumnIndex, e.RowIndex].Value);

            if (modelCode == -1) {
                sensor.Active = false;

                for (int row = e.RowIndex; row <= 2; row++) {
                    ClearAnalogSensor(row + 2 + 1);
                    DisableAnalogSensorRow(row + 2 + 1);
                }

                EnableAnalogSensorModelCell(e.RowIndex + 2 + 1);

                if (e.RowIndex <= 5) {
                    extraAnalogSensorsCheckBox.Checked = false;
                }
            } else {
                sensor.Active = true;
                EnableAnalogSensorRow(e.RowIndex + 2 + 1);
                if ((e.RowIndex + 1 <= 2)) {
                    EnableAnalogSensorModelCell(e.RowIndex + 1 + 2 + 1);
                }
            }
        }
    }

    /// <summary>
    /// Double-clicking a default-slope or default-offset cell copies that model's default into the
    /// sensor's Slope or Offset. Nothing happens in Download mode or when no model is chosen (-1).
    /// The grid row is used directly as the analog index, since this grid holds indexes 0–1.
    /// </summary>
    private void analogSensors1Grid_CellMouseDoubleClick(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e) {
        if (loadOption == EOLManagerLibrary.LoadOptions.Download) {
            return;
        }

        EOLManagerLibrary.LoggersDataSet.AnalogSensorsRow sensor = (EOLManagerLibrary.LoggersDataSet.AnalogSensorsRow) ((System.Data.DataRowView) analogSensorsBindingSource[e.RowIndex]).Row;

        if ((sensor.Model_Code == -1 || sensor.Model_Code == -1)) {
            return;
        }

        if (analogSensors1Grid.Columns[e.ColumnIndex].Name == StringLookup.GetString(-126154099)) {
            sensor.Slope = EOLManagerLibrary.GlobalsDataBaseModels.ModelsDataSet.GetAnalogSensorByModelCode(sensor.Model_Code).defaultSlope;
        } else if (analogSensors1Grid.Columns[e.ColumnIndex].Name == StringLookup.GetString(-126153381)) {
            sensor.Offset = EOLManagerLibrary.GlobalsDataBaseModels.ModelsDataSet.GetAnalogSensorByModelCode(sensor.Model_Code).defaultOffset;
        }
    }

    /// <summary>
    /// Same as the first grid's handler, except grid row r is analog index r + 3 (row 0 is index
    /// 3).
    /// </summary>
    private void analogSensors3Grid_CellMouseDoubleClick(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e) {
        if (loadOption == EOLManagerLibrary.LoadOptions.Download) {
            return;
        }

        EOLManagerLibrary.LoggersDataSet.AnalogSensorsRow sensor = (EOLManagerLibrary.LoggersDataSet.AnalogSensorsRow) ((System.Data.DataRowView) analogSensorsBindingSource[e.RowIndex + 2 + 1]).Row;

        if ((sensor.Model_Code == -1 || sensor.Model_Code == -1)) {
            return;
        }

        if (analogSensors3Grid.Columns[e.ColumnIndex].Name == StringLookup.GetString(-126153265)) {
            sensor.Slope = EOLManagerLibrary.GlobalsDataBaseModels.ModelsDataSet.GetAnalogSensorByModelCode(sensor.Model_Code).defaultSlope;
        } else if (analogSensors3Grid.Columns[e.ColumnIndex].Name == StringLookup.GetString(-126153314)) {
            sensor.Offset = EOLManagerLibrary.GlobalsDataBaseModels.ModelsDataSet.GetAnalogSensorByModelCode(sensor.Model_Code).defaultOffset;
        }
    }

    /// <summary>
    /// Shared by the frequency and analog grids. For height, slope and offset cells in a row whose
    /// model is not -1, non-empty text that double.TryParse rejects shows an error and cancels,
    /// which keeps the user in the cell. Empty text, and any text in rows without a model, are
    /// accepted.
    /// </summary>
    private void grid_CellValidating(object sender, System.Windows.Forms.DataGridViewCellValidatingEventArgs e) {
        System.Windows.Forms.DataGridView grid = (System.Windows.Forms.DataGridView) sender;
        System.Windows.Forms.DataGridViewColumn column = grid.Columns[e.ColumnIndex];

        if (column == freqSlopeColumn || column == freqOffsetColumn || column == freqHeightColumn) {
            System.Windows.Forms.DataGridViewColumn modelColumn = grid.Columns[StringLookup.GetString(-126153794)];

            double value;
            if (System.Convert.ToInt32(grid[modelColumn.Index, e.RowIndex].Value) != -1 && e.FormattedValue.ToString() != string.Empty && !double.TryParse(e.FormattedValue.ToString(), out value)) {
                EOLManagerLibrary.ModuloUtilesGeneral.NotificarError(StringLookup.GetString(-126153648));
                e.Cancel = true;
            }
        } else if (column == analog1SlopeColumn || column == analog1OffsetColumn || column == analog1HeightColumn) {
            System.Windows.Forms.DataGridViewColumn modelColumn = grid.Columns[StringLookup.GetString(-126154125)];

            double value;
            if (System.Convert.ToInt32(grid[modelColumn.Index, e.RowIndex].Value) != -1 && e.FormattedValue.ToString() != string.Empty && !double.TryParse(e.FormattedValue.ToString(), out value)) {
                EOLManagerLibrary.ModuloUtilesGeneral.NotificarError(StringLookup.GetString(-126153648));
                e.Cancel = true;
            }
        } else if (column == analog2SlopeColumn || column == analog2OffsetColumn || column == analog2HeightColumn) {
            System.Windows.Forms.DataGridViewColumn modelColumn = grid.Columns[StringLookup.GetString(-126154173)];

            double value;
            if (System.Convert.ToInt32(grid[modelColumn.Index, e.RowIndex].Value) != -1 && e.FormattedValue.ToString() != string.Empty && !double.TryParse(e.FormattedValue.ToString(), out value)) {
                EOLManagerLibrary.ModuloUtilesGeneral.NotificarError(StringLookup.GetString(-126153648));
                e.Cancel = true;
            }
        } else if (column == analog3SlopeColumn || column == analog3OffsetColumn || column == analog3HeightColumn) {
            System.Windows.Forms.DataGridViewColumn modelColumn = grid.Columns[StringLookup.GetString(-126154217)];

            double value;
            if (System.Convert.ToInt32(grid[modelColumn.Index, e.RowIndex].Value) != -1 && e.FormattedValue.ToString() != string.Empty && !double.TryParse(e.FormattedValue.ToString(), out value)) {
                EOLManagerLibrary.ModuloUtilesGeneral.NotificarError(StringLookup.GetString(-126153648));
                e.Cancel = true;
            }
        }
    }

    /// <summary>
    /// Checks the whole form before saving and marks failing fields with the ErrorProvider, which
    /// is cleared first. Field checks are chained as valid &amp;&amp; ..., so after the first
    /// failure the later checks are skipped and only that field is marked. The sensor loops assign
    /// valid directly and always run, so every sensor problem is listed.
    /// </summary>
    private bool ValidateForm() {
        errorProvider.Clear();

        bool valid = true;
        valid = valid && (ValidateRequiredSixDigits(siteNumberTextBox));
        valid = valid && (ValidateRequired(siteNameTextBox));
        valid = valid && (ValidateFourDigits(pinCodeTextBox));

        // The modem number is optional when no modem type is chosen (-1) and required otherwise.
        // In both cases it must parse as a double.
        if (((int) modemTypeComboBox.SelectedValue == -1)) {
            valid = valid && (ValidateDouble(modemNumberTextBox));
        } else {
            valid = valid && (ValidateRequiredDouble(modemNumberTextBox));
        }

        // With automatic download on, the logger code and interval become required. Otherwise they
        // are checked only when filled in.
        if (autoDownloadCheckBox.Checked) {
            valid = valid && (ValidateRequiredLoggerCode(loggerCodeTextBox));
            valid = valid && (ValidateRequiredInteger(downloadIntervalTextBox));
        } else {
            valid = valid && (ValidateLoggerCode(loggerCodeTextBox));
            valid = valid && (ValidateInteger(downloadIntervalTextBox));
        }

        // A ticked download type needs a modem number. It also needs a modem type unless one of
        // the two modem option boxes is ticked.
        if (downloadTypeCheckBox.Checked) {
            valid = valid && (ValidateRequiredDouble(modemNumberTextBox));
            if ((!modemOptionCheckBox1.Checked && !modemOptionCheckBox2.Checked)) {
                valid = valid && (ValidateModemType());
            }
        }

        if (emailAfterDownloadCheckBox.Checked) {
            valid = valid && (ValidateRequired(emailAddressTextBox));
        }

        // Each active frequency sensor needs a slope, an offset, not both of them zero, and a user
        // name. Messages use the 1-based slot: index 1 with slope 0 and offset 0 is reported as
        // slot 2.
        System.Text.StringBuilder frequencyErrors = new System.Text.StringBuilder();
        for (int i = 0; i <= 3; i++) {
            EOLManagerLibrary.LoggersDataSet.FrecuencySensorsRow sensor = (EOLManagerLibrary.LoggersDataSet.FrecuencySensorsRow) ((System.Data.DataRowView) frequencySensorsBindingSource[i]).Row;
            if (sensor.Active) {
                if (sensor.IsSlopeNull()) {
                    frequencyErrors.AppendLine(StringLookup.GetString(-126153678) + (i + 1) + StringLookup.GetString(-126153695));
                    valid = false;
                }

                if (sensor.IsOffsetNull()) {
                    frequencyErrors.AppendLine(StringLookup.GetString(-126153678) + (i + 1) + StringLookup.GetString(-126153700));
                    valid = false;
                }

                if (!sensor.IsSlopeNull() && !sensor.IsOffsetNull() && sensor.Slope == 0.0 && sensor.Offset == 0.0) {
                    frequencyErrors.AppendLine(StringLookup.GetString(-126153678) + (i + 1) + StringLookup.GetString(-126153478));
                    valid = false;
                }

                if (sensor.IsUser_NameNull()) {
                    frequencyErrors.AppendLine(StringLookup.GetString(-126153678) + (i + 1) + StringLookup.GetString(-126153505));
                    valid = false;
                }
            }
        }

        // All collected messages go onto the grid as one error text, and only when at least one
        // was added.
        if ((frequencyErrors.Length != 0)) {
            errorProvider.SetError(frequencySensorsGrid, frequencyErrors.ToString());
        }

        System.Text.StringBuilder analog1Errors = new System.Text.StringBuilder();
        System.Text.StringBuilder analog2Errors = new System.Text.StringBuilder();
        System.Text.StringBuilder analog3Errors = new System.Text.StringBuilder();
        // Same rules for the six analog slots, with messages routed to the grid that shows the
        // slot. Indexes 0–1 are numbered i + 1, index 2 uses fixed texts, and 3–5 are numbered i -
        // 2, so index 3 is reported as 1.
        for (int i = 0; i <= 5; i++) {
            EOLManagerLibrary.LoggersDataSet.AnalogSensorsRow sensor = (EOLManagerLibrary.LoggersDataSet.AnalogSensorsRow) ((System.Data.DataRowView) analogSensorsBindingSource[i]).Row;

            if (sensor.Active) {
                if (sensor.IsSlopeNull()) {
                    if (i <= 1) {
                        analog1Errors.AppendLine(StringLookup.GetString(-126153950) + (i + 1) + StringLookup.GetString(-126153695));
                    } else if (i <= 2) {
                        analog2Errors.AppendLine(StringLookup.GetString(-126153538));
                    } else {
                        analog3Errors.AppendLine(StringLookup.GetString(-126153782) + (i - 2 - 1 + 1) + StringLookup.GetString(-126153695));
                    }

                    valid = false;
                }

                if (sensor.IsOffsetNull()) {
                    if (i <= 1) {
                        analog1Errors.AppendLine(StringLookup.GetString(-126153950) + (i + 1) + StringLookup.GetString(-126153700));
                    } else if (i <= 2) {
                        analog2Errors.AppendLine(StringLookup.GetString(-126153585));
                    } else {
                        analog3Errors.AppendLine(StringLookup.GetString(-126153782) + (i - 2 - 1 + 1) + StringLookup.GetString(-126153700));
                    }

                    valid = false;
                }

                if (!sensor.IsSlopeNull() && !sensor.IsOffsetNull() && sensor.Slope == 0.0 && sensor.Offset == 0.0) {
                    if (i <= 1) {
                        analog1Errors.AppendLine(StringLookup.GetString(-126153950) + (i + 1) + StringLookup.GetString(-126153478));
                    } else if (i <= 2) {
                        analog2Errors.AppendLine(StringLookup.GetString(-126152865));
                    } else {
                        analog3Errors.AppendLine(StringLookup.GetString(-126153782) + (i - 2 - 1 + 1) + StringLookup.GetString(-126153478));
                    }

                    valid = false;
                }

                if (sensor.IsUser_NameNull()) {
                    if (i <= 1) {
                        analog1Errors.AppendLine(StringLookup.GetString(-126153950) + (i + 1) + StringLookup.GetString(-126153505));
                    } else if (i <= 2) {
                        analog2Errors.AppendLine(StringLookup.GetString(-126152942));
                    } else {
                        analog3Errors.AppendLine(StringLookup.GetString(-126153782) + (i - 2 - 1 + 1) + StringLookup.GetString(-126153505));
                    }

                    valid = false;
                }
            }
        }

        if ((analog1Errors.Length != 0)) {
            errorProvider.SetError(analogSensors1Grid, analog1Errors.ToString());
        }

        if ((analog2Errors.Length != 0)) {
            errorProvider.SetError(analogSensors2Grid, analog2Errors.ToString());
        }

        if ((analog3Errors.Length != 0)) {
            errorProvider.SetError(analogSensors3Grid, analog3Errors.ToString());
        }

        // Coordinates are optional but must parse as doubles. Because they are chained, they are
        // skipped once anything above has failed.
        valid = valid && (ValidateDouble(latitudeTextBox));
        valid = valid && (ValidateDouble(longitudeTextBox));

        return valid;
    }

    /// <summary>
    /// Re-applies the modem type rule as soon as a modem option changes. The error shows only while
    /// download type is ticked and neither option is; otherwise it is removed.
    /// </summary>
    private void modemOptionCheckBox1_CheckedChanged(object sender, System.EventArgs e) {
        if (downloadTypeCheckBox.Checked && !modemOptionCheckBox1.Checked && !modemOptionCheckBox2.Checked) {
            ValidateModemType();
        } else {
            errorProvider.SetError(modemTypeComboBox, null);
        }
    }

    /// <summary>
    /// Same rule as for the first modem option.
    /// </summary>
    private void modemOptionCheckBox2_CheckedChanged(object sender, System.EventArgs e) {
        if (downloadTypeCheckBox.Checked && !modemOptionCheckBox1.Checked && !modemOptionCheckBox2.Checked) {
            ValidateModemType();
        } else {
            errorProvider.SetError(modemTypeComboBox, null);
        }
    }

    /// <summary>
    /// Same rule, skipped during loading because Load sets Checked before the user has touched
    /// anything.
    /// </summary>
    private void downloadTypeCheckBox_CheckedChanged(object sender, System.EventArgs e) {
        if (!loading) {
            if (downloadTypeCheckBox.Checked && !modemOptionCheckBox1.Checked && !modemOptionCheckBox2.Checked) {
                ValidateModemType();
            } else {
                errorProvider.SetError(modemTypeComboBox, null);
            }
        }
    }

    /// <summary>
    /// Marks a bad number but never cancels, so focus can always leave the box.
    /// </summary>
    private void modemNumberTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
        ValidateDouble(modemNumberTextBox);
    }

    /// <summary>
    /// Requires exactly six digits (empty text also fails) without cancelling, so focus can leave
    /// the box. ValidateForm later applies the required variant.
    /// </summary>
    private void siteNumberTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
        ValidateSixDigits((System.Windows.Forms.TextBox) sender);
    }

    /// <summary>
    /// Cancelling keeps focus in the PIN box until it is empty or exactly four digits.
    /// </summary>
    private void pinCodeTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
        e.Cancel = !ValidateFourDigits((System.Windows.Forms.TextBox) sender);
    }

    /// <summary>
    /// After marking the field, the map button is enabled only when both boxes currently parse as
    /// doubles.
    /// </summary>
    private void latitudeTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
        ValidateDouble(latitudeTextBox);

        double latitude, longitude;
        if (double.TryParse(latitudeTextBox.Text, out latitude) && double.TryParse(longitudeTextBox.Text, out longitude)) {
            googleEarthButton.Enabled = true;
        } else {
            googleEarthButton.Enabled = false;
        }
    }

    /// <summary>
    /// Same test as the latitude handler, so editing either box updates the map button.
    /// </summary>
    private void longitudeTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
        ValidateDouble(longitudeTextBox);

        double latitude, longitude;
        if (double.TryParse(latitudeTextBox.Text, out latitude) && double.TryParse(longitudeTextBox.Text, out longitude)) {
            googleEarthButton.Enabled = true;
        } else {
            googleEarthButton.Enabled = false;
        }
    }

    /// <summary>
    /// Fails only on empty text. Each validator sets or clears its own box's error, so a later
    /// correct value removes the mark.
    /// </summary>
    private bool ValidateRequired(System.Windows.Forms.TextBox textBox) {
        if ((textBox.Text.Length == 0)) {
            errorProvider.SetError(textBox, requiredMessage);
            return false;
        } else {
            errorProvider.SetError(textBox, null);
            return true;
        }
    }

    /// <summary>
    /// Empty text passes; otherwise the text must parse as an int.
    /// </summary>
    private bool ValidateInteger(System.Windows.Forms.TextBox textBox) {
        int value;

        if ((textBox.Text.Length != 0 && !int.TryParse(textBox.Text, out value))) {
            errorProvider.SetError(textBox, integerMessage);
            return false;
        } else {
            errorProvider.SetError(textBox, null);
            return true;
        }
    }

    /// <summary>
    /// Empty text fails with the required message before the integer check runs.
    /// </summary>
    private bool ValidateRequiredInteger(System.Windows.Forms.TextBox textBox) {
        if ((textBox.Text.Length == 0)) {
            errorProvider.SetError(textBox, requiredMessage);
            return false;
        }

        int value;

        if ((textBox.Text.Length != 0 && !int.TryParse(textBox.Text, out value))) {
            errorProvider.SetError(textBox, integerMessage);
            return false;
        } else {
            errorProvider.SetError(textBox, null);
            return true;
        }
    }

    /// <summary>
    /// Empty text passes; otherwise double.TryParse decides, using the current culture's number
    /// format.
    /// </summary>
    private bool ValidateDouble(System.Windows.Forms.TextBox textBox) {
        double value;

        if ((textBox.Text.Length != 0 && !double.TryParse(textBox.Text, out value))) {
            errorProvider.SetError(textBox, numberMessage);
            return false;
        } else {
            errorProvider.SetError(textBox, null);
            return true;
        }
    }

    /// <summary>
    /// Empty text fails with the required message; otherwise the text must parse as a double.
    /// </summary>
    private bool ValidateRequiredDouble(System.Windows.Forms.TextBox textBox) {
        if ((textBox.Text.Length == 0)) {
            errorProvider.SetError(textBox, requiredMessage);
            return false;
        }

        double value;

        if ((textBox.Text.Length != 0 && !double.TryParse(textBox.Text, out value))) {
            errorProvider.SetError(textBox, numberMessage);
            return false;
        } else {
            errorProvider.SetError(textBox, null);
            return true;
        }
    }

    /// <summary>
    /// Required, then exactly two characters that parse as an int. For example, "07" passes and "7"
    /// fails.
    /// </summary>
    private bool ValidateTwoDigits(System.Windows.Forms.TextBox textBox) {
        if ((textBox.Text.Length == 0)) {
            errorProvider.SetError(textBox, requiredMessage);
            return false;
        }

        int value;

        if ((textBox.Text.Length != 2 || !int.TryParse(textBox.Text, out value))) {
            errorProvider.SetError(textBox, twoDigitsMessage);
            return false;
        } else {
            errorProvider.SetError(textBox, null);
            return true;
        }
    }

    /// <summary>
    /// Optional: empty text passes. Otherwise the text must be four characters that parse as an
    /// int, so "0123" passes and "123" fails.
    /// </summary>
    private bool ValidateFourDigits(System.Windows.Forms.TextBox textBox) {
        if ((textBox.Text.Length != 0)) {
            int value;

            if ((textBox.Text.Length != 4 || !int.TryParse(textBox.Text, out value))) {
                errorProvider.SetError(textBox, fourDigitsMessage);
                return false;
            }
        }

        errorProvider.SetError(textBox, null);
        return true;
    }

    /// <summary>
    /// Required version: empty text fails with the required message, not the four-digit one.
    /// </summary>
    private bool ValidateRequiredFourDigits(System.Windows.Forms.TextBox textBox) {
        if ((textBox.Text.Length == 0)) {
            errorProvider.SetError(textBox, requiredMessage);
            return false;
        }

        int value;

        if ((textBox.Text.Length != 4 || !int.TryParse(textBox.Text, out value))) {
            errorProvider.SetError(textBox, fourDigitsMessage);
            return false;
        } else {
            errorProvider.SetError(textBox, null);
            return true;
        }
    }

    /// <summary>
    /// Has no empty check, so empty text fails with the six-digit message.
    /// </summary>
    private bool ValidateSixDigits(System.Windows.Forms.TextBox textBox) {
        int value;

        if ((textBox.Text.Length != 6 || !int.TryParse(textBox.Text, out value))) {
            errorProvider.SetError(textBox, sixDigitsMessage);
            return false;
        } else {
            errorProvider.SetError(textBox, null);
            return true;
        }
    }

    /// <summary>
    /// Required version: empty text gets the required message, then the six-character, parsable-int
    /// rule applies.
    /// </summary>
    private bool ValidateRequiredSixDigits(System.Windows.Forms.TextBox textBox) {
        if ((textBox.Text.Length == 0)) {
            errorProvider.SetError(textBox, requiredMessage);
            return false;
        }

        int value;

        if ((textBox.Text.Length != 6 || !int.TryParse(textBox.Text, out value))) {
            errorProvider.SetError(textBox, sixDigitsMessage);
            return false;
        } else {
            errorProvider.SetError(textBox, null);
            return true;
        }
    }

    /// <summary>
    /// Empty text passes. Otherwise the code needs at least four characters, its first three
    /// upper-cased must equal a fixed lookup prefix, and the rest must parse as an int. A
    /// five-character code, for example, splits into three prefix characters and a two-character
    /// number.
    /// </summary>
    private bool ValidateLoggerCode(System.Windows.Forms.TextBox textBox) {
        if ((textBox.Text.Length == 0)) {
            errorProvider.SetError(textBox, null);
            return true;
        }

        if ((textBox.Text.Length < 4)) {
            errorProvider.SetError(textBox, loggerCodeMessage);
            return false;
        }

        // Substring(0, 3) cannot fail here because the length is at least 4. The number part keeps
        // every character after the third.
        string prefix = textBox.Text.Substring(0, 3);
        string number = textBox.Text.Substring(3, textBox.Text.Length - 3);

        if ((prefix.ToUpper() != StringLookup.GetString(-126152729))) {
            errorProvider.SetError(textBox, loggerCodeMessage);
            return false;
        }

        int value;

        if (!int.TryParse(number, out value)) {
            errorProvider.SetError(textBox, loggerCodeMessage);
            return false;
        } else {
            errorProvider.SetError(textBox, null);
            return true;
        }
    }

    /// <summary>
    /// Adds the required check, then applies ValidateLoggerCode.
    /// </summary>
    private bool ValidateRequiredLoggerCode(System.Windows.Forms.TextBox textBox) {
        if ((textBox.Text.Length == 0)) {
            errorProvider.SetError(textBox, requiredMessage);
            return false;
        } else {
            return ValidateLoggerCode(textBox);
        }
    }

    /// <summary>
    /// A selected value of -1 means no modem type is chosen, which fails.
    /// </summary>
    private bool ValidateModemType() {
        if (((int) modemTypeComboBox.SelectedValue == -1)) {
            errorProvider.SetError(modemTypeComboBox, modemTypeMessage);
            return false;
        } else {
            errorProvider.SetError(modemTypeComboBox, null);
            return true;
        }
    }

    /// <summary>
    /// Opens LoggerPickerDialog and, on OK with a selection, copies the first column of the first
    /// selected item into the logger code box. Focusing the box means its Validating check and
    /// binding run when the user leaves it.
    /// </summary>
    private void pickLoggerButton_Click(object sender, System.EventArgs e) {
        LoggerPickerDialog dialog = new LoggerPickerDialog();
        if ((dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK && dialog.pt.SelectedItems.Count != 0)) {
            loggerCodeTextBox.Text = dialog.pt.SelectedItems[0].SubItems[0].Text;
            loggerCodeTextBox.Focus();
        }
    }

    /// <summary>
    /// Parses both text boxes with the CoordenadasGPS parsers and stops on a negative result. The
    /// place is labelled with the site name text and the stored site number; nothing happens when
    /// the stored site number is null.
    /// </summary>
    private void googleEarthButton_Click(object sender, System.EventArgs e) {
        EOLManagerLibrary.UtilesGPS.CoordenadasGPS coordinates = new EOLManagerLibrary.UtilesGPS.CoordenadasGPS();

        if ((EOLManagerLibrary.UtilesGPS.CoordenadasGPS.ParseLatitud(latitudeTextBox.Text, out coordinates.Latitud) < 0)) {
            return;
        }

        if ((EOLManagerLibrary.UtilesGPS.CoordenadasGPS.ParseLongitud(longitudeTextBox.Text, out coordinates.Longitud) < 0)) {
            return;
        }

        EOLManagerLibrary.LoggersDataSet.LoggerConfigurationsRow configuration = loggerInformation.LoggerConfiguration;
        if (!configuration.IsSiteNumberNull()) {
            EOLManagerLibrary.UtilesGPS.GoogleEarthFlyTo(siteNameTextBox.Text, StringLookup.GetString(-126140021) + configuration.SiteNumber, coordinates);
        }
    }

    /// <summary>
    /// Disposing the components container also disposes the binding sources and the ErrorProvider,
    /// which were all created with it.
    /// </summary>
    protected override void Dispose(bool disposing) {
        if ((disposing && components != null)) {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds controls, bindings and handlers. loggersBindingSource reads the local dataset,
    /// loggerConfigurationsBindingSource reads a relation of it, and the extras, frequency and all
    /// analog sources read relations of the configuration source, so they always show the children
    /// of the current configuration. sensorsHeaderGrid is disabled and shares the frequency source,
    /// serving as the column headings above the heading-less sensor grids. The auto-download and
    /// e-mail-after-download handlers toggle their dependent controls, except in Download mode.
    /// </summary>
    private void InitializeComponent() {
        components = new System.ComponentModel.Container();
        System.Windows.Forms.DataGridViewCellStyle analog2GridCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle analog2SlopeCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle analog2OffsetCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle analog2DefaultSlopeCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle analog2DefaultOffsetCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle headerGridCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle headerSlopeCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle headerOffsetCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle headerDefaultSlopeCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle headerDefaultOffsetCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle frequencyGridCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle freqSlopeCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle freqOffsetCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle freqDefaultSlopeCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle freqDefaultOffsetCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle analog3GridCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle analog3SlopeCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle analog3OffsetCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle analog3DefaultSlopeCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle analog3DefaultOffsetCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle analog1GridCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle analog1SlopeCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle analog1OffsetCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle analog1DefaultSlopeCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle analog1DefaultOffsetCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoggerConfigurationForm3));
        loggerConfigurationsTableAdapter = new EOLManagerLibrary.LoggersDataSetTableAdapters.LoggerConfigurationsTableAdapter();
        analogSensors3BindingSource = new System.Windows.Forms.BindingSource(components);
        loggerConfigurationsBindingSource = new System.Windows.Forms.BindingSource(components);
        loggersBindingSource = new System.Windows.Forms.BindingSource(components);
        loggersDataSet = new EOLManagerLibrary.LoggersDataSet();
        analogSensors1BindingSource = new System.Windows.Forms.BindingSource(components);
        analogSensors2BindingSource = new System.Windows.Forms.BindingSource(components);
        errorProvider = new System.Windows.Forms.ErrorProvider(components);
        folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
        extrasBindingSource = new System.Windows.Forms.BindingSource(components);
        analogSensorsBindingSource = new System.Windows.Forms.BindingSource(components);
        frequencySensorsBindingSource = new System.Windows.Forms.BindingSource(components);
        tabControl = new System.Windows.Forms.TabControl();
        configurationTabPage = new System.Windows.Forms.TabPage();
        extraOptionGroupBox = new System.Windows.Forms.GroupBox();
        extrasComboBox1 = new System.Windows.Forms.ComboBox();
        extrasOptionBindingSource1 = new System.Windows.Forms.BindingSource(components);
        modelsDataSet = new EOLManagerLibrary.ModelsDataSet();
        extrasGroupBox = new System.Windows.Forms.GroupBox();
        extrasComboBox2 = new System.Windows.Forms.ComboBox();
        extrasOptionBindingSource2 = new System.Windows.Forms.BindingSource(components);
        extrasComboBox3 = new System.Windows.Forms.ComboBox();
        extrasOptionBindingSource3 = new System.Windows.Forms.BindingSource(components);
        extrasComboBox4 = new System.Windows.Forms.ComboBox();
        extrasOptionBindingSource4 = new System.Windows.Forms.BindingSource(components);
        extrasComboBox5 = new System.Windows.Forms.ComboBox();
        extrasOptionBindingSource5 = new System.Windows.Forms.BindingSource(components);
        downloadGroupBox = new System.Windows.Forms.GroupBox();
        pickLoggerButton = new System.Windows.Forms.Button();
        downloadIntervalTextBox = new System.Windows.Forms.TextBox();
        downloadTimePicker = new System.Windows.Forms.DateTimePicker();
        downloadDatePicker = new System.Windows.Forms.DateTimePicker();
        autoDownloadCheckBox = new System.Windows.Forms.CheckBox();
        downloadTypeCheckBox = new System.Windows.Forms.CheckBox();
        loggerCodeTextBox = new System.Windows.Forms.TextBox();
        identificationGroupBox = new System.Windows.Forms.GroupBox();
        identificationTextBox1 = new System.Windows.Forms.TextBox();
        identificationTextBox2 = new System.Windows.Forms.TextBox();
        loggerModelComboBox = new System.Windows.Forms.ComboBox();
        loggerModelsBindingSource = new System.Windows.Forms.BindingSource(components);
        identificationTextBox3 = new System.Windows.Forms.TextBox();
        siteGroupBox = new System.Windows.Forms.GroupBox();
        siteNameTextBox = new System.Windows.Forms.TextBox();
        modemNumberTextBox = new System.Windows.Forms.TextBox();
        pinCodeTextBox = new System.Windows.Forms.TextBox();
        modemTypeComboBox = new System.Windows.Forms.ComboBox();
        modemTypesBindingSource = new System.Windows.Forms.BindingSource(components);
        modemOptionCheckBox1 = new System.Windows.Forms.CheckBox();
        modemOptionCheckBox2 = new System.Windows.Forms.CheckBox();
        siteNumberTextBox = new System.Windows.Forms.TextBox();
        sensorsGroupBox = new System.Windows.Forms.GroupBox();
        analogSensors2Grid = new System.Windows.Forms.DataGridView();
        analog2IdColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        analog2NameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        analog2ActiveColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
        analog2TypeColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
        analogSensorTypesBindingSource = new System.Windows.Forms.BindingSource(components);
        analog2ModelColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
        analogSensorModels2BindingSource = new System.Windows.Forms.BindingSource(components);
        analog2CodeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        analog2SerialNumberColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        analog2HeightColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        analog2UserNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        analog2SlopeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        analog2OffsetColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        analog2DefaultSlopeColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
        analog2DefaultOffsetColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
        analog2FlagColumn0 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
        analog2FlagColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
        analog2FlagColumn2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
        analog2FlagColumn3 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
        analog2ExtraColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        analog2ExtraColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        extraAnalogSensorsCheckBox = new System.Windows.Forms.CheckBox();
        sensorsHeaderGrid = new System.Windows.Forms.DataGridView();
        headerIdColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        headerNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        headerActiveColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
        headerTypeColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
        frequencySensorTypesBindingSource = new System.Windows.Forms.BindingSource(components);
        headerModelColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
        frequencySensorModelsBindingSource = new System.Windows.Forms.BindingSource(components);
        headerCodeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        headerSerialNumberColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        headerHeightColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        headerUserNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        headerSlopeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        headerOffsetColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        headerDefaultSlopeColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
        headerDefaultOffsetColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
        headerFlagColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
        headerFlagColumn2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
        headerFlagColumn3 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
        frequencySensorsGrid = new System.Windows.Forms.DataGridView();
        freqIdColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        freqNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        freqActiveColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
        freqTypeColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
        freqModelColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
        freqCodeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        freqSerialNumberColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        freqHeightColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        freqUserNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        freqSlopeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        freqOffsetColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        freqDefaultSlopeColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
        freqDefaultOffsetColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
        freqFlagColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
        freqFlagColumn2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
        freqFlagColumn3 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
        analogSensors3Grid = new System.Windows.Forms.DataGridView();
        analog3IdColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        analog3NameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        analog3ActiveColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
        analog3TypeColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
        analog3ModelColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
        analogSensorModels3BindingSource = new System.Windows.Forms.BindingSource(components);
        analog3CodeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        analog3SerialNumberColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        analog3HeightColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        analog3UserNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        analog3SlopeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        analog3OffsetColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        analog3DefaultSlopeColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
        analog3DefaultOffsetColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
        analog3FlagColumn0 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
        analog3FlagColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
        analog3FlagColumn2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
        analog3FlagColumn3 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
        analog3ExtraColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        analog3ExtraColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        analogSensors1Grid = new System.Windows.Forms.DataGridView();
        analog1IdColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        analog1NameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        analog1ActiveColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
        analog1TypeColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
        analog1ModelColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
        analogSensorModels1BindingSource = new System.Windows.Forms.BindingSource(components);
        analog1CodeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        analog1SerialNumberColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        analog1HeightColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        analog1UserNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        analog1SlopeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        analog1OffsetColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        analog1DefaultSlopeColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
        analog1DefaultOffsetColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
        analog1FlagColumn0 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
        analog1FlagColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
        analog1FlagColumn2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
        analog1FlagColumn3 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
        analog1ExtraColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        analog1ExtraColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        informationTabPage = new System.Windows.Forms.TabPage();
        gpsGroupBox = new System.Windows.Forms.GroupBox();
        latitudeTextBox = new System.Windows.Forms.TextBox();
        longitudeTextBox = new System.Windows.Forms.TextBox();
        googleEarthButton = new System.Windows.Forms.Button();
        notesGroupBox = new System.Windows.Forms.GroupBox();
        notesTextBox = new System.Windows.Forms.TextBox();
        installationGroupBox = new System.Windows.Forms.GroupBox();
        installationTextBox1 = new System.Windows.Forms.TextBox();
        installationTextBox2 = new System.Windows.Forms.TextBox();
        emailGroupBox = new System.Windows.Forms.GroupBox();
        emailOptionCheckBox1 = new System.Windows.Forms.CheckBox();
        emailOptionCheckBox2 = new System.Windows.Forms.CheckBox();
        emailOptionCheckBox3 = new System.Windows.Forms.CheckBox();
        emailOptionCheckBox4 = new System.Windows.Forms.CheckBox();
        emailAfterDownloadCheckBox = new System.Windows.Forms.CheckBox();
        emailAddressTextBox = new System.Windows.Forms.TextBox();
        ownerGroupBox = new System.Windows.Forms.GroupBox();
        ownerTextBox1 = new System.Windows.Forms.TextBox();
        ownerTextBox4 = new System.Windows.Forms.TextBox();
        ownerTextBox3 = new System.Windows.Forms.TextBox();
        ownerTextBox2 = new System.Windows.Forms.TextBox();
        buttonsTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
        okButton = new System.Windows.Forms.Button();
        cancelButton = new System.Windows.Forms.Button();
        unusedActiveColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
        unusedTypeColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
        unusedCodeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        speedIncreasePercentageTableAdapter = new EOLManagerLibrary.ModelsDataSetTableAdapters.TablaPorcentajeIncrVelocidadTableAdapter();
        powerCalculationOffsetTableAdapter = new EOLManagerLibrary.ModelsDataSetTableAdapters.TablaOffsetCalculoPotenciaTableAdapter();
        frequencySensorTypesTableAdapter = new EOLManagerLibrary.ModelsDataSetTableAdapters.TablaTiposSensoresFrecuenciaTableAdapter();
        frequencySensorModelsTableAdapter = new EOLManagerLibrary.ModelsDataSetTableAdapters.TablaModelosSensoresFrecuenciaTableAdapter();
        analogSensorTypesTableAdapter = new EOLManagerLibrary.ModelsDataSetTableAdapters.TablaTiposSensoresAnalogicosTableAdapter();
        analogSensorModelsTableAdapter = new EOLManagerLibrary.ModelsDataSetTableAdapters.TablaModelosSensoresAnalogicosTableAdapter();
        modemTypesTableAdapter = new EOLManagerLibrary.ModelsDataSetTableAdapters.TablaTiposModemTableAdapter();
        machineTypesTableAdapter = new EOLManagerLibrary.ModelsDataSetTableAdapters.TablaTiposMaquinaTableAdapter();
        loggerModelsTableAdapter = new EOLManagerLibrary.ModelsDataSetTableAdapters.TablaModelosLoggerTableAdapter();
        airDensityTableAdapter = new EOLManagerLibrary.ModelsDataSetTableAdapters.TablaDensidadDelAireTableAdapter();
        integrationTimeTableAdapter = new EOLManagerLibrary.ModelsDataSetTableAdapters.TablaTiempoDeIntegracionTableAdapter();
        System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
        System.Windows.Forms.Label label2 = new System.Windows.Forms.Label();
        System.Windows.Forms.Label label3 = new System.Windows.Forms.Label();
        System.Windows.Forms.Label label4 = new System.Windows.Forms.Label();
        System.Windows.Forms.Label label5 = new System.Windows.Forms.Label();
        System.Windows.Forms.Label label6 = new System.Windows.Forms.Label();
        System.Windows.Forms.Label label7 = new System.Windows.Forms.Label();
        System.Windows.Forms.Label label8 = new System.Windows.Forms.Label();
        System.Windows.Forms.Label label9 = new System.Windows.Forms.Label();
        System.Windows.Forms.Label label10 = new System.Windows.Forms.Label();
        System.Windows.Forms.Label label11 = new System.Windows.Forms.Label();
        System.Windows.Forms.Label label12 = new System.Windows.Forms.Label();
        System.Windows.Forms.Label label13 = new System.Windows.Forms.Label();
        System.Windows.Forms.Label label14 = new System.Windows.Forms.Label();
        System.Windows.Forms.Label label15 = new System.Windows.Forms.Label();
        System.Windows.Forms.Label label16 = new System.Windows.Forms.Label();
        System.Windows.Forms.Label label17 = new System.Windows.Forms.Label();
        System.Windows.Forms.Label label18 = new System.Windows.Forms.Label();
        System.Windows.Forms.Label label19 = new System.Windows.Forms.Label();
        System.Windows.Forms.Label label20 = new System.Windows.Forms.Label();
        System.Windows.Forms.Label label21 = new System.Windows.Forms.Label();
        System.Windows.Forms.Label label22 = new System.Windows.Forms.Label();
        System.Windows.Forms.Label latitudeLabel = new System.Windows.Forms.Label();
        System.Windows.Forms.Label label24 = new System.Windows.Forms.Label();
        System.Windows.Forms.Label label25 = new System.Windows.Forms.Label();
        System.Windows.Forms.Label label26 = new System.Windows.Forms.Label();
        System.Windows.Forms.Label emptyLabel = new System.Windows.Forms.Label();
        System.Windows.Forms.Label label28 = new System.Windows.Forms.Label();
        EOLManagerLibrary.LoggersDataSetTableAdapters.TableAdapterManager tableAdapterManager = new EOLManagerLibrary.LoggersDataSetTableAdapters.TableAdapterManager();
        EOLManagerLibrary.LoggersDataSetTableAdapters.AnalogSensorsTableAdapter analogSensorsTableAdapter = new EOLManagerLibrary.LoggersDataSetTableAdapters.AnalogSensorsTableAdapter();
        EOLManagerLibrary.LoggersDataSetTableAdapters.EOL2020ExtrasTableAdapter extrasTableAdapter = new EOLManagerLibrary.LoggersDataSetTableAdapters.EOL2020ExtrasTableAdapter();
        EOLManagerLibrary.LoggersDataSetTableAdapters.FrecuencySensorsTableAdapter frequencySensorsTableAdapter = new EOLManagerLibrary.LoggersDataSetTableAdapters.FrecuencySensorsTableAdapter();
        EOLManagerLibrary.LoggersDataSetTableAdapters.LoggersTableAdapter loggersTableAdapter = new EOLManagerLibrary.LoggersDataSetTableAdapters.LoggersTableAdapter();
        ((System.ComponentModel.ISupportInitialize) analogSensors3BindingSource).BeginInit();
        ((System.ComponentModel.ISupportInitialize) loggerConfigurationsBindingSource).BeginInit();
        ((System.ComponentModel.ISupportInitialize) loggersBindingSource).BeginInit();
        ((System.ComponentModel.ISupportInitialize) loggersDataSet).BeginInit();
        ((System.ComponentModel.ISupportInitialize) analogSensors1BindingSource).BeginInit();
        ((System.ComponentModel.ISupportInitialize) analogSensors2BindingSource).BeginInit();
        ((System.ComponentModel.ISupportInitialize) errorProvider).BeginInit();
        ((System.ComponentModel.ISupportInitialize) extrasBindingSource).BeginInit();
        ((System.ComponentModel.ISupportInitialize) analogSensorsBindingSource).BeginInit();
        ((System.ComponentModel.ISupportInitialize) frequencySensorsBindingSource).BeginInit();
        tabControl.SuspendLayout();
        configurationTabPage.SuspendLayout();
        extraOptionGroupBox.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize) extrasOptionBindingSource1).BeginInit();
        ((System.ComponentModel.ISupportInitialize) modelsDataSet).BeginInit();
        extrasGroupBox.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize) extrasOptionBindingSource2).BeginInit();
        ((System.ComponentModel.ISupportInitialize) extrasOptionBindingSource3).BeginInit();
        ((System.ComponentModel.ISupportInitialize) extrasOptionBindingSource4).BeginInit();
        ((System.ComponentModel.ISupportInitialize) extrasOptionBindingSource5).BeginInit();
        downloadGroupBox.SuspendLayout();
        identificationGroupBox.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize) loggerModelsBindingSource).BeginInit();
        siteGroupBox.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize) modemTypesBindingSource).BeginInit();
        sensorsGroupBox.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize) analogSensors2Grid).BeginInit();
        ((System.ComponentModel.ISupportInitialize) analogSensorTypesBindingSource).BeginInit();
        ((System.ComponentModel.ISupportInitialize) analogSensorModels2BindingSource).BeginInit();
        ((System.ComponentModel.ISupportInitialize) sensorsHeaderGrid).BeginInit();
        ((System.ComponentModel.ISupportInitialize) frequencySensorTypesBindingSource).BeginInit();
        ((System.ComponentModel.ISupportInitialize) frequencySensorModelsBindingSource).BeginInit();
        ((System.ComponentModel.ISupportInitialize) frequencySensorsGrid).BeginInit();
        ((System.ComponentModel.ISupportInitialize) analogSensors3Grid).BeginInit();
        ((System.ComponentModel.ISupportInitialize) analogSensorModels3BindingSource).BeginInit();
        ((System.ComponentModel.ISupportInitialize) analogSensors1Grid).BeginInit();
        ((System.ComponentModel.ISupportInitialize) analogSensorModels1BindingSource).BeginInit();
        informationTabPage.SuspendLayout();
        gpsGroupBox.SuspendLayout();
        notesGroupBox.SuspendLayout();
        installationGroupBox.SuspendLayout();
        emailGroupBox.SuspendLayout();
        ownerGroupBox.SuspendLayout();
        buttonsTableLayoutPanel.SuspendLayout();
        SuspendLayout();
        label1.AutoSize = true;
        label1.Location = new System.Drawing.Point(25, 24);
        label1.Name = StringLookup.GetString(-126152751);
        label1.Size = new System.Drawing.Size(83, 13);
        label1.TabIndex = 108;
        label1.Text = StringLookup.GetString(-126152784);
        label2.AutoSize = true;
        label2.Location = new System.Drawing.Point(527, 24);
        label2.Name = StringLookup.GetString(-126152791);
        label2.Size = new System.Drawing.Size(35, 13);
        label2.TabIndex = 112;
        label2.Text = StringLookup.GetString(-126152802);
        label3.AutoSize = true;
        label3.Location = new System.Drawing.Point(29, 25);
        label3.Name = StringLookup.GetString(-126152819);
        label3.Size = new System.Drawing.Size(75, 13);
        label3.TabIndex = 109;
        label3.Text = StringLookup.GetString(-126153112);
        label4.AutoSize = true;
        label4.Location = new System.Drawing.Point(255, 25);
        label4.Name = StringLookup.GetString(-126153123);
        label4.Size = new System.Drawing.Size(57, 13);
        label4.TabIndex = 110;
        label4.Text = StringLookup.GetString(-126153159);
        label5.AutoSize = true;
        label5.Location = new System.Drawing.Point(382, 24);
        label5.Name = StringLookup.GetString(-126153173);
        label5.Size = new System.Drawing.Size(73, 13);
        label5.TabIndex = 111;
        label5.Text = StringLookup.GetString(-126152967);
        label6.AutoSize = true;
        label6.Location = new System.Drawing.Point(14, 98);
        label6.Name = StringLookup.GetString(-126152979);
        label6.Size = new System.Drawing.Size(88, 13);
        label6.TabIndex = 74;
        label6.Text = StringLookup.GetString(-126153013);
        label7.AutoSize = true;
        label7.Location = new System.Drawing.Point(14, 65);
        label7.Name = StringLookup.GetString(-126153056);
        label7.Size = new System.Drawing.Size(58, 13);
        label7.TabIndex = 70;
        label7.Text = StringLookup.GetString(-126153063);
        label8.AutoSize = true;
        label8.Location = new System.Drawing.Point(127, 30);
        label8.Name = StringLookup.GetString(-126153079);
        label8.Size = new System.Drawing.Size(57, 13);
        label8.TabIndex = 46;
        label8.Text = StringLookup.GetString(-126144132);
        label9.AutoSize = true;
        label9.Location = new System.Drawing.Point(556, 17);
        label9.Name = StringLookup.GetString(-126144148);
        label9.Size = new System.Drawing.Size(93, 13);
        label9.TabIndex = 115;
        label9.Text = StringLookup.GetString(-126140312);
        label10.AutoSize = true;
        label10.Location = new System.Drawing.Point(364, 17);
        label10.Name = StringLookup.GetString(-126144181);
        label10.Size = new System.Drawing.Size(80, 13);
        label10.TabIndex = 113;
        label10.Text = StringLookup.GetString(-126140302);
        label11.AutoSize = true;
        label11.Location = new System.Drawing.Point(6, 17);
        label11.Name = StringLookup.GetString(-126144220);
        label11.Size = new System.Drawing.Size(36, 13);
        label11.TabIndex = 105;
        label11.Text = StringLookup.GetString(-126130377);
        label12.AutoSize = true;
        label12.Location = new System.Drawing.Point(160, 17);
        label12.Name = StringLookup.GetString(-126144230);
        label12.Size = new System.Drawing.Size(92, 13);
        label12.TabIndex = 106;
        label12.Text = StringLookup.GetString(-126144007);
        label13.AutoSize = true;
        label13.Location = new System.Drawing.Point(254, 24);
        label13.Name = StringLookup.GetString(-126144048);
        label13.Size = new System.Drawing.Size(56, 13);
        label13.TabIndex = 118;
        label13.Text = StringLookup.GetString(-126139628);
        label14.AutoSize = true;
        label14.Location = new System.Drawing.Point(14, 51);
        label14.Name = StringLookup.GetString(-126144057);
        label14.Size = new System.Drawing.Size(69, 13);
        label14.TabIndex = 109;
        label14.Text = StringLookup.GetString(-126144096);
        label15.AutoSize = true;
        label15.Location = new System.Drawing.Point(14, 76);
        label15.Name = StringLookup.GetString(-126144109);
        label15.Size = new System.Drawing.Size(98, 13);
        label15.TabIndex = 110;
        label15.Text = StringLookup.GetString(-126155964);
        label16.AutoSize = true;
        label16.Location = new System.Drawing.Point(17, 104);
        label16.Name = StringLookup.GetString(-126144113);
        label16.Size = new System.Drawing.Size(25, 13);
        label16.TabIndex = 112;
        label16.Text = StringLookup.GetString(-126144388);
        label17.AutoSize = true;
        label17.Location = new System.Drawing.Point(14, 25);
        label17.Name = StringLookup.GetString(-126144410);
        label17.Size = new System.Drawing.Size(65, 13);
        label17.TabIndex = 103;
        label17.Text = StringLookup.GetString(-126139571);
        label18.AutoSize = true;
        label18.Location = new System.Drawing.Point(8, 16);
        label18.Name = StringLookup.GetString(-126144420);
        label18.Size = new System.Drawing.Size(38, 13);
        label18.TabIndex = 34;
        label18.Text = StringLookup.GetString(-126144433);
        label19.AutoSize = true;
        label19.Location = new System.Drawing.Point(16, 27);
        label19.Name = StringLookup.GetString(-126144454);
        label19.Size = new System.Drawing.Size(76, 13);
        label19.TabIndex = 18;
        label19.Text = StringLookup.GetString(-126144491);
        label20.AutoSize = true;
        label20.Location = new System.Drawing.Point(16, 53);
        label20.Name = StringLookup.GetString(-126144504);
        label20.Size = new System.Drawing.Size(90, 13);
        label20.TabIndex = 20;
        label20.Text = StringLookup.GetString(-126144284);
        label21.AutoSize = true;
        label21.Location = new System.Drawing.Point(28, 54);
        label21.Name = StringLookup.GetString(-126144292);
        label21.Size = new System.Drawing.Size(95, 13);
        label21.TabIndex = 56;
        label21.Text = StringLookup.GetString(-126144329);
        label22.AutoSize = true;
        label22.Location = new System.Drawing.Point(28, 49);
        label22.Name = StringLookup.GetString(-126144367);
        label22.Size = new System.Drawing.Size(51, 13);
        label22.TabIndex = 30;
        label22.Text = StringLookup.GetString(-126144379);
        latitudeLabel.AutoSize = true;
        latitudeLabel.Location = new System.Drawing.Point(28, 20);
        latitudeLabel.Name = StringLookup.GetString(-126143627);
        latitudeLabel.Size = new System.Drawing.Size(48, 13);
        latitudeLabel.TabIndex = 28;
        latitudeLabel.Text = StringLookup.GetString(-126143639);
        label24.AutoSize = true;
        label24.Location = new System.Drawing.Point(28, 125);
        label24.Name = StringLookup.GetString(-126143655);
        label24.Size = new System.Drawing.Size(46, 13);
        label24.TabIndex = 26;
        label24.Text = StringLookup.GetString(-126143670);
        label25.AutoSize = true;
        label25.Location = new System.Drawing.Point(28, 99);
        label25.Name = StringLookup.GetString(-126143685);
        label25.Size = new System.Drawing.Size(82, 13);
        label25.TabIndex = 24;
        label25.Text = StringLookup.GetString(-126143723);
        label26.AutoSize = true;
        label26.Location = new System.Drawing.Point(28, 73);
        label26.Name = StringLookup.GetString(-126143733);
        label26.Size = new System.Drawing.Size(27, 13);
        label26.TabIndex = 22;
        label26.Text = StringLookup.GetString(-126143493);
        emptyLabel.AutoSize = true;
        emptyLabel.Location = new System.Drawing.Point(411, 461);
        emptyLabel.Name = StringLookup.GetString(-126143513);
        emptyLabel.Size = new System.Drawing.Size(0, 13);
        emptyLabel.TabIndex = 68;
        label28.AutoSize = true;
        label28.Location = new System.Drawing.Point(28, 47);
        label28.Name = StringLookup.GetString(-126136124);
        label28.Size = new System.Drawing.Size(54, 13);
        label28.TabIndex = 28;
        label28.Text = StringLookup.GetString(-126143524);
        tableAdapterManager.AnalogSensorsTableAdapter = analogSensorsTableAdapter;
        tableAdapterManager.BackupDataSetBeforeUpdate = false;
        tableAdapterManager.DownloadInfoTableAdapter = null;
        tableAdapterManager.EOL2020ExtrasTableAdapter = extrasTableAdapter;
        tableAdapterManager.FrecuencySensorsTableAdapter = frequencySensorsTableAdapter;
        tableAdapterManager.LoggerConfigurationsTableAdapter = loggerConfigurationsTableAdapter;
        tableAdapterManager.LoggersTableAdapter = loggersTableAdapter;
        tableAdapterManager.TablaVersionTableAdapter = null;
        tableAdapterManager.UpdateOrder = EOLManagerLibrary.LoggersDataSetTableAdapters.TableAdapterManager.UpdateOrderOption.InsertUpdateDelete;
        analogSensorsTableAdapter.ClearBeforeFill = true;
        extrasTableAdapter.ClearBeforeFill = true;
        frequencySensorsTableAdapter.ClearBeforeFill = true;
        loggerConfigurationsTableAdapter.ClearBeforeFill = true;
        loggersTableAdapter.ClearBeforeFill = true;
        analogSensors3BindingSource.DataMember = StringLookup.GetString(-126143539);
        analogSensors3BindingSource.DataSource = loggerConfigurationsBindingSource;
        loggerConfigurationsBindingSource.DataMember = StringLookup.GetString(-126143580);
        loggerConfigurationsBindingSource.DataSource = loggersBindingSource;
        loggersBindingSource.DataMember = StringLookup.GetString(-126143612);
        loggersBindingSource.DataSource = loggersDataSet;
        loggersDataSet.DataSetName = StringLookup.GetString(-126155902);
        loggersDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
        analogSensors1BindingSource.DataMember = StringLookup.GetString(-126143539);
        analogSensors1BindingSource.DataSource = loggerConfigurationsBindingSource;
        analogSensors2BindingSource.DataMember = StringLookup.GetString(-126143539);
        analogSensors2BindingSource.DataSource = loggerConfigurationsBindingSource;
        errorProvider.ContainerControl = this;
        extrasBindingSource.DataMember = StringLookup.GetString(-126143886);
        extrasBindingSource.DataSource = loggerConfigurationsBindingSource;
        analogSensorsBindingSource.DataMember = StringLookup.GetString(-126143539);
        analogSensorsBindingSource.DataSource = loggerConfigurationsBindingSource;
        frequencySensorsBindingSource.DataMember = StringLookup.GetString(-126143891);
        frequencySensorsBindingSource.DataSource = loggerConfigurationsBindingSource;
        tabControl.Controls.Add(configurationTabPage);
        tabControl.Controls.Add(informationTabPage);
        tabControl.Dock = System.Windows.Forms.DockStyle.Top;
        tabControl.Location = new System.Drawing.Point(0, 0);
        tabControl.Name = StringLookup.GetString(-126143927);
        tabControl.SelectedIndex = 0;
        tabControl.Size = new System.Drawing.Size(904, 613);
        tabControl.TabIndex = 3;
        configurationTabPage.AutoScroll = true;
        configurationTabPage.Controls.Add(extraOptionGroupBox);
        configurationTabPage.Controls.Add(extrasGroupBox);
        configurationTabPage.Controls.Add(downloadGroupBox);
        configurationTabPage.Controls.Add(identificationGroupBox);
        configurationTabPage.Controls.Add(siteGroupBox);
        configurationTabPage.Controls.Add(sensorsGroupBox);
        configurationTabPage.Location = new System.Drawing.Point(4, 22);
        configurationTabPage.Name = StringLookup.GetString(-126143941);
        configurationTabPage.Padding = new System.Windows.Forms.Padding(3);
        configurationTabPage.Size = new System.Drawing.Size(896, 587);
        configurationTabPage.TabIndex = 1;
        configurationTabPage.Text = StringLookup.GetString(-126143960);
        configurationTabPage.UseVisualStyleBackColor = true;
        extraOptionGroupBox.Controls.Add(extrasComboBox1);
        extraOptionGroupBox.Controls.Add(label1);
        extraOptionGroupBox.Location = new System.Drawing.Point(6, 528);
        extraOptionGroupBox.Name = StringLookup.GetString(-126135035);
        extraOptionGroupBox.Size = new System.Drawing.Size(200, 53);
        extraOptionGroupBox.TabIndex = 10;
        extraOptionGroupBox.TabStop = false;
        extraOptionGroupBox.Text = StringLookup.GetString(-126143979);
        extrasComboBox1.DataBindings.Add(new System.Windows.Forms.Binding(StringLookup.GetString(-126143970), extrasBindingSource, StringLookup.GetString(-126143758), true));
        extrasComboBox1.DataSource = extrasOptionBindingSource1;
        extrasComboBox1.DisplayMember = StringLookup.GetString(-126143762);
        extrasComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        extrasComboBox1.FormattingEnabled = true;
        extrasComboBox1.Location = new System.Drawing.Point(114, 21);
        extrasComboBox1.Name = StringLookup.GetString(-126143782);
        extrasComboBox1.Size = new System.Drawing.Size(60, 21);
        extrasComboBox1.TabIndex = 113;
        extrasComboBox1.ValueMember = StringLookup.GetString(-126143798);
        extrasOptionBindingSource1.DataMember = StringLookup.GetString(-126143834);
        extrasOptionBindingSource1.DataSource = modelsDataSet;
        modelsDataSet.DataSetName = StringLookup.GetString(-126139829);
        modelsDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
        extrasGroupBox.Controls.Add(extrasComboBox2);
        extrasGroupBox.Controls.Add(extrasComboBox3);
        extrasGroupBox.Controls.Add(extrasComboBox4);
        extrasGroupBox.Controls.Add(extrasComboBox5);
        extrasGroupBox.Controls.Add(label2);
        extrasGroupBox.Controls.Add(label3);
        extrasGroupBox.Controls.Add(label4);
        extrasGroupBox.Controls.Add(label5);
        extrasGroupBox.Location = new System.Drawing.Point(212, 528);
        extrasGroupBox.Name = StringLookup.GetString(-126143865);
        extrasGroupBox.Size = new System.Drawing.Size(678, 53);
        extrasGroupBox.TabIndex = 9;
        extrasGroupBox.TabStop = false;
        extrasGroupBox.Text = StringLookup.GetString(-126143135);
        extrasComboBox2.DataBindings.Add(new System.Windows.Forms.Binding(StringLookup.GetString(-126143970), extrasBindingSource, StringLookup.GetString(-126143138), true));
        extrasComboBox2.DataSource = extrasOptionBindingSource2;
        extrasComboBox2.DisplayMember = StringLookup.GetString(-126143762);
        extrasComboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        extrasComboBox2.FormattingEnabled = true;
        extrasComboBox2.Location = new System.Drawing.Point(568, 21);
        extrasComboBox2.Name = StringLookup.GetString(-126143184);
        extrasComboBox2.Size = new System.Drawing.Size(60, 21);
        extrasComboBox2.TabIndex = 117;
        extrasComboBox2.ValueMember = StringLookup.GetString(-126143191);
        extrasOptionBindingSource2.DataMember = StringLookup.GetString(-126143225);
        extrasOptionBindingSource2.DataSource = modelsDataSet;
        extrasComboBox3.DataBindings.Add(new System.Windows.Forms.Binding(StringLookup.GetString(-126143970), extrasBindingSource, StringLookup.GetString(-126143002), true));
        extrasComboBox3.DataSource = extrasOptionBindingSource3;
        extrasComboBox3.DisplayMember = StringLookup.GetString(-126143762);
        extrasComboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        extrasComboBox3.FormattingEnabled = true;
        extrasComboBox3.Location = new System.Drawing.Point(318, 21);
        extrasComboBox3.Name = StringLookup.GetString(-126143009);
        extrasComboBox3.Size = new System.Drawing.Size(58, 21);
        extrasComboBox3.TabIndex = 115;
        extrasComboBox3.ValueMember = StringLookup.GetString(-126143025);
        extrasOptionBindingSource3.DataMember = StringLookup.GetString(-126143065);
        extrasOptionBindingSource3.DataSource = modelsDataSet;
        extrasComboBox4.DataBindings.Add(new System.Windows.Forms.Binding(StringLookup.GetString(-126143970), extrasBindingSource, StringLookup.GetString(-126143104), true));
        extrasComboBox4.DataSource = extrasOptionBindingSource4;
        extrasComboBox4.DisplayMember = StringLookup.GetString(-126143368);
        extrasComboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        extrasComboBox4.FormattingEnabled = true;
        extrasComboBox4.Location = new System.Drawing.Point(110, 22);
        extrasComboBox4.Name = StringLookup.GetString(-126143385);
        extrasComboBox4.Size = new System.Drawing.Size(137, 21);
        extrasComboBox4.TabIndex = 114;
        extrasComboBox4.ValueMember = StringLookup.GetString(-126143401);
        extrasOptionBindingSource4.DataMember = StringLookup.GetString(-126143413);
        extrasOptionBindingSource4.DataSource = modelsDataSet;
        extrasComboBox5.DataBindings.Add(new System.Windows.Forms.Binding(StringLookup.GetString(-126143970), extrasBindingSource, StringLookup.GetString(-126143453), true));
        extrasComboBox5.DataSource = extrasOptionBindingSource5;
        extrasComboBox5.DisplayMember = StringLookup.GetString(-126143762);
        extrasComboBox5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        extrasComboBox5.FormattingEnabled = true;
        extrasComboBox5.Location = new System.Drawing.Point(461, 21);
        extrasComboBox5.Name = StringLookup.GetString(-126143478);
        extrasComboBox5.Size = new System.Drawing.Size(60, 21);
        extrasComboBox5.TabIndex = 116;
        extrasComboBox5.ValueMember = StringLookup.GetString(-126143238);
        extrasOptionBindingSource5.DataMember = StringLookup.GetString(-126143270);
        extrasOptionBindingSource5.DataSource = modelsDataSet;
        downloadGroupBox.Controls.Add(pickLoggerButton);
        downloadGroupBox.Controls.Add(label6);
        downloadGroupBox.Controls.Add(downloadIntervalTextBox);
        downloadGroupBox.Controls.Add(downloadTimePicker);
        downloadGroupBox.Controls.Add(label7);
        downloadGroupBox.Controls.Add(downloadDatePicker);
        downloadGroupBox.Controls.Add(autoDownloadCheckBox);
        downloadGroupBox.Controls.Add(downloadTypeCheckBox);
        downloadGroupBox.Controls.Add(label8);
        downloadGroupBox.Controls.Add(loggerCodeTextBox);
        downloadGroupBox.Location = new System.Drawing.Point(496, 44);
        downloadGroupBox.Name = StringLookup.GetString(-126143297);
        downloadGroupBox.Size = new System.Drawing.Size(394, 127);
        downloadGroupBox.TabIndex = 8;
        downloadGroupBox.TabStop = false;
        downloadGroupBox.Text = StringLookup.GetString(-126143334);
        pickLoggerButton.Location = new System.Drawing.Point(278, 25);
        pickLoggerButton.Name = StringLookup.GetString(-126142604);
        pickLoggerButton.Size = new System.Drawing.Size(75, 23);
        pickLoggerButton.TabIndex = 76;
        pickLoggerButton.Text = StringLookup.GetString(-126142615);
        pickLoggerButton.UseVisualStyleBackColor = true;
        pickLoggerButton.Click += new System.EventHandler(pickLoggerButton_Click);
        downloadIntervalTextBox.DataBindings.Add(new System.Windows.Forms.Binding(StringLookup.GetString(-126138647), loggersBindingSource, StringLookup.GetString(-126142636), true));
        downloadIntervalTextBox.Location = new System.Drawing.Point(108, 95);
        downloadIntervalTextBox.Name = StringLookup.GetString(-126142641);
        downloadIntervalTextBox.Size = new System.Drawing.Size(29, 20);
        downloadIntervalTextBox.TabIndex = 75;
        downloadIntervalTextBox.Validating += (sender, e) => ValidateInteger((System.Windows.Forms.TextBox) sender);
        downloadTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Time;
        downloadTimePicker.Location = new System.Drawing.Point(175, 61);
        downloadTimePicker.Name = StringLookup.GetString(-126142673);
        downloadTimePicker.ShowUpDown = true;
        downloadTimePicker.Size = new System.Drawing.Size(72, 20);
        downloadTimePicker.TabIndex = 74;
        downloadTimePicker.ValueChanged += new System.EventHandler(downloadTimePicker_ValueChanged);
        downloadDatePicker.DataBindings.Add(new System.Windows.Forms.Binding(StringLookup.GetString(-126142475), loggersBindingSource, StringLookup.GetString(-126142495), true));
        downloadDatePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
        downloadDatePicker.Location = new System.Drawing.Point(78, 61);
        downloadDatePicker.Name = StringLookup.GetString(-126142507);
        downloadDatePicker.Size = new System.Drawing.Size(91, 20);
        downloadDatePicker.TabIndex = 71;
        downloadDatePicker.ValueChanged += (sender, e) => {
            downloadTimePicker.Value = downloadDatePicker.Value;
            downloadTimePicker.Focus();
            downloadDatePicker.Focus();
        };
        autoDownloadCheckBox.DataBindings.Add(new System.Windows.Forms.Binding(StringLookup.GetString(-126142534), loggersBindingSource, StringLookup.GetString(-126142547), true));
        autoDownloadCheckBox.Location = new System.Drawing.Point(17, 24);
        autoDownloadCheckBox.Name = StringLookup.GetString(-126142591);
        autoDownloadCheckBox.Size = new System.Drawing.Size(104, 24);
        autoDownloadCheckBox.TabIndex = 44;
        autoDownloadCheckBox.Text = StringLookup.GetString(-126142851);
        autoDownloadCheckBox.UseVisualStyleBackColor = true;
        autoDownloadCheckBox.CheckedChanged += (sender, e) => {
            if (loadOption == EOLManagerLibrary.LoadOptions.Download) {
                return;
            }

            bool enabled = autoDownloadCheckBox.Checked;
            downloadDatePicker.Enabled = enabled;
            downloadTimePicker.Enabled = enabled;
            downloadIntervalTextBox.Enabled = enabled;
        };
        downloadTypeCheckBox.Location = new System.Drawing.Point(280, 60);
        downloadTypeCheckBox.Name = StringLookup.GetString(-126142895);
        downloadTypeCheckBox.Size = new System.Drawing.Size(92, 24);
        downloadTypeCheckBox.TabIndex = 45;
        downloadTypeCheckBox.Text = StringLookup.GetString(-126142928);
        downloadTypeCheckBox.UseVisualStyleBackColor = true;
        downloadTypeCheckBox.CheckedChanged += new System.EventHandler(downloadTypeCheckBox_CheckedChanged);
        loggerCodeTextBox.DataBindings.Add(new System.Windows.Forms.Binding(StringLookup.GetString(-126138647), loggersBindingSource, StringLookup.GetString(-126144132), true));
        loggerCodeTextBox.Location = new System.Drawing.Point(190, 27);
        loggerCodeTextBox.Name = StringLookup.GetString(-126142944);
        loggerCodeTextBox.Size = new System.Drawing.Size(70, 20);
        loggerCodeTextBox.TabIndex = 47;
        loggerCodeTextBox.Validating += (sender, e) => ValidateLoggerCode((System.Windows.Forms.TextBox) sender);
        identificationGroupBox.Controls.Add(label9);
        identificationGroupBox.Controls.Add(identificationTextBox1);
        identificationGroupBox.Controls.Add(label10);
        identificationGroupBox.Controls.Add(identificationTextBox2);
        identificationGroupBox.Controls.Add(loggerModelComboBox);
        identificationGroupBox.Controls.Add(label11);
        identificationGroupBox.Controls.Add(identificationTextBox3);
        identificationGroupBox.Controls.Add(label12);
        identificationGroupBox.Location = new System.Drawing.Point(6, 0);
        identificationGroupBox.Name = StringLookup.GetString(-126142951);
        identificationGroupBox.Size = new System.Drawing.Size(884, 40);
        identificationGroupBox.TabIndex = 7;
        identificationGroupBox.TabStop = false;
        identificationTextBox1.DataBindings.Add(new System.Windows.Forms.Binding(StringLookup.GetString(-126138647), loggerConfigurationsBindingSource, StringLookup.GetString(-126140312), true));
        identificationTextBox1.Location = new System.Drawing.Point(655, 13);
        identificationTextBox1.Name = StringLookup.GetString(-126142734);
        identificationTextBox1.Size = new System.Drawing.Size(100, 20);
        identificationTextBox1.TabIndex = 116;
        identificationTextBox2.DataBindings.Add(new System.Windows.Forms.Binding(StringLookup.GetString(-126138647), loggerConfigurationsBindingSource, StringLookup.GetString(-126140302), true));
        identificationTextBox2.Location = new System.Drawing.Point(450, 13);
        identificationTextBox2.Name = StringLookup.GetString(-126142765);
        identificationTextBox2.Size = new System.Drawing.Size(100, 20);
        identificationTextBox2.TabIndex = 114;
        loggerModelComboBox.DataBindings.Add(new System.Windows.Forms.Binding(StringLookup.GetString(-126143970), loggersBindingSource, StringLookup.GetString(-126142770), true));
        loggerModelComboBox.DataSource = loggerModelsBindingSource;
        loggerModelComboBox.DisplayMember = StringLookup.GetString(-126139520);
        loggerModelComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
        loggerModelComboBox.FormattingEnabled = true;
        loggerModelComboBox.Location = new System.Drawing.Point(48, 13);
        loggerModelComboBox.Name = StringLookup.GetString(-126142815);
        loggerModelComboBox.Size = new System.Drawing.Size(102, 20);
        loggerModelComboBox.TabIndex = 108;
        loggerModelComboBox.ValueMember = StringLookup.GetString(-126139779);
        loggerModelsBindingSource.DataMember = StringLookup.GetString(-126139824);
        loggerModelsBindingSource.DataSource = modelsDataSet;
        identificationTextBox3.DataBindings.Add(new System.Windows.Forms.Binding(StringLookup.GetString(-126138647), loggersBindingSource, StringLookup.GetString(-126142831), true));
        identificationTextBox3.Location = new System.Drawing.Point(258, 13);
        identificationTextBox3.Name = StringLookup.GetString(-126142839);
        identificationTextBox3.Size = new System.Drawing.Size(100, 20);
        identificationTextBox3.TabIndex = 107;
        siteGroupBox.Controls.Add(label13);
        siteGroupBox.Controls.Add(siteNameTextBox);
        siteGroupBox.Controls.Add(modemNumberTextBox);
        siteGroupBox.Controls.Add(pinCodeTextBox);
        siteGroupBox.Controls.Add(modemTypeComboBox);
        siteGroupBox.Controls.Add(label14);
        siteGroupBox.Controls.Add(label15);
        siteGroupBox.Controls.Add(label16);
        siteGroupBox.Controls.Add(modemOptionCheckBox1);
        siteGroupBox.Controls.Add(modemOptionCheckBox2);
        siteGroupBox.Controls.Add(label17);
        siteGroupBox.Controls.Add(siteNumberTextBox);
        siteGroupBox.Location = new System.Drawing.Point(6, 44);
        siteGroupBox.Name = StringLookup.GetString(-126142106);
        siteGroupBox.Size = new System.Drawing.Size(484, 127);
        siteGroupBox.TabIndex = 6;
        siteGroupBox.TabStop = false;
        siteGroupBox.Text = StringLookup.GetString(-126155400);
        siteNameTextBox.DataBindings.Add(new System.Windows.Forms.Binding(StringLookup.GetString(-126138647), loggerConfigurationsBindingSource, StringLookup.GetString(-126149488), true));
        siteNameTextBox.Location = new System.Drawing.Point(318, 21);
        siteNameTextBox.Name = StringLookup.GetString(-126142141);
        siteNameTextBox.Size = new System.Drawing.Size(137, 20);
        siteNameTextBox.TabIndex = 117;
        modemNumberTextBox.DataBindings.Add(new System.Windows.Forms.Binding(StringLookup.GetString(-126138647), loggersBindingSource, StringLookup.GetString(-126155964), true));
        modemNumberTextBox.Location = new System.Drawing.Point(121, 73);
        modemNumberTextBox.Name = StringLookup.GetString(-126142152);
        modemNumberTextBox.Size = new System.Drawing.Size(151, 20);
        modemNumberTextBox.TabIndex = 111;
        modemNumberTextBox.Validating += new System.ComponentModel.CancelEventHandler(modemNumberTextBox_Validating);
        pinCodeTextBox.DataBindings.Add(new System.Windows.Forms.Binding(StringLookup.GetString(-126138647), loggerConfigurationsBindingSource, StringLookup.GetString(-126142186), true));
        pinCodeTextBox.Location = new System.Drawing.Point(121, 101);
        pinCodeTextBox.Name = StringLookup.GetString(-126142202);
        pinCodeTextBox.Size = new System.Drawing.Size(61, 20);
        pinCodeTextBox.TabIndex = 113;
        pinCodeTextBox.Validating += new System.ComponentModel.CancelEventHandler(pinCodeTextBox_Validating);
        modemTypeComboBox.DataBindings.Add(new System.Windows.Forms.Binding(StringLookup.GetString(-126143970), loggerConfigurationsBindingSource, StringLookup.GetString(-126141959), true));
        modemTypeComboBox.DataSource = modemTypesBindingSource;
        modemTypeComboBox.DisplayMember = StringLookup.GetString(-126143368);
        modemTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        modemTypeComboBox.FormattingEnabled = true;
        modemTypeComboBox.Location = new System.Drawing.Point(121, 47);
        modemTypeComboBox.Name = StringLookup.GetString(-126141995);
        modemTypeComboBox.Size = new System.Drawing.Size(151, 21);
        modemTypeComboBox.TabIndex = 116;
        modemTypeComboBox.ValueMember = StringLookup.GetString(-126142003);
        modemTypeComboBox.Validating += (sender, e) => {
            if (downloadTypeCheckBox.Checked && !modemOptionCheckBox1.Checked && !modemOptionCheckBox2.Checked) {
                ValidateModemType();
            } else {
                errorProvider.SetError(modemTypeComboBox, null);
            }
        };
        modemTypesBindingSource.DataMember = StringLookup.GetString(-126142017);
        modemTypesBindingSource.DataSource = modelsDataSet;
        modemOptionCheckBox1.DataBindings.Add(new System.Windows.Forms.Binding(StringLookup.GetString(-126142534), loggerConfigurationsBindingSource, StringLookup.GetString(-126142059), true));
        modemOptionCheckBox1.Location = new System.Drawing.Point(318, 73);
        modemOptionCheckBox1.Name = StringLookup.GetString(-126142072);
        modemOptionCheckBox1.Size = new System.Drawing.Size(107, 24);
        modemOptionCheckBox1.TabIndex = 114;
        modemOptionCheckBox1.Text = StringLookup.GetString(-126142059);
        modemOptionCheckBox1.UseVisualStyleBackColor = true;
        modemOptionCheckBox1.CheckedChanged += new System.EventHandler(modemOptionCheckBox1_CheckedChanged);
        modemOptionCheckBox2.DataBindings.Add(new System.Windows.Forms.Binding(StringLookup.GetString(-126142534), loggerConfigurationsBindingSource, StringLookup.GetString(-126142361), true));
        modemOptionCheckBox2.Location = new System.Drawing.Point(318, 97);
        modemOptionCheckBox2.Name = StringLookup.GetString(-126142375);
        modemOptionCheckBox2.Size = new System.Drawing.Size(101, 24);
        modemOptionCheckBox2.TabIndex = 115;
        modemOptionCheckBox2.Text = StringLookup.GetString(-126142361);
        modemOptionCheckBox2.UseVisualStyleBackColor = true;
        modemOptionCheckBox2.CheckedChanged += new System.EventHandler(modemOptionCheckBox2_CheckedChanged);
        siteNumberTextBox.DataBindings.Add(new System.Windows.Forms.Binding(StringLookup.GetString(-126138647), loggerConfigurationsBindingSource, StringLookup.GetString(-126155810), true));
        siteNumberTextBox.Location = new System.Drawing.Point(121, 21);
        siteNumberTextBox.Name = StringLookup.GetString(-126142413);
        siteNumberTextBox.Size = new System.Drawing.Size(62, 20);
        siteNumberTextBox.TabIndex = 104;
        siteNumberTextBox.Validating += new System.ComponentModel.CancelEventHandler(siteNumberTextBox_Validating);
        sensorsGroupBox.Controls.Add(analogSensors2Grid);
        sensorsGroupBox.Controls.Add(extraAnalogSensorsCheckBox);
        sensorsGroupBox.Controls.Add(sensorsHeaderGrid);
        sensorsGroupBox.Controls.Add(frequencySensorsGrid);
        sensorsGroupBox.Controls.Add(analogSensors3Grid);
        sensorsGroupBox.Controls.Add(analogSensors1Grid);
        sensorsGroupBox.Location = new System.Drawing.Point(6, 172);
        sensorsGroupBox.Name = StringLookup.GetString(-126142424);
        sensorsGroupBox.Size = new System.Drawing.Size(884, 353);
        sensorsGroupBox.TabIndex = 5;
        sensorsGroupBox.TabStop = false;
        sensorsGroupBox.Text = StringLookup.GetString(-126142434);
        analogSensors2Grid.AllowUserToAddRows = false;
        analogSensors2Grid.AllowUserToDeleteRows = false;
        analogSensors2Grid.AllowUserToResizeColumns = false;
        analogSensors2Grid.AllowUserToResizeRows = false;
        analogSensors2Grid.AutoGenerateColumns = false;
        analogSensors2Grid.ColumnHeadersHeight = 25;
        analogSensors2Grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        analogSensors2Grid.ColumnHeadersVisible = false;
        analogSensors2Grid.Columns.AddRange(analog2IdColumn, analog2NameColumn, analog2ActiveColumn, analog2TypeColumn, analog2ModelColumn, analog2CodeColumn, analog2SerialNumberColumn, analog2HeightColumn, analog2UserNameColumn, analog2SlopeColumn, analog2OffsetColumn, analog2DefaultSlopeColumn, analog2DefaultOffsetColumn, analog2FlagColumn0, analog2FlagColumn1, analog2FlagColumn2, analog2FlagColumn3, analog2ExtraColumn1, analog2ExtraColumn2);
        analogSensors2Grid.DataSource = analogSensors2BindingSource;
        analog2GridCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        analog2GridCellStyle.BackColor = System.Drawing.SystemColors.Window;
        analog2GridCellStyle.Font = new System.Drawing.Font(StringLookup.GetString(-126129477), 8.25F);
        analog2GridCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
        analog2GridCellStyle.SelectionBackColor = System.Drawing.SystemColors.Window;
        analog2GridCellStyle.SelectionForeColor = System.Drawing.SystemColors.ControlText;
        analog2GridCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
        analogSensors2Grid.DefaultCellStyle = analog2GridCellStyle;
        analogSensors2Grid.Location = new System.Drawing.Point(15, 214);
        analogSensors2Grid.MultiSelect = false;
        analogSensors2Grid.Name = StringLookup.GetString(-126142452);
        analogSensors2Grid.RowHeadersVisible = false;
        analogSensors2Grid.RowTemplate.Height = 25;
        analogSensors2Grid.ScrollBars = System.Windows.Forms.ScrollBars.None;
        analogSensors2Grid.Size = new System.Drawing.Size(848, 25);
        analogSensors2Grid.TabIndex = 103;
        analogSensors2Grid.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(analogSensors2Grid_CellValueChanged);
        analogSensors2Grid.CellMouseDoubleClick += (sender, e) => {
            if (loadOption == EOLManagerLibrary.LoadOptions.Download) {
                return;
            }

            EOLManagerLibrary.LoggersDataSet.AnalogSensorsRow sensor = (EOLManagerLibrary.LoggersDataSet.AnalogSensorsRow) ((System.Data.DataRowView) analogSensorsBindingSource[e.RowIndex + 2]).Row;

            if ((sensor.Model_Code == -1 || sensor.Model_Code == -1)) {
                return;
            }

            if (analogSensors2Grid.Columns[e.ColumnIndex].Name == StringLookup.GetString(-126153432)) {
                sensor.Slope = EOLManagerLibrary.GlobalsDataBaseModels.ModelsDataSet.GetAnalogSensorByModelCode(sensor.Model_Code).defaultSlope;
            } else if (analogSensors2Grid.Columns[e.ColumnIndex].Name == StringLookup.GetString(-126153222)) {
                sensor.Offset = EOLManagerLibrary.GlobalsDataBaseModels.ModelsDataSet.GetAnalogSensorByModelCode(sensor.Model_Code).defaultOffset;
            }
        };
        analog2IdColumn.DataPropertyName = StringLookup.GetString(-126142229);
        analog2IdColumn.HeaderText = StringLookup.GetString(-126142229);
        analog2IdColumn.Name = StringLookup.GetString(-126142242);
        analog2IdColumn.Visible = false;
        analog2NameColumn.HeaderText = StringLookup.GetString(-126142313);
        analog2NameColumn.Name = StringLookup.GetString(-126153963);
        analog2NameColumn.ReadOnly = true;
        analog2ActiveColumn.DataPropertyName = StringLookup.GetString(-126142331);
        analog2ActiveColumn.HeaderText = StringLookup.GetString(-126142331);
        analog2ActiveColumn.Name = StringLookup.GetString(-126141584);
        analog2ActiveColumn.Visible = false;
        analog2TypeColumn.DataPropertyName = StringLookup.GetString(-126141614);
        analog2TypeColumn.DataSource = analogSensorTypesBindingSource;
        analog2TypeColumn.DisplayMember = StringLookup.GetString(-126141630);
        analog2TypeColumn.HeaderText = StringLookup.GetString(-126141617);
        analog2TypeColumn.Name = StringLookup.GetString(-126141640);
        analog2TypeColumn.ValueMember = StringLookup.GetString(-126141670);
        analog2TypeColumn.Visible = false;
        analogSensorTypesBindingSource.DataMember = StringLookup.GetString(-126141456);
        analogSensorTypesBindingSource.DataSource = modelsDataSet;
        analog2ModelColumn.DataPropertyName = StringLookup.GetString(-126142770);
        analog2ModelColumn.DataSource = analogSensorModels2BindingSource;
        analog2ModelColumn.DisplayMember = StringLookup.GetString(-126155061);
        analog2ModelColumn.HeaderText = StringLookup.GetString(-126130377);
        analog2ModelColumn.Name = StringLookup.GetString(-126154173);
        analog2ModelColumn.ValueMember = StringLookup.GetString(-126141483);
        analog2ModelColumn.Width = 200;
        analogSensorModels2BindingSource.DataMember = StringLookup.GetString(-126141496);
        analogSensorModels2BindingSource.DataSource = modelsDataSet;
        analog2CodeColumn.DataPropertyName = StringLookup.GetString(-126141521);
        analog2CodeColumn.HeaderText = StringLookup.GetString(-126141521);
        analog2CodeColumn.Name = StringLookup.GetString(-126141541);
        analog2CodeColumn.Visible = false;
        analog2CodeColumn.Width = 50;
        analog2SerialNumberColumn.DataPropertyName = StringLookup.GetString(-126132309);
        analog2SerialNumberColumn.HeaderText = StringLookup.GetString(-126132309);
        analog2SerialNumberColumn.Name = StringLookup.GetString(-126141830);
        analog2HeightColumn.DataPropertyName = StringLookup.GetString(-126141859);
        analog2HeightColumn.HeaderText = StringLookup.GetString(-126141859);
        analog2HeightColumn.Name = StringLookup.GetString(-126141880);
        analog2HeightColumn.Width = 50;
        analog2UserNameColumn.DataPropertyName = StringLookup.GetString(-126138213);
        analog2UserNameColumn.HeaderText = StringLookup.GetString(-126138213);
        analog2UserNameColumn.Name = StringLookup.GetString(-126141928);
        analog2SlopeColumn.DataPropertyName = StringLookup.GetString(-126141701);
        analog2SlopeCellStyle.Format = StringLookup.GetString(-126141721);
        analog2SlopeColumn.DefaultCellStyle = analog2SlopeCellStyle;
        analog2SlopeColumn.HeaderText = StringLookup.GetString(-126141701);
        analog2SlopeColumn.Name = StringLookup.GetString(-126141714);
        analog2SlopeColumn.Width = 75;
        analog2OffsetColumn.DataPropertyName = StringLookup.GetString(-126152802);
        analog2OffsetCellStyle.Format = StringLookup.GetString(-126141721);
        analog2OffsetColumn.DefaultCellStyle = analog2OffsetCellStyle;
        analog2OffsetColumn.HeaderText = StringLookup.GetString(-126152802);
        analog2OffsetColumn.Name = StringLookup.GetString(-126141761);
        analog2OffsetColumn.Width = 75;
        analog2DefaultSlopeColumn.DataPropertyName = StringLookup.GetString(-126142770);
        analog2DefaultSlopeColumn.DataSource = analogSensorModels2BindingSource;
        analog2DefaultSlopeCellStyle.Format = StringLookup.GetString(-126141721);
        analog2DefaultSlopeColumn.DefaultCellStyle = analog2DefaultSlopeCellStyle;
        analog2DefaultSlopeColumn.DisplayMember = StringLookup.GetString(-126141809);
        analog2DefaultSlopeColumn.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
        analog2DefaultSlopeColumn.HeaderText = StringLookup.GetString(-126141084);
        analog2DefaultSlopeColumn.Name = StringLookup.GetString(-126153432);
        analog2DefaultSlopeColumn.ReadOnly = true;
        analog2DefaultSlopeColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
        analog2DefaultSlopeColumn.ValueMember = StringLookup.GetString(-126141483);
        analog2DefaultSlopeColumn.Width = 75;
        analog2DefaultOffsetColumn.DataPropertyName = StringLookup.GetString(-126142770);
        analog2DefaultOffsetColumn.DataSource = analogSensorModels2BindingSource;
        analog2DefaultOffsetCellStyle.Format = StringLookup.GetString(-126141721);
        analog2DefaultOffsetColumn.DefaultCellStyle = analog2DefaultOffsetCellStyle;
        analog2DefaultOffsetColumn.DisplayMember = StringLookup.GetString(-126141097);
        analog2DefaultOffsetColumn.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
        analog2DefaultOffsetColumn.HeaderText = StringLookup.GetString(-126141105);
        analog2DefaultOffsetColumn.Name = StringLookup.GetString(-126153222);
        analog2DefaultOffsetColumn.ReadOnly = true;
        analog2DefaultOffsetColumn.ValueMember = StringLookup.GetString(-126141483);
        analog2DefaultOffsetColumn.Width = 75;
        analog2FlagColumn0.DataPropertyName = StringLookup.GetString(-126141151);
        analog2FlagColumn0.HeaderText = StringLookup.GetString(-126141151);
        analog2FlagColumn0.Name = StringLookup.GetString(-126141153);
        analog2FlagColumn0.Visible = false;
        analog2FlagColumn1.DataPropertyName = StringLookup.GetString(-126140959);
        analog2FlagColumn1.HeaderText = StringLookup.GetString(-126140959);
        analog2FlagColumn1.Name = StringLookup.GetString(-126140968);
        analog2FlagColumn1.Visible = false;
        analog2FlagColumn2.DataPropertyName = StringLookup.GetString(-126140998);
        analog2FlagColumn2.HeaderText = StringLookup.GetString(-126140998);
        analog2FlagColumn2.Name = StringLookup.GetString(-126141037);
        analog2FlagColumn2.Visible = false;
        analog2FlagColumn3.DataPropertyName = StringLookup.GetString(-126141324);
        analog2FlagColumn3.HeaderText = StringLookup.GetString(-126141324);
        analog2FlagColumn3.Name = StringLookup.GetString(-126141331);
        analog2FlagColumn3.Visible = false;
        analog2ExtraColumn1.DataPropertyName = StringLookup.GetString(-126141362);
        analog2ExtraColumn1.HeaderText = StringLookup.GetString(-126141362);
        analog2ExtraColumn1.Name = StringLookup.GetString(-126141400);
        analog2ExtraColumn1.Visible = false;
        analog2ExtraColumn2.DataPropertyName = StringLookup.GetString(-126141430);
        analog2ExtraColumn2.HeaderText = StringLookup.GetString(-126141430);
        analog2ExtraColumn2.Name = StringLookup.GetString(-126141208);
        analog2ExtraColumn2.Visible = false;
        extraAnalogSensorsCheckBox.DataBindings.Add(new System.Windows.Forms.Binding(StringLookup.GetString(-126142534), extrasBindingSource, StringLookup.GetString(-126141238), true));
        extraAnalogSensorsCheckBox.Location = new System.Drawing.Point(15, 323);
        extraAnalogSensorsCheckBox.Name = StringLookup.GetString(-126141266);
        extraAnalogSensorsCheckBox.Size = new System.Drawing.Size(213, 24);
        extraAnalogSensorsCheckBox.TabIndex = 102;
        extraAnalogSensorsCheckBox.Text = StringLookup.GetString(-126140550);
        extraAnalogSensorsCheckBox.UseVisualStyleBackColor = true;
        extraAnalogSensorsCheckBox.CheckedChanged += (sender, e) => {
            if (loading) {
                return;
            }

            if (extraAnalogSensorsCheckBox.Checked) {
                EOLManagerLibrary.LoggersDataSet.AnalogSensorsRow sensor = (EOLManagerLibrary.LoggersDataSet.AnalogSensorsRow) ((System.Data.DataRowView) analogSensorsBindingSource[3]).Row;
                if (!sensor.Active) {
                    sensor.Active = true;
                    sensor.Model_Code = 0;
                    sensor.Slope = 1.0;
                    sensor.Offset = 0.0;
                    EnableAnalogSensorRow(3);
                    EnableAnalogSensorModelCell(4);
                }

                EnableAnalogSensorRow(4);
                EnableAnalogSensorModelCell(5);

                sensor = (EOLManagerLibrary.LoggersDataSet.AnalogSensorsRow) ((System.Data.DataRowView) analogSensorsBindingSource[4]).Row;
                sensor.Active = true;
                sensor.Model_Code = 0;
                sensor.Slope = 78.0 / 1000.0;
                sensor.Offset = 0.0;
            } else {
                EOLManagerLibrary.LoggersDataSet.AnalogSensorsRow sensor = (EOLManagerLibrary.LoggersDataSet.AnalogSensorsRow) ((System.Data.DataRowView) analogSensorsBindingSource[5]).Row;
                if (!sensor.Active) {
                    ClearAnalogSensor(4);
                    DisableAnalogSensorRow(5);
                }
            }
        };
        sensorsHeaderGrid.AllowUserToAddRows = false;
        sensorsHeaderGrid.AllowUserToDeleteRows = false;
        sensorsHeaderGrid.AllowUserToResizeColumns = false;
        sensorsHeaderGrid.AllowUserToResizeRows = false;
        sensorsHeaderGrid.AutoGenerateColumns = false;
        sensorsHeaderGrid.ColumnHeadersHeight = 25;
        sensorsHeaderGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        sensorsHeaderGrid.Columns.AddRange(headerIdColumn, headerNameColumn, headerActiveColumn, headerTypeColumn, headerModelColumn, headerCodeColumn, headerSerialNumberColumn, headerHeightColumn, headerUserNameColumn, headerSlopeColumn, headerOffsetColumn, headerDefaultSlopeColumn, headerDefaultOffsetColumn, headerFlagColumn1, headerFlagColumn2, headerFlagColumn3);
        sensorsHeaderGrid.DataSource = frequencySensorsBindingSource;
        headerGridCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        headerGridCellStyle.BackColor = System.Drawing.SystemColors.Window;
        headerGridCellStyle.Font = new System.Drawing.Font(StringLookup.GetString(-126129477), 8.25F);
        headerGridCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
        headerGridCellStyle.SelectionBackColor = System.Drawing.SystemColors.Window;
        headerGridCellStyle.SelectionForeColor = System.Drawing.SystemColors.ControlText;
        headerGridCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
        sensorsHeaderGrid.DefaultCellStyle = headerGridCellStyle;
        sensorsHeaderGrid.Enabled = false;
        sensorsHeaderGrid.Location = new System.Drawing.Point(15, 19);
        sensorsHeaderGrid.MultiSelect = false;
        sensorsHeaderGrid.Name = StringLookup.GetString(-126140602);
        sensorsHeaderGrid.RowHeadersVisible = false;
        sensorsHeaderGrid.RowTemplate.Height = 25;
        sensorsHeaderGrid.ScrollBars = System.Windows.Forms.ScrollBars.None;
        sensorsHeaderGrid.Size = new System.Drawing.Size(848, 27);
        sensorsHeaderGrid.TabIndex = 4;
        headerIdColumn.DataPropertyName = StringLookup.GetString(-126142229);
        headerIdColumn.HeaderText = StringLookup.GetString(-126142229);
        headerIdColumn.Name = StringLookup.GetString(-126140636);
        headerIdColumn.Visible = false;
        headerNameColumn.HeaderText = StringLookup.GetString(-126142313);
        headerNameColumn.Name = StringLookup.GetString(-126140666);
        headerNameColumn.ReadOnly = true;
        headerActiveColumn.DataPropertyName = StringLookup.GetString(-126142331);
        headerActiveColumn.HeaderText = StringLookup.GetString(-126142331);
        headerActiveColumn.Name = StringLookup.GetString(-126140440);
        headerActiveColumn.Visible = false;
        headerTypeColumn.DataPropertyName = StringLookup.GetString(-126141614);
        headerTypeColumn.DataSource = frequencySensorTypesBindingSource;
        headerTypeColumn.DisplayMember = StringLookup.GetString(-126141630);
        headerTypeColumn.HeaderText = StringLookup.GetString(-126141617);
        headerTypeColumn.Name = StringLookup.GetString(-126140467);
        headerTypeColumn.ValueMember = StringLookup.GetString(-126140497);
        headerTypeColumn.Visible = false;
        frequencySensorTypesBindingSource.DataMember = StringLookup.GetString(-126140540);
        frequencySensorTypesBindingSource.DataSource = modelsDataSet;
        headerModelColumn.DataPropertyName = StringLookup.GetString(-126142770);
        headerModelColumn.DataSource = frequencySensorModelsBindingSource;
        headerModelColumn.DisplayMember = StringLookup.GetString(-126155061);
        headerModelColumn.HeaderText = StringLookup.GetString(-126130377);
        headerModelColumn.Name = StringLookup.GetString(-126140823);
        headerModelColumn.ValueMember = StringLookup.GetString(-126141483);
        headerModelColumn.Width = 200;
        frequencySensorModelsBindingSource.DataMember = StringLookup.GetString(-126140853);
        frequencySensorModelsBindingSource.DataSource = modelsDataSet;
        headerCodeColumn.DataPropertyName = StringLookup.GetString(-126141521);
        headerCodeColumn.HeaderText = StringLookup.GetString(-126141521);
        headerCodeColumn.Name = StringLookup.GetString(-126140882);
        headerCodeColumn.Visible = false;
        headerCodeColumn.Width = 50;
        headerSerialNumberColumn.DataPropertyName = StringLookup.GetString(-126132309);
        headerSerialNumberColumn.HeaderText = StringLookup.GetString(-126132309);
        headerSerialNumberColumn.Name = StringLookup.GetString(-126140688);
        headerHeightColumn.DataPropertyName = StringLookup.GetString(-126141859);
        headerHeightColumn.HeaderText = StringLookup.GetString(-126141859);
        headerHeightColumn.Name = StringLookup.GetString(-126140718);
        headerHeightColumn.Width = 50;
        headerUserNameColumn.DataPropertyName = StringLookup.GetString(-126138213);
        headerUserNameColumn.HeaderText = StringLookup.GetString(-126140748);
        headerUserNameColumn.Name = StringLookup.GetString(-126140762);
        headerSlopeColumn.DataPropertyName = StringLookup.GetString(-126141701);
        headerSlopeCellStyle.Format = StringLookup.GetString(-126141721);
        headerSlopeColumn.DefaultCellStyle = headerSlopeCellStyle;
        headerSlopeColumn.HeaderText = StringLookup.GetString(-126141701);
        headerSlopeColumn.Name = StringLookup.GetString(-126140792);
        headerSlopeColumn.Width = 75;
        headerOffsetColumn.DataPropertyName = StringLookup.GetString(-126152802);
        headerOffsetCellStyle.Format = StringLookup.GetString(-126141721);
        headerOffsetColumn.DefaultCellStyle = headerOffsetCellStyle;
        headerOffsetColumn.HeaderText = StringLookup.GetString(-126152802);
        headerOffsetColumn.Name = StringLookup.GetString(-126148246);
        headerOffsetColumn.Width = 75;
        headerDefaultSlopeColumn.DataPropertyName = StringLookup.GetString(-126142770);
        headerDefaultSlopeColumn.DataSource = frequencySensorModelsBindingSource;
        headerDefaultSlopeCellStyle.Format = StringLookup.GetString(-126141721);
        headerDefaultSlopeColumn.DefaultCellStyle = headerDefaultSlopeCellStyle;
        headerDefaultSlopeColumn.DisplayMember = StringLookup.GetString(-126148276);
        headerDefaultSlopeColumn.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
        headerDefaultSlopeColumn.HeaderText = StringLookup.GetString(-126141084);
        headerDefaultSlopeColumn.Name = StringLookup.GetString(-126148319);
        headerDefaultSlopeColumn.ReadOnly = true;
        headerDefaultSlopeColumn.ValueMember = StringLookup.GetString(-126141483);
        headerDefaultSlopeColumn.Width = 75;
        headerDefaultOffsetColumn.DataPropertyName = StringLookup.GetString(-126142770);
        headerDefaultOffsetColumn.DataSource = frequencySensorModelsBindingSource;
        headerDefaultOffsetCellStyle.Format = StringLookup.GetString(-126141721);
        headerDefaultOffsetColumn.DefaultCellStyle = headerDefaultOffsetCellStyle;
        headerDefaultOffsetColumn.DisplayMember = StringLookup.GetString(-126148349);
        headerDefaultOffsetColumn.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
        headerDefaultOffsetColumn.HeaderText = StringLookup.GetString(-126141105);
        headerDefaultOffsetColumn.Name = StringLookup.GetString(-126148105);
        headerDefaultOffsetColumn.ReadOnly = true;
        headerDefaultOffsetColumn.ValueMember = StringLookup.GetString(-126141483);
        headerDefaultOffsetColumn.Width = 75;
        headerFlagColumn1.DataPropertyName = StringLookup.GetString(-126140959);
        headerFlagColumn1.HeaderText = StringLookup.GetString(-126140959);
        headerFlagColumn1.Name = StringLookup.GetString(-126148136);
        headerFlagColumn1.Visible = false;
        headerFlagColumn2.DataPropertyName = StringLookup.GetString(-126140998);
        headerFlagColumn2.HeaderText = StringLookup.GetString(-126140998);
        headerFlagColumn2.Name = StringLookup.GetString(-126148163);
        headerFlagColumn2.Visible = false;
        headerFlagColumn3.DataPropertyName = StringLookup.GetString(-126141324);
        headerFlagColumn3.HeaderText = StringLookup.GetString(-126141324);
        headerFlagColumn3.Name = StringLookup.GetString(-126148194);
        headerFlagColumn3.Visible = false;
        frequencySensorsGrid.AllowUserToAddRows = false;
        frequencySensorsGrid.AllowUserToDeleteRows = false;
        frequencySensorsGrid.AllowUserToResizeColumns = false;
        frequencySensorsGrid.AllowUserToResizeRows = false;
        frequencySensorsGrid.AutoGenerateColumns = false;
        frequencySensorsGrid.ColumnHeadersHeight = 25;
        frequencySensorsGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        frequencySensorsGrid.ColumnHeadersVisible = false;
        frequencySensorsGrid.Columns.AddRange(freqIdColumn, freqNameColumn, freqActiveColumn, freqTypeColumn, freqModelColumn, freqCodeColumn, freqSerialNumberColumn, freqHeightColumn, freqUserNameColumn, freqSlopeColumn, freqOffsetColumn, freqDefaultSlopeColumn, freqDefaultOffsetColumn, freqFlagColumn1, freqFlagColumn2, freqFlagColumn3);
        frequencySensorsGrid.DataSource = frequencySensorsBindingSource;
        frequencyGridCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        frequencyGridCellStyle.BackColor = System.Drawing.SystemColors.Window;
        frequencyGridCellStyle.Font = new System.Drawing.Font(StringLookup.GetString(-126129477), 8.25F);
        frequencyGridCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
        frequencyGridCellStyle.SelectionBackColor = System.Drawing.SystemColors.Window;
        frequencyGridCellStyle.SelectionForeColor = System.Drawing.SystemColors.ControlText;
        frequencyGridCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
        frequencySensorsGrid.DefaultCellStyle = frequencyGridCellStyle;
        frequencySensorsGrid.Location = new System.Drawing.Point(15, 52);
        frequencySensorsGrid.MultiSelect = false;
        frequencySensorsGrid.Name = StringLookup.GetString(-126148509);
        frequencySensorsGrid.RowHeadersVisible = false;
        frequencySensorsGrid.RowTemplate.Height = 25;
        frequencySensorsGrid.ScrollBars = System.Windows.Forms.ScrollBars.None;
        frequencySensorsGrid.Size = new System.Drawing.Size(848, 100);
        frequencySensorsGrid.TabIndex = 0;
        frequencySensorsGrid.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(frequencySensorsGrid_CellValueChanged);
        frequencySensorsGrid.Scroll += new System.Windows.Forms.ScrollEventHandler(grid_Scroll);
        frequencySensorsGrid.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(grid_CellValidating);
        frequencySensorsGrid.CellMouseDoubleClick += (sender, e) => {
            if (loadOption == EOLManagerLibrary.LoadOptions.Download) {
                return;
            }

            EOLManagerLibrary.LoggersDataSet.FrecuencySensorsRow sensor = (EOLManagerLibrary.LoggersDataSet.FrecuencySensorsRow) ((System.Data.DataRowView) frequencySensorsBindingSource[e.RowIndex]).Row;

            if (sensor.Model_Code == -1 || sensor.Model_Code == -1) {
                return;
            }

            if (frequencySensorsGrid.Columns[e.ColumnIndex].Name == StringLookup.GetString(-126154008)) {
                sensor.Slope = EOLManagerLibrary.GlobalsDataBaseModels.ModelsDataSet.GetFrecuencySensorByModelCode(sensor.Model_Code).defaultSlope;
            } else if (frequencySensorsGrid.Columns[e.ColumnIndex].Name == StringLookup.GetString(-126154053)) {
                sensor.Offset = EOLManagerLibrary.GlobalsDataBaseModels.ModelsDataSet.GetFrecuencySensorByModelCode(sensor.Model_Code).defaultOffset;
            }
        };
        freqIdColumn.DataPropertyName = StringLookup.GetString(-126142229);
        freqIdColumn.HeaderText = StringLookup.GetString(-126142229);
        freqIdColumn.Name = StringLookup.GetString(-126148540);
        freqIdColumn.Visible = false;
        freqNameColumn.HeaderText = StringLookup.GetString(-126142313);
        freqNameColumn.Name = StringLookup.GetString(-126153872);
        freqNameColumn.ReadOnly = true;
        freqActiveColumn.DataPropertyName = StringLookup.GetString(-126142331);
        freqActiveColumn.HeaderText = StringLookup.GetString(-126142331);
        freqActiveColumn.Name = StringLookup.GetString(-126148589);
        freqActiveColumn.Visible = false;
        freqTypeColumn.DataPropertyName = StringLookup.GetString(-126141614);
        freqTypeColumn.DataSource = frequencySensorTypesBindingSource;
        freqTypeColumn.DisplayMember = StringLookup.GetString(-126141630);
        freqTypeColumn.HeaderText = StringLookup.GetString(-126141617);
        freqTypeColumn.Name = StringLookup.GetString(-126148360);
        freqTypeColumn.ValueMember = StringLookup.GetString(-126140497);
        freqTypeColumn.Visible = false;
        freqModelColumn.DataPropertyName = StringLookup.GetString(-126142770);
        freqModelColumn.DataSource = frequencySensorModelsBindingSource;
        freqModelColumn.DisplayMember = StringLookup.GetString(-126155061);
        freqModelColumn.HeaderText = StringLookup.GetString(-126130377);
        freqModelColumn.Name = StringLookup.GetString(-126153794);
        freqModelColumn.ValueMember = StringLookup.GetString(-126141483);
        freqModelColumn.Width = 200;
        freqCodeColumn.DataPropertyName = StringLookup.GetString(-126141521);
        freqCodeColumn.HeaderText = StringLookup.GetString(-126141521);
        freqCodeColumn.Name = StringLookup.GetString(-126148406);
        freqCodeColumn.Visible = false;
        freqCodeColumn.Width = 50;
        freqSerialNumberColumn.DataPropertyName = StringLookup.GetString(-126132309);
        freqSerialNumberColumn.HeaderText = StringLookup.GetString(-126132309);
        freqSerialNumberColumn.Name = StringLookup.GetString(-126148463);
        freqHeightColumn.DataPropertyName = StringLookup.GetString(-126141859);
        freqHeightColumn.HeaderText = StringLookup.GetString(-126141859);
        freqHeightColumn.Name = StringLookup.GetString(-126147715);
        freqHeightColumn.Width = 50;
        freqUserNameColumn.DataPropertyName = StringLookup.GetString(-126138213);
        freqUserNameColumn.HeaderText = StringLookup.GetString(-126138213);
        freqUserNameColumn.Name = StringLookup.GetString(-126147766);
        freqSlopeColumn.DataPropertyName = StringLookup.GetString(-126141701);
        freqSlopeCellStyle.Format = StringLookup.GetString(-126141721);
        freqSlopeColumn.DefaultCellStyle = freqSlopeCellStyle;
        freqSlopeColumn.HeaderText = StringLookup.GetString(-126141701);
        freqSlopeColumn.Name = StringLookup.GetString(-126147822);
        freqSlopeColumn.Width = 75;
        freqOffsetColumn.DataPropertyName = StringLookup.GetString(-126152802);
        freqOffsetCellStyle.Format = StringLookup.GetString(-126141721);
        freqOffsetColumn.DefaultCellStyle = freqOffsetCellStyle;
        freqOffsetColumn.HeaderText = StringLookup.GetString(-126152802);
        freqOffsetColumn.Name = StringLookup.GetString(-126147616);
        freqOffsetColumn.Width = 75;
        freqDefaultSlopeColumn.DataPropertyName = StringLookup.GetString(-126142770);
        freqDefaultSlopeColumn.DataSource = frequencySensorModelsBindingSource;
        freqDefaultSlopeCellStyle.Format = StringLookup.GetString(-126141721);
        freqDefaultSlopeColumn.DefaultCellStyle = freqDefaultSlopeCellStyle;
        freqDefaultSlopeColumn.DisplayMember = StringLookup.GetString(-126148276);
        freqDefaultSlopeColumn.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
        freqDefaultSlopeColumn.HeaderText = StringLookup.GetString(-126141084);
        freqDefaultSlopeColumn.Name = StringLookup.GetString(-126154008);
        freqDefaultSlopeColumn.ReadOnly = true;
        freqDefaultSlopeColumn.ValueMember = StringLookup.GetString(-126141483);
        freqDefaultSlopeColumn.Width = 75;
        freqDefaultOffsetColumn.DataPropertyName = StringLookup.GetString(-126142770);
        freqDefaultOffsetColumn.DataSource = frequencySensorModelsBindingSource;
        freqDefaultOffsetCellStyle.Format = StringLookup.GetString(-126141721);
        freqDefaultOffsetColumn.DefaultCellStyle = freqDefaultOffsetCellStyle;
        freqDefaultOffsetColumn.DisplayMember = StringLookup.GetString(-126148349);
        freqDefaultOffsetColumn.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
        freqDefaultOffsetColumn.HeaderText = StringLookup.GetString(-126141105);
        freqDefaultOffsetColumn.Name = StringLookup.GetString(-126154053);
        freqDefaultOffsetColumn.ReadOnly = true;
        freqDefaultOffsetColumn.ValueMember = StringLookup.GetString(-126141483);
        freqDefaultOffsetColumn.Width = 75;
        freqFlagColumn1.DataPropertyName = StringLookup.GetString(-126140959);
        freqFlagColumn1.HeaderText = StringLookup.GetString(-126140959);
        freqFlagColumn1.Name = StringLookup.GetString(-126147663);
        freqFlagColumn1.Visible = false;
        freqFlagColumn2.DataPropertyName = StringLookup.GetString(-126140998);
        freqFlagColumn2.HeaderText = StringLookup.GetString(-126140998);
        freqFlagColumn2.Name = StringLookup.GetString(-126147709);
        freqFlagColumn2.Visible = false;
        freqFlagColumn3.DataPropertyName = StringLookup.GetString(-126141324);
        freqFlagColumn3.HeaderText = StringLookup.GetString(-126141324);
        freqFlagColumn3.Name = StringLookup.GetString(-126148013);
        freqFlagColumn3.Visible = false;
        analogSensors3Grid.AllowUserToAddRows = false;
        analogSensors3Grid.AllowUserToDeleteRows = false;
        analogSensors3Grid.AllowUserToResizeColumns = false;
        analogSensors3Grid.AllowUserToResizeRows = false;
        analogSensors3Grid.AutoGenerateColumns = false;
        analogSensors3Grid.ColumnHeadersHeight = 25;
        analogSensors3Grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        analogSensors3Grid.ColumnHeadersVisible = false;
        analogSensors3Grid.Columns.AddRange(analog3IdColumn, analog3NameColumn, analog3ActiveColumn, analog3TypeColumn, analog3ModelColumn, analog3CodeColumn, analog3SerialNumberColumn, analog3HeightColumn, analog3UserNameColumn, analog3SlopeColumn, analog3OffsetColumn, analog3DefaultSlopeColumn, analog3DefaultOffsetColumn, analog3FlagColumn0, analog3FlagColumn1, analog3FlagColumn2, analog3FlagColumn3, analog3ExtraColumn1, analog3ExtraColumn2);
        analogSensors3Grid.DataSource = analogSensors3BindingSource;
        analog3GridCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        analog3GridCellStyle.BackColor = System.Drawing.SystemColors.Window;
        analog3GridCellStyle.Font = new System.Drawing.Font(StringLookup.GetString(-126129477), 8.25F);
        analog3GridCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
        analog3GridCellStyle.SelectionBackColor = System.Drawing.SystemColors.Window;
        analog3GridCellStyle.SelectionForeColor = System.Drawing.SystemColors.ControlText;
        analog3GridCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
        analogSensors3Grid.DefaultCellStyle = analog3GridCellStyle;
        analogSensors3Grid.Location = new System.Drawing.Point(15, 245);
        analogSensors3Grid.MultiSelect = false;
        analogSensors3Grid.Name = StringLookup.GetString(-126148061);
        analogSensors3Grid.RowHeadersVisible = false;
        analogSensors3Grid.RowTemplate.Height = 25;
        analogSensors3Grid.ScrollBars = System.Windows.Forms.ScrollBars.None;
        analogSensors3Grid.Size = new System.Drawing.Size(848, 75);
        analogSensors3Grid.TabIndex = 3;
        analogSensors3Grid.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(analogSensors3Grid_CellValueChanged);
        analogSensors3Grid.Scroll += new System.Windows.Forms.ScrollEventHandler(grid_Scroll);
        analogSensors3Grid.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(grid_CellValidating);
        analogSensors3Grid.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(analogSensors3Grid_CellMouseDoubleClick);
        analog3IdColumn.DataPropertyName = StringLookup.GetString(-126142229);
        analog3IdColumn.HeaderText = StringLookup.GetString(-126142229);
        analog3IdColumn.Name = StringLookup.GetString(-126148066);
        analog3IdColumn.Visible = false;
        analog3NameColumn.HeaderText = StringLookup.GetString(-126142313);
        analog3NameColumn.Name = StringLookup.GetString(-126153749);
        analog3NameColumn.ReadOnly = true;
        analog3ActiveColumn.DataPropertyName = StringLookup.GetString(-126142331);
        analog3ActiveColumn.HeaderText = StringLookup.GetString(-126142331);
        analog3ActiveColumn.Name = StringLookup.GetString(-126147881);
        analog3ActiveColumn.Visible = false;
        analog3TypeColumn.DataPropertyName = StringLookup.GetString(-126141614);
        analog3TypeColumn.DataSource = analogSensorTypesBindingSource;
        analog3TypeColumn.DisplayMember = StringLookup.GetString(-126141630);
        analog3TypeColumn.HeaderText = StringLookup.GetString(-126141617);
        analog3TypeColumn.Name = StringLookup.GetString(-126147912);
        analog3TypeColumn.ValueMember = StringLookup.GetString(-126141670);
        analog3TypeColumn.Visible = false;
        analog3ModelColumn.DataPropertyName = StringLookup.GetString(-126142770);
        analog3ModelColumn.DataSource = analogSensorModels3BindingSource;
        analog3ModelColumn.DisplayMember = StringLookup.GetString(-126155061);
        analog3ModelColumn.HeaderText = StringLookup.GetString(-126130377);
        analog3ModelColumn.Name = StringLookup.GetString(-126154217);
        analog3ModelColumn.ValueMember = StringLookup.GetString(-126141483);
        analog3ModelColumn.Width = 200;
        analogSensorModels3BindingSource.DataMember = StringLookup.GetString(-126141496);
        analogSensorModels3BindingSource.DataSource = modelsDataSet;
        analog3CodeColumn.DataPropertyName = StringLookup.GetString(-126141521);
        analog3CodeColumn.HeaderText = StringLookup.GetString(-126141521);
        analog3CodeColumn.Name = StringLookup.GetString(-126147942);
        analog3CodeColumn.Visible = false;
        analog3CodeColumn.Width = 50;
        analog3SerialNumberColumn.DataPropertyName = StringLookup.GetString(-126132309);
        analog3SerialNumberColumn.HeaderText = StringLookup.GetString(-126132309);
        analog3SerialNumberColumn.Name = StringLookup.GetString(-126147204);
        analog3HeightColumn.DataPropertyName = StringLookup.GetString(-126141859);
        analog3HeightColumn.HeaderText = StringLookup.GetString(-126141859);
        analog3HeightColumn.Name = StringLookup.GetString(-126147234);
        analog3HeightColumn.Width = 50;
        analog3UserNameColumn.DataPropertyName = StringLookup.GetString(-126138213);
        analog3UserNameColumn.HeaderText = StringLookup.GetString(-126138213);
        analog3UserNameColumn.Name = StringLookup.GetString(-126147281);
        analog3SlopeColumn.DataPropertyName = StringLookup.GetString(-126141701);
        analog3SlopeCellStyle.Format = StringLookup.GetString(-126141721);
        analog3SlopeColumn.DefaultCellStyle = analog3SlopeCellStyle;
        analog3SlopeColumn.HeaderText = StringLookup.GetString(-126141701);
        analog3SlopeColumn.Name = StringLookup.GetString(-126147087);
        analog3SlopeColumn.Width = 75;
        analog3OffsetColumn.DataPropertyName = StringLookup.GetString(-126152802);
        analog3OffsetCellStyle.Format = StringLookup.GetString(-126141721);
        analog3OffsetColumn.DefaultCellStyle = analog3OffsetCellStyle;
        analog3OffsetColumn.HeaderText = StringLookup.GetString(-126152802);
        analog3OffsetColumn.Name = StringLookup.GetString(-126147105);
        analog3OffsetColumn.Width = 75;
        analog3DefaultSlopeColumn.DataPropertyName = StringLookup.GetString(-126142770);
        analog3DefaultSlopeColumn.DataSource = analogSensorModels3BindingSource;
        analog3DefaultSlopeCellStyle.Format = StringLookup.GetString(-126141721);
        analog3DefaultSlopeColumn.DefaultCellStyle = analog3DefaultSlopeCellStyle;
        analog3DefaultSlopeColumn.DisplayMember = StringLookup.GetString(-126141809);
        analog3DefaultSlopeColumn.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
        analog3DefaultSlopeColumn.HeaderText = StringLookup.GetString(-126141084);
        analog3DefaultSlopeColumn.Name = StringLookup.GetString(-126153265);
        analog3DefaultSlopeColumn.ReadOnly = true;
        analog3DefaultSlopeColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
        analog3DefaultSlopeColumn.ValueMember = StringLookup.GetString(-126141483);
        analog3DefaultSlopeColumn.Width = 75;
        analog3DefaultOffsetColumn.DataPropertyName = StringLookup.GetString(-126142770);
        analog3DefaultOffsetColumn.DataSource = analogSensorModels3BindingSource;
        analog3DefaultOffsetCellStyle.Format = StringLookup.GetString(-126141721);
        analog3DefaultOffsetColumn.DefaultCellStyle = analog3DefaultOffsetCellStyle;
        analog3DefaultOffsetColumn.DisplayMember = StringLookup.GetString(-126141097);
        analog3DefaultOffsetColumn.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
        analog3DefaultOffsetColumn.HeaderText = StringLookup.GetString(-126141105);
        analog3DefaultOffsetColumn.Name = StringLookup.GetString(-126153314);
        analog3DefaultOffsetColumn.ReadOnly = true;
        analog3DefaultOffsetColumn.ValueMember = StringLookup.GetString(-126141483);
        analog3DefaultOffsetColumn.Width = 75;
        analog3FlagColumn0.DataPropertyName = StringLookup.GetString(-126141151);
        analog3FlagColumn0.HeaderText = StringLookup.GetString(-126141151);
        analog3FlagColumn0.Name = StringLookup.GetString(-126147156);
        analog3FlagColumn0.Visible = false;
        analog3FlagColumn1.DataPropertyName = StringLookup.GetString(-126140959);
        analog3FlagColumn1.HeaderText = StringLookup.GetString(-126140959);
        analog3FlagColumn1.Name = StringLookup.GetString(-126147471);
        analog3FlagColumn1.Visible = false;
        analog3FlagColumn2.DataPropertyName = StringLookup.GetString(-126140998);
        analog3FlagColumn2.HeaderText = StringLookup.GetString(-126140998);
        analog3FlagColumn2.Name = StringLookup.GetString(-126147502);
        analog3FlagColumn2.Visible = false;
        analog3FlagColumn3.DataPropertyName = StringLookup.GetString(-126141324);
        analog3FlagColumn3.HeaderText = StringLookup.GetString(-126141324);
        analog3FlagColumn3.Name = StringLookup.GetString(-126147529);
        analog3FlagColumn3.Visible = false;
        analog3ExtraColumn1.DataPropertyName = StringLookup.GetString(-126141362);
        analog3ExtraColumn1.HeaderText = StringLookup.GetString(-126141362);
        analog3ExtraColumn1.Name = StringLookup.GetString(-126147560);
        analog3ExtraColumn1.Visible = false;
        analog3ExtraColumn2.DataPropertyName = StringLookup.GetString(-126141430);
        analog3ExtraColumn2.HeaderText = StringLookup.GetString(-126141430);
        analog3ExtraColumn2.Name = StringLookup.GetString(-126147334);
        analog3ExtraColumn2.Visible = false;
        analogSensors1Grid.AllowUserToAddRows = false;
        analogSensors1Grid.AllowUserToDeleteRows = false;
        analogSensors1Grid.AllowUserToResizeColumns = false;
        analogSensors1Grid.AllowUserToResizeRows = false;
        analogSensors1Grid.AutoGenerateColumns = false;
        analogSensors1Grid.ColumnHeadersHeight = 25;
        analogSensors1Grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        analogSensors1Grid.ColumnHeadersVisible = false;
        analogSensors1Grid.Columns.AddRange(analog1IdColumn, analog1NameColumn, analog1ActiveColumn, analog1TypeColumn, analog1ModelColumn, analog1CodeColumn, analog1SerialNumberColumn, analog1HeightColumn, analog1UserNameColumn, analog1SlopeColumn, analog1OffsetColumn, analog1DefaultSlopeColumn, analog1DefaultOffsetColumn, analog1FlagColumn0, analog1FlagColumn1, analog1FlagColumn2, analog1FlagColumn3, analog1ExtraColumn1, analog1ExtraColumn2);
        analogSensors1Grid.DataSource = analogSensors1BindingSource;
        analog1GridCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        analog1GridCellStyle.BackColor = System.Drawing.SystemColors.Window;
        analog1GridCellStyle.Font = new System.Drawing.Font(StringLookup.GetString(-126129477), 8.25F);
        analog1GridCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
        analog1GridCellStyle.SelectionBackColor = System.Drawing.SystemColors.Window;
        analog1GridCellStyle.SelectionForeColor = System.Drawing.SystemColors.ControlText;
        analog1GridCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
        analogSensors1Grid.DefaultCellStyle = analog1GridCellStyle;
        analogSensors1Grid.Location = new System.Drawing.Point(15, 158);
        analogSensors1Grid.MultiSelect = false;
        analogSensors1Grid.Name = StringLookup.GetString(-126147364);
        analogSensors1Grid.RowHeadersVisible = false;
        analogSensors1Grid.RowTemplate.Height = 25;
        analogSensors1Grid.ScrollBars = System.Windows.Forms.ScrollBars.None;
        analogSensors1Grid.Size = new System.Drawing.Size(848, 50);
        analogSensors1Grid.TabIndex = 1;
        analogSensors1Grid.CellValueChanged += (sender, e) => {
            string columnName = analogSensors1Grid.Columns[e.ColumnIndex].Name;

            if (columnName == StringLookup.GetString(-126154125)) {
                EOLManagerLibrary.LoggersDataSet.AnalogSensorsRow analogSensor = (EOLManagerLibrary.LoggersDataSet.AnalogSensorsRow) ((System.Data.DataRowView) analogSensors1BindingSource.Current).Row;

                int value = System.Convert.ToInt32(analogSensors1Grid[e.ColumnIndex, e.RowIndex].Value);

                if (value == -1) {
                    analogSensor.Active = false;

                    for (int j = e.RowIndex; j <= 1; j++) {
                        ClearAnalogSensor(j);
                        DisableAnalogSensorRow(j);
                    }

                    EnableAnalogSensorModelCell(e.RowIndex);
                } else {
                    analogSensor.Active = true;
                    EnableAnalogSensorRow(e.RowIndex);

                    if (e.RowIndex + 1 <= 1) {
                        EnableAnalogSensorModelCell(e.RowIndex + 1);
                    }
                }
            }
        };
        analogSensors1Grid.Scroll += new System.Windows.Forms.ScrollEventHandler(grid_Scroll);
        analogSensors1Grid.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(grid_CellValidating);
        analogSensors1Grid.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(analogSensors1Grid_CellMouseDoubleClick);
        analog1IdColumn.DataPropertyName = StringLookup.GetString(-126142229);
        analog1IdColumn.HeaderText = StringLookup.GetString(-126142229);
        analog1IdColumn.Name = StringLookup.GetString(-126147402);
        analog1IdColumn.Visible = false;
        analog1NameColumn.HeaderText = StringLookup.GetString(-126142313);
        analog1NameColumn.Name = StringLookup.GetString(-126153916);
        analog1NameColumn.ReadOnly = true;
        analog1ActiveColumn.DataPropertyName = StringLookup.GetString(-126142331);
        analog1ActiveColumn.HeaderText = StringLookup.GetString(-126142331);
        analog1ActiveColumn.Name = StringLookup.GetString(-126147446);
        analog1ActiveColumn.Visible = false;
        analog1TypeColumn.DataPropertyName = StringLookup.GetString(-126141614);
        analog1TypeColumn.DataSource = analogSensorTypesBindingSource;
        analog1TypeColumn.DisplayMember = StringLookup.GetString(-126141630);
        analog1TypeColumn.HeaderText = StringLookup.GetString(-126141617);
        analog1TypeColumn.Name = StringLookup.GetString(-126146708);
        analog1TypeColumn.ValueMember = StringLookup.GetString(-126141670);
        analog1TypeColumn.Visible = false;
        analog1ModelColumn.DataPropertyName = StringLookup.GetString(-126142770);
        analog1ModelColumn.DataSource = analogSensorModels1BindingSource;
        analog1ModelColumn.DisplayMember = StringLookup.GetString(-126155061);
        analog1ModelColumn.HeaderText = StringLookup.GetString(-126130377);
        analog1ModelColumn.Name = StringLookup.GetString(-126154125);
        analog1ModelColumn.ValueMember = StringLookup.GetString(-126141483);
        analog1ModelColumn.Width = 200;
        analogSensorModels1BindingSource.DataMember = StringLookup.GetString(-126141496);
        analogSensorModels1BindingSource.DataSource = modelsDataSet;
        analog1CodeColumn.DataPropertyName = StringLookup.GetString(-126141521);
        analog1CodeColumn.HeaderText = StringLookup.GetString(-126141521);
        analog1CodeColumn.Name = StringLookup.GetString(-126146755);
        analog1CodeColumn.Visible = false;
        analog1CodeColumn.Width = 50;
        analog1SerialNumberColumn.DataPropertyName = StringLookup.GetString(-126132309);
        analog1SerialNumberColumn.HeaderText = StringLookup.GetString(-126132309);
        analog1SerialNumberColumn.Name = StringLookup.GetString(-126146785);
        analog1HeightColumn.DataPropertyName = StringLookup.GetString(-126141859);
        analog1HeightColumn.HeaderText = StringLookup.GetString(-126141859);
        analog1HeightColumn.Name = StringLookup.GetString(-126146591);
        analog1HeightColumn.Width = 50;
        analog1UserNameColumn.DataPropertyName = StringLookup.GetString(-126138213);
        analog1UserNameColumn.HeaderText = StringLookup.GetString(-126138213);
        analog1UserNameColumn.Name = StringLookup.GetString(-126146611);
        analog1SlopeColumn.DataPropertyName = StringLookup.GetString(-126141701);
        analog1SlopeCellStyle.Format = StringLookup.GetString(-126141721);
        analog1SlopeColumn.DefaultCellStyle = analog1SlopeCellStyle;
        analog1SlopeColumn.HeaderText = StringLookup.GetString(-126141701);
        analog1SlopeColumn.Name = StringLookup.GetString(-126146641);
        analog1SlopeColumn.Width = 75;
        analog1OffsetColumn.DataPropertyName = StringLookup.GetString(-126152802);
        analog1OffsetCellStyle.Format = StringLookup.GetString(-126141721);
        analog1OffsetColumn.DefaultCellStyle = analog1OffsetCellStyle;
        analog1OffsetColumn.HeaderText = StringLookup.GetString(-126152802);
        analog1OffsetColumn.Name = StringLookup.GetString(-126146952);
        analog1OffsetColumn.Width = 75;
        analog1DefaultSlopeColumn.DataPropertyName = StringLookup.GetString(-126142770);
        analog1DefaultSlopeColumn.DataSource = analogSensorModels1BindingSource;
        analog1DefaultSlopeCellStyle.Format = StringLookup.GetString(-126141721);
        analog1DefaultSlopeColumn.DefaultCellStyle = analog1DefaultSlopeCellStyle;
        analog1DefaultSlopeColumn.DisplayMember = StringLookup.GetString(-126141809);
        analog1DefaultSlopeColumn.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
        analog1DefaultSlopeColumn.HeaderText = StringLookup.GetString(-126141084);
        analog1DefaultSlopeColumn.Name = StringLookup.GetString(-126154099);
        analog1DefaultSlopeColumn.ReadOnly = true;
        analog1DefaultSlopeColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
        analog1DefaultSlopeColumn.ValueMember = StringLookup.GetString(-126141483);
        analog1DefaultSlopeColumn.Width = 75;
        analog1DefaultOffsetColumn.DataPropertyName = StringLookup.GetString(-126142770);
        analog1DefaultOffsetColumn.DataSource = analogSensorModels1BindingSource;
        analog1DefaultOffsetCellStyle.Format = StringLookup.GetString(-126141721);
        analog1DefaultOffsetColumn.DefaultCellStyle = analog1DefaultOffsetCellStyle;
        analog1DefaultOffsetColumn.DisplayMember = StringLookup.GetString(-126141097);
        analog1DefaultOffsetColumn.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
        analog1DefaultOffsetColumn.HeaderText = StringLookup.GetString(-126141105);
        analog1DefaultOffsetColumn.Name = StringLookup.GetString(-126153381);
        analog1DefaultOffsetColumn.ReadOnly = true;
        analog1DefaultOffsetColumn.ValueMember = StringLookup.GetString(-126141483);
        analog1DefaultOffsetColumn.Width = 75;
        analog1FlagColumn0.DataPropertyName = StringLookup.GetString(-126141151);
        analog1FlagColumn0.HeaderText = StringLookup.GetString(-126141151);
        analog1FlagColumn0.Name = StringLookup.GetString(-126147004);
        analog1FlagColumn0.Visible = false;
        analog1FlagColumn1.DataPropertyName = StringLookup.GetString(-126140959);
        analog1FlagColumn1.HeaderText = StringLookup.GetString(-126140959);
        analog1FlagColumn1.Name = StringLookup.GetString(-126147034);
        analog1FlagColumn1.Visible = false;
        analog1FlagColumn2.DataPropertyName = StringLookup.GetString(-126140998);
        analog1FlagColumn2.HeaderText = StringLookup.GetString(-126140998);
        analog1FlagColumn2.Name = StringLookup.GetString(-126147064);
        analog1FlagColumn2.Visible = false;
        analog1FlagColumn3.DataPropertyName = StringLookup.GetString(-126141324);
        analog1FlagColumn3.HeaderText = StringLookup.GetString(-126141324);
        analog1FlagColumn3.Name = StringLookup.GetString(-126146838);
        analog1FlagColumn3.Visible = false;
        analog1ExtraColumn1.DataPropertyName = StringLookup.GetString(-126141362);
        analog1ExtraColumn1.HeaderText = StringLookup.GetString(-126141362);
        analog1ExtraColumn1.Name = StringLookup.GetString(-126146868);
        analog1ExtraColumn1.Visible = false;
        analog1ExtraColumn2.DataPropertyName = StringLookup.GetString(-126141430);
        analog1ExtraColumn2.HeaderText = StringLookup.GetString(-126141430);
        analog1ExtraColumn2.Name = StringLookup.GetString(-126146898);
        analog1ExtraColumn2.Visible = false;
        informationTabPage.AutoScroll = true;
        informationTabPage.Controls.Add(gpsGroupBox);
        informationTabPage.Controls.Add(notesGroupBox);
        informationTabPage.Controls.Add(installationGroupBox);
        informationTabPage.Controls.Add(emailGroupBox);
        informationTabPage.Controls.Add(ownerGroupBox);
        informationTabPage.Controls.Add(emptyLabel);
        informationTabPage.Location = new System.Drawing.Point(4, 22);
        informationTabPage.Name = StringLookup.GetString(-126146192);
        informationTabPage.Padding = new System.Windows.Forms.Padding(3);
        informationTabPage.Size = new System.Drawing.Size(896, 587);
        informationTabPage.TabIndex = 0;
        informationTabPage.Text = StringLookup.GetString(-126146207);
        informationTabPage.UseVisualStyleBackColor = true;
        gpsGroupBox.Controls.Add(latitudeTextBox);
        gpsGroupBox.Controls.Add(label22);
        gpsGroupBox.Controls.Add(longitudeTextBox);
        gpsGroupBox.Controls.Add(latitudeLabel);
        gpsGroupBox.Controls.Add(googleEarthButton);
        gpsGroupBox.Location = new System.Drawing.Point(522, 101);
        gpsGroupBox.Name = StringLookup.GetString(-126146195);
        gpsGroupBox.Size = new System.Drawing.Size(267, 98);
        gpsGroupBox.TabIndex = 116;
        gpsGroupBox.TabStop = false;
        latitudeTextBox.DataBindings.Add(new System.Windows.Forms.Binding(StringLookup.GetString(-126138647), loggersBindingSource, StringLookup.GetString(-126146237), true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, StringLookup.GetString(-126141721)));
        latitudeTextBox.Location = new System.Drawing.Point(118, 17);
        latitudeTextBox.Name = StringLookup.GetString(-126146256);
        latitudeTextBox.Size = new System.Drawing.Size(126, 20);
        latitudeTextBox.TabIndex = 29;
        latitudeTextBox.Validating += new System.ComponentModel.CancelEventHandler(latitudeTextBox_Validating);
        longitudeTextBox.DataBindings.Add(new System.Windows.Forms.Binding(StringLookup.GetString(-126138647), loggersBindingSource, StringLookup.GetString(-126146266), true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, StringLookup.GetString(-126141721)));
        longitudeTextBox.Location = new System.Drawing.Point(118, 43);
        longitudeTextBox.Name = StringLookup.GetString(-126146282);
        longitudeTextBox.Size = new System.Drawing.Size(126, 20);
        longitudeTextBox.TabIndex = 31;
        longitudeTextBox.Validating += new System.ComponentModel.CancelEventHandler(longitudeTextBox_Validating);
        googleEarthButton.Location = new System.Drawing.Point(164, 69);
        googleEarthButton.Name = StringLookup.GetString(-126146292);
        googleEarthButton.Size = new System.Drawing.Size(80, 23);
        googleEarthButton.TabIndex = 32;
        googleEarthButton.Text = StringLookup.GetString(-126146076);
        googleEarthButton.UseVisualStyleBackColor = true;
        googleEarthButton.Click += new System.EventHandler(googleEarthButton_Click);
        notesGroupBox.Controls.Add(notesTextBox);
        notesGroupBox.Controls.Add(label18);
        notesGroupBox.Location = new System.Drawing.Point(18, 332);
        notesGroupBox.Name = StringLookup.GetString(-126146087);
        notesGroupBox.Size = new System.Drawing.Size(865, 249);
        notesGroupBox.TabIndex = 115;
        notesGroupBox.TabStop = false;
        notesTextBox.DataBindings.Add(new System.Windows.Forms.Binding(StringLookup.GetString(-126138647), loggersBindingSource, StringLookup.GetString(-126146103), true));
        notesTextBox.Location = new System.Drawing.Point(11, 33);
        notesTextBox.Multiline = true;
        notesTextBox.Name = StringLookup.GetString(-126146123);
        notesTextBox.Size = new System.Drawing.Size(848, 210);
        notesTextBox.TabIndex = 35;
        installationGroupBox.Controls.Add(label19);
        installationGroupBox.Controls.Add(installationTextBox1);
        installationGroupBox.Controls.Add(label20);
        installationGroupBox.Controls.Add(installationTextBox2);
        installationGroupBox.Location = new System.Drawing.Point(522, 9);
        installationGroupBox.Name = StringLookup.GetString(-126146138);
        installationGroupBox.Size = new System.Drawing.Size(267, 86);
        installationGroupBox.TabIndex = 113;
        installationGroupBox.TabStop = false;
        installationTextBox1.DataBindings.Add(new System.Windows.Forms.Binding(StringLookup.GetString(-126138647), loggerConfigurationsBindingSource, StringLookup.GetString(-126146154), true));
        installationTextBox1.Location = new System.Drawing.Point(118, 24);
        installationTextBox1.Name = StringLookup.GetString(-126146165);
        installationTextBox1.Size = new System.Drawing.Size(126, 20);
        installationTextBox1.TabIndex = 19;
        installationTextBox2.DataBindings.Add(new System.Windows.Forms.Binding(StringLookup.GetString(-126138647), loggersBindingSource, StringLookup.GetString(-126136294), true));
        installationTextBox2.Enabled = false;
        installationTextBox2.Location = new System.Drawing.Point(118, 50);
        installationTextBox2.Name = StringLookup.GetString(-126146460);
        installationTextBox2.Size = new System.Drawing.Size(126, 20);
        installationTextBox2.TabIndex = 21;
        emailGroupBox.Controls.Add(emailOptionCheckBox1);
        emailGroupBox.Controls.Add(emailOptionCheckBox2);
        emailGroupBox.Controls.Add(emailOptionCheckBox3);
        emailGroupBox.Controls.Add(emailOptionCheckBox4);
        emailGroupBox.Controls.Add(emailAfterDownloadCheckBox);
        emailGroupBox.Controls.Add(emailAddressTextBox);
        emailGroupBox.Controls.Add(label21);
        emailGroupBox.Location = new System.Drawing.Point(18, 205);
        emailGroupBox.Name = StringLookup.GetString(-126146494);
        emailGroupBox.Size = new System.Drawing.Size(771, 121);
        emailGroupBox.TabIndex = 112;
        emailGroupBox.TabStop = false;
        emailGroupBox.Text = StringLookup.GetString(-126146510);
        emailOptionCheckBox1.DataBindings.Add(new System.Windows.Forms.Binding(StringLookup.GetString(-126142534), loggersBindingSource, StringLookup.GetString(-126146541), true));
        emailOptionCheckBox1.Location = new System.Drawing.Point(141, 19);
        emailOptionCheckBox1.Name = StringLookup.GetString(-126146547);
        emailOptionCheckBox1.Size = new System.Drawing.Size(94, 24);
        emailOptionCheckBox1.TabIndex = 65;
        emailOptionCheckBox1.Text = StringLookup.GetString(-126146326);
        emailOptionCheckBox1.UseVisualStyleBackColor = true;
        emailOptionCheckBox2.DataBindings.Add(new System.Windows.Forms.Binding(StringLookup.GetString(-126142534), loggersBindingSource, StringLookup.GetString(-126146338), true));
        emailOptionCheckBox2.Location = new System.Drawing.Point(285, 83);
        emailOptionCheckBox2.Name = StringLookup.GetString(-126146380);
        emailOptionCheckBox2.Size = new System.Drawing.Size(159, 24);
        emailOptionCheckBox2.TabIndex = 60;
        emailOptionCheckBox2.Text = StringLookup.GetString(-126146388);
        emailOptionCheckBox2.UseVisualStyleBackColor = true;
        emailOptionCheckBox3.DataBindings.Add(new System.Windows.Forms.Binding(StringLookup.GetString(-126142534), loggersBindingSource, StringLookup.GetString(-126146419), true));
        emailOptionCheckBox3.Location = new System.Drawing.Point(141, 83);
        emailOptionCheckBox3.Name = StringLookup.GetString(-126145693);
        emailOptionCheckBox3.Size = new System.Drawing.Size(127, 24);
        emailOptionCheckBox3.TabIndex = 59;
        emailOptionCheckBox3.Text = StringLookup.GetString(-126145701);
        emailOptionCheckBox3.UseVisualStyleBackColor = true;
        emailOptionCheckBox4.DataBindings.Add(new System.Windows.Forms.Binding(StringLookup.GetString(-126142534), loggersBindingSource, StringLookup.GetString(-126145740), true));
        emailOptionCheckBox4.Location = new System.Drawing.Point(31, 83);
        emailOptionCheckBox4.Name = StringLookup.GetString(-126145752);
        emailOptionCheckBox4.Size = new System.Drawing.Size(94, 24);
        emailOptionCheckBox4.TabIndex = 58;
        emailOptionCheckBox4.Text = StringLookup.GetString(-126145740);
        emailOptionCheckBox4.UseVisualStyleBackColor = true;
        emailAfterDownloadCheckBox.DataBindings.Add(new System.Windows.Forms.Binding(StringLookup.GetString(-126142534), loggersBindingSource, StringLookup.GetString(-126145787), true));
        emailAfterDownloadCheckBox.Location = new System.Drawing.Point(31, 19);
        emailAfterDownloadCheckBox.Name = StringLookup.GetString(-126145538);
        emailAfterDownloadCheckBox.Size = new System.Drawing.Size(94, 24);
        emailAfterDownloadCheckBox.TabIndex = 51;
        emailAfterDownloadCheckBox.Text = StringLookup.GetString(-126145597);
        emailAfterDownloadCheckBox.UseVisualStyleBackColor = true;
        emailAfterDownloadCheckBox.CheckedChanged += (sender, e) => {
            if (loadOption == EOLManagerLibrary.LoadOptions.Download) {
                return;
            }

            emailOptionCheckBox1.Enabled = emailAfterDownloadCheckBox.Checked;
            emailAddressTextBox.Enabled = emailAfterDownloadCheckBox.Checked;
            emailOptionCheckBox3.Enabled = emailAfterDownloadCheckBox.Checked;
            emailOptionCheckBox4.Enabled = emailAfterDownloadCheckBox.Checked;
            emailOptionCheckBox2.Enabled = emailAfterDownloadCheckBox.Checked;
        };
        emailAddressTextBox.DataBindings.Add(new System.Windows.Forms.Binding(StringLookup.GetString(-126138647), loggersBindingSource, StringLookup.GetString(-126145614), true));
        emailAddressTextBox.Location = new System.Drawing.Point(141, 51);
        emailAddressTextBox.Multiline = true;
        emailAddressTextBox.Name = StringLookup.GetString(-126145626);
        emailAddressTextBox.Size = new System.Drawing.Size(318, 20);
        emailAddressTextBox.TabIndex = 57;
        ownerGroupBox.Controls.Add(ownerTextBox1);
        ownerGroupBox.Controls.Add(label28);
        ownerGroupBox.Controls.Add(ownerTextBox4);
        ownerGroupBox.Controls.Add(label24);
        ownerGroupBox.Controls.Add(ownerTextBox3);
        ownerGroupBox.Controls.Add(label25);
        ownerGroupBox.Controls.Add(ownerTextBox2);
        ownerGroupBox.Controls.Add(label26);
        ownerGroupBox.Location = new System.Drawing.Point(18, 9);
        ownerGroupBox.Name = StringLookup.GetString(-126145661);
        ownerGroupBox.Size = new System.Drawing.Size(489, 190);
        ownerGroupBox.TabIndex = 111;
        ownerGroupBox.TabStop = false;
        ownerTextBox1.DataBindings.Add(new System.Windows.Forms.Binding(StringLookup.GetString(-126138647), loggersBindingSource, StringLookup.GetString(-126145933), true));
        ownerTextBox1.Location = new System.Drawing.Point(177, 44);
        ownerTextBox1.Name = StringLookup.GetString(-126135513);
        ownerTextBox1.Size = new System.Drawing.Size(288, 20);
        ownerTextBox1.TabIndex = 29;
        ownerTextBox4.DataBindings.Add(new System.Windows.Forms.Binding(StringLookup.GetString(-126138647), loggersBindingSource, StringLookup.GetString(-126145951), true));
        ownerTextBox4.Location = new System.Drawing.Point(177, 122);
        ownerTextBox4.Name = StringLookup.GetString(-126145937);
        ownerTextBox4.Size = new System.Drawing.Size(288, 20);
        ownerTextBox4.TabIndex = 27;
        ownerTextBox3.DataBindings.Add(new System.Windows.Forms.Binding(StringLookup.GetString(-126138647), loggersBindingSource, StringLookup.GetString(-126145982), true));
        ownerTextBox3.Location = new System.Drawing.Point(177, 96);
        ownerTextBox3.Name = StringLookup.GetString(-126145992);
        ownerTextBox3.Size = new System.Drawing.Size(288, 20);
        ownerTextBox3.TabIndex = 25;
        ownerTextBox2.DataBindings.Add(new System.Windows.Forms.Binding(StringLookup.GetString(-126138647), loggersBindingSource, StringLookup.GetString(-126146028), true));
        ownerTextBox2.Location = new System.Drawing.Point(177, 70);
        ownerTextBox2.Name = StringLookup.GetString(-126146047);
        ownerTextBox2.Size = new System.Drawing.Size(288, 20);
        ownerTextBox2.TabIndex = 23;
        buttonsTableLayoutPanel.ColumnCount = 2;
        buttonsTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        buttonsTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        buttonsTableLayoutPanel.Controls.Add(okButton, 0, 0);
        buttonsTableLayoutPanel.Controls.Add(cancelButton, 1, 0);
        buttonsTableLayoutPanel.Location = new System.Drawing.Point(748, 627);
        buttonsTableLayoutPanel.Name = StringLookup.GetString(-126135308);
        buttonsTableLayoutPanel.RowCount = 1;
        buttonsTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
        buttonsTableLayoutPanel.Size = new System.Drawing.Size(146, 29);
        buttonsTableLayoutPanel.TabIndex = 2;
        okButton.Anchor = System.Windows.Forms.AnchorStyles.None;
        okButton.Location = new System.Drawing.Point(3, 3);
        okButton.Name = StringLookup.GetString(-126135316);
        okButton.Size = new System.Drawing.Size(67, 23);
        okButton.TabIndex = 0;
        okButton.Text = StringLookup.GetString(-126135332);
        okButton.Click += (sender, e) => {
            if (!ValidateForm()) {
                EOLManagerLibrary.ModuloUtilesGeneral.NotificarError(StringLookup.GetString(-126154390));
                return;
            }

            EOLManagerLibrary.LoggersDataSet.LoggersRow logger = (EOLManagerLibrary.LoggersDataSet.LoggersRow) ((System.Data.DataRowView) loggersBindingSource.Current).Row;
            EOLManagerLibrary.LoggersDataSet.LoggerConfigurationsRow config = (EOLManagerLibrary.LoggersDataSet.LoggerConfigurationsRow) ((System.Data.DataRowView) loggerConfigurationsBindingSource.Current).Row;
            EOLManagerLibrary.LoggersDataSet.EOL2020ExtrasRow extras = (EOLManagerLibrary.LoggersDataSet.EOL2020ExtrasRow) ((System.Data.DataRowView) extrasBindingSource.Current).Row;

            EOLManagerLibrary.LoggersDataSet.LoggersRow oldLogger = null;
            EOLManagerLibrary.LoggersDataSet.LoggerConfigurationsRow oldLoggerConfiguration = null;
            EOLManagerLibrary.LoggersDataSet.EOL2020ExtrasRow oldExtras = null;
            if (loggerInformation != null) {
                oldLogger = loggerInformation.Logger;
                oldLoggerConfiguration = loggerInformation.LoggerConfiguration;
                oldExtras = loggerInformation.EOL2020Extra;
            }

            EOLManagerLibrary.LoggersDataSet.LoggersRow newLogger = loggersDataSet.Loggers.NewLoggersRow();
            EOLManagerLibrary.LoggersDataSet.CopyRowValuesExceptingIDs(logger, newLogger);

            EOLManagerLibrary.LoggersDataSet.LoggerConfigurationsRow newLoggerConfiguration = loggersDataSet.LoggerConfigurations.NewLoggerConfigurationsRow();
            EOLManagerLibrary.LoggersDataSet.CopyRowValuesExceptingIDs(config, newLoggerConfiguration);

            EOLManagerLibrary.LoggersDataSet.EOL2020ExtrasRow newExtras = loggersDataSet.EOL2020Extras.NewEOL2020ExtrasRow();
            EOLManagerLibrary.LoggersDataSet.CopyRowValuesExceptingIDs(extras, newExtras);

            bool trivialUpdateLogger = false;
            bool creatingNewActiveConfiguration = false;

            if (loadOption == EOLManagerLibrary.LoadOptions.New) {
                trivialUpdateLogger = true;
            } else {
                if (ConfigurationChanged()) {
                    // confirm different configuration
                    switch (System.Windows.Forms.MessageBox.Show(StringLookup.GetString(-126154461), StringLookup.GetString(-126128422), System.Windows.Forms.MessageBoxButtons.YesNoCancel, System.Windows.Forms.MessageBoxIcon.Question)) {
                        case System.Windows.Forms.DialogResult.Yes:
                            creatingNewActiveConfiguration = true;
                            break;
                        case System.Windows.Forms.DialogResult.No:
                            creatingNewActiveConfiguration = false;

                            break;
                        case System.Windows.Forms.DialogResult.Cancel:
                            return;
                    }
                } else {
                    creatingNewActiveConfiguration = false;
                }
            }

            // calculate new default import path
            newLogger.DefaultLogFilesPath = EOLManagerLibrary.LoggersDataSet.BuildDefaultLoggerDownloadDirectoryPathRelative(newLoggerConfiguration.SiteNumber, newLoggerConfiguration.SiteName);

            // verify that the new series and name don't exist yet
            if (!trivialUpdateLogger && EOLManagerLibrary.GlobalsDataBaseLoggers.LoggersDataSet.LoggerConfSiteNumberAndNameExistsWithOtherID(oldLogger.ID, newLoggerConfiguration.SiteNumber, newLoggerConfiguration.SiteName) || trivialUpdateLogger && EOLManagerLibrary.GlobalsDataBaseLoggers.LoggersDataSet.LoggerConfSiteNumberAndNameExists(newLoggerConfiguration.SiteNumber, newLoggerConfiguration.SiteName)) {
                EOLManagerLibrary.ModuloUtilesGeneral.NotificarError(StringLookup.GetString(-126154632) + newLoggerConfiguration.SiteNumber + StringLookup.GetString(-126154661) + newLoggerConfiguration.SiteName + StringLookup.GetString(-126154674));
                return;
            }

            Cursor = System.Windows.Forms.Cursors.WaitCursor;
            SplashScreen splash = new SplashScreen();
            splash.Show();
            Hide();
            ((System.Windows.Forms.Form) EOLManagerLibrary.GlobalsGeneral.FormPrincipal).Refresh();
            splash.Refresh();

            EOLManagerLibrary.LoggersDataSet.InformacionLogger information = new EOLManagerLibrary.LoggersDataSet.InformacionLogger();

            if (trivialUpdateLogger) {
                // create new logger in database
                EOLManagerLibrary.LoggersDataSet.LoggersRow insertedLogger = loggersDataSet.Loggers.NewLoggersRow();
                information.Logger = insertedLogger;
                EOLManagerLibrary.LoggersDataSet.CopyRowValuesExceptingIDs(newLogger, insertedLogger);

                insertedLogger.ID = 0;

                EOLManagerLibrary.LoggersDataSet.LoggerConfigurationsRow insertedLoggerConfiguration = loggersDataSet.LoggerConfigurations.NewLoggerConfigurationsRow();
                information.LoggerConfiguration = insertedLoggerConfiguration;
                EOLManagerLibrary.LoggersDataSet.CopyRowValuesExceptingIDs(newLoggerConfiguration, insertedLoggerConfiguration);

                insertedLoggerConfiguration.ID = 0;
                insertedLoggerConfiguration.LoggerID = insertedLogger.ID;

                EOLManagerLibrary.LoggersDataSet.EOL2020ExtrasRow insertedExtras = loggersDataSet.EOL2020Extras.NewEOL2020ExtrasRow();
                information.EOL2020Extra = insertedExtras;
                EOLManagerLibrary.LoggersDataSet.CopyRowValuesExceptingIDs(newExtras, insertedExtras);

                insertedExtras.ConfigurationID = insertedLoggerConfiguration.ID;

                frequencySensorsBindingSource.MoveFirst();
                for (int j = 0; j < 4; j++) {
                    EOLManagerLibrary.LoggersDataSet.FrecuencySensorsRow frequencyConfiguration = loggersDataSet.FrecuencySensors.NewFrecuencySensorsRow();
                    EOLManagerLibrary.LoggersDataSet.CopyRowValuesExceptingIDs((EOLManagerLibrary.LoggersDataSet.FrecuencySensorsRow) ((System.Data.DataRowView) frequencySensorsBindingSource.Current).Row, frequencyConfiguration);
                    frequencyConfiguration.ConfigurationID = insertedLoggerConfiguration.ID;
                    information.FrecuencySensors.Add(frequencyConfiguration);
                    frequencySensorsBindingSource.MoveNext();
                }

                analogSensorsBindingSource.MoveFirst();
                for (int j = 0; j < 6; j++) {
                    EOLManagerLibrary.LoggersDataSet.AnalogSensorsRow analogConfiguration = loggersDataSet.AnalogSensors.NewAnalogSensorsRow();
                    EOLManagerLibrary.LoggersDataSet.CopyRowValuesExceptingIDs((EOLManagerLibrary.LoggersDataSet.AnalogSensorsRow) ((System.Data.DataRowView) analogSensorsBindingSource.Current).Row, analogConfiguration);
                    analogConfiguration.ConfigurationID = insertedLoggerConfiguration.ID;
                    information.AnalogSensors.Add(analogConfiguration);
                    analogSensorsBindingSource.MoveNext();
                }

                insertedLoggerConfiguration.Activation_Date = System.DateTime.Now;

                insertedLogger.DefaultLogFilesPath = EOLManagerLibrary.LoggersDataSet.BuildDefaultLoggerDownloadDirectoryPathRelative(insertedLoggerConfiguration.SiteNumber, insertedLoggerConfiguration.SiteName);

                if (downloadTypeCheckBox.Checked) {
                    insertedLogger.Download_Type = 0;
                } else {
                    insertedLogger.Download_Type = 2;
                }

                EOLManagerLibrary.GlobalsDataBaseLoggers.LoggersDataSet.CrearLoggerEnBaseDeDatos(information);
                EOLManagerLibrary.GlobalsDataBaseLoggers.LoggerDownloadDataSet.InsertLogger(information.Logger, information.LoggerConfiguration);
            } else if (creatingNewActiveConfiguration) {
                // create new configuration to old logger in database
                string old = oldLoggerConfiguration.SiteName;
                string path = EOLManagerLibrary.LoggersDataSet.BuildAbsolutePathFromRelativePath(loggerInformation, string.Empty);

                EOLManagerLibrary.LoggersDataSet.LoggersRow updatedLogger = oldLogger;
                information.Logger = updatedLogger;
                EOLManagerLibrary.LoggersDataSet.CopyRowValuesExceptingIDs(newLogger, updatedLogger);

                EOLManagerLibrary.LoggersDataSet.LoggerConfigurationsRow insertedLoggerConfiguration = loggersDataSet.LoggerConfigurations.NewLoggerConfigurationsRow();
                information.LoggerConfiguration = insertedLoggerConfiguration;
                EOLManagerLibrary.LoggersDataSet.CopyRowValuesExceptingIDs(newLoggerConfiguration, insertedLoggerConfiguration);

                insertedLoggerConfiguration.ID = 0;
                insertedLoggerConfiguration.LoggerID = updatedLogger.ID;

                EOLManagerLibrary.LoggersDataSet.EOL2020ExtrasRow insertedExtras = loggersDataSet.EOL2020Extras.NewEOL2020ExtrasRow();
                information.EOL2020Extra = insertedExtras;
                EOLManagerLibrary.LoggersDataSet.CopyRowValuesExceptingIDs(newExtras, insertedExtras);

                insertedExtras.ConfigurationID = insertedLoggerConfiguration.ID;

                frequencySensorsBindingSource.MoveFirst();
                for (int l = 0; l < 4; l++) {
                    EOLManagerLibrary.LoggersDataSet.FrecuencySensorsRow frequencyConfiguration = loggersDataSet.FrecuencySensors.NewFrecuencySensorsRow();
                    EOLManagerLibrary.LoggersDataSet.CopyRowValuesExceptingIDs((EOLManagerLibrary.LoggersDataSet.FrecuencySensorsRow) ((System.Data.DataRowView) frequencySensorsBindingSource.Current).Row, frequencyConfiguration);
                    frequencyConfiguration.ConfigurationID = insertedLoggerConfiguration.ID;
                    information.FrecuencySensors.Add(frequencyConfiguration);
                    frequencySensorsBindingSource.MoveNext();
                }

                analogSensorsBindingSource.MoveFirst();
                for (int l = 0; l < 6; l++) {
                    EOLManagerLibrary.LoggersDataSet.AnalogSensorsRow analogConfiguration = loggersDataSet.AnalogSensors.NewAnalogSensorsRow();
                    EOLManagerLibrary.LoggersDataSet.CopyRowValuesExceptingIDs((EOLManagerLibrary.LoggersDataSet.AnalogSensorsRow) ((System.Data.DataRowView) analogSensorsBindingSource.Current).Row, analogConfiguration);
                    analogConfiguration.ConfigurationID = insertedLoggerConfiguration.ID;
                    information.AnalogSensors.Add(analogConfiguration);
                    analogSensorsBindingSource.MoveNext();
                }

                if (old != insertedLoggerConfiguration.SiteName) {
                    if (System.IO.Directory.Exists(path)) {
                        try {
                            System.IO.Directory.Move(path, EOLManagerLibrary.LoggersDataSet.BuildAbsolutePathFromRelativePath(information, string.Empty));
                        } catch (System.IO.IOException excepcion) {
                            EOLManagerLibrary.ModuloUtilesGeneral.TratarExcepcion(excepcion);
                        }
                    }
                }

                oldLoggerConfiguration.Deactivation_Date = System.DateTime.Now;
                oldLoggerConfiguration.Active = false;

                insertedLoggerConfiguration.Activation_Date = System.DateTime.Now;

                if (downloadTypeCheckBox.Checked) {
                    updatedLogger.Download_Type = 0;
                } else {
                    updatedLogger.Download_Type = 2;
                }

                EOLManagerLibrary.GlobalsDataBaseLoggers.LoggersDataSet.CambiarConfiguracionLoggerExistenteEnBaseDeDatos(loggerInformation);
                EOLManagerLibrary.GlobalsDataBaseLoggers.LoggersDataSet.CrearConfiguracionLoggerExistenteEnBaseDeDatos(information);
                EOLManagerLibrary.GlobalsDataBaseLoggers.LoggerDownloadDataSet.ActualizeLogger(information);
            } else {
                // change old configuration in database
                string old = oldLoggerConfiguration.SiteName;
                string path = EOLManagerLibrary.LoggersDataSet.BuildAbsolutePathFromRelativePath(loggerInformation, string.Empty);

                EOLManagerLibrary.LoggersDataSet.LoggersRow updatedLogger = oldLogger;
                information.Logger = updatedLogger;
                EOLManagerLibrary.LoggersDataSet.CopyRowValuesExceptingIDs(newLogger, updatedLogger);

                EOLManagerLibrary.LoggersDataSet.LoggerConfigurationsRow updatedLoggerConfiguration = oldLoggerConfiguration;
                information.LoggerConfiguration = updatedLoggerConfiguration;
                EOLManagerLibrary.LoggersDataSet.CopyRowValuesExceptingIDs(newLoggerConfiguration, updatedLoggerConfiguration);

                updatedLoggerConfiguration.LoggerID = updatedLogger.ID;

                EOLManagerLibrary.LoggersDataSet.EOL2020ExtrasRow updatedExtras = oldExtras;
                information.EOL2020Extra = updatedExtras;
                EOLManagerLibrary.LoggersDataSet.CopyRowValuesExceptingIDs(newExtras, updatedExtras);

                updatedExtras.ConfigurationID = updatedLoggerConfiguration.ID;

                frequencySensorsBindingSource.MoveFirst();
                for (int j = 0; j < 4; j++) {
                    EOLManagerLibrary.LoggersDataSet.FrecuencySensorsRow oldFrequency = EOLManagerLibrary.LoggersDataSet.GetFrecuencySensor(loggerInformation.FrecuencySensors, j);
                    EOLManagerLibrary.LoggersDataSet.FrecuencySensorsRow frequency = (EOLManagerLibrary.LoggersDataSet.FrecuencySensorsRow) ((System.Data.DataRowView) frequencySensorsBindingSource.Current).Row;
                    EOLManagerLibrary.LoggersDataSet.CopyRowValuesExceptingIDs(frequency, oldFrequency);
                    oldFrequency.ConfigurationID = updatedLoggerConfiguration.ID;
                    information.FrecuencySensors.Add(oldFrequency);
                    frequencySensorsBindingSource.MoveNext();
                }

                analogSensorsBindingSource.MoveFirst();
                for (int j = 0; j < 6; j++) {
                    EOLManagerLibrary.LoggersDataSet.AnalogSensorsRow oldAnalog = EOLManagerLibrary.LoggersDataSet.GetAnalogSensor(loggerInformation.AnalogSensors, j);
                    EOLManagerLibrary.LoggersDataSet.AnalogSensorsRow analog = (EOLManagerLibrary.LoggersDataSet.AnalogSensorsRow) ((System.Data.DataRowView) analogSensorsBindingSource.Current).Row;
                    EOLManagerLibrary.LoggersDataSet.CopyRowValuesExceptingIDs(analog, oldAnalog);
                    oldAnalog.ConfigurationID = updatedLoggerConfiguration.ID;
                    information.AnalogSensors.Add(oldAnalog);
                    analogSensorsBindingSource.MoveNext();
                }

                if (old != updatedLoggerConfiguration.SiteName) {
                    if (System.IO.Directory.Exists(path)) {
                        try {
                            System.IO.Directory.Move(path, EOLManagerLibrary.LoggersDataSet.BuildAbsolutePathFromRelativePath(information, string.Empty));
                        } catch (System.IO.IOException excepcion) {
                            EOLManagerLibrary.ModuloUtilesGeneral.TratarExcepcion(excepcion);
                        }
                    }
                }

                if (downloadTypeCheckBox.Checked) {
                    updatedLogger.Download_Type = 0;
                } else {
                    updatedLogger.Download_Type = 2;
                }

                EOLManagerLibrary.GlobalsDataBaseLoggers.LoggersDataSet.CambiarConfiguracionLoggerExistenteEnBaseDeDatos(information);
                EOLManagerLibrary.GlobalsDataBaseLoggers.LoggerDownloadDataSet.ActualizeLogger(information);
            }

            // export configuration
            string sourceFile = EOLManagerLibrary.LoggersDataSet.BuildAutoExportFileName(information, System.DateTime.Now);
            try {
                if (!System.IO.Directory.Exists(System.IO.Path.GetDirectoryName(sourceFile))) {
                    System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(sourceFile));
                }
            } catch (System.IO.IOException) {
                EOLManagerLibrary.ModuloUtilesGeneral.PublicarEnLogFile(StringLookup.GetString(-126154504) + System.IO.Path.GetDirectoryName(sourceFile));

                sourceFile = EOLManagerLibrary.LoggersDataSet.BuildEmergencyAutoExportFileName(information, System.DateTime.Now);
                if (!System.IO.Directory.Exists(System.IO.Path.GetDirectoryName(sourceFile))) {
                    System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(sourceFile));
                }
            }

            try {
                EOLManagerLibrary.ImportExport.ExportConfiguration(information.Logger.ID, sourceFile);
            } catch (System.IO.IOException) {
                EOLManagerLibrary.ModuloUtilesGeneral.PublicarEnLogFile(StringLookup.GetString(-126154533) + sourceFile);
            }

            DialogResult = System.Windows.Forms.DialogResult.OK;
            saved = true;
            splash.Close();
            Close();
        };
        cancelButton.Anchor = System.Windows.Forms.AnchorStyles.None;
        cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        cancelButton.Location = new System.Drawing.Point(76, 3);
        cancelButton.Name = StringLookup.GetString(-126135353);
        cancelButton.Size = new System.Drawing.Size(67, 23);
        cancelButton.TabIndex = 1;
        cancelButton.Text = StringLookup.GetString(-126135365);
        cancelButton.Click += new System.EventHandler(cancelButton_Click);
        unusedActiveColumn.DataPropertyName = StringLookup.GetString(-126142331);
        unusedActiveColumn.HeaderText = StringLookup.GetString(-126142331);
        unusedActiveColumn.Name = StringLookup.GetString(-126145805);
        unusedActiveColumn.Visible = false;
        unusedTypeColumn.DataPropertyName = StringLookup.GetString(-126141614);
        unusedTypeColumn.DataSource = analogSensorTypesBindingSource;
        unusedTypeColumn.DisplayMember = StringLookup.GetString(-126141630);
        unusedTypeColumn.HeaderText = StringLookup.GetString(-126141617);
        unusedTypeColumn.Name = StringLookup.GetString(-126145835);
        unusedTypeColumn.ValueMember = StringLookup.GetString(-126141670);
        unusedTypeColumn.Visible = false;
        unusedCodeColumn.DataPropertyName = StringLookup.GetString(-126141521);
        unusedCodeColumn.HeaderText = StringLookup.GetString(-126141521);
        unusedCodeColumn.Name = StringLookup.GetString(-126145865);
        unusedCodeColumn.Visible = false;
        unusedCodeColumn.Width = 50;
        speedIncreasePercentageTableAdapter.ClearBeforeFill = true;
        powerCalculationOffsetTableAdapter.ClearBeforeFill = true;
        frequencySensorTypesTableAdapter.ClearBeforeFill = true;
        frequencySensorModelsTableAdapter.ClearBeforeFill = true;
        analogSensorTypesTableAdapter.ClearBeforeFill = true;
        analogSensorModelsTableAdapter.ClearBeforeFill = true;
        modemTypesTableAdapter.ClearBeforeFill = true;
        machineTypesTableAdapter.ClearBeforeFill = true;
        loggerModelsTableAdapter.ClearBeforeFill = true;
        airDensityTableAdapter.ClearBeforeFill = true;
        integrationTimeTableAdapter.ClearBeforeFill = true;
        AcceptButton = okButton;
        AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        AutoScroll = true;
        ClientSize = new System.Drawing.Size(904, 661);
        Controls.Add(tabControl);
        Controls.Add(buttonsTableLayoutPanel);
        Icon = (System.Drawing.Icon) resources.GetObject(StringLookup.GetString(-126135705));
        MaximizeBox = false;
        MinimizeBox = false;
        Name = StringLookup.GetString(-126145898);
        ShowInTaskbar = false;
        Text = StringLookup.GetString(-126145161);
        Load += new System.EventHandler(LoggerConfigurationForm_Load);
        FormClosing += new System.Windows.Forms.FormClosingEventHandler(LoggerConfigurationForm_FormClosing);
        ((System.ComponentModel.ISupportInitialize) analogSensors3BindingSource).EndInit();
        ((System.ComponentModel.ISupportInitialize) loggerConfigurationsBindingSource).EndInit();
        ((System.ComponentModel.ISupportInitialize) loggersBindingSource).EndInit();
        ((System.ComponentModel.ISupportInitialize) loggersDataSet).EndInit();
        ((System.ComponentModel.ISupportInitialize) analogSensors1BindingSource).EndInit();
        ((System.ComponentModel.ISupportInitialize) analogSensors2BindingSource).EndInit();
        ((System.ComponentModel.ISupportInitialize) errorProvider).EndInit();
        ((System.ComponentModel.ISupportInitialize) extrasBindingSource).EndInit();
        ((System.ComponentModel.ISupportInitialize) analogSensorsBindingSource).EndInit();
        ((System.ComponentModel.ISupportInitialize) frequencySensorsBindingSource).EndInit();
        tabControl.ResumeLayout(false);
        configurationTabPage.ResumeLayout(false);
        extraOptionGroupBox.ResumeLayout(false);
        extraOptionGroupBox.PerformLayout();
        ((System.ComponentModel.ISupportInitialize) extrasOptionBindingSource1).EndInit();
        ((System.ComponentModel.ISupportInitialize) modelsDataSet).EndInit();
        extrasGroupBox.ResumeLayout(false);
        extrasGroupBox.PerformLayout();
        ((System.ComponentModel.ISupportInitialize) extrasOptionBindingSource2).EndInit();
        ((System.ComponentModel.ISupportInitialize) extrasOptionBindingSource3).EndInit();
        ((System.ComponentModel.ISupportInitialize) extrasOptionBindingSource4).EndInit();
        ((System.ComponentModel.ISupportInitialize) extrasOptionBindingSource5).EndInit();
        downloadGroupBox.ResumeLayout(false);
        downloadGroupBox.PerformLayout();
        identificationGroupBox.ResumeLayout(false);
        identificationGroupBox.PerformLayout();
        ((System.ComponentModel.ISupportInitialize) loggerModelsBindingSource).EndInit();
        siteGroupBox.ResumeLayout(false);
        siteGroupBox.PerformLayout();
        ((System.ComponentModel.ISupportInitialize) modemTypesBindingSource).EndInit();
        sensorsGroupBox.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize) analogSensors2Grid).EndInit();
        ((System.ComponentModel.ISupportInitialize) analogSensorTypesBindingSource).EndInit();
        ((System.ComponentModel.ISupportInitialize) analogSensorModels2BindingSource).EndInit();
        ((System.ComponentModel.ISupportInitialize) sensorsHeaderGrid).EndInit();
        ((System.ComponentModel.ISupportInitialize) frequencySensorTypesBindingSource).EndInit();
        ((System.ComponentModel.ISupportInitialize) frequencySensorModelsBindingSource).EndInit();
        ((System.ComponentModel.ISupportInitialize) frequencySensorsGrid).EndInit();
        ((System.ComponentModel.ISupportInitialize) analogSensors3Grid).EndInit();
        ((System.ComponentModel.ISupportInitialize) analogSensorModels3BindingSource).EndInit();
        ((System.ComponentModel.ISupportInitialize) analogSensors1Grid).EndInit();
        ((System.ComponentModel.ISupportInitialize) analogSensorModels1BindingSource).EndInit();
        informationTabPage.ResumeLayout(false);
        informationTabPage.PerformLayout();
        gpsGroupBox.ResumeLayout(false);
        gpsGroupBox.PerformLayout();
        notesGroupBox.ResumeLayout(false);
        notesGroupBox.PerformLayout();
        installationGroupBox.ResumeLayout(false);
        installationGroupBox.PerformLayout();
        emailGroupBox.ResumeLayout(false);
        emailGroupBox.PerformLayout();
        ownerGroupBox.ResumeLayout(false);
        ownerGroupBox.PerformLayout();
        buttonsTableLayoutPanel.ResumeLayout(false);
        ResumeLayout(false);
    }
}
