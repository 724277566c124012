/*
 * Copies one decoded prologue record into the monitoring form's controls, so that a single call
 * refreshes the identity, coverage, status LED, GPRS, modem and sensor configuration fields
 * together. FillPrologueFields reads mostly from prologue.Data and from a few top-level prologue
 * values. It turns numeric model codes into names through the shared
 * GlobalsDataBaseModels.ModelsDataSet lookups, and for most analog channels it compares them with
 * the logger record held in monitoringParams. Fields behind a condition are written only when that
 * condition holds, so otherwise they keep whatever an earlier call left. ShowDifferences receives
 * the same data last, after every control has been set.
 */
using EOLManagerLibrary;
using System;
using System.Drawing;
using System.Windows.Forms;

public sealed partial class MonitoringForm : System.Windows.Forms.Form, EOLManagerLibrary.IFormMonitorizacion
{
    /// <summary>
    /// Fills the form in a fixed order: identity and GPS text, the coverage bar, status LEDs,
    /// per-channel status heights, GPRS and modem settings, then frequency and analog channel
    /// configuration with sensor names. It reads FrecuencyInfo at indices 0 to 9 and AnalogInfo at
    /// indices 0 to 15 with no bounds checks, so both arrays must hold at least that many entries.
    /// If one is shorter, an IndexOutOfRangeException stops the fill partway, leaving earlier
    /// controls updated and later ones stale. Control suffixes run one higher than array indices,
    /// so entry 0 feeds the controls ending in 1.
    /// </summary>
    private void FillPrologueFields(DatosPrologoZenith prologue)
    {
        // The site name, serial number and versions come from prologue.Data, while the site number
        // is read from the prologue object itself.
        this.siteNameBox.Text = prologue.Data.SiteName;
        this.siteNumberBox.Text = prologue.SiteNumber;
        this.serialNumberBox.Text = prologue.Data.SerialNumber;
        this.firmwareVersionBox.Text = prologue.Data.FirmwareVersion;
        this.hardwareVersionBox.Text = prologue.Data.HardwareVersion;
        // Latitude and longitude are not taken from the prologue. They are formatted from the
        // form's gpsCoordinates field, using the GPSInfoType chosen in the UI settings, so that
        // field must already hold the position meant for this prologue. Only the altitude is read
        // directly from prologue.Data.InfoGPS.
        this.latitudeBox.Text = this.gpsCoordinates.GetLatitudConFormato(GlobalsGeneral.UIConfigurableSettings.UIConfSettings.GPSInfoType);
        this.longitudeBox.Text = this.gpsCoordinates.GetLongitudConFormato(GlobalsGeneral.UIConfigurableSettings.UIConfSettings.GPSInfoType);
        this.altitudeBox.Text = prologue.Data.InfoGPS.Altitude.ToString();
        this.recordingTimeBox.Text = prologue.Data.PeriodoGrabacion.ToString();
        this.modeBox.Text = prologue.Data.Mode.ToString();
        // A negative Cobertura is treated as "no coverage to show": the label is cleared, and
        // progressBar.Value is not touched, so the bar keeps its previous position.
        if (prologue.Cobertura >= 0)
        {
            int barValue;
            int coverage = prologue.Cobertura;
            int minimum = this.progressBar.Minimum;
            // The non-short-circuit | combined with CompareTo(...) == 0 amounts to coverage <=
            // minimum; both operands are plain int comparisons, so evaluating both has no side
            // effect. With Minimum 0, a coverage of 0 takes this branch and shows 0.
            if ((coverage < minimum) | (coverage.CompareTo(minimum) == 0))
            {
                barValue = this.progressBar.Minimum;
            }
            else
            {
                // The local minimum is reused here to hold the bar's Maximum. Example with a
                // 0..100 bar and coverage 45: 45 is above 0 and not above 100, so barValue is 45.
                minimum = this.progressBar.Maximum;
                barValue = (coverage > minimum) ? this.progressBar.Minimum : prologue.Cobertura;
            }
            // The label and the bar receive the same barValue, so they always show the same
            // number. The bnv field is appended unchanged after the digits, so 45 becomes "45"
            // followed by bnv.
            this.coverageLabel.Text = barValue.ToString() + this.bnv;
            // Each branch above yields Minimum, Maximum or a value between them. This matters
            // because the ProgressBar.Value setter throws ArgumentOutOfRangeException for anything
            // outside that range.
            this.progressBar.Value = barValue;
        }
        else
        {
            this.coverageLabel.Text = string.Empty;
        }
        // All nine LEDs listed here get Lime as their colour before their Checked state is set
        // from the status bits below.
        this.adConverterErrorLed.BackColor = Color.Lime;
        this.lowBatteryLed.BackColor = Color.Lime;
        this.eepromErrorLed.BackColor = Color.Lime;
        this.powerOnResetLed.BackColor = Color.Lime;
        this.otherResetLed.BackColor = Color.Lime;
        this.flashCardFormatErrorLed.BackColor = Color.Lime;
        this.flashCardStatusErrorLed.BackColor = Color.Lime;
        this.noFlashCardLed.BackColor = Color.Lime;
        this.pendingEepromDataLed.BackColor = Color.Lime;
        // Each LED mirrors one bit of prologue.Data.Estado, and a true bit checks (lights) the
        // LED.
        this.adConverterErrorLed.Checked = prologue.Data.Estado.ADConverterError;
        this.lowBatteryLed.Checked = prologue.Data.Estado.LowBattery;
        this.eepromErrorLed.Checked = prologue.Data.Estado.EEPROMError;
        // The two reset LEDs split one Reset flag by its type, so at most one of them is lit.
        // Reset true with ResetTypeOtherThanPowerOn false lights only powerOnResetLed. Both true
        // lights only otherResetLed. Reset false leaves both off, whatever the type bit says.
        this.powerOnResetLed.Checked = prologue.Data.Estado.Reset && !prologue.Data.Estado.ResetTypeOtherThanPowerOn;
        this.otherResetLed.Checked = prologue.Data.Estado.Reset && prologue.Data.Estado.ResetTypeOtherThanPowerOn;
        this.flashCardFormatErrorLed.Checked = prologue.Data.Estado.FlashCardFormatError;
        this.flashCardStatusErrorLed.Checked = prologue.Data.Estado.FlashCardStatusError;
        // statusLed is driven by the GPS error bit of the same status word.
        this.statusLed.Checked = prologue.Data.Estado.GPSError;
        this.noFlashCardLed.Checked = prologue.Data.Estado.NoFlashCard;
        // The pending-data LED needs both the DataInEEPROM bit and a true result from
        // CasosParticulares.HayBitDeDatosPendientesEnEEPROM for this firmware version. If the
        // firmware check returns false, the LED stays off even when the bit is set.
        this.pendingEepromDataLed.Checked = prologue.Data.Estado.DataInEEPROM && CasosParticulares.HayBitDeDatosPendientesEnEEPROM(prologue.Data.FirmwareVersion);
        // Status heights for frequency channels 0 and 1 are shown only when their model id is not
        // -1. The height is read from FrecuencyInfoPaginaCero, while the test uses FrecuencyInfo
        // at the same index. A channel that fails its test keeps its box's previous text, because
        // nothing here clears it.
        if (prologue.Data.FrecuencyInfo[0].idModeloSensorEnBD != -1)
        {
            this.statusFrequencyHeight1Box.Text = prologue.Data.FrecuencyInfoPaginaCero[0].Altura.ToString();
        }
        if (prologue.Data.FrecuencyInfo[1].idModeloSensorEnBD != -1)
        {
            this.statusFrequencyHeight2Box.Text = prologue.Data.FrecuencyInfoPaginaCero[1].Altura.ToString();
        }
        // From index 2 onward, the test switches from the -1 model id to the HayValor flag of the
        // same FrecuencyInfo entry. The height source is still FrecuencyInfoPaginaCero.
        if (prologue.Data.FrecuencyInfo[2].HayValor)
        {
            this.statusFrequencyHeight3Box.Text = prologue.Data.FrecuencyInfoPaginaCero[2].Altura.ToString();
        }
        if (prologue.Data.FrecuencyInfo[3].HayValor)
        {
            this.statusFrequencyHeight4Box.Text = prologue.Data.FrecuencyInfoPaginaCero[3].Altura.ToString();
        }
        if (prologue.Data.FrecuencyInfo[4].HayValor)
        {
            this.statusFrequencyHeight5Box.Text = prologue.Data.FrecuencyInfoPaginaCero[4].Altura.ToString();
        }
        if (prologue.Data.FrecuencyInfo[5].HayValor)
        {
            this.statusFrequencyHeight6Box.Text = prologue.Data.FrecuencyInfoPaginaCero[5].Altura.ToString();
        }
        if (prologue.Data.FrecuencyInfo[6].HayValor)
        {
            this.statusFrequencyHeight7Box.Text = prologue.Data.FrecuencyInfoPaginaCero[6].Altura.ToString();
        }
        if (prologue.Data.FrecuencyInfo[7].HayValor)
        {
            this.statusFrequencyHeight8Box.Text = prologue.Data.FrecuencyInfoPaginaCero[7].Altura.ToString();
        }
        if (prologue.Data.FrecuencyInfo[8].HayValor)
        {
            this.statusFrequencyHeight9Box.Text = prologue.Data.FrecuencyInfoPaginaCero[8].Altura.ToString();
        }
        // Index 9 is the last frequency channel; it feeds statusFrequencyHeight10Box.
        if (prologue.Data.FrecuencyInfo[9].HayValor)
        {
            this.statusFrequencyHeight10Box.Text = prologue.Data.FrecuencyInfoPaginaCero[9].Altura.ToString();
        }
        // The first two analog channels use the same "model id is not -1" test as frequency
        // channels 0 and 1. When the test passes, the status height and the accumulated standard
        // deviation of the matching vane are filled together. The deviation is formatted with a
        // format string returned by StringLookup.GetString.
        if (prologue.Data.AnalogInfo[0].idModeloSensorEnBD != -1)
        {
            this.statusAnalogHeight1Box.Text = prologue.Data.AnalogInfoPaginaCero[0].Altura.ToString();
            this.vane1StdDevBox.Text = prologue.Data.AccumulatedStdDevVeleta1.ToString(StringLookup.GetString(-126110739));
        }
        if (prologue.Data.AnalogInfo[1].idModeloSensorEnBD != -1)
        {
            this.statusAnalogHeight2Box.Text = prologue.Data.AnalogInfoPaginaCero[1].Altura.ToString();
            this.vane2StdDevBox.Text = prologue.Data.AccumulatedStdDevVeleta2.ToString(StringLookup.GetString(-126110739));
        }
        // The GPRS access point name, user and password are copied as they are. The port is shown
        // through the number's ToString.
        this.apnNameBox.Text = prologue.Data.InfoGPRS.APNname;
        this.apnUserBox.Text = prologue.Data.InfoGPRS.APNuser;
        this.apnPasswordBox.Text = prologue.Data.InfoGPRS.APNpassword;
        this.portBox.Text = prologue.Data.InfoGPRS.PuertoPropio.ToString();
        // Passwords are written only when they differ from string.Empty. With an empty value, both
        // the check box and the text box keep their previous state; they are neither unchecked nor
        // cleared.
        if (prologue.Data.UserPassword != string.Empty)
        {
            this.userPasswordCheck.Checked = true;
            this.userPasswordBox.Text = prologue.Data.UserPassword;
        }
        if (prologue.Data.UserPasswordMoni != string.Empty)
        {
            this.monitoringPasswordCheck.Checked = true;
            this.monitoringPasswordBox.Text = prologue.Data.UserPasswordMoni;
        }
        // The modem type name is looked up from the UART0 model code. Any exception from the
        // lookup, or from reading nombre on its result, is swallowed. modemTypeBox then keeps its
        // previous text and the rest of the fill still runs.
        try
        {
            this.modemTypeBox.Text = GlobalsDataBaseModels.ModelsDataSet.GetTipoModemByModelCode(prologue.Data.TipoModem_UART0).nombre;
        }
        catch
        {
        }
        // The GPRS mode, PIN and modem power settings for UART0 are copied directly. The
        // switch-off and switch-on hours are shown through their ToString.
        this.gprsModeCheck.Checked = prologue.Data.GPRSModeEnabled_UART0;
        this.pinBox.Text = prologue.Data.PIN_UART0;
        this.turnOffLowBatteryCheck.Checked = prologue.Data.ApagarModemSoloSiBateriaBaja;
        this.modemOffTimeBox.Text = prologue.Data.HoraApagadoModem.ToString();
        this.modemOnTimeBox.Text = prologue.Data.HoraEncendidoModem.ToString();
        this.powerSavingCheck.Checked = prologue.Data.ModoAhorroEnergiaModem;
        // The language uses the same swallow-and-continue pattern: Idioma is cast to int as the
        // lookup key, and a failure leaves languageBox unchanged.
        try
        {
            this.languageBox.Text = GlobalsDataBaseModels.ModelsDataSet.GetIdiomaString((int)prologue.Data.Idioma);
        }
        catch
        {
        }
        this.integrationTimeBox.Text = prologue.Data.TiempoIntegracionRachas.ToString();
        // The configuration heights for all ten frequency channels are written unconditionally,
        // unlike the status heights above, so these boxes always reflect the current prologue.
        this.configFrequencyHeight1Box.Text = prologue.Data.FrecuencyInfoPaginaCero[0].Altura.ToString();
        this.configFrequencyHeight2Box.Text = prologue.Data.FrecuencyInfoPaginaCero[1].Altura.ToString();
        this.configFrequencyHeight3Box.Text = prologue.Data.FrecuencyInfoPaginaCero[2].Altura.ToString();
        this.configFrequencyHeight4Box.Text = prologue.Data.FrecuencyInfoPaginaCero[3].Altura.ToString();
        this.configFrequencyHeight5Box.Text = prologue.Data.FrecuencyInfoPaginaCero[4].Altura.ToString();
        this.configFrequencyHeight6Box.Text = prologue.Data.FrecuencyInfoPaginaCero[5].Altura.ToString();
        this.configFrequencyHeight7Box.Text = prologue.Data.FrecuencyInfoPaginaCero[6].Altura.ToString();
        this.configFrequencyHeight8Box.Text = prologue.Data.FrecuencyInfoPaginaCero[7].Altura.ToString();
        this.configFrequencyHeight9Box.Text = prologue.Data.FrecuencyInfoPaginaCero[8].Altura.ToString();
        this.configFrequencyHeight10Box.Text = prologue.Data.FrecuencyInfoPaginaCero[9].Altura.ToString();
        // The max, min and standard deviation flags of each frequency channel come from
        // FrecuencyInfo; check box N takes index N-1.
        this.frequencyMax1Check.Checked = prologue.Data.FrecuencyInfo[0].HayMax;
        this.frequencyMax2Check.Checked = prologue.Data.FrecuencyInfo[1].HayMax;
        this.frequencyMax3Check.Checked = prologue.Data.FrecuencyInfo[2].HayMax;
        this.frequencyMax4Check.Checked = prologue.Data.FrecuencyInfo[3].HayMax;
        this.frequencyMax5Check.Checked = prologue.Data.FrecuencyInfo[4].HayMax;
        this.frequencyMax6Check.Checked = prologue.Data.FrecuencyInfo[5].HayMax;
        this.frequencyMax7Check.Checked = prologue.Data.FrecuencyInfo[6].HayMax;
        this.frequencyMax8Check.Checked = prologue.Data.FrecuencyInfo[7].HayMax;
        this.frequencyMax9Check.Checked = prologue.Data.FrecuencyInfo[8].HayMax;
        this.frequencyMax10Check.Checked = prologue.Data.FrecuencyInfo[9].HayMax;
        this.frequencyMin1Check.Checked = prologue.Data.FrecuencyInfo[0].HayMin;
        this.frequencyMin2Check.Checked = prologue.Data.FrecuencyInfo[1].HayMin;
        this.frequencyMin3Check.Checked = prologue.Data.FrecuencyInfo[2].HayMin;
        this.frequencyMin4Check.Checked = prologue.Data.FrecuencyInfo[3].HayMin;
        this.frequencyMin5Check.Checked = prologue.Data.FrecuencyInfo[4].HayMin;
        this.frequencyMin6Check.Checked = prologue.Data.FrecuencyInfo[5].HayMin;
        this.frequencyMin7Check.Checked = prologue.Data.FrecuencyInfo[6].HayMin;
        this.frequencyMin8Check.Checked = prologue.Data.FrecuencyInfo[7].HayMin;
        this.frequencyMin9Check.Checked = prologue.Data.FrecuencyInfo[8].HayMin;
        this.frequencyMin10Check.Checked = prologue.Data.FrecuencyInfo[9].HayMin;
        this.frequencyStdDev1Check.Checked = prologue.Data.FrecuencyInfo[0].HayStdDev;
        this.frequencyStdDev2Check.Checked = prologue.Data.FrecuencyInfo[1].HayStdDev;
        this.frequencyStdDev3Check.Checked = prologue.Data.FrecuencyInfo[2].HayStdDev;
        this.frequencyStdDev4Check.Checked = prologue.Data.FrecuencyInfo[3].HayStdDev;
        this.frequencyStdDev5Check.Checked = prologue.Data.FrecuencyInfo[4].HayStdDev;
        this.frequencyStdDev6Check.Checked = prologue.Data.FrecuencyInfo[5].HayStdDev;
        this.frequencyStdDev7Check.Checked = prologue.Data.FrecuencyInfo[6].HayStdDev;
        this.frequencyStdDev8Check.Checked = prologue.Data.FrecuencyInfo[7].HayStdDev;
        this.frequencyStdDev9Check.Checked = prologue.Data.FrecuencyInfo[8].HayStdDev;
        this.frequencyStdDev10Check.Checked = prologue.Data.FrecuencyInfo[9].HayStdDev;
        // Each frequency channel's model id is turned into a sensor row. The type box shows the
        // name for that row's idTipoSensor, and the model box shows its modeloSensor. These
        // lookups run for all ten channels without the -1 or HayValor tests and are not inside a
        // try block, so an exception here ends the method before the analog section and
        // ShowDifferences run.
        ModelsDataSet.TablaModelosSensoresFrecuenciaRow frecuencySensorByModelCode = GlobalsDataBaseModels.ModelsDataSet.GetFrecuencySensorByModelCode(prologue.Data.FrecuencyInfo[0].idModeloSensorEnBD);
        this.frequencySensorType1Box.Text = GlobalsDataBaseModels.ModelsDataSet.GetFrecuencySensorTypeName(frecuencySensorByModelCode.idTipoSensor);
        this.frequencySensorModel1Box.Text = frecuencySensorByModelCode.modeloSensor;
        // The same row variable is reassigned for each channel, so each type/model pair must be
        // read before the next lookup replaces it.
        frecuencySensorByModelCode = GlobalsDataBaseModels.ModelsDataSet.GetFrecuencySensorByModelCode(prologue.Data.FrecuencyInfo[1].idModeloSensorEnBD);
        this.frequencySensorType2Box.Text = GlobalsDataBaseModels.ModelsDataSet.GetFrecuencySensorTypeName(frecuencySensorByModelCode.idTipoSensor);
        this.frequencySensorModel2Box.Text = frecuencySensorByModelCode.modeloSensor;
        frecuencySensorByModelCode = GlobalsDataBaseModels.ModelsDataSet.GetFrecuencySensorByModelCode(prologue.Data.FrecuencyInfo[2].idModeloSensorEnBD);
        this.frequencySensorType3Box.Text = GlobalsDataBaseModels.ModelsDataSet.GetFrecuencySensorTypeName(frecuencySensorByModelCode.idTipoSensor);
        this.frequencySensorModel3Box.Text = frecuencySensorByModelCode.modeloSensor;
        frecuencySensorByModelCode = GlobalsDataBaseModels.ModelsDataSet.GetFrecuencySensorByModelCode(prologue.Data.FrecuencyInfo[3].idModeloSensorEnBD);
        this.frequencySensorType4Box.Text = GlobalsDataBaseModels.ModelsDataSet.GetFrecuencySensorTypeName(frecuencySensorByModelCode.idTipoSensor);
        this.frequencySensorModel4Box.Text = frecuencySensorByModelCode.modeloSensor;
        frecuencySensorByModelCode = GlobalsDataBaseModels.ModelsDataSet.GetFrecuencySensorByModelCode(prologue.Data.FrecuencyInfo[4].idModeloSensorEnBD);
        this.frequencySensorType5Box.Text = GlobalsDataBaseModels.ModelsDataSet.GetFrecuencySensorTypeName(frecuencySensorByModelCode.idTipoSensor);
        this.frequencySensorModel5Box.Text = frecuencySensorByModelCode.modeloSensor;
        frecuencySensorByModelCode = GlobalsDataBaseModels.ModelsDataSet.GetFrecuencySensorByModelCode(prologue.Data.FrecuencyInfo[5].idModeloSensorEnBD);
        this.frequencySensorType6Box.Text = GlobalsDataBaseModels.ModelsDataSet.GetFrecuencySensorTypeName(frecuencySensorByModelCode.idTipoSensor);
        this.frequencySensorModel6Box.Text = frecuencySensorByModelCode.modeloSensor;
        frecuencySensorByModelCode = GlobalsDataBaseModels.ModelsDataSet.GetFrecuencySensorByModelCode(prologue.Data.FrecuencyInfo[6].idModeloSensorEnBD);
        this.frequencySensorType7Box.Text = GlobalsDataBaseModels.ModelsDataSet.GetFrecuencySensorTypeName(frecuencySensorByModelCode.idTipoSensor);
        this.frequencySensorModel7Box.Text = frecuencySensorByModelCode.modeloSensor;
        frecuencySensorByModelCode = GlobalsDataBaseModels.ModelsDataSet.GetFrecuencySensorByModelCode(prologue.Data.FrecuencyInfo[7].idModeloSensorEnBD);
        this.frequencySensorType8Box.Text = GlobalsDataBaseModels.ModelsDataSet.GetFrecuencySensorTypeName(frecuencySensorByModelCode.idTipoSensor);
        this.frequencySensorModel8Box.Text = frecuencySensorByModelCode.modeloSensor;
        frecuencySensorByModelCode = GlobalsDataBaseModels.ModelsDataSet.GetFrecuencySensorByModelCode(prologue.Data.FrecuencyInfo[8].idModeloSensorEnBD);
        this.frequencySensorType9Box.Text = GlobalsDataBaseModels.ModelsDataSet.GetFrecuencySensorTypeName(frecuencySensorByModelCode.idTipoSensor);
        this.frequencySensorModel9Box.Text = frecuencySensorByModelCode.modeloSensor;
        frecuencySensorByModelCode = GlobalsDataBaseModels.ModelsDataSet.GetFrecuencySensorByModelCode(prologue.Data.FrecuencyInfo[9].idModeloSensorEnBD);
        this.frequencySensorType10Box.Text = GlobalsDataBaseModels.ModelsDataSet.GetFrecuencySensorTypeName(frecuencySensorByModelCode.idTipoSensor);
        this.frequencySensorModel10Box.Text = frecuencySensorByModelCode.modeloSensor;
        // For analog channels 0 and 1, the configuration heights come from AnalogInfoPaginaCero,
        // while the max, min and standard deviation flags come from AnalogInfo.
        this.configAnalogHeight1Box.Text = prologue.Data.AnalogInfoPaginaCero[0].Altura.ToString();
        this.configAnalogHeight2Box.Text = prologue.Data.AnalogInfoPaginaCero[1].Altura.ToString();
        this.analogMax1Check.Checked = prologue.Data.AnalogInfo[0].HayMax;
        this.analogMax2Check.Checked = prologue.Data.AnalogInfo[1].HayMax;
        this.analogMin1Check.Checked = prologue.Data.AnalogInfo[0].HayMin;
        this.analogMin2Check.Checked = prologue.Data.AnalogInfo[1].HayMin;
        this.analogStdDev1Check.Checked = prologue.Data.AnalogInfo[0].HayStdDev;
        this.analogStdDev2Check.Checked = prologue.Data.AnalogInfo[1].HayStdDev;
        // The names for analog channels 0 and 1 come only from the prologue's model ids. Unlike
        // the channels below, there is no comparison against the logger record.
        ModelsDataSet.TablaModelosSensoresAnalogicosRow analogSensorByModelCode = GlobalsDataBaseModels.ModelsDataSet.GetAnalogSensorByModelCode(prologue.Data.AnalogInfo[0].idModeloSensorEnBD);
        this.analogSensorType1Box.Text = GlobalsDataBaseModels.ModelsDataSet.GetAnalogSensorTypeName(analogSensorByModelCode.idTipoSensor);
        this.analogSensorModel1Box.Text = analogSensorByModelCode.modeloSensor;
        analogSensorByModelCode = GlobalsDataBaseModels.ModelsDataSet.GetAnalogSensorByModelCode(prologue.Data.AnalogInfo[1].idModeloSensorEnBD);
        this.analogSensorType2Box.Text = GlobalsDataBaseModels.ModelsDataSet.GetAnalogSensorTypeName(analogSensorByModelCode.idTipoSensor);
        this.analogSensorModel2Box.Text = analogSensorByModelCode.modeloSensor;
        // These flag controls are numbered 4 to 16 and are fed by AnalogInfo indices 3 to 15,
        // again one above the index.
        this.analogMax4Check.Checked = prologue.Data.AnalogInfo[3].HayMax;
        this.analogMax5Check.Checked = prologue.Data.AnalogInfo[4].HayMax;
        this.analogMax6Check.Checked = prologue.Data.AnalogInfo[5].HayMax;
        this.analogMax7Check.Checked = prologue.Data.AnalogInfo[6].HayMax;
        this.analogMax8Check.Checked = prologue.Data.AnalogInfo[7].HayMax;
        this.analogMax9Check.Checked = prologue.Data.AnalogInfo[8].HayMax;
        this.analogMax10Check.Checked = prologue.Data.AnalogInfo[9].HayMax;
        this.analogMax11Check.Checked = prologue.Data.AnalogInfo[10].HayMax;
        this.analogMax12Check.Checked = prologue.Data.AnalogInfo[11].HayMax;
        this.analogMax13Check.Checked = prologue.Data.AnalogInfo[12].HayMax;
        this.analogMax14Check.Checked = prologue.Data.AnalogInfo[13].HayMax;
        this.analogMax15Check.Checked = prologue.Data.AnalogInfo[14].HayMax;
        this.analogMax16Check.Checked = prologue.Data.AnalogInfo[15].HayMax;
        this.analogMin4Check.Checked = prologue.Data.AnalogInfo[3].HayMin;
        this.analogMin5Check.Checked = prologue.Data.AnalogInfo[4].HayMin;
        this.analogMin6Check.Checked = prologue.Data.AnalogInfo[5].HayMin;
        this.analogMin7Check.Checked = prologue.Data.AnalogInfo[6].HayMin;
        this.analogMin8Check.Checked = prologue.Data.AnalogInfo[7].HayMin;
        this.analogMin9Check.Checked = prologue.Data.AnalogInfo[8].HayMin;
        this.analogMin10Check.Checked = prologue.Data.AnalogInfo[9].HayMin;
        this.analogMin11Check.Checked = prologue.Data.AnalogInfo[10].HayMin;
        this.analogMin12Check.Checked = prologue.Data.AnalogInfo[11].HayMin;
        this.analogMin13Check.Checked = prologue.Data.AnalogInfo[12].HayMin;
        this.analogMin14Check.Checked = prologue.Data.AnalogInfo[13].HayMin;
        this.analogMin15Check.Checked = prologue.Data.AnalogInfo[14].HayMin;
        this.analogMin16Check.Checked = prologue.Data.AnalogInfo[15].HayMin;
        this.analogStdDev4Check.Checked = prologue.Data.AnalogInfo[3].HayStdDev;
        this.analogStdDev5Check.Checked = prologue.Data.AnalogInfo[4].HayStdDev;
        this.analogStdDev6Check.Checked = prologue.Data.AnalogInfo[5].HayStdDev;
        this.analogStdDev7Check.Checked = prologue.Data.AnalogInfo[6].HayStdDev;
        this.analogStdDev8Check.Checked = prologue.Data.AnalogInfo[7].HayStdDev;
        this.analogStdDev9Check.Checked = prologue.Data.AnalogInfo[8].HayStdDev;
        this.analogStdDev10Check.Checked = prologue.Data.AnalogInfo[9].HayStdDev;
        this.analogStdDev11Check.Checked = prologue.Data.AnalogInfo[10].HayStdDev;
        this.analogStdDev12Check.Checked = prologue.Data.AnalogInfo[11].HayStdDev;
        this.analogStdDev13Check.Checked = prologue.Data.AnalogInfo[12].HayStdDev;
        this.analogStdDev14Check.Checked = prologue.Data.AnalogInfo[13].HayStdDev;
        this.analogStdDev15Check.Checked = prologue.Data.AnalogInfo[14].HayStdDev;
        this.analogStdDev16Check.Checked = prologue.Data.AnalogInfo[15].HayStdDev;
        // For each analog index from 3 to 15, three rows are combined. The first is the model
        // named by the prologue's id. The second is the logger's stored sensor at the same index,
        // taken from monitoringParams.InformacionLogger.AnalogSensors. The third is that stored
        // sensor's model row. The type box always uses the prologue's model.
        ModelsDataSet.TablaModelosSensoresAnalogicosRow configuredModel = GlobalsDataBaseModels.ModelsDataSet.GetAnalogSensorByModelCode(prologue.Data.AnalogInfo[3].idModeloSensorEnBD);
        LoggersDataSet.AnalogSensorsRow loggerSensor = LoggersDataSet.GetAnalogSensor(this.monitoringParams.InformacionLogger.AnalogSensors, 3);
        ModelsDataSet.TablaModelosSensoresAnalogicosRow loggerModel = GlobalsDataBaseModels.ModelsDataSet.GetAnalogSensorByModelCode(loggerSensor.Model_Code);
        this.analogSensorType4Box.Text = GlobalsDataBaseModels.ModelsDataSet.GetAnalogSensorTypeName(configuredModel.idTipoSensor);
        // When both model rows carry the same codigoEnLoggerZenith, the stored sensor's model name
        // is shown; otherwise the prologue's model name is shown. So two database models that
        // share one logger code appear under the stored choice, and a different code falls back to
        // what the prologue reports.
        if (configuredModel.codigoEnLoggerZenith == loggerModel.codigoEnLoggerZenith)
        {
            this.analogSensorModel4Box.Text = loggerModel.modeloSensor;
        }
        else
        {
            this.analogSensorModel4Box.Text = configuredModel.modeloSensor;
        }
        // This is the same three-row comparison for index 4, feeding the controls ending in 5. The
        // block repeats through index 15 with only the index and control numbers changing, so any
        // change to this rule has to be made in every copy.
        configuredModel = GlobalsDataBaseModels.ModelsDataSet.GetAnalogSensorByModelCode(prologue.Data.AnalogInfo[4].idModeloSensorEnBD);
        loggerSensor = LoggersDataSet.GetAnalogSensor(this.monitoringParams.InformacionLogger.AnalogSensors, 4);
        loggerModel = GlobalsDataBaseModels.ModelsDataSet.GetAnalogSensorByModelCode(loggerSensor.Model_Code);
        this.analogSensorType5Box.Text = GlobalsDataBaseModels.ModelsDataSet.GetAnalogSensorTypeName(configuredModel.idTipoSensor);
        if (configuredModel.codigoEnLoggerZenith == loggerModel.codigoEnLoggerZenith)
        {
            this.analogSensorModel5Box.Text = loggerModel.modeloSensor;
        }
        else
        {
            this.analogSensorModel5Box.Text = configuredModel.modeloSensor;
        }
        configuredModel = GlobalsDataBaseModels.ModelsDataSet.GetAnalogSensorByModelCode(prologue.Data.AnalogInfo[5].idModeloSensorEnBD);
        loggerSensor = LoggersDataSet.GetAnalogSensor(this.monitoringParams.InformacionLogger.AnalogSensors, 5);
        loggerModel = GlobalsDataBaseModels.ModelsDataSet.GetAnalogSensorByModelCode(loggerSensor.Model_Code);
        this.analogSensorType6Box.Text = GlobalsDataBaseModels.ModelsDataSet.GetAnalogSensorTypeName(configuredModel.idTipoSensor);
        if (configuredModel.codigoEnLoggerZenith == loggerModel.codigoEnLoggerZenith)
        {
            this.analogSensorModel6Box.Text = loggerModel.modeloSensor;
        }
        else
        {
            this.analogSensorModel6Box.Text = configuredModel.modeloSensor;
        }
        configuredModel = GlobalsDataBaseModels.ModelsDataSet.GetAnalogSensorByModelCode(prologue.Data.AnalogInfo[6].idModeloSensorEnBD);
        loggerSensor = LoggersDataSet.GetAnalogSensor(this.monitoringParams.InformacionLogger.AnalogSensors, 6);
        loggerModel = GlobalsDataBaseModels.ModelsDataSet.GetAnalogSensorByModelCode(loggerSensor.Model_Code);
        this.analogSensorType7Box.Text = GlobalsDataBaseModels.ModelsDataSet.GetAnalogSensorTypeName(configuredModel.idTipoSensor);
        if (configuredModel.codigoEnLoggerZenith == loggerModel.codigoEnLoggerZenith)
        {
            this.analogSensorModel7Box.Text = loggerModel.modeloSensor;
        }
        else
        {
            this.analogSensorModel7Box.Text = configuredModel.modeloSensor;
        }
        configuredModel = GlobalsDataBaseModels.ModelsDataSet.GetAnalogSensorByModelCode(prologue.Data.AnalogInfo[7].idModeloSensorEnBD);
        loggerSensor = LoggersDataSet.GetAnalogSensor(this.monitoringParams.InformacionLogger.AnalogSensors, 7);
        loggerModel = GlobalsDataBaseModels.ModelsDataSet.GetAnalogSensorByModelCode(loggerSensor.Model_Code);
        this.analogSensorType8Box.Text = GlobalsDataBaseModels.ModelsDataSet.GetAnalogSensorTypeName(configuredModel.idTipoSensor);
        if (configuredModel.codigoEnLoggerZenith == loggerModel.codigoEnLoggerZenith)
        {
            this.analogSensorModel8Box.Text = loggerModel.modeloSensor;
        }
        else
        {
            this.analogSensorModel8Box.Text = configuredModel.modeloSensor;
        }
        configuredModel = GlobalsDataBaseModels.ModelsDataSet.GetAnalogSensorByModelCode(prologue.Data.AnalogInfo[8].idModeloSensorEnBD);
        loggerSensor = LoggersDataSet.GetAnalogSensor(this.monitoringParams.InformacionLogger.AnalogSensors, 8);
        loggerModel = GlobalsDataBaseModels.ModelsDataSet.GetAnalogSensorByModelCode(loggerSensor.Model_Code);
        this.analogSensorType9Box.Text = GlobalsDataBaseModels.ModelsDataSet.GetAnalogSensorTypeName(configuredModel.idTipoSensor);
        if (configuredModel.codigoEnLoggerZenith == loggerModel.codigoEnLoggerZenith)
        {
            this.analogSensorModel9Box.Text = loggerModel.modeloSensor;
        }
        else
        {
            this.analogSensorModel9Box.Text = configuredModel.modeloSensor;
        }
        // Index 9 feeds the controls ending in 10; the stored sensor is again fetched with the
        // same index as the prologue entry.
        configuredModel = GlobalsDataBaseModels.ModelsDataSet.GetAnalogSensorByModelCode(prologue.Data.AnalogInfo[9].idModeloSensorEnBD);
        loggerSensor = LoggersDataSet.GetAnalogSensor(this.monitoringParams.InformacionLogger.AnalogSensors, 9);
        loggerModel = GlobalsDataBaseModels.ModelsDataSet.GetAnalogSensorByModelCode(loggerSensor.Model_Code);
        this.analogSensorType10Box.Text = GlobalsDataBaseModels.ModelsDataSet.GetAnalogSensorTypeName(configuredModel.idTipoSensor);
        if (configuredModel.codigoEnLoggerZenith == loggerModel.codigoEnLoggerZenith)
        {
            this.analogSensorModel10Box.Text = loggerModel.modeloSensor;
        }
        else
        {
            this.analogSensorModel10Box.Text = configuredModel.modeloSensor;
        }
        configuredModel = GlobalsDataBaseModels.ModelsDataSet.GetAnalogSensorByModelCode(prologue.Data.AnalogInfo[10].idModeloSensorEnBD);
        loggerSensor = LoggersDataSet.GetAnalogSensor(this.monitoringParams.InformacionLogger.AnalogSensors, 10);
        loggerModel = GlobalsDataBaseModels.ModelsDataSet.GetAnalogSensorByModelCode(loggerSensor.Model_Code);
        this.analogSensorType11Box.Text = GlobalsDataBaseModels.ModelsDataSet.GetAnalogSensorTypeName(configuredModel.idTipoSensor);
        if (configuredModel.codigoEnLoggerZenith == loggerModel.codigoEnLoggerZenith)
        {
            this.analogSensorModel11Box.Text = loggerModel.modeloSensor;
        }
        else
        {
            this.analogSensorModel11Box.Text = configuredModel.modeloSensor;
        }
        configuredModel = GlobalsDataBaseModels.ModelsDataSet.GetAnalogSensorByModelCode(prologue.Data.AnalogInfo[11].idModeloSensorEnBD);
        loggerSensor = LoggersDataSet.GetAnalogSensor(this.monitoringParams.InformacionLogger.AnalogSensors, 11);
        loggerModel = GlobalsDataBaseModels.ModelsDataSet.GetAnalogSensorByModelCode(loggerSensor.Model_Code);
        this.analogSensorType12Box.Text = GlobalsDataBaseModels.ModelsDataSet.GetAnalogSensorTypeName(configuredModel.idTipoSensor);
        if (configuredModel.codigoEnLoggerZenith == loggerModel.codigoEnLoggerZenith)
        {
            this.analogSensorModel12Box.Text = loggerModel.modeloSensor;
        }
        else
        {
            this.analogSensorModel12Box.Text = configuredModel.modeloSensor;
        }
        configuredModel = GlobalsDataBaseModels.ModelsDataSet.GetAnalogSensorByModelCode(prologue.Data.AnalogInfo[12].idModeloSensorEnBD);
        loggerSensor = LoggersDataSet.GetAnalogSensor(this.monitoringParams.InformacionLogger.AnalogSensors, 12);
        loggerModel = GlobalsDataBaseModels.ModelsDataSet.GetAnalogSensorByModelCode(loggerSensor.Model_Code);
        this.analogSensorType13Box.Text = GlobalsDataBaseModels.ModelsDataSet.GetAnalogSensorTypeName(configuredModel.idTipoSensor);
        if (configuredModel.codigoEnLoggerZenith == loggerModel.codigoEnLoggerZenith)
        {
            this.analogSensorModel13Box.Text = loggerModel.modeloSensor;
        }
        else
        {
            this.analogSensorModel13Box.Text = configuredModel.modeloSensor;
        }
        configuredModel = GlobalsDataBaseModels.ModelsDataSet.GetAnalogSensorByModelCode(prologue.Data.AnalogInfo[13].idModeloSensorEnBD);
        loggerSensor = LoggersDataSet.GetAnalogSensor(this.monitoringParams.InformacionLogger.AnalogSensors, 13);
        loggerModel = GlobalsDataBaseModels.ModelsDataSet.GetAnalogSensorByModelCode(loggerSensor.Model_Code);
        this.analogSensorType14Box.Text = GlobalsDataBaseModels.ModelsDataSet.GetAnalogSensorTypeName(configuredModel.idTipoSensor);
        if (configuredModel.codigoEnLoggerZenith == loggerModel.codigoEnLoggerZenith)
        {
            this.analogSensorModel14Box.Text = loggerModel.modeloSensor;
        }
        else
        {
            this.analogSensorModel14Box.Text = configuredModel.modeloSensor;
        }
        configuredModel = GlobalsDataBaseModels.ModelsDataSet.GetAnalogSensorByModelCode(prologue.Data.AnalogInfo[14].idModeloSensorEnBD);
        loggerSensor = LoggersDataSet.GetAnalogSensor(this.monitoringParams.InformacionLogger.AnalogSensors, 14);
        loggerModel = GlobalsDataBaseModels.ModelsDataSet.GetAnalogSensorByModelCode(loggerSensor.Model_Code);
        this.analogSensorType15Box.Text = GlobalsDataBaseModels.ModelsDataSet.GetAnalogSensorTypeName(configuredModel.idTipoSensor);
        if (configuredModel.codigoEnLoggerZenith == loggerModel.codigoEnLoggerZenith)
        {
            this.analogSensorModel15Box.Text = loggerModel.modeloSensor;
        }
        else
        {
            this.analogSensorModel15Box.Text = configuredModel.modeloSensor;
        }
        // This last repetition uses index 15 and feeds the controls ending in 16, the highest
        // analog index this method reads.
        configuredModel = GlobalsDataBaseModels.ModelsDataSet.GetAnalogSensorByModelCode(prologue.Data.AnalogInfo[15].idModeloSensorEnBD);
        loggerSensor = LoggersDataSet.GetAnalogSensor(this.monitoringParams.InformacionLogger.AnalogSensors, 15);
        loggerModel = GlobalsDataBaseModels.ModelsDataSet.GetAnalogSensorByModelCode(loggerSensor.Model_Code);
        this.analogSensorType16Box.Text = GlobalsDataBaseModels.ModelsDataSet.GetAnalogSensorTypeName(configuredModel.idTipoSensor);
        if (configuredModel.codigoEnLoggerZenith == loggerModel.codigoEnLoggerZenith)
        {
            this.analogSensorModel16Box.Text = loggerModel.modeloSensor;
        }
        else
        {
            this.analogSensorModel16Box.Text = configuredModel.modeloSensor;
        }
        // ShowDifferences is called last with prologue.Data, after every control above has been
        // filled. Any exception raised outside the two try blocks skips this call.
        this.ShowDifferences(prologue.Data);
    }
}
