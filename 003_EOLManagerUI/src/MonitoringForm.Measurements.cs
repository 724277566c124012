/*
 * Shows each new logger reading from the monitoring loop in the form and handles the form's own
 * buttons: saving a JPEG snapshot, flying to the GPS position, showing or hiding the log panel,
 * and saving the configuration. ShowMeasurements decides per channel whether to fill a channel's
 * controls, using the channel flags in prologueData. SaveLoggerConfiguration must run
 * CopySettingsToLogger first, because that method moves the pageZero settings into the loggerInfo
 * rows that the database call then writes. Several handlers share the form's fields: prologueData,
 * pageZero, loggerInfo and isDeveloperMode.
 */
using System;
using System.Windows.Forms;
using EOLManagerLibrary;
using System.Drawing.Imaging;
using System.Drawing;
using System.Management;
using System.IO;


/// <summary>
/// Formulario de monitorización de Loggers.
/// </summary>
public sealed partial class MonitoringForm : Form, IFormMonitorizacion
{
    /// <summary>
    /// Copies one reading into the controls: the timestamp, five battery figures with a 0 to 5
    /// battery bar, up to ten frequency channels, two vane channels and thirteen analog channels. A
    /// channel whose configuration flag is off is skipped, so its controls keep whatever they
    /// showed before.
    /// </summary>
    private void ShowMeasurements(DatosMonitorizacionZenith nuevosDatos)
    {
        // CurrentCulture is read-only, so it is cloned before its pattern is changed; the clone
        // keeps the user's date order and separators.
        System.Globalization.CultureInfo infoCultura = (System.Globalization.CultureInfo)System.Globalization.CultureInfo.CurrentCulture.Clone();
        // The DateTimeFormatInfo overload of ToString uses the general "G" format, which is the
        // short date pattern plus LongTimePattern, so this gives a 24-hour time with seconds, such
        // as 14:05:09.
        infoCultura.DateTimeFormat.LongTimePattern = "HH:mm:ss";


        // The reading time is shifted by utcOffset for display; if that addition throws, the catch
        // below shows the time as stored.
        try
        {
            tb_HoraLectura.Text = (nuevosDatos.FechaYHora + utcOffset).ToString(infoCultura.DateTimeFormat);
        }
        catch
        {
            tb_HoraLectura.Text = nuevosDatos.FechaYHora.ToString(infoCultura.DateTimeFormat);
            
        }

        // All five battery values are shown with one decimal; for example, 12.34 becomes "12.3",
        // with the decimal separator taken from the current culture.
        tb_BateriaInstantanea.Text = nuevosDatos.BatteryInstantanea.ToString("0.0");
        tb_BateriaMedia.Text = nuevosDatos.BatteryMedia.ToString("0.0");
        tb_BateriaMaxima.Text = nuevosDatos.BatteryMaxima.ToString("0.0");
        tb_BateriaMinimaHoy.Text = nuevosDatos.BatteryMinimaHoy.ToString("0.0");
        tb_BateriaMinimaAyer.Text = nuevosDatos.BatteryMinimaAyer.ToString("0.0");


        // The instantaneous voltage picks one of six bar levels: below 11.2 gives 0, then 11.5,
        // 11.9, 12.3 and 12.7 are the next edges. For example, 12.0 falls in [11.9, 12.3) and
        // gives 3 in yellow, and 12.8 gives 5 in green. A NaN voltage fails every comparison, so
        // the bar keeps its last value and colour.
        if (nuevosDatos.BatteryInstantanea < 11.2)
        {
            connectionProgressBar.Value = 0;
            connectionProgressBar.ForeColor = Color.Red;
        }
        else if (nuevosDatos.BatteryInstantanea >= 11.2 && nuevosDatos.BatteryInstantanea < 11.5)
        {
            connectionProgressBar.Value = 1;
            connectionProgressBar.ForeColor = Color.Red;
        }
        else if (nuevosDatos.BatteryInstantanea >= 11.5 && nuevosDatos.BatteryInstantanea < 11.9)
        {
            connectionProgressBar.Value = 2;
            connectionProgressBar.ForeColor = Color.Red;
        }
        else if (nuevosDatos.BatteryInstantanea >= 11.9 && nuevosDatos.BatteryInstantanea < 12.3)
        {
            connectionProgressBar.Value = 3;
            connectionProgressBar.ForeColor = Color.Yellow;
        }
        else if (nuevosDatos.BatteryInstantanea >= 12.3 && nuevosDatos.BatteryInstantanea < 12.7)
        {
            connectionProgressBar.Value = 4;
            connectionProgressBar.ForeColor = Color.Green;
        }
        else if (nuevosDatos.BatteryInstantanea >= 12.7)
        {
            connectionProgressBar.Value = 5;
            connectionProgressBar.ForeColor = Color.Green;
        }


        // Frequency channels 0 and 1 are shown when a sensor model is assigned (an id other than
        // -1); channels 2 to 9 below use the HayValor flag instead.
        if (prologueData.Data.FrecuencyInfo[0].idModeloSensorEnBD != -1)
        {
            // The bar value is the reading truncated to an integer and clamped to [0, Maximum].
            // For example, 23.7 gives 23, 250.0 with a maximum of 50 gives 50, and -1.2 truncates
            // to -1 and becomes 0. This keeps Value inside the range the progress control accepts.
            cppb_V1_Inst.Value = Math.Max(Math.Min(cppb_V1_Inst.Maximum, (int)Math.Truncate(nuevosDatos.VelocidadInstantanea[0])), 0);
            tb_V1_Inst.Text = (nuevosDatos.VelocidadInstantanea[0]).ToString("#0.0");

            cppb_V1_Med.Value = Math.Max(Math.Min(cppb_V1_Med.Maximum, (int)Math.Truncate(nuevosDatos.VelocidadMedia[0])), 0);            
            tb_V1_Med.Text = (nuevosDatos.VelocidadMedia[0]).ToString("#0.0");

            // The maximum and minimum boxes are filled only when the channel records those
            // statistics; otherwise the box keeps its earlier text.
            if (prologueData.Data.FrecuencyInfo[0].HayMax)
            {
                tb_V1_Max.Text = (nuevosDatos.VelocidadMaxima[0]).ToString("0.0");
            }

            if (prologueData.Data.FrecuencyInfo[0].HayMin)
            {
                tb_V1_Min.Text = (nuevosDatos.VelocidadMinima[0]).ToString("0.0");
            }

        }

        // Second frequency channel; it follows the same model-assigned rule and clamping as the
        // first.
        if (prologueData.Data.FrecuencyInfo[1].idModeloSensorEnBD != -1)
        {
            cppb_V2_Inst.Value = Math.Max(Math.Min(cppb_V1_Inst.Maximum, (int)Math.Truncate(nuevosDatos.VelocidadInstantanea[1])), 0);                
            tb_V2_Inst.Text = (nuevosDatos.VelocidadInstantanea[1]).ToString("#0.0");

            cppb_V2_Med.Value = Math.Max(Math.Min(cppb_V2_Med.Maximum, (int)Math.Truncate(nuevosDatos.VelocidadMedia[1])), 0); 
            tb_V2_Med.Text = (nuevosDatos.VelocidadMedia[1]).ToString("#0.0");

            if (prologueData.Data.FrecuencyInfo[1].HayMax)
            {
                tb_V2_Max.Text = (nuevosDatos.VelocidadMaxima[1]).ToString("0.0");
            }

            if (prologueData.Data.FrecuencyInfo[1].HayMin)
            {
                tb_V2_Min.Text = (nuevosDatos.VelocidadMinima[1]).ToString("0.0");
            }
        }

        // From the third frequency channel on, display depends on HayValor instead of a model id;
        // array index 2 of the reading feeds the V3 controls.
        if (prologueData.Data.FrecuencyInfo[2].HayValor)
        {
            cppb_V3_Inst.Value = Math.Max(Math.Min(cppb_V1_Inst.Maximum, (int)Math.Truncate(nuevosDatos.VelocidadInstantanea[2])), 0);
            tb_V3_Inst.Text = (nuevosDatos.VelocidadInstantanea[2]).ToString("#0.0");

            cppb_V3_Med.Value = Math.Max(Math.Min(cppb_V3_Med.Maximum, (int)Math.Truncate(nuevosDatos.VelocidadMedia[2])), 0); 
            tb_V3_Med.Text = (nuevosDatos.VelocidadMedia[2]).ToString("#0.0");

            if (prologueData.Data.FrecuencyInfo[2].HayMax)
            {
                tb_V3_Max.Text = (nuevosDatos.VelocidadMaxima[2]).ToString("0.0");
            }

            if (prologueData.Data.FrecuencyInfo[2].HayMin)
            {
                tb_V3_Min.Text = (nuevosDatos.VelocidadMinima[2]).ToString("0.0");
            }

        }

        if (prologueData.Data.FrecuencyInfo[3].HayValor)
        {
            cppb_V4_Inst.Value = Math.Max(Math.Min(cppb_V1_Inst.Maximum, (int)Math.Truncate(nuevosDatos.VelocidadInstantanea[3])), 0); 
            tb_V4_Inst.Text = (nuevosDatos.VelocidadInstantanea[3]).ToString("#0.0");

            cppb_V4_Med.Value = Math.Max(Math.Min(cppb_V4_Med.Maximum, (int)Math.Truncate(nuevosDatos.VelocidadMedia[3])), 0); 
            tb_V4_Med.Text = (nuevosDatos.VelocidadMedia[3]).ToString("#0.0");

            if (prologueData.Data.FrecuencyInfo[3].HayMax)
            {
                tb_V4_Max.Text = (nuevosDatos.VelocidadMaxima[3]).ToString("0.0");
            }

            if (prologueData.Data.FrecuencyInfo[3].HayMin)
            {
                tb_V4_Min.Text = (nuevosDatos.VelocidadMinima[3]).ToString("0.0");
            }
        }

        if (prologueData.Data.FrecuencyInfo[4].HayValor)
        {
            cppb_V5_Inst.Value = Math.Max(Math.Min(cppb_V1_Inst.Maximum, (int)Math.Truncate(nuevosDatos.VelocidadInstantanea[4])), 0); 
            tb_V5_Inst.Text = (nuevosDatos.VelocidadInstantanea[4]).ToString("#0.0");

            cppb_V5_Med.Value = Math.Max(Math.Min(cppb_V5_Med.Maximum, (int)Math.Truncate(nuevosDatos.VelocidadMedia[4])), 0); 
            tb_V5_Med.Text = (nuevosDatos.VelocidadMedia[4]).ToString("#0.0");

            if (prologueData.Data.FrecuencyInfo[4].HayMax)
            {
                tb_V5_Max.Text = (nuevosDatos.VelocidadMaxima[4]).ToString("0.0");
            }

            if (prologueData.Data.FrecuencyInfo[4].HayMin)
            {
                tb_V5_Min.Text = (nuevosDatos.VelocidadMinima[4]).ToString("0.0");
            }

        }

        if (prologueData.Data.FrecuencyInfo[5].HayValor)
        {
            cppb_V6_Inst.Value = Math.Max(Math.Min(cppb_V1_Inst.Maximum, (int)Math.Truncate(nuevosDatos.VelocidadInstantanea[5])), 0); 
            tb_V6_Inst.Text = (nuevosDatos.VelocidadInstantanea[5]).ToString("#0.0");

            cppb_V6_Med.Value = Math.Max(Math.Min(cppb_V6_Med.Maximum, (int)Math.Truncate(nuevosDatos.VelocidadMedia[5])), 0); 
            tb_V6_Med.Text = (nuevosDatos.VelocidadMedia[5]).ToString("#0.0");

            if (prologueData.Data.FrecuencyInfo[5].HayMax)
            {
                tb_V6_Max.Text = (nuevosDatos.VelocidadMaxima[5]).ToString("0.0");
            }

            if (prologueData.Data.FrecuencyInfo[5].HayMin)
            {
                tb_V6_Min.Text = (nuevosDatos.VelocidadMinima[5]).ToString("0.0");
            }

        }

        if (prologueData.Data.FrecuencyInfo[6].HayValor)
        {
            cppb_V7_Inst.Value = Math.Max(Math.Min(cppb_V1_Inst.Maximum, (int)Math.Truncate(nuevosDatos.VelocidadInstantanea[6])), 0);
            tb_V7_Inst.Text = (nuevosDatos.VelocidadInstantanea[6]).ToString("#0.0");

            cppb_V7_Med.Value = Math.Max(Math.Min(cppb_V7_Med.Maximum, (int)Math.Truncate(nuevosDatos.VelocidadMedia[6])), 0);
            tb_V7_Med.Text = (nuevosDatos.VelocidadMedia[6]).ToString("#0.0");

            if (prologueData.Data.FrecuencyInfo[6].HayMax)
            {
                tb_V7_Max.Text = (nuevosDatos.VelocidadMaxima[6]).ToString("0.0");
            }

            if (prologueData.Data.FrecuencyInfo[6].HayMin)
            {
                tb_V7_Min.Text = (nuevosDatos.VelocidadMinima[6]).ToString("0.0");
            }

        }

        if (prologueData.Data.FrecuencyInfo[7].HayValor)
        {
            cppb_V8_Inst.Value = Math.Max(Math.Min(cppb_V1_Inst.Maximum, (int)Math.Truncate(nuevosDatos.VelocidadInstantanea[7])), 0);
            tb_V8_Inst.Text = (nuevosDatos.VelocidadInstantanea[7]).ToString("#0.0");

            cppb_V8_Med.Value = Math.Max(Math.Min(cppb_V8_Med.Maximum, (int)Math.Truncate(nuevosDatos.VelocidadMedia[7])), 0); 
            tb_V8_Med.Text = (nuevosDatos.VelocidadMedia[7]).ToString("#0.0");

            if (prologueData.Data.FrecuencyInfo[7].HayMax)
            {
                tb_V8_Max.Text = (nuevosDatos.VelocidadMaxima[7]).ToString("0.0");
            }

            if (prologueData.Data.FrecuencyInfo[7].HayMin)
            {
                tb_V8_Min.Text = (nuevosDatos.VelocidadMinima[7]).ToString("0.0");
            }
        }

        if (prologueData.Data.FrecuencyInfo[8].HayValor)
        {
            cppb_V9_Inst.Value = Math.Max(Math.Min(cppb_V1_Inst.Maximum, (int)Math.Truncate(nuevosDatos.VelocidadInstantanea[8])), 0);
            tb_V9_Inst.Text = (nuevosDatos.VelocidadInstantanea[8]).ToString("#0.0");

            cppb_V9_Med.Value = Math.Max(Math.Min(cppb_V9_Med.Maximum, (int)Math.Truncate(nuevosDatos.VelocidadMedia[8])), 0); 
            tb_V9_Med.Text = (nuevosDatos.VelocidadMedia[8]).ToString("#0.0");

            if (prologueData.Data.FrecuencyInfo[8].HayMax)
            {
                tb_V9_Max.Text = (nuevosDatos.VelocidadMaxima[8]).ToString("0.0");
            }

            if (prologueData.Data.FrecuencyInfo[8].HayMin)
            {
                tb_V9_Min.Text = (nuevosDatos.VelocidadMinima[8]).ToString("0.0");
            }

        }

        if (prologueData.Data.FrecuencyInfo[9].HayValor)
        {
            cppb_V10_Inst.Value = Math.Max(Math.Min(cppb_V1_Inst.Maximum, (int)Math.Truncate(nuevosDatos.VelocidadInstantanea[9])), 0); 
            tb_V10_Inst.Text = (nuevosDatos.VelocidadInstantanea[9]).ToString("#0.0");

            cppb_V10_Med.Value = Math.Max(Math.Min(cppb_V10_Med.Maximum, (int)Math.Truncate(nuevosDatos.VelocidadMedia[9])), 0); 
            tb_V10_Med.Text = (nuevosDatos.VelocidadMedia[9]).ToString("#0.0");

            if (prologueData.Data.FrecuencyInfo[9].HayMax)
            {
                tb_V10_Max.Text = (nuevosDatos.VelocidadMaxima[9]).ToString("0.0");
            }

            if (prologueData.Data.FrecuencyInfo[9].HayMin)
            {
                tb_V10_Min.Text = (nuevosDatos.VelocidadMinima[9]).ToString("0.0");
            }
        }



        // Vane channels come from AnalogInfo entries 0 and 1. The hosted WPF compass gets the raw
        // instantaneous angle, while the text boxes show it with one decimal.
        if (prologueData.Data.AnalogInfo[0].idModeloSensorEnBD != -1)
        {
            ((EOLManagerWpfControlLibrary.Compass)chostV1.Child).Angle = nuevosDatos.VeletaInstantanea[0];
            tb_V1_IAng.Text = (nuevosDatos.VeletaInstantanea[0]).ToString("0.0");

            tb_V1_MAng.Text = (nuevosDatos.VeletaMedia[0]).ToString("0.0");

            // The standard deviation box is filled only when the channel records that statistic.
            if (prologueData.Data.AnalogInfo[0].HayStdDev)
            {
                tb_V1_SAng.Text = (nuevosDatos.VeletaStdDev[0]).ToString("0.0");
            }
        }

        if (prologueData.Data.AnalogInfo[1].idModeloSensorEnBD != -1)
        {
            ((EOLManagerWpfControlLibrary.Compass)chostV2.Child).Angle = nuevosDatos.VeletaInstantanea[1];
            tb_V2_IAng.Text = (nuevosDatos.VeletaInstantanea[1]).ToString("0.0");

            tb_V2_MAng.Text = (nuevosDatos.VeletaMedia[1]).ToString("0.0");

            if (prologueData.Data.AnalogInfo[1].HayStdDev)
            {
                tb_V2_SAng.Text = (nuevosDatos.VeletaStdDev[1]).ToString("0.0");
            }
        }


        // Analog channels are offset by three. AnalogInfo entry 3 drives reading index 0 and
        // decimalsPerSensor[0], entry 4 drives index 1, and so on up to entry 15 and index 12.
        if (prologueData.Data.AnalogInfo[3].HayValor)
        {
            // The number format is a looked-up prefix followed by this sensor's decimal count, so
            // each analog channel can show its own precision. The same format is used for all of
            // the channel's boxes.
            string formato = StringLookup.GetString(-126108456) + decimalsPerSensor[0];
            tb_A1.Text = (nuevosDatos.AnalogicaInstantanea[0]).ToString(formato);
            tb_A1_Med.Text = (nuevosDatos.AnalogicaMedia[0]).ToString(formato);

            // Only analog channels 1 to 5 (AnalogInfo 3 to 7) have maximum and minimum boxes;
            // channels 6 to 13 below show only the instantaneous and mean values.
            if (prologueData.Data.AnalogInfo[3].HayMax)
            {
                tb_A1_Max.Text = (nuevosDatos.AnalogicaMaxima[0]).ToString(formato);
            }

            if (prologueData.Data.AnalogInfo[3].HayMin)
            {
                tb_A1_Min.Text = (nuevosDatos.AnalogicaMinima[0]).ToString(formato);
            }
        }

        if (prologueData.Data.AnalogInfo[4].HayValor)
        {
            string formato = StringLookup.GetString(-126108456) + decimalsPerSensor[1];
            tb_A2.Text = (nuevosDatos.AnalogicaInstantanea[1]).ToString(formato);
            tb_A2_Med.Text = (nuevosDatos.AnalogicaMedia[1]).ToString(formato);

            if (prologueData.Data.AnalogInfo[4].HayMax)
            {
                tb_A2_Max.Text = (nuevosDatos.AnalogicaMaxima[1]).ToString(formato);
            }

            if (prologueData.Data.AnalogInfo[4].HayMin)
            {
                tb_A2_Min.Text = (nuevosDatos.AnalogicaMinima[1]).ToString(formato);
            }

        }

        if (prologueData.Data.AnalogInfo[5].HayValor)
        {
            string formato = StringLookup.GetString(-126108456) + decimalsPerSensor[2];
            tb_A3.Text = (nuevosDatos.AnalogicaInstantanea[2]).ToString(formato);
            tb_A3_Med.Text = (nuevosDatos.AnalogicaMedia[2]).ToString(formato);

            if (prologueData.Data.AnalogInfo[5].HayMax)
            {
                tb_A3_Max.Text = (nuevosDatos.AnalogicaMaxima[2]).ToString(formato);
            }

            if (prologueData.Data.AnalogInfo[5].HayMin)
            {
                tb_A3_Min.Text = (nuevosDatos.AnalogicaMinima[2]).ToString(formato);
            }
        }

        if (prologueData.Data.AnalogInfo[6].HayValor)
        {
            string formato = StringLookup.GetString(-126108456) + decimalsPerSensor[3];
            tb_A4.Text = (nuevosDatos.AnalogicaInstantanea[3]).ToString(formato);
            tb_A4_Med.Text = (nuevosDatos.AnalogicaMedia[3]).ToString(formato);

            if (prologueData.Data.AnalogInfo[6].HayMax)
            {
                tb_A4_Max.Text = (nuevosDatos.AnalogicaMaxima[3]).ToString(formato);
            }

            if (prologueData.Data.AnalogInfo[6].HayMin)
            {
                tb_A4_Min.Text = (nuevosDatos.AnalogicaMinima[3]).ToString(formato);
            }
        }

        if (prologueData.Data.AnalogInfo[7].HayValor)
        {
            string formato = StringLookup.GetString(-126108456) + decimalsPerSensor[4];
            tb_A5.Text = (nuevosDatos.AnalogicaInstantanea[4]).ToString(formato);
            tb_A5_Med.Text = (nuevosDatos.AnalogicaMedia[4]).ToString(formato);

            if (prologueData.Data.AnalogInfo[7].HayMax)
            {
                tb_A5_Max.Text = (nuevosDatos.AnalogicaMaxima[4]).ToString(formato);
            }

            if (prologueData.Data.AnalogInfo[7].HayMin)
            {
                tb_A5_Min.Text = (nuevosDatos.AnalogicaMinima[4]).ToString(formato);
            }
        }

        // From here to entry 15, each channel fills only the instantaneous and mean boxes, even
        // when HayMax or HayMin is set.
        if (prologueData.Data.AnalogInfo[8].HayValor)
        {
            string formato = StringLookup.GetString(-126108456) + decimalsPerSensor[5];
            tb_A6.Text = (nuevosDatos.AnalogicaInstantanea[5]).ToString(formato);
            tb_A6_Med.Text = (nuevosDatos.AnalogicaMedia[5]).ToString(formato);
        }

        if (prologueData.Data.AnalogInfo[9].HayValor)
        {
            string formato = StringLookup.GetString(-126108456) + decimalsPerSensor[6];
            tb_A7.Text = (nuevosDatos.AnalogicaInstantanea[6]).ToString(formato);
            tb_A7_Med.Text = (nuevosDatos.AnalogicaMedia[6]).ToString(formato);
        }

        if (prologueData.Data.AnalogInfo[10].HayValor)
        {
            string formato = StringLookup.GetString(-126108456) + decimalsPerSensor[7];
            tb_A8.Text = (nuevosDatos.AnalogicaInstantanea[7]).ToString(formato);
            tb_A8_Med.Text = (nuevosDatos.AnalogicaMedia[7]).ToString(formato);
        }

        if (prologueData.Data.AnalogInfo[11].HayValor)
        {
            string formato = StringLookup.GetString(-126108456) + decimalsPerSensor[8];
            tb_A9.Text = (nuevosDatos.AnalogicaInstantanea[8]).ToString(formato);
            tb_A9_Med.Text = (nuevosDatos.AnalogicaMedia[8]).ToString(formato);
        }

        if (prologueData.Data.AnalogInfo[12].HayValor)
        {
            string formato = StringLookup.GetString(-126108456) + decimalsPerSensor[9];
            tb_A10.Text = (nuevosDatos.AnalogicaInstantanea[9]).ToString(formato);
            tb_A10_Med.Text = (nuevosDatos.AnalogicaMedia[9]).ToString(formato);
        }

        if (prologueData.Data.AnalogInfo[13].HayValor)
        {
            string formato = StringLookup.GetString(-126108456) + decimalsPerSensor[10];
            tb_A11.Text = (nuevosDatos.AnalogicaInstantanea[10]).ToString(formato);
            tb_A11_Med.Text = (nuevosDatos.AnalogicaMedia[10]).ToString(formato);
        }

        if (prologueData.Data.AnalogInfo[14].HayValor)
        {
            string formato = StringLookup.GetString(-126108456) + decimalsPerSensor[11];
            tb_A12.Text = (nuevosDatos.AnalogicaInstantanea[11]).ToString(formato);
            tb_A12_Med.Text = (nuevosDatos.AnalogicaMedia[11]).ToString(formato);
        }

        if (prologueData.Data.AnalogInfo[15].HayValor)
        {
            string formato = StringLookup.GetString(-126108456) + decimalsPerSensor[12];
            tb_A13.Text = (nuevosDatos.AnalogicaInstantanea[12]).ToString(formato);
            tb_A13_Med.Text = (nuevosDatos.AnalogicaMedia[12]).ToString(formato);
        }

    }


    /// <summary>
    /// Builds the window caption from the application title, then " [", the site name, " (", the
    /// site number and a looked-up closing text.
    /// </summary>
    private void UpdateTitle()
    {
        this.Text = ConstantLoader.AppTitle + " [" + loggerConfigRecord.SiteName
            + " (" + loggerConfigRecord.SiteNumber + StringLookup.GetString(-126135953);
    }


    /// <summary>
    /// Saves a JPEG image of the whole form. It tries the normal snapshot path first and falls back
    /// to an emergency path if that folder cannot be created. The outer catch swallows any other
    /// failure, so a failed snapshot never reaches the caller.
    /// </summary>
    private void SaveSnapshot(object sender, EventArgs e)
    {
        try
        {
            // The bitmap is the size of the form, and DrawToBitmap paints the form into it from
            // the top-left corner, title bar and borders included.
            Bitmap snapshot = new Bitmap(this.Bounds.Width, this.Bounds.Height);
            this.DrawToBitmap(snapshot, new Rectangle(new Point(0, 0), this.Size));

            // The file name is built from the logger information and the current local time, so
            // each snapshot gets its own name.
            String fichero = EOLManagerLibrary.LoggersDataSet.BuildMoniSnapshotFileName(monitoringParams.InformacionLogger, DateTime.Now);

            // This inner try covers only the creation of the normal folder, so a permission
            // failure there can still fall back to the emergency path.
            try
            {
                if (!Directory.Exists(Path.GetDirectoryName(fichero)))
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(fichero));
                }
            }
            catch (Exception)
            {
                // The user is told the image was not saved for lack of permission, and the folder
                // is logged. The save still goes on to the emergency path.
                MessageBox.Show(ConstantLoader.MsnTituloFotoNoGuardada + "\n\n" + ConstantLoader.MsnTituloFotoNoGuardadaPorPermisos);
                ModuloUtilesGeneral.PublicarEnLogFile(ConstantLoader.MsnTituloFotoNoGuardada + ": " + Path.GetDirectoryName(fichero));

                // If creating the emergency folder also throws, the exception escapes this catch
                // and is swallowed by the outer one, so nothing is saved and nothing more is
                // shown.
                fichero = EOLManagerLibrary.LoggersDataSet.BuildEmergencyMoniSnapshotFileName(monitoringParams.InformacionLogger, DateTime.Now);

                if (!Directory.Exists(Path.GetDirectoryName(fichero)))
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(fichero));
                }
            }

            // A failure while writing the file is only logged; the user gets no message box for
            // it.
            try{
                snapshot.Save(fichero, ImageFormat.Jpeg);

                // A null sender means the call came from code, not from a control, so the success
                // box is skipped and the snapshot is saved silently.
                if (sender != null)
                {
                    MessageBox.Show(ConstantLoader.MsnFotoSnotGuardada + ": " + fichero, ConstantLoader.MsnTuvoExito, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

            }
            catch (Exception)
            {
                ModuloUtilesGeneral.PublicarEnLogFile(ConstantLoader.MontyLog_ErrGuardarFoto + ": " + fichero);

            }

        }
        catch
        {
        }
    }

    /// <summary>
    /// Opens Google Earth at the logger's position, labelled with the serial number and site name.
    /// </summary>
    private void OpenInGoogleEarth(object sender, EventArgs e)
    {
        // The cast to object makes this a reference null check, so any == operator overload on the
        // coordinates type is bypassed. Without coordinates, nothing happens.
        if ((object)gpsCoordinates != null)
        {
            UtilesGPS.GoogleEarthFlyTo(prologueData.Data.SerialNumber, prologueData.Data.SiteName, gpsCoordinates);
        }
    }

    /// <summary>
    /// Switches the form between the compact view and a taller view that shows the log text box.
    /// FormCAltura is both the height added to the form and the height of the log box.
    /// </summary>
    private void ToggleExpandedView(object sender, EventArgs e)
    {
        // In the expanded view this collapses the form: it restores the button text, shrinks the
        // form and the log box, and lowers the height limit.
        if (isDeveloperMode)
        {
            licenseButton.Text = ConstantLoader.BtnCambiarSitio;
            // The form shrinks before MaximumSize is lowered. If the limit were lowered first, the
            // form would already be clamped to it, and this subtraction would make it smaller
            // still.
            Height -= FormCAltura;
            logTextBox.Height = 0;
            isDeveloperMode = false;

            this.MaximumSize = new Size(FormCAnchura, FormCAltMaxOculto);

            return;
        }

        // In the compact view this expands the form. MaximumSize is raised before Height grows,
        // because a Form clamps its size to MaximumSize and the extra height would otherwise be
        // cut off.
        licenseButton.Text = ConstantLoader.BtnOcultar;
        this.MaximumSize = new Size(FormCAnchura, FormCAltMaxMostr);
        Height += FormCAltura;
        logTextBox.Height = FormCAltura;
        isDeveloperMode = true;
    }

    /// <summary>
    /// Moves the on-screen settings into loggerInfo and then writes that logger to the database. A
    /// return value of zero or more counts as success; a negative value shows an error notice.
    /// </summary>
    private void SaveLoggerConfiguration(object sender, EventArgs e)
    {

        // This must come first; the database call only writes what is already in loggerInfo.
        CopySettingsToLogger();

        if (EOLManagerLibrary.GlobalsDataBaseLoggers.LoggersDataSet.CambiarConfiguracionLoggerExistenteEnBaseDeDatos(loggerInfo) >= 0)
            ModuloUtilesGeneral.NotificarInfo(ConstantLoader.MsnCamSitoExito);
        else
            ModuloUtilesGeneral.NotificarError(ConstantLoader.MsnCamSitoNoExito);
    }


    /// <summary>
    /// Copies every editable setting from pageZero into loggerInfo: passwords, automatic e-mail,
    /// GPRS, modem, recording, site data and each sensor row. It then refreshes the error marks on
    /// the form.
    /// </summary>
    private void CopySettingsToLogger()
    {

        // Both passwords are stored on the logger row itself; all the other settings below go into
        // the configuration row.
        loggerInfo.Logger.UserPassword = pageZero.UserPassword;
        loggerInfo.Logger.UserPasswordMoni = pageZero.UserPasswordMoni;

        loggerInfo.LoggerConfiguration.AutoEmailActive = pageZero.AutoEmail_Active;
        loggerInfo.LoggerConfiguration.AutoEmailFrom = pageZero.AutoEmail_SMTPFrom;
        loggerInfo.LoggerConfiguration.AutoEmailHour = pageZero.AutoEmail_Hora;
        loggerInfo.LoggerConfiguration.AutoEmailInterval = pageZero.AutoEmail_Intervalo;
        loggerInfo.LoggerConfiguration.AutoEmailSMTPIP = pageZero.AutoEmail_SMTPIP;
        loggerInfo.LoggerConfiguration.AutoEmailSMTPPassword = pageZero.AutoEmail_SMTPPassword;
        loggerInfo.LoggerConfiguration.AutoEmailSMTPPort = pageZero.AutoEmail_SMTPPort;
        loggerInfo.LoggerConfiguration.AutoEmailSMTPType = pageZero.AutoEmail_SMTPType;
        loggerInfo.LoggerConfiguration.AutoEmailSMTPUserName = pageZero.AutoEmail_SMTPUserName;
        loggerInfo.LoggerConfiguration.AutoEmailTo = pageZero.AutoEmail_SMTPTo;
        loggerInfo.LoggerConfiguration.GPRS_APN = pageZero.InfoGPRS.APNname;
        loggerInfo.LoggerConfiguration.GPRS_Mode_Enabled = pageZero.GPRSModeEnabled_UART0;
        loggerInfo.LoggerConfiguration.GPRS_Password = pageZero.InfoGPRS.APNpassword;
        loggerInfo.LoggerConfiguration.GPRS_UserName = pageZero.InfoGPRS.APNuser;
        // Enumeration-like values from the page are stored as int codes.
        loggerInfo.LoggerConfiguration.Idioma = (int)pageZero.Idioma;
        loggerInfo.LoggerConfiguration.IntegrationTime = (int)pageZero.TiempoIntegracionRachas;

        // The recording period is kept only if it is in the static list of allowed intervals. Any
        // other value, for example one typed outside the list, is replaced by 10.
        if (ListasEstaticas.ListaValoresIntervaloRegistro.Contains((int)pageZero.PeriodoGrabacion))
        {
            loggerInfo.LoggerConfiguration.Recording_Time = (int)pageZero.PeriodoGrabacion;
        }
        else{
            loggerInfo.LoggerConfiguration.Recording_Time = 10;
        }


        loggerInfo.LoggerConfiguration.IP_Port = pageZero.InfoGPRS.PuertoPropio;
        loggerInfo.LoggerConfiguration.Modem_Power_Saving = pageZero.ModoAhorroEnergiaModem;
        loggerInfo.LoggerConfiguration.Modem_Switch_Off_Time = (int)pageZero.HoraApagadoModem;
        loggerInfo.LoggerConfiguration.Modem_Switch_On_Time = (int)pageZero.HoraEncendidoModem;
        loggerInfo.LoggerConfiguration.Modem_UART0_Type_Code = pageZero.TipoModem_UART0;
        loggerInfo.LoggerConfiguration.Modem_UART1_Type_Code = pageZero.TipoModem_UART1;
        loggerInfo.LoggerConfiguration.PIN_UART0 = pageZero.PIN_UART0;
        // The second UART PIN is always cleared, whatever the page holds.
        loggerInfo.LoggerConfiguration.PIN_UART1 = "";

        loggerInfo.LoggerConfiguration.SiteName = pageZero.SiteName;
        loggerInfo.LoggerConfiguration.SiteNumber = pageZero.SiteNumber;
        loggerInfo.LoggerConfiguration.Turn_Off_only_if_Low_Battery = pageZero.ApagarModemSoloSiBateriaBaja;


        // GPS tracking is always switched off here, whatever the page shows.
        loggerInfo.LoggerConfiguration.GPSTrackingEnabled = false;

        /*Datos de los sensores de frecuencia*/
        foreach (EOLManagerLibrary.LoggersDataSet.FrecuencySensorsRow frecuencyRow in loggerInfo.FrecuencySensors)
        {
            // Each frequency row is matched to its page entry by Channel_Number, so a channel
            // number must be a valid index into pageZero.FrecuencyInfo and
            // FrecuencyInfoPaginaCero.
            frecuencyRow.Active = pageZero.FrecuencyInfo[frecuencyRow.Channel_Number].HayValor;
            // Active rows with no slope or offset get 1.0 and 0.0. The model defaults set at the
            // end of the loop then replace both values in every case.
            if (frecuencyRow.Active && frecuencyRow.IsSlopeNull())
            {
                frecuencyRow.Slope = 1.0;
            }

            if (frecuencyRow.Active && frecuencyRow.IsOffsetNull())
            {
                frecuencyRow.Offset = 0.0;
            }
            frecuencyRow.IT30s = pageZero.FrecuencyInfo[frecuencyRow.Channel_Number].HayTI30;
            frecuencyRow.Register_Maximum = pageZero.FrecuencyInfo[frecuencyRow.Channel_Number].HayMax;
            frecuencyRow.Register_Minimum = pageZero.FrecuencyInfo[frecuencyRow.Channel_Number].HayMin;
            frecuencyRow.Standard_Deviation = pageZero.FrecuencyInfo[frecuencyRow.Channel_Number].HayStdDev;

            // The sensor type is read from the models table using the model code taken from the
            // page.
            frecuencyRow.Model_Code = pageZero.FrecuencyInfo[frecuencyRow.Channel_Number].idModeloSensorEnBD;
            frecuencyRow.Type_Code = EOLManagerLibrary.GlobalsDataBaseModels.ModelsDataSet.GetFrecuencySensorByModelCode(frecuencyRow.Model_Code).idTipoSensor;

            // For loggers with model code 2, a frequency row whose looked-up type is -1 is given
            // type 1.
            if (loggerInfo.Logger.Model_Code == 2 && frecuencyRow.Type_Code == -1)
                frecuencyRow.Type_Code = 1;

                // The height always comes from the page-zero copy of the channel information,
                // whatever the channel's active state.
                frecuencyRow.Height = pageZero.FrecuencyInfoPaginaCero[frecuencyRow.Channel_Number].Altura;

            /*Pongo pendiente y offset de los valores por defecto para el sistema de configuración*/
            EOLManagerLibrary.ModelsDataSet.TablaModelosSensoresFrecuenciaRow modeloTemporal = EOLManagerLibrary.GlobalsDataBaseModels.ModelsDataSet.GetFrecuencySensorByModelCode(frecuencyRow.Model_Code);
                // Slope and offset are set unconditionally from the selected sensor model, so the
                // page's model choice decides both values.
                frecuencyRow.Slope = modeloTemporal.defaultSlope;
                frecuencyRow.Offset = modeloTemporal.defaultOffset;
        }

        /*Datos de los sensores analógicos*/
        foreach (EOLManagerLibrary.LoggersDataSet.AnalogSensorsRow analogRow in loggerInfo.AnalogSensors)
        {
            // Analog rows use the same channel-number indexing into pageZero.AnalogInfo and
            // AnalogInfoPaginaCero as the frequency rows.
            analogRow.Active = pageZero.AnalogInfo[analogRow.Channel_Number].HayValor;
            if (analogRow.Active && analogRow.IsSlopeNull())
            {
                analogRow.Slope = 1.0;
            }

            if (analogRow.Active && analogRow.IsOffsetNull())
            {
                analogRow.Offset = 0.0;
            }

            analogRow.Register_Maximum = pageZero.AnalogInfo[analogRow.Channel_Number].HayMax;
            analogRow.Register_Minimum = pageZero.AnalogInfo[analogRow.Channel_Number].HayMin;
            analogRow.Standard_Deviation = pageZero.AnalogInfo[analogRow.Channel_Number].HayStdDev;

            // The model code and the type looked up from it work as for frequency rows, but
            // through the analog models table.
            analogRow.Model_Code = pageZero.AnalogInfo[analogRow.Channel_Number].idModeloSensorEnBD;
            analogRow.Type_Code = EOLManagerLibrary.GlobalsDataBaseModels.ModelsDataSet.GetAnalogSensorByModelCode(analogRow.Model_Code).idTipoSensor;

            // Unlike the frequency rule, the type -1 to 1 substitution for model code 2 loggers
            // applies only to analog channels 0 and 1.
            if (loggerInfo.Logger.Model_Code == 2 && analogRow.Channel_Number < 2 && analogRow.Type_Code == -1)
                analogRow.Type_Code = 1;

            analogRow.Height = pageZero.AnalogInfoPaginaCero[analogRow.Channel_Number].Altura;

            /*Pongo pendiente y offset de los valores por defecto para el sistema de configuración*/
            EOLManagerLibrary.ModelsDataSet.TablaModelosSensoresAnalogicosRow modeloTemporal = EOLManagerLibrary.GlobalsDataBaseModels.ModelsDataSet.GetAnalogSensorByModelCode(analogRow.Model_Code);
            // As for frequency rows, the model's default slope and offset replace any value set
            // above.
            analogRow.Slope = modeloTemporal.defaultSlope;
            analogRow.Offset = modeloTemporal.defaultOffset;

        }

        // Old error marks are cleared first, so marks from an earlier save don't stay next to
        // those set now.
        errorProvider.Clear();


        // Runs after all values are copied, so the checks see the settings as they will be saved.
        ShowConfigurationErrors(pageZero);
    }


    /// <summary>
    /// Releases m_machineState along with the form's other resources.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        // m_machineState is disposed only on an explicit Dispose call, not from a finalizer, and
        // only if it exists; base.Dispose runs in every case.
        if ((disposing) && (m_machineState != null))
        {
            m_machineState.Dispose();
        }
        base.Dispose(disposing);
    }

}
