/*
 * Builds height-profile charts for compression CY sensors. For each marked sensor,
 * ChartCalculator.getValueByAreaYSection returns one value per section, and that value is plotted
 * against the sensor's height. The red curves come from ariSTPWinter against arLFDC, the green
 * curves from ariVWT against arcYfcain. intTipoCurva 2 lays out two side-by-side areas for
 * sections 1 and 2, intTipoCurva 4 a two-by-two grid for sections 1 to 4, and any other value
 * draws nothing. Every pass collects up to ten values by sensor slot, sorts values, heights and
 * marks together by descending height, adds points from the lowest height up, counts marks and
 * calls getValuesCurva, whose first output goes into the area title. Sorting reorders the caller's
 * height and mark arrays in place, so clones restore the caller's order before each later pass,
 * and an area where neither curve had readings is hidden behind a NODATA title.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using EOLManagerLibrary;

public sealed partial class ChartForm : Form
{
    #region Graficas

    /// <summary>
    /// Preconditions: every series in both lists must carry a DatosEnColumna in its Tag, or the
    /// casts in the filters throw. The height and mark arrays are indexed by slot 0 to 9 and must
    /// hold at least ten elements. AreaNombre1 is never added here, so it must already be in
    /// chart.ChartAreas. The chart must hold exactly two titles on entry, so that each title added
    /// here lands at the index used right after it. datInicio, DatFin, dblBand and intTipoCurva are
    /// passed unchanged to every getValueByAreaYSection call.
    /// </summary>
    private void BuildSensorCharts(List<SeriesCopy> ariSTPWinter, List<SeriesCopy> ariVWT, SeriesCopy arLFDC, SeriesCopy arcYfcain, DateTime datInicio, DateTime DatFin, double[] dblCotasLFDC, bool[] bolMarcasLFDC, double[] dblCotasFC, bool[] bolMarcasFC, double dblBand, int intTipoCurva)
    {
        // The area names are looked up by numeric id. Only AreaNombre1 is expected to exist
        // already; AreaNombre2 to AreaNombre4 are created further down, and only the branch that
        // uses them creates them.
        string AreaNombre1 = StringLookup.GetString(1528221440);
        string AreaNombre2 = StringLookup.GetString(1528221468);
        string AreaNombre3 = StringLookup.GetString(1528221496);
        string AreaNombre4 = StringLookup.GetString(1528221524);
        // MilesimasString is the numeric format string applied to every value written into a
        // title. MilimetrosSegundosString is the text placed between the red and the green value
        // of each title.
        string MilesimasString = StringLookup.GetString(1528218675);
        string MilimetrosSegundosString = StringLookup.GetString(1528218924);

        // lngMaxCont is reused by every pass to hold its number of set marks. iForMarca receives
        // the out value of the red calls and iForExt that of the green calls, and each is
        // overwritten on every call.
        long lngMaxCont;
        int iForMarca, iForExt;

        // In branch 2, each of the two areas holds a red and a green curve for one section. In
        // branch 4, each of four areas does the same for sections 1 to 4. For any other value, the
        // chart is left as it was.
        if (intTipoCurva == 2)
        {
            #region Velocidad núcleo SQ
            // Position values are percentages of the chart. Area 1 takes the left half: X from 0
            // to 48, and Y from 12 to 88 (12 + 76).
            chart.ChartAreas[AreaNombre1].Position.Auto = false;
            chart.ChartAreas[AreaNombre1].Position.Height = 76f;
            chart.ChartAreas[AreaNombre1].Position.Width = 48f;
            chart.ChartAreas[AreaNombre1].Position.X = 0f;
            chart.ChartAreas[AreaNombre1].Position.Y = 12f;
            chart.ChartAreas[AreaNombre1].Visible = true;
            // The X minimum is pinned at 0 because only non-negative values become points. The
            // maximum is set after all points exist.
            chart.ChartAreas[AreaNombre1].AxisX.Minimum = 0;

            // The title added here is addressed as Titles[2]. X 25 centres it under the left area
            // (0 + 48 / 2 = 24), and Y 90 puts it just below the area's bottom edge at 88.
            Title miTitule3 = new Title();
            chart.Titles.Add(miTitule3);

            chart.Titles[2].Position.Auto = false;
            chart.Titles[2].Position.X = 25f;
            chart.Titles[2].Position.Y = 90f;

            // Array.Clone copies the current values of both height arrays and both mark arrays
            // before any sorting. The sorts below reorder the caller's arrays in place, and these
            // copies put the caller's order back before each later pass on the same arrays.
            double[] dblCotasLFDCOrig = (double[])dblCotasLFDC.Clone();
            bool[] bolMarcasLFDCOrig = (bool[])bolMarcasLFDC.Clone();
            double[] dblCotasFCOrig = (double[])dblCotasFC.Clone();
            bool[] bolMarcasFCOrig = (bool[])bolMarcasFC.Clone();
            // Holds one value per sensor slot, 0 to 9. Slots of unmarked sensors, and slots past
            // the last matching sensor, stay 0 and are kept out of the curve by their mark.
            double[] dblDataCY = new double[10];
            // dblMaxSOI receives the first output of getValuesCurva for the red section-1 curve
            // and is the first value in Titles[2]. dblMaxSOIAux is not read afterwards.
            double dblMaxSOI = 0, dblMaxSOIAux = 0;
            // Becomes true as soon as one call reports a positive count. It decides whether the
            // red section-1 series stay enabled, and, together with the green flag, whether area 1
            // is shown.
            bool bolLecturaLFDC = false;
            int count = 0;
            iForMarca = 0;

            // The spline draws the line through the points; marksLFDC is fed the same points so
            // each reading also appears as a red marker. No colour is set here, so the line keeps
            // the chart's default colour.
            Series seriecyLFDC = new Series();
            seriecyLFDC.ChartType = SeriesChartType.Spline;
            seriecyLFDC.BorderWidth = 4;
            seriecyLFDC.ChartArea = AreaNombre1;

            Series marksLFDC = new Series();
            marksLFDC.ChartType = SeriesChartType.Point;
            marksLFDC.ChartArea = AreaNombre1;
            marksLFDC.Color = Color.Red;

            // Both series are added to the chart before they are filled; points appended later are
            // still drawn.
            chart.Series.Add(seriecyLFDC);
            chart.Series.Add(marksLFDC);

            // count is the slot of each compression CY sensor, in list order. It advances for
            // every matching sensor, marked or not, so slot k always pairs the k-th matching
            // sensor with dblCotasLFDC[k] and bolMarcasLFDC[k]. Sensors of any other type or data
            // kind are skipped without advancing count, and matches after the tenth are ignored.
            foreach (SeriesCopy arcMLFDC in ariSTPWinter)
            {
                if (((DatosEnColumna)arcMLFDC.CopiedSeries.Tag).TipoSensor == DatosEnColumna.SensorType.Compression && ((DatosEnColumna)arcMLFDC.CopiedSeries.Tag).TipoDato == DatosEnColumna.DataType.CY && count < 10)
                {
                    if (bolMarcasLFDC[count] == true)
                    {
                        // Section 1 is requested against arLFDC. iForMarca is overwritten on every
                        // call, so the flag is set inside the loop to record any call that
                        // reported a positive count.
                        dblDataCY[count] = ChartCalculator.getValueByAreaYSection(arcMLFDC, arLFDC, 1, intTipoCurva, datInicio, DatFin, dblBand, out iForMarca);

                        if (iForMarca > 0)
                        {
                            bolLecturaLFDC = true;
                        }
                    }
                    count++;
                }
            }

            // A bubble sort (10 outer rounds of 9 neighbour comparisons) orders the slots by
            // descending height. Each value and mark moves with its height, so the three arrays
            // stay paired. For example, heights 3, 7, 5 in slots 0 to 2 become 7, 5, 3 with their
            // values and marks.
            for (int j = 0; j < dblDataCY.Length; j++)
            {
                for (int i = 0; i < dblDataCY.Length - 1; i++)
                {
                    if (dblCotasLFDC[i] < dblCotasLFDC[i + 1])
                    {
                        double dblAuxValue = dblDataCY[i + 1];
                        double dblAuxValues = dblCotasLFDC[i + 1];
                        bool bolAuxMarkacB = bolMarcasLFDC[i + 1];

                        dblDataCY[i + 1] = dblDataCY[i];
                        dblDataCY[i] = dblAuxValue;
                        dblCotasLFDC[i + 1] = dblCotasLFDC[i];
                        dblCotasLFDC[i] = dblAuxValues;
                        bolMarcasLFDC[i + 1] = bolMarcasLFDC[i];
                        bolMarcasLFDC[i] = bolAuxMarkacB;
                    }
                }
            }

            // Walks the sorted slots from last to first, so points are added from the lowest
            // height upwards. In the example, the heights come out as 3, 5, 7. A slot becomes a
            // point only if its value and height are non-negative and its mark is set. X is the
            // value, Y is the height, and the Tag keeps the value. A marked sensor whose call
            // returned 0 is still plotted at X 0.
            for (int i = dblDataCY.Length - 1; i >= 0; i--)
            {
                if (dblDataCY[i] >= 0 && dblCotasLFDC[i] >= 0 && bolMarcasLFDC[i] == true)
                {
                    DataPoint dt = new DataPoint(dblDataCY[i], dblCotasLFDC[i]);

                    dt.Tag = dblDataCY[i];
                    seriecyLFDC.Points.Add(dt);
                    marksLFDC.Points.Add(dt);
                }
            }

            // Counts set marks over the first ten slots. Sorting moves marks but never changes how
            // many are set; for example, marks in slots 2, 5 and 8 give 3.
            lngMaxCont = 0;
            for (int i = 0; i < 10; i++)
            {
                if (bolMarcasLFDC[i] == true)
                {
                    lngMaxCont++;
                }
            }

            // getValuesCurva receives the sorted values, heights and marks together with the mark
            // count. Its first output is the number this section shows in its title.
            ChartCalculator.getValuesCurva(dblDataCY, dblCotasLFDC, bolMarcasLFDC, lngMaxCont, out dblMaxSOI, out dblMaxSOIAux);

            // Area 2 takes the right half: X from 50 to 98, in the same vertical band as area 1.
            chart.ChartAreas.Add(new ChartArea(AreaNombre2));

            chart.ChartAreas[AreaNombre2].Position.Auto = false;
            chart.ChartAreas[AreaNombre2].Position.Height = 76f;
            chart.ChartAreas[AreaNombre2].Position.Width = 48f;
            chart.ChartAreas[AreaNombre2].Position.X = 50f;
            chart.ChartAreas[AreaNombre2].Position.Y = 12f;
            chart.ChartAreas[AreaNombre2].Visible = true;
            chart.ChartAreas[AreaNombre2].AxisX.Minimum = 0;

            // This title is Titles[3]. X 75 centres it under the right area (50 + 24 = 74), and it
            // sits on the same line as Titles[2].
            Title miTitule4 = new Title();
            chart.Titles.Add(miTitule4);

            chart.Titles[3].Position.Auto = false;
            chart.Titles[3].Position.X = 75f;
            chart.Titles[3].Position.Y = 90f;

            // Zeroes the slots so no section-1 value remains in a slot that the section-2 pass
            // leaves untouched, for example the slot of an unmarked sensor.
            for (int k = 0; k < dblDataCY.Length; k++)
            {
                dblDataCY[k] = 0;
            }

            double dblMaxZona1 = 0, dblMaxZona1Aux = 0;
            bool bolLecturaZona1 = false;
            // Heights and marks are put back in the caller's order, so count indexes the same
            // sensors as in the first pass.
            Array.Copy(dblCotasLFDCOrig, dblCotasLFDC, dblCotasLFDCOrig.Length);
            Array.Copy(bolMarcasLFDCOrig, bolMarcasLFDC, bolMarcasLFDCOrig.Length);
            count = 0;
            iForMarca = 0;

            // Red series for section 2, drawn in area 2, with the same line and marker roles as
            // the section-1 pair.
            Series serieZona12 = new Series();
            serieZona12.ChartType = SeriesChartType.Spline;
            serieZona12.BorderWidth = 4;
            serieZona12.ChartArea = AreaNombre2;
            Series marksZona1 = new Series();
            marksZona1.ChartType = SeriesChartType.Point;
            marksZona1.ChartArea = AreaNombre2;
            marksZona1.Color = Color.Red;

            chart.Series.Add(serieZona12);
            chart.Series.Add(marksZona1);

            // Same slot rule as the first pass, now asking for section 2 against arLFDC. Any
            // positive count sets bolLecturaZona1.
            foreach (SeriesCopy arCountArr1 in ariSTPWinter)
            {
                if (((DatosEnColumna)arCountArr1.CopiedSeries.Tag).TipoSensor == DatosEnColumna.SensorType.Compression && ((DatosEnColumna)arCountArr1.CopiedSeries.Tag).TipoDato == DatosEnColumna.DataType.CY && count < 10)
                {
                    if (bolMarcasLFDC[count] == true)
                    {
                        dblDataCY[count] = ChartCalculator.getValueByAreaYSection(arCountArr1, arLFDC, 2, intTipoCurva, datInicio, DatFin, dblBand, out iForMarca);

                        if (iForMarca > 0)
                        {
                            bolLecturaZona1 = true;
                        }
                    }
                    count++;
                }
            }

            // Sorts again because the restored arrays are back in the caller's order. After this
            // pass, dblCotasLFDC and bolMarcasLFDC are not restored again in this branch.
            for (int j = 0; j < dblDataCY.Length; j++)
            {
                for (int i = 0; i < dblDataCY.Length - 1; i++)
                {
                    if (dblCotasLFDC[i] < dblCotasLFDC[i + 1])
                    {
                        double dblAuxValue = dblDataCY[i + 1];
                        double dblAuxValues = dblCotasLFDC[i + 1];
                        bool bolAuxMarkacB = bolMarcasLFDC[i + 1];

                        dblDataCY[i + 1] = dblDataCY[i];
                        dblDataCY[i] = dblAuxValue;
                        dblCotasLFDC[i + 1] = dblCotasLFDC[i];
                        dblCotasLFDC[i] = dblAuxValues;
                        bolMarcasLFDC[i + 1] = bolMarcasLFDC[i];
                        bolMarcasLFDC[i] = bolAuxMarkacB;
                    }
                }
            }

            // Adds the section-2 points from the lowest height upwards, using the same
            // non-negative and mark filter as before.
            for (int i = dblDataCY.Length - 1; i >= 0; i--)
            {
                if (dblDataCY[i] >= 0 && dblCotasLFDC[i] >= 0 && bolMarcasLFDC[i] == true)
                {
                    DataPoint dt = new DataPoint(dblDataCY[i], dblCotasLFDC[i]);

                    dt.Tag = dblDataCY[i];
                    serieZona12.Points.Add(dt);
                    marksZona1.Points.Add(dt);
                }
            }

            // Number of set marks passed to getValuesCurva for section 2.
            lngMaxCont = 0;
            for (int i = 0; i < 10; i++)
            {
                if (bolMarcasLFDC[i] == true)
                {
                    lngMaxCont++;
                }
            }

            // dblMaxZona1 becomes the first value in Titles[3].
            ChartCalculator.getValuesCurva(dblDataCY, dblCotasLFDC, bolMarcasLFDC, lngMaxCont, out dblMaxZona1, out dblMaxZona1Aux);

            // Working state for the green curves. dblDataCYW starts zeroed, and dblCotasFC and
            // bolMarcasFC have not been touched yet, so this first pass needs no restore.
            double[] dblDataCYW = new double[10];
            double dblSpeedCalculationCY = 0, auxCalCY = 0;
            bool b2BidirectionalSTPVWT = false;
            count = 0;
            iForExt = 0;

            // The green section-1 line is drawn in area 1 over the red one, so both curves share
            // that area's axes.
            Series seriecyLFDC2 = new Series();
            seriecyLFDC2.ChartType = SeriesChartType.Spline;
            seriecyLFDC2.BorderWidth = 4;
            seriecyLFDC2.ChartArea = AreaNombre1;
            seriecyLFDC2.Color = Color.Green;

            Series marksLFDC2 = new Series();
            marksLFDC2.ChartType = SeriesChartType.Point;
            marksLFDC2.ChartArea = AreaNombre1;
            marksLFDC2.Color = Color.Green;
            chart.Series.Add(seriecyLFDC2);
            chart.Series.Add(marksLFDC2);

            // Walks ariVWT with the FC marks and asks for section 1 against arcYfcain. The slot
            // rule is the same as for the red curves, but it is counted over this list.
            foreach (SeriesCopy arCountArr1 in ariVWT)
            {
                if (((DatosEnColumna)arCountArr1.CopiedSeries.Tag).TipoSensor == DatosEnColumna.SensorType.Compression && ((DatosEnColumna)arCountArr1.CopiedSeries.Tag).TipoDato == DatosEnColumna.DataType.CY && count < 10)
                {
                    if (bolMarcasFC[count] == true)
                    {
                        dblDataCYW[count] = ChartCalculator.getValueByAreaYSection(arCountArr1, arcYfcain, 1, intTipoCurva, datInicio, DatFin, dblBand, out iForExt);

                        if (iForExt > 0)
                        {
                            b2BidirectionalSTPVWT = true;
                        }
                    }
                    count++;
                }
            }

            // Sorts the green values, FC heights and FC marks together by descending height.
            for (int j = 0; j < dblDataCYW.Length; j++)
            {
                for (int i = 0; i < dblDataCYW.Length - 1; i++)
                {
                    if (dblCotasFC[i] < dblCotasFC[i + 1])
                    {
                        double dblAuxValue = dblDataCYW[i + 1];
                        double dblAuxValues = dblCotasFC[i + 1];
                        bool bolAuxMarkacB = bolMarcasFC[i + 1];

                        dblDataCYW[i + 1] = dblDataCYW[i];
                        dblDataCYW[i] = dblAuxValue;
                        dblCotasFC[i + 1] = dblCotasFC[i];
                        dblCotasFC[i] = dblAuxValues;
                        bolMarcasFC[i + 1] = bolMarcasFC[i];
                        bolMarcasFC[i] = bolAuxMarkacB;
                    }
                }
            }

            // Adds the green section-1 points from the lowest FC height upwards, if the value and
            // height are non-negative and the mark is set.
            for (int i = dblDataCYW.Length - 1; i >= 0; i--)
            {
                if (dblDataCYW[i] >= 0 && dblCotasFC[i] >= 0 && bolMarcasFC[i] == true)
                {
                    DataPoint dt = new DataPoint(dblDataCYW[i], dblCotasFC[i]);

                    dt.Tag = dblDataCYW[i];
                    seriecyLFDC2.Points.Add(dt);
                    marksLFDC2.Points.Add(dt);
                }
            }

            // Number of set FC marks for getValuesCurva.
            lngMaxCont = 0;
            for (int i = 0; i < 10; i++)
            {
                if (bolMarcasFC[i] == true)
                {
                    lngMaxCont++;
                }
            }

            // dblSpeedCalculationCY becomes the second value in Titles[2], after the red section-1
            // value.
            ChartCalculator.getValuesCurva(dblDataCYW, dblCotasFC, bolMarcasFC, lngMaxCont, out dblSpeedCalculationCY, out auxCalCY);

            // Puts the FC heights and marks back in the caller's order and clears the values, so
            // the section-2 pass pairs each slot with its own sensor again.
            Array.Copy(dblCotasFCOrig, dblCotasFC, dblCotasFCOrig.Length);
            Array.Copy(bolMarcasFCOrig, bolMarcasFC, bolMarcasFCOrig.Length);
            for (int k = 0; k < dblDataCYW.Length; k++)
            {
                dblDataCYW[k] = 0;
            }

            double dblMaxZona2 = 0, dblMaxZona2Aux = 0;
            bool bolLecturaZona2 = false;
            count = 0;
            iForExt = 0;

            // Green series for section 2 in area 2, overlaying the red section-2 curve.
            Series seriecyLFDC3 = new Series();
            seriecyLFDC3.ChartType = SeriesChartType.Spline;
            seriecyLFDC3.BorderWidth = 4;
            seriecyLFDC3.ChartArea = AreaNombre2;
            seriecyLFDC3.Color = Color.Green;

            Series marksLFDC3 = new Series();
            marksLFDC3.ChartType = SeriesChartType.Point;
            marksLFDC3.ChartArea = AreaNombre2;
            marksLFDC3.Color = Color.Green;

            chart.Series.Add(seriecyLFDC3);
            chart.Series.Add(marksLFDC3);

            // Section 2 against arcYfcain, with the same slot rule. Any positive count sets
            // bolLecturaZona2.
            foreach (SeriesCopy arCountArr1 in ariVWT)
            {
                if (((DatosEnColumna)arCountArr1.CopiedSeries.Tag).TipoSensor == DatosEnColumna.SensorType.Compression && ((DatosEnColumna)arCountArr1.CopiedSeries.Tag).TipoDato == DatosEnColumna.DataType.CY && count < 10)
                {
                    if (bolMarcasFC[count] == true)
                    {
                        dblDataCYW[count] = ChartCalculator.getValueByAreaYSection(arCountArr1, arcYfcain, 2, intTipoCurva, datInicio, DatFin, dblBand, out iForExt);

                        if (iForExt > 0)
                        {
                            bolLecturaZona2 = true;
                        }
                    }
                    count++;
                }
            }

            // Sorts again on the restored FC arrays. No restore follows, so the caller's FC arrays
            // are left in this sorted order when the branch ends.
            for (int j = 0; j < dblDataCYW.Length; j++)
            {
                for (int i = 0; i < dblDataCYW.Length - 1; i++)
                {
                    if (dblCotasFC[i] < dblCotasFC[i + 1])
                    {
                        double dblAuxValue = dblDataCYW[i + 1];
                        double dblAuxValues = dblCotasFC[i + 1];
                        bool bolAuxMarkacB = bolMarcasFC[i + 1];

                        dblDataCYW[i + 1] = dblDataCYW[i];
                        dblDataCYW[i] = dblAuxValue;
                        dblCotasFC[i + 1] = dblCotasFC[i];
                        dblCotasFC[i] = dblAuxValues;
                        bolMarcasFC[i + 1] = bolMarcasFC[i];
                        bolMarcasFC[i] = bolAuxMarkacB;
                    }
                }
            }

            // Adds the green section-2 points from the lowest height upwards.
            for (int i = dblDataCYW.Length - 1; i >= 0; i--)
            {
                if (dblDataCYW[i] >= 0 && dblCotasFC[i] >= 0 && bolMarcasFC[i] == true)
                {
                    DataPoint dt = new DataPoint(dblDataCYW[i], dblCotasFC[i]);

                    dt.Tag = dblDataCYW[i];
                    seriecyLFDC3.Points.Add(dt);
                    marksLFDC3.Points.Add(dt);
                }
            }

            // Number of set FC marks for this last pass in the branch.
            lngMaxCont = 0;
            for (int i = 0; i < 10; i++)
            {
                if (bolMarcasFC[i] == true)
                {
                    lngMaxCont++;
                }
            }

            // dblMaxZona2 becomes the second value in Titles[3].
            ChartCalculator.getValuesCurva(dblDataCYW, dblCotasFC, bolMarcasFC, lngMaxCont, out dblMaxZona2, out dblMaxZona2Aux);

            string SpeedLFDCString = StringLookup.GetString(1528218871);
            string SpeedSTPString = StringLookup.GetString(1528218967);

            // The font family comes from the default font of a title created in this method. Both
            // section titles get 10-point bold.
            chart.Titles[2].Font = new Font(miTitule3.Font.FontFamily, 10, FontStyle.Bold);
            chart.Titles[3].Font = new Font(miTitule3.Font.FontFamily, 10, FontStyle.Bold);
            // Each title is built as a prefix, then the red value, then MilimetrosSegundosString,
            // then the green value, and both values use MilesimasString as their format.
            chart.Titles[2].Text = SpeedLFDCString + dblMaxSOI.ToString(MilesimasString) + MilimetrosSegundosString + dblSpeedCalculationCY.ToString(MilesimasString);
            chart.Titles[3].Text = SpeedSTPString + dblMaxZona1.ToString(MilesimasString) + MilimetrosSegundosString + dblMaxZona2.ToString(MilesimasString);

            // The axis maximum follows the largest X seen plus 2. For X values 1.5, 4 and 3, it is
            // set to 3.5 and then to 6, while 3 is skipped. If the series has no points,
            // AxisX.Maximum is not set here.
            double maxMarksX = 0;

            foreach (DataPoint dtPointsLFDC1 in seriecyLFDC.Points)
            {
                if (dtPointsLFDC1.XValue >= maxMarksX)
                {
                    chart.ChartAreas[AreaNombre1].AxisX.Maximum = dtPointsLFDC1.XValue + 2;
                    maxMarksX = dtPointsLFDC1.XValue;
                }
            }

            // The running maximum is reset so area 2 is sized only from its own points. In this
            // branch, only the red series of each area is scanned.
            maxMarksX = 0;

            foreach (DataPoint dtPointsLFDC1 in serieZona12.Points)
            {
                if (dtPointsLFDC1.XValue >= maxMarksX)
                {
                    chart.ChartAreas[AreaNombre2].AxisX.Maximum = dtPointsLFDC1.XValue + 2;
                    maxMarksX = dtPointsLFDC1.XValue;
                }
            }

            // A series pair is enabled only if its pass had at least one call with a positive
            // count. Disabled series stay in the chart with their points.
            seriecyLFDC.Enabled = bolLecturaLFDC;
            marksLFDC.Enabled = bolLecturaLFDC;
            serieZona12.Enabled = bolLecturaZona1;
            marksZona1.Enabled = bolLecturaZona1;
            seriecyLFDC2.Enabled = b2BidirectionalSTPVWT;
            marksLFDC2.Enabled = b2BidirectionalSTPVWT;
            seriecyLFDC3.Enabled = bolLecturaZona2;
            marksLFDC3.Enabled = bolLecturaZona2;

            // The NODATA title for area 1 is index 4 at X 20, Y 31, inside the left area. It is
            // hidden unless that area turns out empty.
            Title miTitule5 = new Title();
            chart.Titles.Add(miTitule5);

            chart.Titles[4].Position.Auto = false;
            chart.Titles[4].Position.X = 20f;
            chart.Titles[4].Position.Y = 31f;

            chart.Titles[4].Text = UiText.NODATA;
            chart.Titles[4].Visible = false;

            // The NODATA title for area 2 is index 5 at X 70, Y 31, inside the right area. It is
            // also hidden by default.
            Title miTitule6 = new Title();
            chart.Titles.Add(miTitule6);

            chart.Titles[5].Position.Auto = false;
            chart.Titles[5].Position.X = 70f;
            chart.Titles[5].Position.Y = 31f;

            chart.Titles[5].Text = UiText.NODATA;
            chart.Titles[5].Visible = false;

            // The area is hidden and its NODATA title shown only when both the red and the green
            // section-1 passes had no readings. One curve with readings keeps the area visible.
            if (bolLecturaLFDC == false && b2BidirectionalSTPVWT == false)
            {
                chart.Titles[4].Visible = true;
                chart.ChartAreas[AreaNombre1].Visible = false;
            }

            // The same rule for area 2, using the two section-2 flags.
            if (bolLecturaZona1 == false && bolLecturaZona2 == false)
            {
                chart.Titles[5].Visible = true;
                chart.ChartAreas[AreaNombre2].Visible = false;
            }
            #endregion Velocidad nucleo SQ
        }
        else if (intTipoCurva == 4)
        {
            #region Bloque I
            // Branch 4 uses a two-by-two grid of 35 %-high areas. Area 1 is top-left, with X from
            // 0 to 48 and Y from 12 to 47.
            chart.ChartAreas[AreaNombre1].Position.Auto = false;
            chart.ChartAreas[AreaNombre1].Position.Height = 35f;
            chart.ChartAreas[AreaNombre1].Position.Width = 48f;
            chart.ChartAreas[AreaNombre1].Position.X = 0f;
            chart.ChartAreas[AreaNombre1].Position.Y = 12f;
            chart.ChartAreas[AreaNombre1].Visible = true;
            chart.ChartAreas[AreaNombre1].AxisX.Minimum = 0;

            // Titles[2] at X 25, Y 49 sits just under the top row, whose bottom edge is at 47.
            Title miTitule2 = new Title();
            chart.Titles.Add(miTitule2);

            chart.Titles[2].Position.Auto = false;
            chart.Titles[2].Position.X = 25f;
            chart.Titles[2].Position.Y = 49f;

            // These copies restore the caller's order before each of the three later red passes
            // and each of the three later green passes.
            double[] dblCotasLFDCOrig = (double[])dblCotasLFDC.Clone();
            bool[] bolMarcasLFDCOrig = (bool[])bolMarcasLFDC.Clone();
            double[] dblCotasFCOrig = (double[])dblCotasFC.Clone();
            bool[] bolMarcasFCOrig = (bool[])bolMarcasFC.Clone();
            // dblDataCY1 carries the red values for all four sections and is zeroed between
            // passes. The green passes use dblDataCY, declared further down.
            double[] dblDataCY1 = new double[10];
            // dblMaxSOI becomes the first value in Titles[2]. dblMax receives the second output
            // but is not read afterwards.
            double dblMaxSOI = 0, dblMax = 0;
            bool bolLectura = false;

            int intContador = 0;
            iForMarca = 0;

            // Red series for section 1 in area 1.
            Series serie = new Series();
            serie.ChartType = SeriesChartType.Spline;
            serie.BorderWidth = 4;
            serie.ChartArea = AreaNombre1;

            Series marks = new Series();
            marks.ChartType = SeriesChartType.Point;
            marks.ChartArea = AreaNombre1;
            marks.Color = Color.Red;

            chart.Series.Add(serie);
            chart.Series.Add(marks);

            // Slot rule as in branch 2: intContador advances for every compression CY sensor in
            // ariSTPWinter, at most ten, and section 1 is requested against arLFDC.
            foreach (SeriesCopy arcSTPWinter in ariSTPWinter)
            {
                if (((DatosEnColumna)arcSTPWinter.CopiedSeries.Tag).TipoSensor == DatosEnColumna.SensorType.Compression && ((DatosEnColumna)arcSTPWinter.CopiedSeries.Tag).TipoDato == DatosEnColumna.DataType.CY && intContador < 10)
                {
                    if (bolMarcasLFDC[intContador] == true)
                    {
                        dblDataCY1[intContador] = ChartCalculator.getValueByAreaYSection(arcSTPWinter, arLFDC, 1, intTipoCurva, datInicio, DatFin, dblBand, out iForMarca);

                        if (iForMarca > 0)
                        {
                            bolLectura = true;
                        }
                    }
                    intContador++;
                }
            }

            // Sorts the section-1 values with their heights and marks by descending height.
            for (int j = 0; j < dblDataCY1.Length; j++)
            {
                for (int i = 0; i < dblDataCY1.Length - 1; i++)
                {
                    if (dblCotasLFDC[i] < dblCotasLFDC[i + 1])
                    {
                        double dblAuxValue = dblDataCY1[i + 1];
                        double dblAuxValues = dblCotasLFDC[i + 1];
                        bool bolAuxMarkacB = bolMarcasLFDC[i + 1];

                        dblDataCY1[i + 1] = dblDataCY1[i];
                        dblDataCY1[i] = dblAuxValue;
                        dblCotasLFDC[i + 1] = dblCotasLFDC[i];
                        dblCotasLFDC[i] = dblAuxValues;
                        bolMarcasLFDC[i + 1] = bolMarcasLFDC[i];
                        bolMarcasLFDC[i] = bolAuxMarkacB;
                    }
                }
            }

            // Adds section-1 points from the lowest height upwards, keeping only marked slots with
            // a non-negative value and height.
            for (int i = dblDataCY1.Length - 1; i >= 0; i--)
            {
                if (dblDataCY1[i] >= 0 && dblCotasLFDC[i] >= 0 && bolMarcasLFDC[i] == true)
                {
                    DataPoint dt = new DataPoint(dblDataCY1[i], dblCotasLFDC[i]);

                    dt.Tag = dblDataCY1[i];
                    serie.Points.Add(dt);
                    marks.Points.Add(dt);
                }
            }

            // Number of set LFDC marks for getValuesCurva.
            lngMaxCont = 0;
            for (int i = 0; i < 10; i++)
            {
                if (bolMarcasLFDC[i] == true)
                {
                    lngMaxCont++;
                }
            }

            // Fills dblMaxSOI for Titles[2].
            ChartCalculator.getValuesCurva(dblDataCY1, dblCotasLFDC, bolMarcasLFDC, lngMaxCont, out dblMaxSOI, out dblMax);

            // Area 2 is top-right, with X from 50 to 98 and Y from 12 to 47.
            chart.ChartAreas.Add(new ChartArea(AreaNombre2));

            chart.ChartAreas[AreaNombre2].Position.Auto = false;
            chart.ChartAreas[AreaNombre2].Position.Height = 35f;
            chart.ChartAreas[AreaNombre2].Position.Width = 48f;
            chart.ChartAreas[AreaNombre2].Position.X = 50f;
            chart.ChartAreas[AreaNombre2].Position.Y = 12f;
            chart.ChartAreas[AreaNombre2].Visible = true;
            chart.ChartAreas[AreaNombre2].AxisX.Minimum = 0;

            // Titles[3] at X 75, Y 49 sits under area 2.
            Title miTitule3 = new Title();
            chart.Titles.Add(miTitule3);

            chart.Titles[3].Position.Auto = false;
            chart.Titles[3].Position.X = 75f;
            chart.Titles[3].Position.Y = 49f;

            // Clears section-1 values before the section-2 pass fills only the marked slots.
            for (int k = 0; k < dblDataCY1.Length; k++)
            {
                dblDataCY1[k] = 0;
            }

            // Restores the caller's order so slot k again matches the k-th sensor. dblMaxSOIIgnVWT
            // will be the first value in Titles[3], and dblMinAuxIgnVWT is not read afterwards.
            Array.Copy(dblCotasLFDCOrig, dblCotasLFDC, dblCotasLFDCOrig.Length);
            Array.Copy(bolMarcasLFDCOrig, bolMarcasLFDC, bolMarcasLFDCOrig.Length);
            double dblMaxSOIIgnVWT = 0;
            double dblMinAuxIgnVWT = 0;
            bool bolLecturaIgnVWT = false;

            intContador = 0;
            iForMarca = 0;

            // Red series for section 2 in area 2.
            Series serie2 = new Series();
            serie2.ChartType = SeriesChartType.Spline;
            serie2.BorderWidth = 4;
            serie2.ChartArea = AreaNombre2;

            Series marks2 = new Series();
            marks2.ChartType = SeriesChartType.Point;
            marks2.ChartArea = AreaNombre2;
            marks2.Color = Color.Red;

            chart.Series.Add(serie2);
            chart.Series.Add(marks2);

            // Section 2 against arLFDC. Any positive count sets bolLecturaIgnVWT.
            foreach (SeriesCopy arcSTPWinter in ariSTPWinter)
            {
                if (((DatosEnColumna)arcSTPWinter.CopiedSeries.Tag).TipoSensor == DatosEnColumna.SensorType.Compression && ((DatosEnColumna)arcSTPWinter.CopiedSeries.Tag).TipoDato == DatosEnColumna.DataType.CY && intContador < 10)
                {
                    if (bolMarcasLFDC[intContador] == true)
                    {
                        dblDataCY1[intContador] = ChartCalculator.getValueByAreaYSection(arcSTPWinter, arLFDC, 2, intTipoCurva, datInicio, DatFin, dblBand, out iForMarca);

                        if (iForMarca > 0)
                        {
                            bolLecturaIgnVWT = true;
                        }
                    }
                    intContador++;
                }
            }

            // Sorts again on the restored arrays.
            for (int j = 0; j < dblDataCY1.Length; j++)
            {
                for (int i = 0; i < dblDataCY1.Length - 1; i++)
                {
                    if (dblCotasLFDC[i] < dblCotasLFDC[i + 1])
                    {
                        double dblAuxValue = dblDataCY1[i + 1];
                        double dblAuxValues = dblCotasLFDC[i + 1];
                        bool bolAuxMarkacB = bolMarcasLFDC[i + 1];

                        dblDataCY1[i + 1] = dblDataCY1[i];
                        dblDataCY1[i] = dblAuxValue;
                        dblCotasLFDC[i + 1] = dblCotasLFDC[i];
                        dblCotasLFDC[i] = dblAuxValues;
                        bolMarcasLFDC[i + 1] = bolMarcasLFDC[i];
                        bolMarcasLFDC[i] = bolAuxMarkacB;
                    }
                }
            }

            // Adds section-2 points from the lowest height upwards.
            for (int i = dblDataCY1.Length - 1; i >= 0; i--)
            {
                if (dblDataCY1[i] >= 0 && dblCotasLFDC[i] >= 0 && bolMarcasLFDC[i] == true)
                {
                    DataPoint dt = new DataPoint(dblDataCY1[i], dblCotasLFDC[i]);

                    dt.Tag = dblDataCY1[i];
                    serie2.Points.Add(dt);
                    marks2.Points.Add(dt);
                }
            }

            // Number of set marks for this pass.
            lngMaxCont = 0;
            for (int i = 0; i < 10; i++)
            {
                if (bolMarcasLFDC[i] == true)
                {
                    lngMaxCont++;
                }
            }

            // Fills dblMaxSOIIgnVWT for Titles[3].
            ChartCalculator.getValuesCurva(dblDataCY1, dblCotasLFDC, bolMarcasLFDC, lngMaxCont, out dblMaxSOIIgnVWT, out dblMinAuxIgnVWT);

            // Area 3 is bottom-left, with X from 0 to 48 and Y from 53 to 88.
            chart.ChartAreas.Add(new ChartArea(AreaNombre3));

            chart.ChartAreas[AreaNombre3].Position.Auto = false;
            chart.ChartAreas[AreaNombre3].Position.Height = 35f;
            chart.ChartAreas[AreaNombre3].Position.Width = 48f;
            chart.ChartAreas[AreaNombre3].Position.X = 0f;
            chart.ChartAreas[AreaNombre3].Position.Y = 53f;
            chart.ChartAreas[AreaNombre3].Visible = true;
            chart.ChartAreas[AreaNombre3].AxisX.Minimum = 0;

            // Titles[4] at X 25, Y 88 sits at the bottom edge of area 3.
            Title miTitule4 = new Title();
            chart.Titles.Add(miTitule4);

            chart.Titles[4].Position.Auto = false;
            chart.Titles[4].Position.X = 25f;
            chart.Titles[4].Position.Y = 88f;

            // Clears section-2 values before the section-3 pass.
            for (int k = 0; k < dblDataCY1.Length; k++)
            {
                dblDataCY1[k] = 0;
            }

            // Restores the caller's order. dblMaxXValueIng2 will be the first value in Titles[4],
            // and dblMinAux2 is not read afterwards.
            Array.Copy(dblCotasLFDCOrig, dblCotasLFDC, dblCotasLFDCOrig.Length);
            Array.Copy(bolMarcasLFDCOrig, bolMarcasLFDC, bolMarcasLFDCOrig.Length);
            double dblMaxXValueIng2 = 0;
            double dblMinAux2 = 0;
            bool bolLecturaI2 = false;

            intContador = 0;
            iForMarca = 0;

            // Red series for section 3 in area 3.
            Series serie3 = new Series();
            serie3.ChartType = SeriesChartType.Spline;
            serie3.BorderWidth = 4;
            serie3.ChartArea = AreaNombre3;

            Series marks3 = new Series();
            marks3.ChartType = SeriesChartType.Point;
            marks3.ChartArea = AreaNombre3;
            marks3.Color = Color.Red;

            chart.Series.Add(serie3);
            chart.Series.Add(marks3);

            // Section 3 against arLFDC. Any positive count sets bolLecturaI2.
            foreach (SeriesCopy arcSTPWinter in ariSTPWinter)
            {
                if (((DatosEnColumna)arcSTPWinter.CopiedSeries.Tag).TipoSensor == DatosEnColumna.SensorType.Compression && ((DatosEnColumna)arcSTPWinter.CopiedSeries.Tag).TipoDato == DatosEnColumna.DataType.CY && intContador < 10)
                {
                    if (bolMarcasLFDC[intContador] == true)
                    {
                        dblDataCY1[intContador] = ChartCalculator.getValueByAreaYSection(arcSTPWinter, arLFDC, 3, intTipoCurva, datInicio, DatFin, dblBand, out iForMarca);

                        if (iForMarca > 0)
                        {
                            bolLecturaI2 = true;
                        }
                    }
                    intContador++;
                }
            }

            // Sorts the section-3 slots by descending height.
            for (int j = 0; j < dblDataCY1.Length; j++)
            {
                for (int i = 0; i < dblDataCY1.Length - 1; i++)
                {
                    if (dblCotasLFDC[i] < dblCotasLFDC[i + 1])
                    {
                        double dblAuxValue = dblDataCY1[i + 1];
                        double dblAuxValues = dblCotasLFDC[i + 1];
                        bool bolAuxMarkacB = bolMarcasLFDC[i + 1];

                        dblDataCY1[i + 1] = dblDataCY1[i];
                        dblDataCY1[i] = dblAuxValue;
                        dblCotasLFDC[i + 1] = dblCotasLFDC[i];
                        dblCotasLFDC[i] = dblAuxValues;
                        bolMarcasLFDC[i + 1] = bolMarcasLFDC[i];
                        bolMarcasLFDC[i] = bolAuxMarkacB;
                    }
                }
            }

            // Adds section-3 points from the lowest height upwards.
            for (int i = dblDataCY1.Length - 1; i >= 0; i--)
            {
                if (dblDataCY1[i] >= 0 && dblCotasLFDC[i] >= 0 && bolMarcasLFDC[i] == true)
                {
                    DataPoint dt = new DataPoint(dblDataCY1[i], dblCotasLFDC[i]);

                    dt.Tag = dblDataCY1[i];
                    serie3.Points.Add(dt);
                    marks3.Points.Add(dt);
                }
            }

            // Number of set marks for this pass.
            lngMaxCont = 0;
            for (int i = 0; i < 10; i++)
            {
                if (bolMarcasLFDC[i] == true)
                {
                    lngMaxCont++;
                }
            }

            // Fills dblMaxXValueIng2 for Titles[4].
            ChartCalculator.getValuesCurva(dblDataCY1, dblCotasLFDC, bolMarcasLFDC, lngMaxCont, out dblMaxXValueIng2, out dblMinAux2);

            // Area 4 is bottom-right, with X from 50 to 98 and Y from 53 to 88.
            chart.ChartAreas.Add(new ChartArea(AreaNombre4));

            chart.ChartAreas[AreaNombre4].Position.Auto = false;
            chart.ChartAreas[AreaNombre4].Position.Height = 35f;
            chart.ChartAreas[AreaNombre4].Position.Width = 48f;
            chart.ChartAreas[AreaNombre4].Position.X = 50f;
            chart.ChartAreas[AreaNombre4].Position.Y = 53f;
            chart.ChartAreas[AreaNombre4].Visible = true;
            chart.ChartAreas[AreaNombre4].AxisX.Minimum = 0;

            // Titles[5] at X 75, Y 88 sits under area 4.
            Title miTitule5 = new Title();
            chart.Titles.Add(miTitule5);

            chart.Titles[5].Position.Auto = false;
            chart.Titles[5].Position.X = 75f;
            chart.Titles[5].Position.Y = 88f;

            // Clears section-3 values before the section-4 pass.
            for (int k = 0; k < dblDataCY1.Length; k++)
            {
                dblDataCY1[k] = 0;
            }

            // Restores the caller's order for the last red pass. dblMaxFCMnormalAux will be the
            // first value in Titles[5], and dblMinFCMnormalAux is not read afterwards.
            Array.Copy(dblCotasLFDCOrig, dblCotasLFDC, dblCotasLFDCOrig.Length);
            Array.Copy(bolMarcasLFDCOrig, bolMarcasLFDC, bolMarcasLFDCOrig.Length);
            double dblMaxFCMnormalAux = 0;
            double dblMinFCMnormalAux = 0;
            bool bolLecturaFCMnormal = false;

            intContador = 0;
            iForMarca = 0;

            // Red series for section 4 in area 4.
            Series serie4 = new Series();
            serie4.ChartType = SeriesChartType.Spline;
            serie4.BorderWidth = 4;
            serie4.ChartArea = AreaNombre4;

            Series marks4 = new Series();
            marks4.ChartType = SeriesChartType.Point;
            marks4.ChartArea = AreaNombre4;
            marks4.Color = Color.Red;

            chart.Series.Add(serie4);
            chart.Series.Add(marks4);

            // Section 4 against arLFDC. Any positive count sets bolLecturaFCMnormal.
            foreach (SeriesCopy arcSTPWinter in ariSTPWinter)
            {
                if (((DatosEnColumna)arcSTPWinter.CopiedSeries.Tag).TipoSensor == DatosEnColumna.SensorType.Compression && ((DatosEnColumna)arcSTPWinter.CopiedSeries.Tag).TipoDato == DatosEnColumna.DataType.CY && intContador < 10)
                {
                    if (bolMarcasLFDC[intContador] == true)
                    {
                        dblDataCY1[intContador] = ChartCalculator.getValueByAreaYSection(arcSTPWinter, arLFDC, 4, intTipoCurva, datInicio, DatFin, dblBand, out iForMarca);

                        if (iForMarca > 0)
                        {
                            bolLecturaFCMnormal = true;
                        }
                    }
                    intContador++;
                }
            }

            // Last sort of the LFDC arrays. No restore follows, so the caller's dblCotasLFDC and
            // bolMarcasLFDC are left in this order on return.
            for (int j = 0; j < dblDataCY1.Length; j++)
            {
                for (int i = 0; i < dblDataCY1.Length - 1; i++)
                {
                    if (dblCotasLFDC[i] < dblCotasLFDC[i + 1])
                    {
                        double dblAuxValue = dblDataCY1[i + 1];
                        double dblAuxValues = dblCotasLFDC[i + 1];
                        bool bolAuxMarkacB = bolMarcasLFDC[i + 1];

                        dblDataCY1[i + 1] = dblDataCY1[i];
                        dblDataCY1[i] = dblAuxValue;
                        dblCotasLFDC[i + 1] = dblCotasLFDC[i];
                        dblCotasLFDC[i] = dblAuxValues;
                        bolMarcasLFDC[i + 1] = bolMarcasLFDC[i];
                        bolMarcasLFDC[i] = bolAuxMarkacB;
                    }
                }
            }

            // Adds section-4 points from the lowest height upwards.
            for (int i = dblDataCY1.Length - 1; i >= 0; i--)
            {
                if (dblDataCY1[i] >= 0 && dblCotasLFDC[i] >= 0 && bolMarcasLFDC[i] == true)
                {
                    DataPoint dt = new DataPoint(dblDataCY1[i], dblCotasLFDC[i]);

                    dt.Tag = dblDataCY1[i];
                    serie4.Points.Add(dt);
                    marks4.Points.Add(dt);
                }
            }

            // Number of set marks for this pass.
            lngMaxCont = 0;
            for (int i = 0; i < 10; i++)
            {
                if (bolMarcasLFDC[i] == true)
                {
                    lngMaxCont++;
                }
            }

            // Fills dblMaxFCMnormalAux for Titles[5].
            ChartCalculator.getValuesCurva(dblDataCY1, dblCotasLFDC, bolMarcasLFDC, lngMaxCont, out dblMaxFCMnormalAux, out dblMinFCMnormalAux);

            // Green working state. dblDataCY starts zeroed, and the FC arrays are still in the
            // caller's order, because only the LFDC arrays have been sorted so far in this branch.
            double[] dblDataCY = new double[10];
            double dblMaxDataFCMCyf = 0, dblMaxDataFCMalgo = 0;
            bool bolLecturaFCM = false;

            int intcountMarks = 0;
            iForExt = 0;

            // Green section-1 series in area 1, overlaying the red section-1 curve.
            Series serieCYMark = new Series();
            serieCYMark.ChartType = SeriesChartType.Spline;
            serieCYMark.BorderWidth = 4;
            serieCYMark.ChartArea = AreaNombre1;
            serieCYMark.Color = Color.Green;

            Series marksSTPMark = new Series();
            marksSTPMark.ChartType = SeriesChartType.Point;
            marksSTPMark.ChartArea = AreaNombre1;
            marksSTPMark.Color = Color.Green;

            chart.Series.Add(serieCYMark);
            chart.Series.Add(marksSTPMark);

            // Slot rule over ariVWT with the FC marks. Section 1 is requested against arcYfcain,
            // and any positive count sets bolLecturaFCM.
            foreach (SeriesCopy arcVWT in ariVWT)
            {
                if (((DatosEnColumna)arcVWT.CopiedSeries.Tag).TipoSensor == DatosEnColumna.SensorType.Compression && ((DatosEnColumna)arcVWT.CopiedSeries.Tag).TipoDato == DatosEnColumna.DataType.CY && intcountMarks < 10)
                {
                    if (bolMarcasFC[intcountMarks] == true)
                    {
                        dblDataCY[intcountMarks] = ChartCalculator.getValueByAreaYSection(arcVWT, arcYfcain, 1, intTipoCurva, datInicio, DatFin, dblBand, out iForExt);

                        if (iForExt > 0)
                        {
                            bolLecturaFCM = true;
                        }
                    }
                    intcountMarks++;
                }
            }

            // Sorts green values, FC heights and FC marks together by descending height.
            for (int j = 0; j < dblDataCY.Length; j++)
            {
                for (int i = 0; i < dblDataCY.Length - 1; i++)
                {
                    if (dblCotasFC[i] < dblCotasFC[i + 1])
                    {
                        double dblAuxValue = dblDataCY[i + 1];
                        double dblAuxValues = dblCotasFC[i + 1];
                        bool bolAuxMarkacB = bolMarcasFC[i + 1];

                        dblDataCY[i + 1] = dblDataCY[i];
                        dblDataCY[i] = dblAuxValue;
                        dblCotasFC[i + 1] = dblCotasFC[i];
                        dblCotasFC[i] = dblAuxValues;
                        bolMarcasFC[i + 1] = bolMarcasFC[i];
                        bolMarcasFC[i] = bolAuxMarkacB;
                    }
                }
            }

            // Adds green section-1 points from the lowest FC height upwards.
            for (int i = dblDataCY.Length - 1; i >= 0; i--)
            {
                if (dblDataCY[i] >= 0 && dblCotasFC[i] >= 0 && bolMarcasFC[i] == true)
                {
                    DataPoint dt = new DataPoint(dblDataCY[i], dblCotasFC[i]);

                    dt.Tag = dblDataCY[i];
                    serieCYMark.Points.Add(dt);
                    marksSTPMark.Points.Add(dt);
                }
            }

            // Number of set FC marks for this pass.
            lngMaxCont = 0;
            for (int i = 0; i < 10; i++)
            {
                if (bolMarcasFC[i] == true)
                {
                    lngMaxCont++;
                }
            }

            // dblMaxDataFCMCyf becomes the second value in Titles[2]. The other output is not read
            // afterwards.
            ChartCalculator.getValuesCurva(dblDataCY, dblCotasFC, bolMarcasFC, lngMaxCont, out dblMaxDataFCMCyf, out dblMaxDataFCMalgo);

            // Clears green section-1 values before the next pass.
            for (int k = 0; k < dblDataCY.Length; k++)
            {
                dblDataCY[k] = 0;
            }

            // Restores the FC arrays to the caller's order. dblMaxDataFCNCyf will be the second
            // value in Titles[3].
            Array.Copy(dblCotasFCOrig, dblCotasFC, dblCotasFCOrig.Length);
            Array.Copy(bolMarcasFCOrig, bolMarcasFC, bolMarcasFCOrig.Length);
            double dblMaxDataFCNCyf = 0, dblMaxDataFCNalgo = 0;
            bool bolLecturaFCN = false;

            intcountMarks = 0;
            iForExt = 0;

            // Green section-2 series in area 2.
            Series serieCYMark2 = new Series();
            serieCYMark2.ChartType = SeriesChartType.Spline;
            serieCYMark2.BorderWidth = 4;
            serieCYMark2.ChartArea = AreaNombre2;
            serieCYMark2.Color = Color.Green;

            Series marksSTPMark2 = new Series();
            marksSTPMark2.ChartType = SeriesChartType.Point;
            marksSTPMark2.ChartArea = AreaNombre2;
            marksSTPMark2.Color = Color.Green;
            chart.Series.Add(serieCYMark2);
            chart.Series.Add(marksSTPMark2);

            // Section 2 against arcYfcain. Any positive count sets bolLecturaFCN.
            foreach (SeriesCopy arcVWT in ariVWT)
            {
                if (((DatosEnColumna)arcVWT.CopiedSeries.Tag).TipoSensor == DatosEnColumna.SensorType.Compression && ((DatosEnColumna)arcVWT.CopiedSeries.Tag).TipoDato == DatosEnColumna.DataType.CY && intcountMarks < 10)
                {
                    if (bolMarcasFC[intcountMarks] == true)
                    {
                        dblDataCY[intcountMarks] = ChartCalculator.getValueByAreaYSection(arcVWT, arcYfcain, 2, intTipoCurva, datInicio, DatFin, dblBand, out iForExt);

                        if (iForExt > 0)
                        {
                            bolLecturaFCN = true;
                        }
                    }
                    intcountMarks++;
                }
            }

            // Sorts the restored FC arrays.
            for (int j = 0; j < dblDataCY.Length; j++)
            {
                for (int i = 0; i < dblDataCY.Length - 1; i++)
                {
                    if (dblCotasFC[i] < dblCotasFC[i + 1])
                    {
                        double dblAuxValue = dblDataCY[i + 1];
                        double dblAuxValues = dblCotasFC[i + 1];
                        bool bolAuxMarkacB = bolMarcasFC[i + 1];

                        dblDataCY[i + 1] = dblDataCY[i];
                        dblDataCY[i] = dblAuxValue;
                        dblCotasFC[i + 1] = dblCotasFC[i];
                        dblCotasFC[i] = dblAuxValues;
                        bolMarcasFC[i + 1] = bolMarcasFC[i];
                        bolMarcasFC[i] = bolAuxMarkacB;
                    }
                }
            }

            // Adds green section-2 points from the lowest height upwards.
            for (int i = dblDataCY.Length - 1; i >= 0; i--)
            {
                if (dblDataCY[i] >= 0 && dblCotasFC[i] >= 0 && bolMarcasFC[i] == true)
                {
                    DataPoint dt = new DataPoint(dblDataCY[i], dblCotasFC[i]);

                    dt.Tag = dblDataCY[i];
                    serieCYMark2.Points.Add(dt);
                    marksSTPMark2.Points.Add(dt);
                }
            }

            // Number of set FC marks for this pass.
            lngMaxCont = 0;
            for (int i = 0; i < 10; i++)
            {
                if (bolMarcasFC[i] == true)
                {
                    lngMaxCont++;
                }
            }

            // Fills dblMaxDataFCNCyf for Titles[3].
            ChartCalculator.getValuesCurva(dblDataCY, dblCotasFC, bolMarcasFC, lngMaxCont, out dblMaxDataFCNCyf, out dblMaxDataFCNalgo);

            // Clears green section-2 values.
            for (int k = 0; k < dblDataCY.Length; k++)
            {
                dblDataCY[k] = 0;
            }

            // Restores FC order. dblMaxDataFCpCyf will be the second value in Titles[4].
            Array.Copy(dblCotasFCOrig, dblCotasFC, dblCotasFCOrig.Length);
            Array.Copy(bolMarcasFCOrig, bolMarcasFC, bolMarcasFCOrig.Length);
            double dblMaxDataFCpCyf = 0, dblMaxDataFCpAlgo = 0;
            bool bolLecturaFCp = false;

            intcountMarks = 0;
            iForExt = 0;

            // Green section-3 series in area 3.
            Series serieCYMark3 = new Series();
            serieCYMark3.ChartType = SeriesChartType.Spline;
            serieCYMark3.BorderWidth = 4;
            serieCYMark3.ChartArea = AreaNombre3;
            serieCYMark3.Color = Color.Green;

            Series marksSTPMark3 = new Series();
            marksSTPMark3.ChartType = SeriesChartType.Point;
            marksSTPMark3.ChartArea = AreaNombre3;
            marksSTPMark3.Color = Color.Green;

            chart.Series.Add(serieCYMark3);
            chart.Series.Add(marksSTPMark3);

            // Section 3 against arcYfcain. Any positive count sets bolLecturaFCp.
            foreach (SeriesCopy arcVWT in ariVWT)
            {
                if (((DatosEnColumna)arcVWT.CopiedSeries.Tag).TipoSensor == DatosEnColumna.SensorType.Compression && ((DatosEnColumna)arcVWT.CopiedSeries.Tag).TipoDato == DatosEnColumna.DataType.CY && intcountMarks < 10)
                {
                    if (bolMarcasFC[intcountMarks] == true)
                    {
                        dblDataCY[intcountMarks] = ChartCalculator.getValueByAreaYSection(arcVWT, arcYfcain, 3, intTipoCurva, datInicio, DatFin, dblBand, out iForExt);

                        if (iForExt > 0)
                        {
                            bolLecturaFCp = true;
                        }
                    }
                    intcountMarks++;
                }
            }

            // Sorts the restored FC arrays.
            for (int j = 0; j < dblDataCY.Length; j++)
            {
                for (int i = 0; i < dblDataCY.Length - 1; i++)
                {
                    if (dblCotasFC[i] < dblCotasFC[i + 1])
                    {
                        double dblAuxValue = dblDataCY[i + 1];
                        double dblAuxValues = dblCotasFC[i + 1];
                        bool bolAuxMarkacB = bolMarcasFC[i + 1];

                        dblDataCY[i + 1] = dblDataCY[i];
                        dblDataCY[i] = dblAuxValue;
                        dblCotasFC[i + 1] = dblCotasFC[i];
                        dblCotasFC[i] = dblAuxValues;
                        bolMarcasFC[i + 1] = bolMarcasFC[i];
                        bolMarcasFC[i] = bolAuxMarkacB;
                    }
                }
            }

            // Adds green section-3 points from the lowest height upwards.
            for (int i = dblDataCY.Length - 1; i >= 0; i--)
            {
                if (dblDataCY[i] >= 0 && dblCotasFC[i] >= 0 && bolMarcasFC[i] == true)
                {
                    DataPoint dt = new DataPoint(dblDataCY[i], dblCotasFC[i]);

                    dt.Tag = dblDataCY[i];
                    serieCYMark3.Points.Add(dt);
                    marksSTPMark3.Points.Add(dt);
                }
            }

            // Number of set FC marks for this pass.
            lngMaxCont = 0;
            for (int i = 0; i < 10; i++)
            {
                if (bolMarcasFC[i] == true)
                {
                    lngMaxCont++;
                }
            }

            // Fills dblMaxDataFCpCyf for Titles[4].
            ChartCalculator.getValuesCurva(dblDataCY, dblCotasFC, bolMarcasFC, lngMaxCont, out dblMaxDataFCpCyf, out dblMaxDataFCpAlgo);

            // Clears green section-3 values.
            for (int k = 0; k < dblDataCY.Length; k++)
            {
                dblDataCY[k] = 0;
            }

            // Restores FC order for the last green pass. dblMaxDataVWTAux will be the second value
            // in Titles[5].
            Array.Copy(dblCotasFCOrig, dblCotasFC, dblCotasFCOrig.Length);
            Array.Copy(bolMarcasFCOrig, bolMarcasFC, bolMarcasFCOrig.Length);
            double dblMaxDataVWTAux = 0, dblMaxDataSTPWinterAux = 0;
            bool bolLecturaFCmarcasB = false;

            intcountMarks = 0;
            iForExt = 0;

            // Green section-4 series in area 4.
            Series serieCYMark4 = new Series();
            serieCYMark4.ChartType = SeriesChartType.Spline;
            serieCYMark4.BorderWidth = 4;
            serieCYMark4.ChartArea = AreaNombre4;
            serieCYMark4.Color = Color.Green;

            Series marksSTPMark4 = new Series();
            marksSTPMark4.ChartType = SeriesChartType.Point;
            marksSTPMark4.ChartArea = AreaNombre4;
            marksSTPMark4.Color = Color.Green;
            chart.Series.Add(serieCYMark4);
            chart.Series.Add(marksSTPMark4);

            // Section 4 against arcYfcain. Any positive count sets bolLecturaFCmarcasB.
            foreach (SeriesCopy arcVWT in ariVWT)
            {
                if (((DatosEnColumna)arcVWT.CopiedSeries.Tag).TipoSensor == DatosEnColumna.SensorType.Compression && ((DatosEnColumna)arcVWT.CopiedSeries.Tag).TipoDato == DatosEnColumna.DataType.CY && intcountMarks < 10)
                {
                    if (bolMarcasFC[intcountMarks] == true)
                    {
                        dblDataCY[intcountMarks] = ChartCalculator.getValueByAreaYSection(arcVWT, arcYfcain, 4, intTipoCurva, datInicio, DatFin, dblBand, out iForExt);

                        if (iForExt > 0)
                        {
                            bolLecturaFCmarcasB = true;
                        }
                    }
                    intcountMarks++;
                }
            }

            // Last sort of the FC arrays. No restore follows, so the caller's dblCotasFC and
            // bolMarcasFC are left in this order on return.
            for (int j = 0; j < dblDataCY.Length; j++)
            {
                for (int i = 0; i < dblDataCY.Length - 1; i++)
                {
                    if (dblCotasFC[i] < dblCotasFC[i + 1])
                    {
                        double dblAuxValue = dblDataCY[i + 1];
                        double dblAuxValues = dblCotasFC[i + 1];
                        bool bolAuxMarkacB = bolMarcasFC[i + 1];

                        dblDataCY[i + 1] = dblDataCY[i];
                        dblDataCY[i] = dblAuxValue;
                        dblCotasFC[i + 1] = dblCotasFC[i];
                        dblCotasFC[i] = dblAuxValues;
                        bolMarcasFC[i + 1] = bolMarcasFC[i];
                        bolMarcasFC[i] = bolAuxMarkacB;
                    }
                }
            }

            // Adds green section-4 points from the lowest height upwards.
            for (int i = dblDataCY.Length - 1; i >= 0; i--)
            {
                if (dblDataCY[i] >= 0 && dblCotasFC[i] >= 0 && bolMarcasFC[i] == true)
                {
                    DataPoint dt = new DataPoint(dblDataCY[i], dblCotasFC[i]);

                    dt.Tag = dblDataCY[i];
                    serieCYMark4.Points.Add(dt);
                    marksSTPMark4.Points.Add(dt);
                }
            }

            // Number of set FC marks for this pass.
            lngMaxCont = 0;
            for (int i = 0; i < 10; i++)
            {
                if (bolMarcasFC[i] == true)
                {
                    lngMaxCont++;
                }
            }

            // Fills dblMaxDataVWTAux for Titles[5].
            ChartCalculator.getValuesCurva(dblDataCY, dblCotasFC, bolMarcasFC, lngMaxCont, out dblMaxDataVWTAux, out dblMaxDataSTPWinterAux);

            // Each of the eight series pairs is enabled only if its own pass had at least one call
            // with a positive count.
            serie.Enabled = bolLectura;
            marks.Enabled = bolLectura;
            serie2.Enabled = bolLecturaIgnVWT;
            marks2.Enabled = bolLecturaIgnVWT;
            serie3.Enabled = bolLecturaI2;
            marks3.Enabled = bolLecturaI2;
            serie4.Enabled = bolLecturaFCMnormal;
            marks4.Enabled = bolLecturaFCMnormal;
            serieCYMark.Enabled = bolLecturaFCM;
            marksSTPMark.Enabled = bolLecturaFCM;
            serieCYMark2.Enabled = bolLecturaFCN;
            marksSTPMark2.Enabled = bolLecturaFCN;
            serieCYMark3.Enabled = bolLecturaFCp;
            marksSTPMark3.Enabled = bolLecturaFCp;
            serieCYMark4.Enabled = bolLecturaFCmarcasB;
            marksSTPMark4.Enabled = bolLecturaFCmarcasB;

            // The four title prefixes are looked up by numeric id, one for each area title
            // Titles[2] to Titles[5].
            string FCMString = StringLookup.GetString(1528219024);
            string FCMDerivedString = StringLookup.GetString(1528219083);
            string FCNString = StringLookup.GetString(1528219142);
            string FCNderString = StringLookup.GetString(1528219203);

            // All four section titles use 10-point bold in the family of the first title's default
            // font.
            chart.Titles[2].Font = new Font(miTitule2.Font.FontFamily, 10, FontStyle.Bold);
            chart.Titles[3].Font = new Font(miTitule2.Font.FontFamily, 10, FontStyle.Bold);
            chart.Titles[4].Font = new Font(miTitule2.Font.FontFamily, 10, FontStyle.Bold);
            chart.Titles[5].Font = new Font(miTitule2.Font.FontFamily, 10, FontStyle.Bold);

            // Each title pairs the red and the green first output for the same section. For
            // example, Titles[4] shows section 3's red value, then MilimetrosSegundosString, then
            // section 3's green value.
            chart.Titles[2].Text = FCMString + dblMaxSOI.ToString(MilesimasString) + MilimetrosSegundosString + dblMaxDataFCMCyf.ToString(MilesimasString);
            chart.Titles[3].Text = FCMDerivedString + dblMaxSOIIgnVWT.ToString(MilesimasString) + MilimetrosSegundosString + dblMaxDataFCNCyf.ToString(MilesimasString);
            chart.Titles[4].Text = FCNString + dblMaxXValueIng2.ToString(MilesimasString) + MilimetrosSegundosString + dblMaxDataFCpCyf.ToString(MilesimasString);
            chart.Titles[5].Text = FCNderString + dblMaxFCMnormalAux.ToString(MilesimasString) + MilimetrosSegundosString + dblMaxDataVWTAux.ToString(MilesimasString);

            // Unlike branch 2, both the red and the green series are scanned per area, and the
            // running maximum carries from one to the other. Red points up to X 4 set the maximum
            // to 6; green points at 3 and then 6 skip 3 and raise it to 8, so the axis covers both
            // curves.
            double maxXValue = 0;

            foreach (DataPoint dtPointsLFDC1 in serie.Points)
            {
                if (dtPointsLFDC1.XValue >= maxXValue)
                {
                    chart.ChartAreas[AreaNombre1].AxisX.Maximum = dtPointsLFDC1.XValue + 2;
                    maxXValue = dtPointsLFDC1.XValue;
                }
            }

            foreach (DataPoint dtPointsLFDC1 in serieCYMark.Points)
            {
                if (dtPointsLFDC1.XValue >= maxXValue)
                {
                    chart.ChartAreas[AreaNombre1].AxisX.Maximum = dtPointsLFDC1.XValue + 2;
                    maxXValue = dtPointsLFDC1.XValue;
                }
            }

            // Reset so area 2 is sized only from its own red and green points.
            maxXValue = 0;

            foreach (DataPoint dtPointsLFDC1 in serie2.Points)
            {
                if (dtPointsLFDC1.XValue >= maxXValue)
                {
                    chart.ChartAreas[AreaNombre2].AxisX.Maximum = dtPointsLFDC1.XValue + 2;
                    maxXValue = dtPointsLFDC1.XValue;
                }
            }

            foreach (DataPoint dtPointsLFDC1 in serieCYMark2.Points)
            {
                if (dtPointsLFDC1.XValue >= maxXValue)
                {
                    chart.ChartAreas[AreaNombre2].AxisX.Maximum = dtPointsLFDC1.XValue + 2;
                    maxXValue = dtPointsLFDC1.XValue;
                }
            }

            // Reset for area 3.
            maxXValue = 0;

            foreach (DataPoint dtPointsLFDC1 in serie3.Points)
            {
                if (dtPointsLFDC1.XValue >= maxXValue)
                {
                    chart.ChartAreas[AreaNombre3].AxisX.Maximum = dtPointsLFDC1.XValue + 2;
                    maxXValue = dtPointsLFDC1.XValue;
                }
            }

            foreach (DataPoint dtPointsLFDC1 in serieCYMark3.Points)
            {
                if (dtPointsLFDC1.XValue >= maxXValue)
                {
                    chart.ChartAreas[AreaNombre3].AxisX.Maximum = dtPointsLFDC1.XValue + 2;
                    maxXValue = dtPointsLFDC1.XValue;
                }
            }

            // Reset for area 4.
            maxXValue = 0;

            foreach (DataPoint dtPointsLFDC1 in serie4.Points)
            {
                if (dtPointsLFDC1.XValue >= maxXValue)
                {
                    chart.ChartAreas[AreaNombre4].AxisX.Maximum = dtPointsLFDC1.XValue + 2;
                    maxXValue = dtPointsLFDC1.XValue;
                }
            }

            foreach (DataPoint dtPointsLFDC1 in serieCYMark4.Points)
            {
                if (dtPointsLFDC1.XValue >= maxXValue)
                {
                    chart.ChartAreas[AreaNombre4].AxisX.Maximum = dtPointsLFDC1.XValue + 2;
                    maxXValue = dtPointsLFDC1.XValue;
                }
            }

            // NODATA title for area 1, index 6, at X 25, Y 27, near the middle of the top-left
            // area (12 + 35 / 2 = 29.5). Hidden by default.
            Title miTitule6 = new Title();
            chart.Titles.Add(miTitule6);

            chart.Titles[6].Position.Auto = false;
            chart.Titles[6].Position.X = 25f;
            chart.Titles[6].Position.Y = 27f;

            chart.Titles[6].Text = UiText.NODATA;
            chart.Titles[6].Visible = false;

            // NODATA title for area 2, index 7, at X 75, Y 27. Hidden by default.
            Title miTitule7 = new Title();
            chart.Titles.Add(miTitule7);

            chart.Titles[7].Position.Auto = false;
            chart.Titles[7].Position.X = 75f;
            chart.Titles[7].Position.Y = 27f;

            chart.Titles[7].Text = UiText.NODATA;
            chart.Titles[7].Visible = false;

            // NODATA title for area 3, index 8, at X 25, Y 71, near the middle of the bottom-left
            // area (53 + 17.5 = 70.5).
            Title miTitule8 = new Title();
            chart.Titles.Add(miTitule8);

            chart.Titles[8].Position.Auto = false;
            chart.Titles[8].Position.X = 25f;
            chart.Titles[8].Position.Y = 71f;

            chart.Titles[8].Text = UiText.NODATA;
            chart.Titles[8].Visible = false;

            // NODATA title for area 4, index 9, at X 75, Y 71.
            Title miTitule9 = new Title();
            chart.Titles.Add(miTitule9);

            chart.Titles[9].Position.Auto = false;
            chart.Titles[9].Position.X = 75f;
            chart.Titles[9].Position.Y = 71f;

            chart.Titles[9].Text = UiText.NODATA;
            chart.Titles[9].Visible = false;

            // Area 1 is hidden and its NODATA title shown only when both the red and the green
            // section-1 passes had no readings.
            if (bolLectura == false && bolLecturaFCM == false)
            {
                chart.Titles[6].Visible = true;
                chart.ChartAreas[AreaNombre1].Visible = false;
            }

            // Area 2 is hidden only when both section-2 flags are false.
            if (bolLecturaIgnVWT == false && bolLecturaFCN == false)
            {
                chart.Titles[7].Visible = true;
                chart.ChartAreas[AreaNombre2].Visible = false;
            }

            // Area 3 is hidden only when both section-3 flags are false.
            if (bolLecturaI2 == false && bolLecturaFCp == false)
            {
                chart.Titles[8].Visible = true;
                chart.ChartAreas[AreaNombre3].Visible = false;
            }

            // Area 4 is hidden only when both section-4 flags are false; one curve with readings
            // keeps it visible.
            if (bolLecturaFCMnormal == false && bolLecturaFCmarcasB == false)
            {
                chart.Titles[9].Visible = true;
                chart.ChartAreas[AreaNombre4].Visible = false;
            }
            #endregion Bloque I
        }
    }

    #endregion
}
