/*
 * Validates the logger configuration form. Click handlers on its grids decide which cells become
 * read-only or open their drop-down list, and ValidateCellInput checks numeric cell edits before
 * they are committed. ValidateAllSettings runs every field check tab by tab and folds the results
 * into one flag per area. It writes sensor problems onto grids as multi-line messages, selects the
 * first failing tab and returns 0, 1 or 2. Each TextBox validator sets or clears the message for
 * its own control in the shared errorProvider and returns whether the value passed. The two text
 * methods map a small integer code to a StringLookup string.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using EOLManagerLibrary;

/// <summary>
/// Formulario principal para configuración y lectura de loggers
/// </summary>
public sealed partial class LoggerConfigurationForm : Form, IFormLoggerConfiguration {

    #region Funciones Auxiliares

    /// <summary>
    /// Devuelve el texto que corresponde al tipo indicado.
    /// </summary>
    public string GetUnitText(int Code, int param, int pindex) {
        // Only param selects the text; Code and pindex are never read. Codes 1 and 6 share one
        // lookup id, and any code not listed, 4 included, falls to the default.
        switch (param) {
            case 1: return StringLookup.GetString(-126144785);
            case 2: return StringLookup.GetString(-126144810);
            case 3: return StringLookup.GetString(-126144831);
            case 5: return StringLookup.GetString(-126144824);
            case 6: return StringLookup.GetString(-126144785);
            case 7: return StringLookup.GetString(-126144843);
            case 8: return StringLookup.GetString(-126144836);
            default: return StringLookup.GetString(-126144857);
        }
    }

    /// <summary>
    /// Devuelve el texto de estado que corresponde al tipo indicado.
    /// </summary>
    public string GetStatusText(int Code, int param, int pindex) {
        // As in GetUnitText, only param matters. Codes 1 and 13 give the same text, and 10 gives
        // the same text as the default, so 7, 8 and any unlisted value read like 10.
        switch (param) {
            case 1: return StringLookup.GetString(-126144785);
            case 2: return StringLookup.GetString(-126144850);
            case 3: return StringLookup.GetString(-126144872);
            case 4: return StringLookup.GetString(-126144894);
            case 5: return StringLookup.GetString(-126144843);
            case 6: return StringLookup.GetString(-126144883);
            case 9: return StringLookup.GetString(-126103177);
            case 10: return StringLookup.GetString(-126144857);
            case 11: return StringLookup.GetString(-126103170);
            case 12: return StringLookup.GetString(-126145016);
            case 13: return StringLookup.GetString(-126144785);
            case 14: return StringLookup.GetString(-126144836);
            default: return StringLookup.GetString(-126144857);
        }
    }

    private void HandleCellClickEditing(object sender, DataGridViewCellEventArgs e) {

        DataGridView dataGridViewTemp = sender as DataGridView;

        // The test compares column indexes, so a click anywhere in resultVisibleColumn, its header
        // included, makes the whole column read-only rather than one cell.
        if (e.ColumnIndex == resultVisibleColumn.Index) {
            dataGridViewTemp.Columns[e.ColumnIndex].ReadOnly = true;
        } else if (e.ColumnIndex == resultLockedColumn.Index || e.ColumnIndex == resultHiddenColumn.Index) {
            // Only data rows 0 and 1 of the locked and hidden columns are locked on click. Rows
            // from 2 on stay editable, and a header click (row -1) changes nothing.
            if (e.RowIndex >= 0 && e.RowIndex < 2) {
                dataGridViewTemp[e.ColumnIndex, e.RowIndex].ReadOnly = true;
            }
        } else if (e.RowIndex != -1 && e.ColumnIndex != -1 && dataGridViewTemp.Columns[e.ColumnIndex] is DataGridViewComboBoxColumn) {
            // For a combo box cell, BeginEdit(true) creates the editing ComboBox, and then its
            // list is opened so one click shows the choices.
            dataGridViewTemp.BeginEdit(true);

            // BeginEdit can decline, for example on a read-only cell, and EditingControl is then
            // null; these checks keep the cast from running in that case.
            if (dataGridViewTemp.EditingControl != null) {

                if (dataGridViewTemp.EditingControl is ComboBox) {
                    ((ComboBox)dataGridViewTemp.EditingControl).DroppedDown = true;
                }
            }
        }

        // This step runs after whichever branch above was taken, read-only branches included. It
        // looks at CurrentCell rather than the clicked cell and sends a fixed key sequence only
        // when that cell already holds text.
        if (e.ColumnIndex != -1 && dataGridViewTemp.Columns[e.ColumnIndex] is DataGridViewTextBoxColumn) {
            // CurrentCell.Value is turned into a string, and a null cell value gives an empty
            // string.
            if (!string.IsNullOrEmpty(Convert.ToString(dataGridViewTemp.CurrentCell.Value))) {
                // SendKeys.Send posts the keys to whichever control has focus at that moment.
                System.Windows.Forms.SendKeys.Send(StringLookup.GetString(-126103192));
            }
        }
    }

    /// <summary>
    /// Same click pattern as HandleCellClickEditing, applied to a grid with start and priority
    /// columns. Combo cells open their list and non-empty text cells receive the same key sequence.
    /// </summary>
    private void HandleCellClickReadOnly(object sender, DataGridViewCellEventArgs e) {

        DataGridView dataGridViewTemp = sender as DataGridView;

        // Unlike the result grid, no row limit applies here: every data row of these two columns
        // is locked when clicked.
        if (e.ColumnIndex == previewStartColumn.Index || e.ColumnIndex == previewPriorityColumn.Index) {
            if (e.RowIndex >= 0) {
                dataGridViewTemp[e.ColumnIndex, e.RowIndex].ReadOnly = true;
            }
        } else if (e.RowIndex != -1 && e.ColumnIndex != -1 && dataGridViewTemp.Columns[e.ColumnIndex] is DataGridViewComboBoxColumn) {
            dataGridViewTemp.BeginEdit(true);

            if (dataGridViewTemp.EditingControl != null) {

                if (dataGridViewTemp.EditingControl is ComboBox) {
                    ((ComboBox)dataGridViewTemp.EditingControl).DroppedDown = true;
                }
            }
        }

        if (e.ColumnIndex != -1 && dataGridViewTemp.Columns[e.ColumnIndex] is DataGridViewTextBoxColumn) {
            if (!string.IsNullOrEmpty(Convert.ToString(dataGridViewTemp.CurrentCell.Value))) {
                System.Windows.Forms.SendKeys.Send(StringLookup.GetString(-126103192));
            }
        }
    }

    private void HandleSensorCellClick(object sender, DataGridViewCellEventArgs e) {

        DataGridView dataGridViewTemp = sender as DataGridView;

        if (e.ColumnIndex == previewVisibleColumn.Index || e.ColumnIndex == previewLockedColumn.Index || e.ColumnIndex == previewHiddenColumn.Index) {
            // Rows 0 to 4 keep these three columns editable; from row 5 on, the clicked cell is
            // locked.
            if (e.RowIndex >= 5) {
                dataGridViewTemp[e.ColumnIndex, e.RowIndex].ReadOnly = true;
            }
        } else if (e.ColumnIndex == previewLabelColumn.Index && e.RowIndex >= 0) {
            // Grid row r is read from binding source item r + 3, so grid row 0 uses sensor item 3
            // and grid row 4 uses item 7. The type and Active flag tested below come from that
            // shifted item.
            LoggersDataSet.AnalogSensorsRow analogSensor = (LoggersDataSet.AnalogSensorsRow)((DataRowView)analogSensorBindingSource[e.RowIndex + 1 + 2]).Row;

            // Type code 12 always locks the label. An active sensor of any other type unlocks it,
            // and an inactive one keeps whatever ReadOnly state the cell already had.
            if (analogSensor.Type_Code == 12) {
                dataGridViewTemp[e.ColumnIndex, e.RowIndex].ReadOnly = true;
            } else if (analogSensor.Active) {
                dataGridViewTemp[e.ColumnIndex, e.RowIndex].ReadOnly = false;
            }
        } else if (e.RowIndex != -1 && e.ColumnIndex != -1 && dataGridViewTemp.Columns[e.ColumnIndex] is DataGridViewComboBoxColumn) {
            dataGridViewTemp.BeginEdit(true);

            if (dataGridViewTemp.EditingControl != null) {

                if (dataGridViewTemp.EditingControl is ComboBox) {
                    ((ComboBox)dataGridViewTemp.EditingControl).DroppedDown = true;
                }
            }
        }

        if (e.ColumnIndex != -1 && dataGridViewTemp.Columns[e.ColumnIndex] is DataGridViewTextBoxColumn) {
            if (!string.IsNullOrEmpty(Convert.ToString(dataGridViewTemp.CurrentCell.Value))) {
                System.Windows.Forms.SendKeys.Send(StringLookup.GetString(-126103192));
            }
        }
    }

    private void LockLowerRowsOnCellClick(object sender, DataGridViewCellEventArgs e) {
        // Works on alarmListGrid directly, whatever grid raised the event. The importIgnoreColumn
        // cell is locked for rows 2 and up, while rows 0 and 1 stay editable.
        if (e.ColumnIndex == importIgnoreColumn.Index && e.RowIndex >= 2) {
            alarmListGrid[e.ColumnIndex, e.RowIndex].ReadOnly = true;
        }
    }

    /// <summary>
    /// Does nothing; clicks routed here leave the cell state unchanged.
    /// </summary>
    private void OnEmptyCellClick(object sender, DataGridViewCellEventArgs e) {
    }

    private void LockFirstRowsOnCellClick(object sender, DataGridViewCellEventArgs e) {
        // Acts on analogTable whatever grid raised the event. It locks the three channel columns
        // from row 5 onward, so rows 0 to 4 remain editable.
        if (e.ColumnIndex == channelFormatColumn.Index || e.ColumnIndex == channelRangeColumn.Index || e.ColumnIndex == channelExtraColumn.Index) {
            if (e.RowIndex >= 5) {
                analogTable[e.ColumnIndex, e.RowIndex].ReadOnly = true;
            }
        }
    }

    /// <summary>
    /// The three refresh handlers have identical bodies: each recomputes the memory estimates
    /// through UpdateMemoryEstimates.
    /// </summary>
    private void OnFirstCellRefresh(object sender, DataGridViewCellEventArgs e) {
        UpdateMemoryEstimates();
    }

    private void OnSecondCellRefresh(object sender, DataGridViewCellEventArgs e) {
        UpdateMemoryEstimates();
    }

    private void OnThirdCellRefresh(object sender, DataGridViewCellEventArgs e) {
        UpdateMemoryEstimates();
    }

    /// <summary>
    /// Comprueba que el valor introducido en una celda numérica sea válido
    /// </summary>
    private void ValidateCellInput(object sender, DataGridViewCellValidatingEventArgs e) {

        // Runs while a cell edit is being committed. Setting e.Cancel keeps the cell in edit mode,
        // so the user has to correct the entry before leaving it.
        DataGridView dataGridViewTemp = (DataGridView)sender;
        DataGridViewColumn columna = dataGridViewTemp.Columns[e.ColumnIndex];
        DataGridViewColumn columnaTipo;
        bool columnaByte;

        // Each group of four value columns is paired with the column that holds its row's type,
        // and exactly one column in each group is limited to a byte.
        if (columna == resultLabelColumn || columna == resultCodeColumn || columna == resultStatusColumn || columna == resultCountColumn) {
            columnaTipo = frequencyComboColumn;
            columnaByte = columna == resultStatusColumn;
        } else if (columna == previewStartColumn || columna == previewEndColumn || columna == previewAvgColumn || columna == previewSumColumn) {
            columnaTipo = previewRoleColumn;
            columnaByte = columna == previewAvgColumn;
        } else if (columna == previewLabelColumn || columna == previewCodeColumn || columna == previewStatusColumn || columna == previewCountColumn) {
            columnaTipo = analogUnitColumn;
            columnaByte = columna == previewStatusColumn;
        } else {
            // Cells in any other column pass without a check.
            return;
        }

        // A type of -1 or an empty entry skips validation. Convert.ToInt32 turns a null type cell
        // into 0, so such rows are still checked.
        if (Convert.ToInt32(dataGridViewTemp[columnaTipo.Index, e.RowIndex].Value) == -1 || e.FormattedValue.ToString() == string.Empty) {
            return;
        }

        int valorByte;
        // In a byte column, "300" parses but exceeds 255, "-1" fails the lower bound and "12.5"
        // fails Int32.TryParse, so all three are rejected. Any value that passes here also passes
        // the double check below.
        if (columnaByte && (!Int32.TryParse(e.FormattedValue.ToString(), out valorByte) || valorByte < 0 || valorByte > 255)) {
            ModuloUtilesGeneral.NotificarError(ConstantLoader.StrErrorByteRange);
            // The editor text is replaced with a fixed lookup string before cancelling, so the
            // cell stays in edit mode showing that text instead of the rejected entry.
            dataGridViewTemp.EditingControl.Text = StringLookup.GetString(-126138744);
            e.Cancel = true;
            return;
        }

        double valorNumerico;
        // Other columns accept anything double.TryParse takes under the current culture, for
        // example "12.5" where the point is the decimal separator, or "-3".
        if (!double.TryParse(e.FormattedValue.ToString(), out valorNumerico)) {
            ModuloUtilesGeneral.NotificarError(ConstantLoader.StrErrorDouble);
            dataGridViewTemp.EditingControl.Text = StringLookup.GetString(-126138744);
            e.Cancel = true;
        }
    }

    #region Error Providers

    /// <summary>
    /// Realiza todas las comprobaciones de pestaña en pestaña
    /// </summary>
    /// <returns>0 si todo es correcto, 1 si hay errores de configuración, 2 si sólo hay incompatibilidades de firmware</returns>
    private int ValidateAllSettings() {

        #region Variables

        // One flag per area, and each area flag decides which tab is selected on failure.
        // boolModelCorrect only records sensor firmware shortfalls and changes the return code,
        // not the tab.
        bool boolProvider, boolProviderLoggerSensors, boolProviderCommunications, boolProviderAdvanced, boolProviderFilter, boolProviderExport, boolProviderAlarms, boolModelCorrect;

        // actualFirmware stays 0 when no logger row is loaded or reading the version throws. Every
        // firmware comparison below treats 0 as unknown and skips itself.
        int actualFirmware = 0;
        string firmwareVersion = StringLookup.GetString(-126103210);
        try {
            if (currentLoggerRow != null) {
                actualFirmware = CasosParticulares.GetLowerByteFirmwareVersion(currentLoggerRow.Logger.Firmware_Version);
                firmwareVersion = currentLoggerRow.Logger.Firmware_Version;
            }
        } catch {
        }

        // Row labels and the separator used to build the per-sensor error lines further down.
        string rowFrequencySensor = StringLookup.GetString(-126144655);
        string rowAnalogicSensor = StringLookup.GetString(-126144645);
        string rowAnalogicSensorMoxa = StringLookup.GetString(-126144659);
        string rowAnalogicSensorLogger = StringLookup.GetString(-126144669);
        string separador = StringLookup.GetString(-126135940);

        #endregion

        #region BooleanToTrue

        boolProvider = boolProviderLoggerSensors = boolProviderCommunications = boolProviderAdvanced = boolProviderFilter = boolProviderExport = boolProviderAlarms = boolModelCorrect = true;

        #endregion

        // Clearing all errors first means only checks that run in this pass leave a message on
        // screen.
        errorProvider.Clear();

        #region ConfiguracionBásica

        // Because && short-circuits, once a flag turns false the remaining validators feeding it
        // are not called, so only the first failing field of an area gets its icon.
        // storageNameTextBox is checked three times in a row, and the first check it fails stops
        // the rest.
        boolProvider = boolProvider && ValidateFolderPath();
        boolProvider = boolProvider && ValidateDigitsOnly2(scheduleIntervalTextBox);
        boolProvider = boolProvider && ValidateRequiredSixDigits(loggerIdTextBox);
        boolProvider = boolProvider && ValidateRequired(storageNameTextBox);
        boolProvider = boolProvider && ValidateMaxTwentyChars(storageNameTextBox);
        boolProvider = boolProvider && ValidateAsciiPrintable(storageNameTextBox);
        boolProvider = boolProvider && ValidateExtendedSerialNumber(scheduleIntervalTextBox);
        boolProvider = boolProvider && ValidateLatitude(latitudeTextBox);
        boolProvider = boolProvider && ValidateLongitude(longitudeTextBox);

        #endregion

        #region Comunicaciones

        if (advancedComboBox.SelectedItem != null) {
            // advancedTextBox4 is validated only when the selected modem row's idTipoModem is
            // neither -1 nor 23. With nothing selected, the field is skipped.
            int codigoInterno = ((ModelsDataSet.TablaTiposModemRow)((DataRowView)advancedComboBox.SelectedItem).Row).idTipoModem;
            if (codigoInterno != -1 && codigoInterno != 23) {
                boolProviderCommunications = boolProviderCommunications && ValidateFourDigits(advancedTextBox4);
            }
        }

        #endregion

        #region Stn Setup Configuration

        // With advancedBackupCheckBox1 checked, dateTextBox must hold an integer, and dateTextBox3
        // is required when dateRadio2 or dateRadio3 is selected. Unchecked, dateTextBox3 gets the
        // prefix check and dateTextBox may be left empty.
        if (advancedBackupCheckBox1.Checked) {
            boolProviderAdvanced = boolProviderAdvanced && ValidateRequiredInt(dateTextBox);
            if (dateRadio2.Checked || dateRadio3.Checked) {
                boolProviderAdvanced = boolProviderAdvanced && ValidateRequiredCode(dateTextBox3);
            }
        } else {
            boolProviderAdvanced = boolProviderAdvanced && ValidateCodeWithPrefix(dateTextBox3);
            boolProviderAdvanced = boolProviderAdvanced && ValidateOptionalInt(dateTextBox);
        }

        // advancedTextBox5 has to be a non-empty dialing string only in the
        // checked-plus-dateRadio2 case. Otherwise its characters are checked only if something was
        // typed. The modem-type result feeds the communications flag even though it sits in the
        // setup area.
        if (advancedBackupCheckBox1.Checked && dateRadio2.Checked) {
            boolProviderCommunications = boolProviderCommunications && ValidateModemTypeSelected();
            boolProviderAdvanced = boolProviderAdvanced && ValidateDialingCharacters(advancedTextBox5);
            boolProviderAdvanced = boolProviderAdvanced && ValidateRequired(advancedTextBox5);
        } else if (advancedTextBox5.Text.Length > 0) {
            boolProviderAdvanced = boolProviderAdvanced && ValidateDialingCharacters(advancedTextBox5);
        }

        if (advancedBackupCheckBox1.Checked && dateRadio1.Checked) {
            boolProviderCommunications = boolProviderCommunications && ValidateModemTypeSelected();
        }

        // advancedTextBox3 is required only when advancedCheckBox3 is both enabled and checked; a
        // disabled box is ignored even if checked.
        if (advancedBackupCheckBox1.Checked && advancedCheckBox3.Enabled && advancedCheckBox3.Checked) {
            boolProviderCommunications = boolProviderCommunications && ValidateRequired(advancedTextBox3);
        }

        // advancedUserTextBox and advancedPathTextBox get the two hour validators only while
        // advancedCheckBox2 is checked.
        if (advancedCheckBox2.Checked) {
            boolProviderCommunications = boolProviderCommunications && ValidateHourOneToTwentyThree(advancedUserTextBox);
            boolProviderCommunications = boolProviderCommunications && ValidateHourZeroToTwentyThree(advancedPathTextBox);
        }

        // Each non-empty text field gets ValidatePrologueText with its own limit, and
        // Int32.MaxValue lifts the limit for the four date-range fields. Empty fields are skipped
        // here but may still be required by checks further down.
        if (advancedTextBox3.Text.Length != 0) {
            boolProviderCommunications = boolProviderCommunications && ValidatePrologueText(advancedTextBox3, 25);
        }

        if (advancedTextBox2.Text.Length != 0) {
            boolProviderCommunications = boolProviderCommunications && ValidatePrologueText(advancedTextBox2, 25);
        }

        if (advancedTextBox1.Text.Length != 0) {
            boolProviderCommunications = boolProviderCommunications && ValidatePrologueText(advancedTextBox1, 25);
        }

        if (channelIndexTextBox.Text.Length != 0) {
            boolProviderCommunications = boolProviderCommunications && ValidatePrologueText(channelIndexTextBox, 45);
        }

        if (channelDecimalsTextBox.Text.Length != 0) {
            boolProviderCommunications = boolProviderCommunications && ValidatePrologueText(channelDecimalsTextBox, 5);
        }

        if (channelPrecisionTextBox.Text.Length != 0) {
            boolProviderCommunications = boolProviderCommunications && ValidatePrologueText(channelPrecisionTextBox, 60);
        }

        if (channelOrderTextBox.Text.Length != 0) {
            boolProviderCommunications = boolProviderCommunications && ValidatePrologueText(channelOrderTextBox, 24);
        }

        if (dateRangeTextBox4.Text.Length != 0) {
            boolProviderCommunications = boolProviderCommunications && ValidatePrologueText(dateRangeTextBox4, Int32.MaxValue);
        }

        if (dateRangeTextBox5.Text.Length != 0) {
            boolProviderCommunications = boolProviderCommunications && ValidatePrologueText(dateRangeTextBox5, Int32.MaxValue);
        }

        if (dateRangeTextBox3.Text.Length != 0) {
            boolProviderCommunications = boolProviderCommunications && ValidatePrologueText(dateRangeTextBox3, Int32.MaxValue);
        }

        if (dateRangeTextBox2.Text.Length != 0) {
            boolProviderCommunications = boolProviderCommunications && ValidatePrologueText(dateRangeTextBox2, Int32.MaxValue);
        }

        // These four date-range fields become mandatory only with both advancedBackupCheckBox1 and
        // dateRangeRadio4 set, and dateRangeTextBox5 must also parse as ulong.
        if (advancedBackupCheckBox1.Checked && dateRangeRadio4.Checked) {
            boolProviderAdvanced = boolProviderAdvanced && ValidateRequired(dateRangeTextBox2);
            boolProviderAdvanced = boolProviderAdvanced && ValidateRequiredULong(dateRangeTextBox5);
            boolProviderAdvanced = boolProviderAdvanced && ValidateRequired(dateRangeTextBox4);
            boolProviderAdvanced = boolProviderAdvanced && ValidateRequired(dateRangeTextBox3);
        }

        // CheckState.Checked excludes the Indeterminate state, so an indeterminate previewCheckBox
        // skips the previewTextBox check.
        if (previewCheckBox.CheckState == CheckState.Checked && dateRangeRadio4.Checked) {
            boolProviderAdvanced = boolProviderAdvanced && ValidateRequiredULong(previewTextBox);
        }

        #endregion

        #region Filtros y exportación

        if (filterCheckBox2.Checked) {
            boolProviderFilter = boolProviderFilter && ValidateRequired(filterTextBox2);
        }

        // The export column fields count against the filter flag, so their errors select the
        // filter tab rather than the export tab.
        if (exportColumnCheckBox6.Checked) {
            boolProviderFilter = boolProviderFilter && ValidateRequired(exportEncodingTextBox);
            boolProviderFilter = boolProviderFilter && ValidateRequiredULong(exportDateFormatTextBox);
            boolProviderFilter = boolProviderFilter && ValidateRequired(exportDecimalTextBox);
            boolProviderFilter = boolProviderFilter && ValidateRequired(exportSeparatorTextBox);
        }

        if (filterCheckBox1.Checked) {
            boolProviderFilter = boolProviderFilter && ValidateRequired(filterTextBox);
        }

        #endregion

        #region Canales

        if (channelDisplayCheckBox.Checked) {
            boolProviderCommunications = boolProviderCommunications && ValidateConfirmedPassword(channelDisplayTextBox, channelDisplayUnitTextBox);
        }

        if (channelAlarmCheckBox.Checked) {
            boolProviderCommunications = boolProviderCommunications && ValidateConfirmedPassword(channelCalibrationTextBox, channelAlarmTextBox);
        }

        // The minimum firmware comes from the selected modem row, using firmwareMinimoAtmel or
        // firmwareMinimoSiLabs depending on the logger's serial number. For example, a minimum of
        // 12 with actualFirmware 10 sets the model-firmware error on advancedComboBox. With no
        // logger row, the test does not run.
        if (advancedComboBox.SelectedItem != null) {
            // 99 is only a starting value: inside the null check it is always replaced before the
            // comparison.
            int firmwareMinimo = 99;

            if (currentLoggerRow != null) {
                if (CasosParticulares.IsAtmelCPU(currentLoggerRow.LoggerConfiguration.SerialNumber)) {
                    firmwareMinimo = ((ModelsDataSet.TablaTiposModemRow)((DataRowView)advancedComboBox.SelectedItem).Row).firmwareMinimoAtmel;
                } else {
                    firmwareMinimo = ((ModelsDataSet.TablaTiposModemRow)((DataRowView)advancedComboBox.SelectedItem).Row).firmwareMinimoSiLabs;
                }

                // A minimum of 0 means no requirement, and an unknown firmware (0) never fails.
                if (actualFirmware != 0 && firmwareMinimo != 0 && actualFirmware < firmwareMinimo) {
                    errorProvider.SetError(advancedComboBox, ConstantLoader.StrModelFirmware);
                    boolProviderCommunications = false;
                }
            }
        }

        // With dateRadio1 selected and importCheckBox2 checked, importTextBox has to hold a ulong.
        if (dateRadio1.Checked && importCheckBox2.Checked) {
            boolProviderAdvanced = boolProviderAdvanced && ValidateRequiredULong(importTextBox);
        }

        if (channelEnabledCheckBox.Checked) {
            // All these checks run only with channelEnabledCheckBox checked.
            // channelDecimalsTextBox is first parsed as ulong and then limited to 0 to 65535
            // inclusive.
            boolProviderCommunications = boolProviderCommunications && ValidateRequiredMaxLength(channelIndexTextBox, 45);
            boolProviderCommunications = boolProviderCommunications && ValidateRequiredULong(channelDecimalsTextBox);
            boolProviderCommunications = boolProviderCommunications && ValidateRequiredIntRange(channelMinTextBox, 0, 23);
            boolProviderCommunications = boolProviderCommunications && ValidateRequiredIntRange(channelMaxTextBox, 1, 15);
            boolProviderCommunications = boolProviderCommunications && ValidateRequiredIntRange(channelDecimalsTextBox, 0, 65535);
            boolProviderCommunications = boolProviderCommunications && ValidateBase64MaxLength(channelPrecisionTextBox, 60);
            // channelOrderTextBox becomes required, at no more than 24 Base64 characters, only
            // when channelPrecisionTextBox has text.
            if (channelPrecisionTextBox.Text != string.Empty) {
                boolProviderCommunications = boolProviderCommunications && ValidateRequiredBase64Length(channelOrderTextBox, 24);
            }
            boolProviderCommunications = boolProviderCommunications && ValidateRequiredMaxLength(channelUnitTextBox, 34);
            // ValidateDescriptionLength reads channelOffsetTextBox and channelNameTextBox itself
            // rather than taking parameters.
            boolProviderCommunications = boolProviderCommunications && ValidateDescriptionLength();
        }

        if (dateRangeRadio2.Checked) {
            boolProviderAdvanced = boolProviderAdvanced && ValidateRequiredULong(dateRangeTextBox);
        }

        if (alarmActiveCheckBox.Checked) {
            boolProviderAlarms = boolProviderAlarms && ValidateSelectedModelWhenChecked();
        }

        if (exportRadio1.Checked) {
            boolProviderExport = boolProviderExport && ValidateRequired(exportPathTextBox);
        }

        #endregion

        #region Frecuency

        // Lines for all frequency sensors collect in one builder and go onto alarmsGrid as a
        // single message, with sensors numbered from 1 (n + 1).
        StringBuilder sbLoggerSensorFrecuency = new StringBuilder();

        // Exactly the first 10 binding source items are read, so the source needs at least 10
        // items for the indexer to succeed. Only active sensors are examined.
        for (int n = 0; n < 10; n++) {
            LoggersDataSet.FrecuencySensorsRow frecuencySensor = (LoggersDataSet.FrecuencySensorsRow)((DataRowView)frequencySensorBindingSource[n]).Row;

            if (frecuencySensor.Active) {
                if (frecuencySensor.IsSlopeNull()) {
                    sbLoggerSensorFrecuency.AppendLine(rowFrequencySensor + (n + 1) + separador + ConstantLoader.StrCantSlopeNull);
                    boolProviderLoggerSensors = false;
                }

                if (frecuencySensor.IsOffsetNull()) {
                    sbLoggerSensorFrecuency.AppendLine(rowFrequencySensor + (n + 1) + separador + ConstantLoader.StrCantOffsetNull);
                    boolProviderLoggerSensors = false;
                }

                // Zero slope with zero offset is rejected only when both values exist, because a
                // null value has already been reported just above.
                if (!frecuencySensor.IsSlopeNull() && !frecuencySensor.IsOffsetNull() && frecuencySensor.Slope == 0 && frecuencySensor.Offset == 0) {
                    sbLoggerSensorFrecuency.AppendLine(rowFrequencySensor + (n + 1) + separador + ConstantLoader.StrSlopeOffsetCeros);
                    boolProviderLoggerSensors = false;
                }

                if (frecuencySensor.IsUser_NameNull()) {
                    sbLoggerSensorFrecuency.AppendLine(rowFrequencySensor + (n + 1) + separador + ConstantLoader.StrEmptyClient);
                    boolProviderLoggerSensors = false;
                }

                // With importCheckBox checked and logger calibration allowed for the model, the
                // slope may not exceed a limit scaled by 2^loggerExp. For loggerExp 2, the limit
                // is 0.099609375 / 4 = 0.02490234375 when preescaladoZenith is 32, and
                // 0.21333007810315502 * 4 ≈ 0.8533 otherwise.
                if (importCheckBox.Checked) {
                    ModelsDataSet.TablaModelosSensoresFrecuenciaRow filaTablaFrecuencia = GlobalsDataBaseModels.ModelsDataSet.GetFrecuencySensorByModelCode(frecuencySensor.Model_Code);
                    if (filaTablaFrecuencia.permitidaCalibracionEnLogger) {
                        double slopeCorrectCalibration;
                        if (filaTablaFrecuencia.preescaladoZenith == 32)
                            slopeCorrectCalibration = 0.099609375 / Math.Pow(2, filaTablaFrecuencia.loggerExp);
                        else
                            slopeCorrectCalibration = 0.21333007810315502 * Math.Pow(2, filaTablaFrecuencia.loggerExp);

                        if (frecuencySensor.Slope > slopeCorrectCalibration) {
                            sbLoggerSensorFrecuency.AppendLine(rowFrequencySensor + (n + 1) + separador +
                                                                ConstantLoader.StrSlopeOutOfLimit +
                                                                StringLookup.GetString(-126103228) +
                                                                slopeCorrectCalibration.ToString(StringLookup.GetString(-126141721)) +
                                                                StringLookup.GetString(-126135953));
                            boolProviderLoggerSensors = false;
                        }

                        // The offset limit is a fixed 25.5 for every model; a value equal to it
                        // passes and only larger values fail.
                        double offsetCorrectCalibration = 25.5;
                        if (frecuencySensor.Offset > offsetCorrectCalibration) {
                            sbLoggerSensorFrecuency.AppendLine(rowFrequencySensor + (n + 1) + separador +
                                                                ConstantLoader.StrOffsetOutOfLimit +
                                                                StringLookup.GetString(-126103228) +
                                                                offsetCorrectCalibration.ToString(StringLookup.GetString(-126141721)) +
                                                                StringLookup.GetString(-126135953));
                            boolProviderLoggerSensors = false;
                        }
                    }
                }

                // A sensor firmware shortfall clears boolModelCorrect rather than an area flag, so
                // on its own it selects no tab and makes the method return 2.
                int firmwareMinimo = 99;

                if (currentLoggerRow != null) {
                    if (CasosParticulares.IsAtmelCPU(currentLoggerRow.LoggerConfiguration.SerialNumber)) {
                        firmwareMinimo = GlobalsDataBaseModels.ModelsDataSet.GetFrecuencySensorByModelCode(frecuencySensor.Model_Code).firmwareMinimoAtmel;
                    } else {
                        firmwareMinimo = GlobalsDataBaseModels.ModelsDataSet.GetFrecuencySensorByModelCode(frecuencySensor.Model_Code).firmwareMinimoSiLabs;
                    }

                    if (actualFirmware != 0 && firmwareMinimo != 0 && actualFirmware < firmwareMinimo) {
                        sbLoggerSensorFrecuency.AppendLine(rowFrequencySensor + (n + 1) + separador + ConstantLoader.StrSensorFirmware);
                        boolModelCorrect = false;
                    }
                }
            }
        }

        // The grid's error is set only when something was written; otherwise it stays empty after
        // errorProvider.Clear.
        if (sbLoggerSensorFrecuency.Length != 0)
            errorProvider.SetError(alarmsGrid, sbLoggerSensorFrecuency.ToString());

        #endregion

        #region Analogic

        StringBuilder sbLoggerSensorAnalogic = new StringBuilder();
        StringBuilder sbLoggerSensorAnalogic2 = new StringBuilder();

        // All 16 analog items are checked, and messages are split by position. Items 0 to 2 go to
        // channelsGrid labelled with rowAnalogicSensor and n itself ((n - 1) + 1), giving 0 to 2.
        // Items 3 to 7 use rowAnalogicSensorLogger numbered n - 2 (1 to 5), and items 8 to 15 use
        // rowAnalogicSensorMoxa numbered n - 7 (1 to 8). Both of these last groups go to
        // analogSensorGrid.
        for (int n = 0; n < 16; n++) {
            LoggersDataSet.AnalogSensorsRow analogSensor = (LoggersDataSet.AnalogSensorsRow)((DataRowView)analogSensorBindingSource[n]).Row;

            if (analogSensor.Active) {
                if (analogSensor.IsSlopeNull()) {
                    if (n <= 2) {
                        sbLoggerSensorAnalogic.AppendLine(rowAnalogicSensor + ((n - 1) + 1) + separador + ConstantLoader.StrCantSlopeNull);
                    } else if (n >= 8) {
                        sbLoggerSensorAnalogic2.AppendLine(rowAnalogicSensorMoxa + ((n - 8) + 1) + separador + ConstantLoader.StrCantSlopeNull);
                    } else {
                        sbLoggerSensorAnalogic2.AppendLine(rowAnalogicSensorLogger + ((n - 1 - 2) + 1) + separador + ConstantLoader.StrCantSlopeNull);
                    }

                    boolProviderLoggerSensors = false;
                }

                if (analogSensor.IsOffsetNull()) {
                    if (n <= 2) {
                        sbLoggerSensorAnalogic.AppendLine(rowAnalogicSensor + ((n - 1) + 1) + separador + ConstantLoader.StrCantOffsetNull);
                    } else if (n >= 8) {
                        sbLoggerSensorAnalogic2.AppendLine(rowAnalogicSensorMoxa + ((n - 8) + 1) + separador + ConstantLoader.StrCantOffsetNull);
                    } else {
                        sbLoggerSensorAnalogic2.AppendLine(rowAnalogicSensorLogger + ((n - 1 - 2) + 1) + separador + ConstantLoader.StrCantOffsetNull);
                    }

                    boolProviderLoggerSensors = false;
                }

                // As with the frequency sensors, the zero pair is reported only when neither value
                // is null.
                if (!analogSensor.IsSlopeNull() && !analogSensor.IsOffsetNull() && analogSensor.Slope == 0 && analogSensor.Offset == 0) {
                    if (n <= 2) {
                        sbLoggerSensorAnalogic.AppendLine(rowAnalogicSensor + ((n - 1) + 1) + separador + ConstantLoader.StrSlopeOffsetCeros);
                    } else if (n >= 8) {
                        sbLoggerSensorAnalogic2.AppendLine(rowAnalogicSensorMoxa + ((n - 8) + 1) + separador + ConstantLoader.StrSlopeOffsetCeros);
                    } else {
                        sbLoggerSensorAnalogic2.AppendLine(rowAnalogicSensorLogger + ((n - 1 - 2) + 1) + separador + ConstantLoader.StrSlopeOffsetCeros);
                    }

                    boolProviderLoggerSensors = false;
                }

                if (analogSensor.IsUser_NameNull()) {
                    if (n <= 2) {
                        sbLoggerSensorAnalogic.AppendLine(rowAnalogicSensor + ((n - 1) + 1) + separador + ConstantLoader.StrEmptyClient);
                    } else if (n >= 8) {
                        sbLoggerSensorAnalogic2.AppendLine(rowAnalogicSensorMoxa + ((n - 8) + 1) + separador + ConstantLoader.StrEmptyClient);
                    } else {
                        sbLoggerSensorAnalogic2.AppendLine(rowAnalogicSensorLogger + ((n - 1 - 2) + 1) + separador + ConstantLoader.StrEmptyClient);
                    }

                    boolProviderLoggerSensors = false;
                }

                // Same firmware rule as for the frequency sensors, with the minimum read from the
                // analog model table.
                int firmwareMinimo = 99;

                if (currentLoggerRow != null) {
                    if (CasosParticulares.IsAtmelCPU(currentLoggerRow.LoggerConfiguration.SerialNumber)) {
                        firmwareMinimo = GlobalsDataBaseModels.ModelsDataSet.GetAnalogSensorByModelCode(analogSensor.Model_Code).firmwareMinimoAtmel;
                    } else {
                        firmwareMinimo = GlobalsDataBaseModels.ModelsDataSet.GetAnalogSensorByModelCode(analogSensor.Model_Code).firmwareMinimoSiLabs;
                    }

                    if (actualFirmware != 0 && firmwareMinimo != 0 && actualFirmware < firmwareMinimo) {
                        if (n <= 2) {
                            sbLoggerSensorAnalogic.AppendLine(rowAnalogicSensor + ((n - 1) + 1) + separador + ConstantLoader.StrSensorFirmware);
                        } else if (n >= 8) {
                            sbLoggerSensorAnalogic2.AppendLine(rowAnalogicSensorMoxa + ((n - 8) + 1) + separador + ConstantLoader.StrSensorFirmware);
                        } else {
                            sbLoggerSensorAnalogic2.AppendLine(rowAnalogicSensorLogger + ((n - 1 - 2) + 1) + separador + ConstantLoader.StrSensorFirmware);
                        }

                        boolModelCorrect = false;
                    }
                }
            }
        }

        if (sbLoggerSensorAnalogic.Length != 0)
            errorProvider.SetError(channelsGrid, sbLoggerSensorAnalogic.ToString());

        if (sbLoggerSensorAnalogic2.Length != 0)
            errorProvider.SetError(analogSensorGrid, sbLoggerSensorAnalogic2.ToString());

        #endregion

        #region Firmware

        // The cast reads the alarm type selection as a modem-type row, and a firmware shortfall
        // there fails the alarms flag and marks alarmTypeComboBox.
        if (alarmTypeComboBox.SelectedItem != null && currentLoggerRow != null) {
            int firmwareMinimo = 99;

            if (CasosParticulares.IsAtmelCPU(currentLoggerRow.LoggerConfiguration.SerialNumber)) {
                firmwareMinimo = ((ModelsDataSet.TablaTiposModemRow)((DataRowView)alarmTypeComboBox.SelectedItem).Row).firmwareMinimoAtmel;
            } else {
                firmwareMinimo = ((ModelsDataSet.TablaTiposModemRow)((DataRowView)alarmTypeComboBox.SelectedItem).Row).firmwareMinimoSiLabs;
            }

            if (actualFirmware != 0 && firmwareMinimo != 0 && actualFirmware < firmwareMinimo) {
                errorProvider.SetError(alarmTypeComboBox, ConstantLoader.StrModelFirmware);
                boolProviderAlarms = false;
            }
        }

        // This check runs even without a loaded logger. firmwareVersion then keeps its lookup
        // default, and PermitidasCalibracionesEnLogger's answer for that value decides whether
        // importCheckBox may stay checked.
        if (!CasosParticulares.PermitidasCalibracionesEnLogger(firmwareVersion) && importCheckBox.Checked) {
            errorProvider.SetError(importCheckBox, ConstantLoader.StrModelFirmware);
            boolProviderAlarms = false;
        }

        #endregion

        #region Seleccion pestaña con error

        // Only the first failing area is shown, in this fixed order: general, sensors, channels
        // (the communications flag), advanced, filter, export, alarms. Selecting the tab and then
        // calling Show brings that page up.
        if (!boolProvider) {
            mainTabControl.SelectedTab = generalTab;

            generalTab.Show();
        } else if (!boolProviderLoggerSensors) {
            mainTabControl.SelectedTab = sensorsTab;

            sensorsTab.Show();
        } else if (!boolProviderCommunications) {
            mainTabControl.SelectedTab = channelsTab;

            channelsTab.Show();
        } else if (!boolProviderAdvanced) {
            mainTabControl.SelectedTab = advancedTab;

            advancedTab.Show();
        } else if (!boolProviderFilter) {
            mainTabControl.SelectedTab = filterTab;

            filterTab.Show();
        } else if (!boolProviderExport) {
            mainTabControl.SelectedTab = exportTab;

            exportTab.Show();
        } else if (!boolProviderAlarms) {
            mainTabControl.SelectedTab = alarmsTab;

            alarmsTab.Show();
        }

        #endregion

        // Returns 0 when every flag, boolModelCorrect included, is true. Returns 1 when any area
        // flag failed, even if a firmware shortfall also exists, and 2 when only boolModelCorrect
        // is false. The single & evaluates every operand, and each operand only reads a boolean.
        if (boolProvider & boolProviderLoggerSensors & boolProviderCommunications & boolProviderAdvanced & boolProviderExport & boolProviderFilter & boolProviderAlarms & boolModelCorrect) {
            return 0;
        }

        if (!boolProvider || !boolProviderLoggerSensors || !boolProviderCommunications || !boolProviderAdvanced || !boolProviderExport || !boolProviderFilter || !boolProviderAlarms) {
            return 1;
        }

        return 2;
    }

    /// <summary>
    /// Función de comprobación para números de marcación (dígitos, '+', '*', '#' y ',')
    /// </summary>
    /// <param name="campo"></param>
    /// <returns></returns>
    private bool ValidateDialingCharacters(TextBox campo) {
        // Empty text passes and clears the error. The loop stops at the first character that is
        // not a digit or one of + * # , and reports it.
        string textTonumeric = campo.Text;

        for (int idx = 0; idx < textTonumeric.Length; idx++) {
            byte valor = (byte)textTonumeric[idx];
            if (!char.IsDigit((char)valor) && valor != '+' && valor != '*' && valor != '#' && valor != ',') {
                errorProvider.SetError(campo, ConstantLoader.StrErrorDialCharacters);
                return false;
            }
        }
        errorProvider.SetError(campo, null);
        return true;
    }

    private bool ValidateFolderPath() {
        // Three checks in order: a path must be entered, it must contain no character from
        // Path.GetInvalidPathChars, and it must not contain the fixed lookup string. The last test
        // also reads folderBrowserDialog.SelectedPath, not only the text box.
        if (alarmTextBox.Text.Length == 0) {
            this.errorProvider.SetError(alarmTextBox, ConstantLoader.StrDirNoEscogidoError);
            return false;
        }
        foreach (var c in System.IO.Path.GetInvalidPathChars()) {
            if (alarmTextBox.Text.Contains(c)) {
                this.errorProvider.SetError(alarmTextBox, ConstantLoader.StrDirNoValidoError);
                return false;
            }
        }
        if (alarmTextBox.Text.Contains(StringLookup.GetString(-126137960)) || folderBrowserDialog.SelectedPath.Contains(StringLookup.GetString(-126103246))) {
            this.errorProvider.SetError(alarmTextBox, ConstantLoader.StrDirNoValidoError);
            return false;
        }

        errorProvider.SetError(alarmTextBox, null);
        return true;
    }

    private bool ValidateDescriptionLength() {
        // channelOffsetTextBox must hold between 1 and 64 characters, and its error is cleared
        // before the name field is measured.
        if (channelOffsetTextBox.Text.Length == 0) {
            this.errorProvider.SetError(channelOffsetTextBox, ConstantLoader.StrVacio);
            return false;
        }
        if (channelOffsetTextBox.Text.Length > 64) {
            this.errorProvider.SetError(channelOffsetTextBox, ConstantLoader.StrMaxCaracteres + 64);
            return false;
        }

        errorProvider.SetError(channelOffsetTextBox, null);
        // Description and name share 64 characters, with one reserved. A 20-character description
        // leaves 64 - 20 - 1 = 43 for channelNameTextBox, and a 63-character one leaves 0, so the
        // name must then be empty.
        int maxCharEnvioProgramado = (64 - channelOffsetTextBox.Text.Length - 1);
        if (channelNameTextBox.Text.Length > maxCharEnvioProgramado) {
            this.errorProvider.SetError(channelNameTextBox, ConstantLoader.StrMaxCaracteres + maxCharEnvioProgramado);
            return false;
        }
        errorProvider.SetError(channelNameTextBox, null);

        return true;
    }

    /// <summary>
    /// Función de comprobación de tamaño de cadena en caracteres codificados a base 64
    /// </summary>
    /// <param name="campo"></param>
    /// <param name="tamanyoMax"></param>
    /// <returns></returns>
    private bool ValidateBase64MaxLength(TextBox campo, int tamanyoMax) {
        // Each character becomes one byte, so the Base64 length is 4 * ceil(chars / 3). With the
        // limit of 60 used above, 45 characters encode to exactly 60 and pass, while 46 give 64
        // and fail. Empty text encodes to an empty string and passes.
        byte[] encodedBytes = new byte[campo.Text.Length];

        for (int idx = 0; idx < encodedBytes.Length; idx++) {
            encodedBytes[idx] = (byte)campo.Text[idx];
        }

        if (Convert.ToBase64String(encodedBytes).Length > tamanyoMax) {
            errorProvider.SetError(campo, ConstantLoader.StrExceededTamanyoLongitudBase64);
            return false;
        }
        errorProvider.SetError(campo, null);
        return true;
    }

    private bool ValidateRequiredBase64Length(TextBox campo, int tamanyoMax) {
        // Same Base64 rule as ValidateBase64MaxLength, except that empty text fails with the empty
        // message. With a limit of 24, 18 characters give 24 and pass, while 19 give 28 and fail.
        byte[] encodedBytes = new byte[campo.Text.Length];

        for (int idx = 0; idx < encodedBytes.Length; idx++) {
            encodedBytes[idx] = (byte)campo.Text[idx];
        }

        if (campo.Text.Length == 0) {
            errorProvider.SetError(campo, ConstantLoader.StrVacio);
            return false;
        }

        if (Convert.ToBase64String(encodedBytes).Length > tamanyoMax) {
            errorProvider.SetError(campo, ConstantLoader.StrExceededTamanyoLongitudBase64);
            return false;
        }
        errorProvider.SetError(campo, null);
        return true;
    }

    private bool ValidateMaxLength(TextBox campo, int tamanyoMax) {
        // Counts UTF-16 characters, and empty text passes.
        if (campo.Text.Length > tamanyoMax) {
            errorProvider.SetError(campo, ConstantLoader.StrMaxCaracteres + tamanyoMax);
            return false;
        }
        errorProvider.SetError(campo, null);
        return true;
    }

    private bool ValidateRequiredMaxLength(TextBox campo, int tamanyoMax) {
        // Empty text and overlong text fail with different messages; with a limit of 45, both ""
        // and a 46-character entry are rejected.
        if (campo.Text.Length == 0) {
            errorProvider.SetError(campo, ConstantLoader.StrVacio);
            return false;
        }
        if (campo.Text.Length > tamanyoMax) {
            errorProvider.SetError(campo, ConstantLoader.StrMaxCaracteres + tamanyoMax);
            return false;
        }
        errorProvider.SetError(campo, null);
        return true;
    }

    private bool ValidateRequiredIntRange(TextBox campo, int tamanyoMin, int tamanyoMax) {
        // The range is inclusive at both ends. For channelMinTextBox with 0 and 23, "" gives the
        // empty message, "x" the numeric one, "24" the range one, and "23" passes. Surrounding
        // spaces and a sign are accepted by the parse, so " -1" reaches the range message.
        if (campo.Text.Length == 0) {
            errorProvider.SetError(campo, ConstantLoader.StrVacio);
            return false;
        }

        int tamanyoParsed;
        if (!Int32.TryParse(campo.Text, out tamanyoParsed)) {
            errorProvider.SetError(campo, ConstantLoader.StrErrorNumeric);
            return false;
        }

        tamanyoParsed = Int32.Parse(campo.Text);
        if (tamanyoParsed < tamanyoMin || tamanyoParsed > tamanyoMax) {
            errorProvider.SetError(campo, ConstantLoader.StrMinMaxCaracteresError);
            return false;
        }
        errorProvider.SetError(campo, null);
        return true;
    }

    private bool ValidateRequired(TextBox campo) {
        // Only the length is tested, so a field holding just spaces passes.
        if (campo.Text.Length == 0) {
            errorProvider.SetError(campo, ConstantLoader.StrVacio);
            return false;
        }

        errorProvider.SetError(campo, null);
        return true;
    }

    private bool ValidateOptionalInt(TextBox campo) {
        int result;
        // Empty text passes. Anything else must parse as Int32 under the default integer rules,
        // which allow surrounding spaces and a leading sign, so " -5 " passes but "5.0" does not.
        if (campo.Text.Length != 0 && !Int32.TryParse(campo.Text, out result)) {
            errorProvider.SetError(campo, ConstantLoader.StrErrorNumeric);
            return false;
        }

        errorProvider.SetError(campo, null);
        return true;
    }

    private bool ValidateRequiredInt(TextBox campo) {
        // Same parse as ValidateOptionalInt, except that empty text fails first with the empty
        // message.
        if (campo.Text.Length == 0) {
            errorProvider.SetError(campo, ConstantLoader.StrVacio);
            return false;
        }

        int result;
        if (campo.Text.Length != 0 && !Int32.TryParse(campo.Text, out result)) {
            errorProvider.SetError(campo, ConstantLoader.StrErrorNumeric);
            return false;
        }

        errorProvider.SetError(campo, null);
        return true;
    }

    private bool ValidateRequiredULong(TextBox campo) {
        // Like ValidateRequiredInt but parsed as ulong: a minus sign on a nonzero number fails,
        // and values up to 18446744073709551615 pass.
        if (campo.Text.Length == 0) {
            errorProvider.SetError(campo, ConstantLoader.StrVacio);
            return false;
        }

        ulong result;
        if (campo.Text.Length != 0 && !ulong.TryParse(campo.Text, out result)) {
            errorProvider.SetError(campo, ConstantLoader.StrErrorNumeric);
            return false;
        }
        errorProvider.SetError(campo, null);
        return true;
    }

    private bool ValidateDigitsOnly(TextBox campo) {
        // Empty text passes. char.IsDigit accepts any Unicode decimal digit, while a minus sign,
        // point or space makes the field fail.
        if (campo.Text.Length != 0) {
            string textoANumerico = campo.Text;
            for (int idx = 0; idx < textoANumerico.Length; idx++) {
                if (!char.IsDigit(textoANumerico[idx])) {
                    this.errorProvider.SetError(campo, ConstantLoader.StrOnlyNegativeNumbers);
                    return false;
                }

            }
        }
        errorProvider.SetError(campo, null);
        return true;
    }
    #endregion
    #endregion
}
