/*
 * Compares a device's page-zero settings (the pc argument) against the stored configuration
 * record, the logger object and the stored sensor rows, and marks every mismatch with an
 * ErrorProvider message on the matching form control. Scalar settings are checked first, one block
 * per field; each block reads both sides and sets an error only when they differ. Nothing here
 * clears an error on a field that matches. Four loops then go over frequency channels 0–9 and
 * analog channels 0–1, 3–7 and 8–15, building one table-style text per channel that goes to a pair
 * of label controls. The null modem times in loggerConfigRecord are set to 0 before they are
 * compared, so that row is changed as a side effect.
 */
using System.Data;
using System.Text;
using System.Windows.Forms;
using EOLManagerLibrary;
using EOLManagerWpfControlLibrary;
using System.ComponentModel.Design;
using log4net;
using System.Media;

public sealed partial class MonitoringForm : Form, IFormMonitorizacion
{
    /// <summary>
    /// Reads pc, loggerConfigRecord, logger and monitoringParams.InformacionLogger, and writes only
    /// to errorProvider plus the two modem-time columns of loggerConfigRecord. Every
    /// JoinWithSeparators call passes the label first, then the device value and then the stored
    /// value, so the order of the two values in each message is the same throughout.
    /// </summary>
    private void ShowDifferences(PaginaCeroZenith pc)
    {
        #region COMPARACION PAGINA CERO SITENAME - LOGGERROW

        // Plain string inequality, so case or trailing-space differences count as a mismatch.
        if (pc.SiteName != loggerConfigRecord.SiteName)
        {
            errorProvider.SetError(siteNameBox,
                JoinWithSeparators(ConstantLoader.SiteNameLabel, pc.SiteName, loggerConfigRecord.SiteName));
        }

        #endregion COMPARACION PAGINA CERO SITENAME - LOGGERROW

        #region COMPARACION PAGINA CERO SITENUMBER - LOGGERROW

        // Same pattern as the site name: the error goes on siteNumberBox only when the two strings
        // differ.
        if (pc.SiteNumber != loggerConfigRecord.SiteNumber)
        {
            errorProvider.SetError(siteNumberBox,
                JoinWithSeparators(ConstantLoader.SiteNumberLabel, pc.SiteNumber, loggerConfigRecord.SiteNumber));
        }

        #endregion COMPARACION PAGINA CERO SITENUMBER - LOGGERROW

        #region COMPARACION PAGINA CERO SERIALNUMBER - LOGGERROW

        // Serial number compared as a string, with device value first and stored value second in
        // the message.
        if (pc.SerialNumber != loggerConfigRecord.SerialNumber)
        {
            errorProvider.SetError(serialNumberBox,
                JoinWithSeparators(ConstantLoader.SerialNumberLabel, pc.SerialNumber, loggerConfigRecord.SerialNumber));
        }

        #endregion COMPARACION PAGINA CERO SERIALNUMBER - LOGGERROW

        #region COMPARACION PAGINA CERO PERIODO GRABACION - LOGGERROW

        // The recording period is compared as a value and turned into text with ToString only for
        // the message.
        if (pc.PeriodoGrabacion != loggerConfigRecord.Recording_Time)
        {
            errorProvider.SetError(recordingTimeBox,
                JoinWithSeparators(ConstantLoader.RecordingTimeLabel,
                pc.PeriodoGrabacion.ToString(), loggerConfigRecord.Recording_Time.ToString()));
        }

        #endregion COMPARACION PAGINA CERO PERIODO GRABACION - LOGGERROW

        #region COMPARACION PAGINA CERO GPRS APN - LOGGERROW

        // The three GPRS credential fields come from pc.InfoGPRS and each is compared with its own
        // column of the stored record.
        if (pc.InfoGPRS.APNname != loggerConfigRecord.GPRS_APN)
        {
            errorProvider.SetError(apnNameBox,
                JoinWithSeparators(ConstantLoader.ApnNameLabel,
                pc.InfoGPRS.APNname, loggerConfigRecord.GPRS_APN));
        }

        #endregion COMPARACION PAGINA CERO GPRS APN - LOGGERROW

        #region COMPARACION PAGINA CERO GPRS USER - LOGGERROW

        if (pc.InfoGPRS.APNuser != loggerConfigRecord.GPRS_UserName)
        {
            errorProvider.SetError(apnUserBox,
                JoinWithSeparators(ConstantLoader.ApnUserLabel,
                pc.InfoGPRS.APNuser, loggerConfigRecord.GPRS_UserName));
        }

        #endregion COMPARACION PAGINA CERO GPRS USER - LOGGERROW

        #region COMPARACION PAGINA CERO PASSWORD GPRS - LOGGERROW

        // The message puts both password values into the error text shown on apnPasswordBox.
        if (pc.InfoGPRS.APNpassword != loggerConfigRecord.GPRS_Password)
        {
            errorProvider.SetError(apnPasswordBox,
                JoinWithSeparators(ConstantLoader.ApnPasswordLabel,
                pc.InfoGPRS.APNpassword, loggerConfigRecord.GPRS_Password));
        }

        #endregion COMPARACION PAGINA CERO PASSWORD GPRS - LOGGERROW

        #region COMPARACION PAGINA CERO PUERTO PROPIO - LOGGERROW

        // The port is compared as a number and turned into text only for the message.
        if (pc.InfoGPRS.PuertoPropio != loggerConfigRecord.IP_Port)
        {
            errorProvider.SetError(portBox,
                JoinWithSeparators(ConstantLoader.PortLabel,
                pc.InfoGPRS.PuertoPropio.ToString(), loggerConfigRecord.IP_Port.ToString()));
        }

        #endregion COMPARACION PAGINA CERO PUERTO PROPIO - LOGGERROW

        #region COMPARACION PAGINA CERO PASSWORD INSTALACION - LOGGERROW

        // The installation password is compared with the logger object, not with
        // loggerConfigRecord. On any difference the box gets a generic message, and the check
        // control also gets a message only when exactly one side is empty.
        if (pc.UserPassword != logger.UserPassword)
        {
            errorProvider.SetError(userPasswordBox, ConstantLoader.PasswordsDifferentMessage);

            // The device has a password and the stored side is empty, so the message reads enabled
            // on the device and disabled in storage. If both sides are non-empty but different,
            // neither branch runs and only the box error from above is shown.
            if (pc.UserPassword != string.Empty && logger.UserPassword == string.Empty)
            {
                errorProvider.SetError(userPasswordCheck,
                    JoinWithSeparators(ConstantLoader.UserPasswordLabel,
                    ConstantLoader.PasswordEnabledText,
                    ConstantLoader.PasswordDisabledText));
            }
            else if (logger.UserPassword != string.Empty && pc.UserPassword == string.Empty)
            {
                // The reverse case: the stored password is set and the device's is empty, so the
                // enabled and disabled texts swap places.
                errorProvider.SetError(userPasswordCheck,
                    JoinWithSeparators(ConstantLoader.UserPasswordLabel,
                    ConstantLoader.PasswordDisabledText,
                    ConstantLoader.PasswordEnabledText));
            }
        }

        #endregion COMPARACION PAGINA CERO PASSWORD INSTALACION - LOGGERROW

        #region COMPARACION PAGINA CERO PASSWORD MONITORIZACION - LOGGERROW

        // Same rule as the installation password, applied to the monitoring password. The box
        // always gets the generic text, and the check control gets a message only when one side is
        // empty and the other is not.
        if (pc.UserPasswordMoni != logger.UserPasswordMoni)
        {
            errorProvider.SetError(monitoringPasswordBox, ConstantLoader.PasswordsDifferentMessage);

            if (pc.UserPasswordMoni != string.Empty && logger.UserPasswordMoni == string.Empty)
            {
                errorProvider.SetError(monitoringPasswordCheck,
                    JoinWithSeparators(ConstantLoader.MonitoringPasswordLabel,
                    ConstantLoader.MonitoringPasswordEnabledText,
                    ConstantLoader.MonitoringPasswordDisabledText));
            }
            else if (logger.UserPasswordMoni != string.Empty && pc.UserPasswordMoni == string.Empty)
            {
                errorProvider.SetError(monitoringPasswordCheck,
                    JoinWithSeparators(ConstantLoader.MonitoringPasswordLabel,
                    ConstantLoader.MonitoringPasswordDisabledText,
                    ConstantLoader.MonitoringPasswordEnabledText));
            }
        }

        #endregion COMPARACION PAGINA CERO PASSWORD MONITORIZACION - LOGGERROW

        #region COMPARACION PAGINA CERO TIPO MODEM - LOGGERROW

        // Both names start empty. If the first lookup throws, both stay empty and no error is
        // shown. If only the second lookup throws, the device name is filled and the stored name
        // stays empty, so a mismatch appears with an empty stored value.
        string sModemTipoPCero = string.Empty;
        string sModemTipoBD = string.Empty;
        try
        {
            // Each modem type code is mapped to a display name before comparing. Two different
            // codes that map to the same name therefore do not count as a mismatch.
            sModemTipoPCero = EOLManagerLibrary.GlobalsDataBaseModels.ModelsDataSet.GetTipoModemByModelCode(pc.TipoModem_UART0).nombre;
            sModemTipoBD = EOLManagerLibrary.GlobalsDataBaseModels.ModelsDataSet.GetTipoModemByModelCode(loggerConfigRecord.Modem_UART0_Type_Code).nombre;
        }
        catch
        { }
        // The comparison is done on the resolved names, not on the raw codes.
        if (sModemTipoPCero != sModemTipoBD)
        {
            errorProvider.SetError(modemTypeBox,
                JoinWithSeparators(ConstantLoader.ModemTypeLabel,
                sModemTipoPCero, sModemTipoBD));
        }

        #endregion COMPARACION PAGINA CERO TIPO MODEM - LOGGERROW

        #region COMPARACION PAGINA CERO MODO GPRS - LOGGERROW

        // Flag comparison. The branch below only chooses the order of the enabled and disabled
        // texts, so that the device's state always comes first.
        if (pc.GPRSModeEnabled_UART0 != loggerConfigRecord.GPRS_Mode_Enabled)
        {
            // Device enabled and stored disabled; the else branch covers the reverse.
            if (pc.GPRSModeEnabled_UART0)
            {
                errorProvider.SetError(gprsModeCheck,
                    JoinWithSeparators(StringLookup.GetString(-126108425),
                    ConstantLoader.ModeEnabledText, ConstantLoader.ModeDisabledText));
            }
            else
            {
                errorProvider.SetError(gprsModeCheck,
                    JoinWithSeparators(StringLookup.GetString(-126108425),
                    ConstantLoader.ModeDisabledText, ConstantLoader.ModeEnabledText));
            }
        }

        #endregion COMPARACION PAGINA CERO MODO GPRS - LOGGERROW

        #region COMPARACION PAGINA CERO PIN MODEM - LOGGERROW

        // The null check runs first, so the short-circuit keeps the typed PIN column from being
        // read while it is null; reading a null typed-DataSet column throws. A null stored PIN is
        // always flagged, even when the device PIN is empty.
        if (loggerConfigRecord.IsPIN_UART0Null() || pc.PIN_UART0 != loggerConfigRecord.PIN_UART0)
        {
            errorProvider.SetError(pinBox,
                ConstantLoader.PinDifferentMessage);
        }

        #endregion COMPARACION PAGINA CERO PIN MODEM - LOGGERROW

        #region COMPARACION PAGINA CERO APAGAR MODEM SI BATERIA BAJA - LOGGERROW

        // Same enabled and disabled ordering as the GPRS mode block, with the device state shown
        // first.
        if (pc.ApagarModemSoloSiBateriaBaja != loggerConfigRecord.Turn_Off_only_if_Low_Battery)
        {
            if (pc.ApagarModemSoloSiBateriaBaja)
            {
                errorProvider.SetError(turnOffLowBatteryCheck,
                    JoinWithSeparators(ConstantLoader.TurnOffLowBatteryLabel,
                    ConstantLoader.ModeEnabledText, ConstantLoader.ModeDisabledText));
            }
            else
            {
                errorProvider.SetError(turnOffLowBatteryCheck,
                    JoinWithSeparators(ConstantLoader.TurnOffLowBatteryLabel,
                    ConstantLoader.ModeDisabledText, ConstantLoader.ModeEnabledText));
            }
        }

        #endregion COMPARACION PAGINA CERO APAGAR MODEM SI BATERIA BAJA - LOGGERROW

        // Null modem times are written back as 0 into the record itself. Without this, reading
        // these columns at the comparisons below would throw. The record keeps the 0 afterwards,
        // so any later reader sees 0 instead of null.
        if (loggerConfigRecord.IsModem_Switch_Off_TimeNull())
        {
            loggerConfigRecord.Modem_Switch_Off_Time = 0;
        }
        if (loggerConfigRecord.IsModem_Switch_On_TimeNull())
        {
            loggerConfigRecord.Modem_Switch_On_Time = 0;
        }

        #region COMPARACION PAGINA CERO TIEMPO APAGADO MODEM - LOGGERROW

        // After the normalisation above, a stored null compares as 0. A device off-time of 0 then
        // produces no error.
        if (pc.HoraApagadoModem != loggerConfigRecord.Modem_Switch_Off_Time)
        {
            errorProvider.SetError(modemOffTimeBox,
                JoinWithSeparators(ConstantLoader.ModemOffTimeLabel,
                pc.HoraApagadoModem.ToString(), loggerConfigRecord.Modem_Switch_Off_Time.ToString()));
        }

        #endregion COMPARACION PAGINA CERO TIEMPO APAGADO MODEM - LOGGERROW

        #region COMPARACION PAGINA CERO TIEMPO ENCENDIDO MODEM - LOGGERROW

        // Same comparison for the switch-on time, using the value normalised to 0 when it was
        // null.
        if (pc.HoraEncendidoModem != loggerConfigRecord.Modem_Switch_On_Time)
        {
            errorProvider.SetError(modemOnTimeBox,
                JoinWithSeparators(ConstantLoader.ModemOnTimeLabel,
                pc.HoraEncendidoModem.ToString(), loggerConfigRecord.Modem_Switch_On_Time.ToString()));
        }

        #endregion COMPARACION PAGINA CERO TIEMPO ENCENDIDO MODEM - LOGGERROW

        #region COMPARACION PAGINA CERO MODO AHORRO MODEM - LOGGERROW

        // Power-saving flag, with the device state first in the message, as in the other flag
        // blocks.
        if (pc.ModoAhorroEnergiaModem != loggerConfigRecord.Modem_Power_Saving)
        {
            if (pc.ModoAhorroEnergiaModem)
            {
                errorProvider.SetError(powerSavingCheck,
                        JoinWithSeparators(ConstantLoader.PowerSavingLabel,
                    ConstantLoader.ModeEnabledText, ConstantLoader.ModeDisabledText));
            }
            else
            {
                errorProvider.SetError(powerSavingCheck,
                    JoinWithSeparators(ConstantLoader.PowerSavingLabel,
                    ConstantLoader.ModeDisabledText, ConstantLoader.ModeEnabledText));
            }
        }

        #endregion COMPARACION PAGINA CERO MODO AHORRO MODEM - LOGGERROW

        #region COMPARACION PAGINA CERO IDIOMA - LOGGERROW

        // Same try/empty-catch pattern as the modem type. Both language codes are turned into
        // display strings, and a lookup failure leaves the affected side empty.
        string sIdiomaPaginaCero = string.Empty;
        string sIdiomaLogger = string.Empty;
        try
        {
            // The device language is cast to int because the lookup takes a numeric code, while
            // the stored column is passed as it is.
            sIdiomaPaginaCero = EOLManagerLibrary.GlobalsDataBaseModels.ModelsDataSet.GetIdiomaString((int)pc.Idioma);
            sIdiomaLogger = EOLManagerLibrary.GlobalsDataBaseModels.ModelsDataSet.GetIdiomaString(loggerConfigRecord.Idioma);
        }
        catch
        { }
        if (sIdiomaPaginaCero != sIdiomaLogger)
        {
            errorProvider.SetError(languageBox,
                JoinWithSeparators(ConstantLoader.LanguageLabel,
                sIdiomaPaginaCero, sIdiomaLogger));
        }

        #endregion COMPARACION PAGINA CERO IDIOMA - LOGGERROW

        #region COMPARACION PAGINA CERO INTERVALO INTEGRACION - LOGGERROW

        // The integration time is compared as a value and turned into text only for the message.
        if (pc.TiempoIntegracionRachas != loggerConfigRecord.IntegrationTime)
        {
            errorProvider.SetError(integrationTimeBox,
                JoinWithSeparators(ConstantLoader.IntegrationTimeLabel,
                pc.TiempoIntegracionRachas.ToString(), loggerConfigRecord.IntegrationTime.ToString()));
        }

        #endregion COMPARACION PAGINA CERO INTERVALO INTEGRACION - LOGGERROW

        // Declared once outside the loop and reassigned on each pass with the stored row for that
        // frequency channel.
        LoggersDataSet.FrecuencySensorsRow frequencySensorReadingAccumRow;

        // One pass per frequency channel 0–9. The switch picks the two controls that receive this
        // channel's text. The default branch is never taken for these indices.
        for (int i = 0; i < 10; i++)
        {
            // Per-channel flag. It turns true when any row of the comparison table is appended,
            // and only then do the controls get the text.
            bool hayErrores = false;
            Control c, c2;
            switch (i)
            {
                case 0:
                    c = frequencyLabel0;
                    c2 = frequencyInfoLabel0;
                    break;
                case 1:
                    c = frequencyLabel1;
                    c2 = frequencyInfoLabel1;
                    break;
                case 2:
                    c = frequencyLabel2;
                    c2 = frequencyInfoLabel2;
                    break;
                case 3:
                    c = frequencyLabel3;
                    c2 = can;
                    break;
                case 4:
                    c = frequencyLabel4;
                    c2 = frequencyInfoLabel4;
                    break;
                case 5:
                    c = frequencyLabel5;
                    c2 = frequencyInfoLabel5;
                    break;
                case 6:
                    c = frequencyLabel6;
                    c2 = frequencyInfoLabel6;
                    break;
                case 7:
                    c = frequencyLabel7;
                    c2 = frequencyInfoLabel7;
                    break;
                case 8:
                    c = frequencyLabel8;
                    c2 = frequencyInfoLabel8;
                    break;
                case 9:
                    c = frequencyLabel9;
                    c2 = frequencyInfoLabel9;
                    break;

                default:
                    c = frequencyLabel0;
                    c2 = frequencyInfoLabel0;
                    break;
                    
            }
            // The stored row for channel i. It is compared field by field with pc.FrecuencyInfo[i]
            // and pc.FrecuencyInfoPaginaCero[i].
            frequencySensorReadingAccumRow = LoggersDataSet.GetFrecuencySensor(monitoringParams.InformacionLogger.FrecuencySensors, i);
            // The tooltip text is built as a table: a caption line, a header row, then one row per
            // mismatching attribute. The header is built even when nothing mismatches, but it is
            // not shown in that case.
            StringBuilder sbCategoriaFrecuencySensor = new StringBuilder();
            // Width given to PadToWidth for the left-hand (device) column, so that rows line up
            // under the header.
            int paraddingLength = 25;

            // First line: the logger caption followed by fixed lookup strings. The same caption
            // and header prefix is used by all four channel loops.
            sbCategoriaFrecuencySensor.Append(ConstantLoader.LoggerCaption + StringLookup.GetString(-126137960) + StringLookup.GetString(-126133590));
            sbCategoriaFrecuencySensor.Append(
                PadToWidth(ConstantLoader.LabelColumnHeader, paraddingLength)
                + StringLookup.GetString(-126108448) + ConstantLoader.ValueColumnHeader + StringLookup.GetString(-126133590));
            //------------ ACTIVO ----------------
            if ((i < 2 && pc.FrecuencyInfo[i].HayValor != frequencySensorReadingAccumRow.Active) ||
                 pc.FrecuencyInfo[i].idModeloSensorEnBD != frequencySensorReadingAccumRow.Model_Code)
            {
                // Active is compared only for channels 0 and 1, while the model code is compared
                // for every channel. For example, channel 5 with device inactive, stored active
                // and equal model codes adds no row.
                hayErrores = true;
                // An inactive side shows UnknownText instead of a model name, so the model lookup
                // runs only for the side that is active.
                string sPCMeasureEnabledValue = (pc.FrecuencyInfo[i].HayValor)
                                    ? EOLManagerLibrary.GlobalsDataBaseModels.ModelsDataSet.
                                    GetFrecuencySensorByModelCode(pc.FrecuencyInfo[i].idModeloSensorEnBD).modeloSensor
                                    : ConstantLoader.UnknownText;

                string sMeasureEnabledValue = (frequencySensorReadingAccumRow.Active)
                    ? EOLManagerLibrary.GlobalsDataBaseModels.ModelsDataSet.GetFrecuencySensorByModelCode(frequencySensorReadingAccumRow.Model_Code).modeloSensor
                    : ConstantLoader.UnknownText;


                sbCategoriaFrecuencySensor.Append(
                    PadToWidth(sPCMeasureEnabledValue, paraddingLength)
                    + StringLookup.GetString(-126108448) + sMeasureEnabledValue + StringLookup.GetString(-126133590));
            }
            //-------------- STD DEV ----------------------
            if (pc.FrecuencyInfo[i].HayValor && pc.FrecuencyInfo[i].HayStdDev != frequencySensorReadingAccumRow.Standard_Deviation)
            {
                // Std-dev, max and min are checked only when the device channel has a value. A
                // device-inactive channel never gets rows for these, whatever the stored flags
                // are.
                hayErrores = true;
                // The flag is shown as selected or not-selected text on each side instead of as a
                // boolean.
                string sPCStdDevValue = (pc.FrecuencyInfo[i].HayStdDev) ? ConstantLoader.StdDevSelectedText : ConstantLoader.StdDevNotSelectedText;
                string sStdDevValue = (frequencySensorReadingAccumRow.Standard_Deviation) ? ConstantLoader.StdDevSelectedText : ConstantLoader.StdDevNotSelectedText;

                sbCategoriaFrecuencySensor.Append(
                    PadToWidth(sPCStdDevValue, paraddingLength)
                    + StringLookup.GetString(-126108448) + sStdDevValue + StringLookup.GetString(-126133590));
            }
            //-------------- MAX ----------------------
            if (pc.FrecuencyInfo[i].HayValor && pc.FrecuencyInfo[i].HayMax != frequencySensorReadingAccumRow.Register_Maximum)
            {
                // Same rule for the maximum-register flag: compared only while the device channel
                // has a value.
                hayErrores = true;
                string sPCMaximumRegisterValue = (pc.FrecuencyInfo[i].HayMax) ? ConstantLoader.MaximumSelectedText : ConstantLoader.MaximumNotSelectedText;
                string sMaximumRegisterValue = (frequencySensorReadingAccumRow.Register_Maximum) ? ConstantLoader.MaximumSelectedText : ConstantLoader.MaximumNotSelectedText;

                sbCategoriaFrecuencySensor.Append(
                    PadToWidth(sPCMaximumRegisterValue, paraddingLength)
                    + StringLookup.GetString(-126108448) + sMaximumRegisterValue + StringLookup.GetString(-126133590));

            }
            //-------------- MIN ----------------------
            if (pc.FrecuencyInfo[i].HayValor && pc.FrecuencyInfo[i].HayMin != frequencySensorReadingAccumRow.Register_Minimum)
            {
                // Same rule for the minimum-register flag.
                hayErrores = true;
                string sPCMinimumRegisterValue = (pc.FrecuencyInfo[i].HayMin) ? ConstantLoader.MinimumSelectedText : ConstantLoader.MinimumNotSelectedText;
                string sMinimumRegisterValue = (frequencySensorReadingAccumRow.Register_Minimum) ? ConstantLoader.MinimumSelectedText : ConstantLoader.MinimumNotSelectedText;

                sbCategoriaFrecuencySensor.Append(
                    PadToWidth(sPCMinimumRegisterValue, paraddingLength)
                    + StringLookup.GetString(-126108448) + sMinimumRegisterValue + StringLookup.GetString(-126133590));


            }
            //-------------- ALTURA ----------------------
            if (pc.FrecuencyInfo[i].HayValor && frequencySensorReadingAccumRow.IsHeightNull() && pc.FrecuencyInfoPaginaCero[i].Altura != 0)
            {
                // Stored height is null and the device height is non-zero. Example: device Altura
                // 10 with null stored Height gives a row of 10 against UnknownHeightText. A device
                // height of 0 with null storage adds nothing.
                hayErrores = true;

                // Both cells carry the height label in front of the value, so the row stays
                // readable without the column header.
                string PChaight = ConstantLoader.HeightLabel + StringLookup.GetString(-126135947) + pc.FrecuencyInfoPaginaCero[i].Altura.ToString();
                string BDHaight = ConstantLoader.HeightLabel + StringLookup.GetString(-126135947) + ConstantLoader.UnknownHeightText;

                sbCategoriaFrecuencySensor.Append(
                    PadToWidth(PChaight, paraddingLength)
                    + StringLookup.GetString(-126108448) + BDHaight + StringLookup.GetString(-126133590));
            }
            else if (pc.FrecuencyInfo[i].HayValor && !frequencySensorReadingAccumRow.IsHeightNull() && pc.FrecuencyInfoPaginaCero[i].Altura != frequencySensorReadingAccumRow.Height)
            {
                // Stored height is present and differs from the device height. The two branches
                // are exclusive because of the IsHeightNull test, so at most one height row is
                // added per channel.
                hayErrores = true;

                string PChaight = ConstantLoader.HeightLabel + StringLookup.GetString(-126135947) + pc.FrecuencyInfoPaginaCero[i].Altura.ToString();
                string BDHaight = ConstantLoader.HeightLabel + StringLookup.GetString(-126135947) + frequencySensorReadingAccumRow.Height.ToString();

                sbCategoriaFrecuencySensor.Append(
                    PadToWidth(PChaight, paraddingLength)
                    + StringLookup.GetString(-126108448) + BDHaight + StringLookup.GetString(-126133590));


            }

            if (hayErrores)
            {
                // The same text goes on both controls of the channel, so either label shows the
                // whole table.
                errorProvider.SetError(c, sbCategoriaFrecuencySensor.ToString());
                errorProvider.SetError(c2, sbCategoriaFrecuencySensor.ToString());
            }
        }



        // Declared outside the loops because the control pairs are reassigned on every pass. Every
        // switch branch assigns both controls, so they are always set before use.
        Control controlAc1, controlAc2;
        Control controlDig1, controlDig2;

        // Analog channels 0 and 1 get the full set of checks: model, std-dev, max, min and height.
        for (int i = 0; i < 2; i++)
        {
            bool hayErrores = false;
            switch (i)
            {
                case 0:
                    controlAc1 = analogLabel0;
                    controlAc2 = analogInfoLabel0;
                    break;
                case 1:
                    controlAc1 = analogLabel1;
                    controlAc2 = analogInfoLabel1;
                    break;
                  default:
                    controlAc1 = analogLabel0;
                    controlAc2 = analogInfoLabel0;
                    break;
                    
            }
            // The stored analog row for channel i, compared with pc.AnalogInfo[i] and
            // pc.AnalogInfoPaginaCero[i].
            LoggersDataSet.AnalogSensorsRow readingAccumRow = LoggersDataSet.GetAnalogSensor(monitoringParams.InformacionLogger.AnalogSensors, i);
            StringBuilder sbCategoriaAccum = new StringBuilder();
            int paraddingLength = 25;

            sbCategoriaAccum.Append(ConstantLoader.LoggerCaption + StringLookup.GetString(-126137960) + StringLookup.GetString(-126133590));
            sbCategoriaAccum.Append(
                PadToWidth(ConstantLoader.LabelColumnHeader, paraddingLength)
                + StringLookup.GetString(-126108448) + ConstantLoader.ValueColumnHeader + StringLookup.GetString(-126133590));
            //------------ ACTIVO ----------------
            if (pc.AnalogInfo[i].idModeloSensorEnBD != readingAccumRow.Model_Code)
            {
                hayErrores = true;
                // A device channel without a value shows UnknownText. An active stored row is
                // looked up by its model code.
                string sPCMeasureEnabledValue = (pc.AnalogInfo[i].HayValor)
                                    ? EOLManagerLibrary.GlobalsDataBaseModels.ModelsDataSet.
                                    GetAnalogSensorByModelCode(pc.AnalogInfo[i].idModeloSensorEnBD).modeloSensor
                                    : ConstantLoader.UnknownText;

                string sMeasureEnabledValue = (readingAccumRow.Active)
                    ? EOLManagerLibrary.GlobalsDataBaseModels.ModelsDataSet.GetAnalogSensorByModelCode(readingAccumRow.Model_Code).modeloSensor
                    : ConstantLoader.UnknownText;

                sbCategoriaAccum.Append(
                        PadToWidth(sPCMeasureEnabledValue, paraddingLength)
                        + StringLookup.GetString(-126108448) + sMeasureEnabledValue + StringLookup.GetString(-126133590));
            }
            //-------------- STD DEV ----------------------
            if (pc.AnalogInfo[i].HayValor && pc.AnalogInfo[i].HayStdDev != readingAccumRow.Standard_Deviation)
            {
                // Std-dev is compared only when the device channel has a value, as in the
                // frequency loop.
                hayErrores = true;
                string sPCStdDevValue = (pc.AnalogInfo[i].HayStdDev) ? ConstantLoader.StdDevSelectedText : ConstantLoader.StdDevNotSelectedText;
                string sStdDevValue = (readingAccumRow.Standard_Deviation) ? ConstantLoader.StdDevSelectedText : ConstantLoader.StdDevNotSelectedText;

                sbCategoriaAccum.Append(
                    PadToWidth(sPCStdDevValue, paraddingLength)
                    + StringLookup.GetString(-126108448) + sStdDevValue + StringLookup.GetString(-126133590));
            }
            //-------------- MAX ----------------------
            if (pc.AnalogInfo[i].HayValor && pc.AnalogInfo[i].HayMax != readingAccumRow.Register_Maximum)
            {
                // Same rule for the maximum-register flag.
                hayErrores = true;
                string sPCMaximumRegisterValue = (pc.AnalogInfo[i].HayMax) ? ConstantLoader.MaximumSelectedText : ConstantLoader.MaximumNotSelectedText;
                string sMaximumRegisterValue = (readingAccumRow.Register_Maximum) ? ConstantLoader.MaximumSelectedText : ConstantLoader.MaximumNotSelectedText;

                sbCategoriaAccum.Append(
                    PadToWidth(sPCMaximumRegisterValue, paraddingLength)
                    + StringLookup.GetString(-126108448) + sMaximumRegisterValue + StringLookup.GetString(-126133590));

            }
            //-------------- MIN ----------------------
            if (pc.AnalogInfo[i].HayValor && pc.AnalogInfo[i].HayMin != readingAccumRow.Register_Minimum)
            {
                // Same rule for the minimum-register flag.
                hayErrores = true;
                string sPCMinimumRegisterValue = (pc.AnalogInfo[i].HayMin) ? ConstantLoader.MinimumSelectedText : ConstantLoader.MinimumNotSelectedText;
                string sMinimumRegisterValue = (readingAccumRow.Register_Minimum) ? ConstantLoader.MinimumSelectedText : ConstantLoader.MinimumNotSelectedText;

                sbCategoriaAccum.Append(
                    PadToWidth(sPCMinimumRegisterValue, paraddingLength)
                    + StringLookup.GetString(-126108448) + sMinimumRegisterValue + StringLookup.GetString(-126133590));


            }
            //-------------- ALTURA ----------------------
            if (pc.AnalogInfo[i].HayValor && readingAccumRow.IsHeightNull() && pc.AnalogInfoPaginaCero[i].Altura != 0)
            {
                // Height rule as for frequency channels: a null stored height counts as a mismatch
                // only against a non-zero device height.
                hayErrores = true;

                string PChaight = ConstantLoader.HeightLabel + StringLookup.GetString(-126135947) + pc.AnalogInfoPaginaCero[i].Altura.ToString();
                string BDHaight = ConstantLoader.HeightLabel + StringLookup.GetString(-126135947) + ConstantLoader.UnknownHeightText;

                sbCategoriaAccum.Append(
                    PadToWidth(PChaight, paraddingLength)
                    + StringLookup.GetString(-126108448) + BDHaight + StringLookup.GetString(-126133590));
            }
            else if (pc.AnalogInfo[i].HayValor && !readingAccumRow.IsHeightNull() && pc.AnalogInfoPaginaCero[i].Altura != readingAccumRow.Height)
            {
                // Stored height present and different from the device height.
                hayErrores = true;

                string PChaight = ConstantLoader.HeightLabel + StringLookup.GetString(-126135947) + pc.AnalogInfoPaginaCero[i].Altura.ToString();
                string BDHaight = ConstantLoader.HeightLabel + StringLookup.GetString(-126135947) + readingAccumRow.Height.ToString();

                sbCategoriaAccum.Append(
                    PadToWidth(PChaight, paraddingLength)
                    + StringLookup.GetString(-126108448) + BDHaight + StringLookup.GetString(-126133590));


            }

            if (hayErrores)
            {
                // Both analog labels of the channel get the same table text.
                errorProvider.SetError(controlAc1, sbCategoriaAccum.ToString());
                errorProvider.SetError(controlAc2, sbCategoriaAccum.ToString());
            }

        }


        // Analog channels 3–7 check the model through the logger's own sensor code, then std-dev,
        // max and min. There is no height check in this loop.
        for (int i = 3; i < 8; i++)
        {
            bool hayErrores = false;
            switch (i)
            {
                case 3:
                    controlDig1 = analogLabel3;
                    controlDig2 = analogInfoLabel3;
                    break;
                case 4:
                    controlDig1 = analogLabel4;
                    controlDig2 = analogInfoLabel4;
                    break;
                case 5:
                    controlDig1 = analogLabel5;
                    controlDig2 = analogInfoLabel5;
                    break;
                case 6:
                    controlDig1 = analogLabel6;
                    controlDig2 = analogInfoLabel6;
                    break;
                case 7:
                    controlDig1 = analogLabel7;
                    controlDig2 = analogInfoLabel7;
                    break;
                default:
                    controlDig1 = analogLabel3;
                    controlDig2 = analogInfoLabel3;
                    break;


            }
            // The stored analog row for channel i in this range.
            LoggersDataSet.AnalogSensorsRow accumDigRow = LoggersDataSet.GetAnalogSensor(monitoringParams.InformacionLogger.AnalogSensors, i);
            EOLManagerLibrary.GlobalsDataBaseModels.ModelsDataSet.GetAnalogSensorByModelCode(accumDigRow.Model_Code);
            StringBuilder sbCategoriaAccDig = new StringBuilder();
            int paraddingLength = 25;

            sbCategoriaAccDig.Append(ConstantLoader.LoggerCaption + StringLookup.GetString(-126137960) + StringLookup.GetString(-126133590));
            sbCategoriaAccDig.Append(
                PadToWidth(ConstantLoader.LabelColumnHeader, paraddingLength)
                + StringLookup.GetString(-126108448) + ConstantLoader.ValueColumnHeader + StringLookup.GetString(-126133590));
            //------------ ACTIVO ----------------
            int idModeloSensorEnBDAux;
            int idModeloSensorEnZenithBDAux;
            // A difference in either the active flag or the model code only starts the check. A
            // row is added only if the logger codes below also differ.
            if (pc.AnalogInfo[i].HayValor != accumDigRow.Active || pc.AnalogInfo[i].idModeloSensorEnBD != accumDigRow.Model_Code)
            {


                // Display name for the device side, or UnknownText when the device channel has no
                // value.
                string sPCMeasureEnabledValue = (pc.AnalogInfo[i].HayValor)
                                    ? EOLManagerLibrary.GlobalsDataBaseModels.ModelsDataSet.
                                    GetAnalogSensorByModelCode(pc.AnalogInfo[i].idModeloSensorEnBD).modeloSensor
                                    : ConstantLoader.UnknownText;
                // -1 stands for an inactive device side in the code comparison below.
                idModeloSensorEnBDAux = pc.AnalogInfo[i].HayValor ? EOLManagerLibrary.GlobalsDataBaseModels.ModelsDataSet.
                                    GetAnalogSensorByModelCode(pc.AnalogInfo[i].idModeloSensorEnBD).codigoEnLoggerZenith : -1;

                // Display name for the stored side, or UnknownText when the stored row is
                // inactive.
                string sMeasureEnabledValue = (accumDigRow.Active)
                    ? EOLManagerLibrary.GlobalsDataBaseModels.ModelsDataSet.GetAnalogSensorByModelCode(accumDigRow.Model_Code).modeloSensor
                    : ConstantLoader.UnknownText;
                // -1 stands for an inactive stored side. Both sides inactive gives -1 == -1, so no
                // row is added even when the model codes differ.
                idModeloSensorEnZenithBDAux = accumDigRow.Active ? EOLManagerLibrary.GlobalsDataBaseModels.ModelsDataSet.GetAnalogSensorByModelCode(accumDigRow.Model_Code).codigoEnLoggerZenith : -1;
                // Compruebo si el sensor es el mismo en zenith comprobando los códigos del Zenith, no hace falta seleccionar lo mismo,
                // por ejemplo con radiación se pone radiación particular.. o normal.. dan el mismo código cada una lógicamente
                if (idModeloSensorEnBDAux != idModeloSensorEnZenithBDAux)
                {
                    // Only reached when the two models map to different logger codes. Example:
                    // model codes 12 and 15 that both map to logger code 4 add no row here.
                    hayErrores = true;
                    sbCategoriaAccDig.Append(
                           PadToWidth(sPCMeasureEnabledValue, paraddingLength)
             + StringLookup.GetString(-126108448) + sMeasureEnabledValue + StringLookup.GetString(-126133590));
                }
            }
            //-------------- STD DEV ----------------------
            if (pc.AnalogInfo[i].HayValor && pc.AnalogInfo[i].HayStdDev != accumDigRow.Standard_Deviation)
            {
                // Std-dev is checked only when the device channel has a value.
                hayErrores = true;
                string sPCStdDevValue = (pc.AnalogInfo[i].HayStdDev) ? ConstantLoader.StdDevSelectedText : ConstantLoader.StdDevNotSelectedText;
                string sStdDevValue = (accumDigRow.Standard_Deviation) ? ConstantLoader.StdDevSelectedText : ConstantLoader.StdDevNotSelectedText;

                sbCategoriaAccDig.Append(
                    PadToWidth(sPCStdDevValue, paraddingLength)
                    + StringLookup.GetString(-126108448) + sStdDevValue + StringLookup.GetString(-126133590));
            }
            //-------------- MAX ----------------------
            if (pc.AnalogInfo[i].HayValor && pc.AnalogInfo[i].HayMax != accumDigRow.Register_Maximum)
            {
                // Same rule for the maximum-register flag.
                hayErrores = true;
                string sPCMaximumRegisterValue = (pc.AnalogInfo[i].HayMax) ? ConstantLoader.MaximumSelectedText : ConstantLoader.MaximumNotSelectedText;
                string sMaximumRegisterValue = (accumDigRow.Register_Maximum) ? ConstantLoader.MaximumSelectedText : ConstantLoader.MaximumNotSelectedText;

                sbCategoriaAccDig.Append(
                    PadToWidth(sPCMaximumRegisterValue, paraddingLength)
                    + StringLookup.GetString(-126108448) + sMaximumRegisterValue + StringLookup.GetString(-126133590));

            }
            //-------------- MIN ----------------------
            if (pc.AnalogInfo[i].HayValor && pc.AnalogInfo[i].HayMin != accumDigRow.Register_Minimum)
            {
                // Same rule for the minimum-register flag.
                hayErrores = true;
                string sPCMinimumRegisterValue = (pc.AnalogInfo[i].HayMin) ? ConstantLoader.MinimumSelectedText : ConstantLoader.MinimumNotSelectedText;
                string sMinimumRegisterValue = (accumDigRow.Register_Minimum) ? ConstantLoader.MinimumSelectedText : ConstantLoader.MinimumNotSelectedText;

                sbCategoriaAccDig.Append(
                    PadToWidth(sPCMinimumRegisterValue, paraddingLength)
                    + StringLookup.GetString(-126108448) + sMinimumRegisterValue + StringLookup.GetString(-126133590));


            }

            if (hayErrores)
            {
                // Both analog labels of the channel get the same table text.
                errorProvider.SetError(controlDig1, sbCategoriaAccDig.ToString());
                errorProvider.SetError(controlDig2, sbCategoriaAccDig.ToString());

            }
        }

            // Stored row variable for the last loop, reassigned on each pass.
            LoggersDataSet.AnalogSensorsRow accumDigRow2;
        // Analog channels 8–15 get only the model check through the logger codes. Std-dev, max,
        // min and height are not compared for this range.
        for (int i = 8; i < 16; i++)
        {
            bool hayErrores = false;
            switch (i)
            {
                case 8:
                    controlDig1 = analogLabel8;
                    controlDig2 = analogInfoLabel8;
                    break;
                case 9:
                    controlDig1 = analogLabel9;
                    controlDig2 = analogInfoLabel9;
                    break;
                case 10:
                    controlDig1 = analogLabel10;
                    controlDig2 = analogInfoLabel10;
                    break;
                case 11:
                    controlDig1 = analogLabel11;
                    controlDig2 = analogInfoLabel11;
                    break;
                case 12:
                    controlDig1 = analogLabel12;
                    controlDig2 = analogInfoLabel12;
                    break;
                case 13:
                    controlDig1 = analogLabel13;
                    controlDig2 = analogInfoLabel13;
                    break;
                case 14:
                    controlDig1 = analogLabel14;
                    controlDig2 = analogInfoLabel14;
                    break;
                case 15:
                    controlDig1 = analogLabel15;
                    controlDig2 = analogInfoLabel15;
                    break;
                default:
                    controlDig1 = analogLabel8;
                    controlDig2 = analogInfoLabel8;
                    break;

            }
            // The stored analog row for channel i in this range.
            accumDigRow2 = LoggersDataSet.GetAnalogSensor(monitoringParams.InformacionLogger.AnalogSensors, i);
            StringBuilder sbCategoriaAccDig = new StringBuilder();
            int paraddingLength = 25;

            sbCategoriaAccDig.Append(ConstantLoader.LoggerCaption + StringLookup.GetString(-126137960) + StringLookup.GetString(-126133590));
            sbCategoriaAccDig.Append(
                PadToWidth(ConstantLoader.LabelColumnHeader, paraddingLength)
                + StringLookup.GetString(-126108448) + ConstantLoader.ValueColumnHeader + StringLookup.GetString(-126133590));
            //------------ ACTIVO ----------------
            int idModeloSensorEnBDAux;
            int idModeloSensorEnZenithBDAux;
            // Same entry condition as channels 3–7: a difference in the active flag or the model
            // code leads to the logger-code comparison.
            if (pc.AnalogInfo[i].HayValor != accumDigRow2.Active || pc.AnalogInfo[i].idModeloSensorEnBD != accumDigRow2.Model_Code)
            {


                // Display name for the device side, or UnknownText when the device channel has no
                // value.
                string sPCMeasureEnabledValue = (pc.AnalogInfo[i].HayValor)
                                    ? EOLManagerLibrary.GlobalsDataBaseModels.ModelsDataSet.
                                    GetAnalogSensorByModelCode(pc.AnalogInfo[i].idModeloSensorEnBD).modeloSensor
                                    : ConstantLoader.UnknownText;
                // -1 stands for an inactive device side.
                idModeloSensorEnBDAux = pc.AnalogInfo[i].HayValor ? EOLManagerLibrary.GlobalsDataBaseModels.ModelsDataSet.
                                    GetAnalogSensorByModelCode(pc.AnalogInfo[i].idModeloSensorEnBD).codigoEnLoggerZenith : -1;

                // Display name for the stored side, or UnknownText when the stored row is
                // inactive.
                string sMeasureEnabledValue = (accumDigRow2.Active)
                    ? EOLManagerLibrary.GlobalsDataBaseModels.ModelsDataSet.GetAnalogSensorByModelCode(accumDigRow2.Model_Code).modeloSensor
                    : ConstantLoader.UnknownText;
                // -1 stands for an inactive stored side. When both sides are inactive no row is
                // added.
                idModeloSensorEnZenithBDAux = accumDigRow2.Active ? EOLManagerLibrary.GlobalsDataBaseModels.ModelsDataSet.GetAnalogSensorByModelCode(accumDigRow2.Model_Code).codigoEnLoggerZenith : -1;
                // Compruebo si el sensor es el mismo en zenith comprobando los códigos del Zenith, no hace falta seleccionar lo mismo,
                // por ejemplo con radiación se pone radiación particular.. o normal.. dan el mismo código cada una lógicamente
                if (idModeloSensorEnBDAux != idModeloSensorEnZenithBDAux)
                {
                    // A row is added only when the resolved logger codes differ.
                    hayErrores = true;
                    sbCategoriaAccDig.Append(
                           PadToWidth(sPCMeasureEnabledValue, paraddingLength)
             + StringLookup.GetString(-126108448) + sMeasureEnabledValue + StringLookup.GetString(-126133590));
                }
            }

            if (hayErrores)
            {
                // Both controls of the channel get the same text. Without a mismatching row they
                // keep whatever error they had before.
                errorProvider.SetError(controlDig1, sbCategoriaAccDig.ToString());
                errorProvider.SetError(controlDig2, sbCategoriaAccDig.ToString());
            }
        }
    }
}
