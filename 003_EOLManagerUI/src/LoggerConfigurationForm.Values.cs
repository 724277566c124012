/*
 * Keeps a logger editing form's bound rows and a stored logger record in step, and tells whether
 * the user's edits differ from that record. The stored record is currentLoggerRow, which holds a
 * logger row, its configuration row, and frequency and analog sensor rows fetched by index. The
 * form edits separate rows reached through loggersBindingSource, configurationBindingSource,
 * frequencySensorBindingSource and analogSensorBindingSource. TransferRowValues copies values
 * between the two sets in either direction, ApplyDefaultValues overwrites the bound rows with
 * Standard-model defaults, and HasConfigurationChanged compares the sets field by field. The
 * sensor loops walk each sensor binding source with MoveFirst and MoveNext, pairing the n-th bound
 * row with stored sensor n for 10 frequency and 16 analog sensors, and UpdateTitle builds the
 * caption from loadOptions and the stored site name and number.
 */
using System.Data;
using System.Windows.Forms;
using EOLManagerLibrary;

public sealed partial class LoggerConfigurationForm : Form, IFormLoggerConfiguration
{
    /// <summary>
    /// Returns true at the first field that differs between the stored record in currentLoggerRow
    /// and the edited rows, and returns false only after every checked field matches. The logger
    /// and configuration come from the arguments, but the sensor rows are read from the sensor
    /// binding sources. Every test has the same shape: a field counts as changed when one side is
    /// null and the other is not, or when both are set and differ by !=. Two nulls count as equal.
    /// For example, a stored UserPassword that is null against an edited UserPassword of
    /// string.Empty counts as a change, because only one side is null.
    /// </summary>
    private bool HasConfigurationChanged(LoggersDataSet.LoggersRow logger, LoggersDataSet.LoggerConfigurationsRow configuration)
    {
        // These locals are reassigned on every pass of the sensor loops further down.
        LoggersDataSet.LoggerConfigurationsRow originalConfiguration;
        LoggersDataSet.FrecuencySensorsRow originalFrequencySensor;
        LoggersDataSet.FrecuencySensorsRow frequencySensor;
        LoggersDataSet.AnalogSensorsRow originalAnalogSensor;
        LoggersDataSet.AnalogSensorsRow analogSensor;
        // The stored logger row that the edits are measured against; the logger argument is the
        // edited copy.
        LoggersDataSet.LoggersRow originalLogger = currentLoggerRow.Logger;
        // The passwords are compared first, so a password edit returns true without any
        // configuration or sensor field being read.
        if (originalLogger.IsUserPasswordNull() != logger.IsUserPasswordNull() || !originalLogger.IsUserPasswordNull() && !logger.IsUserPasswordNull() && originalLogger.UserPassword != logger.UserPassword)
        {
            return true;
        }
        if (originalLogger.IsUserPasswordMoniNull() != logger.IsUserPasswordMoniNull() || !originalLogger.IsUserPasswordMoniNull() && !logger.IsUserPasswordMoniNull() && originalLogger.UserPasswordMoni != logger.UserPasswordMoni)
        {
            return true;
        }
        // From here on, the configuration argument is compared with the stored configuration row.
        originalConfiguration = currentLoggerRow.LoggerConfiguration;
        // Compared before the email detail fields. If the switch itself differs the method returns
        // here, so past this point both rows agree on AutoEmailActive.
        if (originalConfiguration.IsAutoEmailActiveNull() != configuration.IsAutoEmailActiveNull() || !originalConfiguration.IsAutoEmailActiveNull() && !configuration.IsAutoEmailActiveNull() && originalConfiguration.AutoEmailActive != configuration.AutoEmailActive)
        {
            return true;
        }
        // The email details only count while automatic email is on. With the flag off or null, the
        // sender, hour, interval, SMTP settings and recipients may differ without a change being
        // reported. Testing only the edited row is enough, because the check above has already
        // made both flags equal.
        if (!configuration.IsAutoEmailActiveNull() && configuration.AutoEmailActive)
        {
            if (originalConfiguration.IsAutoEmailFromNull() != configuration.IsAutoEmailFromNull() || !originalConfiguration.IsAutoEmailFromNull() && !configuration.IsAutoEmailFromNull() && originalConfiguration.AutoEmailFrom != configuration.AutoEmailFrom)
            {
                return true;
            }
            if (originalConfiguration.IsAutoEmailHourNull() != configuration.IsAutoEmailHourNull() || !originalConfiguration.IsAutoEmailHourNull() && !configuration.IsAutoEmailHourNull() && originalConfiguration.AutoEmailHour != configuration.AutoEmailHour)
            {
                return true;
            }
            if (originalConfiguration.IsAutoEmailIntervalNull() != configuration.IsAutoEmailIntervalNull() || !originalConfiguration.IsAutoEmailIntervalNull() && !configuration.IsAutoEmailIntervalNull() && originalConfiguration.AutoEmailInterval != configuration.AutoEmailInterval)
            {
                return true;
            }
            if (originalConfiguration.IsAutoEmailSMTPIPNull() != configuration.IsAutoEmailSMTPIPNull() || !originalConfiguration.IsAutoEmailSMTPIPNull() && !configuration.IsAutoEmailSMTPIPNull() && originalConfiguration.AutoEmailSMTPIP != configuration.AutoEmailSMTPIP)
            {
                return true;
            }
            if (originalConfiguration.IsAutoEmailSMTPPasswordNull() != configuration.IsAutoEmailSMTPPasswordNull() || !originalConfiguration.IsAutoEmailSMTPPasswordNull() && !configuration.IsAutoEmailSMTPPasswordNull() && originalConfiguration.AutoEmailSMTPPassword != configuration.AutoEmailSMTPPassword)
            {
                return true;
            }
            if (originalConfiguration.IsAutoEmailSMTPPortNull() != configuration.IsAutoEmailSMTPPortNull() || !originalConfiguration.IsAutoEmailSMTPPortNull() && !configuration.IsAutoEmailSMTPPortNull() && originalConfiguration.AutoEmailSMTPPort != configuration.AutoEmailSMTPPort)
            {
                return true;
            }
            if (originalConfiguration.IsAutoEmailSMTPTypeNull() != configuration.IsAutoEmailSMTPTypeNull() || !originalConfiguration.IsAutoEmailSMTPTypeNull() && !configuration.IsAutoEmailSMTPTypeNull() && originalConfiguration.AutoEmailSMTPType != configuration.AutoEmailSMTPType)
            {
                return true;
            }
            if (originalConfiguration.IsAutoEmailSMTPUserNameNull() != configuration.IsAutoEmailSMTPUserNameNull() || !originalConfiguration.IsAutoEmailSMTPUserNameNull() && !configuration.IsAutoEmailSMTPUserNameNull() && originalConfiguration.AutoEmailSMTPUserName != configuration.AutoEmailSMTPUserName)
            {
                return true;
            }
            if (originalConfiguration.IsAutoEmailToNull() != configuration.IsAutoEmailToNull() || !originalConfiguration.IsAutoEmailToNull() && !configuration.IsAutoEmailToNull() && originalConfiguration.AutoEmailTo != configuration.AutoEmailTo)
            {
                return true;
            }
        }
        // The fields from here to the sensor loops are compared whatever the feature switches
        // hold, in a fixed order; the first difference ends the method.
        if (originalConfiguration.IsGPRS_APNNull() != configuration.IsGPRS_APNNull() || !originalConfiguration.IsGPRS_APNNull() && !configuration.IsGPRS_APNNull() && originalConfiguration.GPRS_APN != configuration.GPRS_APN)
        {
            return true;
        }
        if (originalConfiguration.IsGPRS_Mode_EnabledNull() != configuration.IsGPRS_Mode_EnabledNull() || !originalConfiguration.IsGPRS_Mode_EnabledNull() && !configuration.IsGPRS_Mode_EnabledNull() && originalConfiguration.GPRS_Mode_Enabled != configuration.GPRS_Mode_Enabled)
        {
            return true;
        }
        if (originalConfiguration.IsGPRS_PasswordNull() != configuration.IsGPRS_PasswordNull() || !originalConfiguration.IsGPRS_PasswordNull() && !configuration.IsGPRS_PasswordNull() && originalConfiguration.GPRS_Password != configuration.GPRS_Password)
        {
            return true;
        }
        if (originalConfiguration.IsGPRS_UserNameNull() != configuration.IsGPRS_UserNameNull() || !originalConfiguration.IsGPRS_UserNameNull() && !configuration.IsGPRS_UserNameNull() && originalConfiguration.GPRS_UserName != configuration.GPRS_UserName)
        {
            return true;
        }
        if (originalConfiguration.IsGPS_FixRateNull() != configuration.IsGPS_FixRateNull() || !originalConfiguration.IsGPS_FixRateNull() && !configuration.IsGPS_FixRateNull() && originalConfiguration.GPS_FixRate != configuration.GPS_FixRate)
        {
            return true;
        }
        if (originalConfiguration.IsGPSTrackingEnabledNull() != configuration.IsGPSTrackingEnabledNull() || !originalConfiguration.IsGPSTrackingEnabledNull() && !configuration.IsGPSTrackingEnabledNull() && originalConfiguration.GPSTrackingEnabled != configuration.GPSTrackingEnabled)
        {
            return true;
        }
        if (originalConfiguration.IsIdiomaNull() != configuration.IsIdiomaNull() || !originalConfiguration.IsIdiomaNull() && !configuration.IsIdiomaNull() && originalConfiguration.Idioma != configuration.Idioma)
        {
            return true;
        }
        if (originalConfiguration.IsIntegrationTimeNull() != configuration.IsIntegrationTimeNull() || !originalConfiguration.IsIntegrationTimeNull() && !configuration.IsIntegrationTimeNull() && originalConfiguration.IntegrationTime != configuration.IntegrationTime)
        {
            return true;
        }
        if (originalConfiguration.IsIP_PortNull() != configuration.IsIP_PortNull() || !originalConfiguration.IsIP_PortNull() && !configuration.IsIP_PortNull() && originalConfiguration.IP_Port != configuration.IP_Port)
        {
            return true;
        }
        if (originalConfiguration.IsMinutos_Refresco_Hora_GPSNull() != configuration.IsMinutos_Refresco_Hora_GPSNull() || !originalConfiguration.IsMinutos_Refresco_Hora_GPSNull() && !configuration.IsMinutos_Refresco_Hora_GPSNull() && originalConfiguration.Minutos_Refresco_Hora_GPS != configuration.Minutos_Refresco_Hora_GPS)
        {
            return true;
        }
        // Modbus_Mode and Modbus_Use_Calibration are compared here, before the sensor loops. So
        // when those loops read the flags from the edited configuration, the stored flags are
        // already known to be the same.
        if (originalConfiguration.IsModbus_ModeNull() != configuration.IsModbus_ModeNull() || !originalConfiguration.IsModbus_ModeNull() && !configuration.IsModbus_ModeNull() && originalConfiguration.Modbus_Mode != configuration.Modbus_Mode)
        {
            return true;
        }
        if (originalConfiguration.IsModbus_Use_CalibrationNull() != configuration.IsModbus_Use_CalibrationNull() || !originalConfiguration.IsModbus_Use_CalibrationNull() && !configuration.IsModbus_Use_CalibrationNull() && originalConfiguration.Modbus_Use_Calibration != configuration.Modbus_Use_Calibration)
        {
            return true;
        }
        // Compared before the power-saving details, so past this point both rows agree on
        // Modem_Power_Saving.
        if (originalConfiguration.IsModem_Power_SavingNull() != configuration.IsModem_Power_SavingNull() || !originalConfiguration.IsModem_Power_SavingNull() && !configuration.IsModem_Power_SavingNull() && originalConfiguration.Modem_Power_Saving != configuration.Modem_Power_Saving)
        {
            return true;
        }
        // This follows the pattern of the email block: the switch-off and switch-on times and
        // Turn_Off_only_if_Low_Battery only count while power saving is on in the edited row. With
        // it off or null, those three fields are ignored.
        if (!configuration.IsModem_Power_SavingNull() && configuration.Modem_Power_Saving)
        {
            if (originalConfiguration.IsModem_Switch_Off_TimeNull() != configuration.IsModem_Switch_Off_TimeNull() || !originalConfiguration.IsModem_Switch_Off_TimeNull() && !configuration.IsModem_Switch_Off_TimeNull() && originalConfiguration.Modem_Switch_Off_Time != configuration.Modem_Switch_Off_Time)
            {
                return true;
            }
            if (originalConfiguration.IsModem_Switch_On_TimeNull() != configuration.IsModem_Switch_On_TimeNull() || !originalConfiguration.IsModem_Switch_On_TimeNull() && !configuration.IsModem_Switch_On_TimeNull() && originalConfiguration.Modem_Switch_On_Time != configuration.Modem_Switch_On_Time)
            {
                return true;
            }
            if (originalConfiguration.IsTurn_Off_only_if_Low_BatteryNull() != configuration.IsTurn_Off_only_if_Low_BatteryNull() || !originalConfiguration.IsTurn_Off_only_if_Low_BatteryNull() && !configuration.IsTurn_Off_only_if_Low_BatteryNull() && originalConfiguration.Turn_Off_only_if_Low_Battery != configuration.Turn_Off_only_if_Low_Battery)
            {
                return true;
            }
        }
        // The UART type codes and PINs, the daily alarm count, recording time, site name and
        // number, and the UltrasonicMode and Wind_Farm_Mode values are compared unconditionally.
        if (originalConfiguration.IsModem_UART0_Type_CodeNull() != configuration.IsModem_UART0_Type_CodeNull() || !originalConfiguration.IsModem_UART0_Type_CodeNull() && !configuration.IsModem_UART0_Type_CodeNull() && originalConfiguration.Modem_UART0_Type_Code != configuration.Modem_UART0_Type_Code)
        {
            return true;
        }
        if (originalConfiguration.IsModem_UART1_Type_CodeNull() != configuration.IsModem_UART1_Type_CodeNull() || !originalConfiguration.IsModem_UART1_Type_CodeNull() && !configuration.IsModem_UART1_Type_CodeNull() && originalConfiguration.Modem_UART1_Type_Code != configuration.Modem_UART1_Type_Code)
        {
            return true;
        }
        if (originalConfiguration.IsNumero_Alarmas_DiariasNull() != configuration.IsNumero_Alarmas_DiariasNull() || !originalConfiguration.IsNumero_Alarmas_DiariasNull() && !configuration.IsNumero_Alarmas_DiariasNull() && originalConfiguration.Numero_Alarmas_Diarias != configuration.Numero_Alarmas_Diarias)
        {
            return true;
        }
        if (originalConfiguration.IsPIN_UART0Null() != configuration.IsPIN_UART0Null() || !originalConfiguration.IsPIN_UART0Null() && !configuration.IsPIN_UART0Null() && originalConfiguration.PIN_UART0 != configuration.PIN_UART0)
        {
            return true;
        }
        if (originalConfiguration.IsPIN_UART1Null() != configuration.IsPIN_UART1Null() || !originalConfiguration.IsPIN_UART1Null() && !configuration.IsPIN_UART1Null() && originalConfiguration.PIN_UART1 != configuration.PIN_UART1)
        {
            return true;
        }
        if (originalConfiguration.IsRecording_TimeNull() != configuration.IsRecording_TimeNull() || !originalConfiguration.IsRecording_TimeNull() && !configuration.IsRecording_TimeNull() && originalConfiguration.Recording_Time != configuration.Recording_Time)
        {
            return true;
        }
        if (originalConfiguration.IsSiteNameNull() != configuration.IsSiteNameNull() || !originalConfiguration.IsSiteNameNull() && !configuration.IsSiteNameNull() && originalConfiguration.SiteName != configuration.SiteName)
        {
            return true;
        }
        if (originalConfiguration.IsSiteNumberNull() != configuration.IsSiteNumberNull() || !originalConfiguration.IsSiteNumberNull() && !configuration.IsSiteNumberNull() && originalConfiguration.SiteNumber != configuration.SiteNumber)
        {
            return true;
        }
        if (originalConfiguration.IsUltrasonicModeNull() != configuration.IsUltrasonicModeNull() || !originalConfiguration.IsUltrasonicModeNull() && !configuration.IsUltrasonicModeNull() && originalConfiguration.UltrasonicMode != configuration.UltrasonicMode)
        {
            return true;
        }
        if (originalConfiguration.IsWind_Farm_ModeNull() != configuration.IsWind_Farm_ModeNull() || !originalConfiguration.IsWind_Farm_ModeNull() && !configuration.IsWind_Farm_ModeNull() && originalConfiguration.Wind_Farm_Mode != configuration.Wind_Farm_Mode)
        {
            return true;
        }
        // Rewinds the bound frequency rows so that the n-th row reached by MoveNext is paired with
        // stored sensor n. The scan moves the cursor, so after an early return Current is the
        // frequency row that differed.
        frequencySensorBindingSource.MoveFirst();
        int analogIndex;
        // Exactly 10 frequency sensors are compared. The bound list has to hold them in the same
        // index order that GetFrecuencySensor uses on the stored set.
        for (int frequencyIndex = 0; frequencyIndex < 10; frequencyIndex++)
        {
            originalFrequencySensor = LoggersDataSet.GetFrecuencySensor(currentLoggerRow.FrecuencySensors, frequencyIndex);
            // The edited row is unwrapped from the DataRowView that the binding source exposes,
            // and cast to the typed sensor row.
            frequencySensor = (LoggersDataSet.FrecuencySensorsRow)(((DataRowView)frequencySensorBindingSource.Current).Row);
            // Active, the type and model codes, height, the standard deviation flag, the register
            // limits and IT30s are compared for every frequency sensor.
            if (originalFrequencySensor.IsActiveNull() != frequencySensor.IsActiveNull() || !originalFrequencySensor.IsActiveNull() && !frequencySensor.IsActiveNull() && originalFrequencySensor.Active != frequencySensor.Active)
            {
                return true;
            }
            if (originalFrequencySensor.IsType_CodeNull() != frequencySensor.IsType_CodeNull() || !originalFrequencySensor.IsType_CodeNull() && !frequencySensor.IsType_CodeNull() && originalFrequencySensor.Type_Code != frequencySensor.Type_Code)
            {
                return true;
            }
            if (originalFrequencySensor.IsModel_CodeNull() != frequencySensor.IsModel_CodeNull() || !originalFrequencySensor.IsModel_CodeNull() && !frequencySensor.IsModel_CodeNull() && originalFrequencySensor.Model_Code != frequencySensor.Model_Code)
            {
                return true;
            }
            if (originalFrequencySensor.IsHeightNull() != frequencySensor.IsHeightNull() || !originalFrequencySensor.IsHeightNull() && !frequencySensor.IsHeightNull() && originalFrequencySensor.Height != frequencySensor.Height)
            {
                return true;
            }
            if (originalFrequencySensor.IsStandard_DeviationNull() != frequencySensor.IsStandard_DeviationNull() || !originalFrequencySensor.IsStandard_DeviationNull() && !frequencySensor.IsStandard_DeviationNull() && originalFrequencySensor.Standard_Deviation != frequencySensor.Standard_Deviation)
            {
                return true;
            }
            if (originalFrequencySensor.IsRegister_MaximumNull() != frequencySensor.IsRegister_MaximumNull() || !originalFrequencySensor.IsRegister_MaximumNull() && !frequencySensor.IsRegister_MaximumNull() && originalFrequencySensor.Register_Maximum != frequencySensor.Register_Maximum)
            {
                return true;
            }
            if (originalFrequencySensor.IsRegister_MinimumNull() != frequencySensor.IsRegister_MinimumNull() || !originalFrequencySensor.IsRegister_MinimumNull() && !frequencySensor.IsRegister_MinimumNull() && originalFrequencySensor.Register_Minimum != frequencySensor.Register_Minimum)
            {
                return true;
            }
            if (originalFrequencySensor.IsIT30sNull() != frequencySensor.IsIT30sNull() || !originalFrequencySensor.IsIT30sNull() && !frequencySensor.IsIT30sNull() && originalFrequencySensor.IT30s != frequencySensor.IT30s)
            {
                return true;
            }
            // Slope and offset only count when calibration is in use. With Modbus_Use_Calibration
            // off or null they may differ without a change being reported.
            if (!configuration.IsModbus_Use_CalibrationNull() && configuration.Modbus_Use_Calibration)
            {
                if (originalFrequencySensor.IsSlopeNull() != frequencySensor.IsSlopeNull() || !originalFrequencySensor.IsSlopeNull() && !frequencySensor.IsSlopeNull() && originalFrequencySensor.Slope != frequencySensor.Slope)
                {
                    return true;
                }
                if (originalFrequencySensor.IsOffsetNull() != frequencySensor.IsOffsetNull() || !originalFrequencySensor.IsOffsetNull() && !frequencySensor.IsOffsetNull() && originalFrequencySensor.Offset != frequencySensor.Offset)
                {
                    return true;
                }
            }
            // The Modbus fields only count while Modbus_Mode is on. This includes Modbus_IT30,
            // which the analog loop never compares.
            if (!configuration.IsModbus_ModeNull() && configuration.Modbus_Mode)
            {
                if (originalFrequencySensor.IsModbus_IT30Null() != frequencySensor.IsModbus_IT30Null() || !originalFrequencySensor.IsModbus_IT30Null() && !frequencySensor.IsModbus_IT30Null() && originalFrequencySensor.Modbus_IT30 != frequencySensor.Modbus_IT30)
                {
                    return true;
                }
                if (originalFrequencySensor.IsModbus_MaximumNull() != frequencySensor.IsModbus_MaximumNull() || !originalFrequencySensor.IsModbus_MaximumNull() && !frequencySensor.IsModbus_MaximumNull() && originalFrequencySensor.Modbus_Maximum != frequencySensor.Modbus_Maximum)
                {
                    return true;
                }
                if (originalFrequencySensor.IsModbus_MeanValueNull() != frequencySensor.IsModbus_MeanValueNull() || !originalFrequencySensor.IsModbus_MeanValueNull() && !frequencySensor.IsModbus_MeanValueNull() && originalFrequencySensor.Modbus_MeanValue != frequencySensor.Modbus_MeanValue)
                {
                    return true;
                }
                if (originalFrequencySensor.IsModbus_MinimumNull() != frequencySensor.IsModbus_MinimumNull() || !originalFrequencySensor.IsModbus_MinimumNull() && !frequencySensor.IsModbus_MinimumNull() && originalFrequencySensor.Modbus_Minimum != frequencySensor.Modbus_Minimum)
                {
                    return true;
                }
                if (originalFrequencySensor.IsModbus_StdDevNull() != frequencySensor.IsModbus_StdDevNull() || !originalFrequencySensor.IsModbus_StdDevNull() && !frequencySensor.IsModbus_StdDevNull() && originalFrequencySensor.Modbus_StdDev != frequencySensor.Modbus_StdDev)
                {
                    return true;
                }
                if (originalFrequencySensor.IsModbus_ValueNull() != frequencySensor.IsModbus_ValueNull() || !originalFrequencySensor.IsModbus_ValueNull() && !frequencySensor.IsModbus_ValueNull() && originalFrequencySensor.Modbus_Value != frequencySensor.Modbus_Value)
                {
                    return true;
                }
            }
            // Advances to the bound row that pairs with the next stored index.
            frequencySensorBindingSource.MoveNext();
        }
        // Reaching this point means all 10 frequency sensors matched. The analog scan then starts
        // from the first bound analog row.
        analogSensorBindingSource.MoveFirst();
        // Sixteen analog sensors are paired by position, in the same way as the frequency sensors.
        for (analogIndex = 0; analogIndex < 16; analogIndex++)
        {
            // The stored analog sensor is fetched by index, while the edited one is whatever the
            // binding source currently points at.
            originalAnalogSensor = LoggersDataSet.GetAnalogSensor(currentLoggerRow.AnalogSensors, analogIndex);
            analogSensor = (LoggersDataSet.AnalogSensorsRow)(((DataRowView)analogSensorBindingSource.Current).Row);
            if (originalAnalogSensor.IsActiveNull() != analogSensor.IsActiveNull() || !originalAnalogSensor.IsActiveNull() && !analogSensor.IsActiveNull() && originalAnalogSensor.Active != analogSensor.Active)
            {
                return true;
            }
            if (originalAnalogSensor.IsType_CodeNull() != analogSensor.IsType_CodeNull() || !originalAnalogSensor.IsType_CodeNull() && !analogSensor.IsType_CodeNull() && originalAnalogSensor.Type_Code != analogSensor.Type_Code)
            {
                return true;
            }
            if (originalAnalogSensor.IsModel_CodeNull() != analogSensor.IsModel_CodeNull() || !originalAnalogSensor.IsModel_CodeNull() && !analogSensor.IsModel_CodeNull() && originalAnalogSensor.Model_Code != analogSensor.Model_Code)
            {
                return true;
            }
            // Height is compared only for analog sensors 0 and 1. For indexes 2 to 15, a height
            // difference is not reported as a change.
            if (analogIndex < 2)
            {
                if (originalAnalogSensor.IsHeightNull() != analogSensor.IsHeightNull() || !originalAnalogSensor.IsHeightNull() && !analogSensor.IsHeightNull() && originalAnalogSensor.Height != analogSensor.Height)
                {
                    return true;
                }
            }
            if (originalAnalogSensor.IsStandard_DeviationNull() != analogSensor.IsStandard_DeviationNull() || !originalAnalogSensor.IsStandard_DeviationNull() && !analogSensor.IsStandard_DeviationNull() && originalAnalogSensor.Standard_Deviation != analogSensor.Standard_Deviation)
            {
                return true;
            }
            if (originalAnalogSensor.IsRegister_MaximumNull() != analogSensor.IsRegister_MaximumNull() || !originalAnalogSensor.IsRegister_MaximumNull() && !analogSensor.IsRegister_MaximumNull() && originalAnalogSensor.Register_Maximum != analogSensor.Register_Maximum)
            {
                return true;
            }
            if (originalAnalogSensor.IsRegister_MinimumNull() != analogSensor.IsRegister_MinimumNull() || !originalAnalogSensor.IsRegister_MinimumNull() && !analogSensor.IsRegister_MinimumNull() && originalAnalogSensor.Register_Minimum != analogSensor.Register_Minimum)
            {
                return true;
            }
            // The calibration and Modbus gating is the same as in the frequency loop. Analog
            // sensors have no IT30s or Modbus_IT30 comparison.
            if (!configuration.IsModbus_Use_CalibrationNull() && configuration.Modbus_Use_Calibration)
            {
                if (originalAnalogSensor.IsSlopeNull() != analogSensor.IsSlopeNull() || !originalAnalogSensor.IsSlopeNull() && !analogSensor.IsSlopeNull() && originalAnalogSensor.Slope != analogSensor.Slope)
                {
                    return true;
                }
                if (originalAnalogSensor.IsOffsetNull() != analogSensor.IsOffsetNull() || !originalAnalogSensor.IsOffsetNull() && !analogSensor.IsOffsetNull() && originalAnalogSensor.Offset != analogSensor.Offset)
                {
                    return true;
                }
            }
            if (!configuration.IsModbus_ModeNull() && configuration.Modbus_Mode)
            {
                if (originalAnalogSensor.IsModbus_MaximumNull() != analogSensor.IsModbus_MaximumNull() || !originalAnalogSensor.IsModbus_MaximumNull() && !analogSensor.IsModbus_MaximumNull() && originalAnalogSensor.Modbus_Maximum != analogSensor.Modbus_Maximum)
                {
                    return true;
                }
                if (originalAnalogSensor.IsModbus_MeanValueNull() != analogSensor.IsModbus_MeanValueNull() || !originalAnalogSensor.IsModbus_MeanValueNull() && !analogSensor.IsModbus_MeanValueNull() && originalAnalogSensor.Modbus_MeanValue != analogSensor.Modbus_MeanValue)
                {
                    return true;
                }
                if (originalAnalogSensor.IsModbus_MinimumNull() != analogSensor.IsModbus_MinimumNull() || !originalAnalogSensor.IsModbus_MinimumNull() && !analogSensor.IsModbus_MinimumNull() && originalAnalogSensor.Modbus_Minimum != analogSensor.Modbus_Minimum)
                {
                    return true;
                }
                if (originalAnalogSensor.IsModbus_StdDevNull() != analogSensor.IsModbus_StdDevNull() || !originalAnalogSensor.IsModbus_StdDevNull() && !analogSensor.IsModbus_StdDevNull() && originalAnalogSensor.Modbus_StdDev != analogSensor.Modbus_StdDev)
                {
                    return true;
                }
                if (originalAnalogSensor.IsModbus_ValueNull() != analogSensor.IsModbus_ValueNull() || !originalAnalogSensor.IsModbus_ValueNull() && !analogSensor.IsModbus_ValueNull() && originalAnalogSensor.Modbus_Value != analogSensor.Modbus_Value)
                {
                    return true;
                }
            }
            analogSensorBindingSource.MoveNext();
        }
        // Reached only when every compared field of the logger, the configuration, the 10
        // frequency sensors and the 16 analog sensors matched.
        return false;
    }
    /// <summary>
    /// Resets the form's bound rows, not the stored record, to the defaults for the Standard logger
    /// model. It does so in this order: the logger, the configuration, then each of the 10
    /// frequency and 16 analog sensors by index. Each child row is linked to its parent's ID only
    /// after its defaults are applied, so the link holds whatever the default helpers wrote into
    /// that column.
    /// </summary>
    private void ApplyDefaultValues()
    {
        // The logger being edited is the row currently selected in loggersBindingSource.
        LoggersDataSet.LoggersRow logger = (LoggersDataSet.LoggersRow)(((DataRowView)loggersBindingSource.Current).Row);
        LoggersDataSet.SetDefaultValuesLoggerRow(logger, ModelsDataSet.ModelosLogger.Standard);
        // When ConfigurePasswordByDefault is on, UserPassword comes from the UI settings.
        // UserPasswordMoni is then taken from settings only if ConfigurePasswordMoniByDefault is
        // also on; otherwise it is set to empty.
        if (GlobalsGeneral.UIConfigurableSettings.UIConfSettings.ConfigurePasswordByDefault)
        {
            // The stored setting is passed through DataProtection.UnprotectToString before it is
            // written into the row.
            logger.UserPassword = DataProtection.UnprotectToString(GlobalsGeneral.UIConfigurableSettings.UIConfSettings.UserPassword);
            if (GlobalsGeneral.UIConfigurableSettings.UIConfSettings.ConfigurePasswordMoniByDefault)
            {
                logger.UserPasswordMoni = DataProtection.UnprotectToString(GlobalsGeneral.UIConfigurableSettings.UIConfSettings.UserPasswordMoni);
            }
            else
            {
                logger.UserPasswordMoni = string.Empty;
            }
        }
        else
        {
            // With default passwords off, only UserPassword is cleared. UserPasswordMoni keeps
            // whatever SetDefaultValuesLoggerRow put there, and ConfigurePasswordMoniByDefault is
            // not consulted.
            logger.UserPassword = string.Empty;
        }
        LoggersDataSet.LoggerConfigurationsRow configuration = (LoggersDataSet.LoggerConfigurationsRow)(((DataRowView)configurationBindingSource.Current).Row);
        LoggersDataSet.SetDefaultValuesLoggerConfigurationsRow(configuration, ModelsDataSet.ModelosLogger.Standard);
        // Ties the bound configuration to the bound logger. It is assigned after the defaults, so
        // the default call cannot leave a different LoggerID behind.
        configuration.LoggerID = logger.ID;
        // Walks the bound frequency rows from the first one, giving each the defaults for its
        // index, 0 to 9.
        frequencySensorBindingSource.MoveFirst();
        for (int frequencyIndex = 0; frequencyIndex < 10; frequencyIndex++)
        {
            LoggersDataSet.FrecuencySensorsRow frequencySensor = (LoggersDataSet.FrecuencySensorsRow)(((DataRowView)frequencySensorBindingSource.Current).Row);
            LoggersDataSet.SetDefaultValuesFrecuencySensorRow(frequencySensor, frequencyIndex, ModelsDataSet.ModelosLogger.Standard);
            // Each frequency sensor is linked to the bound configuration's ID, after its defaults
            // are set.
            frequencySensor.ConfigurationID = configuration.ID;
            frequencySensorBindingSource.MoveNext();
        }
        // Rewinds so the form's current frequency row is the first one again.
        frequencySensorBindingSource.MoveFirst();
        analogSensorBindingSource.MoveFirst();
        for (int analogIndex = 0; analogIndex < 16; analogIndex++)
        {
            LoggersDataSet.AnalogSensorsRow analogSensor = (LoggersDataSet.AnalogSensorsRow)(((DataRowView)analogSensorBindingSource.Current).Row);
            // Analog defaults also depend on the sensor's index, 0 to 15, and each row is then
            // linked to the configuration ID.
            LoggersDataSet.SetDefaultValuesAnalogSensorRow(analogSensor, analogIndex, ModelsDataSet.ModelosLogger.Standard);
            analogSensor.ConfigurationID = configuration.ID;
            analogSensorBindingSource.MoveNext();
        }
        // Leaves the analog list on its first row, as the frequency list was left.
        analogSensorBindingSource.MoveFirst();
    }
    /// <summary>
    /// Copies values between the stored record and the form's bound rows. With loadIntoForm true it
    /// copies from currentLoggerRow into the bound rows; with false it copies the bound rows back
    /// into currentLoggerRow. The order is the logger, the configuration, the 10 frequency sensors,
    /// then the 16 analog sensors, with sensors paired by index as in HasConfigurationChanged. Both
    /// sensor binding sources end rewound to their first row.
    /// </summary>
    private void TransferRowValues(bool loadIntoForm)
    {
        int frequencyIndex, analogIndex;
        LoggersDataSet.FrecuencySensorsRow frequencySensor;
        // In the load direction the stored logger is the source and the bound logger is the
        // target; CopyRowValuesExceptingIDs takes the source first and the target second.
        if (loadIntoForm)
        {
            LoggersDataSet.LoggersRow originalLogger = currentLoggerRow.Logger;
            LoggersDataSet.LoggersRow logger = (LoggersDataSet.LoggersRow)(((DataRowView)loggersBindingSource.Current).Row);
            LoggersDataSet.CopyRowValuesExceptingIDs(originalLogger, logger);
        }
        else
        {
            // In the save direction the roles swap: the bound logger is the source and the stored
            // logger is the target.
            LoggersDataSet.LoggersRow targetLogger = currentLoggerRow.Logger;
            LoggersDataSet.CopyRowValuesExceptingIDs((LoggersDataSet.LoggersRow)(((DataRowView)loggersBindingSource.Current).Row), targetLogger);
        }
        // The configuration row follows the same direction as the logger row.
        if (loadIntoForm)
        {
            LoggersDataSet.LoggerConfigurationsRow originalConfiguration = currentLoggerRow.LoggerConfiguration;
            LoggersDataSet.LoggerConfigurationsRow configuration = (LoggersDataSet.LoggerConfigurationsRow)(((DataRowView)configurationBindingSource.Current).Row);
            LoggersDataSet.CopyRowValuesExceptingIDs(originalConfiguration, configuration);
        }
        else
        {
            LoggersDataSet.LoggerConfigurationsRow targetConfiguration = currentLoggerRow.LoggerConfiguration;
            LoggersDataSet.CopyRowValuesExceptingIDs((LoggersDataSet.LoggerConfigurationsRow)(((DataRowView)configurationBindingSource.Current).Row), targetConfiguration);
        }
        // Rewinds first so that bound frequency row n is paired with stored sensor n. Each branch
        // below advances the cursor itself.
        frequencySensorBindingSource.MoveFirst();
        for (frequencyIndex = 0; frequencyIndex < 10; frequencyIndex++)
        {
            if (loadIntoForm)
            {
                LoggersDataSet.FrecuencySensorsRow originalFrequencySensor = LoggersDataSet.GetFrecuencySensor(currentLoggerRow.FrecuencySensors, frequencyIndex);
                frequencySensor = (LoggersDataSet.FrecuencySensorsRow)(((DataRowView)frequencySensorBindingSource.Current).Row);
                LoggersDataSet.CopyRowValuesExceptingIDs(originalFrequencySensor, frequencySensor);
                // On load, every bound frequency sensor gets Standard_Deviation set to true,
                // whatever the stored value was. The save direction has no such step. So if a
                // stored value was false or null, HasConfigurationChanged returns true right after
                // loading, because the bound row now holds true.
                frequencySensor.Standard_Deviation = true;
                frequencySensorBindingSource.MoveNext();
            }
            else
            {
                // The stored sensor at this index receives the values of the bound row that the
                // cursor currently points at.
                LoggersDataSet.FrecuencySensorsRow targetFrequencySensor = LoggersDataSet.GetFrecuencySensor(currentLoggerRow.FrecuencySensors, frequencyIndex);
                LoggersDataSet.CopyRowValuesExceptingIDs((LoggersDataSet.FrecuencySensorsRow)(((DataRowView)frequencySensorBindingSource.Current).Row), targetFrequencySensor);
                frequencySensorBindingSource.MoveNext();
            }
        }
        // The frequency list is rewound before the analog pass, so the form is left on the first
        // frequency sensor.
        frequencySensorBindingSource.MoveFirst();
        analogSensorBindingSource.MoveFirst();
        for (analogIndex = 0; analogIndex < 16; analogIndex++)
        {
            // Analog sensors are copied without any field being overridden, in either direction.
            if (loadIntoForm)
            {
                LoggersDataSet.AnalogSensorsRow originalAnalogSensor = LoggersDataSet.GetAnalogSensor(currentLoggerRow.AnalogSensors, analogIndex);
                LoggersDataSet.AnalogSensorsRow analogSensor = (LoggersDataSet.AnalogSensorsRow)(((DataRowView)analogSensorBindingSource.Current).Row);
                LoggersDataSet.CopyRowValuesExceptingIDs(originalAnalogSensor, analogSensor);
                analogSensorBindingSource.MoveNext();
            }
            else
            {
                LoggersDataSet.AnalogSensorsRow targetAnalogSensor = LoggersDataSet.GetAnalogSensor(currentLoggerRow.AnalogSensors, analogIndex);
                LoggersDataSet.CopyRowValuesExceptingIDs((LoggersDataSet.AnalogSensorsRow)(((DataRowView)analogSensorBindingSource.Current).Row), targetAnalogSensor);
                analogSensorBindingSource.MoveNext();
            }
        }
        // Leaves the analog list on its first row after the copy.
        analogSensorBindingSource.MoveFirst();
    }
    /// <summary>
    /// Sets the window caption according to loadOptions. Open and Read build a new caption from
    /// ConstantLoader.ghz, lookup strings and the stored SiteName and SiteNumber. New and
    /// NewDefault append a lookup string and ConstantLoader.gia to the current caption.
    /// </summary>
    private void UpdateTitle()
    {
        switch (loadOptions)
        {
        // Any option that has no case of its own leaves Text untouched.
        default:
            return;
        case LoadOptions.Open:
        case LoadOptions.Read:
            // This replaces the whole caption, so repeated calls give the same text as long as the
            // stored site name and number stay the same.
            Text = ConstantLoader.ghz + StringLookup.GetString(-126140015) + currentLoggerRow.LoggerConfiguration.SiteName + StringLookup.GetString(-126135964) + currentLoggerRow.LoggerConfiguration.SiteNumber + StringLookup.GetString(-126135953);
            return;
        case LoadOptions.New:
        case LoadOptions.NewDefault:
            // This appends to the current Text instead of replacing it, so each call adds the
            // suffix again. For example, two calls on a caption T give T followed by the suffix
            // twice.
            Text = Text + StringLookup.GetString(-126140015) + ConstantLoader.gia;
            return;
        }
    }
}
