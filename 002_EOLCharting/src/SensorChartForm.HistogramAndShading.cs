using System;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using EOLCharting;
using EOLManagerLibrary;

/// <summary>
/// The frequency-distribution tab (BarChart) and the directional-analysis tab (ShadingChart):
/// their set-up, their sensor lists and their drawing, which the rest of the form calls.
/// </summary>
public sealed partial class SensorChartForm : Form, IPageGrid
{
    /// <summary>
    /// Set-up of the directional-analysis chart, run once from the Load handler: titles, the
    /// colour-scale legend, and the tower 2 panel collapsed until a second tower is loaded.
    /// </summary>
    private void InitializeSecondaryChart2()
    {
        ShadingChart.Series.Clear();
        ShadingChart.Titles.Add(new Title());
        ShadingChart.Titles.Add(new Title());
        ShadingChart.Legends.Add(CreateLegend(StringLookup.GetString(1528218037)));
        ShadingChart.Legends[StringLookup.GetString(1528218037)].Enabled = false;
        ShadingChart.Legends[StringLookup.GetString(1528219335)].Enabled = false;
        histogramLayout.ColumnStyles[2].SizeType = SizeType.Absolute;
        histogramLayout.ColumnStyles[2].Width = 40;
        containerTailContainer.TopToolStripPanelVisible = false;
        containerTailContainer.LeftToolStripPanelVisible = true;
    }

    /// <summary>
    /// Shows the tower 1 panel of the frequency-distribution tab at full width.
    /// </summary>
    private void OnPrimaryTopDock(object sender, EventArgs e)
    {
        detailsLayout.ColumnStyles[0].SizeType = SizeType.Absolute;
        detailsLayout.ColumnStyles[0].Width = 194;
        detailContainer.LeftToolStripPanelVisible = false;
        detailContainer.TopToolStripPanelVisible = true;
    }

    /// <summary>
    /// Lists every tower 2 column for its histogram, as LoadSimpleSeriesList does for tower 1.
    /// </summary>
    private void ResetHistogramSources()
    {
        histogramSensorBox.SelectedIndex = -1;
        histogramSensorBox.Items.Clear();
        foreach (SeriesCopy column in secondarySeries.SeriesGroups)
            histogramSensorBox.Items.Add(column);
        if (histogramSensorBox.Items.Count > 0)
            histogramSensorBox.SelectedIndex = 0;
    }

    /// <summary>
    /// Histogram of the chosen column of each shown tower over the date range, in bins of the width
    /// typed in binWidthTextBox (1 when it is not a positive number), with its fitted Weibull curve
    /// when the tower's best-fit box is ticked.
    /// </summary>
    private void RedrawColumnCharts()
    {
        BarChart.Series.Clear();
        if (!double.TryParse(binWidthTextBox.Text, out binWidth) || binWidth <= 0)
            binWidth = 1;
        BarChart.Titles[0].Text = hasSecondaryData ? BuildCombinedTitle() : BuildTitle();
        if (ShowPowerCheck.Checked && columnSensorBox.SelectedIndex >= 0)
            AddHistogram(primarySeries, (SeriesCopy)columnSensorBox.SelectedItem, columnLabelsCheck.Checked, StringLookup.GetString(1528219335), string.Empty);
        if (hasSecondaryData && ShowCurrentCheck.Checked && histogramSensorBox.SelectedIndex >= 0)
            AddHistogram(secondarySeries, (SeriesCopy)histogramSensorBox.SelectedItem, bodyIncludeCheck.Checked, StringLookup.GetString(1528218037), StringLookup.GetString(1528218262));
    }

    /// <summary>
    /// The Weibull shape k and scale c come from a least-squares line through
    /// ln(-ln(1 - F)) = k ln(v) - k ln(c), F being the cumulative share at each bin's upper edge;
    /// the curve is the Weibull density scaled to the histogram's counts.
    /// </summary>
    private void AddHistogram(ChartColorizer source, SeriesCopy column, bool weibull, string legendName, string suffix)
    {
        Series bars = new Series(column.ToString() + suffix) { ChartType = SeriesChartType.Column, Color = column.CopiedSeries.Color };
        source.BuildHistogram(column, bars, out double min, out double max, binWidth, startDate, endDate, 0, false);
        BarChart.Series.Add(bars);
        BarChart.Titles[BarChart.Titles.Count - 1].Text = column.ToString();
        Legend legend = BarChart.Legends[legendName];
        legend.Enabled = weibull && detailIncludeCheck.Checked;
        double total = bars.Points.Sum(p => p.YValues[0]);
        Series transformed = new Series();
        double cumulative = 0;
        foreach (DataPoint bar in bars.Points)
        {
            cumulative += bar.YValues[0];
            double upper = bar.XValue + binWidth / 2;
            if (upper > 0 && cumulative > 0 && cumulative < total)
                transformed.Points.AddXY(Math.Log(upper), Math.Log(-Math.Log(1 - cumulative / total)));
        }
        if (!weibull || transformed.Points.Count < 2)
            return;
        LinearRegression fit = new LinearRegression(transformed);
        double k = fit.Slope();
        double c = Math.Exp(-fit.Intercept() / k);
        Series curve = new Series(bars.Name + " Weibull") { ChartType = SeriesChartType.Spline, Color = bars.Color, BorderWidth = 2 };
        foreach (DataPoint bar in bars.Points.Where(p => p.XValue > 0))
            curve.Points.AddXY(bar.XValue, total * binWidth * k / c * Math.Pow(bar.XValue / c, k - 1) * Math.Exp(-Math.Pow(bar.XValue / c, k)));
        BarChart.Series.Add(curve);
        legend.CustomItems[0].Cells[0].Text = "k = " + k.ToString("0.00") + "   c = " + c.ToString("0.00");
    }

    private void ResetPrimaryPolarOptions()
    {
        ShadingChart.Series.Clear();
        ShadingChart.Titles[0].Text = BuildTitle();
        FillShadingLists(primarySeries, machineCombo, categoryCombo, primaryPolarAngleBox, levelCombo);
    }

    private void ResetSecondaryPolarOptions()
    {
        ShadingChart.Series.Clear();
        ShadingChart.Titles[0].Text = BuildCombinedTitle();
        FillShadingLists(secondarySeries, exportComboD, exportComboC, exportComboB, exportComboA);
    }

    /// <summary>
    /// As for the polar chart, numeric temperature columns are the values (both operands) and
    /// numeric voltage columns the directions (reference). The operator list holds the two
    /// operations of ChartColorizer.AppendDerivedPoints, in their order: ratio, difference.
    /// </summary>
    private static void FillShadingLists(ChartColorizer source, ComboBox first, ComboBox operation, ComboBox second, ComboBox reference)
    {
        foreach (ComboBox box in new[] { first, operation, second, reference })
        {
            box.SelectedIndex = -1;
            box.Items.Clear();
        }
        foreach (SeriesCopy column in source.SeriesGroups)
        {
            DatosEnColumna datos = (DatosEnColumna)column.CopiedSeries.Tag;
            if (datos.TipoDato == DatosEnColumna.DataType.Numerico && datos.TipoSensor == DatosEnColumna.SensorType.Voltaje)
                reference.Items.Add(column);
            else if (datos.TipoDato == DatosEnColumna.DataType.Numerico && datos.TipoSensor == DatosEnColumna.SensorType.Temperatura)
            {
                first.Items.Add(column);
                second.Items.Add(column);
            }
        }
        operation.Items.AddRange(new object[] { "/", "-" });
        foreach (ComboBox box in new[] { first, operation, second, reference })
            if (box.Items.Count > 0)
                box.SelectedIndex = 0;
    }

    /// <summary>
    /// Polar plot, against the reference direction, of operand 1 divided by or minus operand 2,
    /// for the points where both operands reach the threshold; the averaging follows the four
    /// radios, as on the polar tab, and "use colours" colours the points by time.
    /// </summary>
    private void RedrawPolarCharts()
    {
        ShadingChart.Series.Clear();
        string mode = string.Empty;
        if (ShadingMeasuredDataRadio.Checked)
            mode = StringLookup.GetString(1528218362);
        if (ShadingHourlyMeansRadio.Checked)
            mode = StringLookup.GetString(1528218382);
        if (ShadingDailyMeansRadio.Checked)
            mode = StringLookup.GetString(1528218407);
        if (ShadingMeansByHoursRadio.Checked)
            mode = StringLookup.GetString(1528218431);
        if (ShowFrequencyCheck.Checked)
            AddShadingSeries(primarySeries, machineCombo, categoryCombo, primaryPolarAngleBox, levelCombo, primaryPolarOffsetBox, mode, string.Empty);
        if (hasSecondaryData && ShowVoltageCheck.Checked)
            AddShadingSeries(secondarySeries, exportComboD, exportComboC, exportComboB, exportComboA, exportOptionText, mode, StringLookup.GetString(1528218262));
        ShadingChart.Legends[StringLookup.GetString(1528218037)].Enabled = autoRefreshCheck.Checked;
    }

    private void AddShadingSeries(ChartColorizer source, ComboBox first, ComboBox operation, ComboBox second, ComboBox reference, TextBox threshold, string mode, string suffix)
    {
        if (first.SelectedIndex < 0 || operation.SelectedIndex < 0 || second.SelectedIndex < 0 || reference.SelectedIndex < 0)
            return;
        double.TryParse(threshold.Text, out double minimum);
        SeriesCopy a = (SeriesCopy)first.SelectedItem;
        SeriesCopy b = (SeriesCopy)second.SelectedItem;
        Series polar = new Series(a + " " + operation.SelectedItem + " " + b + suffix) { ChartType = SeriesChartType.Polar, CustomProperties = StringLookup.GetString(1528218535) };
        ShadingChart.Series.Add(polar);
        source.AppendDerivedPoints((SeriesCopy)reference.SelectedItem, a, b, polar, startDate, endDate, minimum, operation.SelectedIndex, mode);
        int step = polar.Points.Count / legendItemCount;
        if (autoRefreshCheck.Checked && step > 0)
            source.ColorPointsByGroup(polar, step);
        ShadingChart.Titles[0].Text = hasSecondaryData ? BuildCombinedTitle() : BuildTitle();
        ShadingChart.Titles[ShadingChart.Titles.Count - 1].Text = polar.Name;
    }
}
