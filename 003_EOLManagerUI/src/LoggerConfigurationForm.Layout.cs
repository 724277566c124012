/*
 * Builds the configuration form's controls and binds them to the edited logger through a chain of
 * binding sources (dataset, logger, configuration, sensors), with three sources over the same
 * sensor member. Place lays out each container's children, and the last block wires events to
 * handlers in other parts.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EOLManagerLibrary;

// Designer part of LoggerConfigurationForm: creates the controls that LoggerConfigurationForm.Designer.cs declares,
// one flow of controls per tab page (a group box or table holds the controls declared after it), the grids with
// their columns, the binding sources of the edited logger, and the event wiring of the handlers in the other parts.
public sealed partial class LoggerConfigurationForm
{
    // Other names some parts use for objects declared in LoggerConfigurationForm.Designer.cs: each pair is one object
    // (same data, rows, columns or role in the code that fills and reads it).
    TextBox loggerIdTextBox { get { return storagePathTextBox; } }
    TextBox siteNumberTextBox { get { return storagePathTextBox; } }

    BindingSource anm, anx, any, anz, aoa, aob, aof, aoq, aoy, apa, asu, auh;
    Label rangeValueLabel, generalLabel, exportOptionLabel, channelScaleLabel, bfl, bfh, bfi, bfj, bfk;
    bool isLoadOption, newConfigurationRecord;

    private void InitializeComponent()
    {
        this.components = new Container();
        this.loggersBindingSource = new BindingSource(this.components);
        this.configurationBindingSource = new BindingSource(this.components);
        this.frequencySensorBindingSource = new BindingSource(this.components);
        this.analogSensorBindingSource = new BindingSource(this.components);
        this.filteredSensorSource = new BindingSource(this.components);
        this.digitalSensorSource = new BindingSource(this.components);
        this.emailsAfterDownloadSource = new BindingSource(this.components);
        this.anx = new BindingSource(this.components);
        this.any = new BindingSource(this.components);
        this.anz = new BindingSource(this.components);
        this.aoa = new BindingSource(this.components);
        this.aob = new BindingSource(this.components);
        this.aof = new BindingSource(this.components);
        this.aoq = new BindingSource(this.components);
        this.aoy = new BindingSource(this.components);
        this.apa = new BindingSource(this.components);
        this.asu = new BindingSource(this.components);
        this.auh = new BindingSource(this.components);
        this.loggersDataSet = new LoggersDataSet();
        this.errorProvider = new ErrorProvider(this.components);
        this.toolTip = new ToolTip(this.components);
        this.folderBrowserDialog = new FolderBrowserDialog();
        this.importFileDialog = new OpenFileDialog();
        this.mainLayoutPanel = new TableLayoutPanel();
        this.saveButton = new Button();
        this.cancelButton = new Button();
        this.languageLabel = new Label();
        this.loggerTypeLabel = new Label();
        this.mainTabControl = new TabControl();
        this.generalTab = new TabPage();
        this.generalGroupBox = new GroupBox();
        this.loggerNameTextBox = new TextBox();
        this.loggerSerialTextBox = new TextBox();
        this.loggerFirmwareTextBox = new TextBox();
        this.loggerDescriptionTextBox = new TextBox();
        this.connectionGroupBox = new GroupBox();
        this.connectionHostTextBox = new TextBox();
        this.connectionTypeComboBox = new ComboBox();
        this.connectionPortTextBox = new TextBox();
        this.connectionUserTextBox = new TextBox();
        this.connectionPasswordTextBox = new TextBox();
        this.storageGroupBox = new GroupBox();
        this.storagePathTextBox = new TextBox();
        this.storageNameTextBox = new TextBox();
        this.scheduleGroupBox = new GroupBox();
        this.scheduleIntervalTextBox = new TextBox();
        this.scheduleUnitComboBox = new ComboBox();
        this.scheduleEnabledCheckBox = new CheckBox();
        this.bfl = new Label();
        this.bfh = new Label();
        this.bfi = new Label();
        this.bfj = new Label();
        this.bfk = new Label();
        this.sensorsTab = new TabPage();
        this.sensorsLabel = new Label();
        this.sensorsComboBox = new ComboBox();
        this.sensorsGroupBox = new GroupBox();
        this.channelsTab = new TabPage();
        this.channelsGroupBox = new GroupBox();
        this.channelNameTextBox = new TextBox();
        this.channelUnitTextBox = new TextBox();
        this.channelNameLabel = new Label();
        this.channelUnitLabel = new Label();
        this.channelMinTextBox = new TextBox();
        this.channelMaxTextBox = new TextBox();
        this.channelEnabledCheckBox = new CheckBox();
        this.channelOffsetTextBox = new TextBox();
        this.channelScaleGroupBox = new GroupBox();
        this.channelLimitsGroupBox = new GroupBox();
        this.channelLowTextBox = new TextBox();
        this.altitudeTextBox = new TextBox();
        this.channelApplyButton = new Button();
        this.longitudeTextBox = new TextBox();
        this.latitudeTextBox = new TextBox();
        this.channelAlarmGroupBox = new GroupBox();
        this.channelCalibrationGroupBox = new GroupBox();
        this.channelAlarmCheckBox = new CheckBox();
        this.channelAlarmTextBox = new TextBox();
        this.channelAlarmLabel = new Label();
        this.channelAlarmUnitLabel = new Label();
        this.channelCalibrationTextBox = new TextBox();
        this.channelDisplayGroupBox = new GroupBox();
        this.channelDisplayCheckBox = new CheckBox();
        this.channelDisplayLabel = new Label();
        this.channelDisplayTextBox = new TextBox();
        this.channelDisplayUnitTextBox = new TextBox();
        this.channelDisplayUnitLabel = new Label();
        this.channelLayoutPanel = new TableLayoutPanel();
        this.channelDecimalsLabel = new Label();
        this.channelPrecisionLabel = new Label();
        this.channelScaleLabel = new Label();
        this.channelOrderLabel = new Label();
        this.channelIndexLabel = new Label();
        this.channelDecimalsTextBox = new TextBox();
        this.channelPrecisionTextBox = new TextBox();
        this.channelOrderTextBox = new TextBox();
        this.channelIndexTextBox = new TextBox();
        this.channelFormatGroupBox = new GroupBox();
        this.channelRangeGroupBox = new GroupBox();
        this.channelExtraGroupBox = new GroupBox();
        this.rangeValueLabel = new Label();
        this.rangeMinLabel = new Label();
        this.rangeMaxLabel = new Label();
        this.rangeUnitLabel = new Label();
        this.rangeStepLabel = new Label();
        this.rangeLayoutPanel = new TableLayoutPanel();
        this.rangeLowLabel = new Label();
        this.rangeHighLabel = new Label();
        this.rangeGainLabel = new Label();
        this.rangeZeroLabel = new Label();
        this.rangeOffsetLabel = new Label();
        this.rangeScaleLabel = new Label();
        this.rangeNoteLabel = new Label();
        this.rangeNoteTextBox = new TextBox();
        this.analogSensorGrid = new DataGridView();
        this.channelsGrid = new DataGridView();
        this.alarmsGrid = new DataGridView();
        this.addChannelButton = new Button();
        this.alarmGroupBox = new GroupBox();
        this.alarmOptionsGroupBox = new GroupBox();
        this.alarmTestButton = new Button();
        this.alarmTextBox = new TextBox();
        this.alarmEnabledRadio = new RadioButton();
        this.alarmDisabledRadio = new RadioButton();
        this.alarmLabel1 = new Label();
        this.alarmLabel2 = new Label();
        this.alarmLabel3 = new Label();
        this.alarmLabel4 = new Label();
        this.alarmLabel5 = new Label();
        this.alarmLabel6 = new Label();
        this.alarmLevelComboBox = new ComboBox();
        this.alarmsTab = new TabPage();
        this.alarmTypeComboBox = new ComboBox();
        this.alarmActiveCheckBox = new CheckBox();
        this.alarmTypeLabel = new Label();
        this.alarmListGroupBox = new GroupBox();
        this.alarmListGrid = new DataGridView();
        this.emailGroupBox = new GroupBox();
        this.analogTable = new DataGridView();
        this.emailListGroupBox = new GroupBox();
        this.emailRecipientsGrid = new DataGridView();
        this.emailEnabledCheckBox = new CheckBox();
        this.emailServerComboBox = new ComboBox();
        this.emailLabel1 = new Label();
        this.emailLabel2 = new Label();
        this.emailLabel3 = new Label();
        this.emailLabel4 = new Label();
        this.generalLabel = new Label();
        this.emailLabel5 = new Label();
        this.emailLabel6 = new Label();
        this.emailLabel7 = new Label();
        this.emailLabel8 = new Label();
        this.emailLabel9 = new Label();
        this.emailLabel10 = new Label();
        this.emailLabel11 = new Label();
        this.emailLabel12 = new Label();
        this.emailLabel13 = new Label();
        this.emailLabel14 = new Label();
        this.emailLabel15 = new Label();
        this.emailLabel16 = new Label();
        this.emailLabel17 = new Label();
        this.emailLabel18 = new Label();
        this.emailLabel19 = new Label();
        this.emailLabel20 = new Label();
        this.emailLabel21 = new Label();
        this.emailLabel22 = new Label();
        this.emailLabel23 = new Label();
        this.emailLayoutPanel = new TableLayoutPanel();
        this.emailHostLabel = new Label();
        this.emailProtocolComboBox = new ComboBox();
        this.emailTestButton = new Button();
        this.emailPortLabel = new Label();
        this.emailUserLabel = new Label();
        this.emailPasswordLabel = new Label();
        this.emailAddressLabel = new Label();
        this.timeGroupBox = new GroupBox();
        this.timeEnabledCheckBox = new CheckBox();
        this.timeSyncCheckBox = new CheckBox();
        this.timeDstCheckBox = new CheckBox();
        this.timeSetButton = new Button();
        this.timeAutoCheckBox = new CheckBox();
        this.advancedTab = new TabPage();
        this.advancedGroupBox = new GroupBox();
        this.advancedLabel = new Label();
        this.advancedOptionsGroupBox = new GroupBox();
        this.advancedLayoutPanel = new TableLayoutPanel();
        this.advancedTextBox1 = new TextBox();
        this.advancedTextBox2 = new TextBox();
        this.advancedLabel2 = new Label();
        this.advancedTextBox3 = new TextBox();
        this.advancedLabel3 = new Label();
        this.advancedLabel4 = new Label();
        this.advancedPathGroupBox = new GroupBox();
        this.advancedPathTextBox = new TextBox();
        this.advancedUserTextBox = new TextBox();
        this.advancedCheckBox1 = new CheckBox();
        this.advancedCheckBox2 = new CheckBox();
        this.advancedLabel5 = new Label();
        this.advancedLabel6 = new Label();
        this.advancedTextBox4 = new TextBox();
        this.advancedComboBox = new ComboBox();
        this.advancedLabel7 = new Label();
        this.advancedLabel8 = new Label();
        this.advancedCheckBox3 = new CheckBox();
        this.advancedTextBox5 = new TextBox();
        this.advancedLabel9 = new Label();
        this.advancedBackupGroupBox = new GroupBox();
        this.advancedBackupCheckBox1 = new CheckBox();
        this.advancedBackupCheckBox2 = new CheckBox();
        this.advancedDateGroupBox = new GroupBox();
        this.dateStartLabel = new Label();
        this.dateTextBox = new TextBox();
        this.dateEndLabel = new Label();
        this.dateLabel = new Label();
        this.dateStartPicker = new DateTimePicker();
        this.dateSeparatorLabel = new Label();
        this.dateEndPicker = new DateTimePicker();
        this.dateLabel2 = new Label();
        this.dateTextBox2 = new TextBox();
        this.dateApplyButton = new Button();
        this.dateLabel3 = new Label();
        this.dateTextBox3 = new TextBox();
        this.dateTextBox4 = new TextBox();
        this.dateLabel4 = new Label();
        this.dateEnabledCheckBox = new CheckBox();
        this.dateRadio1 = new RadioButton();
        this.dateRadio2 = new RadioButton();
        this.dateRadio3 = new RadioButton();
        this.dateRangeGroupBox = new GroupBox();
        this.dateRangeRadio = new RadioButton();
        this.dateRangeLabel = new Label();
        this.dateRangeTextBox = new TextBox();
        this.dateRangeRadio2 = new RadioButton();
        this.dateRangeRadio3 = new RadioButton();
        this.dateRangeTextBox2 = new TextBox();
        this.dateRangeTextBox3 = new TextBox();
        this.dateRangeLabel2 = new Label();
        this.dateRangeLabel3 = new Label();
        this.dateRangeLabel4 = new Label();
        this.dateRangeLabel5 = new Label();
        this.dateRangeCheckBox = new CheckBox();
        this.dateRangeTextBox4 = new TextBox();
        this.dateRangeTextBox5 = new TextBox();
        this.dateRangeRadio4 = new RadioButton();
        this.dateRangeButton = new Button();
        this.dateOptionsGroupBox = new GroupBox();
        this.dateOptionsGroupBox2 = new GroupBox();
        this.filterGroupBox2 = new GroupBox();
        this.filterGroupBox3 = new GroupBox();
        this.filterGroupBox4 = new GroupBox();
        this.filterRadio1 = new RadioButton();
        this.filterRadio2 = new RadioButton();
        this.filterCheckedList = new CheckedListBox();
        this.filterListView = new ListView();
        this.filterTab = new TabPage();
        this.filterOptionsGroupBox = new GroupBox();
        this.filterTextBox = new TextBox();
        this.filterLabel = new Label();
        this.filterCheckBox1 = new CheckBox();
        this.filterCheckBox2 = new CheckBox();
        this.filterCheckBox3 = new CheckBox();
        this.filterTextBox2 = new TextBox();
        this.filterLabel2 = new Label();
        this.filterCheckBox4 = new CheckBox();
        this.exportOptionLabel = new Label();
        this.filterCheckBox5 = new CheckBox();
        this.filterCheckBox6 = new CheckBox();
        this.filterGroupBox5 = new GroupBox();
        this.filterGroupBox6 = new GroupBox();
        this.filterGroupBox7 = new GroupBox();
        this.filterGroupBox8 = new GroupBox();
        this.filterRadio3 = new RadioButton();
        this.filterRadio4 = new RadioButton();
        this.exportGroupBox = new GroupBox();
        this.exportCheckBox1 = new CheckBox();
        this.exportLabel = new Label();
        this.exportTextBox = new TextBox();
        this.exportCheckBox2 = new CheckBox();
        this.exportTab = new TabPage();
        this.exportOptionsGroupBox = new GroupBox();
        this.exportLabel2 = new Label();
        this.timeZoneCheckBox = new CheckBox();
        this.exportLabel3 = new Label();
        this.exportTextBox2 = new TextBox();
        this.exportComboBox = new ComboBox();
        this.exportPathGroupBox = new GroupBox();
        this.exportBrowseButton = new Button();
        this.exportPathTextBox = new TextBox();
        this.exportRadio1 = new RadioButton();
        this.exportRadio2 = new RadioButton();
        this.exportOverwriteCheckBox = new CheckBox();
        this.exportColumnsGroupBox = new GroupBox();
        this.exportColumnCheckBox1 = new CheckBox();
        this.exportColumnCheckBox2 = new CheckBox();
        this.exportColumnCheckBox3 = new CheckBox();
        this.exportColumnCheckBox4 = new CheckBox();
        this.exportColumnCheckBox5 = new CheckBox();
        this.exportColumnCheckBox6 = new CheckBox();
        this.exportColumnCheckBox7 = new CheckBox();
        this.exportColumnCheckBox8 = new CheckBox();
        this.exportColumnsLabel = new Label();
        this.exportHeaderCheckBox = new CheckBox();
        this.exportSeparatorTextBox = new TextBox();
        this.exportSeparatorLabel = new Label();
        this.exportDecimalTextBox = new TextBox();
        this.exportDecimalLabel = new Label();
        this.exportDateFormatTextBox = new TextBox();
        this.exportDateFormatLabel = new Label();
        this.exportEncodingTextBox = new TextBox();
        this.exportFooterTextBox = new TextBox();
        this.exportFooterLabel = new Label();
        this.importComboBox = new ComboBox();
        this.importRadio = new RadioButton();
        this.importCheckBox = new CheckBox();
        this.importGroupBox = new GroupBox();
        this.importTextBox = new TextBox();
        this.importLabel = new Label();
        this.importCheckBox2 = new CheckBox();
        this.importRadio2 = new RadioButton();
        this.previewRadio1 = new RadioButton();
        this.previewRadio2 = new RadioButton();
        this.loggersEmailGrid = new DataGridView();
        this.previewLabel1 = new Label();
        this.previewLabel2 = new Label();
        this.previewLabel3 = new Label();
        this.previewLabel4 = new Label();
        this.previewCheckBox = new CheckBox();
        this.previewLabel5 = new Label();
        this.previewTextBox = new TextBox();
        this.previewButton = new Button();
        this.sensorNameColumn = new DataGridViewTextBoxColumn();
        this.sensorTypeColumn = new DataGridViewTextBoxColumn();
        this.sensorModelColumn = new DataGridViewTextBoxColumn();
        this.sensorEnabledColumn = new DataGridViewCheckBoxColumn();
        this.analogSensorColumn = new DataGridViewComboBoxColumn();
        this.frequencySensorColumn = new DataGridViewComboBoxColumn();
        this.channelNameColumn = new DataGridViewTextBoxColumn();
        this.channelUnitColumn = new DataGridViewTextBoxColumn();
        this.channelMinColumn = new DataGridViewTextBoxColumn();
        this.channelMaxColumn = new DataGridViewTextBoxColumn();
        this.channelOffsetColumn = new DataGridViewTextBoxColumn();
        this.channelGainColumn = new DataGridViewTextBoxColumn();
        this.channelZeroColumn = new DataGridViewTextBoxColumn();
        this.channelEnabledColumn = new DataGridViewCheckBoxColumn();
        this.channelDecimalsColumn = new DataGridViewTextBoxColumn();
        this.channelAlarmColumn = new DataGridViewCheckBoxColumn();
        this.channelDisplayColumn = new DataGridViewCheckBoxColumn();
        this.channelScaleColumn = new DataGridViewCheckBoxColumn();
        this.channelLimitColumn = new DataGridViewCheckBoxColumn();
        this.channelCalibrationColumn = new DataGridViewCheckBoxColumn();
        this.channelFormatColumn = new DataGridViewCheckBoxColumn();
        this.channelRangeColumn = new DataGridViewCheckBoxColumn();
        this.channelExtraColumn = new DataGridViewCheckBoxColumn();
        this.alarmNameColumn = new DataGridViewTextBoxColumn();
        this.alarmLevelColumn = new DataGridViewTextBoxColumn();
        this.alarmTypeColumn = new DataGridViewTextBoxColumn();
        this.alarmActiveColumn = new DataGridViewCheckBoxColumn();
        this.alarmChannelColumn = new DataGridViewComboBoxColumn();
        this.alarmConditionColumn = new DataGridViewComboBoxColumn();
        this.alarmValueColumn = new DataGridViewTextBoxColumn();
        this.alarmUnitColumn = new DataGridViewTextBoxColumn();
        this.alarmDelayColumn = new DataGridViewTextBoxColumn();
        this.alarmMessageColumn = new DataGridViewTextBoxColumn();
        this.alarmSoundColumn = new DataGridViewTextBoxColumn();
        this.alarmEmailColumn = new DataGridViewTextBoxColumn();
        this.alarmLogColumn = new DataGridViewTextBoxColumn();
        this.alarmRepeatColumn = new DataGridViewCheckBoxColumn();
        this.alarmOrderColumn = new DataGridViewTextBoxColumn();
        this.alarmRecordColumn = new DataGridViewCheckBoxColumn();
        this.alarmResetColumn = new DataGridViewCheckBoxColumn();
        this.alarmAckColumn = new DataGridViewCheckBoxColumn();
        this.alarmSnoozeColumn = new DataGridViewCheckBoxColumn();
        this.alarmHoldColumn = new DataGridViewCheckBoxColumn();
        this.alarmMuteColumn = new DataGridViewCheckBoxColumn();
        this.alarmLatchColumn = new DataGridViewCheckBoxColumn();
        this.alarmInvertColumn = new DataGridViewCheckBoxColumn();
        this.importNameColumn = new DataGridViewTextBoxColumn();
        this.importPathColumn = new DataGridViewTextBoxColumn();
        this.importDateColumn = new DataGridViewTextBoxColumn();
        this.importEnabledColumn = new DataGridViewCheckBoxColumn();
        this.importChannelColumn = new DataGridViewComboBoxColumn();
        this.frequencyTypeColumn = new DataGridViewComboBoxColumn();
        this.importStartColumn = new DataGridViewTextBoxColumn();
        this.importEndColumn = new DataGridViewTextBoxColumn();
        this.importSeparatorColumn = new DataGridViewTextBoxColumn();
        this.importDecimalColumn = new DataGridViewTextBoxColumn();
        this.importHeaderColumn = new DataGridViewTextBoxColumn();
        this.importFooterColumn = new DataGridViewTextBoxColumn();
        this.importSelectColumn = new DataGridViewCheckBoxColumn();
        this.importOverwriteColumn = new DataGridViewCheckBoxColumn();
        this.importSkipColumn = new DataGridViewCheckBoxColumn();
        this.importMergeColumn = new DataGridViewCheckBoxColumn();
        this.importValidateColumn = new DataGridViewCheckBoxColumn();
        this.importLogColumn = new DataGridViewCheckBoxColumn();
        this.importRetryColumn = new DataGridViewCheckBoxColumn();
        this.importSortColumn = new DataGridViewCheckBoxColumn();
        this.importGroupColumn = new DataGridViewCheckBoxColumn();
        this.importFilterColumn = new DataGridViewCheckBoxColumn();
        this.importIgnoreColumn = new DataGridViewCheckBoxColumn();
        this.previewNameColumn = new DataGridViewTextBoxColumn();
        this.previewEnabledColumn = new DataGridViewCheckBoxColumn();
        this.previewValueColumn = new DataGridViewTextBoxColumn();
        this.previewSelectColumn = new DataGridViewCheckBoxColumn();
        this.analogTypeColumn = new DataGridViewComboBoxColumn();
        this.analogUnitColumn = new DataGridViewComboBoxColumn();
        this.previewImageColumn = new DataGridViewImageColumn();
        this.previewTimeColumn = new DataGridViewTextBoxColumn();
        this.previewDateColumn = new DataGridViewTextBoxColumn();
        this.previewStatusColumn = new DataGridViewTextBoxColumn();
        this.previewCountColumn = new DataGridViewTextBoxColumn();
        this.previewIndexColumn = new DataGridViewTextBoxColumn();
        this.previewCheckColumn = new DataGridViewCheckBoxColumn();
        this.previewLabelColumn = new DataGridViewTextBoxColumn();
        this.previewCodeColumn = new DataGridViewTextBoxColumn();
        this.previewModeColumn = new DataGridViewComboBoxColumn();
        this.previewFormatColumn = new DataGridViewComboBoxColumn();
        this.previewVisibleColumn = new DataGridViewCheckBoxColumn();
        this.previewLockedColumn = new DataGridViewCheckBoxColumn();
        this.previewHiddenColumn = new DataGridViewCheckBoxColumn();
        this.previewNoteColumn = new DataGridViewTextBoxColumn();
        this.previewFlagColumn = new DataGridViewCheckBoxColumn();
        this.previewSourceColumn = new DataGridViewTextBoxColumn();
        this.previewActiveColumn = new DataGridViewCheckBoxColumn();
        this.previewPriorityColumn = new DataGridViewComboBoxColumn();
        this.previewRoleColumn = new DataGridViewComboBoxColumn();
        this.previewIconColumn = new DataGridViewImageColumn();
        this.previewMinColumn = new DataGridViewTextBoxColumn();
        this.previewMaxColumn = new DataGridViewTextBoxColumn();
        this.previewAvgColumn = new DataGridViewTextBoxColumn();
        this.previewSumColumn = new DataGridViewTextBoxColumn();
        this.previewRateColumn = new DataGridViewTextBoxColumn();
        this.previewResetColumn = new DataGridViewCheckBoxColumn();
        this.previewStartColumn = new DataGridViewTextBoxColumn();
        this.previewEndColumn = new DataGridViewTextBoxColumn();
        this.previewKindColumn = new DataGridViewComboBoxColumn();
        this.previewScopeColumn = new DataGridViewComboBoxColumn();
        this.previewEnableColumn = new DataGridViewCheckBoxColumn();
        this.previewAckColumn = new DataGridViewCheckBoxColumn();
        this.previewRepeatColumn = new DataGridViewCheckBoxColumn();
        this.previewGridColumn1 = new DataGridViewTextBoxColumn();
        this.previewGridColumn2 = new DataGridViewTextBoxColumn();
        this.previewTitleColumn = new DataGridViewTextBoxColumn();
        this.previewSubtitleColumn = new DataGridViewTextBoxColumn();
        this.previewDetailColumn = new DataGridViewTextBoxColumn();
        this.previewOnColumn = new DataGridViewCheckBoxColumn();
        this.previewOffColumn = new DataGridViewCheckBoxColumn();
        this.previewMuteColumn = new DataGridViewCheckBoxColumn();
        this.previewShowColumn = new DataGridViewCheckBoxColumn();
        this.previewHideColumn = new DataGridViewCheckBoxColumn();
        this.previewPinColumn = new DataGridViewCheckBoxColumn();
        this.previewSortColumn = new DataGridViewCheckBoxColumn();
        this.previewFilterColumn = new DataGridViewCheckBoxColumn();
        this.previewGroupColumn = new DataGridViewCheckBoxColumn();
        this.previewLinkColumn = new DataGridViewCheckBoxColumn();
        this.previewSyncColumn = new DataGridViewCheckBoxColumn();
        this.previewBackupColumn = new DataGridViewCheckBoxColumn();
        this.previewRestoreColumn = new DataGridViewCheckBoxColumn();
        this.resultNameColumn = new DataGridViewTextBoxColumn();
        this.resultEnabledColumn = new DataGridViewCheckBoxColumn();
        this.resultValueColumn = new DataGridViewTextBoxColumn();
        this.resultSelectColumn = new DataGridViewCheckBoxColumn();
        this.resultUnitColumn = new DataGridViewComboBoxColumn();
        this.frequencyComboColumn = new DataGridViewComboBoxColumn();
        this.resultImageColumn = new DataGridViewImageColumn();
        this.resultTimeColumn = new DataGridViewTextBoxColumn();
        this.resultDateColumn = new DataGridViewTextBoxColumn();
        this.resultStatusColumn = new DataGridViewTextBoxColumn();
        this.resultCountColumn = new DataGridViewTextBoxColumn();
        this.resultIndexColumn = new DataGridViewTextBoxColumn();
        this.resultCheckColumn = new DataGridViewCheckBoxColumn();
        this.resultLabelColumn = new DataGridViewTextBoxColumn();
        this.resultCodeColumn = new DataGridViewTextBoxColumn();
        this.resultModeColumn = new DataGridViewComboBoxColumn();
        this.resultFormatColumn = new DataGridViewComboBoxColumn();
        this.resultVisibleColumn = new DataGridViewCheckBoxColumn();
        this.resultLockedColumn = new DataGridViewCheckBoxColumn();
        this.resultHiddenColumn = new DataGridViewCheckBoxColumn();
        this.SuspendLayout();

        // The edited logger, its configuration and its sensors, as LoggerConfigurationForm3 binds them.
        this.loggersBindingSource.DataSource = this.loggersDataSet;
        this.loggersBindingSource.DataMember = StringLookup.GetString(-126143612);
        this.configurationBindingSource.DataSource = this.loggersBindingSource;
        this.configurationBindingSource.DataMember = StringLookup.GetString(-126143580);
        this.frequencySensorBindingSource.DataSource = this.configurationBindingSource;
        this.frequencySensorBindingSource.DataMember = StringLookup.GetString(-126143891);
        this.analogSensorBindingSource.DataSource = this.configurationBindingSource;
        this.analogSensorBindingSource.DataMember = StringLookup.GetString(-126143539);
        this.filteredSensorSource.DataSource = this.configurationBindingSource;
        this.filteredSensorSource.DataMember = StringLookup.GetString(-126143539);
        this.digitalSensorSource.DataSource = this.configurationBindingSource;
        this.digitalSensorSource.DataMember = StringLookup.GetString(-126143539);

        this.alarmsGrid.AutoGenerateColumns = false;
        this.alarmsGrid.Size = new Size(880, 240);
        this.alarmsGrid.AllowUserToAddRows = false;
        this.alarmsGrid.DataSource = this.frequencySensorBindingSource;
        this.alarmsGrid.Columns.AddRange(new DataGridViewColumn[] {
            this.resultNameColumn, this.resultEnabledColumn, this.resultValueColumn, this.resultSelectColumn,
            this.resultUnitColumn, this.frequencyComboColumn, this.resultImageColumn, this.resultTimeColumn,
            this.resultDateColumn, this.resultStatusColumn, this.resultCountColumn, this.resultIndexColumn,
            this.resultCheckColumn, this.resultLabelColumn, this.resultCodeColumn, this.resultModeColumn,
            this.resultFormatColumn, this.resultVisibleColumn, this.resultLockedColumn, this.resultHiddenColumn });
        this.analogSensorGrid.AutoGenerateColumns = false;
        this.analogSensorGrid.Size = new Size(880, 240);
        this.analogSensorGrid.AllowUserToAddRows = false;
        this.analogSensorGrid.DataSource = this.digitalSensorSource;
        this.analogSensorGrid.Columns.AddRange(new DataGridViewColumn[] {
            this.previewNameColumn, this.previewEnabledColumn, this.previewValueColumn, this.previewSelectColumn,
            this.analogTypeColumn, this.analogUnitColumn, this.previewImageColumn, this.previewTimeColumn,
            this.previewDateColumn, this.previewStatusColumn, this.previewCountColumn, this.previewIndexColumn,
            this.previewCheckColumn, this.previewLabelColumn, this.previewCodeColumn, this.previewModeColumn,
            this.previewFormatColumn, this.previewVisibleColumn, this.previewLockedColumn, this.previewHiddenColumn });
        this.channelsGrid.AutoGenerateColumns = false;
        this.channelsGrid.Size = new Size(880, 240);
        this.channelsGrid.AllowUserToAddRows = false;
        this.channelsGrid.DataSource = this.filteredSensorSource;
        this.channelsGrid.Columns.AddRange(new DataGridViewColumn[] {
            this.previewNoteColumn, this.previewFlagColumn, this.previewSourceColumn, this.previewActiveColumn,
            this.previewPriorityColumn, this.previewRoleColumn, this.previewIconColumn, this.previewMinColumn,
            this.previewMaxColumn, this.previewAvgColumn, this.previewSumColumn, this.previewRateColumn,
            this.previewResetColumn, this.previewStartColumn, this.previewEndColumn, this.previewKindColumn,
            this.previewScopeColumn, this.previewEnableColumn, this.previewAckColumn, this.previewRepeatColumn });
        this.alarmListGrid.AutoGenerateColumns = false;
        this.alarmListGrid.Size = new Size(880, 240);
        this.alarmListGrid.AllowUserToAddRows = false;
        this.alarmListGrid.DataSource = this.frequencySensorBindingSource;
        this.alarmListGrid.Columns.AddRange(new DataGridViewColumn[] {
            this.importNameColumn, this.importPathColumn, this.importDateColumn, this.importEnabledColumn,
            this.importChannelColumn, this.frequencyTypeColumn, this.importStartColumn, this.importEndColumn,
            this.importSeparatorColumn, this.importDecimalColumn, this.importHeaderColumn, this.importFooterColumn,
            this.importSelectColumn, this.importOverwriteColumn, this.importSkipColumn, this.importMergeColumn,
            this.importValidateColumn, this.importLogColumn, this.importRetryColumn, this.importSortColumn,
            this.importGroupColumn, this.importFilterColumn, this.importIgnoreColumn });
        this.emailRecipientsGrid.AutoGenerateColumns = false;
        this.emailRecipientsGrid.Size = new Size(880, 240);
        this.emailRecipientsGrid.AllowUserToAddRows = false;
        this.emailRecipientsGrid.DataSource = this.filteredSensorSource;
        this.emailRecipientsGrid.Columns.AddRange(new DataGridViewColumn[] {
            this.alarmNameColumn, this.alarmLevelColumn, this.alarmTypeColumn, this.alarmActiveColumn,
            this.alarmChannelColumn, this.alarmConditionColumn, this.alarmValueColumn, this.alarmUnitColumn,
            this.alarmDelayColumn, this.alarmMessageColumn, this.alarmSoundColumn, this.alarmEmailColumn,
            this.alarmLogColumn, this.alarmRepeatColumn, this.alarmOrderColumn, this.alarmRecordColumn,
            this.alarmResetColumn, this.alarmAckColumn, this.alarmSnoozeColumn, this.alarmHoldColumn,
            this.alarmMuteColumn, this.alarmLatchColumn, this.alarmInvertColumn });
        this.analogTable.AutoGenerateColumns = false;
        this.analogTable.Size = new Size(880, 240);
        this.analogTable.AllowUserToAddRows = false;
        this.analogTable.DataSource = this.digitalSensorSource;
        this.analogTable.Columns.AddRange(new DataGridViewColumn[] {
            this.sensorNameColumn, this.sensorTypeColumn, this.sensorModelColumn, this.sensorEnabledColumn,
            this.analogSensorColumn, this.frequencySensorColumn, this.channelNameColumn, this.channelUnitColumn,
            this.channelMinColumn, this.channelMaxColumn, this.channelOffsetColumn, this.channelGainColumn,
            this.channelZeroColumn, this.channelEnabledColumn, this.channelDecimalsColumn, this.channelAlarmColumn,
            this.channelDisplayColumn, this.channelScaleColumn, this.channelLimitColumn,
            this.channelCalibrationColumn, this.channelFormatColumn, this.channelRangeColumn,
            this.channelExtraColumn });
        this.loggersEmailGrid.AutoGenerateColumns = false;
        this.loggersEmailGrid.Size = new Size(880, 240);
        this.loggersEmailGrid.Columns.AddRange(new DataGridViewColumn[] {
            this.previewGridColumn1, this.previewGridColumn2, this.previewTitleColumn, this.previewSubtitleColumn,
            this.previewDetailColumn, this.previewOnColumn, this.previewOffColumn, this.previewMuteColumn,
            this.previewShowColumn, this.previewHideColumn, this.previewPinColumn, this.previewSortColumn,
            this.previewFilterColumn, this.previewGroupColumn, this.previewLinkColumn, this.previewSyncColumn,
            this.previewBackupColumn, this.previewRestoreColumn });

        Place(this.generalTab,
            this.generalGroupBox, this.connectionGroupBox, this.storageGroupBox, this.scheduleGroupBox);
        Place(this.generalGroupBox,
            this.loggerNameTextBox, this.loggerSerialTextBox, this.loggerFirmwareTextBox,
            this.loggerDescriptionTextBox);
        Place(this.connectionGroupBox,
            this.connectionHostTextBox, this.connectionTypeComboBox, this.connectionPortTextBox,
            this.connectionUserTextBox, this.connectionPasswordTextBox);
        Place(this.storageGroupBox,
            this.storagePathTextBox, this.storageNameTextBox);
        Place(this.scheduleGroupBox,
            this.scheduleIntervalTextBox, this.scheduleUnitComboBox, this.scheduleEnabledCheckBox, this.bfl,
            this.bfh, this.bfi, this.bfj, this.bfk);
        Place(this.sensorsTab,
            this.sensorsLabel, this.sensorsComboBox, this.sensorsGroupBox);
        Place(this.channelsTab,
            this.channelsGroupBox, this.channelScaleGroupBox, this.channelLimitsGroupBox, this.channelAlarmGroupBox,
            this.channelCalibrationGroupBox, this.channelDisplayGroupBox, this.channelLayoutPanel,
            this.channelFormatGroupBox, this.channelRangeGroupBox, this.channelExtraGroupBox, this.rangeLayoutPanel,
            this.analogSensorGrid, this.channelsGrid, this.alarmsGrid, this.addChannelButton, this.alarmGroupBox,
            this.alarmOptionsGroupBox);
        Place(this.channelsGroupBox,
            this.channelNameTextBox, this.channelUnitTextBox, this.channelNameLabel, this.channelUnitLabel,
            this.channelMinTextBox, this.channelMaxTextBox, this.channelEnabledCheckBox, this.channelOffsetTextBox);
        Place(this.channelLimitsGroupBox,
            this.channelLowTextBox, this.altitudeTextBox, this.channelApplyButton, this.longitudeTextBox,
            this.latitudeTextBox);
        Place(this.channelCalibrationGroupBox,
            this.channelAlarmCheckBox, this.channelAlarmTextBox, this.channelAlarmLabel, this.channelAlarmUnitLabel,
            this.channelCalibrationTextBox);
        Place(this.channelDisplayGroupBox,
            this.channelDisplayCheckBox, this.channelDisplayLabel, this.channelDisplayTextBox,
            this.channelDisplayUnitTextBox, this.channelDisplayUnitLabel);
        Place(this.channelLayoutPanel,
            this.channelDecimalsLabel, this.channelPrecisionLabel, this.channelScaleLabel, this.channelOrderLabel,
            this.channelIndexLabel, this.channelDecimalsTextBox, this.channelPrecisionTextBox,
            this.channelOrderTextBox, this.channelIndexTextBox);
        Place(this.channelExtraGroupBox,
            this.rangeValueLabel, this.rangeMinLabel, this.rangeMaxLabel, this.rangeUnitLabel, this.rangeStepLabel);
        Place(this.rangeLayoutPanel,
            this.rangeLowLabel, this.rangeHighLabel, this.rangeGainLabel, this.rangeZeroLabel, this.rangeOffsetLabel,
            this.rangeScaleLabel, this.rangeNoteLabel, this.rangeNoteTextBox);
        Place(this.alarmOptionsGroupBox,
            this.alarmTestButton, this.alarmTextBox, this.alarmEnabledRadio, this.alarmDisabledRadio,
            this.alarmLabel1, this.alarmLabel2, this.alarmLabel3, this.alarmLabel4, this.alarmLabel5,
            this.alarmLabel6, this.alarmLevelComboBox);
        Place(this.alarmsTab,
            this.alarmTypeComboBox, this.alarmActiveCheckBox, this.alarmTypeLabel, this.alarmListGroupBox,
            this.alarmListGrid, this.emailGroupBox, this.analogTable, this.emailListGroupBox,
            this.emailRecipientsGrid, this.emailEnabledCheckBox, this.emailServerComboBox, this.emailLabel1,
            this.emailLabel2, this.emailLabel3, this.emailLabel4, this.generalLabel, this.emailLabel5,
            this.emailLabel6, this.emailLabel7, this.emailLabel8, this.emailLabel9, this.emailLabel10,
            this.emailLabel11, this.emailLabel12, this.emailLabel13, this.emailLabel14, this.emailLabel15,
            this.emailLabel16, this.emailLabel17, this.emailLabel18, this.emailLabel19, this.emailLabel20,
            this.emailLabel21, this.emailLabel22, this.emailLabel23, this.emailLayoutPanel, this.timeGroupBox);
        Place(this.emailLayoutPanel,
            this.emailHostLabel, this.emailProtocolComboBox, this.emailTestButton, this.emailPortLabel,
            this.emailUserLabel, this.emailPasswordLabel, this.emailAddressLabel);
        Place(this.timeGroupBox,
            this.timeEnabledCheckBox, this.timeSyncCheckBox, this.timeDstCheckBox, this.timeSetButton,
            this.timeAutoCheckBox);
        Place(this.advancedTab,
            this.advancedGroupBox, this.advancedOptionsGroupBox, this.advancedLayoutPanel, this.advancedPathGroupBox,
            this.advancedBackupGroupBox, this.advancedDateGroupBox, this.dateRangeGroupBox, this.dateOptionsGroupBox,
            this.dateOptionsGroupBox2, this.filterGroupBox2, this.filterGroupBox3, this.filterGroupBox4);
        Place(this.advancedGroupBox,
            this.advancedLabel);
        Place(this.advancedLayoutPanel,
            this.advancedTextBox1, this.advancedTextBox2, this.advancedLabel2, this.advancedTextBox3,
            this.advancedLabel3, this.advancedLabel4);
        Place(this.advancedPathGroupBox,
            this.advancedPathTextBox, this.advancedUserTextBox, this.advancedCheckBox1, this.advancedCheckBox2,
            this.advancedLabel5, this.advancedLabel6, this.advancedTextBox4, this.advancedComboBox,
            this.advancedLabel7, this.advancedLabel8, this.advancedCheckBox3, this.advancedTextBox5,
            this.advancedLabel9);
        Place(this.advancedBackupGroupBox,
            this.advancedBackupCheckBox1, this.advancedBackupCheckBox2);
        Place(this.advancedDateGroupBox,
            this.dateStartLabel, this.dateTextBox, this.dateEndLabel, this.dateLabel, this.dateStartPicker,
            this.dateSeparatorLabel, this.dateEndPicker, this.dateLabel2, this.dateTextBox2, this.dateApplyButton,
            this.dateLabel3, this.dateTextBox3, this.dateTextBox4, this.dateLabel4, this.dateEnabledCheckBox,
            this.dateRadio1, this.dateRadio2, this.dateRadio3);
        Place(this.dateRangeGroupBox,
            this.dateRangeRadio, this.dateRangeLabel, this.dateRangeTextBox, this.dateRangeRadio2,
            this.dateRangeRadio3, this.dateRangeTextBox2, this.dateRangeTextBox3, this.dateRangeLabel2,
            this.dateRangeLabel3, this.dateRangeLabel4, this.dateRangeLabel5, this.dateRangeCheckBox,
            this.dateRangeTextBox4, this.dateRangeTextBox5, this.dateRangeRadio4, this.dateRangeButton);
        Place(this.filterGroupBox4,
            this.filterRadio1, this.filterRadio2, this.filterCheckedList, this.filterListView);
        Place(this.filterTab,
            this.filterOptionsGroupBox, this.filterGroupBox5, this.filterGroupBox6, this.filterGroupBox7,
            this.filterGroupBox8, this.exportGroupBox);
        Place(this.filterOptionsGroupBox,
            this.filterTextBox, this.filterLabel, this.filterCheckBox1, this.filterCheckBox2, this.filterCheckBox3,
            this.filterTextBox2, this.filterLabel2, this.filterCheckBox4, this.exportOptionLabel,
            this.filterCheckBox5, this.filterCheckBox6);
        Place(this.filterGroupBox8,
            this.filterRadio3, this.filterRadio4);
        Place(this.exportGroupBox,
            this.exportCheckBox1, this.exportLabel, this.exportTextBox, this.exportCheckBox2);
        Place(this.exportTab,
            this.exportOptionsGroupBox, this.exportPathGroupBox, this.exportColumnsGroupBox, this.importGroupBox,
            this.loggersEmailGrid, this.previewLabel1, this.previewLabel2, this.previewLabel3, this.previewLabel4,
            this.previewCheckBox, this.previewLabel5, this.previewTextBox, this.previewButton);
        Place(this.exportOptionsGroupBox,
            this.exportLabel2, this.timeZoneCheckBox, this.exportLabel3, this.exportTextBox2, this.exportComboBox);
        Place(this.exportPathGroupBox,
            this.exportBrowseButton, this.exportPathTextBox, this.exportRadio1, this.exportRadio2,
            this.exportOverwriteCheckBox);
        Place(this.exportColumnsGroupBox,
            this.exportColumnCheckBox1, this.exportColumnCheckBox2, this.exportColumnCheckBox3,
            this.exportColumnCheckBox4, this.exportColumnCheckBox5, this.exportColumnCheckBox6,
            this.exportColumnCheckBox7, this.exportColumnCheckBox8, this.exportColumnsLabel,
            this.exportHeaderCheckBox, this.exportSeparatorTextBox, this.exportSeparatorLabel,
            this.exportDecimalTextBox, this.exportDecimalLabel, this.exportDateFormatTextBox,
            this.exportDateFormatLabel, this.exportEncodingTextBox, this.exportFooterTextBox, this.exportFooterLabel,
            this.importComboBox, this.importRadio, this.importCheckBox);
        Place(this.importGroupBox,
            this.importTextBox, this.importLabel, this.importCheckBox2, this.importRadio2, this.previewRadio1,
            this.previewRadio2);
        this.mainTabControl.TabPages.AddRange(new TabPage[] { this.generalTab, this.sensorsTab, this.channelsTab, this.alarmsTab, this.advancedTab, this.filterTab, this.exportTab });
        this.mainTabControl.Dock = DockStyle.Fill;
        Place(this.mainLayoutPanel, this.saveButton, this.cancelButton, this.languageLabel, this.loggerTypeLabel);
        this.mainLayoutPanel.Dock = DockStyle.Bottom;
        this.dateStartPicker.Format = DateTimePickerFormat.Time;
        this.dateStartPicker.ShowUpDown = true;

        this.saveButton.Click += buttonOK_Click;
        this.cancelButton.Click += OnCancelClick;
        this.mainTabControl.SelectedIndexChanged += OnTabSelectionChanged;
        this.dateEndPicker.ValueChanged += SyncTimeFromDate;
        this.dateStartPicker.ValueChanged += CombineDateAndTime;
        this.alarmsGrid.CellContentClick += ShowFrequencyWiringDiagram;
        this.channelsGrid.CellContentClick += ShowAnalogSensorDiagram;
        this.analogSensorGrid.CellContentClick += ShowSecondAnalogSensorDiagram;
        this.alarmsGrid.CellValueChanged += HandleFrequencyCellChanged;
        this.channelsGrid.CellValueChanged += HandleAnalogCellChanged;
        this.analogSensorGrid.CellValueChanged += HandleSecondAnalogCellChanged;
        this.alarmsGrid.CellValueChanged += OnFirstCellRefresh;
        this.channelsGrid.CellValueChanged += OnSecondCellRefresh;
        this.analogSensorGrid.CellValueChanged += OnThirdCellRefresh;
        this.alarmsGrid.CellClick += HandleCellClickEditing;
        this.channelsGrid.CellClick += HandleCellClickReadOnly;
        this.analogSensorGrid.CellClick += HandleSensorCellClick;
        this.alarmListGrid.CellClick += LockLowerRowsOnCellClick;
        this.emailRecipientsGrid.CellClick += OnEmptyCellClick;
        this.analogTable.CellClick += LockFirstRowsOnCellClick;
        this.alarmsGrid.CellValidating += ValidateCellInput;
        this.channelsGrid.CellValidating += ValidateCellInput;
        this.analogSensorGrid.CellValidating += ValidateCellInput;
        this.alarmListGrid.CellContentClick += CommitFirstGridCheckBox;
        this.emailRecipientsGrid.CellContentClick += CommitSecondGridCheckBox;
        this.analogTable.CellContentClick += CommitThirdGridCheckBox;
        this.alarmsGrid.CellContentClick += CommitFourthGridCheckBox;
        this.channelsGrid.CellContentClick += CommitFifthGridCheckBox;
        this.analogSensorGrid.CellContentClick += CommitSixthGridCheckBox;
        this.alarmsGrid.CurrentCellDirtyStateChanged += CommitGridEdit;
        this.analogSensorGrid.CurrentCellDirtyStateChanged += CommitGridEdit;
        this.channelsGrid.CurrentCellDirtyStateChanged += CommitGridEdit;
        this.alarmListGrid.CurrentCellDirtyStateChanged += CommitGridEdit;
        this.emailRecipientsGrid.CurrentCellDirtyStateChanged += CommitGridEdit;
        this.analogTable.CurrentCellDirtyStateChanged += CommitGridEdit;
        this.alarmsGrid.CellPainting += ApplyCellToolTipFirst;
        this.channelsGrid.CellPainting += ApplyCellToolTipSecond;
        this.analogSensorGrid.CellPainting += ApplyCellToolTipThird;
        this.alarmsGrid.DataError += CancelInvalidCellEdit;
        this.channelsGrid.DataError += CancelInvalidCellEdit;
        this.analogSensorGrid.DataError += CancelInvalidCellEdit;
        this.alarmListGrid.DataError += HandleGridDataError;
        this.emailRecipientsGrid.DataError += HandleGridDataError;
        this.analogTable.DataError += HandleGridDataError;
        this.loggersEmailGrid.DataError += HandleGridDataError;
        this.advancedBackupCheckBox1.CheckedChanged += OnMainOptionChanged;
        this.dateRangeRadio.CheckedChanged += OnMainOptionChanged;
        this.dateRangeRadio3.CheckedChanged += OnMainOptionChanged;
        this.filterCheckBox2.CheckedChanged += OnFirstGroupChanged;
        this.exportColumnCheckBox6.CheckedChanged += OnSecondGroupChanged;
        this.filterCheckBox1.CheckedChanged += OnThirdGroupChanged;
        this.advancedCheckBox2.CheckedChanged += OnAnalogGroupChanged;
        this.dateEnabledCheckBox.CheckedChanged += OnFourthGroupChanged;
        this.channelDisplayCheckBox.CheckedChanged += OnFifthGroupChanged;
        this.channelAlarmCheckBox.CheckedChanged += OnSixthGroupChanged;
        this.dateApplyButton.Click += OnBrowsePortClick;
        this.advancedComboBox.SelectedIndexChanged += OnModemTypeChanged;
        this.exportComboBox.SelectedIndexChanged += OnTimeZoneChanged;
        this.channelApplyButton.Click += OnShowInGoogleEarthClick;
        this.channelEnabledCheckBox.CheckedChanged += OnModemCheckedChanged;
        this.dateRangeRadio2.CheckedChanged += OnHourCheckedChanged;
        this.dateRadio1.CheckedChanged += OnSecondOptionChanged;
        this.dateRangeRadio4.CheckedChanged += OnMainCheckedChanged;
        this.dateRadio2.CheckedChanged += OnThirdOptionChanged;
        this.dateRadio3.CheckedChanged += OnFourthOptionChanged;
        this.advancedCheckBox3.CheckedChanged += OnGprsCheckedChanged;
        this.timeZoneCheckBox.CheckedChanged += OnTimeZoneEnabledChanged;
        this.addChannelButton.Click += OnSendTestEmailClick;
        this.channelUnitTextBox.TextChanged += OnEmailSenderChanged;
        this.channelOffsetTextBox.TextChanged += OnEmailFirstRecipientChanged;
        this.channelNameTextBox.TextChanged += OnEmailSecondRecipientChanged;
        this.channelIndexTextBox.TextChanged += OnEmailServerChanged;
        this.channelDecimalsTextBox.TextChanged += OnEmailPortChanged;
        this.channelPrecisionTextBox.TextChanged += OnEmailUserChanged;
        this.channelOrderTextBox.TextChanged += OnEmailPasswordChanged;
        this.dateRangeButton.Click += OnReceiveEmailTestClick;
        this.dateRangeTextBox4.TextChanged += OnReceiveHostChanged;
        this.dateRangeTextBox5.TextChanged += OnReceivePortChanged;
        this.dateRangeTextBox3.TextChanged += OnReceiveUserChanged;
        this.dateRangeTextBox2.TextChanged += OnReceivePasswordChanged;
        this.scheduleEnabledCheckBox.CheckedChanged += OnDirectoryLockChanged;
        this.alarmDisabledRadio.CheckedChanged += OnDefaultDirectoryToggled;
        this.storagePathTextBox.TextChanged += OnDownloadPathChanged;
        this.storageNameTextBox.TextChanged += OnDownloadOptionChanged;
        this.alarmTextBox.TextChanged += OnAbsolutePathRequested;
        this.alarmTestButton.Click += OnBrowseDownloadFolderClick;
        this.loggersEmailGrid.Enter += OnAcceptButtonCleared;
        this.loggersEmailGrid.Leave += OnAcceptButtonRestored;
        this.alarmActiveCheckBox.CheckedChanged += OnSensorEnabledChanged;
        this.emailServerComboBox.SelectedIndexChanged += OnStatusRefreshRequested;
        this.emailTestButton.Click += OnModbusAddressClick;
        this.previewButton.Click += ShowConnectionDiagrams;
        this.timeSetButton.Click += OpenLoggerForm;
        this.filterRadio1.CheckedChanged += ToggleSecondaryCheck;
        this.filterRadio2.CheckedChanged += UpdateAxrEnabled;
        this.advancedUserTextBox.TextChanged += OnStartTimeChanged;
        this.advancedPathTextBox.TextChanged += OnEndTimeChanged;
        this.channelMinTextBox.TextChanged += OnDelayChanged;
        this.filterRadio3.CheckedChanged += OnPeriodChanged;
        this.filterCheckBox5.CheckedChanged += UpdateBaeEnabled;
        this.exportBrowseButton.Click += BrowseFileClick;
        this.exportColumnCheckBox4.CheckedChanged += UpdateBauEnabled;
        this.exportRadio1.CheckedChanged += UpdateBaoEnabled;
        this.importRadio.CheckedChanged += UpdateBbnEnabled;
        this.importCheckBox2.CheckedChanged += UpdateBcoEnabled;
        this.filterCheckedList.ItemCheck += OnItemCheckCountChanged;
        this.scheduleIntervalTextBox.TextChanged += LoadLoggerSettings;
        this.Load += OnFormLoad;
        this.Shown += ShowHardwareCompatibilityWarnings;
        this.FormClosing += LoggerConfigurationForm_FormClosing;
        this.AcceptButton = this.saveButton;
        this.CancelButton = this.cancelButton;
        this.ClientSize = new Size(940, 700);
        this.Controls.Add(this.mainTabControl);
        this.Controls.Add(this.mainLayoutPanel);
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    /// <summary>
    /// Lays items out in container: a tab page scrolls a flow of them, a group box grows around a flow that wraps at
    /// the tab width, a table
    /// fills its cells row by row. Labels, check boxes and buttons size to their text.
    /// </summary>
    static void Place(Control container, params Control[] items)
    {
        foreach (Control c in items)
            if (c is Label || c is ButtonBase) c.AutoSize = true;
        // Tables get their items directly, and every other container gets a new flow panel.
        Control panel = container;
        // With four columns, items fill the table four per row in the order given.
        if (container is TableLayoutPanel table)
            table.ColumnCount = 4;
        else if (container is TabPage)
            container.Controls.Add(panel = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true });
        else
            container.Controls.Add(panel = new FlowLayoutPanel { Location = new Point(6, 18), MaximumSize = new Size(860, 0) });
        // Tab pages keep their size and scroll, while group boxes and tables grow or shrink around
        // their content.
        if (!(container is TabPage))
        {
            container.AutoSize = panel.AutoSize = true;
            if (container is GroupBox box) box.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        }
        panel.Controls.AddRange(items);
    }
}
