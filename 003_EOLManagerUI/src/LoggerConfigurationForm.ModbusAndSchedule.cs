/*
 * Turns the logger configuration form's current state into outputs for the user. BuildModbusConfig
 * reads identification and Modbus fields plus the frequency and analog channel rows, and produces
 * a text description and a ModbusAddressMap. RebuildScheduleList builds a day-by-day list of
 * report and download events from the time settings. The event handlers gate most of this on
 * loadOptions not being StandAlone, toggle control states and push grid edits into the bound data.
 * LoadLoggerSettings and ShowHardwareCompatibilityWarnings compare the form with currentLoggerRow
 * and fill or reset the dependent controls.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using EOLManagerLibrary;

public sealed partial class LoggerConfigurationForm : Form, IFormLoggerConfiguration
{
	/// <summary>
	/// Builds the description and the register map together, in three appended sections, and
	/// assigns the out map only at the end. Seven fixed entries sit at 40001 to 40013, two
	/// registers apart. Each statistic flagged on a channel row then takes the next free address,
	/// also two apart. Example: frequency channel 1 with Value and Maximum, and channel 2 with
	/// Mean, get 40015, 40017 and 40019; the first analog entry then starts at 40021.
	/// </summary>
	private string BuildModbusConfig(out ModbusAddressMap modbusAddresses)
	{
		// Next free register address; each entry written in the loops below claims it and advances
		// it by 2.
		int dir = 0;
		StringBuilder description = new StringBuilder();
		ModbusAddressMap map = new ModbusAddressMap();

		#region Sección Identificación

		description.Append(ConstantLoader.GET_GENERAL_INFORMATION + StringLookup.GetString(-126133590));
		description.Append(StringLookup.GetString(-126103238));
		description.Append(ConstantLoader.GET_SERIAL_NUMBER + StringLookup.GetString(-126135947) + scheduleIntervalTextBox.Text + StringLookup.GetString(-126133590));
		description.Append(ConstantLoader.SITE_NAME + StringLookup.GetString(-126135947) + storageNameTextBox.Text + StringLookup.GetString(-126133590));
		description.Append(ConstantLoader.SITE_NUMBER + StringLookup.GetString(-126135947) + siteNumberTextBox.Text + StringLookup.GetString(-126133590));
		// The map keeps the same raw texts that were just appended to the description, so the two
		// outputs agree on identification data.
		map.SerialNumber = scheduleIntervalTextBox.Text;
		map.SiteName = storageNameTextBox.Text;
		map.SiteNumber = siteNumberTextBox.Text;
		description.Append(StringLookup.GetString(-126133590));

		#endregion

		#region Sección Configuración

		description.Append(ConstantLoader.SETTINGS + StringLookup.GetString(-126133590));
		description.Append(StringLookup.GetString(-126103238));
		description.Append(ConstantLoader.LOGGER_SLAVE_ADDRESS + StringLookup.GetString(-126135947) + emailPortLabel.Text + StringLookup.GetString(-126133590));
		description.Append(ConstantLoader.LOGGER_REGISTER_NUMBER + StringLookup.GetString(-126135947) + emailLabel2.Text + StringLookup.GetString(-126133590));
		description.Append(ConstantLoader.LOGGER_DEVICE_IDENTIFIER + StringLookup.GetString(-126135947) + emailPasswordLabel.Text + StringLookup.GetString(-126133590));
		description.Append(ConstantLoader.LOGGER_PROTOCOL + StringLookup.GetString(-126135947) + alarmTypeComboBox.Text + StringLookup.GetString(-126133590));
		// A blank or non-numeric field gives 0 here instead of throwing, so the map is still built
		// when the form has incomplete settings.
		if (!Int32.TryParse(emailPortLabel.Text, out map.SlaveNumber)) map.SlaveNumber = 0;
		if (!Int32.TryParse(emailLabel2.Text, out map.RegisterCount)) map.RegisterCount = 0;
		map.DeviceID = emailPasswordLabel.Text; ;
		map.Protocol = alarmTypeComboBox.Text;
		description.Append(StringLookup.GetString(-126133590));

		#endregion

		#region Sección Direccionamiento

		description.Append(ConstantLoader.ADDRESS_MAP_PROTOCOL + StringLookup.GetString(-126133590));
		description.Append(StringLookup.GetString(-126103238));
		// The address prefixes on these seven description lines come from looked-up strings, not
		// from the numbers used in map.AddressMap below, so neither is derived from the other.
		description.Append(StringLookup.GetString(-126103281) + ConstantLoader.LOGGER_DEVICE_IDENTIFIER + StringLookup.GetString(-126133590));
		description.Append(StringLookup.GetString(-126103046) + ConstantLoader.HARDWARE_TYPE + StringLookup.GetString(-126133590));
		description.Append(StringLookup.GetString(-126103063) + ConstantLoader.FIRMWARE_VERSION + StringLookup.GetString(-126133590));
		description.Append(StringLookup.GetString(-126103084) + ConstantLoader.LATITUDE + StringLookup.GetString(-126133590));
		description.Append(StringLookup.GetString(-126103101) + ConstantLoader.LONGITUDE + StringLookup.GetString(-126133590));
		description.Append(StringLookup.GetString(-126103090) + ConstantLoader.ALTITUDE + StringLookup.GetString(-126133590));
		description.Append(StringLookup.GetString(-126103107) + ConstantLoader.DENSITOMETER + StringLookup.GetString(-126133590));
		map.AddressMap.Add(new AddressAndName(40001, ConstantLoader.LOGGER_DEVICE_IDENTIFIER));
		map.AddressMap.Add(new AddressAndName(40003, ConstantLoader.HARDWARE_TYPE));
		map.AddressMap.Add(new AddressAndName(40005, ConstantLoader.FIRMWARE_VERSION));
		map.AddressMap.Add(new AddressAndName(40007, ConstantLoader.LATITUDE));
		map.AddressMap.Add(new AddressAndName(40009, ConstantLoader.LONGITUDE));
		map.AddressMap.Add(new AddressAndName(40011, ConstantLoader.ALTITUDE));
		map.AddressMap.Add(new AddressAndName(40013, ConstantLoader.DENSITOMETER));
		// The first dynamic address follows the last fixed entry: 40013 + 2.
		dir = 40015;

		int i;
		LoggersDataSet.FrecuencySensorsRow frequencyChannelsDataRow;
		// Rows are read in the binding source's current order, and the channel number shown in a
		// title is that position plus one, not a value stored in the row.
		for (i = 0; i < frequencySensorBindingSource.Count; i++)
		{
			frequencyChannelsDataRow = (LoggersDataSet.FrecuencySensorsRow)((DataRowView)frequencySensorBindingSource[i]).Row;

			// The flags are checked in a fixed order: Value, MeanValue, Maximum, Minimum, StdDev,
			// IT30. Both the address order and the description order depend on this sequence.
			if (frequencyChannelsDataRow.Modbus_Value)
			{
				string title = StringLookup.GetString(-126103128) + (i + 1).ToString() + StringLookup.GetString(-126103150);
				title += StringLookup.GetString(-126135964) + frequencyChannelsDataRow.User_Name + StringLookup.GetString(-126135953);

				description.Append(dir + StringLookup.GetString(-126103167) + title + StringLookup.GetString(-126133590));
				map.AddressMap.Add(new AddressAndName(dir, title));
				dir += 2;
			}
			if (frequencyChannelsDataRow.Modbus_MeanValue)
			{
				string title = StringLookup.GetString(-126103128) + (i + 1).ToString() + StringLookup.GetString(-126103159);
				title += StringLookup.GetString(-126135964) + frequencyChannelsDataRow.User_Name + StringLookup.GetString(-126135953);

				description.Append(dir + StringLookup.GetString(-126103167) + title + StringLookup.GetString(-126133590));
				map.AddressMap.Add(new AddressAndName(dir, title));
				dir += 2;
			}
			if (frequencyChannelsDataRow.Modbus_Maximum)
			{
				string title = StringLookup.GetString(-126103128) + (i + 1).ToString() + StringLookup.GetString(-126103436);
				title += StringLookup.GetString(-126135964) + frequencyChannelsDataRow.User_Name + StringLookup.GetString(-126135953);

				description.Append(dir + StringLookup.GetString(-126103167) + title + StringLookup.GetString(-126133590));
				map.AddressMap.Add(new AddressAndName(dir, title));
				dir += 2;
			}
			if (frequencyChannelsDataRow.Modbus_Minimum)
			{
				string title = StringLookup.GetString(-126103128) + (i + 1).ToString() + StringLookup.GetString(-126103456);
				title += StringLookup.GetString(-126135964) + frequencyChannelsDataRow.User_Name + StringLookup.GetString(-126135953);

				description.Append(dir + StringLookup.GetString(-126103167) + title + StringLookup.GetString(-126133590));
				map.AddressMap.Add(new AddressAndName(dir, title));
				dir += 2;
			}
			if (frequencyChannelsDataRow.Modbus_StdDev)
			{
				string title = StringLookup.GetString(-126103128) + (i + 1).ToString() + StringLookup.GetString(-126103444);
				title += StringLookup.GetString(-126135964) + frequencyChannelsDataRow.User_Name + StringLookup.GetString(-126135953);

				description.Append(dir + StringLookup.GetString(-126103167) + title + StringLookup.GetString(-126133590));
				map.AddressMap.Add(new AddressAndName(dir, title));
				dir += 2;
			}
			if (frequencyChannelsDataRow.Modbus_IT30)
			{
				string title = StringLookup.GetString(-126103128) + (i + 1).ToString() + StringLookup.GetString(-126103464);
				title += StringLookup.GetString(-126135964) + frequencyChannelsDataRow.User_Name + StringLookup.GetString(-126135953);

				description.Append(dir + StringLookup.GetString(-126103167) + title + StringLookup.GetString(-126133590));
				map.AddressMap.Add(new AddressAndName(dir, title));
				dir += 2;
			}
		}

		string temp;
		LoggersDataSet.AnalogSensorsRow analogOrRelayChannelsDataRow;
		// The same address counter continues here, so analog entries always follow every frequency
		// entry. Only five statistic flags are read for these rows.
		for (i = 0; i < analogSensorBindingSource.Count; i++)
		{
			analogOrRelayChannelsDataRow = (LoggersDataSet.AnalogSensorsRow)((DataRowView)analogSensorBindingSource[i]).Row;

			int index;
			// The row position picks a title prefix and a per-group index. Positions 0–1 use the
			// first prefix with indexes 1–2. Position 2 is skipped. Positions 3–7 use the second
			// prefix with indexes 1–5. Position 8 onward uses the third prefix, so row 8 gets
			// index 1.
			if (i < 2)
			{
				temp = StringLookup.GetString(-126145016);
				index = i + 1;
			}
			else if (i == 2)
			{
				// Skipping this row before any flag is read means it never takes a register
				// address, whatever its flags are.
				continue;
			}
			else if (i < 8)
			{
				temp = StringLookup.GetString(-126144669);
				index = i - 2;
			}
			else
			{
				temp = StringLookup.GetString(-126144659);
				index = i - 2 - 5;
			}

			if (analogOrRelayChannelsDataRow.Modbus_Value)
			{
				string title = temp + StringLookup.GetString(-126103481) + index.ToString() + StringLookup.GetString(-126103150);
				title += StringLookup.GetString(-126135964) + analogOrRelayChannelsDataRow.User_Name + StringLookup.GetString(-126135953);

				description.Append(dir + StringLookup.GetString(-126103167) + title + StringLookup.GetString(-126133590));
				map.AddressMap.Add(new AddressAndName(dir, title));
				dir += 2;
			}
			if (analogOrRelayChannelsDataRow.Modbus_MeanValue)
			{
				string title = temp + StringLookup.GetString(-126103481) + index.ToString() + StringLookup.GetString(-126103159);
				title += StringLookup.GetString(-126135964) + analogOrRelayChannelsDataRow.User_Name + StringLookup.GetString(-126135953);

				description.Append(dir + StringLookup.GetString(-126103167) + title + StringLookup.GetString(-126133590));
				map.AddressMap.Add(new AddressAndName(dir, title));
				dir += 2;
			}
			if (analogOrRelayChannelsDataRow.Modbus_Maximum)
			{
				string title = temp + StringLookup.GetString(-126103481) + index.ToString() + StringLookup.GetString(-126103436);
				title += StringLookup.GetString(-126135964) + analogOrRelayChannelsDataRow.User_Name + StringLookup.GetString(-126135953);

				description.Append(dir + StringLookup.GetString(-126103167) + title + StringLookup.GetString(-126133590));
				map.AddressMap.Add(new AddressAndName(dir, title));
				dir += 2;
			}
			if (analogOrRelayChannelsDataRow.Modbus_Minimum)
			{
				string title = temp + StringLookup.GetString(-126103481) + index.ToString() + StringLookup.GetString(-126103456);
				title += StringLookup.GetString(-126135964) + analogOrRelayChannelsDataRow.User_Name + StringLookup.GetString(-126135953);

				description.Append(dir + StringLookup.GetString(-126103167) + title + StringLookup.GetString(-126133590));
				map.AddressMap.Add(new AddressAndName(dir, title));
				dir += 2;
			}
			if (analogOrRelayChannelsDataRow.Modbus_StdDev)
			{
				string title = temp + StringLookup.GetString(-126103481) + index.ToString() + StringLookup.GetString(-126103444);
				title += StringLookup.GetString(-126135964) + analogOrRelayChannelsDataRow.User_Name + StringLookup.GetString(-126135953);

				description.Append(dir + StringLookup.GetString(-126103167) + title + StringLookup.GetString(-126133590));
				map.AddressMap.Add(new AddressAndName(dir, title));
				dir += 2;
			}
		}

		#endregion

		// Assigned only here, so an exception thrown earlier leaves the caller without a map.
		modbusAddresses = map;

		return description.ToString();
	}

	/// <summary>
	/// Gathers distinct model codes for the configured sensors and hands them to UserDocumentation.
	/// Frequency codes come from the first 10 frequency rows. Analog codes come from the first 2
	/// filtered analog rows and the first 13 digital rows. Each scan stops at the first row whose
	/// code is -1. The scans index the binding sources directly, so each source must hold at least
	/// that many rows.
	/// </summary>
	private void ShowConnectionDiagrams(object sender, EventArgs e)
	{
		this.Cursor = Cursors.WaitCursor;
		int i;

		// Muestro una ventana con un mensaje de espera 
		Form frmWaitForm = new WaitForm();
		// Refresh paints the wait window right away, because the rest of the method runs on the UI
		// thread and would otherwise block painting.
		frmWaitForm.Show();
		frmWaitForm.Refresh();

		// Cargo los códigos de equipo en una variable
		List<int> frequencyEquipmentCodes = new List<int>();
		List<int> analogchanEquipmentCodes = new List<int>();
		for (i = 0; i < 10; i++)
		{
			LoggersDataSet.FrecuencySensorsRow row = (LoggersDataSet.FrecuencySensorsRow)((DataRowView)frequencySensorBindingSource[i]).Row;

			// A code of -1 ends the scan, so any rows after the first -1 are never examined.
			if (row.Model_Code == -1) break;

			if (!frequencyEquipmentCodes.Contains(row.Model_Code))
			{
				frequencyEquipmentCodes.Add(row.Model_Code);
			}
		}

		// Cargo los códigos de equipo en una variable
		for (i = 0; i < 2; i++)
		{
			LoggersDataSet.AnalogSensorsRow analogChannel = (LoggersDataSet.AnalogSensorsRow)((DataRowView)filteredSensorSource[i]).Row;

			if (analogChannel.Model_Code == -1) break;

			if (!analogchanEquipmentCodes.Contains(analogChannel.Model_Code))
			{
				analogchanEquipmentCodes.Add(analogChannel.Model_Code);
			}
		}
		for (i = 0; i < 13; i++)
		{
			LoggersDataSet.AnalogSensorsRow relayChannel = (LoggersDataSet.AnalogSensorsRow)((DataRowView)digitalSensorSource[i]).Row;

			if (relayChannel.Model_Code == -1) break;

			// Relay codes go into the same list as the analog codes, so a code seen in both
			// sources is passed only once.
			if (!analogchanEquipmentCodes.Contains(relayChannel.Model_Code))
			{
				analogchanEquipmentCodes.Add(relayChannel.Model_Code);
			}
		}
		UserDocumentation.MostrarDiagramasConexiones(frequencyEquipmentCodes, analogchanEquipmentCodes);
		frmWaitForm.Close();

		Cursor = Cursors.Default;
	}

	/// <summary>
	/// Returns 0 when the settings are acceptable and -1 when they are not. Either checkbox being
	/// unchecked accepts at once, and either hour field failing to parse rejects. The picker time
	/// becomes fractional hours, close to hour + minute/60; 14:30 gives 14.5. When dateRadio1 or
	/// dateRadio2 is checked, a time inside the window between the two hours, bounds included, is
	/// rejected. Example: from 8 to 18 rejects 12.5. From 22 to 6 the window wraps, so times at or
	/// after 22 or at or before 6 are rejected.
	/// </summary>
	private int ValidateTimeWindow()
	{
		if (!advancedCheckBox2.Checked || !advancedBackupCheckBox1.Checked) return 0;

		int hourFromGMT;
		if (!Int32.TryParse(advancedPathTextBox.Text, out hourFromGMT))
			return -1;

		int hourToStart;
		if (!Int32.TryParse(advancedUserTextBox.Text, out hourToStart))
			return -1;

		// True when the start hour is not after the from hour, which means the window runs through
		// midnight and the test below flips from "between" to "outside".
		bool adelanto = hourToStart <= hourFromGMT;
		double isTime = dateStartPicker.Value.Hour + (0.01 * 100 / 60) * dateStartPicker.Value.Minute;

		if (dateRadio1.Checked || dateRadio2.Checked)
		{
			if (adelanto && (isTime <= hourToStart || hourFromGMT <= isTime) || !adelanto && (hourFromGMT <= isTime && isTime <= hourToStart))
			{
				return -1;
			}
		}

		return 0;
	}

	/// <summary>
	/// In StandAlone mode the controls are left untouched. Otherwise filterRadio2 is forced to be
	/// the opposite of filterRadio1. The checked list is enabled only when the backup option is on,
	/// filterRadio1 is selected and dateRangeRadio4 is not.
	/// </summary>
	private void ToggleSecondaryCheck(object sender, EventArgs e)
	{
		if (loadOptions == LoadOptions.StandAlone) return;

		// Actualiza los valores
		filterRadio2.Checked = !filterRadio1.Checked;
		filterCheckedList.Enabled = advancedBackupCheckBox1.Checked && filterRadio1.Checked && !dateRangeRadio4.Checked;

		UpdateMemoryEstimates();
	}

	/// <summary>
	/// This is the counterpart of ToggleSecondaryCheck: the date box depends on filterRadio2 where
	/// the checked list depends on filterRadio1. Both handlers finish by recomputing the memory
	/// estimates.
	/// </summary>
	private void UpdateAxrEnabled(object sender, EventArgs e)
	{
		if (loadOptions == LoadOptions.StandAlone) return;

		// Actualiza los valores
		dateTextBox.Enabled = advancedBackupCheckBox1.Checked && filterRadio2.Checked && !dateRangeRadio4.Checked;

		UpdateMemoryEstimates();
	}

	/// <summary>
	/// Rebuilds filterListView from scratch. All events are placed on today's date and marked as
	/// UTC: the hourly and conditions reports, the memory-full report, and the automatic download
	/// with its retry attempts. When retries run past midnight, the hourly and conditions reports
	/// are repeated on each following day. The events are then sorted by time and written out with
	/// a header row at each day change.
	/// </summary>
	private void RebuildScheduleList()
	{
		// Limpia el control de la tabla
		filterListView.Items.Clear();

		DateTime now;
		List<LogItem> items = new List<LogItem>();
		LogItem hourItem1 = null;
		LogItem hourItem2 = null;

		// Generamos los reportes horarios si se requieren
		if (advancedCheckBox2.Checked && advancedPathTextBox.Text != null && advancedUserTextBox.Text != null)
		{
			int timeRangeFrom, timeRangeTo;
			if (Int32.TryParse(advancedUserTextBox.Text, out timeRangeTo) && Int32.TryParse(advancedPathTextBox.Text, out timeRangeFrom) && timeRangeTo >= 0 && timeRangeTo <= 23 && timeRangeFrom >= 0 && timeRangeFrom <= 23)
			{
				hourItem1 = new LogItem();
				// The hour typed by the user is taken as a UTC hour on today's date; the local
				// time is shown separately when the list is rendered.
				hourItem1.Timestamp = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, timeRangeFrom, 0, 0, DateTimeKind.Utc);
				hourItem1.Label = ConstantLoader.HOURLY_REPORT;
				hourItem1.IsEnabled = true;
				items.Add(hourItem1);

				hourItem2 = new LogItem();
				hourItem2.Timestamp = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, timeRangeTo, 0, 0, DateTimeKind.Utc);
				hourItem2.Label = ConstantLoader.CONDITIONS_REPORT;
				hourItem2.IsEnabled = true;
				items.Add(hourItem2);
			}
		}

		// Generamos el reporte de memoria llena si se requiere
		int timeRangeLength;
		// The same 0–23 check applies here; an out-of-range or non-numeric hour drops the
		// memory-full event without any message.
		if (channelEnabledCheckBox.Checked && channelMinTextBox.Text != null && Int32.TryParse(channelMinTextBox.Text, out timeRangeLength) && timeRangeLength >= 0 && timeRangeLength <= 23)
		{
			LogItem lleno = new LogItem();
			lleno.Timestamp = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, timeRangeLength, 0, 0, DateTimeKind.Utc);
			lleno.Label = ConstantLoader.MEMORY_FULL_REPORT;
			items.Add(lleno);
		}

		#region AUTOMATIC REPORT
		if (advancedBackupCheckBox1.Checked && !dateRangeRadio4.Checked)
		{
			LogItem automData = new LogItem();
			// With filterRadio3 the picker time is taken as UTC as entered. Otherwise it is
			// treated as local time and converted to UTC.
			if (filterRadio3.Checked)
			{
				now = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, dateStartPicker.Value.Hour, dateStartPicker.Value.Minute, 0, DateTimeKind.Utc);
			}
			else
			{
				DateTime now2 = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, dateStartPicker.Value.Hour, dateStartPicker.Value.Minute, 0, DateTimeKind.Local);
				now = now2.ToUniversalTime();
			}

			// Only the hour and minute of the converted time are kept, on today's date. The minute
			// is raised to the configured delay when it is earlier: with a delay of 5, 10:02
			// becomes 10:05, while 10:20 stays as it is.
			automData.Timestamp = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, now.Hour, now.Minute >= GlobalsGeneral.Configuration.DownloadSettings.DWLD_RETRASO_DESDE_00_EN_DESCARGAS_AUTOMATICAS ? now.Minute : GlobalsGeneral.Configuration.DownloadSettings.DWLD_RETRASO_DESDE_00_EN_DESCARGAS_AUTOMATICAS, 0, DateTimeKind.Utc);
			automData.Label = ConstantLoader.OBTENER_AUTOM;
			items.Add(automData);

			DateTime reportDate;

			int intento = 1;
			reportDate = automData.Timestamp;
			// Starts at 1 and grows by one each time a retry lands on a new calendar day. The copy
			// loop below therefore adds one extra day of hourly reports per crossing.
			int iAddTheFollowing = 1;
			// Each delay is added to the previous attempt, not to the first download, so the
			// delays add up. From 23:40 with delays 10 and 20, the attempts fall at 23:50 and then
			// 00:10 on the next day.
			foreach (int auxMinute in GlobalsGeneral.Configuration.DownloadSettings.DWLD_ATTEMPT_DELAY_ARRAY)
			{
				LogItem automIntentos = new LogItem();

				DateTime aux = reportDate + new TimeSpan(0, auxMinute, 0);
				// Only the day-of-month numbers are compared, which is enough here because each
				// step moves forward from the previous attempt.
				if (reportDate.Day != aux.Day)
				{
					iAddTheFollowing++;
				}
				automIntentos.Timestamp = aux;

				automIntentos.Label = ConstantLoader.OBTENER_AUTOM + StringLookup.GetString(-126135964) + ConstantLoader.ATTEMPT + StringLookup.GetString(-126135940) + intento.ToString() + StringLookup.GetString(-126135953);
				intento++;

				items.Add(automIntentos);
				reportDate = aux;

			}

			if (hourItem2 != null && hourItem1 != null)
			{
				// With one midnight crossing, iAddTheFollowing is 2, and one copy of each hourly
				// item is added one day later.
				for (int i = 1; i < iAddTheFollowing; i++)
				{
					LogItem rep1, hcond1;
					rep1 = new LogItem();

					rep1.Timestamp = hourItem1.Timestamp + new TimeSpan(i, 0, 0, 0);
					rep1.Label = ConstantLoader.HOURLY_REPORT;
					rep1.IsEnabled = true;
					items.Add(rep1);

					hcond1 = new LogItem();

					hcond1.Timestamp = hourItem2.Timestamp + new TimeSpan(i, 0, 0, 0);
					hcond1.Label = ConstantLoader.CONDITIONS_REPORT;
					hcond1.IsEnabled = true;
					items.Add(hcond1);

				}
			}
		}
		#endregion

		// ordenamos la lista de eventos
		List<LogItem> orderedItems = items.OrderBy(a => a.Timestamp).ToList();

		// Comprobamos que los reportes horarios comienzan a medianoche
		bool isEvenItem = true;
		// The starting colour state depends on whether the from hour comes before the to hour.
		// Each enabled item flips the state, so events between the from and to reports show red
		// and the rest show green. Example: from 8 to 18, a download at 12 is red and one at 20 is
		// green.
		if (hourItem2 != null && hourItem1 != null)
			isEvenItem = hourItem1.Timestamp <= hourItem2.Timestamp;

		// Ponemos en la lista los eventos
		if (orderedItems.Count > 0)
		{
			// The first day gets no header; a header row is inserted before the first item of each
			// later day, numbered from 1.
			int lastDay = orderedItems[0].Timestamp.Day;
			int dayReportsCount = 1;

			foreach (LogItem item in orderedItems)
			{
				// Si hay un cambio de día ponemos una fila con el titular del día siguiente
				if (lastDay != item.Timestamp.Day)
				{
					lastDay = item.Timestamp.Day;
					ListViewItem day = new ListViewItem(StringLookup.GetString(-126103473) + ConstantLoader.LONGITUDE + StringLookup.GetString(-126103494) + dayReportsCount++ + StringLookup.GetString(-126103515));
					filterListView.Items.Add(day);
				}

				// añadimos el actual
				ListViewItem eventItem = new ListViewItem(item.Label);
				if (item.IsEnabled)
				{
					isEvenItem = !isEvenItem;
					eventItem.ForeColor = Color.Black;
				}
				else if (isEvenItem)
				{
					eventItem.ForeColor = Color.Green;
				}
				else
				{
					eventItem.ForeColor = Color.Red;
				}
				// Two columns are added: the event time converted to local time, then the stored
				// UTC time, both in the same format.
				eventItem.SubItems.Add(item.Timestamp.ToLocalTime().ToString(StringLookup.GetString(-126149503)));
				eventItem.SubItems.Add(item.Timestamp.ToString(StringLookup.GetString(-126149503)));
				filterListView.Items.Add(eventItem);
			}
		}
	}

	/// <summary>
	/// StandAlone mode skips rebuilding here; the three handlers below do the same.
	/// </summary>
	private void OnStartTimeChanged(object sender, EventArgs e)
	{
		if (loadOptions == LoadOptions.StandAlone) return;

		// Actualiza los valores
		RebuildScheduleList();
	}

	private void OnEndTimeChanged(object sender, EventArgs e)
	{
		if (loadOptions == LoadOptions.StandAlone) return;

		// Actualiza los valores
		RebuildScheduleList();
	}

	private void OnDelayChanged(object sender, EventArgs e)
	{
		if (loadOptions == LoadOptions.StandAlone) return;

		// Actualiza los valores
		RebuildScheduleList();
	}

	private void OnPeriodChanged(object sender, EventArgs e)
	{
		if (loadOptions == LoadOptions.StandAlone) return;

		// Actualiza los valores
		RebuildScheduleList();
	}

	private void UpdateBaeEnabled(object sender, EventArgs e)
	{
		exportCheckBox2.Enabled = filterCheckBox5.Checked;
	}

	/// <summary>
	/// Offers two file pickers, chosen by configuration: an external dialog that returns a list, of
	/// which the first file is used, or the form's own import dialog. In both cases the path text
	/// is changed only when a file is chosen; a cancelled dialog or a null or empty list leaves it
	/// as it was.
	/// </summary>
	private void BrowseFileClick(object sender, EventArgs e)
	{
		string filter, initialDir;
		List<string> strFiles;

		filter = StringLookup.GetString(-126137933) + ConstantLoader.SELECT_CONVERTION_FILES + StringLookup.GetString(-126134192);
		initialDir = StringLookup.GetString(-126103536);
		if (GlobalsGeneral.Configuration.OtherSettings.USAR_APLICACION_EXTERNA_PARA_ABRIR_ARCHIVOS)
		{
			strFiles = EOLFileDialog.GetFiles(false, false, filter, initialDir, string.Empty);
			if (strFiles != null && strFiles.Count > 0)
				exportPathTextBox.Text = ListHelper.GetFirstItem<string>(strFiles);
		}
		else
		{
			importFileDialog.Filter = filter;
			// The file name is cleared so that the previous selection is not shown again when the
			// dialog opens.
			importFileDialog.FileName = string.Empty;
			importFileDialog.InitialDirectory = initialDir;
			if (importFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				exportPathTextBox.Text = importFileDialog.FileName;
			}
		}
	}

	private void UpdateBauEnabled(object sender, EventArgs e)
	{
		exportColumnCheckBox2.Enabled = exportColumnCheckBox4.Checked;
	}

	private void UpdateBaoEnabled(object sender, EventArgs e)
	{
		exportPathTextBox.Enabled = exportRadio1.Checked;
		exportBrowseButton.Enabled = exportRadio1.Checked;
	}

	private void UpdateBbnEnabled(object sender, EventArgs e)
	{
		importComboBox.Enabled = importRadio.Checked;
	}

	/// <summary>
	/// Setting Checked on dateEnabledCheckBox raises its CheckedChanged event when the value
	/// actually changes, so any handler attached to that control runs too.
	/// </summary>
	private void UpdateBcoEnabled(object sender, EventArgs e)
	{
		importTextBox.Enabled = importCheckBox2.Checked;
		dateEnabledCheckBox.Checked = importCheckBox2.Checked;
	}

	/// <summary>
	/// ItemCheck fires before the item's state changes, so e.NewValue is the state being applied.
	/// The counter is kept within 0–7; checking another item at 7 leaves it at 7, and unchecking at
	/// 0 leaves it at 0.
	/// </summary>
	private void OnItemCheckCountChanged(object sender, ItemCheckEventArgs e)
	{
		if (e.NewValue == CheckState.Checked)
		{
			selectedTabIndex++;
			if (selectedTabIndex > 7) selectedTabIndex = 7;
		}
		else
		{
			selectedTabIndex--;
			if (selectedTabIndex < 0) selectedTabIndex = 0;
		}

		UpdateMemoryEstimates();
	}

	/// <summary>
	/// A checkbox cell normally holds its new value until the cell is left. Ending a dirty edit
	/// pushes the value to the data source at once. Re-entering edit mode afterwards keeps the cell
	/// editable for the next click. The next two handlers repeat this for their own grids.
	/// </summary>
	private void CommitFirstGridCheckBox(object sender, DataGridViewCellEventArgs e)
	{
		if (alarmListGrid.CurrentCell.GetType() == typeof(DataGridViewCheckBoxCell))
		{
			if (alarmListGrid.CurrentCell.IsInEditMode && alarmListGrid.IsCurrentCellDirty)
			{
				alarmListGrid.EndEdit();
			}

			alarmListGrid.BeginEdit(true);
		}
	}

	private void CommitSecondGridCheckBox(object sender, DataGridViewCellEventArgs e)
	{
		if (emailRecipientsGrid.CurrentCell.GetType() == typeof(DataGridViewCheckBoxCell))
		{
			if (emailRecipientsGrid.CurrentCell.IsInEditMode && emailRecipientsGrid.IsCurrentCellDirty)
			{
				emailRecipientsGrid.EndEdit();
			}

			emailRecipientsGrid.BeginEdit(true);
		}
	}

	private void CommitThirdGridCheckBox(object sender, DataGridViewCellEventArgs e)
	{
		if (analogTable.CurrentCell.GetType() == typeof(DataGridViewCheckBoxCell))
		{
			if (analogTable.CurrentCell.IsInEditMode && analogTable.IsCurrentCellDirty)
			{
				analogTable.EndEdit();
			}

			analogTable.BeginEdit(true);
		}
	}

	private void CommitFourthGridCheckBox(object sender, DataGridViewCellEventArgs e)
	{
		if (alarmsGrid.CurrentCell.GetType() == typeof(DataGridViewCheckBoxCell))
		{
			if (alarmsGrid.CurrentCell.IsInEditMode && alarmsGrid.IsCurrentCellDirty)
			{
				// When the row already has pending changes, the form's Validate runs before the
				// edit is ended; the fifth and sixth handlers do the same.
				if (alarmsGrid.IsCurrentRowDirty)
				{
					this.Validate();
				}
				alarmsGrid.EndEdit();
			}

			alarmsGrid.BeginEdit(true);
		}
	}

	private void CommitFifthGridCheckBox(object sender, DataGridViewCellEventArgs e)
	{
		if (channelsGrid.CurrentCell.GetType() == typeof(DataGridViewCheckBoxCell))
		{
			if (channelsGrid.CurrentCell.IsInEditMode && channelsGrid.IsCurrentCellDirty)
			{
				if (channelsGrid.IsCurrentRowDirty)
				{
					this.Validate();
				}
				channelsGrid.EndEdit();
			}

			channelsGrid.BeginEdit(true);
		}
	}

	private void CommitSixthGridCheckBox(object sender, DataGridViewCellEventArgs e)
	{
		if (analogSensorGrid.CurrentCell.GetType() == typeof(DataGridViewCheckBoxCell))
		{
			if (analogSensorGrid.CurrentCell.IsInEditMode && analogSensorGrid.IsCurrentCellDirty)
			{
				if (analogSensorGrid.IsCurrentRowDirty)
				{
					this.Validate();
				}
				analogSensorGrid.EndEdit();
			}

			analogSensorGrid.BeginEdit(true);
		}
	}

	/// <summary>
	/// Commits dirty combo-box and text-box cells right away, so bound data reflects the choice
	/// without waiting for the cell to lose focus. The sender must be a DataGridView or the cast
	/// throws.
	/// </summary>
	private void CommitGridEdit(object sender, EventArgs e)
	{
		DataGridView dataGridView = ((DataGridView)sender);
		if (dataGridView.CurrentCell.EditType == typeof(DataGridViewComboBoxEditingControl) ||
			dataGridView.CurrentCell.EditType == typeof(DataGridViewTextBoxEditingControl))
		{
			if (dataGridView.IsCurrentCellDirty)
			{
				dataGridView.CommitEdit(DataGridViewDataErrorContexts.Commit);
			}
		}
	}

	private void OpenLoggerForm(object sender, EventArgs e)
	{
		// Opens a non-modal detail form for the current logger, so currentLoggerRow must be set
		// when this runs.
		ItemDetailForm f = new ItemDetailForm(true, currentLoggerRow.Logger.ID);
		f.Show();
	}

	private void ApplyCellToolTipFirst(object sender, DataGridViewCellPaintingEventArgs e)
	{
		// A negative row index is a header cell, which has no cell to carry a tooltip.
		if (e.RowIndex < 0)
			return;

		// The tooltip is set during painting, so every visible cell in that column gets it without
		// a separate setup pass. The next two handlers do the same for their grids.
		if (e.ColumnIndex == resultImageColumn.Index)
		{
			alarmsGrid[e.ColumnIndex, e.RowIndex].ToolTipText = ConstantLoader.NOTE_ON_EXCLUSIVENESS;
		}
	}

	private void ApplyCellToolTipSecond(object sender, DataGridViewCellPaintingEventArgs e)
	{
		if (e.RowIndex < 0)
			return;

		if (e.ColumnIndex == previewIconColumn.Index)
		{
			channelsGrid[e.ColumnIndex, e.RowIndex].ToolTipText = ConstantLoader.NOTE_ON_EXCLUSIVENESS;
		}
	}

	private void ApplyCellToolTipThird(object sender, DataGridViewCellPaintingEventArgs e)
	{
		if (e.RowIndex < 0)
			return;

		if (e.ColumnIndex == previewImageColumn.Index)
		{
			analogSensorGrid[e.ColumnIndex, e.RowIndex].ToolTipText = ConstantLoader.NOTE_ON_EXCLUSIVENESS;
		}
	}

	/// <summary>
	/// Cancels the edit when the edited formatted text equals one particular looked-up string, so
	/// that value is not pushed into the data row.
	/// </summary>
	private void CancelInvalidCellEdit(object sender, DataGridViewDataErrorEventArgs e)
	{
		// Comprobamos el nuevo valor propuesto para ver si es NULL
		if ((sender as DataGridView)[e.ColumnIndex, e.RowIndex].EditedFormattedValue.ToString() == StringLookup.GetString(-126103525))
			e.Cancel = true;   // Cancelamos el cambio de valor
	}

	/// <summary>
	/// With this handler attached, the grid hands data errors to the general exception handler
	/// instead of showing its default error dialog.
	/// </summary>
	private void HandleGridDataError(object sender, DataGridViewDataErrorEventArgs e)
	{
		EOLManagerLibrary.ModuloUtilesGeneral.TratarExcepcion(e.Exception);
	}

	/// <summary>
	/// Does nothing without a current logger row. When the serial number typed on the form differs
	/// from the stored one, the node fields are cleared, the coordinates are shown as zero and
	/// isInitialized becomes true. When they match, the fields are filled from the logger row and
	/// isInitialized becomes false. The two conditions are exact opposites, so exactly one branch
	/// runs.
	/// </summary>
	private void LoadLoggerSettings(object sender, EventArgs e)
	{
		if (currentLoggerRow == null) return;
		if (scheduleIntervalTextBox.Text != currentLoggerRow.LoggerConfiguration.SerialNumber)
		{
			// Actualizamos la información del nodo, sólo la que puede ser actualizada en cada transformador
			connectionHostTextBox.Text = string.Empty;
			rangeNoteTextBox.Text = string.Empty;
			timeSyncCheckBox.Checked = false;
			timeEnabledCheckBox.Checked = false;
			timeAutoCheckBox.Checked = false;

			alarmActiveCheckBox.Enabled = true;

			double longitud = 0;
			double latitud = 0;

			UtilesGPS.CoordenadasGPS coords = new UtilesGPS.CoordenadasGPS();
			coords.Longitud = longitud;
			coords.Latitud = latitud;

			latitudeTextBox.Text = coords.GetLatitudConFormato(GlobalsGeneral.UIConfigurableSettings.UIConfSettings.GPSInfoType);
			longitudeTextBox.Text = coords.GetLongitudConFormato(GlobalsGeneral.UIConfigurableSettings.UIConfSettings.GPSInfoType);
			altitudeTextBox.Text = StringLookup.GetString(-126138744);

			ResetDependentControls();

			isInitialized = true;

			return;
		}
		else if (scheduleIntervalTextBox.Text == currentLoggerRow.LoggerConfiguration.SerialNumber)
		{

			// Actualizamos la información del nodo, sólo la que puede ser actualizada en cada transformador
			connectionHostTextBox.Text = currentLoggerRow.Logger.Firmware_Version;
			rangeNoteTextBox.Text = currentLoggerRow.Logger.Hardware_Version;
			timeSyncCheckBox.Checked = currentLoggerRow.Logger.HW_Features_Modbus;
			timeEnabledCheckBox.Checked = currentLoggerRow.Logger.HW_Features_Sonic;
			timeAutoCheckBox.Checked = currentLoggerRow.Logger.HW_Features_GPSTracking;

			alarmActiveCheckBox.Enabled = currentLoggerRow.LoggerConfiguration.Modbus_Mode;

			double longitud;
			double latitud;

			// Null coordinates fall back to 0 before formatting, so a logger without a position
			// shows zero coordinates rather than throwing.
			longitud = currentLoggerRow.Logger.IsLongitudeNull() ? 0 : currentLoggerRow.Logger.Longitude;
			latitud = currentLoggerRow.Logger.IsLatitudeNull() ? 0 : currentLoggerRow.Logger.Latitude;

			UtilesGPS.CoordenadasGPS coords = new UtilesGPS.CoordenadasGPS();
			coords.Longitud = longitud;
			coords.Latitud = latitud;

			latitudeTextBox.Text = coords.GetLatitudConFormato(GlobalsGeneral.UIConfigurableSettings.UIConfSettings.GPSInfoType);
			longitudeTextBox.Text = coords.GetLongitudConFormato(GlobalsGeneral.UIConfigurableSettings.UIConfSettings.GPSInfoType);
			// A null altitude leaves the field empty, unlike the mismatch branch, which fills it
			// with a looked-up string.
			altitudeTextBox.Text = currentLoggerRow.Logger.IsAltitudeNull() ? string.Empty : currentLoggerRow.Logger.Altitude.ToString();

			ResetDependentControls();

			isInitialized = false;
		}
	}

	/// <summary>
	/// Runs after LoadLoggerSettings sets alarmActiveCheckBox.Enabled, so in both of its branches
	/// that checkbox ends up enabled and unchecked.
	/// </summary>
	private void ResetDependentControls()
	{
		previewLabel1.Visible = false;
		previewLabel2.Visible = false;
		previewLabel3.Visible = false;
		scheduleEnabledCheckBox.Checked = true;
		scheduleEnabledCheckBox.Enabled = true;
		alarmActiveCheckBox.Checked = false;
		alarmActiveCheckBox.Enabled = true;
		emailProtocolComboBox.Enabled = true;
		importCheckBox.Enabled = true;
		alarmTypeComboBox.Enabled = true;
	}

	private void ShowHardwareCompatibilityWarnings(object sender, EventArgs e)
	{
		// The checks run only when a logger with a non-empty firmware version is loaded.
		if (currentLoggerRow != null && currentLoggerRow.Logger != null && !currentLoggerRow.Logger.IsFirmware_VersionNull() && !string.IsNullOrEmpty(currentLoggerRow.Logger.Firmware_Version))
		{
			// A configuration with Modbus on for hardware without the Modbus feature unchecks the
			// option and then warns. The sonic check that follows is independent, so both warnings
			// can appear one after the other.
			if (!currentLoggerRow.Logger.HW_Features_Modbus && currentLoggerRow.LoggerConfiguration.Modbus_Mode)
			{
				alarmActiveCheckBox.Checked = false;
				MessageBox.Show(string.Format(ConstantLoader.MODBUS_NOT_SUPPORTED_WARNING, currentLoggerRow.LoggerConfiguration.SerialNumber));
			}
			// The sonic warning only informs; unlike the Modbus case, no control is changed.
			if (!currentLoggerRow.Logger.HW_Features_Sonic && CountUniqueSensorCodes() > 0)
			{
				MessageBox.Show(string.Format(ConstantLoader.SONIC_NOT_SUPPORTED_WARNING, currentLoggerRow.LoggerConfiguration.SerialNumber));
			}
		}
	}

	protected override void Dispose(bool disposing)
	{
		// Only managed disposal releases the designer's components container; the base class then
		// disposes the form itself.
		if (disposing && (components != null))
		{
			components.Dispose();
		}

		base.Dispose(disposing);
	}
}
