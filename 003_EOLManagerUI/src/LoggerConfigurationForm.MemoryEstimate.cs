/*
 * Estimates logger memory use and storage time from the loggers data set, fills and locks the
 * sensor grids, and resets individual sensor rows when they are cleared, switched off or switched
 * on. Four read-only sensor views share sensor data through binding sources, and `loadOptions`
 * decides how much of the form can be edited. Analog sensor index 0 and 1 map to `channelsGrid`
 * and `emailRecipientsGrid` rows 0 and 1. Index 2 is skipped, and index 3 and up map to
 * `analogSensorGrid` and `analogTable` rows index minus 3. `ApplyLoadOptionState` first calls
 * `PopulateSensorGrid` and then, unless the licence locks sensors, calls `RefreshSensorRows`,
 * which builds on the gray-out helpers at the end.
 */
using System;
using System.Data;
using System.Windows.Forms;
using EOLManagerLibrary;

#region LoggerConfigurationForm
public sealed partial class LoggerConfigurationForm : Form, IFormLoggerConfiguration
{
    /// <summary>
    /// Recounts the enabled sensor statistics and Modbus values from the data set. It then shows
    /// the Modbus register size, a storage estimate and three time ranges on labels. The estimates
    /// are shown only when a nonzero download speed can be found.
    /// </summary>
    void UpdateMemoryEstimates()
    {
        // While `isLoadOption` is set the method leaves every label as it is and does no counting.
        if (isLoadOption)
            return;

        int numActiveSensors = 0;
        int numMaxSensors = 0;
        int numMinSensors = 0;
        int numMaxAnalog = 0;
        int numMinAnalog = 0;
        int numStadisticAnalog = 0;
        int numAverageCHINT = 0;
        int numMaxCHINT = 0;
        int numMinCHINT = 0;
        int numStadisticCHINT = 0;
        int numPercentilCHINT = 0;
        // Modbus register size starts from a base of 14, and each enabled Modbus value adds 2 to
        // it.
        int numRegisterSize = 14;
        int registerSize;
        int minutesPerDay;
        double terminalSpeed;
        bool valueFound;

        // Both rows come from the binding sources' current items. A binding source with no current
        // item makes these casts throw.
        LoggersDataSet.LoggersRow currentLoggersRow = (LoggersDataSet.LoggersRow)((DataRowView)loggersBindingSource.Current).Row;
        LoggersDataSet.LoggerConfigurationsRow currentLoggerConfigurationRow = (LoggersDataSet.LoggerConfigurationsRow)((DataRowView)configurationBindingSource.Current).Row;

        // For frequency rows, only active rows on channel 2 or higher feed the memory counters.
        // Every row's Modbus flags add to `numRegisterSize`, whether or not the row is active. For
        // example, two rows with only `Modbus_Value` and `Modbus_MeanValue` set give 14 + 4 × 2 =
        // 22.
        foreach (LoggersDataSet.FrecuencySensorsRow sensorRow in loggersDataSet.FrecuencySensors.Rows)
        {
            if (sensorRow.Channel_Number >= 2 && sensorRow.Active) //Solo tomamos los que estén activos en cuenta
            {
                numActiveSensors++;

                if (sensorRow.Register_Maximum)
                    numMaxSensors++;

                if (sensorRow.Register_Minimum)
                    numMinSensors++;
            }
            //Cálculo del espacio para valores en MODBUS
            if (sensorRow.Modbus_Value)
                numRegisterSize += 2;

            if (sensorRow.Modbus_MeanValue)
                numRegisterSize += 2;

            if (sensorRow.Modbus_StdDev)
                numRegisterSize += 2;

            if (sensorRow.Modbus_Maximum)
                numRegisterSize += 2;

            if (sensorRow.Modbus_Minimum)
                numRegisterSize += 2;

            if (sensorRow.Modbus_IT30)
                numRegisterSize += 2;
        }

        // Active analog rows are sorted by channel number. Channels 0 and 1 count as analog
        // statistics, and channels 3 to 7 count as CHINT averages plus their optional statistics.
        // Channels 8 and up count only toward `numPercentilCHINT`, and an active channel 2 is not
        // counted at all.
        foreach (LoggersDataSet.AnalogSensorsRow sensorRow in loggersDataSet.AnalogSensors.Rows)
        {
            if (sensorRow.Channel_Number < 2 && sensorRow.Active)
            {
                if (sensorRow.Standard_Deviation)
                    numStadisticAnalog++;

                if (sensorRow.Register_Maximum)
                    numMaxAnalog++;

                if (sensorRow.Register_Minimum)
                    numMinAnalog++;
            }
            else if (sensorRow.Channel_Number > 2 && sensorRow.Channel_Number < 8 && sensorRow.Active) //Datos del CHINT
            {
                numAverageCHINT++;

                if (sensorRow.Standard_Deviation)
                    numStadisticCHINT++;

                if (sensorRow.Register_Maximum)
                    numMaxCHINT++;

                if (sensorRow.Register_Minimum)
                    numMinCHINT++;
            }
            else if (sensorRow.Channel_Number != 2 && sensorRow.Active)
                numPercentilCHINT++;

            //Cálculo del espacio para valores en MODBUS
            if (sensorRow.Modbus_Value)
                numRegisterSize += 2;

            // Analog rows have five Modbus flags, with no IT30 flag as frequency rows have, so
            // each row can add at most 10.
            if (sensorRow.Modbus_MeanValue)
                numRegisterSize += 2;

            if (sensorRow.Modbus_StdDev)
                numRegisterSize += 2;

            if (sensorRow.Modbus_Maximum)
                numRegisterSize += 2;

            if (sensorRow.Modbus_Minimum)
                numRegisterSize += 2;
        }

        //Obtenemos el tamaño total del registro reservado 
        registerSize = PaginaContextoZenith.GetRegisterSize(numActiveSensors, numMaxSensors, numMinSensors, numMaxAnalog, numMinAnalog,
                                                 numStadisticAnalog, numAverageCHINT, numMaxCHINT, numMinCHINT, numStadisticCHINT, numPercentilCHINT);

        // Resets speed and found flag on each call, so a speed from an earlier call is never
        // reused.
        terminalSpeed = 0;
        valueFound = false;

        //Obtenemos la velocidad del sistema
        if (filterRadio2.Checked && currentLoggersRow.IsDownload_FrecuencyNull() == false)
        {
            valueFound = true;
            terminalSpeed = currentLoggersRow.Download_Frecuency;
        }
        // When both radio checks pass, this second branch wins because it assigns last. A
        // `selectedTabIndex` of 0 or less leaves the speed unset.
        if (filterRadio1.Checked && selectedTabIndex > 0)
        {
            valueFound = true;
            // For example, a `selectedTabIndex` of 2 gives 3.0 / 2 = 1.5.
            terminalSpeed = 3.0 / selectedTabIndex;
        }

        // The nonzero test keeps the divisions by `terminalSpeed` below from producing infinity. A
        // stored `Download_Frecuency` of 0 also lands in the else branch.
        if (valueFound && terminalSpeed != 0)
        {
            // The selected item is unboxed as an int, so an item of any other type throws
            // `InvalidCastException`, and 0 throws `DivideByZeroException`. For example, an item
            // of 10 gives 1440 / 10 = 144.
            minutesPerDay = 1440 / (int)emailServerComboBox.SelectedItem;

            // The product `minutesPerDay * registerSize` is an integer multiply before the double
            // divide. For example, 144 × 64 = 9216, and 9216 / 1024.0 = 9.0. With a speed of 1.5
            // that adds 0.667, giving 9.667, which the int cast truncates to the label text "9".
            double storageDays = minutesPerDay * registerSize / 1024.0 + 1.0 / terminalSpeed;
            languageLabel.Text = ((int)storageDays).ToString();

            // Each formula reduces to x·K + 0.5 + C / (2·speed), where x = `minutesPerDay *
            // registerSize` / 1024, K is the multiplier and C is the added constant. With x = 9
            // and speed 1.5, hour1 (K=1, C=3) gives 10.5 → 10 and hour2 (K=2, C=3) gives 19.5 →
            // 19.
            int thermalTimeHour1 = (int)Math.Truncate(((minutesPerDay * registerSize / 1024.0 * 1.0 + 0.5) / 0.5 * (double)terminalSpeed + 3.0) / 60.0 * 30.0 / (double)terminalSpeed);
            int thermalTimeHour2 = (int)Math.Truncate(((minutesPerDay * registerSize / 1024.0 * 2.0 + 0.5) / 0.5 * (double)terminalSpeed + 3.0) / 60.0 * 30.0 / (double)terminalSpeed);
            // With the same x = 9 and speed 1.5, High (K=5.5, C=35) gives 49.5 + 0.5 + 11.67 =
            // 61.67 → 61. Low (K=2, C=15) gives 18 + 0.5 + 5 = 23.5 → 23.
            int thermalTimeHigh = (int)Math.Truncate(((minutesPerDay * registerSize / 1024.0 * 5.5 + 0.5) / 0.5 * terminalSpeed + 35.0) / 60.0 * 30.0 / terminalSpeed);
            int thermalTimeLow = (int)Math.Truncate(((minutesPerDay * registerSize / 1024.0 * 2.0 + 0.5) / 0.5 * terminalSpeed + 15.0) / 60.0 * 30.0 / terminalSpeed);

            // The maximum label joins the two hour values with a looked-up separator string.
            rangeMaxLabel.Text = thermalTimeHour1.ToString() + StringLookup.GetString(-126140015) + thermalTimeHour2.ToString();
            rangeHighLabel.Text = thermalTimeHigh.ToString();
            rangeLowLabel.Text = thermalTimeLow.ToString();
        }
        else
        {
            // Without a usable speed, the three range labels are blanked instead of showing stale
            // values.
            rangeMaxLabel.Text = string.Empty;
            rangeHighLabel.Text = string.Empty;
            rangeLowLabel.Text = string.Empty;
        }
        // Register size is shown on every call, even when no speed was found.
        emailLabel2.Text = numRegisterSize.ToString();
    }
    /// <summary>
    /// Sets each sensor grid row to grayed, partly unlocked or filtered, based on the row's sensor
    /// state and `loadOptions`. It then opens the first free row of each group for a new sensor and
    /// pushes the Modbus mode to the channel setup. The same pattern runs for frequency rows 0–9,
    /// dry analog rows 0–1 and analog indices 3–15.
    /// </summary>
    void RefreshSensorRows()
    {
        int cnt = 0, i;
        LoggersDataSet.LoggerConfigurationsRow currentLoggerConfigurationRow = (LoggersDataSet.LoggerConfigurationsRow)((DataRowView)configurationBindingSource.Current).Row;

        // In `LoadNone` every row is grayed in both grids and nothing is counted. `cnt` counts
        // active rows, whether damaged or not.
        for (i = 9; i >= 0; i--)
        {
            if (loadOptions == LoadOptions.LoadNone)
            {
                GrayOutFrecuencyRow(i);
                GrayOutFrecuencyUnitRow(i);
                continue;
            }

            LoggersDataSet.FrecuencySensorsRow freqRow = LoggersDataSet.GetFrecuencySensor(currentLoggerRow.FrecuencySensors, i);

            // An inactive sensor has both its grid row and its unit row grayed, and it does not
            // count toward `cnt`.
            if (!freqRow.Active)
            {
                GrayOutFrecuencyRow(i);
                GrayOutFrecuencyUnitRow(i);
                continue;
            }

            // A damaged but active sensor stays grayed except for its flag cell, and it still
            // takes a slot in `cnt`.
            if (freqRow.Active && freqRow.Damaged)
            {
                GrayOutFrecuencyRow(i);
                UnlockFrequencyFlagCell(i);
                cnt++;
                continue;
            }

            // A working sensor gets the channel filter for its own type code.
            ApplyFrequencyChannelFilter(i, freqRow.Type_Code);
            cnt++;
        }
        // The row whose index equals the active count is opened with type 1. For example, three
        // active sensors unlock row 3. In `LoadNone` the count stays 0, so row 0 is opened.
        if (cnt < 10)
        {
            UnlockFrequencyModelCell(cnt);
            ApplyFrequencyChannelFilter(cnt, 1);
        }

        // The dry analog rows 0 and 1 get the same treatment, but the model filter always uses
        // type 1 and not the row's type code.
        cnt = 0;
        for (i = 1; i >= 0; i--)
        {
            if (loadOptions == LoadOptions.LoadNone)
            {
                GrayOutAnalogRow(i);
                GrayOutAnalogUnitRow(i);
                continue;
            }

            LoggersDataSet.AnalogSensorsRow anasenRow = LoggersDataSet.GetAnalogSensor(currentLoggerRow.AnalogSensors, i);

            if (!anasenRow.Active)
            {
                GrayOutAnalogRow(i);
                GrayOutAnalogUnitRow(i);
                continue;
            }

            if (anasenRow.Active && anasenRow.Damaged)
            {
                GrayOutAnalogRow(i);
                UnlockAnalogCheckCell(i);
                cnt++;
                continue;
            }

            ApplyAnalogModelFilter(i, 1);
            cnt++;
        }

        // With fewer than two active dry sensors, the row at index `cnt` gets the model filter for
        // the next entry.
        if (cnt < 2)
            ApplyAnalogModelFilter(cnt, 1);

        cnt = 0;
        // Loop index i runs 12 down to 0, so sensor indices 3 to 15 are used and index 2 is never
        // touched.
        for (i = 12; i >= 0; i--)
        {
            if (loadOptions == LoadOptions.LoadNone)
            {
                GrayOutAnalogRow(i + 3);
                GrayOutAnalogUnitRow(i + 3);
                continue;
            }

            // The `+ 3` offset is also what the gray-out helpers expect; they map index 3 and up
            // back to grid row index − 3.
            LoggersDataSet.AnalogSensorsRow anasenRow = LoggersDataSet.GetAnalogSensor(currentLoggerRow.AnalogSensors, i + 3);

            if (!anasenRow.Active)
            {
                GrayOutAnalogRow(i + 3);
                GrayOutAnalogUnitRow(i + 3);
                continue;
            }

            if (anasenRow.Active && anasenRow.Damaged)
            {
                GrayOutAnalogRow(i + 3);
                UnlockAnalogCheckCell(i + 3);
                cnt++;
                continue;
            }

            ApplyAnalogModelFilter(i + 3, anasenRow.Type_Code);
            cnt++;
        }
        // For example, four active sensors unlock the type cell of sensor index 3 + 4 = 7.
        if (cnt < 13)
            UnlockAnalogTypeCell(3 + cnt);

        // Runs last, after all rows are styled, using the Modbus mode of the current configuration
        // row.
        UpdateSensorChannels(currentLoggerConfigurationRow.Modbus_Mode);
    }
    /// <summary>
    /// Writes the numbered name cells of all six sensor grids. For each active sensor it ticks the
    /// check cell only when the sensor's Offset and Slope both equal its model's defaults. Inactive
    /// sensors leave their check cell as it was.
    /// </summary>
    void PopulateSensorGrid()
    {
        int i;

        for (i = 9; i >= 0; i--)
        {
            // The name is a looked-up prefix plus the 1-based row number, written to both
            // frequency grids.
            alarmsGrid[resultValueColumn.Index, i].Value = StringLookup.GetString(-126144655) + (i + 1);
            alarmListGrid[importDateColumn.Index, i].Value = StringLookup.GetString(-126144655) + (i + 1);
            EOLManagerLibrary.LoggersDataSet.FrecuencySensorsRow frequencySensor = (EOLManagerLibrary.LoggersDataSet.FrecuencySensorsRow)((DataRowView)frequencySensorBindingSource[i]).Row;
            if (frequencySensor.Active == true)
            {
                // The defaults come from the model table by the sensor's `Model_Code`. The
                // comparison is exact equality on both Offset and Slope.
                EOLManagerLibrary.ModelsDataSet.TablaModelosSensoresFrecuenciaRow frequencySensorDefaultValues = GlobalsDataBaseModels.ModelsDataSet.GetFrecuencySensorByModelCode(frequencySensor.Model_Code);
                ((DataGridViewCheckBoxCell)alarmsGrid[resultCheckColumn.Index, i]).Value = (frequencySensor.Offset == frequencySensorDefaultValues.defaultOffset && frequencySensor.Slope == frequencySensorDefaultValues.defaultSlope);
            }
        }

        for (i = 1; i >= 0; i--)
        {
            // The dry analog grids read their rows from `filteredSensorSource`, and the later
            // CHINT/DRY grids read from `digitalSensorSource`.
            channelsGrid[previewSourceColumn.Index, i].Value = StringLookup.GetString(-126144645) + (i + 1);
            emailRecipientsGrid[alarmTypeColumn.Index, i].Value = StringLookup.GetString(-126144645) + (i + 1);
            EOLManagerLibrary.LoggersDataSet.AnalogSensorsRow analogSensor = (EOLManagerLibrary.LoggersDataSet.AnalogSensorsRow)((DataRowView)filteredSensorSource[i]).Row;
            if (analogSensor.Active == true)
            {
                EOLManagerLibrary.ModelsDataSet.TablaModelosSensoresAnalogicosRow analogSensorDefaultValues = GlobalsDataBaseModels.ModelsDataSet.GetAnalogSensorByModelCode(analogSensor.Model_Code);
                ((DataGridViewCheckBoxCell)channelsGrid[previewResetColumn.Index, i]).Value = (analogSensor.Offset == analogSensorDefaultValues.defaultOffset && analogSensor.Slope == analogSensorDefaultValues.defaultSlope);
            }
        }

        // Rows 0–4 are named DRY1–DRY5 and rows 5–12 are named CHINT1–CHINT8. For example, row 5
        // gives "CHINT" + (6 − 5) = CHINT1.
        for (i = 12; i >= 0; i--)
        {
            if (i <= 4)
            {
                analogSensorGrid[previewValueColumn.Index, i].Value = "DRY" + (i + 1);
                analogTable[sensorModelColumn.Index, i].Value = "DRY" + (i + 1);
            }
            else
            {
                analogSensorGrid[previewValueColumn.Index, i].Value = "CHINT" + ((i + 1) - 5);
                analogTable[sensorModelColumn.Index, i].Value = "CHINT" + ((i + 1) - 5);
            }

            EOLManagerLibrary.LoggersDataSet.AnalogSensorsRow analogSensor = (EOLManagerLibrary.LoggersDataSet.AnalogSensorsRow)((DataRowView)digitalSensorSource[i]).Row;
            if (analogSensor.Active == true)
            {
                EOLManagerLibrary.ModelsDataSet.TablaModelosSensoresAnalogicosRow analogSensorDefaultValues = GlobalsDataBaseModels.ModelsDataSet.GetAnalogSensorByModelCode(analogSensor.Model_Code);
                ((DataGridViewCheckBoxCell)analogSensorGrid[previewCheckColumn.Index, i]).Value = (analogSensor.Offset == analogSensorDefaultValues.defaultOffset && analogSensor.Slope == analogSensorDefaultValues.defaultSlope);
            }
        }
    }
    /// <summary>
    /// Fills the sensor grids, locks a fixed set of controls for every mode, then enables or locks
    /// the rest according to `loadOptions`. A value not handled by the switch gets only the common
    /// locking and the two closing updates.
    /// </summary>
    void ApplyLoadOptionState()
    {
        PopulateSensorGrid();

        // These controls are locked in every mode before the switch runs. `AutoCheck = false`
        // keeps a check box's state visible but stops clicks from toggling it.
        connectionTypeComboBox.Enabled = false;
        connectionHostTextBox.ReadOnly = true;
        rangeNoteTextBox.ReadOnly = true;
        connectionPasswordTextBox.ReadOnly = true;
        connectionPortTextBox.ReadOnly = true;
        connectionUserTextBox.ReadOnly = true;
        exportComboBox.Enabled = false;
        timeSyncCheckBox.AutoCheck = false;
        timeEnabledCheckBox.AutoCheck = false;
        timeAutoCheckBox.AutoCheck = false;

        switch (loadOptions)
        {
            // `LoadConfigTab` and `LoadAll` share this branch. Most of the control groups are
            // enabled from flags on the current logger and its configuration.
            case LoadOptions.LoadConfigTab:
            case LoadOptions.LoadAll:
                UpdateControlStates();

                dateRangeButton.Enabled = dateRangeRadio4.Checked;
                UpdateReceiveTestEnabled();
                filterTextBox2.Enabled = currentLoggerRow.Logger.Email_after_Download;
                filterCheckBox3.Enabled = currentLoggerRow.Logger.Email_after_Download;
                exportCheckBox1.Enabled = currentLoggerRow.Logger.Email_after_Download;
                filterCheckBox4.Enabled = currentLoggerRow.Logger.Email_after_Download;
                filterCheckBox6.Enabled = currentLoggerRow.Logger.Email_after_Download;
                timeZoneCheckBox.Enabled = currentLoggerRow.Logger.Email_after_Download;
                filterCheckBox5.Enabled = currentLoggerRow.Logger.Email_after_Download;
                // This reads `filterCheckBox5.Enabled` from the line just above, so it must stay
                // after that assignment. It is enabled only when e-mail after download is on and
                // box 5 is ticked.
                exportCheckBox2.Enabled = filterCheckBox5.Enabled && filterCheckBox5.Checked;

                exportEncodingTextBox.Enabled = currentLoggerRow.Logger.SendDataToFTPServerAfterDownload;
                exportFooterTextBox.Enabled = currentLoggerRow.Logger.SendDataToFTPServerAfterDownload;
                exportSeparatorTextBox.Enabled = currentLoggerRow.Logger.SendDataToFTPServerAfterDownload;
                exportDateFormatTextBox.Enabled = currentLoggerRow.Logger.SendDataToFTPServerAfterDownload;
                exportDecimalTextBox.Enabled = currentLoggerRow.Logger.SendDataToFTPServerAfterDownload;
                exportHeaderCheckBox.Enabled = currentLoggerRow.Logger.SendDataToFTPServerAfterDownload;
                exportColumnCheckBox8.Enabled = currentLoggerRow.Logger.SendDataToFTPServerAfterDownload;
                exportColumnCheckBox3.Enabled = currentLoggerRow.Logger.SendDataToFTPServerAfterDownload;
                exportColumnCheckBox7.Enabled = currentLoggerRow.Logger.SendDataToFTPServerAfterDownload;
                exportColumnCheckBox5.Enabled = currentLoggerRow.Logger.SendDataToFTPServerAfterDownload;
                exportColumnCheckBox1.Enabled = currentLoggerRow.Logger.SendDataToFTPServerAfterDownload;
                exportColumnCheckBox4.Enabled = currentLoggerRow.Logger.SendDataToFTPServerAfterDownload;
                exportColumnCheckBox2.Enabled = currentLoggerRow.Logger.SendDataToFTPServerAfterDownload;

                filterTextBox.Enabled = currentLoggerRow.Logger.ForwardEmailAsALogger;
                advancedUserTextBox.Enabled = advancedCheckBox2.Checked;
                advancedPathTextBox.Enabled = advancedCheckBox2.Checked;
                advancedCheckBox1.Enabled = advancedCheckBox2.Checked;
                dateTextBox4.Enabled = dateEnabledCheckBox.Checked;

                channelUnitTextBox.Enabled = currentLoggerRow.LoggerConfiguration.AutoEmailActive;
                channelMinTextBox.Enabled = currentLoggerRow.LoggerConfiguration.AutoEmailActive;
                channelMaxTextBox.Enabled = currentLoggerRow.LoggerConfiguration.AutoEmailActive;
                channelIndexTextBox.Enabled = currentLoggerRow.LoggerConfiguration.AutoEmailActive;
                channelOrderTextBox.Enabled = currentLoggerRow.LoggerConfiguration.AutoEmailActive;
                channelDecimalsTextBox.Enabled = currentLoggerRow.LoggerConfiguration.AutoEmailActive;
                channelPrecisionTextBox.Enabled = currentLoggerRow.LoggerConfiguration.AutoEmailActive;
                channelOffsetTextBox.Enabled = currentLoggerRow.LoggerConfiguration.AutoEmailActive;
                channelNameTextBox.Enabled = currentLoggerRow.LoggerConfiguration.AutoEmailActive;

                // When the licence marks sensors as not editable, the grids and sensor combos are
                // locked and the per-row refresh is skipped. Otherwise `RefreshSensorRows` styles
                // each row.
                if (GlobalsGeneral.Licencia.SensoresNoEditables)
                {
                    alarmsGrid.ReadOnly = true;
                    channelsGrid.ReadOnly = true;
                    analogSensorGrid.ReadOnly = true;
                    alarmLevelComboBox.Enabled = false;
                    sensorsComboBox.Enabled = false;
                    emailServerComboBox.Enabled = false;
                    emailProtocolComboBox.Enabled = false;
                }
                else
                    RefreshSensorRows();

                latitudeTextBox.ReadOnly = scheduleEnabledCheckBox.Checked;
                longitudeTextBox.ReadOnly = scheduleEnabledCheckBox.Checked;
                altitudeTextBox.ReadOnly = scheduleEnabledCheckBox.Checked;

                // The apply button needs both a latitude and a longitude; if either is null it
                // stays disabled.
                if (currentLoggerRow.Logger.IsLatitudeNull() || currentLoggerRow.Logger.IsLongitudeNull())
                    channelApplyButton.Enabled = false;
                else
                    channelApplyButton.Enabled = true;

                // `LoadConfigTab` always selects the disabled radio. `LoadAll` selects it only
                // when the text box holds the default relative download path built from the site
                // number and name.
                if (loadOptions == LoadOptions.LoadConfigTab)
                    alarmDisabledRadio.Checked = true;
                else
                    alarmDisabledRadio.Checked = alarmTextBox.Text == LoggersDataSet.BuildDefaultLoggerDownloadDirectoryPathRelative(currentLoggerRow.LoggerConfiguration.SiteNumber, currentLoggerRow.LoggerConfiguration.SiteName);

                // These three lines read `alarmDisabledRadio.Checked`, so they must run after it
                // has been set just above.
                alarmEnabledRadio.Checked = !alarmDisabledRadio.Checked;
                alarmTextBox.Enabled = !alarmDisabledRadio.Checked;
                alarmTestButton.Enabled = !alarmDisabledRadio.Checked;
                alarmTypeComboBox.Enabled = alarmActiveCheckBox.Checked;
                emailEnabledCheckBox.Enabled = advancedCheckBox3.Checked;
                filterCheckedList.Enabled = filterRadio1.Checked;
                break;

            // Disables nearly every option group. If the sensors are editable, `RefreshSensorRows`
            // still runs. Because `loadOptions` is `LoadNone`, it grays every row and then opens
            // only row 0 of each group.
            case LoadOptions.LoadNone:
                dateEndPicker.Enabled = false;
                dateStartPicker.Enabled = false;
                dateTextBox.Enabled = false;
                filterCheckedList.Enabled = false;
                filterRadio4.AutoCheck = false;
                filterRadio3.AutoCheck = false;
                filterRadio2.AutoCheck = false;
                filterRadio1.AutoCheck = false;
                advancedBackupCheckBox2.Enabled = false;
                advancedDateGroupBox.Enabled = false;
                dateRangeGroupBox.Enabled = false;
                filterGroupBox7.Enabled = false;
                dateTextBox4.Enabled = false;
                advancedCheckBox1.Enabled = false;
                advancedPathTextBox.Enabled = false;
                advancedUserTextBox.Enabled = false;

                filterCheckBox3.Enabled = false;
                exportCheckBox1.Enabled = false;
                filterCheckBox4.Enabled = false;
                filterCheckBox6.Enabled = false;
                timeZoneCheckBox.Enabled = false;
                filterCheckBox5.Enabled = false;
                exportCheckBox2.Enabled = false;
                filterTextBox2.Enabled = false;

                exportEncodingTextBox.Enabled = false;
                exportFooterTextBox.Enabled = false;
                exportSeparatorTextBox.Enabled = false;
                exportDateFormatTextBox.Enabled = false;
                exportDecimalTextBox.Enabled = false;
                exportHeaderCheckBox.Enabled = false;
                exportColumnCheckBox8.Enabled = false;
                exportColumnCheckBox3.Enabled = false;
                exportColumnCheckBox7.Enabled = false;
                exportColumnCheckBox5.Enabled = false;
                exportColumnCheckBox1.Enabled = false;
                exportColumnCheckBox4.Enabled = false;
                exportColumnCheckBox2.Enabled = false;
                filterTextBox.Enabled = false;

                channelDisplayTextBox.Enabled = false;
                channelCalibrationTextBox.Enabled = false;
                channelDisplayUnitTextBox.Enabled = false;
                channelAlarmTextBox.Enabled = false;
                dateRangeTextBox.Enabled = false;

                channelUnitTextBox.Enabled = false;
                channelMinTextBox.Enabled = false;
                channelMaxTextBox.Enabled = false;
                channelIndexTextBox.Enabled = false;
                channelOrderTextBox.Enabled = false;
                channelDecimalsTextBox.Enabled = false;
                channelPrecisionTextBox.Enabled = false;
                channelOffsetTextBox.Enabled = false;
                channelNameTextBox.Enabled = false;

                if (GlobalsGeneral.Licencia.SensoresNoEditables)
                {
                    alarmsGrid.ReadOnly = true;
                    channelsGrid.ReadOnly = true;
                    analogSensorGrid.ReadOnly = true;
                    alarmLevelComboBox.Enabled = false;
                    sensorsComboBox.Enabled = false;
                    emailServerComboBox.Enabled = false;
                    emailProtocolComboBox.Enabled = false;
                }
                else
                    RefreshSensorRows();

                // In this mode the apply button is always disabled, whatever coordinates are
                // stored.
                channelApplyButton.Enabled = false;
                latitudeTextBox.ReadOnly = scheduleEnabledCheckBox.Checked;
                longitudeTextBox.ReadOnly = scheduleEnabledCheckBox.Checked;
                altitudeTextBox.ReadOnly = scheduleEnabledCheckBox.Checked;

                // Forces the disabled radio, so the text box and test button below are always
                // disabled.
                alarmDisabledRadio.Checked = true;
                alarmTextBox.Enabled = !alarmDisabledRadio.Checked;
                alarmTestButton.Enabled = !alarmDisabledRadio.Checked;
                alarmTypeComboBox.Enabled = alarmActiveCheckBox.Checked;
                importCheckBox.Enabled = alarmActiveCheckBox.Checked;
                emailEnabledCheckBox.Enabled = advancedCheckBox3.Checked;
                break;

            // Keeps values visible but not editable, using `ReadOnly` for text, `AutoCheck =
            // false` for check boxes and radios, and disabling buttons and combos. Sensor grids
            // are locked here whatever the licence says.
            case LoadOptions.LoadReadOnly:
                scheduleIntervalTextBox.ReadOnly = true;
                storagePathTextBox.ReadOnly = true;
                storageNameTextBox.ReadOnly = true;
                loggerNameTextBox.ReadOnly = true;
                loggerDescriptionTextBox.ReadOnly = true;
                loggerFirmwareTextBox.ReadOnly = true;
                loggerSerialTextBox.ReadOnly = true;
                scheduleUnitComboBox.Enabled = false;
                latitudeTextBox.ReadOnly = true;
                longitudeTextBox.ReadOnly = true;
                altitudeTextBox.ReadOnly = true;
                loggerFirmwareTextBox.ReadOnly = true;
                loggerSerialTextBox.ReadOnly = true;
                channelLowTextBox.ReadOnly = true;
                scheduleEnabledCheckBox.AutoCheck = false;

                if (currentLoggerRow.Logger.IsLatitudeNull() || currentLoggerRow.Logger.IsLongitudeNull())
                    channelApplyButton.Enabled = false;
                else
                    channelApplyButton.Enabled = true;

                timeDstCheckBox.AutoCheck = false;
                alarmDisabledRadio.AutoCheck = false;
                alarmEnabledRadio.AutoCheck = false;
                alarmTextBox.ReadOnly = true;
                alarmTestButton.Enabled = false;
                // Even in read-only mode the radio pair still reflects whether the stored path is
                // the default one.
                alarmDisabledRadio.Checked = alarmTextBox.Text == LoggersDataSet.BuildDefaultLoggerDownloadDirectoryPathRelative(currentLoggerRow.LoggerConfiguration.SiteNumber, currentLoggerRow.LoggerConfiguration.SiteName);
                alarmEnabledRadio.Checked = !alarmDisabledRadio.Checked;

                // All six sensor grids become read-only, and `RefreshSensorRows` is not called in
                // this mode.
                alarmsGrid.ReadOnly = true;
                channelsGrid.ReadOnly = true;
                analogSensorGrid.ReadOnly = true;
                alarmLevelComboBox.Enabled = false;
                sensorsComboBox.Enabled = false;
                emailServerComboBox.Enabled = false;
                emailProtocolComboBox.Enabled = false;

                advancedBackupCheckBox1.AutoCheck = false;
                dateEndPicker.Enabled = false;
                dateStartPicker.Enabled = false;
                advancedBackupCheckBox2.AutoCheck = false;
                dateTextBox.ReadOnly = true;
                filterCheckedList.Enabled = false;
                filterRadio4.AutoCheck = false;
                filterRadio3.AutoCheck = false;
                filterRadio2.AutoCheck = false;
                filterRadio1.AutoCheck = false;
                dateRadio1.AutoCheck = false;
                dateRadio2.AutoCheck = false;
                dateRadio3.AutoCheck = false;
                dateRangeRadio4.AutoCheck = false;
                dateTextBox3.ReadOnly = true;
                dateApplyButton.Enabled = false;
                dateTextBox2.ReadOnly = true;
                dateEnabledCheckBox.AutoCheck = false;
                dateTextBox4.ReadOnly = true;
                exportTextBox.ReadOnly = true;
                advancedTextBox3.ReadOnly = true;
                advancedTextBox2.ReadOnly = true;
                advancedTextBox1.ReadOnly = true;
                dateRangeTextBox2.ReadOnly = true;
                dateRangeTextBox5.ReadOnly = true;
                dateRangeTextBox4.ReadOnly = true;
                dateRangeTextBox3.ReadOnly = true;
                dateRangeCheckBox.AutoCheck = false;
                previewRadio2.AutoCheck = true;
                previewRadio1.AutoCheck = false;
                previewCheckBox.AutoCheck = false;
                previewTextBox.ReadOnly = true;
                advancedComboBox.Enabled = false;
                advancedTextBox5.ReadOnly = true;
                advancedTextBox4.ReadOnly = true;
                advancedCheckBox3.AutoCheck = false;
                advancedCheckBox2.AutoCheck = false;
                advancedCheckBox1.AutoCheck = false;
                advancedPathTextBox.ReadOnly = true;
                advancedUserTextBox.ReadOnly = true;

                filterCheckBox2.AutoCheck = false;
                filterCheckBox1.AutoCheck = false;
                filterCheckBox3.AutoCheck = false;
                exportCheckBox1.AutoCheck = false;
                filterCheckBox4.AutoCheck = false;
                filterCheckBox6.AutoCheck = false;
                timeZoneCheckBox.AutoCheck = false;
                filterCheckBox5.AutoCheck = false;
                exportCheckBox2.AutoCheck = false;
                filterTextBox2.ReadOnly = true;
                exportColumnCheckBox6.AutoCheck = false;

                exportEncodingTextBox.ReadOnly = true;
                exportFooterTextBox.ReadOnly = true;
                exportSeparatorTextBox.ReadOnly = true;
                exportDateFormatTextBox.ReadOnly = true;
                exportDecimalTextBox.ReadOnly = true;
                exportHeaderCheckBox.AutoCheck = false;
                exportColumnCheckBox8.AutoCheck = false;
                exportColumnCheckBox3.AutoCheck = false;
                exportColumnCheckBox7.AutoCheck = false;
                exportColumnCheckBox5.AutoCheck = false;
                exportColumnCheckBox1.AutoCheck = false;
                exportColumnCheckBox4.AutoCheck = false;
                exportColumnCheckBox2.AutoCheck = false;
                filterTextBox.ReadOnly = true;

                exportComboBox.Enabled = false;
                exportRadio1.Enabled = false;
                exportRadio2.Enabled = false;
                exportPathTextBox.ReadOnly = true;
                exportBrowseButton.Enabled = false;

                channelDisplayCheckBox.AutoCheck = false;
                channelAlarmCheckBox.AutoCheck = false;
                channelDisplayTextBox.ReadOnly = true;
                channelCalibrationTextBox.ReadOnly = true;
                channelDisplayUnitTextBox.ReadOnly = true;
                channelAlarmTextBox.ReadOnly = true;
                dateRangeRadio3.AutoCheck = false;
                dateRangeRadio2.AutoCheck = false;
                dateRangeRadio.AutoCheck = false;
                dateRangeTextBox.ReadOnly = true;
                channelEnabledCheckBox.AutoCheck = false;

                channelUnitTextBox.ReadOnly = true;
                channelMinTextBox.ReadOnly = true;
                channelMaxTextBox.ReadOnly = true;
                channelIndexTextBox.ReadOnly = true;
                channelOrderTextBox.ReadOnly = true;
                channelDecimalsTextBox.ReadOnly = true;
                channelPrecisionTextBox.ReadOnly = true;
                channelOffsetTextBox.ReadOnly = true;
                channelNameTextBox.ReadOnly = true;

                filterRadio4.AutoCheck = false;
                filterRadio3.AutoCheck = false;
                filterRadio2.AutoCheck = false;
                filterRadio1.AutoCheck = false;

                alarmListGrid.ReadOnly = true;
                emailRecipientsGrid.ReadOnly = true;
                analogTable.ReadOnly = true;
                alarmActiveCheckBox.AutoCheck = false;
                alarmTypeComboBox.Enabled = false;
                emailEnabledCheckBox.AutoCheck = false;
                importCheckBox.AutoCheck = false;
                break;
        }
        // These two updates run after every mode. In `LoadConfigTab` and `LoadAll`,
        // `UpdateReceiveTestEnabled` has already run once inside the case.
        UpdateReceiveTestEnabled();
        UpdateEmailTestEnabled();
    }
    /// <summary>
    /// Resets a frequency sensor row to an empty slot: type 1, no model, inactive, zero height and
    /// calibration, no serial, not damaged and all six Modbus flags off. It also unticks the row's
    /// default-calibration box.
    /// </summary>
    void ClearFrecuencySensorRow(int rowIndex)
    {
        EOLManagerLibrary.LoggersDataSet.FrecuencySensorsRow frequencySensor = (EOLManagerLibrary.LoggersDataSet.FrecuencySensorsRow)((DataRowView)frequencySensorBindingSource[rowIndex]).Row;

        frequencySensor.Type_Code = 1;
        frequencySensor.Model_Code = -1;
        frequencySensor.Active = false;
        frequencySensor.Height = 0;
        frequencySensor.Serial_Number = null;
        frequencySensor.Slope = 0;
        frequencySensor.Offset = 0;

        // Rows 0 and 1 keep their `Register_Maximum` and `Register_Minimum` values; only rows 2
        // and up have them cleared.
        if (rowIndex >= 2)
        {
            frequencySensor.Register_Maximum = false;
            frequencySensor.Register_Minimum = false;
        }

        frequencySensor.Damaged = false;

        frequencySensor.Modbus_IT30 = false;
        frequencySensor.Modbus_MeanValue = false;
        frequencySensor.Modbus_Value = false;
        frequencySensor.Modbus_Maximum = false;
        frequencySensor.Modbus_Minimum = false;
        frequencySensor.Modbus_StdDev = false;

        ((DataGridViewCheckBoxCell)alarmsGrid.Rows[rowIndex].Cells[resultCheckColumn.Index]).Value = false;
    }
    /// <summary>
    /// Clears only the six Modbus flags of a frequency row. It does not change `Active`, the
    /// calibration or any grid cell.
    /// </summary>
    void ClearFrecuencySensorModbusFlags(int rowIndex)
    {
        EOLManagerLibrary.LoggersDataSet.FrecuencySensorsRow frequencySensor = (EOLManagerLibrary.LoggersDataSet.FrecuencySensorsRow)((DataRowView)frequencySensorBindingSource[rowIndex]).Row;

        frequencySensor.Modbus_IT30 = false;
        frequencySensor.Modbus_MeanValue = false;
        frequencySensor.Modbus_Value = false;
        frequencySensor.Modbus_Maximum = false;
        frequencySensor.Modbus_Minimum = false;
        frequencySensor.Modbus_StdDev = false;
    }
    /// <summary>
    /// Like `ClearFrecuencySensorRow`, but `Type_Code` and `Damaged` keep their values, so the
    /// slot's type survives deactivation.
    /// </summary>
    void DeactivateFrecuencySensor(int rowIndex)
    {
        EOLManagerLibrary.LoggersDataSet.FrecuencySensorsRow frequencySensor = (EOLManagerLibrary.LoggersDataSet.FrecuencySensorsRow)((DataRowView)frequencySensorBindingSource[rowIndex]).Row;

        frequencySensor.Model_Code = -1;
        frequencySensor.Active = false;
        frequencySensor.Height = 0;
        frequencySensor.Serial_Number = null;
        frequencySensor.Offset = 0;
        frequencySensor.Slope = 0;

        if (rowIndex >= 2)
        {
            frequencySensor.Register_Maximum = false;
            frequencySensor.Register_Minimum = false;
        }

        frequencySensor.Modbus_IT30 = false;
        frequencySensor.Modbus_MeanValue = false;
        frequencySensor.Modbus_Value = false;
        frequencySensor.Modbus_Maximum = false;
        frequencySensor.Modbus_Minimum = false;
        frequencySensor.Modbus_StdDev = false;

        ((DataGridViewCheckBoxCell)alarmsGrid.Rows[rowIndex].Cells[resultCheckColumn.Index]).Value = false;
    }
    /// <summary>
    /// Marks a frequency row active with zeroed height and calibration and no serial. Model, type,
    /// register and Modbus flags stay as they are. The default-calibration box is unticked so it
    /// does not stay ticked after Slope and Offset are zeroed.
    /// </summary>
    void PrepareFrecuencySensor(int rowIndex)
    {
        EOLManagerLibrary.LoggersDataSet.FrecuencySensorsRow frequencySensor = (EOLManagerLibrary.LoggersDataSet.FrecuencySensorsRow)((DataRowView)frequencySensorBindingSource[rowIndex]).Row;

        frequencySensor.Height = 0;
        frequencySensor.Active = true;
        frequencySensor.Serial_Number = null;
        frequencySensor.Slope = 0;
        frequencySensor.Offset = 0;

        ((DataGridViewCheckBoxCell)alarmsGrid.Rows[rowIndex].Cells[resultCheckColumn.Index]).Value = false;
    }
    /// <summary>
    /// Marks an analog row active with zero height and offset and no serial, and picks a starting
    /// Slope. It then unticks the row's default-calibration box in the grid that shows it.
    /// </summary>
    void PrepareAnalogSensor(int rowIndex)
    {
        EOLManagerLibrary.LoggersDataSet.AnalogSensorsRow analogSensor = (EOLManagerLibrary.LoggersDataSet.AnalogSensorsRow)((DataRowView)analogSensorBindingSource[rowIndex]).Row;

        analogSensor.Active = true;
        analogSensor.Height = 0;
        analogSensor.Offset = 0;
        analogSensor.Serial_Number = null;
        // Slope starts at 1 for dry rows 0–1 and for type code 12, and at 0 for every other row.
        if (rowIndex < 2 || analogSensor.Type_Code == 12)
        {
            analogSensor.Slope = 1;
        }
        else
        {
            analogSensor.Slope = 0;
        }

        // The grid is chosen by index. Index 0–1 uses `channelsGrid`, and higher indices use
        // `analogSensorGrid` row index − 3; for example, index 5 uses row 2.
        if (rowIndex < 2)
            ((DataGridViewCheckBoxCell)channelsGrid.Rows[rowIndex].Cells[previewResetColumn.Index]).Value = false;
        else
            ((DataGridViewCheckBoxCell)analogSensorGrid.Rows[rowIndex - 2 - 1].Cells[previewCheckColumn.Index]).Value = false;
    }
    /// <summary>
    /// Resets an analog row to an empty slot, clearing model, calibration, statistics, damage and
    /// all five Modbus flags. The caller must pass `isDry` true only for index 0–1. For any other
    /// index the grid row is index − 3, and index 0–2 there would be out of range.
    /// </summary>
    void ClearAnalogSensor(int rowIndex, bool isDry)
    {
        EOLManagerLibrary.LoggersDataSet.AnalogSensorsRow analogSensor = (EOLManagerLibrary.LoggersDataSet.AnalogSensorsRow)((DataRowView)analogSensorBindingSource[rowIndex]).Row;

        // Dry rows keep their type code; other rows get −1 as their type.
        if (!isDry)
            analogSensor.Type_Code = -1;

        analogSensor.Model_Code = -1;
        analogSensor.Active = false;
        analogSensor.Height = 0;
        analogSensor.Offset = 0;
        analogSensor.Serial_Number = null;

        analogSensor.Register_Maximum = false;
        analogSensor.Register_Minimum = false;
        analogSensor.Standard_Deviation = false;
        // After clearing, Slope is 1 for index 0–1 and 0 for the rest.
        if (rowIndex < 2)
        {
            analogSensor.Slope = 1;
        }
        else
        {
            analogSensor.Slope = 0;
        }
        analogSensor.Damaged = false;

        analogSensor.Modbus_Value = false;
        analogSensor.Modbus_MeanValue = false;
        analogSensor.Modbus_Maximum = false;
        analogSensor.Modbus_Minimum = false;
        analogSensor.Modbus_StdDev = false;

        // The grid is chosen by `isDry`; for example, `isDry` false with index 4 unticks
        // `analogSensorGrid` row 1.
        if (isDry)
            ((DataGridViewCheckBoxCell)channelsGrid.Rows[rowIndex].Cells[previewResetColumn.Index]).Value = false;
        else
            ((DataGridViewCheckBoxCell)analogSensorGrid.Rows[rowIndex - 1 - 2].Cells[previewCheckColumn.Index]).Value = false;
    }
    /// <summary>
    /// Clears only the five Modbus flags of an analog row, with no grid change.
    /// </summary>
    void ClearAnalogSensorModbusFlags(int rowIndex)
    {
        EOLManagerLibrary.LoggersDataSet.AnalogSensorsRow analogSensor = (EOLManagerLibrary.LoggersDataSet.AnalogSensorsRow)((DataRowView)analogSensorBindingSource[rowIndex]).Row;

        analogSensor.Modbus_Value = false;
        analogSensor.Modbus_MeanValue = false;
        analogSensor.Modbus_Maximum = false;
        analogSensor.Modbus_Minimum = false;
        analogSensor.Modbus_StdDev = false;
    }
    /// <summary>
    /// Switches an analog sensor off, clearing model, calibration and statistics. `Type_Code`,
    /// `Damaged`, `Modbus_Value` and `Modbus_MeanValue` keep their values, and Slope is set to 0
    /// even for dry rows.
    /// </summary>
    void DeactivateAnalogSensor(int rowIndex, bool isDry)
    {
        EOLManagerLibrary.LoggersDataSet.AnalogSensorsRow analogSensor = (EOLManagerLibrary.LoggersDataSet.AnalogSensorsRow)((DataRowView)analogSensorBindingSource[rowIndex]).Row;

        analogSensor.Model_Code = -1;
        analogSensor.Active = false;
        analogSensor.Height = 0;
        analogSensor.Offset = 0;
        analogSensor.Serial_Number = null;
        analogSensor.Slope = 0;

        analogSensor.Register_Maximum = false;
        analogSensor.Register_Minimum = false;
        analogSensor.Standard_Deviation = false;
        analogSensor.Modbus_Maximum = false;
        analogSensor.Modbus_Minimum = false;
        analogSensor.Modbus_StdDev = false;

        // Grid choice follows `isDry`, with the same index − 3 mapping as `ClearAnalogSensor`.
        if (isDry)
            ((DataGridViewCheckBoxCell)channelsGrid.Rows[rowIndex].Cells[previewResetColumn.Index]).Value = false;
        else
            ((DataGridViewCheckBoxCell)analogSensorGrid.Rows[rowIndex - 1 - 2].Cells[previewCheckColumn.Index]).Value = false;
    }
    /// <summary>
    /// Makes a frequency row read-only and paints every cell light gray except the name column.
    /// That keeps the sensor label readable, and `RestoreFrecuencyRowStyle` undoes it.
    /// </summary>
    void GrayOutFrecuencyRow(int rowIndex)
    {
        alarmsGrid.Rows[rowIndex].ReadOnly = true;

        foreach (DataGridViewCell cell in alarmsGrid.Rows[rowIndex].Cells)
        {
            if (cell.ColumnIndex != resultValueColumn.Index)
                cell.Style.ForeColor = System.Drawing.Color.LightGray;
        }
    }
    /// <summary>
    /// Does the same for the matching row of the frequency unit grid, leaving its name column in
    /// the normal color.
    /// </summary>
    void GrayOutFrecuencyUnitRow(int rowIndex)
    {
        alarmListGrid.Rows[rowIndex].ReadOnly = true;

        foreach (DataGridViewCell cell in alarmListGrid.Rows[rowIndex].Cells)
        {
            if (cell.ColumnIndex != importDateColumn.Index)
                cell.Style.ForeColor = System.Drawing.Color.LightGray;
        }
    }
    /// <summary>
    /// Grays the grid row for an analog sensor index using the mapping in the header; for example,
    /// index 8 grays `analogSensorGrid` row 5, named CHINT1.
    /// </summary>
    void GrayOutAnalogRow(int rowIndex)
    {
        // Index 2 has no grid row, so the call does nothing.
        if (rowIndex == 2) //Si el row index es dos debemos saltarnos el sensor
            return;

        DataGridView currentDataGridView;
        int columnIndex;

        if (rowIndex < 2) //Si es menor a dos, es el sensor 1 o 2 de la primera parte de los datos analógicos
        {
            currentDataGridView = channelsGrid;
            columnIndex = previewSourceColumn.Index;
        }
        else
        {
            currentDataGridView = analogSensorGrid;
            // Index 3 and up map to grid rows starting at 0, which is why the offset is 3.
            rowIndex = rowIndex - 1 - 2;
            columnIndex = previewValueColumn.Index;
        }

        currentDataGridView.Rows[rowIndex].ReadOnly = true;

        foreach (DataGridViewCell cell in currentDataGridView.Rows[rowIndex].Cells)
        {
            if (cell.ColumnIndex != columnIndex)
                cell.Style.ForeColor = System.Drawing.Color.LightGray;
        }
    }
    /// <summary>
    /// Same mapping as `GrayOutAnalogRow`, applied to `emailRecipientsGrid` and `analogTable`,
    /// leaving their name columns in the normal color.
    /// </summary>
    void GrayOutAnalogUnitRow(int rowIndex)
    {
        if (rowIndex == 2) //Si el row index es dos debemos saltarnos el sensor
            return;

        DataGridView currentDataGridView;
        int columnIndex;

        if (rowIndex < 2) //Si es menor a dos, es el sensor 1 o 2 de la primera parte de los datos analógicos
        {
            currentDataGridView = emailRecipientsGrid;
            columnIndex = alarmTypeColumn.Index;
        }
        else
        {
            currentDataGridView = analogTable;
            rowIndex = rowIndex - 1 - 2;
            columnIndex = sensorModelColumn.Index;
        }

        currentDataGridView.Rows[rowIndex].ReadOnly = true;

        foreach (DataGridViewCell cell in currentDataGridView.Rows[rowIndex].Cells)
        {
            if (cell.ColumnIndex != columnIndex)
                cell.Style.ForeColor = System.Drawing.Color.LightGray;
        }
    }
    /// <summary>
    /// Undoes `GrayOutFrecuencyRow` by making the row editable again. Every cell, name column
    /// included, is set back to the grid's default text color.
    /// </summary>
    void RestoreFrecuencyRowStyle(int rowIndex)
    {
        alarmsGrid.Rows[rowIndex].ReadOnly = false;

        foreach (DataGridViewCell cell in alarmsGrid.Rows[rowIndex].Cells)
        {
            cell.Style.ForeColor = alarmsGrid.DefaultCellStyle.ForeColor;
        }
    }
    /// <summary>
    /// Unlocks a frequency unit row and resets its colors. Three columns are then made editable
    /// only when the matching option is on in the data row.
    /// </summary>
    void RestoreFrecuencyUnitRow(int rowIndex)
    {
        alarmListGrid.Rows[rowIndex].ReadOnly = false;

        foreach (DataGridViewCell cell in alarmListGrid.Rows[rowIndex].Cells)
        {
            cell.Style.ForeColor = alarmListGrid.DefaultCellStyle.ForeColor;
        }

        EOLManagerLibrary.LoggersDataSet.FrecuencySensorsRow row1 = (EOLManagerLibrary.LoggersDataSet.FrecuencySensorsRow)((DataRowView)frequencySensorBindingSource[rowIndex]).Row;

        // The filter column follows `Standard_Deviation`, the group column follows
        // `Register_Minimum` and the sort column follows `Register_Maximum`. A false flag leaves
        // that cell read-only.
        alarmListGrid[importFilterColumn.Index, rowIndex].ReadOnly = !row1.Standard_Deviation;
        alarmListGrid[importGroupColumn.Index, rowIndex].ReadOnly = !row1.Register_Minimum;
        alarmListGrid[importSortColumn.Index, rowIndex].ReadOnly = !row1.Register_Maximum;
    }
}
#endregion
