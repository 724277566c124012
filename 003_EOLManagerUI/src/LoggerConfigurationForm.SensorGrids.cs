/*
 * Event handlers and helpers that keep three sensor grids of the logger configuration form in step
 * with their bound data rows: the frequency channels in alarmsGrid (ten rows), the first analog
 * grid channelsGrid (two rows) and the second analog grid analogSensorGrid (thirteen rows). The
 * analog helpers take a combined row index. Indexes 0 and 1 address channelsGrid, index 2
 * addresses nothing, and indexes 3 and up address analogSensorGrid at index minus 3. The
 * cell-change handlers work through several steps. Choosing no model clears the row and every
 * later row, and choosing a model activates the row and opens the next one. They keep the
 * default-calibration check box in sync, gate dependent check columns, recompute memory estimates
 * and rename channels that still carry a default name. The click handlers open wiring diagrams.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.IO.Ports;
using System.Linq;
using System.Management;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using EOLManagerLibrary;
using log4net;
using log4net.Appender;
using System.Runtime;
using Microsoft.Win32;

public sealed partial class LoggerConfigurationForm : Form, IFormLoggerConfiguration
{

    /// <summary>
    /// Makes one analog row editable again and returns each cell's text colour to the grid default.
    /// Combined index 0 or 1 addresses channelsGrid directly. Index 2 returns at once. Index 3 and
    /// up addresses analogSensorGrid at row minus 3, so combined 5 is second-grid row 2.
    /// </summary>
    private void UnlockAnalogRowStyle(int row)
    {
        if (row == 2)
        {
            return;
        }
        DataGridView grid;
        if (row < 3)
        {
            grid = channelsGrid;
        }
        else
        {
            grid = analogSensorGrid;
            row = row - 1 - 2;
        }
        grid.Rows[row].ReadOnly = false;
        foreach (object cell in grid.Rows[row].Cells)
        {
            ((DataGridViewCell)cell).Style.ForeColor = grid.DefaultCellStyle.ForeColor;
        }
    }

    /// <summary>
    /// Unlocks the matching row in the flag grids and then relocks the options whose enabling flag
    /// on the sensor is false. Combined 0–1 maps to emailRecipientsGrid and 3 and up maps to
    /// analogTable at row minus 3. Combined 2 returns without changing anything.
    /// </summary>
    private void RefreshAnalogRowLocks(int row)
    {
        DataGridView grid;
        // The sensor is read from analogSensorBindingSource with the combined index, before that
        // index is shifted for the second grid.
        EOLManagerLibrary.LoggersDataSet.AnalogSensorsRow sensor = (EOLManagerLibrary.LoggersDataSet.AnalogSensorsRow)((System.Data.DataRowView)this.analogSensorBindingSource[row]).Row;
        if (row == 2)
        {
            return;
        }
        if (row < 3)
        {
            grid = emailRecipientsGrid;
        }
        else
        {
            grid = analogTable;
            row = row - 1 - 2;
        }
        grid.Rows[row].ReadOnly = false;
        foreach (object cell in grid.Rows[row].Cells)
        {
            ((DataGridViewCell)cell).Style.ForeColor = grid.DefaultCellStyle.ForeColor;
        }
        // Each column stays editable only while its flag is set: Register_Minimum gates
        // channelRangeColumn, Register_Maximum gates channelFormatColumn and Standard_Deviation
        // gates channelExtraColumn. These are the same cells that HandleSecondAnalogCellChanged
        // gates from its hidden, locked and visible check boxes.
        grid[this.channelRangeColumn.Index, row].ReadOnly = !sensor.Register_Minimum;
        grid[this.channelFormatColumn.Index, row].ReadOnly = !sensor.Register_Maximum;
        grid[this.channelExtraColumn.Index, row].ReadOnly = !sensor.Standard_Deviation;
    }


    /// <summary>
    /// Makes the type cell (resultUnitColumn) of a frequency row editable in the default colour.
    /// Here row is a plain alarmsGrid index with no offset.
    /// </summary>
    private void UnlockFrequencyModelCell(int row)
    {
        DataGridView grid = alarmsGrid;
        int column = this.resultUnitColumn.Index;
        grid[column, row].Style.ForeColor = grid.DefaultCellStyle.ForeColor;
        grid[column, row].ReadOnly = false;
    }

    /// <summary>
    /// Restricts the model choices of a frequency row to models of the given type and unlocks that
    /// row's model cell. For typeCode 4 the filter is "Type_Code=4 And Model_Code&lt;&gt;-1", so
    /// the -1 entry used elsewhere to mean no model never shows in this list.
    /// </summary>
    private void ApplyFrequencyChannelFilter(int row, int typeCode)
    {
        int column = this.frequencyComboColumn.Index;
        this.frequencySources[row].Filter = "Type_Code=" + typeCode + " And Model_Code<>" + -1 + "";
        this.alarmsGrid[column, row].Style.ForeColor = this.alarmsGrid.DefaultCellStyle.ForeColor;
        this.alarmsGrid[column, row].ReadOnly = false;
    }

    /// <summary>
    /// Unlocks the enabled flag cell of a frequency row. HandleFrequencyCellChanged calls this
    /// right after graying the row, so the flag itself stays clickable and can be cleared again.
    /// </summary>
    private void UnlockFrequencyFlagCell(int row)
    {
        DataGridView grid = alarmsGrid;
        int column = this.resultEnabledColumn.Index;
        grid[column, row].Style.ForeColor = grid.DefaultCellStyle.ForeColor;
        grid[column, row].ReadOnly = false;
    }

    /// <summary>
    /// Unlocks the type cell of a second-grid analog row. Combined indexes below 3 have no such
    /// cell and do nothing. Combined 4 unlocks analogSensorGrid row 1.
    /// </summary>
    private void UnlockAnalogTypeCell(int row)
    {

        if (row >= 3)
        {
            DataGridView grid = analogSensorGrid;
            int column = this.analogTypeColumn.Index;
            row = row - 1 - 2;
            grid[column, row].Style.ForeColor = grid.DefaultCellStyle.ForeColor;
            grid[column, row].ReadOnly = false;
        }
    }

    /// <summary>
    /// Unlocks the model cell for a combined analog index and, for the second grid only, narrows
    /// its choices to the given type with the same filter form as ApplyFrequencyChannelFilter. For
    /// combined 0 or 1 the type code is ignored and only previewRoleColumn of channelsGrid is
    /// unlocked. Combined 2 returns.
    /// </summary>
    private void ApplyAnalogModelFilter(int row, int typeCode)
    {
        if (row == 2)
        {
            return;
        }
        DataGridView grid;
        int column;
        if (row < 3)
        {
            grid = channelsGrid;
            column = this.previewRoleColumn.Index;
        }
        else
        {
            grid = analogSensorGrid;
            column = this.analogUnitColumn.Index;
            row = row - 1 - 2;
            // analogSources is indexed by the shifted second-grid row, so combined 3 filters
            // analogSources[0].
            this.analogSources[row].Filter = "Type_Code=" + typeCode + " And Model_Code<>" + -1 + "";
        }
        grid[column, row].Style.ForeColor = grid.DefaultCellStyle.ForeColor;
        grid[column, row].ReadOnly = false;
    }

    /// <summary>
    /// Unlocks the single flag cell of a grayed analog row, using the same combined index mapping,
    /// so the flag can still be toggled.
    /// </summary>
    private void UnlockAnalogCheckCell(int row)
    {
        if (row == 2)
        {
            return;
        }
        DataGridView grid;
        int column;
        if (row < 3)
        {
            grid = channelsGrid;
            column = this.previewFlagColumn.Index;
        }
        else
        {
            grid = analogSensorGrid;
            // Each branch unlocks the flag column of the grid the row maps to.
            column = this.previewEnabledColumn.Index;
            row = row - 1 - 2;
        }
        grid[column, row].Style.ForeColor = grid.DefaultCellStyle.ForeColor;
        grid[column, row].ReadOnly = false;
    }

    /// <summary>
    /// Copies the end picker's value into the start picker. Focus then moves to the start picker
    /// and back, leaving the end picker focused.
    /// </summary>
    private void SyncTimeFromDate(object sender, EventArgs e)
    {
        this.dateStartPicker.Value = this.dateEndPicker.Value;
        this.dateStartPicker.Focus();
        this.dateEndPicker.Focus();
    }

    /// <summary>
    /// Merges the calendar date of the end picker with the time of day of the start picker, writes
    /// the result back to the end picker and rebuilds the schedule list from it. For an end value
    /// on day D at 08:00:00 and a start value at 14:30:15, the end picker becomes day D at
    /// 14:30:15. Sub-second parts are dropped because the constructor takes only whole seconds.
    /// </summary>
    private void CombineDateAndTime(object sender, EventArgs e)
    {
        DateTime combined = new DateTime(this.dateEndPicker.Value.Year, this.dateEndPicker.Value.Month, this.dateEndPicker.Value.Day, this.dateStartPicker.Value.Hour, this.dateStartPicker.Value.Minute, this.dateStartPicker.Value.Second);
        this.dateEndPicker.Value = combined;
        this.dateEndPicker.Focus();
        this.dateStartPicker.Focus();
        this.RebuildScheduleList();
    }

    /// <summary>
    /// Shows the last two characters of text in emailPortLabel and the last four in
    /// emailPasswordLabel. Max and Min clamp short input: "12345" gives "45" and "2345", "7" gives
    /// "7" in both, and an empty string leaves both labels empty.
    /// </summary>
    private void ShowTrailingDigits(string text)
    {
        int start = System.Math.Max(0, text.Length - 2);
        int length = System.Math.Min(2, text.Length);
        if (length != 0)
        {
            this.emailPortLabel.Text = text.Substring(start, length);
        }
        else
        {
            this.emailPortLabel.Text = string.Empty;
        }
        start = System.Math.Max(0, text.Length - 4);
        length = System.Math.Min(4, text.Length);
        if (length != 0)
        {
            this.emailPasswordLabel.Text = text.Substring(start, length);
        }
        else
        {
            this.emailPasswordLabel.Text = string.Empty;
        }
    }

    /// <summary>
    /// Cancels each scroll of the attached control by writing the old position back as the new one,
    /// so the view stays where it is.
    /// </summary>
    private void PreventScrollChange(object sender, ScrollEventArgs e)
    {
        e.NewValue = e.OldValue;
    }

    /// <summary>
    /// On a click in the frequency grid's image column, opens the wiring diagram for the model of
    /// the current binding row. Clicks in other columns, and rows whose Model_Code is -1, do
    /// nothing. A WaitForm and the wait cursor stay up during the diagram call. A negative result
    /// counts as failure and shows the help-file error message.
    /// </summary>
    private void ShowFrequencyWiringDiagram(object sender, DataGridViewCellEventArgs e)
    {
        if (this.frequencySensorBindingSource.Current == null)
        {
            return;
        }
        if (e.ColumnIndex == this.resultImageColumn.Index)
        {
            EOLManagerLibrary.LoggersDataSet.FrecuencySensorsRow sensor = (EOLManagerLibrary.LoggersDataSet.FrecuencySensorsRow)((System.Data.DataRowView)this.frequencySensorBindingSource.Current).Row;
            if (sensor.Model_Code != -1)
            {
                this.Cursor = Cursors.WaitCursor;
                Form waitForm = new WaitForm();
                waitForm.Show();
                // Refresh paints the wait form immediately instead of waiting for the next
                // message-loop pass.
                waitForm.Refresh();
                int result = UserDocumentation.MostrarDiagramaConexionesFrecuencia(sensor.Model_Code);
                waitForm.Close();
                if (result < 0)
                {
                    MessageBox.Show(ConstantLoader.HelpFileErrorMessage, "Ficheros de Ayuda", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                this.Cursor = Cursors.Default;
            }
        }
    }

    /// <summary>
    /// Same flow as ShowFrequencyWiringDiagram, but for the first analog grid. The icon column
    /// opens the analog wiring diagram of the current row in filteredSensorSource.
    /// </summary>
    private void ShowAnalogSensorDiagram(object sender, DataGridViewCellEventArgs e)
    {
        if (this.filteredSensorSource.Current == null)
        {
            return;
        }
        if (e.ColumnIndex == this.previewIconColumn.Index)
        {
            EOLManagerLibrary.LoggersDataSet.AnalogSensorsRow sensor = (EOLManagerLibrary.LoggersDataSet.AnalogSensorsRow)((System.Data.DataRowView)this.filteredSensorSource.Current).Row;
            if (sensor.Model_Code != -1)
            {
                this.Cursor = Cursors.WaitCursor;
                Form waitForm = new WaitForm();
                waitForm.Show();
                waitForm.Refresh();
                int result = UserDocumentation.MostrarDiagramaConexionesAnalogica(sensor.Model_Code);
                waitForm.Close();
                if (result < 0)
                {
                    MessageBox.Show(ConstantLoader.HelpFileErrorMessage, "Ficheros de Ayuda", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                this.Cursor = Cursors.Default;
            }
        }
    }

    /// <summary>
    /// Same flow again for the second analog grid. It reacts to previewImageColumn and reads the
    /// current row of digitalSensorSource.
    /// </summary>
    private void ShowSecondAnalogSensorDiagram(object sender, DataGridViewCellEventArgs e)
    {
        if (this.digitalSensorSource.Current == null)
        {
            return;
        }
        if (e.ColumnIndex == this.previewImageColumn.Index)
        {
            EOLManagerLibrary.LoggersDataSet.AnalogSensorsRow sensor = (EOLManagerLibrary.LoggersDataSet.AnalogSensorsRow)((System.Data.DataRowView)this.digitalSensorSource.Current).Row;
            if (sensor.Model_Code != -1)
            {
                this.Cursor = Cursors.WaitCursor;
                Form waitForm = new WaitForm();
                waitForm.Show();
                waitForm.Refresh();
                int result = UserDocumentation.MostrarDiagramaConexionesAnalogica(sensor.Model_Code);
                waitForm.Close();
                if (result < 0)
                {
                    MessageBox.Show(ConstantLoader.HelpFileErrorMessage, "Ficheros de Ayuda", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                this.Cursor = Cursors.Default;
            }
        }
    }

    /// <summary>
    /// Keeps the ten frequency rows in alarmsGrid consistent with their FrecuencySensorsRow data
    /// after a cell edit, with one branch per column. Afterwards it recomputes memory estimates and
    /// sets the alarm and protocol controls from the count of unique sensor codes. Edits to the
    /// type, model, status or count columns may also rename the channel. Nothing runs when the
    /// binding source has no current row.
    /// </summary>
    private void HandleFrequencyCellChanged(object sender, DataGridViewCellEventArgs e)
    {
        if (this.frequencySensorBindingSource.Current == null)
        {
            return;
        }
        EOLManagerLibrary.LoggersDataSet.FrecuencySensorsRow sensor;
        // Changing the type refilters the model list. A row that already had a model gets the
        // first model of the new type, zero slope and offset, and that model's base unit. A row
        // with no model stays without one.
        if (e.ColumnIndex == this.resultUnitColumn.Index)
        {
            sensor = (EOLManagerLibrary.LoggersDataSet.FrecuencySensorsRow)((System.Data.DataRowView)this.frequencySensorBindingSource.Current).Row;
            this.ApplyFrequencyChannelFilter(e.RowIndex, sensor.Type_Code);
            if (sensor.Model_Code != -1)
            {
                // DeactivateFrecuencySensor runs before the fields are rewritten. Only then is the
                // row marked active with the new model.
                this.DeactivateFrecuencySensor(e.RowIndex);
                sensor.Active = !false;
                sensor.Model_Code = EOLManagerLibrary.GlobalsDataBaseModels.ModelsDataSet.GetPrimerModeloDeUnSensorFrecuencia(sensor.Type_Code, ModelsDataSet.ModelosLogger.ULOG_FREQUENCY);
                sensor.Slope = 0.0;
                sensor.Offset = 0.0;
                sensor.Units = GlobalsDataBaseModels.ModelsDataSet.TablaModelosSensoresFrecuencia.FindByidModeloSensor(sensor.Model_Code).unidadBasica;
            }
        }
        else if (e.ColumnIndex == this.frequencyComboColumn.Index)
        {
            sensor = (EOLManagerLibrary.LoggersDataSet.FrecuencySensorsRow)((System.Data.DataRowView)this.frequencySensorBindingSource.Current).Row;
            // Choosing model -1 turns the channel off. This row and each later one up to row 9 are
            // cleared and grayed, so row 6 clears rows 6 through 9. The row's own type and model
            // cells are then reopened so a model can be picked later.
            if (sensor.Model_Code == -1)
            {
                sensor.Active = false;
                for (int i = e.RowIndex; i < 10; i++)
                {
                    this.ClearFrecuencySensorRow(i);
                    this.GrayOutFrecuencyRow(i);
                    this.GrayOutFrecuencyUnitRow(i);
                }
                this.UnlockFrequencyModelCell(e.RowIndex);
                this.ApplyFrequencyChannelFilter(e.RowIndex, ((EOLManagerLibrary.LoggersDataSet.FrecuencySensorsRow)((System.Data.DataRowView)this.frequencySensorBindingSource[e.RowIndex]).Row).Type_Code);
                sensor.Units = string.Empty;
            }
            else
            {
                // Choosing a real model activates the row, restores its styles and opens the next
                // row's type and model cells, so channels are added one after another. Row 9 is
                // the last row and has no next row to open.
                this.PrepareFrecuencySensor(e.RowIndex);
                this.RestoreFrecuencyRowStyle(e.RowIndex);
                this.RestoreFrecuencyUnitRow(e.RowIndex);
                if (e.RowIndex + 1 < 10)
                {
                    this.UnlockFrequencyModelCell(e.RowIndex + 1);
                    this.ApplyFrequencyChannelFilter(e.RowIndex + 1, ((EOLManagerLibrary.LoggersDataSet.FrecuencySensorsRow)((System.Data.DataRowView)this.frequencySensorBindingSource[e.RowIndex + 1]).Row).Type_Code);
                }
                sensor.Units = GlobalsDataBaseModels.ModelsDataSet.TablaModelosSensoresFrecuencia.FindByidModeloSensor(sensor.Model_Code).unidadBasica;
            }
        }
        else if (e.ColumnIndex == this.resultCheckColumn.Index)
        {
            // Checking the default-calibration box copies the model's default offset and slope
            // into the row. Unchecking it changes nothing.
            if ((bool)((DataGridViewCheckBoxCell)alarmsGrid[this.resultCheckColumn.Index, e.RowIndex]).Value)
            {
                sensor = (EOLManagerLibrary.LoggersDataSet.FrecuencySensorsRow)((System.Data.DataRowView)this.frequencySensorBindingSource[e.RowIndex]).Row;
                ModelsDataSet.TablaModelosSensoresFrecuenciaRow defaults = GlobalsDataBaseModels.ModelsDataSet.GetFrecuencySensorByModelCode(sensor.Model_Code);
                sensor.Offset = defaults.defaultOffset;
                sensor.Slope = defaults.defaultSlope;
            }
        }
        else if (e.ColumnIndex == this.resultLabelColumn.Index || e.ColumnIndex == this.resultCodeColumn.Index)
        {
            // Editing offset or slope by hand re-derives the check box. It becomes true only when
            // both values equal the model defaults exactly.
            sensor = (EOLManagerLibrary.LoggersDataSet.FrecuencySensorsRow)((System.Data.DataRowView)this.frequencySensorBindingSource[e.RowIndex]).Row;
            ModelsDataSet.TablaModelosSensoresFrecuenciaRow model = GlobalsDataBaseModels.ModelsDataSet.GetFrecuencySensorByModelCode(sensor.Model_Code);
            ((DataGridViewCheckBoxCell)alarmsGrid[this.resultCheckColumn.Index, e.RowIndex]).Value = (object)(sensor.Offset == model.defaultOffset && sensor.Slope == model.defaultSlope);
        }
        else if (e.ColumnIndex == this.resultHiddenColumn.Index)
        {
            // The hidden flag gates the import group cell of the same row in alarmListGrid.
            // Clearing the flag also resets that cell to false, so no dependent value survives
            // without its flag.
            bool hidden = (bool)((DataGridViewCheckBoxCell)alarmsGrid[this.resultHiddenColumn.Index, e.RowIndex]).Value;
            this.alarmListGrid[this.importGroupColumn.Index, e.RowIndex].ReadOnly = !hidden;
            if (!hidden)
            {
                this.alarmListGrid[this.importGroupColumn.Index, e.RowIndex].Value = (object)false;
            }
        }
        else if (e.ColumnIndex == this.resultLockedColumn.Index)
        {
            // Same gating for the locked flag and the import sort cell.
            bool locked = (bool)((DataGridViewCheckBoxCell)alarmsGrid[this.resultLockedColumn.Index, e.RowIndex]).Value;
            this.alarmListGrid[this.importSortColumn.Index, e.RowIndex].ReadOnly = !locked;
            if (!locked)
            {
                this.alarmListGrid[this.importSortColumn.Index, e.RowIndex].Value = (object)false;
            }
        }
        else if (e.ColumnIndex == this.resultEnabledColumn.Index)
        {
            // Setting the enabled flag grays the whole row and then unlocks only the flag cell.
            // Clearing the flag restores normal styling. The value is parsed from its text, which
            // Boolean.ToString gives as "True" or "False".
            if (bool.Parse(this.alarmsGrid[this.resultEnabledColumn.Index, e.RowIndex].Value.ToString()) == true)
            {
                this.GrayOutFrecuencyRow(e.RowIndex);
                this.UnlockFrequencyFlagCell(e.RowIndex);
            }
            else
            {
                this.RestoreFrecuencyRowStyle(e.RowIndex);
            }
        }
        // Memory estimates are refreshed after every edit, whichever branch ran.
        this.UpdateMemoryEstimates();
        // When at least one unique sensor code is counted, the alarm check box is forced off and
        // disabled. If timeEnabledCheckBox is also on, the protocol combo is enabled and set to
        // item 0 when nothing is selected. With a count of zero and timeSyncCheckBox on, the alarm
        // box is enabled and the combo disabled. With a count of zero and time sync off, both
        // controls keep their state.
        if (this.CountUniqueSensorCodes() != 0)
        {
            this.alarmActiveCheckBox.Checked = false;
            this.alarmActiveCheckBox.Enabled = false;
            if (this.timeEnabledCheckBox.Checked)
            {
                this.emailProtocolComboBox.Enabled = true;
                if (this.emailProtocolComboBox.SelectedIndex == -1)
                {
                    this.emailProtocolComboBox.SelectedIndex = 0;
                }
            }
        }
        else
        {
            if (this.timeSyncCheckBox.Checked)
            {
                this.alarmActiveCheckBox.Enabled = true;
                this.emailProtocolComboBox.Enabled = false;
            }
        }
        // Only columns that feed the channel name trigger a rename. The rename itself leaves names
        // the user has changed untouched.
        if (e.ColumnIndex == resultUnitColumn.Index ||
            e.ColumnIndex == frequencyComboColumn.Index ||
            e.ColumnIndex == resultStatusColumn.Index ||
            e.ColumnIndex == resultCountColumn.Index)
        {
            DataGridViewRow row = (sender as DataGridView).Rows[e.RowIndex];
            BuildFrequencyRowName(row, e.RowIndex);
        }
    }

    /// <summary>
    /// Writes a default name for a frequency channel into resultIndexColumn, but only while the
    /// current name is still a default. A default is the 1-based row number, CanalFrequencia or
    /// Canal_Frequencia followed by digits, or empty. The name is built from optional "Channel_n",
    /// the GetUnitText text, status, count and a model suffix, joined by slashes.
    /// </summary>
    private void BuildFrequencyRowName(DataGridViewRow row, int index)
    {

        // Doy nombre a los canales de frecuencia sólo la primera vez
        // que activo el canal o cuando tenga el título por defecto

        string name;
        string current = row.Cells[resultIndexColumn.Index].Value.ToString();
        if (current == "" + (index + 1) || System.Text.RegularExpressions.Regex.IsMatch(current, "^(CanalFrequencia)[0-9]+$") || System.Text.RegularExpressions.Regex.IsMatch(current, "^(Canal_Frequencia)[0-9]+$") || string.IsNullOrEmpty(current))
        {
            name = string.Empty;

            EOLManagerLibrary.ModelsDataSet.TablaModelosSensoresFrecuenciaRow model;
            // The type, model and location codes are read from the row's own cells rather than
            // from the bound data row.
            int typeCode = Convert.ToInt32(row.Cells[resultUnitColumn.Index].Value);
            int modelCode = Convert.ToInt32(row.Cells[frequencyComboColumn.Index].Value);

            int location = Convert.ToInt32(row.Cells[resultNameColumn.Index].Value);
            // With USAR_NOMBRE_DEL_CANAL on, the name starts with "Channel_n/" and the unit text
            // stands alone. With it off, the row number is appended to the unit text instead. Take
            // row index 0, unit text U, status S, count C and a model M other than the two ranges:
            // off gives "U1/S/C/M" and on gives "Channel_1/U/S/C/M".
            if (EOLManagerLibrary.GlobalsGeneral.Configuration.USAR_NOMBRE_DEL_CANAL)
            {
                name = name + "Channel_" + (index + 1).ToString() + @"/";
            }
            if (EOLManagerLibrary.GlobalsGeneral.Configuration.USAR_NOMBRE_DEL_CANAL)
            {
                name = name + this.GetUnitText(location, typeCode, modelCode) + @"/";
            }
            else
            {
                name = name + this.GetUnitText(location, typeCode, modelCode) + (index + 1).ToString() + @"/";
            }
            name = name + row.Cells[resultStatusColumn.Index].Value.ToString() + @"/";
            name = name + row.Cells[resultCountColumn.Index].Value.ToString() + @"/";

            model = GlobalsDataBaseModels.ModelsDataSet.GetFrecuencySensorByModelCode(Convert.ToInt32(row.Cells[frequencyComboColumn.Index].Value));
            // The two range models get fixed numeric suffixes, so "Range 20Hz..2kHz" becomes
            // "20_2000". Any other model name is used with spaces replaced by underscores, so
            // "Model A" becomes "Model_A".
            if (model.modeloSensor.ToString() == "Range 20Hz..2kHz")
            {
                name += "20_2000";
            }
            else if (model.modeloSensor.ToString() == "Range 200Hz..20kHz")
            {
                name += "200_20000";
            }
            else
            {
                name += model.modeloSensor.ToString().Replace(' ', '_');
            }

            row.Cells[resultIndexColumn.Index].Value = (object)name;

        }
    }

    /// <summary>
    /// Handles edits in channelsGrid, whose two rows are combined indexes 0 and 1. The model column
    /// clears or activates rows in cascade, and the reset column applies default calibration.
    /// Offset edits resync the reset box and normalise the offset into 0 to 360. Three check boxes
    /// gate alarm columns in emailRecipientsGrid, and the flag column grays or restores the row.
    /// This handler does not touch the alarm and protocol controls afterwards.
    /// </summary>
    private void HandleAnalogCellChanged(object sender, DataGridViewCellEventArgs e)
    {
        if (this.filteredSensorSource.Current == null)
        {
            return;
        }
        EOLManagerLibrary.LoggersDataSet.AnalogSensorsRow sensor;
        int i;
        EOLManagerLibrary.LoggersDataSet.AnalogSensorsRow resetSensor;
        EOLManagerLibrary.LoggersDataSet.AnalogSensorsRow offsetSensor;
        ModelsDataSet.TablaModelosSensoresAnalogicosRow resetModel;
        ModelsDataSet.TablaModelosSensoresAnalogicosRow model;
        bool repeat;
        bool ack;
        bool enable;
        if (e.ColumnIndex == this.previewRoleColumn.Index)
        {
            EOLManagerLibrary.LoggersDataSet.AnalogSensorsRow currentSensor = (EOLManagerLibrary.LoggersDataSet.AnalogSensorsRow)((System.Data.DataRowView)this.filteredSensorSource.Current).Row;

            // The model value is read from the grid cell, not the data row. A value of -1 clears
            // this row and, from row 0, row 1 as well.
            if (Convert.ToInt32(channelsGrid[e.ColumnIndex, e.RowIndex].Value) == -1)
            {
                currentSensor.Active = false;
                for (i = e.RowIndex; i < 2; i++)
                {
                    this.ClearAnalogSensor(i, true);
                    this.GrayOutAnalogRow(i);
                    this.GrayOutAnalogUnitRow(i);
                }
                // For a combined index below 3, the filter helper only unlocks the model cell, so
                // the type code 1 passed here does not change any list.
                this.ApplyAnalogModelFilter(e.RowIndex, 1);
            }
            else
            {
                this.PrepareAnalogSensor(e.RowIndex);
                this.UnlockAnalogRowStyle(e.RowIndex);
                this.RefreshAnalogRowLocks(e.RowIndex);
                // Only row 0 has a following row in this grid. Activating row 0 opens row 1's
                // model cell.
                if (e.RowIndex + 1 < 2)
                {
                    this.ApplyAnalogModelFilter(e.RowIndex + 1, 1);
                }
            }
        }
        else if (e.ColumnIndex == this.previewResetColumn.Index)
        {
            if ((bool)((DataGridViewCheckBoxCell)channelsGrid[this.previewResetColumn.Index, e.RowIndex]).Value)
            {
                resetSensor = (EOLManagerLibrary.LoggersDataSet.AnalogSensorsRow)((System.Data.DataRowView)this.filteredSensorSource[e.RowIndex]).Row;
                resetModel = GlobalsDataBaseModels.ModelsDataSet.GetAnalogSensorByModelCode(resetSensor.Model_Code);
                resetSensor.Offset = resetModel.defaultOffset;
                resetSensor.Slope = resetModel.defaultSlope;
            }
        }
        else if (e.ColumnIndex == this.previewStartColumn.Index || e.ColumnIndex == this.previewEndColumn.Index)
        {
            sensor = (EOLManagerLibrary.LoggersDataSet.AnalogSensorsRow)((System.Data.DataRowView)this.filteredSensorSource[e.RowIndex]).Row;
            model = GlobalsDataBaseModels.ModelsDataSet.GetAnalogSensorByModelCode(sensor.Model_Code);
            ((DataGridViewCheckBoxCell)channelsGrid[this.previewResetColumn.Index, e.RowIndex]).Value = (object)(sensor.Offset == model.defaultOffset && sensor.Slope == model.defaultSlope);
            // Maps any offset into [0, 360). 725 gives 5, and -30 gives -30 % 360 = -30, plus 360
            // = 330. -720 gives 0 through the zero test, which keeps the result from being exactly
            // 360. The normalised value is then written into the end column cell.
            double normalizedOffset = sensor.Offset >= 0.0 ? sensor.Offset % 360.0 : sensor.Offset % 360.0 == 0.0 ? 0.0 : sensor.Offset % 360.0 + 360.0;
            ((DataGridViewTextBoxCell)channelsGrid[this.previewEndColumn.Index, e.RowIndex]).Value = (object)normalizedOffset;
        }
        else if (e.ColumnIndex == this.previewRepeatColumn.Index)
        {

            // Each of these three flags gates a matching alarm column in emailRecipientsGrid:
            // latch, mute and invert. Clearing a flag locks its column and resets it to false.
            repeat = (bool)((DataGridViewCheckBoxCell)channelsGrid[this.previewRepeatColumn.Index, e.RowIndex]).Value;
            this.emailRecipientsGrid[this.alarmLatchColumn.Index, e.RowIndex].ReadOnly = !repeat;
            if (!repeat)
            {
                this.emailRecipientsGrid[this.alarmLatchColumn.Index, e.RowIndex].Value = (object)false;
            }
        }
        else if (e.ColumnIndex == this.previewAckColumn.Index)
        {
            ack = (bool)((DataGridViewCheckBoxCell)channelsGrid[this.previewAckColumn.Index, e.RowIndex]).Value;
            this.emailRecipientsGrid[this.alarmMuteColumn.Index, e.RowIndex].ReadOnly = !ack;
            if (!ack)
            {
                this.emailRecipientsGrid[this.alarmMuteColumn.Index, e.RowIndex].Value = (object)false;
            }
        }
        else if (e.ColumnIndex == this.previewEnableColumn.Index)
        {
            enable = (bool)((DataGridViewCheckBoxCell)channelsGrid[this.previewEnableColumn.Index, e.RowIndex]).Value;
            this.emailRecipientsGrid[this.alarmInvertColumn.Index, e.RowIndex].ReadOnly = !enable;
            if (!enable)
            {
                this.emailRecipientsGrid[this.alarmInvertColumn.Index, e.RowIndex].Value = (object)false;
            }
        }
        else if (e.ColumnIndex == this.previewFlagColumn.Index)
        {
            // Same gray-out and single-cell unlock pattern as the frequency grid's enabled flag.
            if (bool.Parse(channelsGrid[this.previewFlagColumn.Index, e.RowIndex].Value.ToString()) == true)
            {
                this.GrayOutAnalogRow(e.RowIndex);
                this.UnlockAnalogCheckCell(e.RowIndex);
            }
            else
            {
                this.UnlockAnalogRowStyle(e.RowIndex);
            }
        }
        // After an end column edit, a negative stored offset is shifted by one turn, so -30
        // becomes 330. This runs after the branch chain, whichever branch matched.
        if (e.ColumnIndex == this.previewEndColumn.Index)
        {
            offsetSensor = (EOLManagerLibrary.LoggersDataSet.AnalogSensorsRow)((System.Data.DataRowView)this.filteredSensorSource[e.RowIndex]).Row;
            if (offsetSensor.Offset < 0.0)
            {
                offsetSensor.Offset = 360.0 + offsetSensor.Offset;
            }
        }

        UpdateMemoryEstimates();

        if (e.ColumnIndex == this.previewPriorityColumn.Index ||
            e.ColumnIndex == this.previewRoleColumn.Index ||
            e.ColumnIndex == this.previewAvgColumn.Index ||
            e.ColumnIndex == this.previewSumColumn.Index)
        {
            DataGridViewRow row = (sender as DataGridView).Rows[e.RowIndex];
            this.BuildAnalogRowName(row, e.RowIndex);
        }
    }

    /// <summary>
    /// Writes a default name for a first-grid analog channel into previewRateColumn, using the same
    /// still-default test as the frequency rename. With USAR_NOMBRE_DEL_CANAL off, the name is "CH"
    /// plus the 1-based row, then average, sum and model name, all slash-separated. Row index 1,
    /// average A, sum B and model "Probe X" give "CH2/A/B/Probe_X". With the flag on, "Channel_n/"
    /// and a looked-up resource string replace the "CH" part.
    /// </summary>
    private void BuildAnalogRowName(DataGridViewRow row, int index)
    {

        string current = row.Cells[this.previewRateColumn.Index].Value.ToString();
        if (current == "" + (index + 1) || System.Text.RegularExpressions.Regex.IsMatch(current, "^(CanalFrequencia)[0-9]+$") || System.Text.RegularExpressions.Regex.IsMatch(current, "^(Canal_Frequencia)[0-9]+$") || string.IsNullOrEmpty(current))
        {
            string name = string.Empty;
            int priority = Convert.ToInt32(row.Cells[this.previewPriorityColumn.Index].Value);
            int modelCode = Convert.ToInt32(row.Cells[this.previewRoleColumn.Index].Value);
            int note = Convert.ToInt32(row.Cells[this.previewNoteColumn.Index].Value);

            if (EOLManagerLibrary.GlobalsGeneral.Configuration.USAR_NOMBRE_DEL_CANAL)
            {
                name = name + "Channel_" + (index + 1).ToString() + @"/";
            }
            if (EOLManagerLibrary.GlobalsGeneral.Configuration.USAR_NOMBRE_DEL_CANAL)
            {
                name = name + StringLookup.GetString(-126144994);
            }
            else
            {
                name = name + "CH" + (index + 1).ToString() + @"/";
            }
            name = name + row.Cells[this.previewAvgColumn.Index].Value.ToString() + @"/";
            name = name + row.Cells[this.previewSumColumn.Index].Value.ToString() + @"/";
            // The model is looked up from the model cell to get the name that ends the channel
            // name.
            ModelsDataSet.TablaModelosSensoresAnalogicosRow model = GlobalsDataBaseModels.ModelsDataSet.GetAnalogSensorByModelCode(Convert.ToInt32(row.Cells[this.previewRoleColumn.Index].Value));
            name += model.modeloSensor.ToString().Replace(' ', '_');

            row.Cells[this.previewRateColumn.Index].Value = (object)name;

        }
    }

    /// <summary>
    /// Handles edits in analogSensorGrid, the thirteen-row grid bound to digitalSensorSource. Grid
    /// row r is combined index r + 3 for every helper, so row 0 is combined 3 and row 12 is
    /// combined 15. Type and model changes cascade as in the frequency handler, and flags gate the
    /// analogTable columns. Memory, alarm controls and channel names are refreshed at the end.
    /// </summary>
    private void HandleSecondAnalogCellChanged(object sender, DataGridViewCellEventArgs e)
    {
        if (this.digitalSensorSource.Current == null)
        {
            return;
        }

        EOLManagerLibrary.LoggersDataSet.AnalogSensorsRow sensor;
        if (e.ColumnIndex == this.analogTypeColumn.Index)
        {
            sensor = (EOLManagerLibrary.LoggersDataSet.AnalogSensorsRow)((System.Data.DataRowView)this.digitalSensorSource.Current).Row;
            // Type -1 turns the channel off, clears and grays this row and each later one through
            // grid row 12, and then reopens only this row's type cell.
            if (sensor.Type_Code == -1)
            {
                sensor.Active = false;
                for (int i = e.RowIndex; i < 13; i++)
                {
                    this.ClearAnalogSensor(i + 1 + 2, false);
                    this.GrayOutAnalogRow(i + 1 + 2);
                    this.GrayOutAnalogUnitRow(i + 1 + 2);
                }
                this.UnlockAnalogTypeCell(e.RowIndex + 1 + 2);
                sensor.Units = string.Empty;
            }
            else
            {
                // A real type refilters the model list and unlocks the model cell. If a model was
                // already set, it is replaced by the first model of the new type with offset 0 and
                // that model's base unit. Type code 12 starts with slope 1.0 and every other type
                // with 0.0.
                this.ApplyAnalogModelFilter(e.RowIndex + 1 + 2, sensor.Type_Code);
                if (sensor.Model_Code != -1)
                {
                    this.DeactivateAnalogSensor(e.RowIndex + 1 + 2, false);
                    sensor.Active = !false;
                    sensor.Model_Code = EOLManagerLibrary.GlobalsDataBaseModels.ModelsDataSet.GetPrimerModeloDeUnSensorAnalogico(sensor.Type_Code, ModelsDataSet.ModelosLogger.ULOG_FREQUENCY);
                    if (sensor.Type_Code == 12)
                    {
                        sensor.Slope = 1.0;
                    }
                    else
                    {
                        sensor.Slope = 0.0;
                    }
                    sensor.Offset = 0.0;
                    sensor.Units = GlobalsDataBaseModels.ModelsDataSet.TablaModelosSensoresAnalogicos.FindByidModeloSensor(sensor.Model_Code).unidadBasica;
                }
            }
        }
        else if (e.ColumnIndex == this.analogUnitColumn.Index)
        {
            sensor = (EOLManagerLibrary.LoggersDataSet.AnalogSensorsRow)((System.Data.DataRowView)this.digitalSensorSource.Current).Row;
            // Model -1 triggers the same cascade as type -1.
            if (sensor.Model_Code == -1)
            {
                sensor.Active = false;
                for (int i = e.RowIndex; i < 13; i++)
                {
                    this.ClearAnalogSensor(i + 1 + 2, false);
                    this.GrayOutAnalogRow(i + 1 + 2);
                    this.GrayOutAnalogUnitRow(i + 1 + 2);
                }
                this.UnlockAnalogTypeCell(e.RowIndex + 1 + 2);
                sensor.Units = string.Empty;
            }
            else
            {
                this.PrepareAnalogSensor(e.RowIndex + 1 + 2);
                this.UnlockAnalogRowStyle(e.RowIndex + 1 + 2);
                this.RefreshAnalogRowLocks(e.RowIndex + 1 + 2);
                // Grid row 12 is the last row. For r below 12, the next row's type cell, at
                // combined index r + 4, is unlocked.
                if (e.RowIndex + 1 < 13)
                {
                    this.UnlockAnalogTypeCell(e.RowIndex + 1 + 1 + 2);
                }
                sensor.Units = GlobalsDataBaseModels.ModelsDataSet.TablaModelosSensoresAnalogicos.FindByidModeloSensor(sensor.Model_Code).unidadBasica;
            }
        }
        else if (e.ColumnIndex == this.previewCheckColumn.Index)
        {
            if ((bool)((DataGridViewCheckBoxCell)analogSensorGrid[this.previewCheckColumn.Index, e.RowIndex]).Value)
            {
                sensor = (EOLManagerLibrary.LoggersDataSet.AnalogSensorsRow)((System.Data.DataRowView)this.digitalSensorSource[e.RowIndex]).Row;
                ModelsDataSet.TablaModelosSensoresAnalogicosRow defaults = GlobalsDataBaseModels.ModelsDataSet.GetAnalogSensorByModelCode(sensor.Model_Code);
                sensor.Offset = defaults.defaultOffset;
                sensor.Slope = defaults.defaultSlope;
            }
        }
        else if (e.ColumnIndex == this.previewLabelColumn.Index || e.ColumnIndex == this.previewCodeColumn.Index)
        {
            sensor = (EOLManagerLibrary.LoggersDataSet.AnalogSensorsRow)((System.Data.DataRowView)this.digitalSensorSource[e.RowIndex]).Row;
            ModelsDataSet.TablaModelosSensoresAnalogicosRow model = GlobalsDataBaseModels.ModelsDataSet.GetAnalogSensorByModelCode(sensor.Model_Code);
            ((DataGridViewCheckBoxCell)analogSensorGrid[this.previewCheckColumn.Index, e.RowIndex]).Value = (object)(sensor.Offset == model.defaultOffset && sensor.Slope == model.defaultSlope);
        }
        else if (e.ColumnIndex == this.previewHiddenColumn.Index)
        {
            bool hidden = (bool)((DataGridViewCheckBoxCell)analogSensorGrid[this.previewHiddenColumn.Index, e.RowIndex]).Value;
            // Hidden, locked and visible gate channelRangeColumn, channelFormatColumn and
            // channelExtraColumn in analogTable. These are the same cells RefreshAnalogRowLocks
            // relocks from the sensor flags. Clearing a flag also resets its cell to false.
            this.analogTable[this.channelRangeColumn.Index, e.RowIndex].ReadOnly = !hidden;
            if (!hidden)
            {
                this.analogTable[this.channelRangeColumn.Index, e.RowIndex].Value = (object)false;
            }
        }
        else if (e.ColumnIndex == this.previewLockedColumn.Index)
        {
            bool locked = (bool)((DataGridViewCheckBoxCell)analogSensorGrid[this.previewLockedColumn.Index, e.RowIndex]).Value;
            this.analogTable[this.channelFormatColumn.Index, e.RowIndex].ReadOnly = !locked;
            if (!locked)
            {
                this.analogTable[this.channelFormatColumn.Index, e.RowIndex].Value = (object)false;
            }
        }
        else if (e.ColumnIndex == this.previewVisibleColumn.Index)
        {
            bool visible = (bool)((DataGridViewCheckBoxCell)analogSensorGrid[this.previewVisibleColumn.Index, e.RowIndex]).Value;
            this.analogTable[this.channelExtraColumn.Index, e.RowIndex].ReadOnly = !visible;
            if (!visible)
            {
                this.analogTable[this.channelExtraColumn.Index, e.RowIndex].Value = (object)false;
            }

        }
        else if (e.ColumnIndex == this.previewEnabledColumn.Index)
        {
            // The enabled flag works as in the other grids, with the row shifted to its combined
            // index.
            if ((bool)((DataGridViewCheckBoxCell)analogSensorGrid[this.previewEnabledColumn.Index, e.RowIndex]).Value)
            {
                this.GrayOutAnalogRow(e.RowIndex + 1 + 2);
                this.UnlockAnalogCheckCell(e.RowIndex + 1 + 2);
            }
            else
            {
                this.UnlockAnalogRowStyle(e.RowIndex + 1 + 2);
            }
        }
        if (e.ColumnIndex == this.previewCodeColumn.Index)
        {
            sensor = (EOLManagerLibrary.LoggersDataSet.AnalogSensorsRow)((System.Data.DataRowView)this.digitalSensorSource[e.RowIndex]).Row;
            // Only for type 12, a negative offset entered in the code column is moved up by 360,
            // so -90 becomes 270.
            if (sensor.Offset < 0.0 && sensor.Type_Code == 12)
            {
                sensor.Offset = 360.0 + sensor.Offset;
            }
        }

        UpdateMemoryEstimates();
        // Same alarm and protocol control rules as in HandleFrequencyCellChanged.
        if (this.CountUniqueSensorCodes() != 0)
        {
            this.alarmActiveCheckBox.Checked = false;
            this.alarmActiveCheckBox.Enabled = false;
            if (this.timeEnabledCheckBox.Checked)
            {
                this.emailProtocolComboBox.Enabled = true;
                if (this.emailProtocolComboBox.SelectedIndex == -1)
                {
                    this.emailProtocolComboBox.SelectedIndex = 0;
                }
            }
        }
        else
        {
            if (this.timeSyncCheckBox.Checked)
            {
                this.alarmActiveCheckBox.Enabled = true;
                this.emailProtocolComboBox.Enabled = false;
            }
        }

        // Only the type, model, status and count columns feed the name, so only they trigger a
        // rename.
        if (e.ColumnIndex == this.analogTypeColumn.Index ||
            e.ColumnIndex == this.analogUnitColumn.Index ||
            e.ColumnIndex == this.previewStatusColumn.Index ||
            e.ColumnIndex == this.previewCountColumn.Index)
        {
            DataGridViewRow row = (sender as DataGridView).Rows[e.RowIndex];
            this.BuildSecondAnalogRowName(row, e.RowIndex);
        }
    }

    /// <summary>
    /// Writes the default name for a second-grid channel into previewIndexColumn. Besides the tests
    /// used by the other rename methods, "Canal_Event" followed by index minus 4 also counts as a
    /// default name, so index 5 accepts "Canal_Event1".
    /// </summary>
    private void BuildSecondAnalogRowName(DataGridViewRow row, int index)
    {
        // Doy nombre a los canales sólo la primera vez
        // que activo el canal o cuando tenga el título por defecto
        string current = row.Cells[this.previewIndexColumn.Index].Value.ToString();
        if (current == "" + (index + 1) ||
                System.Text.RegularExpressions.Regex.IsMatch(current, "^(CanalFrequencia)[0-9]+$") ||
                System.Text.RegularExpressions.Regex.IsMatch(current, "^(Canal_Frequencia)[0-9]+$") ||
                string.IsNullOrEmpty(current) ||
                current == "Canal_Event" + (index - 4))
        {
            // Poner Nombre al Canal solo si nunca lo ha tenido 
            string name = string.Empty;
            int typeCode = Convert.ToInt32(row.Cells[this.analogTypeColumn.Index].Value);
            int modelCode = Convert.ToInt32(row.Cells[this.analogUnitColumn.Index].Value);
            int location = Convert.ToInt32(row.Cells[this.previewNameColumn.Index].Value);

            // Rows past index 4 are numbered from index minus 4, and other rows from index plus 1.
            // Index 6 gives 2 and index 3 gives 4.
            if (EOLManagerLibrary.GlobalsGeneral.Configuration.USAR_NOMBRE_DEL_CANAL)
            {
                if (index > 4)
                {
                    name = name + "Channel_" + (index - 4).ToString() + @"/";
                }
                else
                {
                    name = name + "Channel_" + (index + 1).ToString() + @"/";
                }
            }

            if (EOLManagerLibrary.GlobalsGeneral.Configuration.USAR_NOMBRE_DEL_CANAL)
            {
                name = name + this.GetStatusText(location, typeCode, modelCode);
            }
            else
            {
                // With the flag off, the status text gets the row number and a slash. Index 6 with
                // status text T, status S, count C and model "Gauge B" gives "T2/S/C/Gauge_B".
                if (index > 4)
                {
                    name = name + this.GetStatusText(location, typeCode, modelCode) + (index - 4).ToString() + @"/";
                }
                else
                {
                    name = name + this.GetStatusText(location, typeCode, modelCode) + (index + 1).ToString() + @"/";
                }
            }

            name = name + row.Cells[this.previewStatusColumn.Index].Value.ToString() + @"/";
            name = name + row.Cells[this.previewCountColumn.Index].Value.ToString() + @"/";

            // The model's display name, with spaces turned into underscores, ends the channel
            // name.
            EOLManagerLibrary.ModelsDataSet.TablaModelosSensoresAnalogicosRow model = EOLManagerLibrary.GlobalsDataBaseModels.ModelsDataSet.GetAnalogSensorByModelCode(Convert.ToInt32(row.Cells[this.analogUnitColumn.Index].Value));
            name += model.modeloSensor.ToString().Replace(' ', '_');

            row.Cells[this.previewIndexColumn.Index].Value = (object)name;
        }
    }
}
