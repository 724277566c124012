/*
 * Fills the monitoring form's page-zero controls from a PaginaCeroZenith snapshot, and supplies
 * two small string helpers. ShowPageZero first settles the compatibility check, the LED and the
 * hint labels. It then copies the auto-email settings, the hardware feature flags and the modem
 * names, followed by the per-channel Modbus flags for ten frequency channels and the analog
 * channels. Calibration boxes are converted only when the stored context enables logger
 * calibrations. Besides its argument, the method reads the form's own pageZero field. Several
 * controls are written only in some branches and otherwise keep the text from an earlier call.
 * PadToWidth and JoinWithSeparators stand apart and do not touch the form.
 */
using EOLManagerLibrary;
using System;
using System.Data;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

public sealed partial class MonitoringForm : Form, IFormMonitorizacion
{
    /// <summary>
    /// Called with a page-zero snapshot, it overwrites most page-zero controls and ends by passing
    /// the same snapshot to ShowConfigurationErrors. FrecuencyInfoPaginaCero and
    /// c.PaginaContexto.FrecuencyInfo must each hold at least ten entries, and AnalogInfoPaginaCero
    /// at least sixteen, or the fixed indexing below throws.
    /// </summary>
    private void ShowPageZero(PaginaCeroZenith c)
    {
        // The check is set in either of two cases. In the first, c reports no GPS error and the
        // form's stored pageZero, not c, has modem type 8. In the second, c's own modem type is
        // not 8, its firmware passes Tiene3COM, and UART1 has Modbus or ultrasonic mode on. For
        // example, c with modem type 5, Tiene3COM true and Modbus on is marked compatible whatever
        // its GPS state.
        if ((!c.Estado.GPSError && (this.pageZero.TipoModem_UART1 == 8)) || ((c.TipoModem_UART1 != 8) && (CasosParticulares.Tiene3COM(c.FirmwareVersion) && (c.ModbusModeEnabled_UART1 || c.UltrasonicModeModeEnabled_UART1))))
        {
            // statusLed is only ever set here; the else branch leaves its colour as it was.
            this.statusLed.BackColor = Color.Lime;
            this.compatibleCheck.Checked = true;
        }
        else
        {
            this.compatibleCheck.Checked = false;
        }
        // Both hints are hidden first so that a previous call cannot leave one showing; at most
        // one is then re-shown.
        this.modbusHintLabel.Visible = false;
        this.sonicHintLabel.Visible = false;
        if (!this.compatibleCheck.Checked && CasosParticulares.Tiene3COM(c.FirmwareVersion))
        {
            // The hints appear only when the device is not compatible but its firmware passes
            // Tiene3COM. When both Modbus and sonic hardware are present, only the Modbus hint is
            // shown.
            if (c.HWFeatures_Modbus)
            {
                this.modbusHintLabel.Visible = true;
            }
            else if (c.HWFeatures_Sonic)
            {
                this.sonicHintLabel.Visible = true;
            }
        }
        this.autoEmailCheck.Checked = c.AutoEmail_Active;
        this.smtpFromBox.Text = c.AutoEmail_SMTPFrom;
        // Hour and interval are formatted with the default ToString, so the text follows the
        // current culture.
        this.hourTextBox.Text = c.AutoEmail_Hora.ToString();
        this.intervalTextBox.Text = c.AutoEmail_Intervalo.ToString();
        this.smtpHostBox.Text = c.AutoEmail_SMTPIP;
        this.smtpPasswordBox.Text = c.AutoEmail_SMTPPassword;
        this.smtpPortBox.Text = c.AutoEmail_SMTPPort;
        this.smtpUserBox.Text = c.AutoEmail_SMTPUserName;
        // Recipients are split on commas only, and surrounding spaces are kept. "A, B, C" gives
        // "A" and " B", and "C" is dropped because only two boxes exist. A null AutoEmail_SMTPTo
        // would throw on Split.
        string[] strArray = c.AutoEmail_SMTPTo.Split(new char[] { ',' });
        if (strArray.Length >= 1)
        {
            // Split always returns at least one element, so this branch always runs; an empty
            // recipient string puts an empty string in the first box.
            this.firstRecipientTextBox.Text = strArray[0];
        }
        // With a single recipient, recipientTwoBox is cleared so that text from an earlier call
        // does not remain.
        if (strArray.Length >= 2)
        {
            this.recipientTwoBox.Text = strArray[1];
        }
        else
        {
            this.recipientTwoBox.Text = string.Empty;
        }
        // Hardware feature flags map one to one onto three checkboxes.
        this.hwModbusCheck.Checked = c.HWFeatures_Modbus;
        this.hwSonicCheck.Checked = c.HWFeatures_Sonic;
        this.hwGpsCheck.Checked = c.HWFeatures_GPSTracking;
        // The ultrasonic modem name is written only when ultrasonic mode is on. Otherwise the box
        // keeps its earlier text, and no ultrasonic-mode checkbox is set in this method.
        if (c.UltrasonicModeModeEnabled_UART1)
        {
            this.ultrasonicModemNameBox.Text = GlobalsDataBaseModels.ModelsDataSet.GetTipoModemByModelCode(c.TipoModem_UART1).nombre;
        }
        this.modbusModeCheck.Checked = c.ModbusModeEnabled_UART1;
        // As with the ultrasonic box, both names come from the same UART1 modem type, and the name
        // box is left untouched when Modbus mode is off.
        if (c.ModbusModeEnabled_UART1)
        {
            this.modbusModemNameBox.Text = GlobalsDataBaseModels.ModelsDataSet.GetTipoModemByModelCode(c.TipoModem_UART1).nombre;
        }
        // This checkbox shows c's calibration flag, while the calibration blocks below are gated
        // by the flag on the form's pageZero field.
        this.calibrationCheckBox.Checked = c.PaginaContexto.UsarCalibracionesEnLogger;
        // Each of the ten frequency channels gets five statistic flags plus TI30, laid out as one
        // group of ten lines per flag.
        this.freqMax0Check.Checked = c.FrecuencyInfoPaginaCero[0].ModbusHayMax;
        this.freqMax1Check.Checked = c.FrecuencyInfoPaginaCero[1].ModbusHayMax;
        this.freqMax2Check.Checked = c.FrecuencyInfoPaginaCero[2].ModbusHayMax;
        this.freqMax3Check.Checked = c.FrecuencyInfoPaginaCero[3].ModbusHayMax;
        this.freqMax4Check.Checked = c.FrecuencyInfoPaginaCero[4].ModbusHayMax;
        this.freqMax5Check.Checked = c.FrecuencyInfoPaginaCero[5].ModbusHayMax;
        this.freqMax6Check.Checked = c.FrecuencyInfoPaginaCero[6].ModbusHayMax;
        this.freqMax7Check.Checked = c.FrecuencyInfoPaginaCero[7].ModbusHayMax;
        this.freqMax8Check.Checked = c.FrecuencyInfoPaginaCero[8].ModbusHayMax;
        this.freqMax9Check.Checked = c.FrecuencyInfoPaginaCero[9].ModbusHayMax;
        this.freqMin0Check.Checked = c.FrecuencyInfoPaginaCero[0].ModbusHayMin;
        this.freqMin1Check.Checked = c.FrecuencyInfoPaginaCero[1].ModbusHayMin;
        this.freqMin2Check.Checked = c.FrecuencyInfoPaginaCero[2].ModbusHayMin;
        this.freqMin3Check.Checked = c.FrecuencyInfoPaginaCero[3].ModbusHayMin;
        this.freqMin4Check.Checked = c.FrecuencyInfoPaginaCero[4].ModbusHayMin;
        this.freqMin5Check.Checked = c.FrecuencyInfoPaginaCero[5].ModbusHayMin;
        this.freqMin6Check.Checked = c.FrecuencyInfoPaginaCero[6].ModbusHayMin;
        this.freqMin7Check.Checked = c.FrecuencyInfoPaginaCero[7].ModbusHayMin;
        this.freqMin8Check.Checked = c.FrecuencyInfoPaginaCero[8].ModbusHayMin;
        this.freqMin9Check.Checked = c.FrecuencyInfoPaginaCero[9].ModbusHayMin;
        this.freqStdDev0Check.Checked = c.FrecuencyInfoPaginaCero[0].ModbusHayStdDev;
        this.freqStdDev1Check.Checked = c.FrecuencyInfoPaginaCero[1].ModbusHayStdDev;
        this.freqStdDev2Check.Checked = c.FrecuencyInfoPaginaCero[2].ModbusHayStdDev;
        this.freqStdDev3Check.Checked = c.FrecuencyInfoPaginaCero[3].ModbusHayStdDev;
        this.freqStdDev4Check.Checked = c.FrecuencyInfoPaginaCero[4].ModbusHayStdDev;
        this.freqStdDev5Check.Checked = c.FrecuencyInfoPaginaCero[5].ModbusHayStdDev;
        this.freqStdDev6Check.Checked = c.FrecuencyInfoPaginaCero[6].ModbusHayStdDev;
        this.freqStdDev7Check.Checked = c.FrecuencyInfoPaginaCero[7].ModbusHayStdDev;
        this.freqStdDev8Check.Checked = c.FrecuencyInfoPaginaCero[8].ModbusHayStdDev;
        this.freqStdDev9Check.Checked = c.FrecuencyInfoPaginaCero[9].ModbusHayStdDev;
        this.freqAvg0Check.Checked = c.FrecuencyInfoPaginaCero[0].ModbusHayValorPromedio;
        this.freqAvg1Check.Checked = c.FrecuencyInfoPaginaCero[1].ModbusHayValorPromedio;
        this.freqAvg2Check.Checked = c.FrecuencyInfoPaginaCero[2].ModbusHayValorPromedio;
        this.freqAvg3Check.Checked = c.FrecuencyInfoPaginaCero[3].ModbusHayValorPromedio;
        this.freqAvg4Check.Checked = c.FrecuencyInfoPaginaCero[4].ModbusHayValorPromedio;
        this.freqAvg5Check.Checked = c.FrecuencyInfoPaginaCero[5].ModbusHayValorPromedio;
        this.freqAvg6Check.Checked = c.FrecuencyInfoPaginaCero[6].ModbusHayValorPromedio;
        this.freqAvg7Check.Checked = c.FrecuencyInfoPaginaCero[7].ModbusHayValorPromedio;
        this.freqAvg8Check.Checked = c.FrecuencyInfoPaginaCero[8].ModbusHayValorPromedio;
        this.freqAvg9Check.Checked = c.FrecuencyInfoPaginaCero[9].ModbusHayValorPromedio;
        this.freqInstant0Check.Checked = c.FrecuencyInfoPaginaCero[0].ModbusHayValorInstantaneo;
        this.freqInstant1Check.Checked = c.FrecuencyInfoPaginaCero[1].ModbusHayValorInstantaneo;
        this.freqInstant2Check.Checked = c.FrecuencyInfoPaginaCero[2].ModbusHayValorInstantaneo;
        this.freqInstant3Check.Checked = c.FrecuencyInfoPaginaCero[3].ModbusHayValorInstantaneo;
        this.freqInstant4Check.Checked = c.FrecuencyInfoPaginaCero[4].ModbusHayValorInstantaneo;
        this.freqInstant5Check.Checked = c.FrecuencyInfoPaginaCero[5].ModbusHayValorInstantaneo;
        this.freqInstant6Check.Checked = c.FrecuencyInfoPaginaCero[6].ModbusHayValorInstantaneo;
        this.freqInstant7Check.Checked = c.FrecuencyInfoPaginaCero[7].ModbusHayValorInstantaneo;
        this.freqInstant8Check.Checked = c.FrecuencyInfoPaginaCero[8].ModbusHayValorInstantaneo;
        this.freqInstant9Check.Checked = c.FrecuencyInfoPaginaCero[9].ModbusHayValorInstantaneo;
        this.freqTi30Check0.Checked = c.FrecuencyInfoPaginaCero[0].ModbusHayTI30;
        this.freqTi30Check1.Checked = c.FrecuencyInfoPaginaCero[1].ModbusHayTI30;
        this.freqTi30Check2.Checked = c.FrecuencyInfoPaginaCero[2].ModbusHayTI30;
        this.freqTi30Check3.Checked = c.FrecuencyInfoPaginaCero[3].ModbusHayTI30;
        this.freqTi30Check4.Checked = c.FrecuencyInfoPaginaCero[4].ModbusHayTI30;
        this.freqTi30Check5.Checked = c.FrecuencyInfoPaginaCero[5].ModbusHayTI30;
        this.freqTi30Check6.Checked = c.FrecuencyInfoPaginaCero[6].ModbusHayTI30;
        this.freqTi30Check7.Checked = c.FrecuencyInfoPaginaCero[7].ModbusHayTI30;
        this.freqTi30Check8.Checked = c.FrecuencyInfoPaginaCero[8].ModbusHayTI30;
        this.freqTi30Check9.Checked = c.FrecuencyInfoPaginaCero[9].ModbusHayTI30;
        // When this flag is false, every slope and offset box keeps the text it had before this
        // call.
        if (this.pageZero.PaginaContexto.UsarCalibracionesEnLogger)
        {
            // Each slope is rebuilt from the raw logger value together with the sensor model id at
            // the same index in c.PaginaContexto.FrecuencyInfo. The two collections are read in
            // parallel. "0.#" keeps at most one decimal, so 12.34 shows as "12.3" and 5.0 as "5".
            this.slope0Box.Text = PaginaCeroZenith.GetSlopeFromSlopeEnLogger(c.FrecuencyInfoPaginaCero[0].SlopeEnLogger, c.PaginaContexto.FrecuencyInfo[0].idModeloSensorEnBD).ToString("0.#");
            this.slope1Box.Text = PaginaCeroZenith.GetSlopeFromSlopeEnLogger(c.FrecuencyInfoPaginaCero[1].SlopeEnLogger, c.PaginaContexto.FrecuencyInfo[1].idModeloSensorEnBD).ToString("0.#");
            this.slope2Box.Text = PaginaCeroZenith.GetSlopeFromSlopeEnLogger(c.FrecuencyInfoPaginaCero[2].SlopeEnLogger, c.PaginaContexto.FrecuencyInfo[2].idModeloSensorEnBD).ToString("0.#");
            this.slope3Box.Text = PaginaCeroZenith.GetSlopeFromSlopeEnLogger(c.FrecuencyInfoPaginaCero[3].SlopeEnLogger, c.PaginaContexto.FrecuencyInfo[3].idModeloSensorEnBD).ToString("0.#");
            this.slope4Box.Text = PaginaCeroZenith.GetSlopeFromSlopeEnLogger(c.FrecuencyInfoPaginaCero[4].SlopeEnLogger, c.PaginaContexto.FrecuencyInfo[4].idModeloSensorEnBD).ToString("0.#");
            this.slope5Box.Text = PaginaCeroZenith.GetSlopeFromSlopeEnLogger(c.FrecuencyInfoPaginaCero[5].SlopeEnLogger, c.PaginaContexto.FrecuencyInfo[5].idModeloSensorEnBD).ToString("0.#");
            this.slope6Box.Text = PaginaCeroZenith.GetSlopeFromSlopeEnLogger(c.FrecuencyInfoPaginaCero[6].SlopeEnLogger, c.PaginaContexto.FrecuencyInfo[6].idModeloSensorEnBD).ToString("0.#");
            // The csv box receives channel 7's slope, in the slot a slope7Box would fill in the
            // naming pattern.
            this.csv.Text = PaginaCeroZenith.GetSlopeFromSlopeEnLogger(c.FrecuencyInfoPaginaCero[7].SlopeEnLogger, c.PaginaContexto.FrecuencyInfo[7].idModeloSensorEnBD).ToString("0.#");
            this.slope8Box.Text = PaginaCeroZenith.GetSlopeFromSlopeEnLogger(c.FrecuencyInfoPaginaCero[8].SlopeEnLogger, c.PaginaContexto.FrecuencyInfo[8].idModeloSensorEnBD).ToString("0.#");
            this.slope9Box.Text = PaginaCeroZenith.GetSlopeFromSlopeEnLogger(c.FrecuencyInfoPaginaCero[9].SlopeEnLogger, c.PaginaContexto.FrecuencyInfo[9].idModeloSensorEnBD).ToString("0.#");
            // Offsets follow the same index pairing and "0.#" formatting as the slopes.
            this.offset0Box.Text = PaginaCeroZenith.GetOffsetFromOffsetEnLogger(c.FrecuencyInfoPaginaCero[0].OffsetEnLogger, c.PaginaContexto.FrecuencyInfo[0].idModeloSensorEnBD).ToString("0.#");
            this.offset1Box.Text = PaginaCeroZenith.GetOffsetFromOffsetEnLogger(c.FrecuencyInfoPaginaCero[1].OffsetEnLogger, c.PaginaContexto.FrecuencyInfo[1].idModeloSensorEnBD).ToString("0.#");
            this.offset2Box.Text = PaginaCeroZenith.GetOffsetFromOffsetEnLogger(c.FrecuencyInfoPaginaCero[2].OffsetEnLogger, c.PaginaContexto.FrecuencyInfo[2].idModeloSensorEnBD).ToString("0.#");
            this.offset3Box.Text = PaginaCeroZenith.GetOffsetFromOffsetEnLogger(c.FrecuencyInfoPaginaCero[3].OffsetEnLogger, c.PaginaContexto.FrecuencyInfo[3].idModeloSensorEnBD).ToString("0.#");
            this.offset4Box.Text = PaginaCeroZenith.GetOffsetFromOffsetEnLogger(c.FrecuencyInfoPaginaCero[4].OffsetEnLogger, c.PaginaContexto.FrecuencyInfo[4].idModeloSensorEnBD).ToString("0.#");
            // The css box receives channel 5's offset.
            this.css.Text = PaginaCeroZenith.GetOffsetFromOffsetEnLogger(c.FrecuencyInfoPaginaCero[5].OffsetEnLogger, c.PaginaContexto.FrecuencyInfo[5].idModeloSensorEnBD).ToString("0.#");
            this.offset6Box.Text = PaginaCeroZenith.GetOffsetFromOffsetEnLogger(c.FrecuencyInfoPaginaCero[6].OffsetEnLogger, c.PaginaContexto.FrecuencyInfo[6].idModeloSensorEnBD).ToString("0.#");
            this.offset7Box.Text = PaginaCeroZenith.GetOffsetFromOffsetEnLogger(c.FrecuencyInfoPaginaCero[7].OffsetEnLogger, c.PaginaContexto.FrecuencyInfo[7].idModeloSensorEnBD).ToString("0.#");
            this.offset8Box.Text = PaginaCeroZenith.GetOffsetFromOffsetEnLogger(c.FrecuencyInfoPaginaCero[8].OffsetEnLogger, c.PaginaContexto.FrecuencyInfo[8].idModeloSensorEnBD).ToString("0.#");
            this.offset9Box.Text = PaginaCeroZenith.GetOffsetFromOffsetEnLogger(c.FrecuencyInfoPaginaCero[9].OffsetEnLogger, c.PaginaContexto.FrecuencyInfo[9].idModeloSensorEnBD).ToString("0.#");
        }
        // Analog channels 0 and 1 are handled apart from the rest, because they are the only
        // analog channels with calibration offsets.
        this.analogInstant0Check.Checked = c.AnalogInfoPaginaCero[0].ModbusHayValorInstantaneo;
        this.analogInstant1Check.Checked = c.AnalogInfoPaginaCero[1].ModbusHayValorInstantaneo;
        this.modbusAnalogMax0Check.Checked = c.AnalogInfoPaginaCero[0].ModbusHayMax;
        this.modbusAnalogMax1Check.Checked = c.AnalogInfoPaginaCero[1].ModbusHayMax;
        this.modbusAnalogMin0Check.Checked = c.AnalogInfoPaginaCero[0].ModbusHayMin;
        this.modbusAnalogMin1Check.Checked = c.AnalogInfoPaginaCero[1].ModbusHayMin;
        this.modbusAnalogStdDev0Check.Checked = c.AnalogInfoPaginaCero[0].ModbusHayStdDev;
        this.modbusAnalogStdDev1Check.Checked = c.AnalogInfoPaginaCero[1].ModbusHayStdDev;
        this.analogAvg0Check.Checked = c.AnalogInfoPaginaCero[0].ModbusHayValorPromedio;
        this.analogAvg1Check.Checked = c.AnalogInfoPaginaCero[1].ModbusHayValorPromedio;
        if (this.pageZero.PaginaContexto.UsarCalibracionesEnLogger)
        {
            // The analog offsets use the _Veleta converter, which takes no sensor model id, unlike
            // the frequency channels.
            this.analogOffset0Box.Text = PaginaCeroZenith.GetOffsetFromOffsetEnLogger_Veleta(c.AnalogInfoPaginaCero[0].OffsetEnLogger).ToString("0.#");
            this.analogOffset1Box.Text = PaginaCeroZenith.GetOffsetFromOffsetEnLogger_Veleta(c.AnalogInfoPaginaCero[1].OffsetEnLogger).ToString("0.#");
        }
        // The second analog group covers indices 3 through 15; index 2 is not read anywhere in
        // this method. The cpu checkbox receives channel 3's instantaneous flag.
        this.cpu.Checked = c.AnalogInfoPaginaCero[3].ModbusHayValorInstantaneo;
        this.analogInstant4Check.Checked = c.AnalogInfoPaginaCero[4].ModbusHayValorInstantaneo;
        this.analogInstant5Check.Checked = c.AnalogInfoPaginaCero[5].ModbusHayValorInstantaneo;
        this.analogInstant6Check.Checked = c.AnalogInfoPaginaCero[6].ModbusHayValorInstantaneo;
        this.analogInstant7Check.Checked = c.AnalogInfoPaginaCero[7].ModbusHayValorInstantaneo;
        this.analogInstant8Check.Checked = c.AnalogInfoPaginaCero[8].ModbusHayValorInstantaneo;
        this.analogInstant9Check.Checked = c.AnalogInfoPaginaCero[9].ModbusHayValorInstantaneo;
        this.analogInstant10Check.Checked = c.AnalogInfoPaginaCero[10].ModbusHayValorInstantaneo;
        this.analogInstant11Check.Checked = c.AnalogInfoPaginaCero[11].ModbusHayValorInstantaneo;
        this.analogInstant12Check.Checked = c.AnalogInfoPaginaCero[12].ModbusHayValorInstantaneo;
        this.analogInstant13Check.Checked = c.AnalogInfoPaginaCero[13].ModbusHayValorInstantaneo;
        this.analogInstant14Check.Checked = c.AnalogInfoPaginaCero[14].ModbusHayValorInstantaneo;
        this.analogInstant15Check.Checked = c.AnalogInfoPaginaCero[15].ModbusHayValorInstantaneo;
        // Max, Min, StdDev and average flags for channels 3–15 follow in blocks of thirteen lines,
        // in the same index order.
        this.modbusAnalogMax3Check.Checked = c.AnalogInfoPaginaCero[3].ModbusHayMax;
        this.modbusAnalogMax4Check.Checked = c.AnalogInfoPaginaCero[4].ModbusHayMax;
        this.modbusAnalogMax5Check.Checked = c.AnalogInfoPaginaCero[5].ModbusHayMax;
        this.modbusAnalogMax6Check.Checked = c.AnalogInfoPaginaCero[6].ModbusHayMax;
        this.modbusAnalogMax7Check.Checked = c.AnalogInfoPaginaCero[7].ModbusHayMax;
        this.modbusAnalogMax8Check.Checked = c.AnalogInfoPaginaCero[8].ModbusHayMax;
        this.modbusAnalogMax9Check.Checked = c.AnalogInfoPaginaCero[9].ModbusHayMax;
        this.modbusAnalogMax10Check.Checked = c.AnalogInfoPaginaCero[10].ModbusHayMax;
        this.modbusAnalogMax11Check.Checked = c.AnalogInfoPaginaCero[11].ModbusHayMax;
        this.modbusAnalogMax12Check.Checked = c.AnalogInfoPaginaCero[12].ModbusHayMax;
        this.modbusAnalogMax13Check.Checked = c.AnalogInfoPaginaCero[13].ModbusHayMax;
        this.modbusAnalogMax14Check.Checked = c.AnalogInfoPaginaCero[14].ModbusHayMax;
        this.modbusAnalogMax15Check.Checked = c.AnalogInfoPaginaCero[15].ModbusHayMax;
        this.modbusAnalogMin3Check.Checked = c.AnalogInfoPaginaCero[3].ModbusHayMin;
        this.modbusAnalogMin4Check.Checked = c.AnalogInfoPaginaCero[4].ModbusHayMin;
        this.modbusAnalogMin5Check.Checked = c.AnalogInfoPaginaCero[5].ModbusHayMin;
        this.modbusAnalogMin6Check.Checked = c.AnalogInfoPaginaCero[6].ModbusHayMin;
        this.modbusAnalogMin7Check.Checked = c.AnalogInfoPaginaCero[7].ModbusHayMin;
        this.modbusAnalogMin8Check.Checked = c.AnalogInfoPaginaCero[8].ModbusHayMin;
        this.modbusAnalogMin9Check.Checked = c.AnalogInfoPaginaCero[9].ModbusHayMin;
        this.modbusAnalogMin10Check.Checked = c.AnalogInfoPaginaCero[10].ModbusHayMin;
        this.modbusAnalogMin11Check.Checked = c.AnalogInfoPaginaCero[11].ModbusHayMin;
        // The cnt checkbox receives channel 12's Min flag.
        this.cnt.Checked = c.AnalogInfoPaginaCero[12].ModbusHayMin;
        this.modbusAnalogMin13Check.Checked = c.AnalogInfoPaginaCero[13].ModbusHayMin;
        this.modbusAnalogMin14Check.Checked = c.AnalogInfoPaginaCero[14].ModbusHayMin;
        this.modbusAnalogMin15Check.Checked = c.AnalogInfoPaginaCero[15].ModbusHayMin;
        this.modbusAnalogStdDev3Check.Checked = c.AnalogInfoPaginaCero[3].ModbusHayStdDev;
        this.modbusAnalogStdDev4Check.Checked = c.AnalogInfoPaginaCero[4].ModbusHayStdDev;
        this.modbusAnalogStdDev5Check.Checked = c.AnalogInfoPaginaCero[5].ModbusHayStdDev;
        this.modbusAnalogStdDev6Check.Checked = c.AnalogInfoPaginaCero[6].ModbusHayStdDev;
        this.modbusAnalogStdDev7Check.Checked = c.AnalogInfoPaginaCero[7].ModbusHayStdDev;
        this.modbusAnalogStdDev8Check.Checked = c.AnalogInfoPaginaCero[8].ModbusHayStdDev;
        this.modbusAnalogStdDev9Check.Checked = c.AnalogInfoPaginaCero[9].ModbusHayStdDev;
        this.modbusAnalogStdDev10Check.Checked = c.AnalogInfoPaginaCero[10].ModbusHayStdDev;
        this.modbusAnalogStdDev11Check.Checked = c.AnalogInfoPaginaCero[11].ModbusHayStdDev;
        this.modbusAnalogStdDev12Check.Checked = c.AnalogInfoPaginaCero[12].ModbusHayStdDev;
        this.modbusAnalogStdDev13Check.Checked = c.AnalogInfoPaginaCero[13].ModbusHayStdDev;
        this.modbusAnalogStdDev14Check.Checked = c.AnalogInfoPaginaCero[14].ModbusHayStdDev;
        this.modbusAnalogStdDev15Check.Checked = c.AnalogInfoPaginaCero[15].ModbusHayStdDev;
        this.analogAvg3Check.Checked = c.AnalogInfoPaginaCero[3].ModbusHayValorPromedio;
        // The cos checkbox receives channel 4's average flag.
        this.cos.Checked = c.AnalogInfoPaginaCero[4].ModbusHayValorPromedio;
        this.analogAvg5Check.Checked = c.AnalogInfoPaginaCero[5].ModbusHayValorPromedio;
        this.analogAvg6Check.Checked = c.AnalogInfoPaginaCero[6].ModbusHayValorPromedio;
        this.analogAvg7Check.Checked = c.AnalogInfoPaginaCero[7].ModbusHayValorPromedio;
        this.analogAvg8Check.Checked = c.AnalogInfoPaginaCero[8].ModbusHayValorPromedio;
        this.analogAvg9Check.Checked = c.AnalogInfoPaginaCero[9].ModbusHayValorPromedio;
        this.analogAvg10Check.Checked = c.AnalogInfoPaginaCero[10].ModbusHayValorPromedio;
        // The col checkbox receives channel 11's average flag.
        this.col.Checked = c.AnalogInfoPaginaCero[11].ModbusHayValorPromedio;
        this.analogAvg12Check.Checked = c.AnalogInfoPaginaCero[12].ModbusHayValorPromedio;
        this.analogAvg13Check.Checked = c.AnalogInfoPaginaCero[13].ModbusHayValorPromedio;
        this.analogAvg14Check.Checked = c.AnalogInfoPaginaCero[14].ModbusHayValorPromedio;
        this.analogAvg15Check.Checked = c.AnalogInfoPaginaCero[15].ModbusHayValorPromedio;
        // Called last, so that it runs after every control above reflects c.
        this.ShowConfigurationErrors(c);
    }

    /// <summary>
    /// Pads s on the right with spaces up to length characters and never truncates. ("abc", 5)
    /// gives "abc  ", while a string already at or beyond length, or a length of zero or less,
    /// comes back unchanged. A null s appends nothing, so the result is all spaces.
    /// </summary>
    private string PadToWidth(string s, int length)
    {
        System.Text.StringBuilder sb = new System.Text.StringBuilder();
        sb.Append(s);
        // The loop starts at the current length, so it adds exactly length minus s.Length spaces
        // when that difference is positive.
        for (int i = sb.Length; i < length; i++)
        {
            sb.Append(' ');
        }
        return sb.ToString();
    }

    /// <summary>
    /// Builds one text from a name, an old value and a new value, interleaved with looked-up
    /// strings and three ConstantLoader fields.
    /// </summary>
    private string JoinWithSeparators(string nombre, string oldvalue, string newvalue)
    {
        // The pieces are joined in this order: nombre, a lookup, gsh, a lookup, gsi, a lookup,
        // oldvalue, a lookup, gsj, a lookup, newvalue. The same lookup key appears before gsi and
        // before gsj, and another shared key appears before oldvalue and before newvalue. Null
        // arguments join as empty text under C# string concatenation.
        return nombre + StringLookup.GetString(-126135940) + ConstantLoader.gsh + StringLookup.GetString(-126133590) + ConstantLoader.gsi + StringLookup.GetString(-126135947) + oldvalue + StringLookup.GetString(-126133590) + ConstantLoader.gsj + StringLookup.GetString(-126135947) + newvalue;
    }
}
