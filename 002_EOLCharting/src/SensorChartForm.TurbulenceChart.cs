/*
 * Draws and refreshes one chart for a primary and an optional secondary pair of selected series,
 * and handles the controls that drive it. RebuildCharts clears the chart, and then does the
 * following for each enabled side. It sorts the two selected series into point series limited by
 * the date range and an angle window. It draws that window as a 360-point radar series. After both
 * sides, it adds six spline reference curves. The angle windows and marker values come from
 * validated text boxes and track bars, and many handlers finish by calling RebuildCharts. The
 * marker methods replace their line pair in place, and the primary one compares point ratios with
 * reference values to raise a one-time alert.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using EOLManagerLibrary;

public sealed partial class SensorChartForm : Form, IPageGrid
{
    #region Métodos

    /// <summary>
    /// Grafica los datos.
    /// </summary>
    void RebuildCharts()
    {
        // Every rebuild starts from an empty collection. If either section below returns early,
        // the chart is left with no series at all.
        if (TurbulenceChart.Series.Count > 0)
            TurbulenceChart.Series.Clear();

        #region Grafica chart original

        if (ShowTemperatureCheck.Checked)
        {
            // Both combos need a selection, because their items are cast to SeriesCopy just below.
            if (mainOptionCombo.SelectedIndex < 0 || mainBottomCombo.SelectedIndex < 0)
                return;

            TurbulenceChart.Titles[0].Text = this.BuildTitle();

            SeriesCopy archivo = (SeriesCopy)mainOptionCombo.SelectedItem;
            SeriesCopy archivo2 = (SeriesCopy)mainBottomCombo.SelectedItem;

            Series serieOriginal1 = new Series();
            Series serieOriginal2 = new Series();

            // ClassifyIntoBands fills the two empty series using both selected items, the date
            // range and the primary angle window. The series are then given types and areas here
            // before they are added.
            primarySeries.ClassifyIntoBands(archivo, archivo2, serieOriginal1, serieOriginal2, startDate, endDate, firstVisibleRow, lastVisibleRow);
            // Layout is picked from the first selected item's copied series. That decides whether
            // the second area is visible.
            ApplyChartAreaLayout(archivo.CopiedSeries);

            serieOriginal1.ChartType = SeriesChartType.Point;
            serieOriginal2.ChartType = SeriesChartType.Point;
            serieOriginal1.ChartArea = StringLookup.GetString(1528221440);
            serieOriginal2.ChartArea = StringLookup.GetString(1528221468);

            #region Chart "cenital"

            Series serieRadar = new Series();
            serieRadar.ChartType = SeriesChartType.Radar;
            // The radar values below are either 0 or 100, so fixing the maximum at 100 lets a
            // selected angle reach the outer edge.
            TurbulenceChart.ChartAreas[StringLookup.GetString(1528221496)].AxisY.Maximum = 100;
            TurbulenceChart.ChartAreas[StringLookup.GetString(1528221496)].AxisY.LineDashStyle = ChartDashStyle.NotSet;
            TurbulenceChart.ChartAreas[StringLookup.GetString(1528221496)].BorderDashStyle = ChartDashStyle.Solid;

            // These are 360 slots, one per whole degree from 0 to 359. Array.Resize on a null
            // reference allocates a new array, so every y starts at 0 and only angles inside the
            // window are raised to 100.
            int [] x = null;
            Array.Resize(ref x, 360);
            double[] y  = null;
            Array.Resize(ref y, 360);

            // A normal window runs from start to end. For example, start 30 and end 90 marks
            // degrees 30 through 90, which is 61 points.
            if (firstVisibleRow <= lastVisibleRow)
            {
                for (int i = 0; i <= 359; i++)
                {
                    x[i] = i;
                    if (i >= firstVisibleRow && i <= lastVisibleRow)
                        y[i] = 100;
                }
            }
            else
            {
                // With start greater than end, the window wraps past 0. Because end is less than
                // start, the first test reduces to i <= end and the second to i >= start. For
                // example, start 350 and end 10 marks 0–10 and 350–359, which is 21 points.
                for (int i = 0; i <= 359; i++)
                {
                    x[i] = i;
                    if (i <= firstVisibleRow && i <= lastVisibleRow)
                        y[i] = 100;

                    if (i >= lastVisibleRow && i >= firstVisibleRow)
                        y[i] = 100;
                }
            }

            serieRadar.ChartArea = StringLookup.GetString(1528221496);
            serieRadar.Points.DataBindXY(x, y);
            TurbulenceChart.Series.Add(serieRadar);

            #endregion

            // When bodyZoomCheck is checked, only the radar window is drawn for this side, and the
            // classified points are left out.
            if (!bodyZoomCheck.Checked)
            {
                TurbulenceChart.Series.Add(serieOriginal1);
                TurbulenceChart.Series.Add(serieOriginal2);
            }

            TurbulenceChart.Titles[1].Text = UiText.FormMain_ConsultaValoresTitulo + mainOptionCombo.Text.TrimEnd() + StringLookup.GetString(1528221396) + UiText.FormMain_graficarDatos + startDate.ToShortDateString() + UiText.FormMain_y + endDate.ToShortDateString() + StringLookup.GetString(1528221378);

            TurbulenceChart.ChartAreas[StringLookup.GetString(1528221496)].RecalculateAxesScale();
            TurbulenceChart.Titles[2].Visible = true;
            TurbulenceChart.Titles[3].Visible = true;

            // Marker lines are added after the point series, so they appear in the collection
            // after them.
            UpdatePrimaryMarker();

            // Setting this flag allows the date-change handlers to rebuild the chart from now on.
            currentNeedsRedraw = true;
        }

        #endregion

        #region Grafica chartCopy

        // The secondary section runs after the primary one. When both are enabled, it overwrites
        // the primary's titles.
        if (hasSecondaryData && ShowReactiveCheck.Checked)
        {
            if (altPrimarySensorBox.SelectedIndex < 0 || altSecondarySensorBox.SelectedIndex < 0)
                return;

            TurbulenceChart.Titles[0].Text = this.BuildCombinedTitle();
            TurbulenceChart.Titles[1].Text = string.Empty;

            SeriesCopy archivo1 = (SeriesCopy)altPrimarySensorBox.SelectedItem;
            SeriesCopy archivo2 = (SeriesCopy)altSecondarySensorBox.SelectedItem;

            Series serieCopy1 = new Series();
            Series serieCopy2 = new Series();

            // This is the same classification as the primary side, using secondarySeries and the
            // alternate angle window.
            secondarySeries.ClassifyIntoBands(archivo1, archivo2, serieCopy1, serieCopy2, startDate, endDate, altRangeStart, altRangeEnd);

            // The layout is applied again only if the second area is hidden, so a split set by the
            // primary side is kept.
            if (!TurbulenceChart.ChartAreas[StringLookup.GetString(1528221468)].Visible)
                ApplyChartAreaLayout(archivo1.CopiedSeries);

            serieCopy1.ChartType = SeriesChartType.Point;
            serieCopy2.ChartType = SeriesChartType.Point;
            serieCopy1.ChartArea = StringLookup.GetString(1528221440);
            serieCopy2.ChartArea = StringLookup.GetString(1528221468);

            #region Chart "cenital"

            Series chartR = new Series();
            chartR.ChartType = SeriesChartType.Radar;
            TurbulenceChart.ChartAreas[StringLookup.GetString(1528221524)].AxisY.Maximum = 100;
            TurbulenceChart.ChartAreas[StringLookup.GetString(1528221524)].AxisY.LineDashStyle = ChartDashStyle.NotSet;
            TurbulenceChart.ChartAreas[StringLookup.GetString(1528221524)].BorderDashStyle = ChartDashStyle.Solid;

            int[] angulos = null;
            Array.Resize(ref angulos, 360);
            double[] y = null;
            Array.Resize(ref y, 360);

            // This uses the same straight and wrap-around window rules as the primary radar,
            // applied to altRangeStart and altRangeEnd.
            if (altRangeStart <= altRangeEnd)
            {
                for (int i = 0; i <= 359; i++)
                {
                    angulos[i] = i;
                    if (i >= altRangeStart && i <= altRangeEnd)
                        y[i] = 100;
                }
            }
            else
            {
                for (int i = 0; i <= 359; i++)
                {
                    angulos[i] = i;
                    if (i <= altRangeStart && i <= altRangeEnd)
                        y[i] = 100;

                    if (i >= altRangeEnd && i >= altRangeStart)
                        y[i] = 100;
                }
            }

            chartR.ChartArea = StringLookup.GetString(1528221524);
            chartR.Points.DataBindXY(angulos, y);
            TurbulenceChart.Series.Add(chartR);

            #endregion

            if (!bodyZoomCheck.Checked)
            {
                TurbulenceChart.Series.Add(serieCopy1);
                TurbulenceChart.Series.Add(serieCopy2);
            }

            // This rescales the primary radar area, not the secondary radar area used above.
            TurbulenceChart.ChartAreas[StringLookup.GetString(1528221496)].RecalculateAxesScale();
            TurbulenceChart.Titles[2].Visible = true;
            TurbulenceChart.Titles[3].Visible = true;

            UpdateSecondaryMarker();

            // This flag records that the secondary side has been drawn.
            currentDualPending = true;
        }

        #endregion

        #region Series comunes a chartOriginal y chartCopy

        // These six spline curves are rebuilt every time, whichever sides are enabled. The first
        // three go to one area and the last three to the other.
        Series seriestot = new Series();
        Series seriestot1 = new Series();
        Series seriemedichar = new Series();
        Series seriemedichar1 = new Series();
        Series serieChart = new Series();
        Series serieChart1 = new Series();

        seriestot.Name = StringLookup.GetString(1528233169);
        seriestot1.Name = StringLookup.GetString(1528233191);
        seriemedichar.Name = StringLookup.GetString(1528233205);
        seriemedichar1.Name = StringLookup.GetString(1528233227);
        serieChart.Name = StringLookup.GetString(1528233241);
        serieChart1.Name = StringLookup.GetString(1528233263);

        seriestot.ChartType = SeriesChartType.Spline;
        seriestot1.ChartType = SeriesChartType.Spline;
        seriemedichar.ChartType = SeriesChartType.Spline;
        seriemedichar1.ChartType = SeriesChartType.Spline;
        serieChart.ChartType = SeriesChartType.Spline;
        serieChart1.ChartType = SeriesChartType.Spline;

        seriestot.Color = Color.DarkGreen;
        seriestot1.Color = Color.Red;
        seriemedichar.Color = Color.DarkViolet;
        seriemedichar1.Color = Color.DarkGreen;
        serieChart.Color = Color.Red;
        serieChart1.Color = Color.DarkViolet;

        // Reference curves use the current logger's model code when a logger is present. Otherwise
        // they use model code 2.
        if (hasFirstLogger)
        {
            primarySeries.FillReferenceCurves(seriestot, seriestot1, seriemedichar, seriemedichar1, serieChart, serieChart1, currentLogger.Model_Code);
        }
        else
        {
            primarySeries.FillReferenceCurves(seriestot, seriestot1, seriemedichar, seriemedichar1, serieChart, serieChart1, 2);
        }

        seriestot.BorderWidth = 2;
        seriestot1.BorderWidth = 2;
        seriemedichar.BorderWidth = 2;
        seriemedichar1.BorderWidth = 2;
        serieChart.BorderWidth = 2;
        serieChart1.BorderWidth = 2;

        TurbulenceChart.Series.Add(seriestot);
        TurbulenceChart.Series.Add(seriestot1);
        TurbulenceChart.Series.Add(seriemedichar);
        TurbulenceChart.Series.Add(seriemedichar1);
        TurbulenceChart.Series.Add(serieChart);
        TurbulenceChart.Series.Add(serieChart1);

        seriestot.ChartArea = StringLookup.GetString(1528221440);
        seriestot1.ChartArea = StringLookup.GetString(1528221440);
        seriemedichar.ChartArea = StringLookup.GetString(1528221440);
        seriemedichar1.ChartArea = StringLookup.GetString(1528221468);
        serieChart.ChartArea = StringLookup.GetString(1528221468);
        serieChart1.ChartArea = StringLookup.GetString(1528221468);

        #endregion
    }

    /// <summary>
    /// Ajusta la disposición de las zonas del gráfico según la columna de la serie.
    /// </summary>
    public void ApplyChartAreaLayout(Series series)
    {
        // The series Tag must hold a DatosEnColumna, or this cast throws.
        string descripcion = ((DatosEnColumna)series.Tag).DescripcionFija;

        // The first group of descriptions splits the space: each area gets height 41, with one at
        // Y 15 and the other at Y 58. The second group gives the first area height 100 and hides
        // the second. Any other description leaves the layout unchanged.
        if (descripcion == StringLookup.GetString(1528233277) ||
            descripcion == StringLookup.GetString(1528233289))
        {
            // habilitar zona Copy 
            TurbulenceChart.ChartAreas[StringLookup.GetString(1528221440)].Position.Height = 41;
            TurbulenceChart.ChartAreas[StringLookup.GetString(1528221440)].Position.X = 1;
            TurbulenceChart.ChartAreas[StringLookup.GetString(1528221440)].Position.Y = 15;

            TurbulenceChart.ChartAreas[StringLookup.GetString(1528221468)].Visible = true;
            TurbulenceChart.ChartAreas[StringLookup.GetString(1528221468)].Position.Height = 41;
            TurbulenceChart.ChartAreas[StringLookup.GetString(1528221468)].Position.X = 1;
            TurbulenceChart.ChartAreas[StringLookup.GetString(1528221468)].Position.Y = 58;
        }
        else if (descripcion == StringLookup.GetString(1528233301) ||
                 descripcion == StringLookup.GetString(1528233313) ||
                 descripcion == StringLookup.GetString(1528233325) ||
                 descripcion == StringLookup.GetString(1528233337) ||
                 descripcion == StringLookup.GetString(1528233349) ||
                 descripcion == StringLookup.GetString(1528233361) ||
                 descripcion == StringLookup.GetString(1528233373) ||
                 descripcion == StringLookup.GetString(1528233385))
        {
            // des habilitar zona Original
            TurbulenceChart.ChartAreas[StringLookup.GetString(1528221440)].Position.Height = 100;
            TurbulenceChart.ChartAreas[StringLookup.GetString(1528221440)].Position.X = 1;
            TurbulenceChart.ChartAreas[StringLookup.GetString(1528221440)].Position.Y = 15;

            TurbulenceChart.ChartAreas[StringLookup.GetString(1528221468)].Visible = false;
        }
    }

    #endregion

    #region Event handlers

    void OnPrimaryFirstComboChanged(object sender, EventArgs e)
    {
        RebuildCharts();
    }

    void OnPrimarySecondComboChanged(object sender, EventArgs e)
    {
        RebuildCharts();
    }

    /// <summary>
    /// Cambia el angulo inicial chart original.
    /// </summary>
    void OnPrimaryStartTextValidated(object sender, EventArgs e)
    {
        int valor;

        // Text that is not a number, or that falls outside 0–359, is replaced with the last
        // accepted start angle. Only a valid value moves the track bar and redraws.
        if (int.TryParse(mainBottomTextBox.Text, out valor))
        {
            if (valor >= 0 && valor < 360)
            {
                firstVisibleRow = valor;
                mainTrack.Value = valor;
                RebuildCharts();
            }
            else
                mainBottomTextBox.Text = firstVisibleRow.ToString();
        }
        else
            mainBottomTextBox.Text = firstVisibleRow.ToString();
    }

    /// <summary>
    /// Cambia el angulo final chart original.
    /// </summary>
    void OnPrimaryEndTextValidated(object sender, EventArgs e)
    {
        int valor;

        // This uses the same rule as the start angle. An invalid end angle restores the text, and
        // a valid one updates the secondary track bar and redraws.
        if (int.TryParse(mainSideTextBox.Text, out valor))
        {
            if (valor >= 0 && valor < 360)
            {
                lastVisibleRow = valor;
                mainSecondaryTrack.Value = valor;
                RebuildCharts();
            }
            else
                mainSideTextBox.Text = lastVisibleRow.ToString();
        }
        else
            mainSideTextBox.Text = lastVisibleRow.ToString();
    }

    /// <summary>
    /// Modifica el texto en el textbox de angulo inicial Original
    /// </summary>
    void OnPrimaryStartTrackScrolled(object sender, EventArgs e)
    {
        // Scrolling only updates the field and the text box. This handler does not redraw the
        // chart itself.
        firstVisibleRow = mainTrack.Value;
        mainBottomTextBox.Text = firstVisibleRow.ToString();
    }

    /// <summary>
    /// Modifica el texto en el textbox de angulo final Original
    /// </summary>
    void OnPrimaryEndTrackScrolled(object sender, EventArgs e)
    {
        lastVisibleRow = mainSecondaryTrack.Value;
        mainSideTextBox.Text = lastVisibleRow.ToString();
    }

    void OnMarkerTextValidated(object sender, EventArgs e)
    {
        int valor;

        // The marker value only has to be non-negative, with no upper limit. Accepting it redraws
        // the marker lines without a full rebuild.
        if (int.TryParse(mainLowerTextBox.Text, out valor))
        {
            if (valor >= 0)
            {
                markerAngle = valor;
                UpdatePrimaryMarker();
            }
            else
                mainLowerTextBox.Text = markerAngle.ToString();
        }
        else
            mainLowerTextBox.Text = markerAngle.ToString();
    }

    void OnOverlayToggled(object sender, EventArgs e)
    {
        RebuildCharts();
    }

    #region Eventos TabBarCopy

    void OnSecondaryChartRefreshRequested(object sender, EventArgs e)
    {
        RebuildCharts();
    }

    void OnSecondaryStartTextValidated(object sender, System.EventArgs e)
    {
        int valor;

        // The secondary start angle follows the same 0–359 check as the primary one.
        if (int.TryParse(altRangeStartTextBox.Text, out valor))
        {
            if (valor >= 0 && valor < 360)
            {
                altRangeStart = valor;
                altRangeStartTrackBar.Value = valor;
                RebuildCharts();
            }
            else
                altRangeStartTextBox.Text = altRangeStart.ToString();
        }
        else
            altRangeStartTextBox.Text = altRangeStart.ToString();
    }

    void OnSecondaryStartTrackScrolled(object sender, EventArgs e)
    {
        // This updates the field and the text box only, without redrawing.
        altRangeStart = altRangeStartTrackBar.Value;
        altRangeStartTextBox.Text = altRangeStart.ToString();
    }

    void OnSecondaryEndTextValidated(object sender, System.EventArgs e)
    {
        int valor;

        // The secondary end angle uses the same 0–359 validation and restore rule.
        if (int.TryParse(altRangeEndTextBox.Text, out valor))
        {
            if (valor >= 0 && valor < 360)
            {
                altRangeEnd = valor;
                altRangeEndTrackBar.Value = valor;
                RebuildCharts();
            }
            else
                altRangeEndTextBox.Text = altRangeEnd.ToString();
        }
        else
            altRangeEndTextBox.Text = altRangeEnd.ToString();
    }

    void OnSecondaryEndTrackScrolled(object sender, EventArgs e)
    {
        altRangeEnd = altRangeEndTrackBar.Value;
        altRangeEndTextBox.Text = altRangeEnd.ToString();
    }

    void OnSecondaryMarkerTextValidated(object sender, EventArgs e)
    {
        int valor;

        // The secondary marker step only needs to be non-negative. It refreshes only the grey
        // marker lines.
        if (int.TryParse(altStepTextBox.Text, out valor))
        {
            if (valor >= 0)
            {
                altRangeStep = valor;
                UpdateSecondaryMarker();
            }
            else
                altStepTextBox.Text = altRangeStep.ToString();
        }
        else
            altStepTextBox.Text = altRangeStep.ToString();
    }

    void OnPrimaryEnabledChanged(object sender, EventArgs e)
    {
        // With no rows in the grid, the checkbox is forced back to checked, so this side cannot be
        // switched off while empty.
        if (primaryGrid.RowCount > 0)
        {
            if (ShowTemperatureCheck.Checked)
            {
                // Showing the side makes its radar area and its five legends visible. Hiding it
                // disables all of them.
                this.ShowPrimaryArea();

                TurbulenceChart.ChartAreas[StringLookup.GetString(1528221496)].Visible = true;
                TurbulenceChart.Legends[StringLookup.GetString(1528218037)].Enabled = true;
                TurbulenceChart.Legends[StringLookup.GetString(1528218063)].Enabled = true;
                TurbulenceChart.Legends[StringLookup.GetString(1528217970)].Enabled = true;
                TurbulenceChart.Legends[StringLookup.GetString(1528218073)].Enabled = true;
                TurbulenceChart.Legends[StringLookup.GetString(1528218296)].Enabled = true;
            }
            else
            {
                TurbulenceChart.ChartAreas[StringLookup.GetString(1528221496)].Visible = false;
                TurbulenceChart.Legends[StringLookup.GetString(1528218037)].Enabled = false;
                TurbulenceChart.Legends[StringLookup.GetString(1528218063)].Enabled = false;
                TurbulenceChart.Legends[StringLookup.GetString(1528217970)].Enabled = false;
                TurbulenceChart.Legends[StringLookup.GetString(1528218073)].Enabled = false;
                TurbulenceChart.Legends[StringLookup.GetString(1528218296)].Enabled = false;
            }
        }
        else
            ShowTemperatureCheck.Checked = true;
    }

    void OnSecondaryEnabledChanged(object sender, EventArgs e)
    {
        // This mirrors the primary handler. An empty secondary grid keeps its checkbox checked.
        if (secondaryGrid.RowCount > 0)
        {
            if (ShowReactiveCheck.Checked)
            {
                this.ShowSecondaryArea();

                TurbulenceChart.ChartAreas[StringLookup.GetString(1528221524)].Visible = true;
                TurbulenceChart.Legends[StringLookup.GetString(1528218314)].Enabled = true;
                TurbulenceChart.Legends[StringLookup.GetString(1528218324)].Enabled = true;
                TurbulenceChart.Legends[StringLookup.GetString(1528233125)].Enabled = true;
                TurbulenceChart.Legends[StringLookup.GetString(1528233143)].Enabled = true;
                TurbulenceChart.Legends[StringLookup.GetString(1528233158)].Enabled = true;
            }
            else
            {
                // Unlike the primary handler, unchecking here also calls HideSecondaryArea before
                // disabling the area and legends.
                this.HideSecondaryArea();

                TurbulenceChart.ChartAreas[StringLookup.GetString(1528221524)].Visible = false;
                TurbulenceChart.Legends[StringLookup.GetString(1528218314)].Enabled = false;
                TurbulenceChart.Legends[StringLookup.GetString(1528218324)].Enabled = false;
                TurbulenceChart.Legends[StringLookup.GetString(1528233125)].Enabled = false;
                TurbulenceChart.Legends[StringLookup.GetString(1528233143)].Enabled = false;
                TurbulenceChart.Legends[StringLookup.GetString(1528233158)].Enabled = false;
            }
        }
        else
            ShowReactiveCheck.Checked = true;
    }
    #endregion

    /// <summary>
    /// Dibuja las líneas del marcador. Cuando la desviación promedio respecto de los valores
    /// de referencia supera el 5 % se avisa visualmente.
    /// </summary>
    void UpdatePrimaryMarker()
    {
        Series serieMarcador1 = new Series();
        Series serieMarcador2 = new Series();

        serieMarcador1.ChartArea = StringLookup.GetString(1528221440);
        serieMarcador2.ChartArea = StringLookup.GetString(1528221468);
        serieMarcador1.ChartType = SeriesChartType.FastLine;
        serieMarcador2.ChartType = SeriesChartType.FastLine;
        serieMarcador1.Color = Color.Black;
        serieMarcador2.Color = Color.Black;
        serieMarcador1.BorderWidth = 2;
        serieMarcador2.BorderWidth = 2;

        // AddBandPercentilePoints fills both marker series from the primary data at markerAngle.
        // The ratios below are taken from the points it produces.
        primarySeries.AddBandPercentilePoints(serieMarcador1, serieMarcador2, markerAngle);

        // When the collection already holds a marker pair, that pair is overwritten instead of
        // appended, so repeated marker updates do not keep growing the collection.
        int indiceMarcador = -1;
        // The loop stops one short of the end so that the found index plus one is always a valid
        // slot for the second marker.
        for (int i = 0; i < TurbulenceChart.Series.Count - 1; i++)
            if (TurbulenceChart.Series[i].ChartType == SeriesChartType.FastLine && TurbulenceChart.Series[i].Color == Color.Black) { indiceMarcador = i; break; }

        if (indiceMarcador >= 0)
        {
            TurbulenceChart.Series[indiceMarcador] = serieMarcador1;
            TurbulenceChart.Series[indiceMarcador + 1] = serieMarcador2;
        }
        else
        {
            TurbulenceChart.Series.Add(serieMarcador1);
            TurbulenceChart.Series.Add(serieMarcador2);
        }

        // For logger model 2, the thirteen reference ratios are set to fixed values. For other
        // models, the ratio fields keep whatever values they already hold.
        if (hasFirstLogger && currentLogger.Model_Code == 2)
        {
            ReferenceRatio01 = 2.2039500000000003;
            ReferenceRatio02 = 2.1073500000000003;

            ReferenceRatio03 = 2.0391;
            ReferenceRatio04 = 1.9593000000000003;

            ReferenceRatio05 = 1.9026;
            ReferenceRatio06 = 1.85325;

            ReferenceRatio07 = 1.806;
            ReferenceRatio08 = 1.7734500000000002;

            ReferenceRatio09 = 1.74405;
            ReferenceRatio10 = 1.7283;
            ReferenceRatio11 = 1.7283;
            ReferenceRatio12 = 1.7283;
            ReferenceRatio13 = 1.6947;
        }

        // A ratio that cannot be computed stays 0, so it still counts in the six-way average
        // below.
        double errorRatio06 = 0;
        double errorRatio07 = 0;
        double errorRatio08 = 0;
        double errorRatio09 = 0;
        double errorRatio10 = 0;
        double errorRatio11 = 0;

        if (serieMarcador1.Points.Count > 5 && serieMarcador2.Points.Count > 5)
            if (serieMarcador1.Points[5].YValues[0] > 0 && serieMarcador2.Points[5].YValues[0] > 0)
            {
                // This is the relative deviation at index 5. For example, marker values 3.8 and
                // 2.0 give 1.9, and (1.9 − 1.85325) / 1.85325 ≈ 0.025, which is 2.5 %.
                errorRatio06 = ((serieMarcador1.Points[5].YValues[0] / serieMarcador2.Points[5].YValues[0]) - ReferenceRatio06) / ReferenceRatio06;
            }

        // Indices 6 to 10 use the same formula, each compared with its own reference ratio. A pair
        // is skipped unless both values are above zero, which also avoids dividing by zero.
        if (serieMarcador1.Points.Count > 6 && serieMarcador2.Points.Count > 6)
            if (serieMarcador1.Points[6].YValues[0] > 0 && serieMarcador2.Points[6].YValues[0] > 0)
            {
                errorRatio07 = ((serieMarcador1.Points[6].YValues[0] / serieMarcador2.Points[6].YValues[0]) - ReferenceRatio07) / ReferenceRatio07;
            }

        if (serieMarcador1.Points.Count > 7 && serieMarcador2.Points.Count > 7)
            if (serieMarcador1.Points[7].YValues[0] > 0 && serieMarcador2.Points[7].YValues[0] > 0)
            {
                errorRatio08 = ((serieMarcador1.Points[7].YValues[0] / serieMarcador2.Points[7].YValues[0]) - ReferenceRatio08) / ReferenceRatio08;
            }

        if (serieMarcador1.Points.Count > 8 && serieMarcador2.Points.Count > 8)
            if (serieMarcador1.Points[8].YValues[0] > 0 && serieMarcador2.Points[8].YValues[0] > 0)
            {
                errorRatio09 = ((serieMarcador1.Points[8].YValues[0] / serieMarcador2.Points[8].YValues[0]) - ReferenceRatio09) / ReferenceRatio09;
            }

        if (serieMarcador1.Points.Count > 9 && serieMarcador2.Points.Count > 9)
            if (serieMarcador1.Points[9].YValues[0] > 0 && serieMarcador2.Points[9].YValues[0] > 0)
            {
                errorRatio10 = ((serieMarcador1.Points[9].YValues[0] / serieMarcador2.Points[9].YValues[0]) - ReferenceRatio10) / ReferenceRatio10;
            }

        if (serieMarcador1.Points.Count > 10 && serieMarcador2.Points.Count > 10)
            if (serieMarcador1.Points[10].YValues[0] > 0 && serieMarcador2.Points[10].YValues[0] > 0)
            {
                errorRatio11 = ((serieMarcador1.Points[10].YValues[0] / serieMarcador2.Points[10].YValues[0]) - ReferenceRatio11) / ReferenceRatio11;
            }

        // The average is taken only when both markers have at least 13 points. It always divides
        // by 6, even when some ratios were skipped.
        if (serieMarcador1.Points.Count > 12 && serieMarcador2.Points.Count > 12)
        {
            double coeficienteNormalizadoPromedio = (errorRatio06 + errorRatio07 + errorRatio08 + errorRatio09 + errorRatio10 + errorRatio11) / 6;

            // A deviation of −5 % or below, or +5 % or above, opens a message dialog. alertShown
            // allows only one dialog, because once it is set neither branch runs again.
            if (coeficienteNormalizadoPromedio <= -0.05 && !alertShown)
            {
                alertShown = true;
                MessageDialog tostGenerico = new MessageDialog();
                // The dialog is shown first and then given its text, so Refresh repaints it with
                // the message.
                tostGenerico.Show();

                tostGenerico.messageLabel.Text = UiText.FormMain_graficarDatos3;
                tostGenerico.Refresh();
            }
            if (coeficienteNormalizadoPromedio >= 0.05 && !alertShown)
            {
                alertShown = true;
                MessageDialog tostGenerico = new MessageDialog();
                tostGenerico.Show();

                tostGenerico.messageLabel.Text = UiText.FormMain_graficarDatos4;
                tostGenerico.Refresh();
            }
        }
    }

    /// <summary>
    /// Dibuja las líneas del marcador del chart copy.
    /// </summary>
    void UpdateSecondaryMarker()
    {
        Series serieMarcador1 = new Series();
        Series serieMarcador2 = new Series();

        serieMarcador1.ChartArea = StringLookup.GetString(1528221440);
        serieMarcador2.ChartArea = StringLookup.GetString(1528221468);
        serieMarcador1.ChartType = SeriesChartType.FastLine;
        serieMarcador2.ChartType = SeriesChartType.FastLine;
        serieMarcador1.Color = Color.DarkGray;
        serieMarcador2.Color = Color.DarkGray;
        serieMarcador1.BorderWidth = 2;
        serieMarcador2.BorderWidth = 2;

        // These markers are grey and use altRangeStep. They are placed in the same two areas as
        // the primary black markers, and no ratio check is done.
        secondarySeries.AddBandPercentilePoints(serieMarcador1, serieMarcador2, altRangeStep);

        // Same rule as UpdatePrimaryMarker: a previous marker pair is replaced, otherwise two are
        // appended.
        int indiceMarcador = -1;
        // The search for an existing pair relies on colour, so a black pair and a grey pair can
        // sit side by side without replacing each other.
        for (int i = 0; i < TurbulenceChart.Series.Count - 1; i++)
            if (TurbulenceChart.Series[i].ChartType == SeriesChartType.FastLine && TurbulenceChart.Series[i].Color == Color.DarkGray) { indiceMarcador = i; break; }

        if (indiceMarcador >= 0)
        {
            TurbulenceChart.Series[indiceMarcador] = serieMarcador1;
            TurbulenceChart.Series[indiceMarcador + 1] = serieMarcador2;
        }
        else
        {
            TurbulenceChart.Series.Add(serieMarcador1);
            TurbulenceChart.Series.Add(serieMarcador2);
        }
    }

    /// <summary>
    /// Muestra el Datapoint del valor mencionado en el parámetro.
    /// </summary>
    /// <param name="sender">Elemento disparador del Evento.</param>
    /// <param name="e">Argumento del Evento.</param>
    void OnChartToolTip(object sender, ToolTipEventArgs e)
    {
        if (e.HitTestResult.ChartElementType == ChartElementType.DataPoint)
        {
            // Only Point and FastPoint series get a tooltip. Each such point's Tag must hold an
            // OLE Automation date as a double, which is converted back to a DateTime for display.
            if (e.HitTestResult.Series.ChartType == SeriesChartType.Point || e.HitTestResult.Series.ChartType == SeriesChartType.FastPoint)
            {
                e.Text = StringLookup.GetString(1528233402) + e.HitTestResult.Series.Points[e.HitTestResult.PointIndex].XValue.ToString(StringLookup.GetString(1528218675)) + StringLookup.GetString(1528233412) + e.HitTestResult.Series.Points[e.HitTestResult.PointIndex].YValues[0].ToString(StringLookup.GetString(1528218675)) + StringLookup.GetString(1528219294) + UiText.FormMain_timeStart + StringLookup.GetString(1528219269) + DateTime.FromOADate((double)e.HitTestResult.Series.Points[e.HitTestResult.PointIndex].Tag).ToString();
            }
        }
    }

    void OnSecondaryComboChanged(object sender, EventArgs e)
    {
        RebuildCharts();
    }

    void OnStartDateChanged(object sender, EventArgs e)
    {
        // Date changes are ignored until the primary side has been drawn once. Either way, any
        // date error markers are cleared.
        if (currentNeedsRedraw)
        {
            SetDateRange(dateRangeTailPickerA.Value, dateRangeTailPickerB.Value);
            rangeChanged = true;
            RebuildCharts();
        }

        validationErrors.Clear();
    }

    /// <summary>
    /// Restablece las fechas guardadas y vuelve a graficar.
    /// </summary>
    /// <param name="sender">Elemento disparador del Evento.</param>
    /// <param name="e">Argumento del Evento.</param>
    void OnResetDates(object sender, EventArgs e)
    {
        // The saved dates are restored only when both current dates have been set away from
        // DateTime.MinValue. The redraw that follows still depends on the primary side having been
        // drawn.
        if (startDate != DateTime.MinValue && endDate != DateTime.MinValue)
        {
            dateRangeTailPickerA.Value = savedStartDate;
            dateRangeTailPickerB.Value = savedEndDate;
        }

        if (currentNeedsRedraw)
        {
            SetDateRange(dateRangeTailPickerA.Value, dateRangeTailPickerB.Value);
            rangeChanged = true;
            RebuildCharts();
        }

        validationErrors.Clear();
    }

    void OnChartToolStripLeftDocked(object sender, EventArgs e)
    {
        // Docking a tool strip on the left narrows its column to 40. Docking it on top widens the
        // column to 194, and each handler switches which tool strip panel is visible.
        columnLayout.ColumnStyles[2].SizeType = SizeType.Absolute;
        columnLayout.ColumnStyles[2].Width = 40;
        chartToolStripContainer.TopToolStripPanelVisible = false;
        chartToolStripContainer.LeftToolStripPanelVisible = true;
    }

    void OnChartToolStripTopDocked(object sender, EventArgs e)
    {
        columnLayout.ColumnStyles[2].SizeType = SizeType.Absolute;
        columnLayout.ColumnStyles[2].Width = 194;
        chartToolStripContainer.TopToolStripPanelVisible = true;
        chartToolStripContainer.LeftToolStripPanelVisible = false;
    }

    void OnMainToolStripTopDocked(object sender, EventArgs e)
    {
        columnLayout.ColumnStyles[0].SizeType = SizeType.Absolute;
        columnLayout.ColumnStyles[0].Width = 194;
        filtersContainer.LeftToolStripPanelVisible = false;
        filtersContainer.TopToolStripPanelVisible = true;
    }

    void OnMainToolStripLeftDocked(object sender, EventArgs e)
    {
        columnLayout.ColumnStyles[0].SizeType = SizeType.Absolute;
        columnLayout.ColumnStyles[0].Width = 40;
        filtersContainer.TopToolStripPanelVisible = false;
        filtersContainer.LeftToolStripPanelVisible = true;
    }

    void OnSideToolStripLeftDocked(object sender, EventArgs e)
    {
        // The side tool strip works on a row instead of a column: height 95 when docked left and
        // 33 when docked on top.
        headerLayout.RowStyles[1].SizeType = SizeType.Absolute;
        headerLayout.RowStyles[1].Height = 95;
        detailExportContainer.TopToolStripPanelVisible = false;
        detailExportContainer.LeftToolStripPanelVisible = true;
    }

    void OnSideToolStripTopDocked(object sender, EventArgs e)
    {
        headerLayout.RowStyles[1].SizeType = SizeType.Absolute;
        headerLayout.RowStyles[1].Height = 33;
        detailExportContainer.TopToolStripPanelVisible = true;
        detailExportContainer.LeftToolStripPanelVisible = false;
    }

    void OnStartDateError2(object sender, EventArgs e)
    {
        // This puts the out-of-range message on the start date picker. OnStartDateChanged and
        // OnResetDates clear it again.
        validationErrors.SetError(dateRangeTailPickerA, UiText.Helpers_fechaFueraDeRango);
    }

    void OnEndDateError2(object sender, EventArgs e)
    {
        validationErrors.SetError(dateRangeTailPickerB, UiText.Helpers_fechaFueraDeRango);
    }

    #endregion
}
