/*
 * Fills the logger configuration form from two data rows and reports whether the user's edits
 * differ from the stored configuration. On load, the logger row behind loggersBindingSource and
 * the configuration row behind configurationBindingSource (both types reached through the ll alias
 * for LoggersDataSet) drive the checked, enabled and visible state of the controls. Global license
 * flags and UI settings decide which options and tooltips appear. Load then calls the change
 * handlers OnFifthGroupChanged, OnSixthGroupChanged and OnModemTypeChanged, and finally
 * UpdateMemoryEstimates and RebuildScheduleList, so that these run against the values just set.
 * The form's fields isLoading, loadOptions, newConfigurationRecord, selectedTabIndex and
 * currentLoggerRow are shared with the rest of the partial class. HasConfigurationChanges compares
 * the edited rows with currentLoggerRow field by field and moves the sensor binding sources while
 * it walks them.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Management;
using System.IO;
using EOLManagerLibrary;
using static EOLManagerLibrary.UtilesGPS;

using ll = EOLManagerLibrary.LoggersDataSet;

public sealed partial class LoggerConfigurationForm : Form, IFormLoggerConfiguration
{
    /// <summary>
    /// Cancel path: clears the shared isLoading flag and closes the form. Nothing in this method
    /// writes the edited rows back.
    /// </summary>
    private void OnCancelClick(object sender, EventArgs e)
    {
        // Reset before Close, so that whatever runs during closing already sees isLoading as
        // false.
        isLoading = false;
        this.Close();
    }

    /// <summary>
    /// Overwrites the text of every listed control, grid column header and tooltip with a
    /// ConstantLoader string. Each assignment is independent, so their order has no effect. A
    /// control left out of this list keeps whatever text it had before.
    /// </summary>
    void ApplyLocalizedTexts()
    {
        this.Text = ConstantLoader.FormCaption;
        // The same StringLookup entry is appended to several captions (the four range labels,
        // emailLabel3 and the e-mail user and address labels), so changing that lookup id changes
        // all of them at once.
        loggerTypeLabel.Text = ConstantLoader.LoggerTypeCaption + StringLookup.GetString(-126135947);
        rangeValueLabel.Text = ConstantLoader.RangeValueCaption + StringLookup.GetString(-126135947);
        rangeMinLabel.Text = ConstantLoader.RangeMinCaption + StringLookup.GetString(-126135947);
        rangeStepLabel.Text = ConstantLoader.RangeStepCaption + StringLookup.GetString(-126135947);
        // Three range labels deliberately share one caption constant. Changing RangeLimitCaption
        // changes all three.
        rangeLowLabel.Text = ConstantLoader.RangeLimitCaption;
        rangeMaxLabel.Text = ConstantLoader.RangeLimitCaption;
        rangeHighLabel.Text = ConstantLoader.RangeLimitCaption;
        rangeGainLabel.Text = ConstantLoader.RangeGainCaption;
        saveButton.Text = ConstantLoader.SaveCaption;
        cancelButton.Text = ConstantLoader.CancelCaption;
        generalTab.Text = ConstantLoader.GeneralTabCaption;
        scheduleGroupBox.Text = ConstantLoader.ScheduleCaption;
        storageGroupBox.Text = ConstantLoader.StorageCaption;
        emailLabel5.Text = ConstantLoader.DateCaption;
        emailLabel7.Text = ConstantLoader.EmailLabel7Caption;
        emailLabel6.Text = ConstantLoader.EmailLabel6Caption;
        channelScaleGroupBox.Text = ConstantLoader.ChannelScaleCaption;
        emailLabel4.Text = ConstantLoader.EmailLabel4Caption;
        generalLabel.Text = ConstantLoader.GeneralLabelCaption;
        emailLabel10.Text = ConstantLoader.TypeHeader;
        emailLabel12.Text = ConstantLoader.EmailLabel12Caption;
        emailLabel20.Text = ConstantLoader.EmailLabel20Caption;
        alarmOptionsGroupBox.Text = ConstantLoader.AlarmOptionsCaption;
        emailLabel8.Text = ConstantLoader.EmailLabel8Caption;
        emailLabel9.Text = ConstantLoader.EmailLabel9Caption;
        emailLabel11.Text = ConstantLoader.EmailLabel11Caption;
        alarmGroupBox.Text = ConstantLoader.AlarmCaption;
        alarmDisabledRadio.Text = ConstantLoader.AlarmDisabledCaption;
        alarmEnabledRadio.Text = ConstantLoader.AlarmEnabledCaption;
        alarmLabel2.Text = ConstantLoader.AlarmLabel2Caption;
        alarmLabel5.Text = ConstantLoader.AlarmLabel5Caption;
        alarmLabel4.Text = ConstantLoader.AlarmLabel4Caption;
        alarmTestButton.Text = ConstantLoader.BrowseCaption;
        generalGroupBox.Text = ConstantLoader.GeneralGroupCaption;
        emailLabel13.Text = ConstantLoader.EmailLabel13Caption;
        emailLabel16.Text = ConstantLoader.GeneralGroupCaption;
        emailLabel15.Text = ConstantLoader.EmailLabel15Caption;
        emailLabel14.Text = ConstantLoader.EmailLabel14Caption;
        channelExtraGroupBox.Text = ConstantLoader.ChannelExtraCaption;
        scheduleEnabledCheckBox.Text = ConstantLoader.ScheduleEnabledCaption;
        emailLabel18.Text = ConstantLoader.EmailLabel18Caption;
        emailLabel19.Text = ConstantLoader.EmailLabel19Caption;
        emailLabel17.Text = ConstantLoader.EmailLabel17Caption;
        channelApplyButton.Text = ConstantLoader.ApplyCaption;
        emailEnabledCheckBox.Text = ConstantLoader.EmailEnabledCaption;
        channelLimitsGroupBox.Text = ConstantLoader.ChannelLimitsCaption;
        timeGroupBox.Text = ConstantLoader.TimeCaption;
        timeSyncCheckBox.Text = ConstantLoader.AlarmsCaption;
        timeEnabledCheckBox.Text = ConstantLoader.TimeEnabledCaption;
        timeAutoCheckBox.Text = ConstantLoader.TimeAutoCaption;
        timeDstCheckBox.Text = ConstantLoader.TimeAutoCaption;
        sensorsTab.Text = ConstantLoader.SensorsTabCaption;
        sensorsGroupBox.Text = ConstantLoader.SensorsCaption;
        // The result grid takes its headers from a shared set of constants (Value, Unit, Type,
        // Time, Date, Status, Index, Check, Label, Code, Visible, Locked, Hidden, Enabled). The
        // two preview grids further down reuse the same sequence, so editing one constant relabels
        // the matching column in all three grids.
        resultValueColumn.HeaderText = ConstantLoader.ValueHeader;
        resultUnitColumn.HeaderText = ConstantLoader.UnitHeader;
        frequencyComboColumn.HeaderText = ConstantLoader.TypeHeader;
        resultTimeColumn.HeaderText = ConstantLoader.TimeHeader;
        resultDateColumn.HeaderText = ConstantLoader.DateCaption;
        resultStatusColumn.HeaderText = ConstantLoader.StatusHeader;
        resultIndexColumn.HeaderText = ConstantLoader.IndexHeader;
        resultCheckColumn.HeaderText = ConstantLoader.CheckHeader;
        resultLabelColumn.HeaderText = ConstantLoader.LabelHeader;
        resultCodeColumn.HeaderText = ConstantLoader.CodeHeader;
        resultVisibleColumn.HeaderText = ConstantLoader.VisibleHeader;
        resultLockedColumn.HeaderText = ConstantLoader.LockedHeader;
        resultHiddenColumn.HeaderText = ConstantLoader.HiddenHeader;
        resultEnabledColumn.HeaderText = ConstantLoader.EnabledHeader;
        channelFormatGroupBox.Text = ConstantLoader.FormatCaption;
        previewSourceColumn.HeaderText = ConstantLoader.ValueHeader;
        previewPriorityColumn.HeaderText = ConstantLoader.UnitHeader;
        previewRoleColumn.HeaderText = ConstantLoader.TypeHeader;
        previewMinColumn.HeaderText = ConstantLoader.TimeHeader;
        previewMaxColumn.HeaderText = ConstantLoader.DateCaption;
        previewAvgColumn.HeaderText = ConstantLoader.StatusHeader;
        previewRateColumn.HeaderText = ConstantLoader.IndexHeader;
        previewResetColumn.HeaderText = ConstantLoader.CheckHeader;
        previewStartColumn.HeaderText = ConstantLoader.LabelHeader;
        previewEndColumn.HeaderText = ConstantLoader.CodeHeader;
        previewEnableColumn.HeaderText = ConstantLoader.VisibleHeader;
        previewAckColumn.HeaderText = ConstantLoader.LockedHeader;
        previewRepeatColumn.HeaderText = ConstantLoader.HiddenHeader;
        previewFlagColumn.HeaderText = ConstantLoader.EnabledHeader;
        channelRangeGroupBox.Text = ConstantLoader.RangeGroupCaption;
        previewValueColumn.HeaderText = ConstantLoader.ValueHeader;
        analogTypeColumn.HeaderText = ConstantLoader.UnitHeader;
        analogUnitColumn.HeaderText = ConstantLoader.TypeHeader;
        previewTimeColumn.HeaderText = ConstantLoader.TimeHeader;
        previewDateColumn.HeaderText = ConstantLoader.DateCaption;
        previewStatusColumn.HeaderText = ConstantLoader.StatusHeader;
        previewIndexColumn.HeaderText = ConstantLoader.IndexHeader;
        previewCheckColumn.HeaderText = ConstantLoader.CheckHeader;
        previewLabelColumn.HeaderText = ConstantLoader.LabelHeader;
        previewCodeColumn.HeaderText = ConstantLoader.CodeHeader;
        previewVisibleColumn.HeaderText = ConstantLoader.VisibleHeader;
        previewLockedColumn.HeaderText = ConstantLoader.LockedHeader;
        previewHiddenColumn.HeaderText = ConstantLoader.HiddenHeader;
        previewEnabledColumn.HeaderText = ConstantLoader.EnabledHeader;
        resultImageColumn.ToolTipText = ConstantLoader.ImageToolTip;
        emailLabel1.Text = ConstantLoader.EmailLabel1Caption;
        sensorsLabel.Text = ConstantLoader.SensorsLabelCaption;
        alarmLabel6.Text = ConstantLoader.AlarmLabel6Caption;
        emailHostLabel.Text = ConstantLoader.EmailHostCaption;
        channelsTab.Text = ConstantLoader.ChannelsTabCaption;
        advancedTab.Text = ConstantLoader.AdvancedTabCaption;
        filterTab.Text = ConstantLoader.FilterTabCaption;
        exportTab.Text = ConstantLoader.ExportTabCaption;
        advancedBackupGroupBox.Text = ConstantLoader.BackupCaption;
        advancedBackupCheckBox1.Text = ConstantLoader.BackupCheckCaption;
        dateOptionsGroupBox.Text = ConstantLoader.DateOptionsCaption;
        dateRadio1.Text = ConstantLoader.DateRadio1Caption;
        dateRadio2.Text = ConstantLoader.DateRadio2Caption;
        dateRadio3.Text = ConstantLoader.DateRadio3Caption;
        // This caption is built from three pieces: a prefix constant, a lookup string and a suffix
        // constant, concatenated in that order.
        dateRangeRadio4.Text = ConstantLoader.DateRangeRadio4Caption + StringLookup.GetString(-126145401) + ConstantLoader.DateRangeRadio4Suffix;
        dateEndLabel.Text = ConstantLoader.DateEndCaption;
        dateLabel.Text = ConstantLoader.DateLabelCaption;
        advancedBackupCheckBox2.Text = ConstantLoader.BackupCheck2Caption;
        exportPathGroupBox.Text = ConstantLoader.ExportPathCaption;
        exportBrowseButton.Text = ConstantLoader.BrowseCaption;
        exportRadio2.Text = ConstantLoader.ExportRadio2Caption;
        importRadio.Text = ConstantLoader.ImportRadioCaption;
        exportRadio1.Text = ConstantLoader.ExportRadio1Caption;
        importRadio2.Text = ConstantLoader.ImportRadio2Caption;
        dateSeparatorLabel.Text = ConstantLoader.DateSeparatorCaption;
        dateStartLabel.Text = ConstantLoader.DateStartCaption;
        filterRadio2.Text = ConstantLoader.FilterRadio2Caption;
        filterRadio1.Text = ConstantLoader.FilterRadio1Caption;
        filterRadio4.Text = ConstantLoader.UtcCaption;
        filterRadio3.Text = ConstantLoader.CustomCaption;
        dateRangeGroupBox.Text = ConstantLoader.DateRangeCaption;
        dateRangeRadio3.Text = ConstantLoader.DateRangeRadio3Caption;
        dateRangeRadio2.Text = ConstantLoader.DateEndCaption;
        dateRangeLabel.Text = ConstantLoader.DateRangeLabelCaption;
        dateRangeRadio.Text = ConstantLoader.DateRangeRadioCaption;
        dateEnabledCheckBox.Text = ConstantLoader.DateEnabledCaption;
        dateLabel4.Text = ConstantLoader.DateLabel4Caption;
        exportLabel.Text = ConstantLoader.ExportLabelCaption;
        dateLabel3.Text = ConstantLoader.DateLabel3Caption;
        dateApplyButton.Text = ConstantLoader.DateApplyCaption;
        dateLabel2.Text = ConstantLoader.DateLabel3Caption;
        dateRangeButton.Text = ConstantLoader.DateRangeButtonCaption;
        dateRangeLabel4.Text = ConstantLoader.DateRangeLabel4Caption;
        dateRangeLabel5.Text = ConstantLoader.DateRangeLabel5Caption;
        dateRangeCheckBox.Text = ConstantLoader.DateRangeCheckCaption;
        previewRadio2.Text = ConstantLoader.PreviewRadio2Caption;
        previewRadio1.Text = ConstantLoader.PreviewRadio1Caption;
        dateRangeLabel3.Text = ConstantLoader.IndexHeader;
        dateRangeLabel2.Text = ConstantLoader.DateRangeLabel2Caption;
        filterOptionsGroupBox.Text = ConstantLoader.FilterOptionsCaption;
        filterCheckBox2.Text = ConstantLoader.FilterCheck2Caption;
        filterCheckBox3.Text = ConstantLoader.FilterCheck3Caption;
        exportCheckBox1.Text = ConstantLoader.ExportCheck1Caption;
        filterCheckBox6.Text = ConstantLoader.FilterCheck6Caption;
        exportOptionLabel.Text = ConstantLoader.ExportOptionCaption;
        filterCheckBox5.Text = ConstantLoader.FilterCheck5Caption;
        filterCheckBox4.Text = ConstantLoader.FilterCheck4Caption;
        exportCheckBox2.Text = ConstantLoader.ExportCheck2Caption;
        exportColumnCheckBox6.Text = ConstantLoader.ExportColumn6Caption;
        exportColumnsLabel.Text = ConstantLoader.ExportColumnsCaption;
        exportSeparatorLabel.Text = ConstantLoader.DateRangeLabel2Caption;
        exportDateFormatLabel.Text = ConstantLoader.DateRangeLabel5Caption;
        exportDecimalLabel.Text = ConstantLoader.IndexHeader;
        exportHeaderCheckBox.Text = ConstantLoader.DateRangeCheckCaption;
        exportFooterLabel.Text = ConstantLoader.ExportFooterCaption;
        exportColumnCheckBox8.Text = ConstantLoader.FilterCheck3Caption;
        exportColumnCheckBox3.Text = ConstantLoader.ExportCheck1Caption;
        exportColumnCheckBox7.Text = ConstantLoader.ExportColumn7Caption;
        exportColumnCheckBox5.Text = ConstantLoader.ExportColumn5Caption;
        exportColumnCheckBox1.Text = ConstantLoader.ExportColumn1Caption;
        exportColumnCheckBox4.Text = ConstantLoader.ExportColumn4Caption;
        exportColumnCheckBox2.Text = ConstantLoader.ExportCheck2Caption;
        filterLabel2.Text = ConstantLoader.FilterLabelCaption;
        filterCheckBox1.Text = ConstantLoader.FilterCheck1Caption;
        filterLabel.Text = ConstantLoader.FilterLabelCaption;
        // Built from four pieces in a fixed order: caption, lookup string, suffix constant, then a
        // second lookup string.
        exportOptionsGroupBox.Text = ConstantLoader.ExportOptionsCaption + StringLookup.GetString(-126135964) + ConstantLoader.ExportOptionsSuffix + StringLookup.GetString(-126135953);
        timeZoneCheckBox.Text = ConstantLoader.ExportCheck3Caption;
        exportLabel2.Text = ConstantLoader.ExportLabel2Caption;
        exportLabel3.Text = ConstantLoader.ExportLabel3Caption;
        advancedGroupBox.Text = ConstantLoader.DateApplyCaption;
        advancedLabel7.Text = ConstantLoader.AdvancedLabel7Caption;
        advancedLabel9.Text = ConstantLoader.AdvancedLabel9Caption;
        advancedLabel8.Text = ConstantLoader.AdvancedLabel8Caption;
        advancedCheckBox3.Text = ConstantLoader.AdvancedCheck3Caption;
        advancedPathGroupBox.Text = ConstantLoader.AdvancedPathCaption;
        advancedCheckBox2.Text = ConstantLoader.AdvancedCheck2Caption;
        advancedCheckBox1.Text = ConstantLoader.AdvancedCheck1Caption;
        advancedLabel6.Text = ConstantLoader.AdvancedLabel6Caption;
        advancedLabel5.Text = ConstantLoader.AdvancedLabel5Caption;
        advancedOptionsGroupBox.Text = ConstantLoader.AdvancedOptionsCaption;
        advancedLabel3.Text = ConstantLoader.AdvancedLabel3Caption;
        advancedLabel4.Text = ConstantLoader.AdvancedLabel4Caption;
        advancedLabel2.Text = ConstantLoader.AdvancedLabel2Caption;
        channelAlarmGroupBox.Text = ConstantLoader.ChannelAlarmCaption;
        channelDisplayCheckBox.Text = ConstantLoader.ChannelDisplayCaption;
        channelDisplayLabel.Text = ConstantLoader.DateRangeLabel2Caption;
        channelDisplayUnitLabel.Text = ConstantLoader.UnitLabelCaption;
        channelAlarmCheckBox.Text = ConstantLoader.ChannelAlarmCheckCaption;
        channelAlarmUnitLabel.Text = ConstantLoader.DateRangeLabel2Caption;
        channelAlarmLabel.Text = ConstantLoader.UnitLabelCaption;
        channelsGroupBox.Text = ConstantLoader.ChannelsCaption;
        channelEnabledCheckBox.Text = ConstantLoader.ChannelEnabledCaption;
        channelUnitLabel.Text = ConstantLoader.ChannelUnitCaption;
        channelNameLabel.Text = ConstantLoader.ChannelNameCaption;
        emailLabel22.Text = ConstantLoader.EmailLabel22Caption;
        emailLabel21.Text = ConstantLoader.EmailLabel21Caption;
        emailLabel23.Text = ConstantLoader.EmailLabel23Caption;
        addChannelButton.Text = ConstantLoader.AddChannelCaption;
        channelDecimalsLabel.Text = ConstantLoader.ChannelDecimalsCaption;
        channelPrecisionLabel.Text = ConstantLoader.ChannelPrecisionCaption;
        channelScaleLabel.Text = ConstantLoader.ChannelScaleLabelCaption;
        channelIndexLabel.Text = ConstantLoader.ChannelIndexCaption;
        advancedDateGroupBox.Text = ConstantLoader.AdvancedDateCaption;
        filterGroupBox7.Text = ConstantLoader.FilterGroup7Caption;
        filterGroupBox8.Text = ConstantLoader.FilterGroup8Caption;
        importCheckBox2.Text = ConstantLoader.ImportCheck2Caption;
        importLabel.Text = ConstantLoader.DateRangeLabel5Caption;
        alarmsTab.Text = ConstantLoader.AlarmsCaption;
        alarmActiveCheckBox.Text = ConstantLoader.AlarmActiveCaption;
        previewLabel3.Text = ConstantLoader.PreviewLabel3Caption;
        previewLabel1.Text = ConstantLoader.PreviewLabel1Caption;
        previewLabel2.Text = ConstantLoader.PreviewLabel2Caption;
        alarmTypeLabel.Text = ConstantLoader.AlarmTypeCaption;
        emailLabel3.Text = ConstantLoader.EmailLabel3Caption + StringLookup.GetString(-126135947);
        alarmListGroupBox.Text = ConstantLoader.SensorsCaption;
        // The import, alarm and e-mail grids reuse the first eight header constants in the same
        // order, so their columns line up by position with the result and preview grids.
        importDateColumn.HeaderText = ConstantLoader.ValueHeader;
        importChannelColumn.HeaderText = ConstantLoader.UnitHeader;
        frequencyTypeColumn.HeaderText = ConstantLoader.TypeHeader;
        importLogColumn.HeaderText = ConstantLoader.LogHeader;
        importRetryColumn.HeaderText = ConstantLoader.RetryHeader;
        importSortColumn.HeaderText = ConstantLoader.SortHeader;
        importGroupColumn.HeaderText = ConstantLoader.GroupHeader;
        importFilterColumn.HeaderText = ConstantLoader.FilterHeader;
        importIgnoreColumn.HeaderText = ConstantLoader.IgnoreHeader;
        emailListGroupBox.Text = ConstantLoader.FormatCaption;
        alarmTypeColumn.HeaderText = ConstantLoader.ValueHeader;
        alarmChannelColumn.HeaderText = ConstantLoader.UnitHeader;
        alarmConditionColumn.HeaderText = ConstantLoader.TypeHeader;
        alarmSnoozeColumn.HeaderText = ConstantLoader.LogHeader;
        alarmHoldColumn.HeaderText = ConstantLoader.RetryHeader;
        alarmMuteColumn.HeaderText = ConstantLoader.SortHeader;
        alarmLatchColumn.HeaderText = ConstantLoader.GroupHeader;
        alarmInvertColumn.HeaderText = ConstantLoader.FilterHeader;
        emailGroupBox.Text = ConstantLoader.RangeGroupCaption;
        sensorModelColumn.HeaderText = ConstantLoader.ValueHeader;
        analogSensorColumn.HeaderText = ConstantLoader.UnitHeader;
        frequencySensorColumn.HeaderText = ConstantLoader.TypeHeader;
        channelLimitColumn.HeaderText = ConstantLoader.LogHeader;
        channelCalibrationColumn.HeaderText = ConstantLoader.RetryHeader;
        channelFormatColumn.HeaderText = ConstantLoader.SortHeader;
        channelRangeColumn.HeaderText = ConstantLoader.GroupHeader;
        channelExtraColumn.HeaderText = ConstantLoader.FilterHeader;
        emailTestButton.Text = ConstantLoader.EmailTestCaption;
        emailUserLabel.Text = ConstantLoader.EmailUserCaption + StringLookup.GetString(-126135947);
        emailAddressLabel.Text = ConstantLoader.EmailAddressCaption + StringLookup.GetString(-126135947);
        importCheckBox.Text = ConstantLoader.ImportCheckCaption;
        // Both checkboxes that get this tooltip are the ones whose checked and enabled states
        // OnFormLoad sets from the firmware and hardware flags.
        toolTip.SetToolTip(scheduleEnabledCheckBox, ConstantLoader.ConnectionToolTip);
        toolTip.SetToolTip(alarmActiveCheckBox, ConstantLoader.ConnectionToolTip);
        previewDetailColumn.HeaderText = ConstantLoader.DetailHeader;
        previewOnColumn.HeaderText = ConstantLoader.OnHeader;
        previewMuteColumn.HeaderText = ConstantLoader.MuteHeader;
        previewShowColumn.HeaderText = ConstantLoader.ShowHeader;
        previewHideColumn.HeaderText = ConstantLoader.HideHeader;
        previewPinColumn.HeaderText = ConstantLoader.PinHeader;
        previewSortColumn.HeaderText = ConstantLoader.PreviewSortHeader;
        previewOffColumn.HeaderText = ConstantLoader.OffHeader;
        previewFilterColumn.HeaderText = ConstantLoader.MuteHeader;
        previewGroupColumn.HeaderText = ConstantLoader.ShowHeader;
        previewLinkColumn.HeaderText = ConstantLoader.HideHeader;
        previewSyncColumn.HeaderText = ConstantLoader.PinHeader;
        previewBackupColumn.HeaderText = ConstantLoader.PreviewSortHeader;
        previewRestoreColumn.HeaderText = ConstantLoader.RestoreHeader;
        previewButton.Text = ConstantLoader.PreviewCaption;
        toolTip.SetToolTip(timeSetButton, ConstantLoader.TimeSetToolTip);
        toolTip.SetToolTip(filterTextBox, ConstantLoader.FilterToolTip);
    }

    /// <summary>
    /// Runs when the form loads. It reads the current logger row (drv) and configuration row
    /// (llcr), pushes their values into the controls and applies the license and UI-setting rules.
    /// It then fires the dependent change handlers so that derived controls match, and ends by
    /// clearing newConfigurationRecord and recomputing the memory estimates and schedule list.
    /// </summary>
    private void OnFormLoad(object sender, EventArgs e)
    {
        // Without the Desarrollador license flag, the protocol combo and host label are hidden.
        // The combo is still configured later in this method (enabled state and default
        // selection), so it keeps a value even while hidden.
        if (!GlobalsGeneral.Licencia.Desarrollador)
        {
            emailProtocolComboBox.Visible = false;
            emailHostLabel.Visible = false;
        }

        // The grid columns are bound and the title is refreshed before any control reads row data.
        BindFrequencyColumns();
        BindAnalogColumns();
        BindSensorTypeColumns();
        UpdateTitle();
        alarmLabel1.Text = GlobalsGeneral.Configuration.UserDownloadPath;
        // Shows the absolute path that BuildAbsolutePathFromRelativePath returns for the text
        // alarmTextBox holds at this moment.
        alarmLabel3.Text = ll.BuildAbsolutePathFromRelativePath(alarmTextBox.Text, String.Empty);
        // Masks these text boxes before any stored password is copied into them, so the values are
        // never drawn in clear text.
        channelDisplayTextBox.PasswordChar = '*';
        channelCalibrationTextBox.PasswordChar = '*';
        channelDisplayUnitTextBox.PasswordChar = '*';
        channelAlarmTextBox.PasswordChar = '*';
        channelOrderTextBox.PasswordChar = '*';
        dateRangeTextBox2.PasswordChar = '*';
        exportSeparatorTextBox.PasswordChar = '*';

        // Applies the state for the current loadOptions first. The rest of this method then
        // overrides individual controls, and later checks loadOptions again for the alarm type
        // combo.
        ApplyLoadOptionState();

        // The start picker is given the end picker's current value.
        dateStartPicker.Value = dateEndPicker.Value;

        // drv is the logger row behind the binding source's current item. If Current is null, or
        // is not a DataRowView, this line throws before any row data is used.
        ll.LoggersRow drv = (ll.LoggersRow)((DataRowView)loggersBindingSource.Current).Row;
        // The three preview labels start hidden. Only the firmware check further down can make
        // them visible again.
        previewLabel1.Visible = false;
        previewLabel2.Visible = false;
        previewLabel3.Visible = false;

        // llcr is the configuration row currently selected in configurationBindingSource. It
        // supplies the modem, e-mail, Modbus and script settings read below.
        ll.LoggerConfigurationsRow llcr = (ll.LoggerConfigurationsRow)((DataRowView)configurationBindingSource.Current).Row;
        // A non-empty firmware version picks the state of the schedule and alarm-active
        // checkboxes. With Modbus or Sonic hardware, both boxes are locked and alarm-active is
        // checked. Without either, the schedule box stays editable and alarm-active is unchecked
        // and locked. With no firmware version at all, both boxes are editable.
        if ((!drv.IsFirmware_VersionNull()) && (drv.Firmware_Version != String.Empty))
        {
            // Either hardware flag is enough. In this branch, Tiene3COM only decides whether the
            // locked schedule box is checked.
            if (drv.HW_Features_Modbus || drv.HW_Features_Sonic)
            {
                if (CasosParticulares.Tiene3COM(drv.Firmware_Version))
                {
                    scheduleEnabledCheckBox.Checked = true;
                    scheduleEnabledCheckBox.Enabled = false;
                    alarmActiveCheckBox.Checked = true;
                    alarmActiveCheckBox.Enabled = false;
                }
                else
                {
                    scheduleEnabledCheckBox.Checked = false;
                    scheduleEnabledCheckBox.Enabled = false;
                    alarmActiveCheckBox.Checked = true;
                    alarmActiveCheckBox.Enabled = false;
                }
            }
            else
            {
                // The schedule box is checked exactly when Modem_UART1_Type_Code equals 8. Any
                // other code leaves it unchecked but editable.
                scheduleEnabledCheckBox.Checked = (llcr.Modem_UART1_Type_Code == 8);
                scheduleEnabledCheckBox.Enabled = true;
                alarmActiveCheckBox.Checked = false;
                alarmActiveCheckBox.Enabled = false;
            }

            if (!scheduleEnabledCheckBox.Checked && CasosParticulares.Tiene3COM(drv.Firmware_Version))
            {
                if (drv.HW_Features_Modbus)
                {
                    previewLabel3.Visible = true;
                    previewLabel1.Visible = true;
                }
                else if (drv.HW_Features_Sonic)
                {
                    previewLabel3.Visible = true;
                    previewLabel2.Visible = true;
                }
            }
        }
        else
        {
            // With no firmware version, the defaults are schedule checked and alarm-active
            // unchecked, and the user can change both.
            scheduleEnabledCheckBox.Checked = true;
            scheduleEnabledCheckBox.Enabled = true;
            alarmActiveCheckBox.Checked = false;
            alarmActiveCheckBox.Enabled = true;
        }

        // Coordinates are formatted only when both latitude and longitude are present. If either
        // is null, both text boxes keep their previous text.
        if (!drv.IsLatitudeNull() && !drv.IsLongitudeNull())
        {
            CoordenadasGPS p = new CoordenadasGPS();
            p.Longitud = drv.Longitude;
            p.Latitud = drv.Latitude;
            // The GPSInfoType setting chosen here is the same one the switch that follows uses for
            // the caption suffix, so the text format and its label always agree.
            latitudeTextBox.Text = p.GetLatitudConFormato(GlobalsGeneral.UIConfigurableSettings.UIConfSettings.GPSInfoType);
            longitudeTextBox.Text = p.GetLongitudConFormato(GlobalsGeneral.UIConfigurableSettings.UIConfSettings.GPSInfoType);
        }
        // Picks the coordinate-format suffix for the group caption. Any GPSInfoType other than the
        // two named cases gets the decimal caption.
        switch (GlobalsGeneral.UIConfigurableSettings.UIConfSettings.GPSInfoType)
        {
            case TiposInformacionGeografica.GradosMinutosSegundos:
                channelExtraGroupBox.Text = ConstantLoader.ChannelExtraCaption + StringLookup.GetString(-126135940) + ConstantLoader.CoordinatesDmsCaption;
                break;
            case TiposInformacionGeografica.GradosMinutosMilesimas:
                channelExtraGroupBox.Text = ConstantLoader.ChannelExtraCaption + StringLookup.GetString(-126135940) + ConstantLoader.CoordinatesDmCaption;
                break;
            default:
                channelExtraGroupBox.Text = ConstantLoader.ChannelExtraCaption + StringLookup.GetString(-126135940) + ConstantLoader.CoordinatesDecimalCaption;
                break;
        }

        // The DST checkbox appears only when the license has the Tracking flag.
        timeDstCheckBox.Visible = GlobalsGeneral.Licencia.Tracking;
        //cargo el combo con las zonas horarias
        foreach (TimeZoneInfo tzi in TimeZoneInfo.GetSystemTimeZones())
        {
            // Each TimeZoneInfo object is added as it is, so the combo shows its DisplayName and a
            // selected item can be cast back to TimeZoneInfo.
            exportComboBox.Items.Add(tzi);
        }
        // UTC_Offset is taken as minutes and shown as a TimeSpan string. For example, 90 gives
        // "01:30:00" and -300 gives "-05:00:00".
        exportTextBox2.Text = new TimeSpan(0, drv.UTC_Offset, 0).ToString();
        // Checked only for a non-zero offset. An offset of 0 leaves the box unchecked.
        timeZoneCheckBox.Checked = (drv.UTC_Offset != 0);

        // The same user password goes into two masked boxes. Its tooltip is set only when the
        // PasswordInPlainText setting is on.
        if (!drv.IsUserPasswordNull())
        {
            channelDisplayTextBox.Text = drv.UserPassword;
            channelDisplayUnitTextBox.Text = drv.UserPassword;
            if (GlobalsGeneral.UIConfigurableSettings.UIConfSettings.PasswordInPlainText)
            {
                toolTip.SetToolTip(channelDisplayTextBox, drv.UserPassword);
                toolTip.SetToolTip(channelDisplayUnitTextBox, drv.UserPassword);
            }
        }
        // The UserPasswordMoni value is handled the same way: copied into two masked boxes, with a
        // tooltip only when plain-text display is enabled.
        if (!drv.IsUserPasswordMoniNull())
        {
            channelCalibrationTextBox.Text = drv.UserPasswordMoni;
            channelAlarmTextBox.Text = drv.UserPasswordMoni;
            if (GlobalsGeneral.UIConfigurableSettings.UIConfSettings.PasswordInPlainText)
            {
                toolTip.SetToolTip(channelCalibrationTextBox, drv.UserPasswordMoni);
                toolTip.SetToolTip(channelAlarmTextBox, drv.UserPasswordMoni);
            }
        }
        // AutoEmailTo is split on commas, and only the first two entries are shown. Split does not
        // trim, so "a@x, b@y" puts " b@y" (with a leading space) in the second box. An empty
        // string yields one empty entry, which clears the first box.
        String[] emails;
        //destinatarios de emails
        if (!llcr.IsAutoEmailToNull())
        {
            char[] charSeparators = new char[] { ',' };
            emails = llcr.AutoEmailTo.Split(charSeparators);
            if (emails.Length > 0)
            {
                channelOffsetTextBox.Text = emails[0];
            }

            if (emails.Length > 1)
            {
                channelNameTextBox.Text = emails[1];
            }
        }

        // The FTP password tooltip needs both the plain-text setting and a non-null value.
        // Otherwise no tooltip is set for that box.
        if (GlobalsGeneral.UIConfigurableSettings.UIConfSettings.PasswordInPlainText
            && !drv.IsFTPServerPasswordNull())
        {
            toolTip.SetToolTip(exportSeparatorTextBox, (drv.IsFTPServerPasswordNull() ? String.Empty : drv.FTPServerPassword));
        }

        if (GlobalsGeneral.UIConfigurableSettings.UIConfSettings.PasswordInPlainText)
        {
            // When the setting is on, a null SMTP password gives an empty tooltip instead of
            // leaving the previous one.
            toolTip.SetToolTip(channelOrderTextBox, (llcr.IsAutoEmailSMTPPasswordNull() ? String.Empty : llcr.AutoEmailSMTPPassword));
        }

        if (GlobalsGeneral.UIConfigurableSettings.UIConfSettings.PasswordInPlainText)
        {
            toolTip.SetToolTip(dateRangeTextBox2, (llcr.IsPOP3PasswordNull() ? String.Empty : llcr.POP3Password));
        }

        // Maps MemoryOverwriteFrecuency to one of three radios. Null, 0 or negative selects
        // dateRangeRadio. Exactly 1 selects dateRangeRadio3. Anything larger selects
        // dateRangeRadio2 and shows the number, so 5 fills the text box with "5".
        if (!drv.IsMemoryOverwriteFrecuencyNull())
        {
            if ((drv.MemoryOverwriteFrecuency <= 0))
            {
                dateRangeRadio.Checked = true;
            }
            else
            {
                if ((drv.MemoryOverwriteFrecuency == 1))
                {
                    dateRangeRadio3.Checked = true;
                }
                else
                {
                    dateRangeRadio2.Checked = true;
                    dateRangeTextBox.Text = drv.MemoryOverwriteFrecuency.ToString();
                }
            }
        }
        else
        {
            dateRangeRadio.Checked = true;
        }

        // The modem switch-on and switch-off times are shown only when power saving is on.
        // Otherwise both boxes are blanked.
        if (llcr.Modem_Power_Saving)
        {
            advancedUserTextBox.Text = llcr.Modem_Switch_On_Time.ToString();
            advancedPathTextBox.Text = llcr.Modem_Switch_Off_Time.ToString();
        }
        else
        {
            advancedUserTextBox.Text = String.Empty;
            advancedPathTextBox.Text = String.Empty;
        }

        // These checkboxes are only ever set to checked here. A null or empty password leaves them
        // in whatever state they already had.
        if ((!drv.IsUserPasswordNull())
            && (drv.UserPassword != String.Empty))
        {
            channelDisplayCheckBox.Checked = true;
        }

        if ((!drv.IsUserPasswordMoniNull())
            && (drv.UserPasswordMoni != String.Empty))
        {
            channelAlarmCheckBox.Checked = true;
        }

        // Calls the group handlers directly with null arguments so that their dependent controls
        // match the values just loaded. Both handlers must therefore accept a null sender and null
        // event args.
        OnFifthGroupChanged(null, null);
        OnSixthGroupChanged(null, null);

        // All six grids get black cell text.
        alarmsGrid.DefaultCellStyle.ForeColor = Color.Black;
        channelsGrid.DefaultCellStyle.ForeColor = Color.Black;
        analogSensorGrid.DefaultCellStyle.ForeColor = Color.Black;
        alarmListGrid.DefaultCellStyle.ForeColor = Color.Black;
        emailRecipientsGrid.DefaultCellStyle.ForeColor = Color.Black;
        analogTable.DefaultCellStyle.ForeColor = Color.Black;

        // Modbus_Mode takes precedence: the protocol combo is enabled only when UltrasonicMode is
        // set and Modbus_Mode is not.
        if (llcr.Modbus_Mode)
        {
            emailProtocolComboBox.Enabled = false;
        }
        else if (llcr.UltrasonicMode)
        {
            emailProtocolComboBox.Enabled = true;
        }
        else
        {
            emailProtocolComboBox.Enabled = false;
        }

        // The calibration option can be changed only in Modbus mode, and it shows as checked only
        // when Modbus_Use_Calibration is also set.
        importCheckBox.Enabled = llcr.Modbus_Mode;
        importCheckBox.Checked = llcr.Modbus_Mode && llcr.Modbus_Use_Calibration;

        // In Download mode the enabled state of the alarm type combo is left unchanged here. In
        // any other mode it follows the alarm-active checkbox.
        if (loadOptions != LoadOptions.Download)
        {
            alarmTypeComboBox.Enabled = alarmActiveCheckBox.Checked;
        }

        // Falls back to the first entry when nothing is selected. This assignment throws if the
        // combo has no items.
        if (alarmTypeComboBox.SelectedIndex == -1)
        {
            alarmTypeComboBox.SelectedIndex = 0;
        }

        if (emailProtocolComboBox.SelectedIndex == -1)
        {
            emailProtocolComboBox.SelectedIndex = 0;
        }

        // Runs after both combos have a selection, so the handler never sees SelectedIndex -1 from
        // them.
        OnModemTypeChanged(null, null);

        // filterRadio4 is checked when IsDownloadTimeUTC is false.
        filterRadio4.Checked = !drv.IsDownloadTimeUTC;

        filterRadio2.Checked = !drv.UseWeeklySchedule;
        // A missing or empty script path selects exportRadio2 up front. The checks that follow may
        // still move the selection to another radio.
        if ((drv.IsCustomPythonScriptNull())
            || (drv.CustomPythonScript == String.Empty))
        {
            exportRadio2.Checked = true;
        }

        // Reading a null column through a typed DataSet property throws StrongTypingException. The
        // catch turns that case into an empty path.
        String str = null;
        try
        {
            str = drv.CustomPythonScript;
        }
        catch
        {
            str = String.Empty;
        }

        // Directory.GetFiles returns full paths, and the combo lists file names without extension,
        // so "...\scripts\check.py" is shown as "check". The stored script selects a file only if
        // it equals the full path exactly (case-sensitive) and the diagnostic script option is on.
        // This call throws if the scripts directory does not exist.
        foreach (String path in Directory.GetFiles(FicherosAsociados.Path_DirectorioPythonScripts))
        {
            importComboBox.Items.Add(Path.GetFileNameWithoutExtension(path));
            if ((!String.IsNullOrEmpty(str))
                && (path == str)
                && (llcr.ApplySensorDiagnosticScript))
            {
                importRadio.Checked = true;
                importComboBox.SelectedItem =
                    Path.GetFileNameWithoutExtension(path);
            }
        }

        // Three outcomes. With the diagnostic script off, importRadio2 is chosen. With it on and a
        // stored path that matched no listed file, the custom-path radio is chosen and the path is
        // shown. With it on and no stored path, exportRadio2 is chosen.
        if (!llcr.ApplySensorDiagnosticScript)
        {
            importRadio2.Checked = true;
            importComboBox.Enabled = false;
            exportPathTextBox.Enabled = false;
            exportBrowseButton.Enabled = false;
        }
        else if (!String.IsNullOrEmpty(str)
            && !importRadio.Checked)
        {
            exportRadio1.Checked = true;
            exportPathTextBox.Text = str;
        }
        else if (!importRadio.Checked)
        {
            exportRadio2.Checked = true;
            importComboBox.Enabled = false;
            exportPathTextBox.Enabled = false;
            exportBrowseButton.Enabled = false;
        }

        // These final assignments set the enabled state from the radios alone and override the
        // individual disables above: the combo goes with importRadio, and the path box and browse
        // button go with exportRadio1.
        importComboBox.Enabled = importRadio.Checked;
        exportPathTextBox.Enabled = exportRadio1.Checked;
        exportBrowseButton.Enabled = exportRadio1.Checked;

        // Makes sure the script combo has a selection whenever it has items, even when no stored
        // script matched.
        if (importComboBox.SelectedItem == null && importComboBox.Items.Count > 0)
        {
            importComboBox.SelectedIndex = 0;
        }

        //añado las columnas y configuro las columnas de los horarios de descarga
        filterListView.Columns.Add(ConstantLoader.HourHeader, filterListView.Size.Width - 4 - 150, HorizontalAlignment.Left);
        // The two 75-pixel columns take 150 pixels, and the hour column added just before gets the
        // list width minus 150 minus 4. For a 400-pixel-wide list the hour column is 246 pixels.
        filterListView.Columns.Add(ConstantLoader.UtcCaption, 75, HorizontalAlignment.Center);
        filterListView.Columns.Add(ConstantLoader.CustomCaption, 75, HorizontalAlignment.Center);

        // Rebuilds the weekday list from the WeeklySchedule bit masks, starting from empty. A day
        // is checked when its mask bit is set, so a schedule holding only the Monday and Friday
        // bits checks just those two days.
        filterCheckedList.Items.Clear();
        // Item order depends on the UI language. With ES the list starts on Sunday, and otherwise
        // it starts on Monday and ends on Sunday. Any code that reads this list by index therefore
        // depends on the language.
        if (GlobalsGeneral.UIConfigurableSettings.UIConfSettings.UILanguage == UIConfigurableSettings.IdiomaUI.ES)
        {
            filterCheckedList.Items.Add(ConstantLoader.SundayCaption, ((drv.WeeklySchedule & LoggersDataSet.MASCARA_DOMINGO) != 0));
            filterCheckedList.Items.Add(ConstantLoader.MondayCaption, ((drv.WeeklySchedule & LoggersDataSet.MASCARA_LUNES) != 0));
            filterCheckedList.Items.Add(ConstantLoader.TuesdayCaption, ((drv.WeeklySchedule & LoggersDataSet.MASCARA_MARTES) != 0));
            filterCheckedList.Items.Add(ConstantLoader.WednesdayCaption, ((drv.WeeklySchedule & LoggersDataSet.MASCARA_MIERCOLES) != 0));
            filterCheckedList.Items.Add(ConstantLoader.ThursdayCaption, ((drv.WeeklySchedule & LoggersDataSet.MASCARA_JUEVES) != 0));
            filterCheckedList.Items.Add(ConstantLoader.FridayCaption, ((drv.WeeklySchedule & LoggersDataSet.MASCARA_VIERNES) != 0));
            filterCheckedList.Items.Add(ConstantLoader.SaturdayCaption, ((drv.WeeklySchedule & LoggersDataSet.MASCARA_SABADO) != 0));
        }
        else
        {
            filterCheckedList.Items.Add(ConstantLoader.MondayCaption, ((drv.WeeklySchedule & LoggersDataSet.MASCARA_LUNES) != 0));
            filterCheckedList.Items.Add(ConstantLoader.TuesdayCaption, ((drv.WeeklySchedule & LoggersDataSet.MASCARA_MARTES) != 0));
            filterCheckedList.Items.Add(ConstantLoader.WednesdayCaption, ((drv.WeeklySchedule & LoggersDataSet.MASCARA_MIERCOLES) != 0));
            filterCheckedList.Items.Add(ConstantLoader.ThursdayCaption, ((drv.WeeklySchedule & LoggersDataSet.MASCARA_JUEVES) != 0));
            filterCheckedList.Items.Add(ConstantLoader.FridayCaption, ((drv.WeeklySchedule & LoggersDataSet.MASCARA_VIERNES) != 0));
            filterCheckedList.Items.Add(ConstantLoader.SaturdayCaption, ((drv.WeeklySchedule & LoggersDataSet.MASCARA_SABADO) != 0));
            filterCheckedList.Items.Add(ConstantLoader.SundayCaption, ((drv.WeeklySchedule & LoggersDataSet.MASCARA_DOMINGO) != 0));
        }

        // selectedTabIndex is set to the number of checked days. With the Monday and Friday
        // example this is 2.
        selectedTabIndex = filterCheckedList.CheckedItems.Count;

        // This checkbox is shown only when UPDATE_PLACEMARKS is enabled in the global
        // configuration.
        emailEnabledCheckBox.Visible = GlobalsGeneral.Configuration.UpdatePlacemarksSettings.UPDATE_PLACEMARKS;

        // Sorting is disabled on every column of all six grids, so their rows stay in the order of
        // their data sources. HasConfigurationChanges depends on that position order when it walks
        // the sensor binding sources.
        foreach (DataGridViewColumn c in alarmsGrid.Columns)
        {
            c.SortMode = DataGridViewColumnSortMode.NotSortable;
        }

        foreach (DataGridViewColumn c in channelsGrid.Columns)
        {
            c.SortMode = DataGridViewColumnSortMode.NotSortable;
        }

        foreach (DataGridViewColumn c in analogSensorGrid.Columns)
        {
            c.SortMode = DataGridViewColumnSortMode.NotSortable;
        }

        foreach (DataGridViewColumn c in alarmListGrid.Columns)
        {
            c.SortMode = DataGridViewColumnSortMode.NotSortable;
        }

        foreach (DataGridViewColumn c in emailRecipientsGrid.Columns)
        {
            c.SortMode = DataGridViewColumnSortMode.NotSortable;
        }

        foreach (DataGridViewColumn c in analogTable.Columns)
        {
            c.SortMode = DataGridViewColumnSortMode.NotSortable;
        }

        // The combo takes its values from the static interval list, and 10 is then selected from
        // it.
        emailServerComboBox.DataSource = ListasEstaticas.ListaValoresIntervaloRegistro;
        emailServerComboBox.SelectedItem = 10;

        // Calls Show on each of the seven tab pages in turn.
        generalTab.Show();
        sensorsTab.Show();
        channelsTab.Show();
        advancedTab.Show();
        filterTab.Show();
        exportTab.Show();
        alarmsTab.Show();

        // Picks the connection radio from Download_Type. USB and USBSerial both select dateRadio1,
        // and a value outside the four listed types leaves all four radios as they were.
        switch ((ModelsDataSet.ConnectionType)drv.Download_Type)
        {
            case ModelsDataSet.ConnectionType.USB:
                dateRadio1.Checked = true;
                break;
            case ModelsDataSet.ConnectionType.CSD:
                dateRadio2.Checked = true;
                break;
            case ModelsDataSet.ConnectionType.GPRS:
                dateRadio3.Checked = true;
                break;
            case ModelsDataSet.ConnectionType.Bluetooth:
                dateRangeRadio4.Checked = true;
                break;
            case ModelsDataSet.ConnectionType.USBSerial:
                dateRadio1.Checked = true;
                break;
        }
        // Each connection group box is enabled only while its own radio is checked.
        filterGroupBox4.Enabled = dateRadio1.Checked;
        filterGroupBox2.Enabled = dateRadio2.Checked;
        filterGroupBox3.Enabled = dateRadio3.Checked;
        dateOptionsGroupBox2.Enabled = dateRangeRadio4.Checked;

        // These three groups need advancedBackupCheckBox1 checked and are always disabled while
        // the dateRangeRadio4 (Bluetooth) radio is selected.
        advancedDateGroupBox.Enabled = advancedBackupCheckBox1.Checked
            && !dateRangeRadio4.Checked;

        dateRangeGroupBox.Enabled = advancedBackupCheckBox1.Checked
            && !dateRangeRadio4.Checked;

        filterGroupBox7.Enabled = advancedBackupCheckBox1.Checked
            && !dateRangeRadio4.Checked;

        // Cleared at the end of loading, after all the row data has been shown.
        newConfigurationRecord = false;

        // The estimates and the schedule list are recomputed last, so they use the final control
        // values set above.
        UpdateMemoryEstimates();
        RebuildScheduleList();
    }

    /// <summary>
    /// Turns the save button on or off only when index equals the ID of the logger row currently
    /// selected in loggersBindingSource. With index 7 and a current ID of 5, the call does nothing.
    /// </summary>
    public void EnableOKButton(int index, bool enable)
    {
        int active_index = ((ll.LoggersRow)((DataRowView)loggersBindingSource.Current).Row).ID;
        if (index == active_index)
        {
            saveButton.Enabled = enable;
        }
    }

    /// <summary>
    /// Returns true as soon as any difference is found between the edited rows and the saved state
    /// in currentLoggerRow. It checks the configuration row first, then 10 frequency sensors, then
    /// 16 analog sensors. It moves the Current position of both sensor binding sources, so after it
    /// returns they point at the first differing sensor or at the last one visited.
    /// </summary>
    private bool HasConfigurationChanges(ll.LoggerConfigurationsRow llcr)
    {
        ll.LoggerConfigurationsRow oc = currentLoggerRow.LoggerConfiguration;
        // The whole configuration row is compared apart from its IDs. Any difference ends the
        // check without looking at the sensors.
        if (!LoggersDataSet.RowValuesExceptingIDsAreEqual(llcr, oc))
        {
            return true;
        }

        //comparo sensores frecuencia
        frequencySensorBindingSource.MoveFirst();
        // Pairs binding-source position i with the sensor that GetFrecuencySensor returns for
        // index i. MoveFirst beforehand makes position 0 line up with index 0, and the list must
        // stay in that order for the pairs to match.
        for (int i = 0; i < 10; i++)
        {
            // The saved counterpart comes from currentLoggerRow's frequency sensors, looked up by
            // the same index i as the edited row.
            ll.FrecuencySensorsRow lcfs = LoggersDataSet.GetFrecuencySensor(currentLoggerRow.FrecuencySensors, i);
            if (!LoggersDataSet.SensorRowValuesInLoggerConfigurationAreEqual((ll.FrecuencySensorsRow)((DataRowView)frequencySensorBindingSource.Current).Row, lcfs))
            {
                return true;
            }

            //tengo que comparar si no todo es igual salgo de la
            //funcion con valor true
            frequencySensorBindingSource.MoveNext();
        }

        analogSensorBindingSource.MoveFirst();
        // The same position-by-position walk is repeated for the 16 analog sensors, again starting
        // from MoveFirst so that positions and indexes line up.
        for (int i = 0; i < 16; i++)
        {
            ll.AnalogSensorsRow lcas = LoggersDataSet.GetAnalogSensor(currentLoggerRow.AnalogSensors, i);
            if (!LoggersDataSet.SensorRowValuesInLoggerConfigurationAreEqual((ll.AnalogSensorsRow)((DataRowView)analogSensorBindingSource.Current).Row, lcas))
            {
                return true;
            }
            //tengo que comparar si no todo es igual salgo de la
            //funcion con valor true
            analogSensorBindingSource.MoveNext();
        }
        // Reached only when the configuration row and all 10 frequency and 16 analog sensor pairs
        // compare equal.
        return false;
    }
}
