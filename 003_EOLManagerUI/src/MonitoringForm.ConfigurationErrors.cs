/*
 * Compares the configuration the connected logger reports, held in a PaginaCeroZenith page, with
 * the stored loggerConfigRecord and the imported sensor rows, and marks each field that differs
 * with errorProvider text. It checks the email settings and recipients first, then the ultrasonic
 * and Modbus flags, the calibration switch and the modem type, then makes one pass over ten
 * frequency channels and three groups of analog channels. Each difference shows the logger-side
 * value first and the record-side value second, through JoinWithSeparators for single fields or a
 * multi-line StringBuilder table for sensors. Null columns in loggerConfigRecord are overwritten
 * with empty strings or zero before comparing, so the record changes as a side effect. Controls
 * that match get no SetError call here, so any earlier error text on them is left as it was.
 */
using System;
using System.Linq;
using log4net;
using EOLManagerLibrary;

public sealed partial class MonitoringForm : System.Windows.Forms.Form, IFormMonitorizacion
{
    //***********************************************************************************************

    private void ShowConfigurationErrors(PaginaCeroZenith PaginaCeroZenithEnLogger)
    {
        // Single-field checks follow one pattern: JoinWithSeparators gets a ConstantLoader
        // caption, then the logger's value, then the record's value. For this boolean the two
        // ConstantLoader state texts swap between branches, so the logger's state still comes
        // first.
        if (PaginaCeroZenithEnLogger.AutoEmail_Active != this.loggerConfigRecord.AutoEmailActive)
        {
            if (PaginaCeroZenithEnLogger.AutoEmail_Active)
            {
                // Example: the logger reports active and the record says inactive, so this branch
                // runs and the control shows caption glw, then gsz for the logger side and gta for
                // the record side.
                errorProvider.SetError(autoEmailCheck, JoinWithSeparators(ConstantLoader.glw, ConstantLoader.gsz, ConstantLoader.gta));
            }
            else
            {
                errorProvider.SetError(autoEmailCheck, JoinWithSeparators(ConstantLoader.glw, ConstantLoader.gta, ConstantLoader.gsz));
            }
        }
        // Null columns in the typed row are replaced with an empty string or zero before
        // comparing. A null in the record therefore matches an empty or zero value in the logger.
        // The replacement is written back into loggerConfigRecord and stays there after this call.
        if (loggerConfigRecord.IsAutoEmailFromNull()) loggerConfigRecord.AutoEmailFrom = string.Empty;
        if (PaginaCeroZenithEnLogger.AutoEmail_SMTPFrom != loggerConfigRecord.AutoEmailFrom)
        {
            // The raw sender strings from both sides go into the message unchanged.
            errorProvider.SetError(smtpFromBox, JoinWithSeparators(ConstantLoader.gxp, PaginaCeroZenithEnLogger.AutoEmail_SMTPFrom, loggerConfigRecord.AutoEmailFrom));
        }
        // The hour is compared as a number and shown through ToString on both sides. Example:
        // logger hour 7 against a null record hour, now set to 0, gives an error listing 7 and
        // then 0.
        if (loggerConfigRecord.IsAutoEmailHourNull()) loggerConfigRecord.AutoEmailHour = 0;

        if (PaginaCeroZenithEnLogger.AutoEmail_Hora != loggerConfigRecord.AutoEmailHour)
        {
            errorProvider.SetError(hourTextBox, JoinWithSeparators(ConstantLoader.gly, PaginaCeroZenithEnLogger.AutoEmail_Hora.ToString(), loggerConfigRecord.AutoEmailHour.ToString()));
        }

        if (loggerConfigRecord.IsAutoEmailSMTPIPNull()) loggerConfigRecord.AutoEmailSMTPIP = string.Empty;
        // The host value is compared as exact text, so a difference only in letter case or
        // surrounding spaces is still flagged.
        if (PaginaCeroZenithEnLogger.AutoEmail_SMTPIP != loggerConfigRecord.AutoEmailSMTPIP)
        {
            errorProvider.SetError(smtpHostBox, JoinWithSeparators(ConstantLoader.gmd, PaginaCeroZenithEnLogger.AutoEmail_SMTPIP, loggerConfigRecord.AutoEmailSMTPIP));
        }
        if (loggerConfigRecord.IsAutoEmailSMTPPasswordNull()) loggerConfigRecord.AutoEmailSMTPPassword = string.Empty;
        if (PaginaCeroZenithEnLogger.AutoEmail_SMTPPassword != loggerConfigRecord.AutoEmailSMTPPassword)
        {
            // Unlike the other fields, a password difference sets only the fixed
            // ConstantLoader.gws text, and neither password value is put into the message.
            errorProvider.SetError(smtpPasswordBox, (ConstantLoader.gws));
        }
        // The port is held as a string on both sides and compared as text, so "25" and "025" count
        // as different.
        if (loggerConfigRecord.IsAutoEmailSMTPPortNull()) loggerConfigRecord.AutoEmailSMTPPort = string.Empty;
        if (PaginaCeroZenithEnLogger.AutoEmail_SMTPPort != loggerConfigRecord.AutoEmailSMTPPort)
        {
            errorProvider.SetError(smtpPortBox, JoinWithSeparators(ConstantLoader.gme, PaginaCeroZenithEnLogger.AutoEmail_SMTPPort, loggerConfigRecord.AutoEmailSMTPPort));
        }
        if (loggerConfigRecord.IsAutoEmailSMTPUserNameNull()) loggerConfigRecord.AutoEmailSMTPUserName = string.Empty;
        if (PaginaCeroZenithEnLogger.AutoEmail_SMTPUserName != loggerConfigRecord.AutoEmailSMTPUserName)
        {
            errorProvider.SetError(smtpUserBox, JoinWithSeparators(ConstantLoader.gmf, PaginaCeroZenithEnLogger.AutoEmail_SMTPUserName, loggerConfigRecord.AutoEmailSMTPUserName));
        }
        if (loggerConfigRecord.IsAutoEmailIntervalNull()) loggerConfigRecord.AutoEmailInterval = 0;
        // The interval is checked only while the logger reports automatic email as active. With it
        // inactive, any interval difference is ignored.
        if (PaginaCeroZenithEnLogger.AutoEmail_Active && (PaginaCeroZenithEnLogger.AutoEmail_Intervalo != loggerConfigRecord.AutoEmailInterval))
        {
            errorProvider.SetError(intervalTextBox, JoinWithSeparators(ConstantLoader.glx, PaginaCeroZenithEnLogger.AutoEmail_Intervalo.ToString(), loggerConfigRecord.AutoEmailInterval.ToString()));
        }
        // Only the first two comma-separated recipients are compared, each against its own text
        // box. Example: logger "A,B,C" and record "A" give arr1b = {A, B} and arr2b = {A, empty}.
        // The first box stays clear, the second gets B against empty, and C is never looked at.
        var separators = new[] { ',' };
        if (loggerConfigRecord.IsAutoEmailToNull()) loggerConfigRecord.AutoEmailTo = string.Empty;
        // String.Split returns at least one element, so arr1[0] and arr2[0] always exist. An empty
        // recipient string splits into a single empty entry.
        string[] arr1 = PaginaCeroZenithEnLogger.AutoEmail_SMTPTo.Split(separators);
        string[] arr2 = loggerConfigRecord.AutoEmailTo.Split(separators);
        // arr1b and arr2b always hold two slots, so a missing second entry becomes an empty string
        // rather than an index past the end.
        var arr1b = new string[2];
        var arr2b = new string[2];
        if (arr1.Length < 2) arr1b[1] = string.Empty; else arr1b[1] = arr1[1];
        if (arr1.Length < 1) arr1b[0] = string.Empty; else arr1b[0] = arr1[0];

        if (arr2.Length < 2) arr2b[1] = string.Empty; else arr2b[1] = arr2[1];
        if (arr2.Length < 1) arr2b[0] = string.Empty; else arr2b[0] = arr2[0];
        // Each slot is compared alone as exact text. Reordering "A,B" to "B,A" flags both boxes,
        // and "A, B" against "A,B" flags the second because of the leading space.
        if (arr1b[0] != arr2b[0])
        {
            errorProvider.SetError(firstRecipientTextBox, JoinWithSeparators(ConstantLoader.gma, arr1b[0], arr2b[0]));
        }
        if (arr1b[1] != arr2b[1])
        {
            errorProvider.SetError(recipientTwoBox, JoinWithSeparators(ConstantLoader.gmb, arr1b[1], arr2b[1]));
        }

        //específico Zenith
        EOLManagerLibrary.LoggersDataSet.FrecuencySensorsRow frecInfoEnLogger;
        // The working variables below are declared once and shared by the loops that follow. Each
        // loop reassigns its builder, flag and target control at the top of every iteration, so
        // nothing carries over from one channel to the next.
        EOLManagerLibrary.ModelsDataSet.TablaModelosSensoresFrecuenciaRow frecModelDB;
        EOLManagerLibrary.LoggersDataSet.AnalogSensorsRow iSensAnLogger;
        System.Windows.Forms.Control ctr;
        System.Text.StringBuilder sb;
        int i;
        string descTemp, descSlope, descOffset, s1;
        bool hayDif;
        bool cambiadoSlopeCalibEnLogger, cambiadoOffsetCalibEnLogger;

        System.Windows.Forms.Control ctr2;
        System.Text.StringBuilder sb2;
        string descTemp2, descSlope2, descOffset2, s12;
        bool hayDif2;

        EOLManagerLibrary.LoggersDataSet.AnalogSensorsRow iSensAnLogger3;
        System.Windows.Forms.Control ctr3;
        System.Text.StringBuilder sb3;
        int p;
        bool hayDif3;
        string descTemp3, descOffset3, s13;
        // Both modem names start empty and are filled only when a modem code mismatch is found.
        var modemInLogger = string.Empty;
        var modemInModbus = string.Empty;

        // The ultrasonic modem check runs only when the logger and the record both have ultrasonic
        // mode on.
        if (PaginaCeroZenithEnLogger.UltrasonicModeModeEnabled_UART1 && loggerConfigRecord.UltrasonicMode)
        {
            if (PaginaCeroZenithEnLogger.TipoModem_UART1 != loggerConfigRecord.Modem_UART1_Type_Code)
            {
                // GetTipoModemByModelCode is called for each side's code, and only its nombre
                // field is shown, logger first.
                modemInLogger = GlobalsDataBaseModels.ModelsDataSet.GetTipoModemByModelCode(PaginaCeroZenithEnLogger.TipoModem_UART1).nombre;
                modemInModbus = GlobalsDataBaseModels.ModelsDataSet.GetTipoModemByModelCode(loggerConfigRecord.Modem_UART1_Type_Code).nombre;
                errorProvider.SetError(ultrasonicModemNameBox, JoinWithSeparators(ConstantLoader.gmr, modemInLogger, modemInModbus));
            }
        }

        // The expected Modbus state is the record's Modbus_Mode combined by AND with the logger's
        // HW_Features_Modbus flag. Example: hardware without the Modbus feature and a record with
        // Modbus_Mode true give an expected false, so a logger that reports Modbus enabled is
        // flagged.
        if (PaginaCeroZenithEnLogger.ModbusModeEnabled_UART1 != (logger.HW_Features_Modbus && loggerConfigRecord.Modbus_Mode))
        {
            if (PaginaCeroZenithEnLogger.ModbusModeEnabled_UART1)
            {
                errorProvider.SetError(modbusModeCheck, JoinWithSeparators(ConstantLoader.gmk, ConstantLoader.gtb, ConstantLoader.gtc));
            }
            else
            {
                errorProvider.SetError(modbusModeCheck, JoinWithSeparators(ConstantLoader.gmk, ConstantLoader.gtc, ConstantLoader.gtb));
            }
        }

        // This calibration switch, as reported by the logger, also decides inside the sensor loops
        // below whether slope and offset rows are checked at all.
        if (PaginaCeroZenithEnLogger.PaginaContexto.UsarCalibracionesEnLogger != loggerConfigRecord.Modbus_Use_Calibration)
        {
            if (PaginaCeroZenithEnLogger.PaginaContexto.UsarCalibracionesEnLogger)
            {
                errorProvider.SetError(calibrationCheckBox, JoinWithSeparators(ConstantLoader.gov, ConstantLoader.gsn, ConstantLoader.gso));
            }
            else
            {
                errorProvider.SetError(calibrationCheckBox, JoinWithSeparators(ConstantLoader.gov, ConstantLoader.gso, ConstantLoader.gsn));
            }
        }

        // This modem check depends only on the logger reporting Modbus enabled, not on the record
        // or on the ultrasonic check above. One modem code difference can therefore set errors on
        // both the ultrasonic and the Modbus modem boxes.
        if (PaginaCeroZenithEnLogger.ModbusModeEnabled_UART1 && PaginaCeroZenithEnLogger.TipoModem_UART1 != loggerConfigRecord.Modem_UART1_Type_Code)
        {
            modemInLogger = GlobalsDataBaseModels.ModelsDataSet.GetTipoModemByModelCode(PaginaCeroZenithEnLogger.TipoModem_UART1).nombre;
            modemInModbus = GlobalsDataBaseModels.ModelsDataSet.GetTipoModemByModelCode(loggerConfigRecord.Modem_UART1_Type_Code).nombre;
            errorProvider.SetError(modbusModemNameBox, JoinWithSeparators(ConstantLoader.gmp, modemInLogger, modemInModbus));
        }
        
        //frecuencias---------------------------------------------------------
        for (i = 0; i < 10; i++)
        {
            // hayDif is cleared for each of the ten frequency channels, indexes 0 to 9, and the
            // switch maps each index to its own label control.
            hayDif = false;
            switch (i)
            {
                case 0: ctr = frequencyLabel02; break;
                case 1: ctr = frequencyLabel12; break;
                case 2: ctr = frequencyLabel22; break;
                case 3: ctr = frequencyLabel32; break;
                case 4: ctr = frequencyLabel42; break;
                case 5: ctr = frequencyLabel52; break;
                case 6: ctr = frequencyLabel62; break;
                case 7: ctr = frequencyLabel72; break;
                case 8: ctr = frequencyLabel82; break;
                case 9: ctr = frequencyLabel92; break;
                default: ctr = frequencyLabel02;  break;
            }

            //import
            frecInfoEnLogger = LoggersDataSet.GetFrecuencySensor(monitoringParams.InformacionLogger.FrecuencySensors, i);
            // The builder always starts with a title line and a column-header line. Rows are added
            // only for differences, and the text is attached only if hayDif was set, so the two
            // header lines alone never reach the control.
            sb = new System.Text.StringBuilder();

            // 25 is the width passed to PadToWidth for the left, logger-side column of every row
            // in this table.
            var maxline = 25;
            // The title and column-header lines are built the same way for every channel in all
            // four loops. Only the rows that follow differ.
            descTemp = ConstantLoader.gsp + StringLookup.GetString(-126137960);
            s1 = PadToWidth(ConstantLoader.gsi, maxline) + StringLookup.GetString(-126108448) + ConstantLoader.gsj;
            sb.Append(descTemp + StringLookup.GetString(-126133590));
            sb.Append(s1 + StringLookup.GetString(-126133590));

            // Each of the six flag rows is checked only when the logger's FrecuencyInfo entry has
            // a value. A row compares the page's ModbusHay flag with the matching Modbus_ column
            // of the imported sensor row. On a mismatch it writes the ConstantLoader text chosen
            // by each side's flag, logger first.
            if (PaginaCeroZenithEnLogger.FrecuencyInfo[i].HayValor && PaginaCeroZenithEnLogger.FrecuencyInfoPaginaCero[i].ModbusHayValorInstantaneo != frecInfoEnLogger.Modbus_Value)
            {
                hayDif = true;
                if (PaginaCeroZenithEnLogger.FrecuencyInfoPaginaCero[i].ModbusHayValorInstantaneo) descTemp = ConstantLoader.gtd; else descTemp = ConstantLoader.gte;
                // descOffset holds the record-side text here, not an offset. The row is the padded
                // logger text, a StringLookup separator, the record text and a StringLookup line
                // ending.
                if (frecInfoEnLogger.Modbus_Value) descOffset = ConstantLoader.gtd; else descOffset = ConstantLoader.gte;
                sb.Append(PadToWidth(descTemp, maxline) + StringLookup.GetString(-126108448) + descOffset + StringLookup.GetString(-126133590));
            }
            if (PaginaCeroZenithEnLogger.FrecuencyInfo[i].HayValor && PaginaCeroZenithEnLogger.FrecuencyInfoPaginaCero[i].ModbusHayValorPromedio != frecInfoEnLogger.Modbus_MeanValue)
            {
                hayDif = true;
                if (PaginaCeroZenithEnLogger.FrecuencyInfoPaginaCero[i].ModbusHayValorPromedio) descTemp = ConstantLoader.gtf; else descTemp = ConstantLoader.gtg;
                if (frecInfoEnLogger.Modbus_MeanValue) descOffset = ConstantLoader.gtf; else descOffset = ConstantLoader.gtg;
                sb.Append(PadToWidth(descTemp, maxline) + StringLookup.GetString(-126108448) + descOffset + StringLookup.GetString(-126133590));
            }
            if (PaginaCeroZenithEnLogger.FrecuencyInfo[i].HayValor && PaginaCeroZenithEnLogger.FrecuencyInfoPaginaCero[i].ModbusHayMin != frecInfoEnLogger.Modbus_Minimum)
            {
                hayDif = true;
                if (PaginaCeroZenithEnLogger.FrecuencyInfoPaginaCero[i].ModbusHayMin) descTemp = ConstantLoader.gth; else descTemp = ConstantLoader.gti;
                if (frecInfoEnLogger.Modbus_Minimum) descOffset = ConstantLoader.gth; else descOffset = ConstantLoader.gti;
                sb.Append(PadToWidth(descTemp, maxline) + StringLookup.GetString(-126108448) + descOffset + StringLookup.GetString(-126133590));
            }
            if (PaginaCeroZenithEnLogger.FrecuencyInfo[i].HayValor && PaginaCeroZenithEnLogger.FrecuencyInfoPaginaCero[i].ModbusHayMax != frecInfoEnLogger.Modbus_Maximum)
            {
                hayDif = true;
                if (PaginaCeroZenithEnLogger.FrecuencyInfoPaginaCero[i].ModbusHayMax) descTemp = ConstantLoader.gtj; else descTemp = ConstantLoader.gtk;
                if (frecInfoEnLogger.Modbus_Maximum) descOffset = ConstantLoader.gtj; else descOffset = ConstantLoader.gtk;
                sb.Append(PadToWidth(descTemp, maxline) + StringLookup.GetString(-126108448) + descOffset + StringLookup.GetString(-126133590));
            }
            if (PaginaCeroZenithEnLogger.FrecuencyInfo[i].HayValor && PaginaCeroZenithEnLogger.FrecuencyInfoPaginaCero[i].ModbusHayStdDev != frecInfoEnLogger.Modbus_StdDev)
            {
                hayDif = true;
                if (PaginaCeroZenithEnLogger.FrecuencyInfoPaginaCero[i].ModbusHayStdDev) descTemp = ConstantLoader.gtl; else descTemp = ConstantLoader.gtm;
                if (frecInfoEnLogger.Modbus_StdDev) descOffset = ConstantLoader.gtl; else descOffset = ConstantLoader.gtm;
                sb.Append(PadToWidth(descTemp, maxline) + StringLookup.GetString(-126108448) + descOffset + StringLookup.GetString(-126133590));
            }
            // The sixth flag pairs the page's ModbusHayTI30 with the row's Modbus_IT30 column. The
            // analog loops have no equivalent of this row.
            if (PaginaCeroZenithEnLogger.FrecuencyInfo[i].HayValor && PaginaCeroZenithEnLogger.FrecuencyInfoPaginaCero[i].ModbusHayTI30 != frecInfoEnLogger.Modbus_IT30)
            {
                hayDif = true;
                if (PaginaCeroZenithEnLogger.FrecuencyInfoPaginaCero[i].ModbusHayTI30) descTemp = ConstantLoader.gtn; else descTemp = ConstantLoader.gto;
                if (frecInfoEnLogger.Modbus_IT30) descOffset = ConstantLoader.gtn; else descOffset = ConstantLoader.gto;
                sb.Append(PadToWidth(descTemp, maxline) + StringLookup.GetString(-126108448) + descOffset + StringLookup.GetString(-126133590));
            }

            // Slope and offset rows need three things: the logger must report that calibrations
            // are used, the sensor model's database entry must allow calibration in the logger,
            // and the channel must have a value.
            if (PaginaCeroZenithEnLogger.PaginaContexto.UsarCalibracionesEnLogger)
            {
                //calib
                frecModelDB = GlobalsDataBaseModels.ModelsDataSet.GetFrecuencySensorByModelCode(PaginaCeroZenithEnLogger.PaginaContexto.FrecuencyInfo[i].idModeloSensorEnBD);
                // The comparison is made in the logger's stored form, after converting the
                // imported row's Slope with the channel's model id. For the message, the logger's
                // SlopeEnLogger goes the other way through GetSlopeFromSlopeEnLogger, so both
                // columns show a slope in the same form.
                cambiadoSlopeCalibEnLogger = (EOLManagerLibrary.PaginaCeroZenith.GetSlopeEnLoggerFromSlope(frecInfoEnLogger.Slope, PaginaCeroZenithEnLogger.PaginaContexto.FrecuencyInfo[i].idModeloSensorEnBD) != PaginaCeroZenithEnLogger.FrecuencyInfoPaginaCero[i].SlopeEnLogger);

                if (PaginaCeroZenithEnLogger.FrecuencyInfo[i].HayValor && frecModelDB.permitidaCalibracionEnLogger && cambiadoSlopeCalibEnLogger)
                {
                    hayDif = true;
                    var v1 = EOLManagerLibrary.PaginaCeroZenith.GetSlopeFromSlopeEnLogger(PaginaCeroZenithEnLogger.FrecuencyInfoPaginaCero[i].SlopeEnLogger, PaginaCeroZenithEnLogger.PaginaContexto.FrecuencyInfo[i].idModeloSensorEnBD);
                    // Both numbers are formatted with the same StringLookup format string and
                    // follow the ConstantLoader.gcg caption. descSlope2 carries the record side.
                    descSlope = ConstantLoader.gcg + StringLookup.GetString(-126135947) + v1.ToString(StringLookup.GetString(-126141721));
                    descSlope2 = ConstantLoader.gcg + StringLookup.GetString(-126135947) + frecInfoEnLogger.Slope.ToString(StringLookup.GetString(-126141721));
                    sb.Append(PadToWidth(descSlope, maxline) + StringLookup.GetString(-126108448) + descSlope2 + StringLookup.GetString(-126133590));
                }

                // The offset follows the same path as the slope, using the offset converters, the
                // same model id and the ConstantLoader.gch caption.
                cambiadoOffsetCalibEnLogger = (EOLManagerLibrary.PaginaCeroZenith.GetOffsetEnLoggerFromOffset(frecInfoEnLogger.Offset, PaginaCeroZenithEnLogger.PaginaContexto.FrecuencyInfo[i].idModeloSensorEnBD) != PaginaCeroZenithEnLogger.FrecuencyInfoPaginaCero[i].OffsetEnLogger);

                if (PaginaCeroZenithEnLogger.FrecuencyInfo[i].HayValor && frecModelDB.permitidaCalibracionEnLogger && cambiadoOffsetCalibEnLogger)
                {
                    hayDif = true;
                    var v2 = EOLManagerLibrary.PaginaCeroZenith.GetOffsetFromOffsetEnLogger(PaginaCeroZenithEnLogger.FrecuencyInfoPaginaCero[i].OffsetEnLogger, PaginaCeroZenithEnLogger.PaginaContexto.FrecuencyInfo[i].idModeloSensorEnBD);
                    descOffset = ConstantLoader.gch + StringLookup.GetString(-126135947) + v2.ToString(StringLookup.GetString(-126141721));
                    descOffset2 = ConstantLoader.gch + StringLookup.GetString(-126135947) + frecInfoEnLogger.Offset.ToString(StringLookup.GetString(-126141721));
                    sb.Append(PadToWidth(descOffset, maxline) + StringLookup.GetString(-126108448) + descOffset2 + StringLookup.GetString(-126133590));
                }
            }

            // SetError is called at most once per channel, with every difference found for it
            // joined into one multi-line text.
            if (hayDif)
            {
                errorProvider.SetError(ctr, sb.ToString());
            }
        }

        //sensores analógicos 1 y 2----------------------------------------------------------------------------
        for (i = 0; i < 2; i++)
        {
            // Analog channels 0 and 1 use the same table layout. They have five flag checks (no
            // TI30 row) against the imported AnalogSensors rows, whose index matches the page's
            // AnalogInfo arrays.
            hayDif2 = false;
            switch (i)
            {
                case 0: ctr2 = analogLabel02; break;
                case 1: ctr2 = analogLabel16; break;
                default: ctr2 = analogLabel02; break;
            }

            //import
            iSensAnLogger = LoggersDataSet.GetAnalogSensor(monitoringParams.InformacionLogger.AnalogSensors, i);
            sb2 = new System.Text.StringBuilder();

            var maxline2 = 25;
            descTemp2 = ConstantLoader.gsp + StringLookup.GetString(-126137960);
            s12 = PadToWidth(ConstantLoader.gsi, maxline2) + StringLookup.GetString(-126108448) + ConstantLoader.gsj;
            sb2.Append(descTemp2 + StringLookup.GetString(-126133590));
            sb2.Append(s12 + StringLookup.GetString(-126133590));

            // As for frequencies, a flag row is considered only when the page's AnalogInfo entry
            // for this index has a value.
            if (PaginaCeroZenithEnLogger.AnalogInfo[i].HayValor && PaginaCeroZenithEnLogger.AnalogInfoPaginaCero[i].ModbusHayValorInstantaneo != iSensAnLogger.Modbus_Value)
            {
                hayDif2 = true;
                if (PaginaCeroZenithEnLogger.AnalogInfoPaginaCero[i].ModbusHayValorInstantaneo) descTemp2 = ConstantLoader.gtd; else descTemp2 = ConstantLoader.gte;
                if (iSensAnLogger.Modbus_Value) descOffset2 = ConstantLoader.gtd; else descOffset2 = ConstantLoader.gte;
                sb2.Append(PadToWidth(descTemp2, maxline2) + StringLookup.GetString(-126108448) + descOffset2 + StringLookup.GetString(-126133590));
            }
            if (PaginaCeroZenithEnLogger.AnalogInfo[i].HayValor && PaginaCeroZenithEnLogger.AnalogInfoPaginaCero[i].ModbusHayValorPromedio != iSensAnLogger.Modbus_MeanValue)
            {
                hayDif2 = true;
                if (PaginaCeroZenithEnLogger.AnalogInfoPaginaCero[i].ModbusHayValorPromedio) descTemp2 = ConstantLoader.gtf; else descTemp2 = ConstantLoader.gtg;
                if (iSensAnLogger.Modbus_MeanValue) descOffset2 = ConstantLoader.gtf; else descOffset2 = ConstantLoader.gtg;
                sb2.Append(PadToWidth(descTemp2, maxline2) + StringLookup.GetString(-126108448) + descOffset2 + StringLookup.GetString(-126133590));
            }
            if (PaginaCeroZenithEnLogger.AnalogInfo[i].HayValor && PaginaCeroZenithEnLogger.AnalogInfoPaginaCero[i].ModbusHayMin != iSensAnLogger.Modbus_Minimum)
            {
                hayDif2 = true;
                if (PaginaCeroZenithEnLogger.AnalogInfoPaginaCero[i].ModbusHayMin) descTemp2 = ConstantLoader.gth; else descTemp2 = ConstantLoader.gti;
                if (iSensAnLogger.Modbus_Minimum) descOffset2 = ConstantLoader.gth; else descOffset2 = ConstantLoader.gti;
                sb2.Append(PadToWidth(descTemp2, maxline2) + StringLookup.GetString(-126108448) + descOffset2 + StringLookup.GetString(-126133590));
            }
            if (PaginaCeroZenithEnLogger.AnalogInfo[i].HayValor && PaginaCeroZenithEnLogger.AnalogInfoPaginaCero[i].ModbusHayMax != iSensAnLogger.Modbus_Maximum)
            {
                hayDif2 = true;
                if (PaginaCeroZenithEnLogger.AnalogInfoPaginaCero[i].ModbusHayMax) descTemp2 = ConstantLoader.gtj; else descTemp2 = ConstantLoader.gtk;
                if (iSensAnLogger.Modbus_Maximum) descOffset2 = ConstantLoader.gtj; else descOffset2 = ConstantLoader.gtk;
                sb2.Append(PadToWidth(descTemp2, maxline2) + StringLookup.GetString(-126108448) + descOffset2 + StringLookup.GetString(-126133590));
            }
            if (PaginaCeroZenithEnLogger.AnalogInfo[i].HayValor && PaginaCeroZenithEnLogger.AnalogInfoPaginaCero[i].ModbusHayStdDev != iSensAnLogger.Modbus_StdDev)
            {
                hayDif2 = true;
                if (PaginaCeroZenithEnLogger.AnalogInfoPaginaCero[i].ModbusHayStdDev) descTemp2 = ConstantLoader.gtl; else descTemp2 = ConstantLoader.gtm;
                if (iSensAnLogger.Modbus_StdDev) descOffset2 = ConstantLoader.gtl; else descOffset2 = ConstantLoader.gtm;
                sb2.Append(PadToWidth(descTemp2, maxline2) + StringLookup.GetString(-126108448) + descOffset2 + StringLookup.GetString(-126133590));
            }

            if (PaginaCeroZenithEnLogger.PaginaContexto.UsarCalibracionesEnLogger)
            {
                //calib (sólo la del offset, para que cuando pulsemos el botón nos informe del cambio del offset necesario
                cambiadoOffsetCalibEnLogger = !(EOLManagerLibrary.PaginaCeroZenith.GetOffsetEnLoggerFromOffset_Veleta(iSensAnLogger.Offset) == PaginaCeroZenithEnLogger.AnalogInfoPaginaCero[i].OffsetEnLogger);

                if (PaginaCeroZenithEnLogger.AnalogInfo[i].HayValor && cambiadoOffsetCalibEnLogger)
                {
                    hayDif2 = true;
                    // The logger's stored offset is converted back for display. Here descOffset2
                    // holds the logger side and descOffset3 the record side of the row.
                    var v1 = EOLManagerLibrary.PaginaCeroZenith.GetOffsetFromOffsetEnLogger_Veleta(PaginaCeroZenithEnLogger.AnalogInfoPaginaCero[i].OffsetEnLogger);
                    descOffset2 = ConstantLoader.gch + StringLookup.GetString(-126135947) + v1.ToString(StringLookup.GetString(-126141721));
                    descOffset3 = ConstantLoader.gch + StringLookup.GetString(-126135947) + iSensAnLogger.Offset.ToString(StringLookup.GetString(-126141721));
                    sb2.Append(PadToWidth(descOffset2, maxline2) + StringLookup.GetString(-126108448) + descOffset3 + StringLookup.GetString(-126133590));
                }
            }

            if (hayDif2)
            {
                // Labels analogLabel02 and analogLabel16 receive the table only when at least one
                // row was added.
                errorProvider.SetError(ctr2, sb2.ToString());
            }
        }
        
        //sensores analógicos 3 al 7--------------------------------
        for (i = 3; i < 8; i++)
        {
            // Channels 3 to 7 get the same five flag checks, but no calibration rows even when
            // calibrations are used. Taken together, the analog loops visit indexes 0–1, 3–7 and
            // 8–15.
            hayDif3 = false;
            switch (i)
            {
                case 3: ctr3 = analogLabel32; break;
                case 4: ctr3 = analogLabel42; break;
                case 5: ctr3 = analogLabel52; break;
                case 6: ctr3 = analogLabel62; break;
                case 7: ctr3 = analogLabel72; break;
                default: ctr3 = analogLabel32; break;
            }

            //import
            iSensAnLogger3 = LoggersDataSet.GetAnalogSensor(monitoringParams.InformacionLogger.AnalogSensors, i);
            // sb3, iSensAnLogger3 and the other "3" variables are separate from the first analog
            // loop's, and each is reassigned for every channel.
            sb3 = new System.Text.StringBuilder();

            var maxline3 = 25;
            descTemp3 = ConstantLoader.gsp + StringLookup.GetString(-126137960);
            s13 = PadToWidth(ConstantLoader.gsi, maxline3) + StringLookup.GetString(-126108448) + ConstantLoader.gsj;
            sb3.Append(descTemp3 + StringLookup.GetString(-126133590));
            sb3.Append(s13 + StringLookup.GetString(-126133590));

            if (PaginaCeroZenithEnLogger.AnalogInfo[i].HayValor && PaginaCeroZenithEnLogger.AnalogInfoPaginaCero[i].ModbusHayValorInstantaneo != iSensAnLogger3.Modbus_Value)
            {
                hayDif3 = true;
                if (PaginaCeroZenithEnLogger.AnalogInfoPaginaCero[i].ModbusHayValorInstantaneo) descTemp3 = ConstantLoader.gtd; else descTemp3 = ConstantLoader.gte;
                if (iSensAnLogger3.Modbus_Value) descOffset3 = ConstantLoader.gtd; else descOffset3 = ConstantLoader.gte;
                sb3.Append(PadToWidth(descTemp3, maxline3) + StringLookup.GetString(-126108448) + descOffset3 + StringLookup.GetString(-126133590));
            }
            if (PaginaCeroZenithEnLogger.AnalogInfo[i].HayValor && PaginaCeroZenithEnLogger.AnalogInfoPaginaCero[i].ModbusHayValorPromedio != iSensAnLogger3.Modbus_MeanValue)
            {
                hayDif3 = true;
                if (PaginaCeroZenithEnLogger.AnalogInfoPaginaCero[i].ModbusHayValorPromedio) descTemp3 = ConstantLoader.gtf; else descTemp3 = ConstantLoader.gtg;
                if (iSensAnLogger3.Modbus_MeanValue) descOffset3 = ConstantLoader.gtf; else descOffset3 = ConstantLoader.gtg;
                sb3.Append(PadToWidth(descTemp3, maxline3) + StringLookup.GetString(-126108448) + descOffset3 + StringLookup.GetString(-126133590));
            }
            if (PaginaCeroZenithEnLogger.AnalogInfo[i].HayValor && PaginaCeroZenithEnLogger.AnalogInfoPaginaCero[i].ModbusHayMin != iSensAnLogger3.Modbus_Minimum)
            {
                hayDif3 = true;
                if (PaginaCeroZenithEnLogger.AnalogInfoPaginaCero[i].ModbusHayMin) descTemp3 = ConstantLoader.gth; else descTemp3 = ConstantLoader.gti;
                if (iSensAnLogger3.Modbus_Minimum) descOffset3 = ConstantLoader.gth; else descOffset3 = ConstantLoader.gti;
                sb3.Append(PadToWidth(descTemp3, maxline3) + StringLookup.GetString(-126108448) + descOffset3 + StringLookup.GetString(-126133590));
            }
            if (PaginaCeroZenithEnLogger.AnalogInfo[i].HayValor && PaginaCeroZenithEnLogger.AnalogInfoPaginaCero[i].ModbusHayMax != iSensAnLogger3.Modbus_Maximum)
            {
                hayDif3 = true;
                if (PaginaCeroZenithEnLogger.AnalogInfoPaginaCero[i].ModbusHayMax) descTemp3 = ConstantLoader.gtj; else descTemp3 = ConstantLoader.gtk;
                if (iSensAnLogger3.Modbus_Maximum) descOffset3 = ConstantLoader.gtj; else descOffset3 = ConstantLoader.gtk;
                sb3.Append(PadToWidth(descTemp3, maxline3) + StringLookup.GetString(-126108448) + descOffset3 + StringLookup.GetString(-126133590));
            }
            if (PaginaCeroZenithEnLogger.AnalogInfo[i].HayValor && PaginaCeroZenithEnLogger.AnalogInfoPaginaCero[i].ModbusHayStdDev != iSensAnLogger3.Modbus_StdDev)
            {
                hayDif3 = true;
                if (PaginaCeroZenithEnLogger.AnalogInfoPaginaCero[i].ModbusHayStdDev) descTemp3 = ConstantLoader.gtl; else descTemp3 = ConstantLoader.gtm;
                if (iSensAnLogger3.Modbus_StdDev) descOffset3 = ConstantLoader.gtl; else descOffset3 = ConstantLoader.gtm;
                sb3.Append(PadToWidth(descTemp3, maxline3) + StringLookup.GetString(-126108448) + descOffset3 + StringLookup.GetString(-126133590));
            }

            if (hayDif3)
            {
                // Each of the five labels gets at most one SetError call, carrying every flag
                // difference found for that channel.
                errorProvider.SetError(ctr3, sb3.ToString());
            }
        }

        //int sensores analógicos
        for (p = 8; p < 16; p++)
        {
            // Channels 8 to 15 reuse hayDif3 and the ctr, sb, descTemp and descOffset variables
            // from the frequency loop. Each is reassigned before use in every iteration.
            hayDif3 = false;
            switch (p)
            {
                case 8: ctr = analogLabel82; break;
                case 9: ctr = analogLabel92; break;
                case 10: ctr = analogLabel102; break;
                case 11: ctr = analogLabel112; break;
                case 12: ctr = analogLabel122; break;
                case 13: ctr = analogLabel132; break;
                case 14: ctr = analogLabel142; break;
                case 15: ctr = analogLabel152; break;
                default: ctr = analogLabel82; break;
            }

            //import
            iSensAnLogger = LoggersDataSet.GetAnalogSensor(monitoringParams.InformacionLogger.AnalogSensors, p);
            // The imported row was looked up by p, which runs from 8 to 15, and the same p indexes
            // the page's AnalogInfo and AnalogInfoPaginaCero arrays.
            sb = new System.Text.StringBuilder();

            var maxline = 25;
            descTemp = ConstantLoader.gsp + StringLookup.GetString(-126137960);
            s1 = PadToWidth(ConstantLoader.gsi, maxline) + StringLookup.GetString(-126108448) + ConstantLoader.gsj;
            sb.Append(descTemp + StringLookup.GetString(-126133590));
            sb.Append(s1 + StringLookup.GetString(-126133590));

            // Only the instantaneous and mean flags are compared for these channels. Minimum,
            // maximum, standard deviation and calibration are not checked.
            if (PaginaCeroZenithEnLogger.AnalogInfo[p].HayValor && PaginaCeroZenithEnLogger.AnalogInfoPaginaCero[p].ModbusHayValorInstantaneo != iSensAnLogger.Modbus_Value)
            {
                hayDif3 = true;
                if (PaginaCeroZenithEnLogger.AnalogInfoPaginaCero[p].ModbusHayValorInstantaneo) descTemp = ConstantLoader.gtd; else descTemp = ConstantLoader.gte;
                if (iSensAnLogger.Modbus_Value) descOffset = ConstantLoader.gtd; else descOffset = ConstantLoader.gte;
                sb.Append(PadToWidth(descTemp, maxline) + StringLookup.GetString(-126108448) + descOffset + StringLookup.GetString(-126133590));
            }
            if (PaginaCeroZenithEnLogger.AnalogInfo[p].HayValor && PaginaCeroZenithEnLogger.AnalogInfoPaginaCero[p].ModbusHayValorPromedio != iSensAnLogger.Modbus_MeanValue)
            {
                hayDif3 = true;
                if (PaginaCeroZenithEnLogger.AnalogInfoPaginaCero[p].ModbusHayValorPromedio) descTemp = ConstantLoader.gtf; else descTemp = ConstantLoader.gtg;
                if (iSensAnLogger.Modbus_MeanValue) descOffset = ConstantLoader.gtf; else descOffset = ConstantLoader.gtg;
                sb.Append(PadToWidth(descTemp, maxline) + StringLookup.GetString(-126108448) + descOffset + StringLookup.GetString(-126133590));
            }

            // As in the other loops, the table reaches the label only when at least one of the two
            // possible rows was added.
            if (hayDif3)
            {
                errorProvider.SetError(ctr, sb.ToString());
            }
        }
    }
}
