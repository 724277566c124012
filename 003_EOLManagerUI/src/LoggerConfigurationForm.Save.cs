/*
 * Saves the logger configuration form when OK is pressed. It checks the sensor rows and the form's
 * settings, then copies the edited logger and configuration rows into scratch rows and writes the
 * form's controls into those copies. After the serial number and site are checked against the
 * global database, it persists the data along one of three paths. Loading an existing logger
 * inserts a fresh logger with its configuration, sensors and e-mails. A changed configuration
 * deactivates the old configuration row and creates a new one, and otherwise the current rows are
 * overwritten in place. It then moves the logger's folder if its path changed, exports the
 * configuration to a file and may restart the mail receiver.
 */
using System;
using System.Text;
using System.Data;
using System.IO;
using System.Windows.Forms;
using EOLManagerLibrary;
using static EOLManagerLibrary.UtilesGPS;

public sealed partial class LoggerConfigurationForm : Form, IFormLoggerConfiguration
{
    #region Event Handlers

    /// <summary>
    /// Every return before the splash screen appears leaves DialogResult unset and the form open,
    /// and no database call has been made by then. The order matters: validation, then copying the
    /// controls into rows, then uniqueness checks, then persistence, export and the mail manager
    /// restart.
    /// </summary>
    private void buttonOK_Click(object sender, EventArgs e)
    {
        //Se puede borrar el logger y cerrar
        if (loadOptions == LoadOptions.DELETE_LOGGER)
        {
            // In delete mode nothing is validated, copied or written here; the caller only
            // receives the OK result.
            this.DialogResult = DialogResult.OK;
            this.Close();
            return;
        }

        //Comprobamos que el segundo sensor de frecuencia y el segundo analógico están activos.

        LoggersDataSet.FrecuencySensorsRow FrequencyRowChanel1 = (LoggersDataSet.FrecuencySensorsRow)((DataRowView)frequencySensorBindingSource[1]).Row;
        // Index 1 is the second row of each binding source, so both sources must hold at least two
        // rows or the indexer throws before any check runs.
        LoggersDataSet.AnalogSensorsRow AnalogRowChanel1 = (LoggersDataSet.AnalogSensorsRow)((DataRowView)analogSensorBindingSource[1]).Row;

        // If either of these second-channel rows is inactive, the save stops with an error and the
        // form stays open.
        if ((!FrequencyRowChanel1.Active) || (!AnalogRowChanel1.Active))
        {
            ModuloUtilesGeneral.NotificarError(ConstantLoader.gms);
            return;
        }

        // A result of 1 is a hard stop, 2 is a warning the user may cancel, and any other value
        // continues.
        int uartMode = this.ValidateAllSettings();

        if (uartMode == 1)
        {
            ModuloUtilesGeneral.NotificarError(ConstantLoader.gmt);
            return;
        }
        else if (uartMode == 2)
        {
            if (ModuloUtilesGeneral.PreguntarWarning(ConstantLoader.gmu) == DialogResult.Cancel)
                return;
        }

        // A negative time window result only warns; choosing OK in the warning continues the save.
        if (this.ValidateTimeWindow() < 0)
        {
            if (ModuloUtilesGeneral.PreguntarWarning(ConstantLoader.gmw) == DialogResult.Cancel)
                return;
        }

        //Recogemos la información que ya contenía el logger

        LoggersDataSet.LoggersRow oldLogger = (LoggersDataSet.LoggersRow)((DataRowView)loggersBindingSource.Current).Row;
        // The current rows of the bound sources hold the values edited in the form and are the
        // source for the scratch copies below.
        LoggersDataSet.LoggerConfigurationsRow oldLoggerConfiguration =
            (LoggersDataSet.LoggerConfigurationsRow)((DataRowView)configurationBindingSource.Current).Row;
        // These stay null when currentLoggerRow is null; the two update branches further down read
        // and write through them.
        LoggersDataSet.LoggersRow currentLogger = null;
        LoggersDataSet.LoggerConfigurationsRow currentLoggerConfiguration = null;

        if (currentLoggerRow != null)
        {
            currentLogger = currentLoggerRow.Logger;
            currentLoggerConfiguration = currentLoggerRow.LoggerConfiguration;
        }

        //Creamos los nuevos DataRows

        LoggersDataSet.LoggersRow contenedorLogger = loggersDataSet.Loggers.NewLoggersRow();
        // NewLoggersRow and NewLoggerConfigurationsRow create rows that are not yet in their
        // tables, so the contenedor rows act as scratch copies and the bound rows are not written
        // by the steps below.
        LoggersDataSet.CopyRowValuesExceptingIDs(oldLogger, contenedorLogger);

        LoggersDataSet.LoggerConfigurationsRow contenedorConfiguracion = loggersDataSet.LoggerConfigurations.NewLoggerConfigurationsRow();
        LoggersDataSet.CopyRowValuesExceptingIDs(oldLoggerConfiguration, contenedorConfiguracion);


        //Aqui borraremos la informacion de hardware del logger
        if (isInitialized == true)
        {
            // With isInitialized true, the copy loses its hardware and firmware versions and the
            // three HW_Features flags before it is saved.
            contenedorLogger.Hardware_Version = string.Empty;
            contenedorLogger.Firmware_Version = string.Empty;
            contenedorLogger.HW_Features_GPSTracking = false;
            contenedorLogger.HW_Features_Modbus = false;
            contenedorLogger.HW_Features_Sonic = false;
        }

        //Guardar parámetros del interfaz en el Logger
        contenedorLogger.DefaultLogFilesPath = alarmTextBox.Text;
        // Static_IP_Address is taken from dateEnabledCheckBox and later decides how the IP fields
        // are filled.
        contenedorLogger.Static_IP_Address = dateEnabledCheckBox.Checked;
        // Radio mapping: dateRadio2 gives 0, dateRadio3 gives 2, dateRadio1 gives 5 with
        // importCheckBox2 checked or 3 without it, and dateRangeRadio4 gives 4. If none is
        // checked, the value copied from the old logger is kept. The value 4 is tested again at
        // the end for the mail manager restart.
        if (dateRadio2.Checked)
            contenedorLogger.Download_Type = 0;
        else if (dateRadio3.Checked)
            contenedorLogger.Download_Type = 2;
        else if (dateRadio1.Checked)
            if (importCheckBox2.Checked)
                contenedorLogger.Download_Type = 5;
            else
                contenedorLogger.Download_Type = 3;
        else if (dateRangeRadio4.Checked)
            contenedorLogger.Download_Type = 4;

        //Actualizamos los tiempos de SwitchOn SwitchOff
        int result;
        // When advancedCheckBox2 is checked, both texts are parsed and unparsable text falls back
        // to 1 for on and 0 for off. For example, "abc" and "30" store 1 and 30. When it is
        // unchecked, both times are 0.
        if (advancedCheckBox2.Checked)
        {
            if (int.TryParse(advancedUserTextBox.Text, out result))
                contenedorConfiguracion.Modem_Switch_On_Time = result;
            else
                contenedorConfiguracion.Modem_Switch_On_Time = 1;
            if (int.TryParse(advancedPathTextBox.Text, out result))
                contenedorConfiguracion.Modem_Switch_Off_Time = result;
            else
                contenedorConfiguracion.Modem_Switch_Off_Time = 0;
        }
        else
        {
            contenedorConfiguracion.Modem_Switch_On_Time = 0;
            contenedorConfiguracion.Modem_Switch_Off_Time = 0;
        }

        //El tipo de UART
        previewLabel1.Visible = false;
        previewLabel2.Visible = false;

        // UltrasonicMode is cleared first and only the sensor-code branch sets it again. The UART1
        // code follows a fixed priority: alarmActiveCheckBox, then a nonzero
        // CountUniqueSensorCodes, then scheduleEnabledCheckBox, and otherwise -1.
        contenedorConfiguracion.UltrasonicMode = false;
        if (alarmActiveCheckBox.Checked)
        {
            // SelectedValue is unboxed to int, so the combo must have a selected item whose value
            // is an int.
            contenedorConfiguracion.Modem_UART1_Type_Code = (int)alarmTypeComboBox.SelectedValue;
        }
        else if (this.CountUniqueSensorCodes() != 0)
        {
            contenedorConfiguracion.UltrasonicMode = true;
            contenedorConfiguracion.Modem_UART1_Type_Code = (int)emailProtocolComboBox.SelectedValue;
        }
        else if (scheduleEnabledCheckBox.Checked)
        {
            // These flags are read from currentLogger, not from the copy whose flags may have just
            // been cleared. Modbus is tested before Sonic, so a logger with both gets 9. Without a
            // current logger the code is 8.
            if (currentLogger != null && currentLogger.HW_Features_Modbus)
                contenedorConfiguracion.Modem_UART1_Type_Code = 9;
            else if (currentLogger != null && currentLogger.HW_Features_Sonic)
                contenedorConfiguracion.Modem_UART1_Type_Code = 19;
            else
                contenedorConfiguracion.Modem_UART1_Type_Code = 8;
        }
        else
        {
            contenedorConfiguracion.Modem_UART1_Type_Code = -1;
        }

        TimeSpan timeSpan;
        // The text is parsed as a TimeSpan and cut to whole minutes; "02:30" gives 150 and
        // "-01:15" gives -75. An unchecked box or unparsable text gives 0.
        if (timeZoneCheckBox.Checked && TimeSpan.TryParse(exportTextBox2.Text, out timeSpan))
            contenedorLogger.UTC_Offset = (int)Math.Truncate(timeSpan.TotalMinutes);
        else
            contenedorLogger.UTC_Offset = 0;

        CoordenadasGPS coordenadas = new CoordenadasGPS();
        // Latitude and longitude change only when NewCoordenadasGPS returns zero or more;
        // otherwise the values copied from the old logger stay.
        if (coordenadas.NewCoordenadasGPS(latitudeTextBox.Text, longitudeTextBox.Text) >= 0)
        {
            contenedorLogger.Latitude = coordenadas.Latitud;
            contenedorLogger.Longitude = coordenadas.Longitud;
        }

        // An unchecked box stores an empty password rather than keeping the old one; the same rule
        // holds for UserPasswordMoni below.
        if (channelDisplayCheckBox.Checked)
        {
            contenedorLogger.UserPassword = channelDisplayTextBox.Text;
        }
        else
        {
            contenedorLogger.UserPassword = string.Empty;
        }
        if (channelAlarmCheckBox.Checked)
        {
            contenedorLogger.UserPasswordMoni = channelCalibrationTextBox.Text;
        }
        else
        {
            contenedorLogger.UserPasswordMoni = string.Empty;
        }

        // With channelNameTextBox empty, only channelOffsetTextBox is stored. Otherwise the two
        // texts are joined by the separator string from StringLookup.
        if (channelNameTextBox.Text.Length == 0)
        {
            contenedorConfiguracion.AutoEmailTo = channelOffsetTextBox.Text;
        }
        else
        {
            contenedorConfiguracion.AutoEmailTo =
                channelOffsetTextBox.Text + StringLookup.GetString(-126138106) + channelNameTextBox.Text;
        }

        // Any nonempty text in channelPrecisionTextBox sets the type to 128, and empty text sets
        // it to 0.
        if (channelPrecisionTextBox.Text != string.Empty)
        {
            contenedorConfiguracion.AutoEmailSMTPType = 128;
        }
        else
        {
            contenedorConfiguracion.AutoEmailSMTPType = 0;
        }

        // dateRangeRadio gives 0 and dateRangeRadio3 gives 1. Otherwise the text is parsed, so "7"
        // gives 7, and unparsable text gives 0.
        if (dateRangeRadio.Checked)
        {
            contenedorLogger.MemoryOverwriteFrecuency = 0;
        }
        else if (dateRangeRadio3.Checked)
        {
            contenedorLogger.MemoryOverwriteFrecuency = 1;
        }
        else if(int.TryParse(dateRangeTextBox.Text,out result))
        {
            contenedorLogger.MemoryOverwriteFrecuency = result;
        }
        else
        {
            contenedorLogger.MemoryOverwriteFrecuency = 0;
        }

        if (importRadio.Checked)
        {
            // The script path is picked by position from the folder's file list, so the combo's
            // selected index must be a valid position in the array Directory.GetFiles returns; -1
            // or a too-large index throws.
            contenedorLogger.CustomPythonScript = Directory.GetFiles(FicherosAsociados.Path_DirectorioPythonScripts)[importComboBox.SelectedIndex];
        }
        else if (exportRadio1.Checked && exportPathTextBox.Text != string.Empty)
        {
            // A typed path is used only when it is not empty; every other case clears the script.
            contenedorLogger.CustomPythonScript = exportPathTextBox.Text;
        }
        else
        {
            contenedorLogger.CustomPythonScript = string.Empty;
        }

        // ApplySensorDiagnosticScript is the inverse of importRadio2.
        contenedorConfiguracion.ApplySensorDiagnosticScript = (!importRadio2.Checked);

        // Calibration is stored as true only when the calibration box and alarmActiveCheckBox are
        // both checked.
        contenedorConfiguracion.Modbus_Use_Calibration = importCheckBox.Checked && alarmActiveCheckBox.Checked;

        // The schedule is reset before OR-ing so unchecked days are cleared. Each checked item
        // equal to one of the ConstantLoader day strings adds its mask, and text that matches none
        // adds nothing. For example, items equal to gaq and gau give MASCARA_LUNES |
        // MASCARA_VIERNES.
        contenedorLogger.WeeklySchedule = 0;

        foreach (string dia in filterCheckedList.CheckedItems)
        {
            if (dia == ConstantLoader.gaq)
            {
                contenedorLogger.WeeklySchedule |= LoggersDataSet.MASCARA_LUNES;
            }
            else if (dia == ConstantLoader.gar)
            {
                contenedorLogger.WeeklySchedule |= LoggersDataSet.MASCARA_MARTES;
            }
            else if (dia == ConstantLoader.gas)
            {
                contenedorLogger.WeeklySchedule |= LoggersDataSet.MASCARA_MIERCOLES;
            }
            else if (dia == ConstantLoader.gat)
            {
                contenedorLogger.WeeklySchedule |= LoggersDataSet.MASCARA_JUEVES;
            }

            else if (dia == ConstantLoader.gau)
            {
                contenedorLogger.WeeklySchedule |= LoggersDataSet.MASCARA_VIERNES;
            }

            else if (dia == ConstantLoader.gav)
            {
                contenedorLogger.WeeklySchedule |= LoggersDataSet.MASCARA_SABADO;
            }
            else if (dia == ConstantLoader.gaw)
            {
                contenedorLogger.WeeklySchedule |= LoggersDataSet.MASCARA_DOMINGO;
            }
        }

        // Auto_Download is not written anywhere in this method, so the value tested is the one
        // copied from the form's logger row.
        if (contenedorLogger.Auto_Download == false)
        {
            //Si no hay download automático tampoco puede haber suspensión de emails
            contenedorLogger.AutoDownloadSuspended = false;
        }

        // POP3IsIMAP simply mirrors previewRadio1.
        if (previewRadio1.Checked)
        {
            contenedorConfiguracion.POP3IsIMAP = true;
        }
        else
        {
            contenedorConfiguracion.POP3IsIMAP = false;
        }

        //Ya hemos acabado

        //El Logger es nuevo?
        bool esLoggerNuevo = false;
        // Only the two LOAD_EXISTING_LOGGER options lead to an insert; every other option updates
        // the row reached through currentLoggerRow.
        bool configuracionCambiada = false;

        //Se ha seleccionado algún fichero para abrir
        if (loadOptions == LoadOptions.LOAD_EXISTING_LOGGER ||
            loadOptions == LoadOptions.LOAD_EXISTING_LOGGER_SILENT)
        {
            esLoggerNuevo = true;
        }
        else
        {
            //Comprobamos si ha cambiado la configuración
            configuracionCambiada = HasConfigurationChanges(contenedorConfiguracion);

            // HasConfigurationChanges decides which save branch runs below, while
            // HasConfigurationChanged only decides whether this message box is shown.
            if (HasConfigurationChanged(contenedorLogger, contenedorConfiguracion))
            {
                MessageBox.Show(ConstantLoader.gmy,
                ConstantLoader.fyj,
                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        //Chequeamos que el número de serie no esté en la base de datos
        if ((!esLoggerNuevo && GlobalsDataBaseLoggers.LoggersDataSet.LoggerSerialNumberExistsWithOtherID(
                                    currentLogger.ID,
                                    contenedorConfiguracion.SerialNumber)) ||
            (esLoggerNuevo && GlobalsDataBaseLoggers.LoggersDataSet.LoggerSerialNumberExists(
                                    contenedorConfiguracion.SerialNumber))
            )
        {
            // On update the logger's own ID is excluded, so it does not collide with itself. On
            // insert any existing match blocks the save.
            ModuloUtilesGeneral.NotificarError(ConstantLoader.gmz);
            return;
        }

        //Chequeamos que no se repitan el número y el nombre de sitio en la base de datos
        if ((!esLoggerNuevo && GlobalsDataBaseLoggers.LoggersDataSet.LoggerConfSiteNumberAndNameExistsWithOtherID(
                                    currentLogger.ID,
                                    contenedorConfiguracion.SiteNumber,
                                    contenedorConfiguracion.SiteName)) ||
            (esLoggerNuevo && GlobalsDataBaseLoggers.LoggersDataSet.LoggerConfSiteNumberAndNameExists(
                                    contenedorConfiguracion.SiteNumber,
                                    contenedorConfiguracion.SiteName))
            )
        {
            // The site number and name are checked as a pair with the same own-ID rule; this is
            // the last point where the save can be refused.
            ModuloUtilesGeneral.NotificarError(ConstantLoader.gna);
            return;
        }

        // From here the save always runs on. The wait cursor and splash screen are shown and the
        // form is hidden before the database and file work.
        this.Cursor = Cursors.WaitCursor;

        SplashScreen espera = new SplashScreen();
        espera.Show();
        Hide();
        ((Form)GlobalsGeneral.FormPrincipal).Refresh();
        espera.Refresh();

        // newData gathers the logger, configuration, sensor and e-mail rows that the database
        // calls, the path and file name builders, and the export all receive.
        LoggersDataSet.InformacionLogger newData = new LoggersDataSet.InformacionLogger();

        //Configuramos la nueva muestra
        if (esLoggerNuevo)
        {
            //Insertaremos un nuevo logger en la base de datos
            LoggersDataSet.LoggersRow newLogger = loggersDataSet.Loggers.NewLoggersRow();
            // The logger and configuration built here are new rows, not the form's bound rows.
            newData.Logger = newLogger;
            LoggersDataSet.CopyRowValuesExceptingIDs(contenedorLogger, newLogger);
            // Because ID is zeroed before LoggerID is set, LoggerID below and each sensor's
            // ConfigurationID are also copied as 0 at this point.
            newLogger.ID = 0;   //Para que genere uno automáticamente

            //Insertamos su configuración
            LoggersDataSet.LoggerConfigurationsRow newConfiguration = loggersDataSet.LoggerConfigurations.NewLoggerConfigurationsRow();
            newData.LoggerConfiguration = newConfiguration;
            LoggersDataSet.CopyRowValuesExceptingIDs(contenedorConfiguracion, newConfiguration);
            //Nos aseguramos de meter un nuevo ID
            newConfiguration.ID = 0;
            //Aseguramos la correspondencia y la fecha de activación
            newConfiguration.LoggerID = newLogger.ID;
            // An inserted configuration is stamped with the current time as its activation date.
            newConfiguration.Activation_Date = DateTime.Now;

            //Insertamos sus frecuencias

            frequencySensorBindingSource.MoveFirst();
            // MoveFirst is needed because the user may have left the cursor on any row. The loop
            // copies exactly 10 frequency rows in binding order, so the channel order in newData
            // follows the binding source.
            for (int i = 0; i < 10; ++i)
            {
                LoggersDataSet.FrecuencySensorsRow newFrecuency1 = loggersDataSet.FrecuencySensors.NewFrecuencySensorsRow();
                LoggersDataSet.CopyRowValuesExceptingIDs((LoggersDataSet.FrecuencySensorsRow)((DataRowView)frequencySensorBindingSource.Current).Row, newFrecuency1);
                // A null Boom becomes 0, so the saved sensor rows never carry a null Boom.
                if (newFrecuency1.IsBoomNull())
                {
                    newFrecuency1.Boom = 0;
                }
                newFrecuency1.ConfigurationID = newConfiguration.ID;
                newData.FrecuencySensors.Add(newFrecuency1);

                frequencySensorBindingSource.MoveNext();
            }

            //Insertamos sus analógicos

            analogSensorBindingSource.MoveFirst();
            // Sixteen analog rows are copied the same way, again starting from the first row.
            for (int i = 0; i < 16; ++i)
            {
                LoggersDataSet.AnalogSensorsRow newAnalog1 = loggersDataSet.AnalogSensors.NewAnalogSensorsRow();
                LoggersDataSet.CopyRowValuesExceptingIDs((LoggersDataSet.AnalogSensorsRow)((DataRowView)analogSensorBindingSource.Current).Row, newAnalog1);
                if (newAnalog1.IsBoomNull())
                {
                    newAnalog1.Boom = 0;
                }
                newAnalog1.ConfigurationID = newConfiguration.ID;
                newData.AnalogSensors.Add(newAnalog1);

                analogSensorBindingSource.MoveNext();
            }

            //Insertamos las direcciones de email
            foreach (LoggersDataSet.LoggersEmailsAfterDownloadRow renglon in this.loggersEmails)
            {
                // The insert and changed-configuration branches take their e-mail rows from
                // this.loggersEmails. The in-place branch uses the rows already on
                // currentLoggerRow.
                newData.LoggersEmailsAfterDownload.Add(renglon);
            }

            // IP fields are chosen in three cases. With GPRS enabled and no static IP, a lookup by
            // serial number is used when DatosOK is set and the logger is either not in
            // LoggerEnListaNegra or the licence has Desarrollador; any failure clears the fields
            // and dates them MinValue. A static IP builds PublicIPAddress from the stored
            // IPAddress, a separator and IP_Port, and dates it MaxValue. Any other case clears the
            // fields with MaxValue.
            if (newConfiguration.GPRS_Mode_Enabled && newLogger.Static_IP_Address == false)
            {
                // A null serial number skips the lookup and clears the fields.
                if (!newConfiguration.IsSerialNumberNull())
                {
                    SILInfo info = SIL.getLoggerInfo(newConfiguration.SerialNumber);
                    if (info.DatosOK && (!info.LoggerEnListaNegra || GlobalsGeneral.Licencia.Desarrollador))
                    {
                        newData.Logger.IPAddress = info.IPAddress.ToString();
                        newData.Logger.PublicIPAddress = info.PublicIPAddress.ToString() + StringLookup.GetString(-126137960) + info.Port;
                        newData.Logger.LastIPInfoDate = info.Date;
                    }
                    else
                    {
                        newData.Logger.IPAddress = string.Empty;
                        newData.Logger.PublicIPAddress = string.Empty;
                        newData.Logger.LastIPInfoDate = DateTime.MinValue;
                    }
                }
                else
                {
                    newData.Logger.IPAddress = string.Empty;
                    newData.Logger.PublicIPAddress = string.Empty;
                    newData.Logger.LastIPInfoDate = DateTime.MinValue;
                }
            }
            else if (newLogger.Static_IP_Address)
            {
                newData.Logger.PublicIPAddress = newData.Logger.IPAddress + StringLookup.GetString(-126137960) + newData.LoggerConfiguration.IP_Port;
                newData.Logger.LastIPInfoDate = DateTime.MaxValue;
            }
            else
            {
                newData.Logger.IPAddress = string.Empty;
                newData.Logger.PublicIPAddress = string.Empty;
                newData.Logger.LastIPInfoDate = DateTime.MaxValue;
            }

            //Vamos a guardar en la base de datos

            GlobalsDataBaseLoggers.LoggersDataSet.CrearLoggerEnBaseDeDatos(newData);
            // The download dataset receives the same logger and configuration rows right after the
            // creation call.
            GlobalsDataBaseLoggers.LoggerDownloadDataSet.InsertLogger(newData.Logger, newData.LoggerConfiguration);


        }
        else if (configuracionCambiada)
        {
            // The old folder path is built before the logger row is overwritten, so comparing it
            // with the path built after saving shows whether the folder must move.
            string oldLoggerPath = LoggersDataSet.BuildAbsolutePathFromRelativePath(
                currentLoggerRow,
                string.Empty
                );

            //Aseguramos los parámetros del logger
            LoggersDataSet.LoggersRow loggerRow = currentLogger;
            // The existing logger row is edited directly, but the configuration gets a brand-new
            // row so the old one can be kept as history.
            newData.Logger = loggerRow;
            LoggersDataSet.CopyRowValuesExceptingIDs(contenedorLogger, loggerRow);


            LoggersDataSet.LoggerConfigurationsRow newConfigurationRow =
                loggersDataSet.LoggerConfigurations.NewLoggerConfigurationsRow();
            newData.LoggerConfiguration = newConfigurationRow;

            LoggersDataSet.CopyRowValuesExceptingIDs(contenedorConfiguracion, newConfigurationRow);
            // The new configuration's ID is zeroed while LoggerID points at the existing logger's
            // ID.
            newConfigurationRow.ID = 0;
            newConfigurationRow.LoggerID = loggerRow.ID;

            frequencySensorBindingSource.MoveFirst();
            for (int i = 0; i < 10; ++i)
            {
                LoggersDataSet.FrecuencySensorsRow newFrecuencySensorRow = loggersDataSet.FrecuencySensors.NewFrecuencySensorsRow();

                LoggersDataSet.CopyRowValuesExceptingIDs(
                        (LoggersDataSet.FrecuencySensorsRow)((DataRowView)frequencySensorBindingSource.Current).Row,
                        newFrecuencySensorRow
                    );
                if (newFrecuencySensorRow.IsBoomNull())
                {
                    newFrecuencySensorRow.Boom = 0;
                }

                newFrecuencySensorRow.ConfigurationID = newConfigurationRow.ID;
                newData.FrecuencySensors.Add(newFrecuencySensorRow);

                frequencySensorBindingSource.MoveNext();
            }

            analogSensorBindingSource.MoveFirst();
            for (int i = 0; i < 16; ++i)
            {
                LoggersDataSet.AnalogSensorsRow newAnalogSensorRow = loggersDataSet.AnalogSensors.NewAnalogSensorsRow();

                LoggersDataSet.CopyRowValuesExceptingIDs(
                        (LoggersDataSet.AnalogSensorsRow)(((DataRowView)analogSensorBindingSource.Current).Row),
                        newAnalogSensorRow
                    );
                if (newAnalogSensorRow.IsBoomNull())
                {
                    newAnalogSensorRow.Boom = 0;
                }

                newAnalogSensorRow.ConfigurationID = newConfigurationRow.ID;

                newData.AnalogSensors.Add(newAnalogSensorRow);

                analogSensorBindingSource.MoveNext();
            }

            //Desactivamos la configuración anterior y activamos la nueva
            currentLoggerConfiguration.Deactivation_Date = DateTime.Now;
            // The old configuration is closed by setting a deactivation date and Active to false.
            // The new one is then stamped with a separate DateTime.Now call.
            currentLoggerConfiguration.Active = false;
            newConfigurationRow.Activation_Date = DateTime.Now;

            foreach (LoggersDataSet.LoggersEmailsAfterDownloadRow renglon in this.loggersEmails)
            {
                newData.LoggersEmailsAfterDownload.Add(renglon);
            }

            if (newConfigurationRow.GPRS_Mode_Enabled && loggerRow.Static_IP_Address == false)
            {
                if (!newConfigurationRow.IsSerialNumberNull())
                {
                    SILInfo info = SIL.getLoggerInfo(newConfigurationRow.SerialNumber);
                    if (info.DatosOK && (!info.LoggerEnListaNegra || GlobalsGeneral.Licencia.Desarrollador))
                    {
                        newData.Logger.IPAddress = info.IPAddress.ToString();
                        newData.Logger.PublicIPAddress = info.PublicIPAddress.ToString() + StringLookup.GetString(-126137960) + info.Port;
                        newData.Logger.LastIPInfoDate = info.Date;
                    }
                    else
                    {
                        newData.Logger.IPAddress = string.Empty;
                        newData.Logger.PublicIPAddress = string.Empty;
                        newData.Logger.LastIPInfoDate = DateTime.MinValue;
                    }
                }
                else
                {
                    newData.Logger.IPAddress = string.Empty;
                    newData.Logger.PublicIPAddress = string.Empty;
                    newData.Logger.LastIPInfoDate = DateTime.MinValue;
                }
            }
            else if (loggerRow.Static_IP_Address)
            {
                newData.Logger.PublicIPAddress = newData.Logger.IPAddress + StringLookup.GetString(-126137960) + newData.LoggerConfiguration.IP_Port;
                newData.Logger.LastIPInfoDate = DateTime.MaxValue;
            }
            else
            {
                newData.Logger.IPAddress = string.Empty;
                newData.Logger.PublicIPAddress = string.Empty;
                newData.Logger.LastIPInfoDate = DateTime.MaxValue;
            }

            // The previous rows, whose configuration was just deactivated, are passed first. The
            // new configuration is created next, and then the download dataset is updated.
            GlobalsDataBaseLoggers.LoggersDataSet.CambiarConfiguracionLoggerExistenteEnBaseDeDatos(currentLoggerRow);
            GlobalsDataBaseLoggers.LoggersDataSet.CrearConfiguracionLoggerExistenteEnBaseDeDatos(newData);
            GlobalsDataBaseLoggers.LoggerDownloadDataSet.ActualizeLogger(newData);

            string newLoggerPath = LoggersDataSet.BuildAbsolutePathFromRelativePath(
                newData,
                string.Empty
                );
            // If the path differs, the target folder is created when missing and the files are
            // moved into it. A failure is logged and reported, but the database changes already
            // made stay in place.
            if (oldLoggerPath != newLoggerPath)
            {
                //Si es distinto movemos los ficheros a la nueva ruta
                try
                {
                    //Comprobamos si existe y en caso, lo creamos como directorio
                    if (!Directory.Exists(newLoggerPath))
                    {
                        Directory.CreateDirectory(newLoggerPath);
                    }
                    //Movemos los ficheros
                    ModuloUtilesGeneral.MoveDirectory(
                        new DirectoryInfo(oldLoggerPath),
                        new DirectoryInfo(newLoggerPath)
                        );
                }
                catch (Exception excep)
                {
                    ModuloUtilesGeneral.TratarExcepcion(excep);
                    ModuloUtilesGeneral.NotificarError(ConstantLoader.gnb);
                }
            }

        }
        else
        {
            // In this branch no new rows are created and the current logger's rows are
            // overwritten.
            string oldLoggerPath = LoggersDataSet.BuildAbsolutePathFromRelativePath(
                currentLoggerRow,
                string.Empty
                );

            //Aseguramos los parámetros del logger
            LoggersDataSet.LoggersRow loggerRow = currentLogger;
            newData.Logger = loggerRow;
            LoggersDataSet.CopyRowValuesExceptingIDs(contenedorLogger, loggerRow);

            // The current configuration row is overwritten in place and keeps its own ID, which is
            // then copied into each sensor row's ConfigurationID.
            LoggersDataSet.LoggerConfigurationsRow configurationRow = currentLoggerConfiguration;
            newData.LoggerConfiguration = configurationRow;

            LoggersDataSet.CopyRowValuesExceptingIDs(contenedorConfiguracion, configurationRow);
            configurationRow.LoggerID = loggerRow.ID;

            frequencySensorBindingSource.MoveFirst();
            for (int i = 0; i < 10; ++i)
            {
                // Each existing frequency sensor is fetched by channel index from currentLoggerRow
                // and overwritten, so its own ID is preserved.
                LoggersDataSet.FrecuencySensorsRow newFrecuencySensorRow = LoggersDataSet.GetFrecuencySensor(currentLoggerRow.FrecuencySensors, i);

                LoggersDataSet.CopyRowValuesExceptingIDs(
                        (LoggersDataSet.FrecuencySensorsRow)((DataRowView)frequencySensorBindingSource.Current).Row,
                        newFrecuencySensorRow
                    );
                if (newFrecuencySensorRow.IsBoomNull())
                {
                    newFrecuencySensorRow.Boom = 0;
                }

                newFrecuencySensorRow.ConfigurationID = configurationRow.ID;
                newData.FrecuencySensors.Add(newFrecuencySensorRow);

                frequencySensorBindingSource.MoveNext();
            }

            analogSensorBindingSource.MoveFirst();
            for (int i = 0; i < 16; ++i)
            {
                // Existing analog sensors are likewise reused by index 0 to 15.
                LoggersDataSet.AnalogSensorsRow newAnalogSensorRow = LoggersDataSet.GetAnalogSensor(currentLoggerRow.AnalogSensors, i);

                LoggersDataSet.CopyRowValuesExceptingIDs(
                        (LoggersDataSet.AnalogSensorsRow)(((DataRowView)analogSensorBindingSource.Current).Row),
                        newAnalogSensorRow
                    );
                if (newAnalogSensorRow.IsBoomNull())
                {
                    newAnalogSensorRow.Boom = 0;
                }

                newAnalogSensorRow.ConfigurationID = configurationRow.ID;

                newData.AnalogSensors.Add(newAnalogSensorRow);

                analogSensorBindingSource.MoveNext();
            }

            // The e-mail rows here come from currentLoggerRow itself, so edits held in
            // this.loggersEmails are not used in this branch.
            foreach (LoggersDataSet.LoggersEmailsAfterDownloadRow renglon in currentLoggerRow.LoggersEmailsAfterDownload)
            {
                newData.LoggersEmailsAfterDownload.Add(renglon);
            }

            if (configurationRow.GPRS_Mode_Enabled && loggerRow.Static_IP_Address == false)
            {
                if (!configurationRow.IsSerialNumberNull())
                {
                    SILInfo info = SIL.getLoggerInfo(configurationRow.SerialNumber);
                    if (info.DatosOK && (!info.LoggerEnListaNegra || GlobalsGeneral.Licencia.Desarrollador))
                    {
                        newData.Logger.IPAddress = info.IPAddress.ToString();
                        newData.Logger.PublicIPAddress = info.PublicIPAddress.ToString() + StringLookup.GetString(-126137960) + info.Port;
                        newData.Logger.LastIPInfoDate = info.Date;
                    }
                    else
                    {
                        newData.Logger.IPAddress = string.Empty;
                        newData.Logger.PublicIPAddress = string.Empty;
                        newData.Logger.LastIPInfoDate = DateTime.MinValue;
                    }
                }
                else
                {
                    newData.Logger.IPAddress = string.Empty;
                    newData.Logger.PublicIPAddress = string.Empty;
                    newData.Logger.LastIPInfoDate = DateTime.MinValue;
                }
            }
            else if (loggerRow.Static_IP_Address)
            {
                newData.Logger.PublicIPAddress = newData.Logger.IPAddress + StringLookup.GetString(-126137960) + newData.LoggerConfiguration.IP_Port;
                newData.Logger.LastIPInfoDate = DateTime.MaxValue;
            }
            else
            {
                newData.Logger.IPAddress = string.Empty;
                newData.Logger.PublicIPAddress = string.Empty;
                newData.Logger.LastIPInfoDate = DateTime.MaxValue;
            }

            // Here a single call receives newData, unlike the changed-configuration branch, which
            // passes currentLoggerRow and then creates the new configuration.
            GlobalsDataBaseLoggers.LoggersDataSet.CambiarConfiguracionLoggerExistenteEnBaseDeDatos(newData);
            GlobalsDataBaseLoggers.LoggerDownloadDataSet.ActualizeLogger(newData);

            string newLoggerPath = LoggersDataSet.BuildAbsolutePathFromRelativePath(
                newData,
                string.Empty
                );
            if (oldLoggerPath != newLoggerPath)
            {
                //Si es distinto movemos los ficheros a la nueva ruta
                try
                {
                    //Comprobamos si existe y en caso, lo creamos como directorio
                    if (!Directory.Exists(newLoggerPath))
                    {
                        Directory.CreateDirectory(newLoggerPath);
                    }
                    //Movemos los ficheros
                    ModuloUtilesGeneral.MoveDirectory(
                        new DirectoryInfo(oldLoggerPath),
                        new DirectoryInfo(newLoggerPath)
                        );
                }
                catch (Exception excep)
                {
                    ModuloUtilesGeneral.TratarExcepcion(excep);
                    ModuloUtilesGeneral.NotificarError(ConstantLoader.gnb);
                }
            }

        }

        // The export name is built from the saved data and the current time. If its folder cannot
        // be created with an IOException, the failure is logged and the emergency file name is
        // used instead.
        string exportFileName = LoggersDataSet.BuildAutoExportFileName(newData, DateTime.Now);
        //Comprobamos si existe y en caso, lo creamos como directorio
        try
        {
            if (!Directory.Exists(Path.GetDirectoryName(exportFileName)))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(exportFileName));
            }
        }
        catch (IOException)
        {
            //No se ha podido crear el directorio, se manda a la location por defecto.
            ModuloUtilesGeneral.PublicarEnLogFile(ConstantLoader.gae + StringLookup.GetString(-126135947) + Path.GetDirectoryName(exportFileName));

            exportFileName = LoggersDataSet.BuildEmergencyAutoExportFileName(newData, DateTime.Now);

            //Comprobamos si existe y en caso, lo creamos como directorio
            if (!Directory.Exists(Path.GetDirectoryName(exportFileName)))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(exportFileName));
            }
        }


        try
        {
            // The export uses newData.Logger.ID after persistence; an IOException is only logged
            // and does not undo the save.
            ImportExport.ExportConfiguration(newData.Logger.ID, exportFileName);
        }
        catch (IOException)
        {
            //No se ha podido crear el fichero
            ModuloUtilesGeneral.PublicarEnLogFile(ConstantLoader.gad + StringLookup.GetString(-126135947) + exportFileName);
        }


        //Rearrancamos el gestor de email si aplica.
        if (currentLogger == null)
        {
            // The branch is chosen by whether currentLogger is null, not by esLoggerNuevo. With no
            // current logger, a restart needs Download_Type 4 and Auto_Download on, so type 3
            // never restarts.
            if (contenedorLogger != null && contenedorLogger.Download_Type == 4 && contenedorLogger.Auto_Download)
            {
                GlobalsGestores.GestorRecibirCorreos.Go(false);
            }
        }
        else if (currentLogger.Download_Type == 4 || contenedorLogger.Download_Type != 4)
        {
            // currentLogger is the same row the update branches overwrote from contenedorLogger,
            // so its Download_Type is read after that copy. The restart happens when that value is
            // 4 or the copy's type is not 4.
            GlobalsGestores.GestorRecibirCorreos.Go(false);
        }

        this.DialogResult = DialogResult.OK;
        // DialogResult and isLoading are set before the splash screen and the form close.
        isLoading = true;

        // The splash screen is closed only here, after all database, folder and export work is
        // done.
        espera.Close();
        this.Close();
    }
    #endregion
}
