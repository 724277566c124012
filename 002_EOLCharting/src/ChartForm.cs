/*
 * Displays the caller's data series in one chart on a form, with each constructor picking which
 * kind of chart to build. Every constructor first runs InitializeComponent, clears any series and
 * hides the first legend, then sets seriesLabel from StringLookup. It then adds a header title
 * built from one or two user, machine and password triples and a subtitle that ends with the start
 * and end dates in short date form. It then hands the series to a drawing helper: radar charts for
 * the first overload, plot charts for the four-series overloads, and sensor charts for the
 * list-based overloads. The chart control and seriesLabel are the state these steps share.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

/// <summary>
/// Form class to display charts
/// </summary>
public sealed partial class ChartForm : Form
{
    /// <summary>
    /// Set by each constructor from StringLookup before any drawing helper runs; the sensor
    /// overloads share one key and the plot overloads another.
    /// </summary>
    private string seriesLabel;
    /// <summary>
    /// These controls are used only after InitializeComponent runs; the constructors index
    /// chart.Legends[0], so the chart must already have at least one legend by then.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private TableLayoutPanel layoutPanel;
    private Chart chart;
    private ContextMenuStrip chartMenu;
    private ToolStripMenuItem exportImageItem;
    private ToolStripSeparator menuSeparator;
    private ToolStripMenuItem copyMenuItem;
    private ToolStripMenuItem pageSetupItem;
    private ToolStripMenuItem closeMenuItem;
    private SaveFileDialog saveDialog;
    /// <summary>
    /// Created with the form, so it exists before any constructor body or drawing helper runs.
    /// </summary>
    private ChartColorizer dataStore = new ChartColorizer();

    /// <summary>
    /// Builds a radar chart comparing seriesA and seriesB over the date range; SelectedIndex
    /// chooses between the two radar helpers.
    /// </summary>
    public ChartForm(SeriesCopy seriesA, SeriesCopy seriesB, int SelectedIndex, String UserNt, String MachineName, String Password, DateTime StartDate, DateTime EndDate)
    {
        InitializeComponent();
        chart.Series.Clear();
        chart.Legends[0].Enabled = false;
        seriesLabel = StringLookup.GetString(1528221323);
        Text = UiText.cje;
        SeriesCopy first = seriesA;
        SeriesCopy second = seriesB;

        // For any SelectedIndex other than 0 or 1, no series or titles are added, leaving an empty
        // chart under the caption.
        if (SelectedIndex == 0)
        {
            // The series are drawn before the titles are added, unlike the other overloads, which
            // add the titles first.
            DrawHourlyRadarCharts(first, second, StartDate, EndDate);
            Title mainTitle = new Title();
            chart.Titles.Add(mainTitle);
            chart.Titles[24].Text = UiText.cwn + UserNt + StringLookup.GetString(1528221346)
                + MachineName + StringLookup.GetString(1528221353) + UiText.cwo + Password;
            Title subTitle = new Title();
            chart.Titles.Add(subTitle);
            // The subtitle names second before first, the reverse of the argument order, and opens
            // with UiText.cwx; the index 1 branch differs only in opening with UiText.cwz.
            chart.Titles[25].Text = UiText.cwx + second.ToString()
                 + UiText.cwy + first.ToString() + StringLookup.GetString(1528221366) + UiText.cxd + StartDate.ToShortDateString() + UiText.cxe + EndDate.ToShortDateString() + StringLookup.GetString(1528221378);
        }
        else if (SelectedIndex == 1)
        {
            // Uses a different radar helper from the index 0 branch; the header title text is
            // built the same way in both branches.
            PopulateRadarChart(first, second, StartDate, EndDate);
            Title mainTitle = new Title();
            chart.Titles.Add(mainTitle);
            chart.Titles[24].Text = UiText.cwn + UserNt + StringLookup.GetString(1528221346)
                + MachineName + StringLookup.GetString(1528221353) + UiText.cwo + Password;
            Title subTitle = new Title();
            chart.Titles.Add(subTitle);
            chart.Titles[25].Text = UiText.cwz + second.ToString()
                 + UiText.cwy + first.ToString() + StringLookup.GetString(1528221366) + UiText.cxd + StartDate.ToShortDateString() + UiText.cxe + EndDate.ToShortDateString() + StringLookup.GetString(1528221378);
        }
    }

    /// <summary>
    /// Plot chart for four series from one source; scale and Interval go to BuildPlotCharts
    /// unchanged.
    /// </summary>
    public ChartForm(SeriesCopy seriesA, SeriesCopy seriesB, SeriesCopy seriesC, SeriesCopy seriesD, double scale,
        String UserNt, String MachineName, String Password, int Interval, DateTime StartDate, DateTime EndDate)
    {
        InitializeComponent();
        chart.Series.Clear();
        chart.Legends[0].Enabled = false;
        seriesLabel = StringLookup.GetString(1528221386);
        Text = UiText.ckq;

        Title mainTitle = new Title();
        chart.Titles.Add(mainTitle);
        chart.Titles[0].Text = UiText.cwn + UserNt + StringLookup.GetString(1528221346)
                + MachineName + StringLookup.GetString(1528221353) + UiText.cwo + Password;
        Title subTitle = new Title();
        chart.Titles.Add(subTitle);
        // Only seriesA and seriesB appear in the subtitle, although all four series are plotted.
        chart.Titles[1].Text =
            seriesA.ToString() + UiText.cxc + seriesB.ToString() + StringLookup.GetString(1528221396)
            + UiText.cxd + StartDate.ToShortDateString() + UiText.cxe + EndDate.ToShortDateString() + StringLookup.GetString(1528221378);

        BuildPlotCharts(seriesA, seriesB, seriesC, seriesD, scale, StartDate, EndDate, Interval);
        // Shows the form as soon as it is built, so callers only need to construct it.
        Show();
    }

    /// <summary>
    /// Same plot chart as the four-series overload, but the header names a second user, machine and
    /// password triple after UiText.cwp. The subtitle and plot steps are identical to that
    /// overload.
    /// </summary>
    public ChartForm(SeriesCopy seriesA, SeriesCopy seriesB, SeriesCopy seriesC, SeriesCopy seriesD, double scale,
        String UserNt, String MachineName, String Password,
        String SecondUserNt, String SecondMachineName, String SecondPassword,
        int Interval, DateTime StartDate, DateTime EndDate)
    {
        InitializeComponent();
        chart.Series.Clear();
        chart.Legends[0].Enabled = false;
        seriesLabel = StringLookup.GetString(1528221386);
        Text = UiText.ckq;

        Title mainTitle = new Title();
        chart.Titles.Add(mainTitle);
        // The second triple uses the same separators as the first, so the header reads as two
        // matching groups.
        chart.Titles[0].Text = UiText.cwn + UserNt + StringLookup.GetString(1528221346)
            + MachineName + StringLookup.GetString(1528221353) + UiText.cwo + Password
            + UiText.cwp + SecondUserNt + StringLookup.GetString(1528221346) + SecondMachineName
            + StringLookup.GetString(1528221353) + UiText.cwo + SecondPassword;
        Title subTitle = new Title();
        chart.Titles.Add(subTitle);
        chart.Titles[1].Text =
            seriesA.ToString() + UiText.cxc + seriesB.ToString() + StringLookup.GetString(1528221396)
            + UiText.cxd + StartDate.ToShortDateString() + UiText.cxe + EndDate.ToShortDateString() + StringLookup.GetString(1528221378);

        BuildPlotCharts(seriesA, seriesB, seriesC, seriesD, scale, StartDate, EndDate, Interval);
        Show();
    }

    /// <summary>
    /// Sensor chart for a list of series measured against referenceSeries. limits, enabled, factor
    /// and interval go to BuildSensorCharts with the dates.
    /// </summary>
    public ChartForm(
        List<SeriesCopy> seriesList,
        SeriesCopy referenceSeries,
        int interval,
        DateTime StartDate,
        DateTime EndDate,
        double[] limits,
        bool[] enabled,
        int firstOption,
        int secondOption,
        double factor,
        String UserNt,
        String MachineName,
        String Password
        )
    {
        InitializeComponent();
        chart.Series.Clear();
        chart.Legends[0].Enabled = false;
        seriesLabel = StringLookup.GetString(1528221411);
        Text = UiText.cpu;

        Title mainTitle = new Title();
        chart.Titles.Add(mainTitle);
        chart.Titles[0].Text = UiText.cwn
            + UserNt + StringLookup.GetString(1528221346) + MachineName + StringLookup.GetString(1528221353) + UiText.cwo + Password;

        Title subTitle = new Title();
        chart.Titles.Add(subTitle);
        // The subtitle opens with the fixed UiText.cxi text in place of series names, then adds
        // the date range as in the other overloads.
        chart.Titles[1].Text = UiText.cxi + StringLookup.GetString(1528221396) +
            UiText.cxd + StartDate.ToShortDateString() + UiText.cxe + EndDate.ToShortDateString() + StringLookup.GetString(1528221378);

        BuildSensorCharts(seriesList, referenceSeries, StartDate, EndDate, limits, enabled, factor, interval);
        Show();
    }

    /// <summary>
    /// Sensor chart comparing two sources: each source has its own series list, reference series,
    /// limits and enabled flags, while factor and interval are shared. Unlike the other sensor
    /// overload, it adds a custom legend at the bottom of the chart.
    /// </summary>
    public ChartForm(List<SeriesCopy> firstSeriesList,
        List<SeriesCopy> secondSeriesList,
        SeriesCopy firstReference, SeriesCopy secondReference, DateTime StartDate, DateTime EndDate,
        double[] firstLimits,
        bool[] firstEnabled,
        double[] secondLimits, bool[] secondEnabled,
        double factor,
        int interval,
        String UserNt,
        String MachineName, String Password, String SecondUserNt, String SecondMachineName, String SecondPassword)
    {
        InitializeComponent();
        chart.Series.Clear();
        chart.Legends[0].Enabled = false;
        seriesLabel = StringLookup.GetString(1528221411);

        Title mainTitle = new Title();
        chart.Titles.Add(mainTitle);
        chart.Titles[0].Text = UiText.cwn
            + UserNt + StringLookup.GetString(1528221346) + MachineName + StringLookup.GetString(1528221353) + UiText.cwo + Password
            + UiText.cwp + SecondUserNt + StringLookup.GetString(1528221346) + SecondMachineName
            + StringLookup.GetString(1528221353) + UiText.cwo + SecondPassword;

        Title subTitle = new Title();
        chart.Titles.Add(subTitle);
        chart.Titles[1].Text =
            UiText.cxi + StringLookup.GetString(1528221396) + UiText.cxd + StartDate.ToShortDateString() + UiText.cxe + EndDate.ToShortDateString() + StringLookup.GetString(1528221378);

        System.Windows.Forms.DataVisualization.Charting.LegendItem legendItem1;
        System.Windows.Forms.DataVisualization.Charting.LegendCell legendCell1;
        System.Windows.Forms.DataVisualization.Charting.LegendCell legendCell2;
        System.Windows.Forms.DataVisualization.Charting.LegendCell legendCell3;
        System.Windows.Forms.DataVisualization.Charting.LegendCell legendCell4;
        System.Windows.Forms.DataVisualization.Charting.LegendCell legendCell5;

        // The new legend lands at index 1 because InitializeComponent already supplies Legends[0],
        // which stays disabled; the Legends[1] lines below depend on this order.
        chart.Legends.Add(new Legend());

        legendItem1 = new System.Windows.Forms.DataVisualization.Charting.LegendItem();
        legendCell1 = new System.Windows.Forms.DataVisualization.Charting.LegendCell();
        legendCell2 = new System.Windows.Forms.DataVisualization.Charting.LegendCell();
        legendCell3 = new System.Windows.Forms.DataVisualization.Charting.LegendCell();
        legendCell4 = new System.Windows.Forms.DataVisualization.Charting.LegendCell();
        legendCell5 = new System.Windows.Forms.DataVisualization.Charting.LegendCell();
        // The legend row reads in cell order: a red swatch, two text labels, a green swatch, then
        // a third label. Cells are added to legendItem1 in this same order further down, so
        // reordering those Add calls changes the row.
        legendCell1.Text = "-";
        legendCell1.BackColor = System.Drawing.Color.Red;
        // The swatch cells get larger margins than the text cells, which keeps the coloured blocks
        // small and spaced away from their labels.
        legendCell1.Margins = new System.Windows.Forms.DataVisualization.Charting.Margins(20, 0, 20, 0);
        legendCell2.Text = "  Froid";
        // The three text cells share one font setup, an 8-point regular generic sans-serif.
        legendCell2.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 8, System.Drawing.FontStyle.Regular);
        legendCell2.Margins = new System.Windows.Forms.DataVisualization.Charting.Margins(0, 0, 15, 0);
        legendCell3.Text = "      Chaud";
        legendCell3.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 8, System.Drawing.FontStyle.Regular);
        legendCell3.Margins = new System.Windows.Forms.DataVisualization.Charting.Margins(0, 0, 15, 0);
        legendCell4.Text = "-";
        legendCell4.BackColor = System.Drawing.Color.Green;
        legendCell4.Margins = new System.Windows.Forms.DataVisualization.Charting.Margins(20, 0, 20, 0);
        legendCell5.Text = "  Purge en Cours";
        legendCell5.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 8, System.Drawing.FontStyle.Regular);
        legendCell5.Margins = new System.Windows.Forms.DataVisualization.Charting.Margins(0, 0, 15, 0);
        legendItem1.Cells.Add(legendCell1);
        legendItem1.Cells.Add(legendCell2);
        legendItem1.Cells.Add(legendCell3);
        legendItem1.Cells.Add(legendCell4);
        legendItem1.Cells.Add(legendCell5);
        // Docking.Bottom puts the custom legend under the plot area, so it does not crowd the two
        // titles.
        chart.Legends[1].Docking = Docking.Bottom;
        chart.Legends[1].CustomItems.Add(legendItem1);

        // This overload of BuildSensorCharts takes both sources at once, so both draw into the
        // same chart area alongside the legend set up above.
        BuildSensorCharts(firstSeriesList, secondSeriesList, firstReference, secondReference, StartDate,
            EndDate, firstLimits, firstEnabled, secondLimits, secondEnabled, factor,
            interval);
        // Shown only after the legend and both sources are in place, so the form first appears
        // complete.
        Show();
    }
}
