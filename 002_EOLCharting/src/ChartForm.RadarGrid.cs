/*
 * Builds a grid of 24 radar charts, one per hour of the day, each plotting the mean of valueSeries
 * for each of 32 direction sectors taken from directionSeries. The method first lays out 24 chart
 * areas in six columns and four rows, with a small manually placed title in the top-left corner of
 * each cell. It then configures 24 radar series that share a colour from dataStore. For hour h it
 * scans every point pair, keeps the pairs whose direction-series timestamp falls in hour h, and
 * sorts them into 11.25-degree bins by direction. It sums the paired values, divides by the counts
 * and binds the 32 averages to series h in area h. Points are paired purely by index, the hour-0
 * area must already exist in chart.ChartAreas, and chart.Titles is expected to start empty because
 * titles are addressed by index right after each Add.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Xml.Serialization;
using System.Resources;
using EOLManagerLibrary;

public sealed partial class ChartForm : Form
{
    #region PopulateRadarChart
    /// <summary>
    /// directionSeries supplies both the timestamp of each sample (its X value, read as an OLE
    /// Automation date) and the direction in degrees (Y[0]). valueSeries supplies the magnitude
    /// that gets averaged (Y[0]). Nothing is cleared first, so each call appends 23 areas, 24
    /// titles and 24 series to whatever the chart already holds.
    /// </summary>
    private void PopulateRadarChart(SeriesCopy directionSeries, SeriesCopy valueSeries, DateTime startTime, DateTime endTime)
    {
        // Number of direction sectors in each radar, so each sector spans 360 / 32 = 11.25
        // degrees. It sizes every labels, counts and averages array and enters the bin formula, so
        // one change here reshapes all 24 radars. With 36, for example, sectors become 10 degrees
        // wide and the label angles 0, 10, 20 and so on come out exact instead of truncated.
        int sampleSize = 32;
        // The hour-0 area is fetched by name and never added in this method, so an area with that
        // name must already be in chart.ChartAreas. Every later area is created with
        // ChartAreas.Add before it is styled. Major and minor tick marks go off on both axes here,
        // matching the other 23 areas.
        chart.ChartAreas[StringLookup.GetString(1528221440)].AxisX.MajorTickMark.Enabled = false;
        chart.ChartAreas[StringLookup.GetString(1528221440)].AxisY.MajorTickMark.Enabled = false;
        chart.ChartAreas[StringLookup.GetString(1528221440)].AxisX.MinorTickMark.Enabled = false;
        chart.ChartAreas[StringLookup.GetString(1528221440)].AxisY.MinorTickMark.Enabled = false;
        // Hides the labels of the angular axis, so the angle strings bound later as X values are
        // not printed around the rim of this small radar.
        chart.ChartAreas[StringLookup.GetString(1528221440)].AxisX.LabelStyle.Enabled = false;
        // The radial value scale is labelled every 5 units of the averaged value. No minimum or
        // maximum is set here, so each hour's radar can end up with its own range.
        chart.ChartAreas[StringLookup.GetString(1528221440)].AxisY.LabelStyle.Interval = 5;
        // Turning Auto off makes the chart honour the Height, Width, X and Y below, which are
        // percentages of the whole chart. Without it the chart would place the areas itself and
        // these numbers would have no effect.
        chart.ChartAreas[StringLookup.GetString(1528221440)].Position.Auto = false;
        // The grid uses 4 rows of height 22 starting at Y = 12, so the rows begin at 12, 34, 56
        // and 78. The last row ends at 78 + 22 = 100, the bottom edge of the chart, and the top 12
        // percent stays free of radar areas.
        chart.ChartAreas[StringLookup.GetString(1528221440)].Position.Height = 22;
        // Six columns of width 16 are stepped 16.5 apart, which leaves a 0.5 gap between
        // neighbours. The sixth column starts at 82.5 and ends at 98.5.
        chart.ChartAreas[StringLookup.GetString(1528221440)].Position.Width = 16;
        // Cell for hour 0 is column 0, row 0. In general hour h sits at X = 16.5 × (h mod 6) and Y
        // = 12 + 22 × (h / 6) with integer division, the pattern every later block hard-codes.
        chart.ChartAreas[StringLookup.GetString(1528221440)].Position.X = 0; chart.ChartAreas[StringLookup.GetString(1528221440)].Position.Y = 12;


        // Titles are read back by position right after each Add, so index 0 here (and 1 to 23
        // later) refers to the new title only when chart.Titles is empty on entry. Any title
        // already present would be restyled instead.
        chart.Titles.Add(new Title());
        chart.Titles[0].Text = StringLookup.GetString(1528221457);
        // Titles are placed manually, like the areas. Each gets a 3 by 2 percent box at the same X
        // as its area and one percent below the area's top edge, so the caption sits inside the
        // area's top-left corner instead of being laid out by the chart.
        chart.Titles[0].Position.Auto = false;
        chart.Titles[0].Position.Height = 2;
        chart.Titles[0].Position.Width = 3;
        chart.Titles[0].Position.X = 0;
        chart.Titles[0].Position.Y = 13;
        // Hour 1's area, column 1 of the first row. The name added here is the one
        // hourSeries1.ChartArea is set to further down, so both lookups must yield the same string
        // or the series will not find its area.
        chart.ChartAreas.Add(StringLookup.GetString(1528221468));
        chart.ChartAreas[StringLookup.GetString(1528221468)].AxisX.MajorTickMark.Enabled = false;
        chart.ChartAreas[StringLookup.GetString(1528221468)].AxisY.MajorTickMark.Enabled = false;
        chart.ChartAreas[StringLookup.GetString(1528221468)].AxisX.MinorTickMark.Enabled = false;
        chart.ChartAreas[StringLookup.GetString(1528221468)].AxisY.MinorTickMark.Enabled = false;
        chart.ChartAreas[StringLookup.GetString(1528221468)].AxisX.LabelStyle.Enabled = false;
        chart.ChartAreas[StringLookup.GetString(1528221468)].AxisY.LabelStyle.Interval = 5;
        chart.ChartAreas[StringLookup.GetString(1528221468)].Position.Auto = false;
        chart.ChartAreas[StringLookup.GetString(1528221468)].Position.Height = 22;
        chart.ChartAreas[StringLookup.GetString(1528221468)].Position.Width = 16;
        // 16.5 × 1, one column step to the right of the hour-0 cell.
        chart.ChartAreas[StringLookup.GetString(1528221468)].Position.X = 16.5F;
        chart.ChartAreas[StringLookup.GetString(1528221468)].Position.Y = 12;
        // Each newly added area is made visible explicitly, while the pre-existing hour-0 area
        // keeps whatever visibility it already had.
        chart.ChartAreas[StringLookup.GetString(1528221468)].Visible = true;
        // Title for hour 1. Index 1 is correct only because exactly one title was added before it
        // in this method.
        chart.Titles.Add(new Title());
        chart.Titles[1].Text = StringLookup.GetString(1528221485);
        chart.Titles[1].Position.Auto = false;
        chart.Titles[1].Position.Height = 2;
        chart.Titles[1].Position.Width = 3;
        chart.Titles[1].Position.X = 16.5F;
        chart.Titles[1].Position.Y = 13;
        // Hour 2's area, third column of the top row, at X = 16.5 × 2 = 33.
        chart.ChartAreas.Add(StringLookup.GetString(1528221496));
        chart.ChartAreas[StringLookup.GetString(1528221496)].AxisX.MajorTickMark.Enabled = false;
        chart.ChartAreas[StringLookup.GetString(1528221496)].AxisY.MajorTickMark.Enabled = false;
        chart.ChartAreas[StringLookup.GetString(1528221496)].AxisX.MinorTickMark.Enabled = false;
        chart.ChartAreas[StringLookup.GetString(1528221496)].AxisY.MinorTickMark.Enabled = false;
        chart.ChartAreas[StringLookup.GetString(1528221496)].AxisX.LabelStyle.Enabled = false;
        chart.ChartAreas[StringLookup.GetString(1528221496)].AxisY.LabelStyle.Interval = 5;
        chart.ChartAreas[StringLookup.GetString(1528221496)].Position.Auto = false;
        chart.ChartAreas[StringLookup.GetString(1528221496)].Position.Height = 22;
        chart.ChartAreas[StringLookup.GetString(1528221496)].Position.Width = 16;
        chart.ChartAreas[StringLookup.GetString(1528221496)].Position.X = 33;
        chart.ChartAreas[StringLookup.GetString(1528221496)].Position.Y = 12;
        chart.ChartAreas[StringLookup.GetString(1528221496)].Visible = true;
        // Hour 2's title shares X = 33 with its area, so caption and radar stay aligned if the
        // column step is changed consistently.
        chart.Titles.Add(new Title());
        chart.Titles[2].Text = StringLookup.GetString(1528221513);
        chart.Titles[2].Position.Auto = false;
        chart.Titles[2].Position.Height = 2;
        chart.Titles[2].Position.Width = 3;
        chart.Titles[2].Position.X = 33;
        chart.Titles[2].Position.Y = 13;
        // Hour 3's area at X = 16.5 × 3 = 49.5, still in the row whose top is at Y = 12.
        chart.ChartAreas.Add(StringLookup.GetString(1528221524));
        chart.ChartAreas[StringLookup.GetString(1528221524)].AxisX.MajorTickMark.Enabled = false;
        chart.ChartAreas[StringLookup.GetString(1528221524)].AxisY.MajorTickMark.Enabled = false;
        chart.ChartAreas[StringLookup.GetString(1528221524)].AxisX.MinorTickMark.Enabled = false;
        chart.ChartAreas[StringLookup.GetString(1528221524)].AxisY.MinorTickMark.Enabled = false;
        chart.ChartAreas[StringLookup.GetString(1528221524)].AxisX.LabelStyle.Enabled = false;
        chart.ChartAreas[StringLookup.GetString(1528221524)].AxisY.LabelStyle.Interval = 5;
        chart.ChartAreas[StringLookup.GetString(1528221524)].Position.Auto = false;
        chart.ChartAreas[StringLookup.GetString(1528221524)].Position.Height = 22;
        chart.ChartAreas[StringLookup.GetString(1528221524)].Position.Width = 16;
        chart.ChartAreas[StringLookup.GetString(1528221524)].Position.X = 49.5F;
        chart.ChartAreas[StringLookup.GetString(1528221524)].Position.Y = 12;
        chart.ChartAreas[StringLookup.GetString(1528221524)].Visible = true;
        // Titles[3] belongs to hour 3. If a title is ever inserted or removed above, every later
        // index must shift with it.
        chart.Titles.Add(new Title());
        chart.Titles[3].Text = StringLookup.GetString(1528221541);
        chart.Titles[3].Position.Auto = false;
        chart.Titles[3].Position.Height = 2;
        chart.Titles[3].Position.Width = 3;
        chart.Titles[3].Position.X = 49.5F;
        chart.Titles[3].Position.Y = 13;
        // Hour 4's area at X = 16.5 × 4 = 66.
        chart.ChartAreas.Add(StringLookup.GetString(1528221552));
        chart.ChartAreas[StringLookup.GetString(1528221552)].AxisX.MajorTickMark.Enabled = false;
        chart.ChartAreas[StringLookup.GetString(1528221552)].AxisY.MajorTickMark.Enabled = false;
        chart.ChartAreas[StringLookup.GetString(1528221552)].AxisX.MinorTickMark.Enabled = false;
        chart.ChartAreas[StringLookup.GetString(1528221552)].AxisY.MinorTickMark.Enabled = false;
        chart.ChartAreas[StringLookup.GetString(1528221552)].AxisX.LabelStyle.Enabled = false;
        chart.ChartAreas[StringLookup.GetString(1528221552)].AxisY.LabelStyle.Interval = 5;
        chart.ChartAreas[StringLookup.GetString(1528221552)].Position.Auto = false;
        chart.ChartAreas[StringLookup.GetString(1528221552)].Position.Height = 22;
        chart.ChartAreas[StringLookup.GetString(1528221552)].Position.Width = 16;
        chart.ChartAreas[StringLookup.GetString(1528221552)].Position.X = 66;
        chart.ChartAreas[StringLookup.GetString(1528221552)].Position.Y = 12;
        chart.ChartAreas[StringLookup.GetString(1528221552)].Visible = true;
        chart.Titles.Add(new Title());
        chart.Titles[4].Text = StringLookup.GetString(1528221569);
        chart.Titles[4].Position.Auto = false;
        chart.Titles[4].Position.Height = 2;
        chart.Titles[4].Position.Width = 3;
        chart.Titles[4].Position.X = 66;
        chart.Titles[4].Position.Y = 13;
        // Hour 5 closes the first row at X = 82.5, and its right edge is 82.5 + 16 = 98.5.
        chart.ChartAreas.Add(StringLookup.GetString(1528221580));
        chart.ChartAreas[StringLookup.GetString(1528221580)].AxisX.MajorTickMark.Enabled = false;
        chart.ChartAreas[StringLookup.GetString(1528221580)].AxisY.MajorTickMark.Enabled = false;
        chart.ChartAreas[StringLookup.GetString(1528221580)].AxisX.MinorTickMark.Enabled = false;
        chart.ChartAreas[StringLookup.GetString(1528221580)].AxisY.MinorTickMark.Enabled = false;
        chart.ChartAreas[StringLookup.GetString(1528221580)].AxisX.LabelStyle.Enabled = false;
        chart.ChartAreas[StringLookup.GetString(1528221580)].AxisY.LabelStyle.Interval = 5;
        chart.ChartAreas[StringLookup.GetString(1528221580)].Position.Auto = false;
        chart.ChartAreas[StringLookup.GetString(1528221580)].Position.Height = 22;
        chart.ChartAreas[StringLookup.GetString(1528221580)].Position.Width = 16;
        chart.ChartAreas[StringLookup.GetString(1528221580)].Position.X = 82.5F;
        chart.ChartAreas[StringLookup.GetString(1528221580)].Position.Y = 12;
        chart.ChartAreas[StringLookup.GetString(1528221580)].Visible = true;
        // Last title of the first row. Its 3-wide box ends at 85.5, well inside the hour-5 area.
        chart.Titles.Add(new Title());
        chart.Titles[5].Text = StringLookup.GetString(1528221597);
        chart.Titles[5].Position.Auto = false;
        chart.Titles[5].Position.Height = 2;
        chart.Titles[5].Position.Width = 3;
        chart.Titles[5].Position.X = 82.5F;
        chart.Titles[5].Position.Y = 13;
        // Hour 6 wraps to the second row. 6 mod 6 = 0 gives X = 0, and 6 / 6 = 1 gives Y = 12 + 22
        // = 34.
        chart.ChartAreas.Add(StringLookup.GetString(1528221608));
        chart.ChartAreas[StringLookup.GetString(1528221608)].AxisX.MajorTickMark.Enabled = false;
        chart.ChartAreas[StringLookup.GetString(1528221608)].AxisY.MajorTickMark.Enabled = false;
        chart.ChartAreas[StringLookup.GetString(1528221608)].AxisX.MinorTickMark.Enabled = false;
        chart.ChartAreas[StringLookup.GetString(1528221608)].AxisY.MinorTickMark.Enabled = false;
        chart.ChartAreas[StringLookup.GetString(1528221608)].AxisX.LabelStyle.Enabled = false;
        chart.ChartAreas[StringLookup.GetString(1528221608)].AxisY.LabelStyle.Interval = 5;
        chart.ChartAreas[StringLookup.GetString(1528221608)].Position.Auto = false;
        chart.ChartAreas[StringLookup.GetString(1528221608)].Position.Height = 22;
        chart.ChartAreas[StringLookup.GetString(1528221608)].Position.Width = 16;
        chart.ChartAreas[StringLookup.GetString(1528221608)].Position.X = 0;
        chart.ChartAreas[StringLookup.GetString(1528221608)].Position.Y = 34;
        chart.ChartAreas[StringLookup.GetString(1528221608)].Visible = true;
        // Hour 6's title goes to Y = 35, one percent below the top of its second-row area.
        chart.Titles.Add(new Title());
        chart.Titles[6].Text = StringLookup.GetString(1528221625);
        chart.Titles[6].Position.Auto = false;
        chart.Titles[6].Position.Height = 2;
        chart.Titles[6].Position.Width = 3;
        chart.Titles[6].Position.X = 0;
        chart.Titles[6].Position.Y = 35;
        // Hour 7 at column 1 of the second row, X = 16.5 and Y = 34.
        chart.ChartAreas.Add(StringLookup.GetString(1528221636));
        chart.ChartAreas[StringLookup.GetString(1528221636)].AxisX.MajorTickMark.Enabled = false;
        chart.ChartAreas[StringLookup.GetString(1528221636)].AxisY.MajorTickMark.Enabled = false;
        chart.ChartAreas[StringLookup.GetString(1528221636)].AxisX.MinorTickMark.Enabled = false;
        chart.ChartAreas[StringLookup.GetString(1528221636)].AxisY.MinorTickMark.Enabled = false;
        chart.ChartAreas[StringLookup.GetString(1528221636)].AxisX.LabelStyle.Enabled = false;
        chart.ChartAreas[StringLookup.GetString(1528221636)].AxisY.LabelStyle.Interval = 5;
        chart.ChartAreas[StringLookup.GetString(1528221636)].Position.Auto = false;
        chart.ChartAreas[StringLookup.GetString(1528221636)].Position.Height = 22;
        chart.ChartAreas[StringLookup.GetString(1528221636)].Position.Width = 16;
        chart.ChartAreas[StringLookup.GetString(1528221636)].Position.X = 16.5F;
        chart.ChartAreas[StringLookup.GetString(1528221636)].Position.Y = 34;
        chart.ChartAreas[StringLookup.GetString(1528221636)].Visible = true;
        chart.Titles.Add(new Title());
        chart.Titles[7].Text = StringLookup.GetString(1528221653);
        chart.Titles[7].Position.Auto = false;
        chart.Titles[7].Position.Height = 2;
        chart.Titles[7].Position.Width = 3;
        chart.Titles[7].Position.X = 16.5F;
        chart.Titles[7].Position.Y = 35;
        // Hour 8 at X = 33, Y = 34.
        chart.ChartAreas.Add(StringLookup.GetString(1528221664));
        chart.ChartAreas[StringLookup.GetString(1528221664)].AxisX.MajorTickMark.Enabled = false;
        chart.ChartAreas[StringLookup.GetString(1528221664)].AxisY.MajorTickMark.Enabled = false;
        chart.ChartAreas[StringLookup.GetString(1528221664)].AxisX.MinorTickMark.Enabled = false;
        chart.ChartAreas[StringLookup.GetString(1528221664)].AxisY.MinorTickMark.Enabled = false;
        chart.ChartAreas[StringLookup.GetString(1528221664)].AxisX.LabelStyle.Enabled = false;
        chart.ChartAreas[StringLookup.GetString(1528221664)].AxisY.LabelStyle.Interval = 5;
        chart.ChartAreas[StringLookup.GetString(1528221664)].Position.Auto = false;
        chart.ChartAreas[StringLookup.GetString(1528221664)].Position.Height = 22;
        chart.ChartAreas[StringLookup.GetString(1528221664)].Position.Width = 16;
        chart.ChartAreas[StringLookup.GetString(1528221664)].Position.X = 33;
        chart.ChartAreas[StringLookup.GetString(1528221664)].Position.Y = 34;
        chart.ChartAreas[StringLookup.GetString(1528221664)].Visible = true;
        chart.Titles.Add(new Title());
        chart.Titles[8].Text = StringLookup.GetString(1528221681);
        chart.Titles[8].Position.Auto = false;
        chart.Titles[8].Position.Height = 2;
        chart.Titles[8].Position.Width = 3;
        chart.Titles[8].Position.X = 33;
        chart.Titles[8].Position.Y = 35;
        // Hour 9 at X = 49.5, Y = 34.
        chart.ChartAreas.Add(StringLookup.GetString(1528221692));
        chart.ChartAreas[StringLookup.GetString(1528221692)].AxisX.MajorTickMark.Enabled = false;
        chart.ChartAreas[StringLookup.GetString(1528221692)].AxisY.MajorTickMark.Enabled = false;
        chart.ChartAreas[StringLookup.GetString(1528221692)].AxisX.MinorTickMark.Enabled = false;
        chart.ChartAreas[StringLookup.GetString(1528221692)].AxisY.MinorTickMark.Enabled = false;
        chart.ChartAreas[StringLookup.GetString(1528221692)].AxisX.LabelStyle.Enabled = false;
        chart.ChartAreas[StringLookup.GetString(1528221692)].AxisY.LabelStyle.Interval = 5;
        chart.ChartAreas[StringLookup.GetString(1528221692)].Position.Auto = false;
        chart.ChartAreas[StringLookup.GetString(1528221692)].Position.Height = 22;
        chart.ChartAreas[StringLookup.GetString(1528221692)].Position.Width = 16;
        chart.ChartAreas[StringLookup.GetString(1528221692)].Position.X = 49.5F;
        chart.ChartAreas[StringLookup.GetString(1528221692)].Position.Y = 34;
        chart.ChartAreas[StringLookup.GetString(1528221692)].Visible = true;
        // Titles[9] still follows the one-title-per-hour order, so its index equals the hour it
        // labels.
        chart.Titles.Add(new Title());
        chart.Titles[9].Text = StringLookup.GetString(1528219666);
        chart.Titles[9].Position.Auto = false;
        chart.Titles[9].Position.Height = 2;
        chart.Titles[9].Position.Width = 3;
        chart.Titles[9].Position.X = 49.5F;
        chart.Titles[9].Position.Y = 35;
        // Hour 10 at X = 66 (10 mod 6 = 4, times 16.5), Y = 34.
        chart.ChartAreas.Add(StringLookup.GetString(1528219673));
        chart.ChartAreas[StringLookup.GetString(1528219673)].AxisX.MajorTickMark.Enabled = false;
        chart.ChartAreas[StringLookup.GetString(1528219673)].AxisY.MajorTickMark.Enabled = false;
        chart.ChartAreas[StringLookup.GetString(1528219673)].AxisX.MinorTickMark.Enabled = false;
        chart.ChartAreas[StringLookup.GetString(1528219673)].AxisY.MinorTickMark.Enabled = false;
        chart.ChartAreas[StringLookup.GetString(1528219673)].AxisX.LabelStyle.Enabled = false;
        chart.ChartAreas[StringLookup.GetString(1528219673)].AxisY.LabelStyle.Interval = 5;
        chart.ChartAreas[StringLookup.GetString(1528219673)].Position.Auto = false;
        chart.ChartAreas[StringLookup.GetString(1528219673)].Position.Height = 22;
        chart.ChartAreas[StringLookup.GetString(1528219673)].Position.Width = 16;
        chart.ChartAreas[StringLookup.GetString(1528219673)].Position.X = 66;
        chart.ChartAreas[StringLookup.GetString(1528219673)].Position.Y = 34;
        chart.ChartAreas[StringLookup.GetString(1528219673)].Visible = true;
        chart.Titles.Add(new Title());
        chart.Titles[10].Text = StringLookup.GetString(1528219695);
        chart.Titles[10].Position.Auto = false;
        chart.Titles[10].Position.Height = 2;
        chart.Titles[10].Position.Width = 3;
        chart.Titles[10].Position.X = 66;
        chart.Titles[10].Position.Y = 35;
        // Hour 11 ends the second row at X = 82.5.
        chart.ChartAreas.Add(StringLookup.GetString(1528219707));
        chart.ChartAreas[StringLookup.GetString(1528219707)].AxisX.MajorTickMark.Enabled = false;
        chart.ChartAreas[StringLookup.GetString(1528219707)].AxisY.MajorTickMark.Enabled = false;
        chart.ChartAreas[StringLookup.GetString(1528219707)].AxisX.MinorTickMark.Enabled = false;
        chart.ChartAreas[StringLookup.GetString(1528219707)].AxisY.MinorTickMark.Enabled = false;
        chart.ChartAreas[StringLookup.GetString(1528219707)].AxisX.LabelStyle.Enabled = false;
        chart.ChartAreas[StringLookup.GetString(1528219707)].AxisY.LabelStyle.Interval = 5;
        chart.ChartAreas[StringLookup.GetString(1528219707)].Position.Auto = false;
        chart.ChartAreas[StringLookup.GetString(1528219707)].Position.Height = 22;
        chart.ChartAreas[StringLookup.GetString(1528219707)].Position.Width = 16;
        chart.ChartAreas[StringLookup.GetString(1528219707)].Position.X = 82.5F;
        chart.ChartAreas[StringLookup.GetString(1528219707)].Position.Y = 34;
        chart.ChartAreas[StringLookup.GetString(1528219707)].Visible = true;
        chart.Titles.Add(new Title());
        chart.Titles[11].Text = StringLookup.GetString(1528219721);
        chart.Titles[11].Position.Auto = false;
        chart.Titles[11].Position.Height = 2;
        chart.Titles[11].Position.Width = 3;
        chart.Titles[11].Position.X = 82.5F;
        chart.Titles[11].Position.Y = 35;
        // Hour 12 starts the third row. 12 mod 6 = 0 gives X = 0, and 12 / 6 = 2 gives Y = 12 + 44
        // = 56.
        chart.ChartAreas.Add(StringLookup.GetString(1528219733));
        chart.ChartAreas[StringLookup.GetString(1528219733)].AxisX.MajorTickMark.Enabled = false;
        chart.ChartAreas[StringLookup.GetString(1528219733)].AxisY.MajorTickMark.Enabled = false;
        chart.ChartAreas[StringLookup.GetString(1528219733)].AxisX.MinorTickMark.Enabled = false;
        chart.ChartAreas[StringLookup.GetString(1528219733)].AxisY.MinorTickMark.Enabled = false;
        chart.ChartAreas[StringLookup.GetString(1528219733)].AxisX.LabelStyle.Enabled = false;
        chart.ChartAreas[StringLookup.GetString(1528219733)].AxisY.LabelStyle.Interval = 5;
        chart.ChartAreas[StringLookup.GetString(1528219733)].Position.Auto = false;
        chart.ChartAreas[StringLookup.GetString(1528219733)].Position.Height = 22;
        chart.ChartAreas[StringLookup.GetString(1528219733)].Position.Width = 16;
        chart.ChartAreas[StringLookup.GetString(1528219733)].Position.X = 0;
        chart.ChartAreas[StringLookup.GetString(1528219733)].Position.Y = 56;
        chart.ChartAreas[StringLookup.GetString(1528219733)].Visible = true;
        // Hour 12's title at Y = 57, the same one-percent offset as in the rows above.
        chart.Titles.Add(new Title());
        chart.Titles[12].Text = StringLookup.GetString(1528219755);
        chart.Titles[12].Position.Auto = false;
        chart.Titles[12].Position.Height = 2;
        chart.Titles[12].Position.Width = 3;
        chart.Titles[12].Position.X = 0;
        chart.Titles[12].Position.Y = 57;
        // Hour 13 at X = 16.5, Y = 56.
        chart.ChartAreas.Add(StringLookup.GetString(1528219767));
        chart.ChartAreas[StringLookup.GetString(1528219767)].AxisX.MajorTickMark.Enabled = false;
        chart.ChartAreas[StringLookup.GetString(1528219767)].AxisY.MajorTickMark.Enabled = false;
        chart.ChartAreas[StringLookup.GetString(1528219767)].AxisX.MinorTickMark.Enabled = false;
        chart.ChartAreas[StringLookup.GetString(1528219767)].AxisY.MinorTickMark.Enabled = false;
        chart.ChartAreas[StringLookup.GetString(1528219767)].AxisX.LabelStyle.Enabled = false;
        chart.ChartAreas[StringLookup.GetString(1528219767)].AxisY.LabelStyle.Interval = 5;
        chart.ChartAreas[StringLookup.GetString(1528219767)].Position.Auto = false;
        chart.ChartAreas[StringLookup.GetString(1528219767)].Position.Height = 22;
        chart.ChartAreas[StringLookup.GetString(1528219767)].Position.Width = 16;
        chart.ChartAreas[StringLookup.GetString(1528219767)].Position.X = 16.5F;
        chart.ChartAreas[StringLookup.GetString(1528219767)].Position.Y = 56;
        chart.ChartAreas[StringLookup.GetString(1528219767)].Visible = true;
        chart.Titles.Add(new Title());
        chart.Titles[13].Text = StringLookup.GetString(1528219781);
        chart.Titles[13].Position.Auto = false;
        chart.Titles[13].Position.Height = 2;
        chart.Titles[13].Position.Width = 3;
        chart.Titles[13].Position.X = 16.5F;
        chart.Titles[13].Position.Y = 57;
        // Hour 14 at X = 33, Y = 56.
        chart.ChartAreas.Add(StringLookup.GetString(1528219793));
        chart.ChartAreas[StringLookup.GetString(1528219793)].AxisX.MajorTickMark.Enabled = false;
        chart.ChartAreas[StringLookup.GetString(1528219793)].AxisY.MajorTickMark.Enabled = false;
        chart.ChartAreas[StringLookup.GetString(1528219793)].AxisX.MinorTickMark.Enabled = false;
        chart.ChartAreas[StringLookup.GetString(1528219793)].AxisY.MinorTickMark.Enabled = false;
        chart.ChartAreas[StringLookup.GetString(1528219793)].AxisX.LabelStyle.Enabled = false;
        chart.ChartAreas[StringLookup.GetString(1528219793)].AxisY.LabelStyle.Interval = 5;
        chart.ChartAreas[StringLookup.GetString(1528219793)].Position.Auto = false;
        chart.ChartAreas[StringLookup.GetString(1528219793)].Position.Height = 22;
        chart.ChartAreas[StringLookup.GetString(1528219793)].Position.Width = 16;
        chart.ChartAreas[StringLookup.GetString(1528219793)].Position.X = 33;
        chart.ChartAreas[StringLookup.GetString(1528219793)].Position.Y = 56;
        chart.ChartAreas[StringLookup.GetString(1528219793)].Visible = true;
        chart.Titles.Add(new Title());
        chart.Titles[14].Text = StringLookup.GetString(1528219815);
        chart.Titles[14].Position.Auto = false;
        chart.Titles[14].Position.Height = 2;
        chart.Titles[14].Position.Width = 3;
        chart.Titles[14].Position.X = 33;
        chart.Titles[14].Position.Y = 57;
        // Hour 15 at X = 49.5 (15 mod 6 = 3), Y = 56.
        chart.ChartAreas.Add(StringLookup.GetString(1528219827));
        chart.ChartAreas[StringLookup.GetString(1528219827)].AxisX.MajorTickMark.Enabled = false;
        chart.ChartAreas[StringLookup.GetString(1528219827)].AxisY.MajorTickMark.Enabled = false;
        chart.ChartAreas[StringLookup.GetString(1528219827)].AxisX.MinorTickMark.Enabled = false;
        chart.ChartAreas[StringLookup.GetString(1528219827)].AxisY.MinorTickMark.Enabled = false;
        chart.ChartAreas[StringLookup.GetString(1528219827)].AxisX.LabelStyle.Enabled = false;
        chart.ChartAreas[StringLookup.GetString(1528219827)].AxisY.LabelStyle.Interval = 5;
        chart.ChartAreas[StringLookup.GetString(1528219827)].Position.Auto = false;
        chart.ChartAreas[StringLookup.GetString(1528219827)].Position.Height = 22;
        chart.ChartAreas[StringLookup.GetString(1528219827)].Position.Width = 16;
        chart.ChartAreas[StringLookup.GetString(1528219827)].Position.X = 49.5F;
        chart.ChartAreas[StringLookup.GetString(1528219827)].Position.Y = 56;
        chart.ChartAreas[StringLookup.GetString(1528219827)].Visible = true;
        chart.Titles.Add(new Title());
        chart.Titles[15].Text = StringLookup.GetString(1528219841);
        chart.Titles[15].Position.Auto = false;
        chart.Titles[15].Position.Height = 2;
        chart.Titles[15].Position.Width = 3;
        chart.Titles[15].Position.X = 49.5F;
        chart.Titles[15].Position.Y = 57;
        // Hour 16 at X = 66, Y = 56.
        chart.ChartAreas.Add(StringLookup.GetString(1528219853));
        chart.ChartAreas[StringLookup.GetString(1528219853)].AxisX.MajorTickMark.Enabled = false;
        chart.ChartAreas[StringLookup.GetString(1528219853)].AxisY.MajorTickMark.Enabled = false;
        chart.ChartAreas[StringLookup.GetString(1528219853)].AxisX.MinorTickMark.Enabled = false;
        chart.ChartAreas[StringLookup.GetString(1528219853)].AxisY.MinorTickMark.Enabled = false;
        chart.ChartAreas[StringLookup.GetString(1528219853)].AxisX.LabelStyle.Enabled = false;
        chart.ChartAreas[StringLookup.GetString(1528219853)].AxisY.LabelStyle.Interval = 5;
        chart.ChartAreas[StringLookup.GetString(1528219853)].Position.Auto = false;
        chart.ChartAreas[StringLookup.GetString(1528219853)].Position.Height = 22;
        chart.ChartAreas[StringLookup.GetString(1528219853)].Position.Width = 16;
        chart.ChartAreas[StringLookup.GetString(1528219853)].Position.X = 66;
        chart.ChartAreas[StringLookup.GetString(1528219853)].Position.Y = 56;
        chart.ChartAreas[StringLookup.GetString(1528219853)].Visible = true;
        chart.Titles.Add(new Title());
        chart.Titles[16].Text = StringLookup.GetString(1528219875);
        chart.Titles[16].Position.Auto = false;
        chart.Titles[16].Position.Height = 2;
        chart.Titles[16].Position.Width = 3;
        chart.Titles[16].Position.X = 66;
        chart.Titles[16].Position.Y = 57;
        // Hour 17 ends the third row at X = 82.5.
        chart.ChartAreas.Add(StringLookup.GetString(1528219887));
        chart.ChartAreas[StringLookup.GetString(1528219887)].AxisX.MajorTickMark.Enabled = false;
        chart.ChartAreas[StringLookup.GetString(1528219887)].AxisY.MajorTickMark.Enabled = false;
        chart.ChartAreas[StringLookup.GetString(1528219887)].AxisX.MinorTickMark.Enabled = false;
        chart.ChartAreas[StringLookup.GetString(1528219887)].AxisY.MinorTickMark.Enabled = false;
        chart.ChartAreas[StringLookup.GetString(1528219887)].AxisX.LabelStyle.Enabled = false;
        chart.ChartAreas[StringLookup.GetString(1528219887)].AxisY.LabelStyle.Interval = 5;
        chart.ChartAreas[StringLookup.GetString(1528219887)].Position.Auto = false;
        chart.ChartAreas[StringLookup.GetString(1528219887)].Position.Height = 22;
        chart.ChartAreas[StringLookup.GetString(1528219887)].Position.Width = 16;
        chart.ChartAreas[StringLookup.GetString(1528219887)].Position.X = 82.5F;
        chart.ChartAreas[StringLookup.GetString(1528219887)].Position.Y = 56;
        chart.ChartAreas[StringLookup.GetString(1528219887)].Visible = true;
        chart.Titles.Add(new Title());
        chart.Titles[17].Text = StringLookup.GetString(1528219901);
        chart.Titles[17].Position.Auto = false;
        chart.Titles[17].Position.Height = 2;
        chart.Titles[17].Position.Width = 3;
        chart.Titles[17].Position.X = 82.5F;
        chart.Titles[17].Position.Y = 57;
        // Hour 18 starts the last row. 18 / 6 = 3 gives Y = 12 + 66 = 78, and the area reaches
        // down to 100.
        chart.ChartAreas.Add(StringLookup.GetString(1528219913));
        chart.ChartAreas[StringLookup.GetString(1528219913)].AxisX.MajorTickMark.Enabled = false;
        chart.ChartAreas[StringLookup.GetString(1528219913)].AxisY.MajorTickMark.Enabled = false;
        chart.ChartAreas[StringLookup.GetString(1528219913)].AxisX.MinorTickMark.Enabled = false;
        chart.ChartAreas[StringLookup.GetString(1528219913)].AxisY.MinorTickMark.Enabled = false;
        chart.ChartAreas[StringLookup.GetString(1528219913)].AxisX.LabelStyle.Enabled = false;
        chart.ChartAreas[StringLookup.GetString(1528219913)].AxisY.LabelStyle.Interval = 5;
        chart.ChartAreas[StringLookup.GetString(1528219913)].Position.Auto = false;
        chart.ChartAreas[StringLookup.GetString(1528219913)].Position.Height = 22;
        chart.ChartAreas[StringLookup.GetString(1528219913)].Position.Width = 16;
        chart.ChartAreas[StringLookup.GetString(1528219913)].Position.X = 0;
        chart.ChartAreas[StringLookup.GetString(1528219913)].Position.Y = 78;
        chart.ChartAreas[StringLookup.GetString(1528219913)].Visible = true;
        // Titles in the bottom row sit at Y = 79, inside the area that spans 78 to 100.
        chart.Titles.Add(new Title());
        chart.Titles[18].Text = StringLookup.GetString(1528219935);
        chart.Titles[18].Position.Auto = false;
        chart.Titles[18].Position.Height = 2;
        chart.Titles[18].Position.Width = 3;
        chart.Titles[18].Position.X = 0;
        chart.Titles[18].Position.Y = 79;
        // Hour 19 at X = 16.5, Y = 78.
        chart.ChartAreas.Add(StringLookup.GetString(1528219947));
        chart.ChartAreas[StringLookup.GetString(1528219947)].AxisX.MajorTickMark.Enabled = false;
        chart.ChartAreas[StringLookup.GetString(1528219947)].AxisY.MajorTickMark.Enabled = false;
        chart.ChartAreas[StringLookup.GetString(1528219947)].AxisX.MinorTickMark.Enabled = false;
        chart.ChartAreas[StringLookup.GetString(1528219947)].AxisY.MinorTickMark.Enabled = false;
        chart.ChartAreas[StringLookup.GetString(1528219947)].AxisX.LabelStyle.Enabled = false;
        chart.ChartAreas[StringLookup.GetString(1528219947)].AxisY.LabelStyle.Interval = 5;
        chart.ChartAreas[StringLookup.GetString(1528219947)].Position.Auto = false;
        chart.ChartAreas[StringLookup.GetString(1528219947)].Position.Height = 22;
        chart.ChartAreas[StringLookup.GetString(1528219947)].Position.Width = 16;
        chart.ChartAreas[StringLookup.GetString(1528219947)].Position.X = 16.5F;
        chart.ChartAreas[StringLookup.GetString(1528219947)].Position.Y = 78;
        chart.ChartAreas[StringLookup.GetString(1528219947)].Visible = true;
        chart.Titles.Add(new Title());
        chart.Titles[19].Text = StringLookup.GetString(1528219961);
        chart.Titles[19].Position.Auto = false;
        chart.Titles[19].Position.Height = 2;
        chart.Titles[19].Position.Width = 3;
        chart.Titles[19].Position.X = 16.5F;
        chart.Titles[19].Position.Y = 79;
        // Hour 20 at X = 33, Y = 78.
        chart.ChartAreas.Add(StringLookup.GetString(1528219973));
        chart.ChartAreas[StringLookup.GetString(1528219973)].AxisX.MajorTickMark.Enabled = false;
        chart.ChartAreas[StringLookup.GetString(1528219973)].AxisY.MajorTickMark.Enabled = false;
        chart.ChartAreas[StringLookup.GetString(1528219973)].AxisX.MinorTickMark.Enabled = false;
        chart.ChartAreas[StringLookup.GetString(1528219973)].AxisY.MinorTickMark.Enabled = false;
        chart.ChartAreas[StringLookup.GetString(1528219973)].AxisX.LabelStyle.Enabled = false;
        chart.ChartAreas[StringLookup.GetString(1528219973)].AxisY.LabelStyle.Interval = 5;
        chart.ChartAreas[StringLookup.GetString(1528219973)].Position.Auto = false;
        chart.ChartAreas[StringLookup.GetString(1528219973)].Position.Height = 22;
        chart.ChartAreas[StringLookup.GetString(1528219973)].Position.Width = 16;
        chart.ChartAreas[StringLookup.GetString(1528219973)].Position.X = 33;
        chart.ChartAreas[StringLookup.GetString(1528219973)].Position.Y = 78;
        chart.ChartAreas[StringLookup.GetString(1528219973)].Visible = true;
        chart.Titles.Add(new Title());
        chart.Titles[20].Text = StringLookup.GetString(1528219995);
        chart.Titles[20].Position.Auto = false;
        chart.Titles[20].Position.Height = 2;
        chart.Titles[20].Position.Width = 3;
        chart.Titles[20].Position.X = 33;
        chart.Titles[20].Position.Y = 79;
        // Hour 21 at X = 49.5, Y = 78.
        chart.ChartAreas.Add(StringLookup.GetString(1528220007));
        chart.ChartAreas[StringLookup.GetString(1528220007)].AxisX.MajorTickMark.Enabled = false;
        chart.ChartAreas[StringLookup.GetString(1528220007)].AxisY.MajorTickMark.Enabled = false;
        chart.ChartAreas[StringLookup.GetString(1528220007)].AxisX.MinorTickMark.Enabled = false;
        chart.ChartAreas[StringLookup.GetString(1528220007)].AxisY.MinorTickMark.Enabled = false;
        chart.ChartAreas[StringLookup.GetString(1528220007)].AxisX.LabelStyle.Enabled = false;
        chart.ChartAreas[StringLookup.GetString(1528220007)].AxisY.LabelStyle.Interval = 5;
        chart.ChartAreas[StringLookup.GetString(1528220007)].Position.Auto = false;
        chart.ChartAreas[StringLookup.GetString(1528220007)].Position.Height = 22;
        chart.ChartAreas[StringLookup.GetString(1528220007)].Position.Width = 16;
        chart.ChartAreas[StringLookup.GetString(1528220007)].Position.X = 49.5F;
        chart.ChartAreas[StringLookup.GetString(1528220007)].Position.Y = 78;
        chart.ChartAreas[StringLookup.GetString(1528220007)].Visible = true;
        chart.Titles.Add(new Title());
        chart.Titles[21].Text = StringLookup.GetString(1528220021);
        chart.Titles[21].Position.Auto = false;
        chart.Titles[21].Position.Height = 2;
        chart.Titles[21].Position.Width = 3;
        chart.Titles[21].Position.X = 49.5F;
        chart.Titles[21].Position.Y = 79;
        // Hour 22 at X = 66, Y = 78.
        chart.ChartAreas.Add(StringLookup.GetString(1528220033));
        chart.ChartAreas[StringLookup.GetString(1528220033)].AxisX.MajorTickMark.Enabled = false;
        chart.ChartAreas[StringLookup.GetString(1528220033)].AxisY.MajorTickMark.Enabled = false;
        chart.ChartAreas[StringLookup.GetString(1528220033)].AxisX.MinorTickMark.Enabled = false;
        chart.ChartAreas[StringLookup.GetString(1528220033)].AxisY.MinorTickMark.Enabled = false;
        chart.ChartAreas[StringLookup.GetString(1528220033)].AxisX.LabelStyle.Enabled = false;
        chart.ChartAreas[StringLookup.GetString(1528220033)].AxisY.LabelStyle.Interval = 5;
        chart.ChartAreas[StringLookup.GetString(1528220033)].Position.Auto = false;
        chart.ChartAreas[StringLookup.GetString(1528220033)].Position.Height = 22;
        chart.ChartAreas[StringLookup.GetString(1528220033)].Position.Width = 16;
        chart.ChartAreas[StringLookup.GetString(1528220033)].Position.X = 66;
        chart.ChartAreas[StringLookup.GetString(1528220033)].Position.Y = 78;
        chart.ChartAreas[StringLookup.GetString(1528220033)].Visible = true;
        chart.Titles.Add(new Title());
        chart.Titles[22].Text = StringLookup.GetString(1528220055);
        chart.Titles[22].Position.Auto = false;
        chart.Titles[22].Position.Height = 2;
        chart.Titles[22].Position.Width = 3;
        chart.Titles[22].Position.X = 66;
        chart.Titles[22].Position.Y = 79;
        // Hour 23, the bottom-right cell at X = 82.5 and Y = 78, covering up to 98.5 across and
        // 100 down. The grid is complete after this block.
        chart.ChartAreas.Add(StringLookup.GetString(1528220067));
        chart.ChartAreas[StringLookup.GetString(1528220067)].AxisX.MajorTickMark.Enabled = false;
        chart.ChartAreas[StringLookup.GetString(1528220067)].AxisY.MajorTickMark.Enabled = false;
        chart.ChartAreas[StringLookup.GetString(1528220067)].AxisX.MinorTickMark.Enabled = false;
        chart.ChartAreas[StringLookup.GetString(1528220067)].AxisY.MinorTickMark.Enabled = false;
        chart.ChartAreas[StringLookup.GetString(1528220067)].AxisX.LabelStyle.Enabled = false;
        chart.ChartAreas[StringLookup.GetString(1528220067)].AxisY.LabelStyle.Interval = 5;
        chart.ChartAreas[StringLookup.GetString(1528220067)].Position.Auto = false;
        chart.ChartAreas[StringLookup.GetString(1528220067)].Position.Height = 22;
        chart.ChartAreas[StringLookup.GetString(1528220067)].Position.Width = 16;
        chart.ChartAreas[StringLookup.GetString(1528220067)].Position.X = 82.5F;
        chart.ChartAreas[StringLookup.GetString(1528220067)].Position.Y = 78;
        chart.ChartAreas[StringLookup.GetString(1528220067)].Visible = true;
        // Titles[23] is the 24th title added, the last index the series blocks below rely on being
        // paired with hour 23.
        chart.Titles.Add(new Title());
        chart.Titles[23].Text = StringLookup.GetString(1528220081);
        chart.Titles[23].Position.Auto = false;
        chart.Titles[23].Position.Height = 2;
        chart.Titles[23].Position.Width = 3;
        chart.Titles[23].Position.X = 82.5F;
        chart.Titles[23].Position.Y = 79;
        // Twenty-four radar series follow, hourSeries0 to hourSeries23, one per hour of the day.
        // Here they are only configured; each is added to chart.Series, attached to its area and
        // filled in its own hour block below.
        Series hourSeries0 = new Series();
        hourSeries0.ChartType = SeriesChartType.Radar;
        // The colour comes from dataStore for the direction series. The same call with the same
        // argument is repeated for every hour series, and each result passes through the shared
        // seriesColor variable before being assigned.
        Color seriesColor = dataStore.GetSeriesColor(directionSeries.CopiedSeries);
        hourSeries0.Color = seriesColor;
        // Name is the value series text, then a lookup separator, then the direction series text,
        // then a per-hour suffix. The first three parts are the same for all 24 series, so only
        // the final lookup tells one hour's series from another in chart.Series.
        hourSeries0.Name = valueSeries.ToString() + StringLookup.GetString(1528220093) + directionSeries.ToString() + StringLookup.GetString(1528220101);
        Series hourSeries1 = new Series();
        hourSeries1.ChartType = SeriesChartType.Radar;
        seriesColor = dataStore.GetSeriesColor(directionSeries.CopiedSeries);
        hourSeries1.Color = seriesColor;
        // Hour 1's series differs from hour 0's only in the final name lookup. Chart type and
        // colour source are identical.
        hourSeries1.Name = valueSeries.ToString() + StringLookup.GetString(1528220093) + directionSeries.ToString() + StringLookup.GetString(1528220114);
        Series hourSeries2 = new Series();
        hourSeries2.ChartType = SeriesChartType.Radar;
        seriesColor = dataStore.GetSeriesColor(directionSeries.CopiedSeries);
        hourSeries2.Color = seriesColor;
        hourSeries2.Name = valueSeries.ToString() + StringLookup.GetString(1528220093) + directionSeries.ToString() + StringLookup.GetString(1528220123);
        Series hourSeries3 = new Series();
        hourSeries3.ChartType = SeriesChartType.Radar;
        seriesColor = dataStore.GetSeriesColor(directionSeries.CopiedSeries);
        hourSeries3.Color = seriesColor;
        hourSeries3.Name = valueSeries.ToString() + StringLookup.GetString(1528220093) + directionSeries.ToString() + StringLookup.GetString(1528220128);
        Series hourSeries4 = new Series();
        hourSeries4.ChartType = SeriesChartType.Radar;
        seriesColor = dataStore.GetSeriesColor(directionSeries.CopiedSeries);
        hourSeries4.Color = seriesColor;
        hourSeries4.Name = valueSeries.ToString() + StringLookup.GetString(1528220093) + directionSeries.ToString() + StringLookup.GetString(1528220137);
        Series hourSeries5 = new Series();
        hourSeries5.ChartType = SeriesChartType.Radar;
        seriesColor = dataStore.GetSeriesColor(directionSeries.CopiedSeries);
        hourSeries5.Color = seriesColor;
        hourSeries5.Name = valueSeries.ToString() + StringLookup.GetString(1528220093) + directionSeries.ToString() + StringLookup.GetString(1528220150);
        Series hourSeries6 = new Series();
        hourSeries6.ChartType = SeriesChartType.Radar;
        seriesColor = dataStore.GetSeriesColor(directionSeries.CopiedSeries);
        hourSeries6.Color = seriesColor;
        hourSeries6.Name = valueSeries.ToString() + StringLookup.GetString(1528220093) + directionSeries.ToString() + StringLookup.GetString(1528220159);
        Series hourSeries7 = new Series();
        hourSeries7.ChartType = SeriesChartType.Radar;
        seriesColor = dataStore.GetSeriesColor(directionSeries.CopiedSeries);
        hourSeries7.Color = seriesColor;
        hourSeries7.Name = valueSeries.ToString() + StringLookup.GetString(1528220093) + directionSeries.ToString() + StringLookup.GetString(1528220164);
        Series hourSeries8 = new Series();
        hourSeries8.ChartType = SeriesChartType.Radar;
        seriesColor = dataStore.GetSeriesColor(directionSeries.CopiedSeries);
        hourSeries8.Color = seriesColor;
        hourSeries8.Name = valueSeries.ToString() + StringLookup.GetString(1528220093) + directionSeries.ToString() + StringLookup.GetString(1528220173);
        Series hourSeries9 = new Series();
        hourSeries9.ChartType = SeriesChartType.Radar;
        seriesColor = dataStore.GetSeriesColor(directionSeries.CopiedSeries);
        hourSeries9.Color = seriesColor;
        // hourSeries9 is set up the same way. Its name suffix is its only hour-specific setting.
        hourSeries9.Name = valueSeries.ToString() + StringLookup.GetString(1528220093) + directionSeries.ToString() + StringLookup.GetString(1528220186);
        Series hourSeries10 = new Series();
        hourSeries10.ChartType = SeriesChartType.Radar;
        seriesColor = dataStore.GetSeriesColor(directionSeries.CopiedSeries);
        hourSeries10.Color = seriesColor;
        hourSeries10.Name = valueSeries.ToString() + StringLookup.GetString(1528220093) + directionSeries.ToString() + StringLookup.GetString(1528220195);
        Series hourSeries11 = new Series();
        hourSeries11.ChartType = SeriesChartType.Radar;
        seriesColor = dataStore.GetSeriesColor(directionSeries.CopiedSeries);
        hourSeries11.Color = seriesColor;
        hourSeries11.Name = valueSeries.ToString() + StringLookup.GetString(1528220093) + directionSeries.ToString() + StringLookup.GetString(1528220201);
        Series hourSeries12 = new Series();
        hourSeries12.ChartType = SeriesChartType.Radar;
        seriesColor = dataStore.GetSeriesColor(directionSeries.CopiedSeries);
        hourSeries12.Color = seriesColor;
        hourSeries12.Name = valueSeries.ToString() + StringLookup.GetString(1528220093) + directionSeries.ToString() + StringLookup.GetString(1528220215);
        Series hourSeries13 = new Series();
        hourSeries13.ChartType = SeriesChartType.Radar;
        seriesColor = dataStore.GetSeriesColor(directionSeries.CopiedSeries);
        hourSeries13.Color = seriesColor;
        hourSeries13.Name = valueSeries.ToString() + StringLookup.GetString(1528220093) + directionSeries.ToString() + StringLookup.GetString(1528220221);
        Series hourSeries14 = new Series();
        hourSeries14.ChartType = SeriesChartType.Radar;
        seriesColor = dataStore.GetSeriesColor(directionSeries.CopiedSeries);
        hourSeries14.Color = seriesColor;
        // hourSeries14 follows the same three steps: radar type, shared colour, suffixed name.
        hourSeries14.Name = valueSeries.ToString() + StringLookup.GetString(1528220093) + directionSeries.ToString() + StringLookup.GetString(1528220235);
        Series hourSeries15 = new Series();
        hourSeries15.ChartType = SeriesChartType.Radar;
        seriesColor = dataStore.GetSeriesColor(directionSeries.CopiedSeries);
        hourSeries15.Color = seriesColor;
        hourSeries15.Name = valueSeries.ToString() + StringLookup.GetString(1528220093) + directionSeries.ToString() + StringLookup.GetString(1528220241);
        Series hourSeries16 = new Series();
        hourSeries16.ChartType = SeriesChartType.Radar;
        seriesColor = dataStore.GetSeriesColor(directionSeries.CopiedSeries);
        hourSeries16.Color = seriesColor;
        hourSeries16.Name = valueSeries.ToString() + StringLookup.GetString(1528220093) + directionSeries.ToString() + StringLookup.GetString(1528220255);
        Series hourSeries17 = new Series();
        hourSeries17.ChartType = SeriesChartType.Radar;
        seriesColor = dataStore.GetSeriesColor(directionSeries.CopiedSeries);
        hourSeries17.Color = seriesColor;
        hourSeries17.Name = valueSeries.ToString() + StringLookup.GetString(1528220093) + directionSeries.ToString() + StringLookup.GetString(1528220261);
        Series hourSeries18 = new Series();
        hourSeries18.ChartType = SeriesChartType.Radar;
        seriesColor = dataStore.GetSeriesColor(directionSeries.CopiedSeries);
        hourSeries18.Color = seriesColor;
        hourSeries18.Name = valueSeries.ToString() + StringLookup.GetString(1528220093) + directionSeries.ToString() + StringLookup.GetString(1528220275);
        Series hourSeries19 = new Series();
        hourSeries19.ChartType = SeriesChartType.Radar;
        seriesColor = dataStore.GetSeriesColor(directionSeries.CopiedSeries);
        hourSeries19.Color = seriesColor;
        hourSeries19.Name = valueSeries.ToString() + StringLookup.GetString(1528220093) + directionSeries.ToString() + StringLookup.GetString(1528220281);
        Series hourSeries20 = new Series();
        hourSeries20.ChartType = SeriesChartType.Radar;
        seriesColor = dataStore.GetSeriesColor(directionSeries.CopiedSeries);
        hourSeries20.Color = seriesColor;
        hourSeries20.Name = valueSeries.ToString() + StringLookup.GetString(1528220093) + directionSeries.ToString() + StringLookup.GetString(1528220295);
        Series hourSeries21 = new Series();
        hourSeries21.ChartType = SeriesChartType.Radar;
        seriesColor = dataStore.GetSeriesColor(directionSeries.CopiedSeries);
        hourSeries21.Color = seriesColor;
        hourSeries21.Name = valueSeries.ToString() + StringLookup.GetString(1528220093) + directionSeries.ToString() + StringLookup.GetString(1528220301);
        Series hourSeries22 = new Series();
        hourSeries22.ChartType = SeriesChartType.Radar;
        seriesColor = dataStore.GetSeriesColor(directionSeries.CopiedSeries);
        hourSeries22.Color = seriesColor;
        hourSeries22.Name = valueSeries.ToString() + StringLookup.GetString(1528220093) + directionSeries.ToString() + StringLookup.GetString(1528220315);
        Series hourSeries23 = new Series();
        hourSeries23.ChartType = SeriesChartType.Radar;
        seriesColor = dataStore.GetSeriesColor(directionSeries.CopiedSeries);
        hourSeries23.Color = seriesColor;
        // Last of the 24 series. Past this point all series exist but none has points or an area
        // yet.
        hourSeries23.Name = valueSeries.ToString() + StringLookup.GetString(1528220093) + directionSeries.ToString() + StringLookup.GetString(1528220321);
        // Array.Resize on a null reference allocates a new array of sampleSize (32) elements, so
        // labels0 starts as 32 nulls ready to be filled.
        string[] labels0 = null;
        Array.Resize(ref labels0, sampleSize);
        for (int i = 0; i < sampleSize; i++)
        {
            // Integer arithmetic truncates the 11.25-degree steps: i = 1 gives 360 / 32 = 11, i =
            // 3 gives 1080 / 32 = 33, i = 8 gives exactly 90 and i = 31 gives 348. The largest
            // product, 31 × 360 = 11160, is far from overflow, and mod 360 never alters a value
            // below 360. Each label is therefore the start angle of bin i, rounded down.
            int angle = i * 360 / sampleSize % 360;
            // The integer is formatted with a lookup format string, and the result is used only as
            // the X value of point i.
            labels0[i] = angle.ToString(StringLookup.GetString(1528220335));
        }
        // The series joins chart.Series first and then names its area. The name must match the
        // hour-0 area's name exactly.
        chart.Series.Add(hourSeries0);
        hourSeries0.ChartArea = StringLookup.GetString(1528221440);
        // One counter per direction bin. Since counts0 and averages0 are both sized from
        // sampleSize, any bin from 0 to 31 is a valid index.
        int[] counts0 = new int[sampleSize];
        // Every bin is zeroed before the scan begins.
        for (int i = 0; i < sampleSize; i++)
        {
            counts0[i] = 0;
        }
        // averages0 first accumulates sums and only becomes a mean after the division loop further
        // down.
        double[] averages0 = new double[sampleSize];
        for (int i = 0; i < sampleSize; i++)
        {
            averages0[i] = 0.0;
        }
        // The loop bound is valueSeries' count, but timestamp and direction are read from
        // directionSeries at the same index. directionSeries therefore needs at least as many
        // points as valueSeries, or indexing past its end throws. Extra points in directionSeries
        // are never read.
        for (int pointIndex = 0; pointIndex < valueSeries.CopiedSeries.Points.Count; pointIndex++)
        {
            // X values are treated as OLE Automation dates, and FromOADate throws
            // ArgumentException for a value outside its supported range. The fraction of the day
            // sets the hour: a fraction of 0.25 is 06:00, so Hour is 6.
            DateTime pointTime = DateTime.FromOADate(directionSeries.CopiedSeries.Points[pointIndex].XValue);
            // Only samples whose direction-series timestamp falls in hour 0 (00:00 to 00:59) feed
            // this radar. Hour is always 0 to 23, so every sample tested across the 24 blocks
            // matches exactly one of them.
            if (pointTime.Hour == 0)
            {
                // Dividing by 360.0 / 32 / 2 = 5.625 and then by 2 amounts to dividing by 11.25,
                // the sector width. For example, direction 100 gives 100 / 5.625 = 17.78, then
                // 8.89, floor 8, which is bin 8, labelled 90 and covering 90 up to 101.25.
                // Direction 360 gives 32, and % 32 wraps it to bin 0, as does 370 (32.89, floor
                // 32, remainder 0).
                int bin = (int)Math.Floor(directionSeries.CopiedSeries.Points[pointIndex].YValues[0] / (360.0 / sampleSize / 2.0) / 2.0) % sampleSize;
                // C# % keeps the sign of the dividend, so direction -5 gives floor(-0.44) = -1 and
                // -1 % 32 = -1, which this check rejects. A direction from -360 up to just under
                // -348.75 floors to -32, whose remainder is 0, so it is kept in bin 0. The upper
                // bound cannot fail after % 32 but keeps the index in range.
                if (bin >= 0 && bin <= sampleSize - 1)
                {
                    // Counts the sample and adds its value to the bin's running sum. The value
                    // comes from valueSeries at the same index the direction came from.
                    counts0[bin]++;
                    averages0[bin] += valueSeries.CopiedSeries.Points[pointIndex].YValues[0];
                }
            }
        }
        // Turns each sum into a mean. For example, two hour-0 samples in bin 4 (directions 45 and
        // 50) with values 6 and 9 give 15 / 2 = 7.5. Bins without samples skip the division, which
        // avoids 0 / 0 = NaN, and stay at 0.0, so an empty sector plots the same as one whose
        // samples average zero.
        for (int i = 0; i < sampleSize; i++)
        {
            if (counts0[i] != 0)
            {
                averages0[i] /= counts0[i];
            }
        }
        // Binds 32 points in bin order, with the label strings as X values and averages0 as the
        // single Y value set. A radar spaces its points evenly around the circle in order, so
        // spoke i is bin i and the spokes sit 11.25 degrees apart.
        hourSeries0.Points.DataBindXY(labels0, new IEnumerable[] { averages0 });
        // Hour 1 rebuilds the same 32 angle labels. Each hour block allocates its own labels,
        // counts and averages arrays rather than reusing the previous block's.
        string[] labels1 = null;
        Array.Resize(ref labels1, sampleSize);
        for (int i = 0; i < sampleSize; i++)
        {
            int angle = i * 360 / sampleSize % 360;
            labels1[i] = angle.ToString(StringLookup.GetString(1528220335));
        }
        chart.Series.Add(hourSeries1);
        // Attaches the hour-1 series to the area added for hour 1, column 1 of the top row.
        hourSeries1.ChartArea = StringLookup.GetString(1528221468);
        int[] counts1 = new int[sampleSize];
        for (int i = 0; i < sampleSize; i++)
        {
            counts1[i] = 0;
        }
        double[] averages1 = new double[sampleSize];
        for (int i = 0; i < sampleSize; i++)
        {
            averages1[i] = 0.0;
        }
        // Every hour block rescans the whole value series, so the method makes 24 full passes over
        // the points and each pass keeps only its own hour.
        for (int pointIndex = 0; pointIndex < valueSeries.CopiedSeries.Points.Count; pointIndex++)
        {
            DateTime pointTime = DateTime.FromOADate(directionSeries.CopiedSeries.Points[pointIndex].XValue);
            // Hour 1 covers 01:00 through 01:59 on every day present in the data. Only the hour is
            // compared, so samples from different days are pooled into one radar.
            if (pointTime.Hour == 1)
            {
                // Sector boundaries belong to the upper bin. Direction 11.24 gives 1.998, halved
                // 0.999, which is bin 0, while 11.25 gives exactly 2, halved 1, which is bin 1.
                int bin = (int)Math.Floor(directionSeries.CopiedSeries.Points[pointIndex].YValues[0] / (360.0 / sampleSize / 2.0) / 2.0) % sampleSize;
                if (bin >= 0 && bin <= sampleSize - 1)
                {
                    counts1[bin]++;
                    averages1[bin] += valueSeries.CopiedSeries.Points[pointIndex].YValues[0];
                }
            }
        }
        for (int i = 0; i < sampleSize; i++)
        {
            if (counts1[i] != 0)
            {
                // Example: three hour-1 samples in one bin with values 2, 4 and 9 sum to 15, and
                // dividing by the count of 3 leaves 5.
                averages1[i] /= counts1[i];
            }
        }
        // hourSeries1 now holds 32 points, one per sector, drawn in the hour-1 cell.
        hourSeries1.Points.DataBindXY(labels1, new IEnumerable[] { averages1 });
        string[] labels2 = null;
        Array.Resize(ref labels2, sampleSize);
        for (int i = 0; i < sampleSize; i++)
        {
            // For i = 4 the angle is 1440 / 32 = 45 exactly. Only indices that are multiples of 4
            // land on whole degrees, so most labels are truncated.
            int angle = i * 360 / sampleSize % 360;
            labels2[i] = angle.ToString(StringLookup.GetString(1528220335));
        }
        chart.Series.Add(hourSeries2);
        // Hour 2's series goes to the third area of the top row.
        hourSeries2.ChartArea = StringLookup.GetString(1528221496);
        int[] counts2 = new int[sampleSize];
        for (int i = 0; i < sampleSize; i++)
        {
            // Hour-2 counters start at zero. Since each block allocates fresh arrays, no count
            // carries over from hour 1.
            counts2[i] = 0;
        }
        double[] averages2 = new double[sampleSize];
        for (int i = 0; i < sampleSize; i++)
        {
            averages2[i] = 0.0;
        }
        for (int pointIndex = 0; pointIndex < valueSeries.CopiedSeries.Points.Count; pointIndex++)
        {
            DateTime pointTime = DateTime.FromOADate(directionSeries.CopiedSeries.Points[pointIndex].XValue);
            // Hour 2 keeps samples stamped 02:00 to 02:59.
            if (pointTime.Hour == 2)
            {
                // Example: direction 45 gives 45 / 5.625 = 8, halved to exactly 4, so bin 4,
                // labelled 45 (4 × 360 / 32 = 1440 / 32).
                int bin = (int)Math.Floor(directionSeries.CopiedSeries.Points[pointIndex].YValues[0] / (360.0 / sampleSize / 2.0) / 2.0) % sampleSize;
                if (bin >= 0 && bin <= sampleSize - 1)
                {
                    counts2[bin]++;
                    averages2[bin] += valueSeries.CopiedSeries.Points[pointIndex].YValues[0];
                }
            }
        }
        for (int i = 0; i < sampleSize; i++)
        {
            if (counts2[i] != 0)
            {
                // A bin with a single sample keeps that sample's value, since dividing by a count
                // of 1 changes nothing; 7.2 stays 7.2.
                averages2[i] /= counts2[i];
            }
        }
        // Binding replaces nothing elsewhere. It fills only hourSeries2, which was empty until
        // now.
        hourSeries2.Points.DataBindXY(labels2, new IEnumerable[] { averages2 });
        string[] labels3 = null;
        Array.Resize(ref labels3, sampleSize);
        for (int i = 0; i < sampleSize; i++)
        {
            // For i = 2 the exact angle 22.5 truncates to 22, so the label understates the sector
            // start by half a degree.
            int angle = i * 360 / sampleSize % 360;
            labels3[i] = angle.ToString(StringLookup.GetString(1528220335));
        }
        chart.Series.Add(hourSeries3);
        // Hour 3's series attaches to the area at X = 49.5 in the top row.
        hourSeries3.ChartArea = StringLookup.GetString(1528221524);
        int[] counts3 = new int[sampleSize];
        for (int i = 0; i < sampleSize; i++)
        {
            counts3[i] = 0;
        }
        double[] averages3 = new double[sampleSize];
        for (int i = 0; i < sampleSize; i++)
        {
            averages3[i] = 0.0;
        }
        for (int pointIndex = 0; pointIndex < valueSeries.CopiedSeries.Points.Count; pointIndex++)
        {
            DateTime pointTime = DateTime.FromOADate(directionSeries.CopiedSeries.Points[pointIndex].XValue);
            // Hour 3 keeps samples stamped 03:00 to 03:59.
            if (pointTime.Hour == 3)
            {
                // Example: direction 180 gives 32, halved to 16, so bin 16, labelled 180 (16 × 360
                // / 32 = 5760 / 32).
                int bin = (int)Math.Floor(directionSeries.CopiedSeries.Points[pointIndex].YValues[0] / (360.0 / sampleSize / 2.0) / 2.0) % sampleSize;
                if (bin >= 0 && bin <= sampleSize - 1)
                {
                    counts3[bin]++;
                    averages3[bin] += valueSeries.CopiedSeries.Points[pointIndex].YValues[0];
                }
            }
        }
        for (int i = 0; i < sampleSize; i++)
        {
            if (counts3[i] != 0)
            {
                // If no hour-3 sample exists at all, every count stays 0, no division happens, and
                // the radar is bound to 32 zeros.
                averages3[i] /= counts3[i];
            }
        }
        // The hour-3 radar's 32 spokes come from averages3 in bin order, starting with the
        // 0-degree sector.
        hourSeries3.Points.DataBindXY(labels3, new IEnumerable[] { averages3 });
        string[] labels4 = null;
        Array.Resize(ref labels4, sampleSize);
        for (int i = 0; i < sampleSize; i++)
        {
            // For i = 5 the angle is 1800 / 32 = 56, truncated from 56.25.
            int angle = i * 360 / sampleSize % 360;
            labels4[i] = angle.ToString(StringLookup.GetString(1528220335));
        }
        chart.Series.Add(hourSeries4);
        // Hour 4's series goes to the area at X = 66 in the top row.
        hourSeries4.ChartArea = StringLookup.GetString(1528221552);
        int[] counts4 = new int[sampleSize];
        for (int i = 0; i < sampleSize; i++)
        {
            counts4[i] = 0;
        }
        double[] averages4 = new double[sampleSize];
        for (int i = 0; i < sampleSize; i++)
        {
            averages4[i] = 0.0;
        }
        for (int pointIndex = 0; pointIndex < valueSeries.CopiedSeries.Points.Count; pointIndex++)
        {
            DateTime pointTime = DateTime.FromOADate(directionSeries.CopiedSeries.Points[pointIndex].XValue);
            // Hour 4 keeps samples stamped 04:00 to 04:59.
            if (pointTime.Hour == 4)
            {
                // Example: direction 270 gives 270 / 5.625 = 48, halved to 24, so bin 24, labelled
                // 270.
                int bin = (int)Math.Floor(directionSeries.CopiedSeries.Points[pointIndex].YValues[0] / (360.0 / sampleSize / 2.0) / 2.0) % sampleSize;
                if (bin >= 0 && bin <= sampleSize - 1)
                {
                    counts4[bin]++;
                    averages4[bin] += valueSeries.CopiedSeries.Points[pointIndex].YValues[0];
                }
            }
        }
        for (int i = 0; i < sampleSize; i++)
        {
            if (counts4[i] != 0)
            {
                // Example: hour-4 values 10 and 11 in one bin give 21 / 2 = 10.5.
                averages4[i] /= counts4[i];
            }
        }
        // The last step for hour 4 is binding its 32 means to hourSeries4.
        hourSeries4.Points.DataBindXY(labels4, new IEnumerable[] { averages4 });
        string[] labels5 = null;
        Array.Resize(ref labels5, sampleSize);
        for (int i = 0; i < sampleSize; i++)
        {
            // For i = 7 the angle is 2520 / 32 = 78, truncated from 78.75.
            int angle = i * 360 / sampleSize % 360;
            labels5[i] = angle.ToString(StringLookup.GetString(1528220335));
        }
        chart.Series.Add(hourSeries5);
        // Hour 5's series goes to the rightmost cell of the top row.
        hourSeries5.ChartArea = StringLookup.GetString(1528221580);
        int[] counts5 = new int[sampleSize];
        for (int i = 0; i < sampleSize; i++)
        {
            counts5[i] = 0;
        }
        double[] averages5 = new double[sampleSize];
        for (int i = 0; i < sampleSize; i++)
        {
            averages5[i] = 0.0;
        }
        for (int pointIndex = 0; pointIndex < valueSeries.CopiedSeries.Points.Count; pointIndex++)
        {
            DateTime pointTime = DateTime.FromOADate(directionSeries.CopiedSeries.Points[pointIndex].XValue);
            // Hour 5 keeps samples stamped 05:00 to 05:59.
            if (pointTime.Hour == 5)
            {
                // Example: direction 359 gives 359 / 5.625 = 63.82, halved to 31.91, floor 31, so
                // the last bin, labelled 348 (31 × 360 / 32 = 348.75 truncated).
                int bin = (int)Math.Floor(directionSeries.CopiedSeries.Points[pointIndex].YValues[0] / (360.0 / sampleSize / 2.0) / 2.0) % sampleSize;
                if (bin >= 0 && bin <= sampleSize - 1)
                {
                    counts5[bin]++;
                    averages5[bin] += valueSeries.CopiedSeries.Points[pointIndex].YValues[0];
                }
            }
        }
        for (int i = 0; i < sampleSize; i++)
        {
            if (counts5[i] != 0)
            {
                // Negative values average like any other. Values -2 and 4 in one bin give 2 / 2 =
                // 1.
                averages5[i] /= counts5[i];
            }
        }
        // hourSeries5 is bound, which finishes the first row of radars.
        hourSeries5.Points.DataBindXY(labels5, new IEnumerable[] { averages5 });
        string[] labels6 = null;
        Array.Resize(ref labels6, sampleSize);
        for (int i = 0; i < sampleSize; i++)
        {
            int angle = i * 360 / sampleSize % 360;
            labels6[i] = angle.ToString(StringLookup.GetString(1528220335));
        }
        // Hour 6 is the first series of the second row. Its area name must match the one added for
        // X = 0, Y = 34.
        chart.Series.Add(hourSeries6);
        hourSeries6.ChartArea = StringLookup.GetString(1528221608);
        int[] counts6 = new int[sampleSize];
        for (int i = 0; i < sampleSize; i++)
        {
            counts6[i] = 0;
        }
        double[] averages6 = new double[sampleSize];
        for (int i = 0; i < sampleSize; i++)
        {
            averages6[i] = 0.0;
        }
        for (int pointIndex = 0; pointIndex < valueSeries.CopiedSeries.Points.Count; pointIndex++)
        {
            DateTime pointTime = DateTime.FromOADate(directionSeries.CopiedSeries.Points[pointIndex].XValue);
            // Hour 6 keeps samples stamped 06:00 to 06:59.
            if (pointTime.Hour == 6)
            {
                // Directions of a full turn or more wrap. 720 gives 128, halved to 64, and 64 % 32
                // = 0, so bin 0.
                int bin = (int)Math.Floor(directionSeries.CopiedSeries.Points[pointIndex].YValues[0] / (360.0 / sampleSize / 2.0) / 2.0) % sampleSize;
                if (bin >= 0 && bin <= sampleSize - 1)
                {
                    counts6[bin]++;
                    averages6[bin] += valueSeries.CopiedSeries.Points[pointIndex].YValues[0];
                }
            }
        }
        for (int i = 0; i < sampleSize; i++)
        {
            if (counts6[i] != 0)
            {
                // Each hour-6 mean divides only by its own bin's count, so a bin with 10 samples
                // and one with 1 sample weigh equally on the radar.
                averages6[i] /= counts6[i];
            }
        }
        // Points are bound in bin order, so spoke 0 of hour 6 is the 0 to 11.25 degree sector.
        hourSeries6.Points.DataBindXY(labels6, new IEnumerable[] { averages6 });
        string[] labels7 = null;
        Array.Resize(ref labels7, sampleSize);
        for (int i = 0; i < sampleSize; i++)
        {
            int angle = i * 360 / sampleSize % 360;
            labels7[i] = angle.ToString(StringLookup.GetString(1528220335));
        }
        chart.Series.Add(hourSeries7);
        // Hour 7's series attaches to the second-row area at X = 16.5.
        hourSeries7.ChartArea = StringLookup.GetString(1528221636);
        int[] counts7 = new int[sampleSize];
        for (int i = 0; i < sampleSize; i++)
        {
            counts7[i] = 0;
        }
        double[] averages7 = new double[sampleSize];
        for (int i = 0; i < sampleSize; i++)
        {
            averages7[i] = 0.0;
        }
        for (int pointIndex = 0; pointIndex < valueSeries.CopiedSeries.Points.Count; pointIndex++)
        {
            DateTime pointTime = DateTime.FromOADate(directionSeries.CopiedSeries.Points[pointIndex].XValue);
            // Hour 7 keeps samples stamped 07:00 to 07:59.
            if (pointTime.Hour == 7)
            {
                // Example: direction -340 gives -60.44, halved to -30.22, floor -31, and -31 % 32
                // = -31, so the range check below drops it.
                int bin = (int)Math.Floor(directionSeries.CopiedSeries.Points[pointIndex].YValues[0] / (360.0 / sampleSize / 2.0) / 2.0) % sampleSize;
                if (bin >= 0 && bin <= sampleSize - 1)
                {
                    counts7[bin]++;
                    averages7[bin] += valueSeries.CopiedSeries.Points[pointIndex].YValues[0];
                }
            }
        }
        for (int i = 0; i < sampleSize; i++)
        {
            if (counts7[i] != 0)
            {
                // Example: a bin holding 12 samples that sum to 30 averages 2.5.
                averages7[i] /= counts7[i];
            }
        }
        // hourSeries7 gets the same 32 label strings as every other hour, so all radars share one
        // spoke order.
        hourSeries7.Points.DataBindXY(labels7, new IEnumerable[] { averages7 });
        string[] labels8 = null;
        Array.Resize(ref labels8, sampleSize);
        for (int i = 0; i < sampleSize; i++)
        {
            int angle = i * 360 / sampleSize % 360;
            labels8[i] = angle.ToString(StringLookup.GetString(1528220335));
        }
        chart.Series.Add(hourSeries8);
        // Hour 8's series goes to the second-row area at X = 33.
        hourSeries8.ChartArea = StringLookup.GetString(1528221664);
        int[] counts8 = new int[sampleSize];
        for (int i = 0; i < sampleSize; i++)
        {
            counts8[i] = 0;
        }
        double[] averages8 = new double[sampleSize];
        for (int i = 0; i < sampleSize; i++)
        {
            averages8[i] = 0.0;
        }
        for (int pointIndex = 0; pointIndex < valueSeries.CopiedSeries.Points.Count; pointIndex++)
        {
            DateTime pointTime = DateTime.FromOADate(directionSeries.CopiedSeries.Points[pointIndex].XValue);
            // Hour 8 keeps samples stamped 08:00 to 08:59.
            if (pointTime.Hour == 8)
            {
                // Example: direction 200 gives 35.56, halved to 17.78, so bin 17, whose label is
                // 6120 / 32 = 191 and which covers 191.25 up to 202.5.
                int bin = (int)Math.Floor(directionSeries.CopiedSeries.Points[pointIndex].YValues[0] / (360.0 / sampleSize / 2.0) / 2.0) % sampleSize;
                if (bin >= 0 && bin <= sampleSize - 1)
                {
                    counts8[bin]++;
                    averages8[bin] += valueSeries.CopiedSeries.Points[pointIndex].YValues[0];
                }
            }
        }
        for (int i = 0; i < sampleSize; i++)
        {
            if (counts8[i] != 0)
            {
                // Example: two hour-8 samples of 0 and 0 give 0 / 2 = 0, which looks the same on
                // the radar as an empty bin.
                averages8[i] /= counts8[i];
            }
        }
        hourSeries8.Points.DataBindXY(labels8, new IEnumerable[] { averages8 });
        string[] labels9 = null;
        Array.Resize(ref labels9, sampleSize);
        for (int i = 0; i < sampleSize; i++)
        {
            int angle = i * 360 / sampleSize % 360;
            labels9[i] = angle.ToString(StringLookup.GetString(1528220335));
        }
        chart.Series.Add(hourSeries9);
        // Hour 9's series goes to the second-row area at X = 49.5.
        hourSeries9.ChartArea = StringLookup.GetString(1528221692);
        int[] counts9 = new int[sampleSize];
        for (int i = 0; i < sampleSize; i++)
        {
            counts9[i] = 0;
        }
        double[] averages9 = new double[sampleSize];
        for (int i = 0; i < sampleSize; i++)
        {
            averages9[i] = 0.0;
        }
        for (int pointIndex = 0; pointIndex < valueSeries.CopiedSeries.Points.Count; pointIndex++)
        {
            DateTime pointTime = DateTime.FromOADate(directionSeries.CopiedSeries.Points[pointIndex].XValue);
            // Hour 9 keeps samples stamped 09:00 to 09:59.
            if (pointTime.Hour == 9)
            {
                // Example: direction 22.5 gives 4, halved to exactly 2, so bin 2, labelled 22 (720
                // / 32 = 22.5 truncated).
                int bin = (int)Math.Floor(directionSeries.CopiedSeries.Points[pointIndex].YValues[0] / (360.0 / sampleSize / 2.0) / 2.0) % sampleSize;
                if (bin >= 0 && bin <= sampleSize - 1)
                {
                    counts9[bin]++;
                    averages9[bin] += valueSeries.CopiedSeries.Points[pointIndex].YValues[0];
                }
            }
        }
        for (int i = 0; i < sampleSize; i++)
        {
            if (counts9[i] != 0)
            {
                averages9[i] /= counts9[i];
            }
        }
        // Hour 9 ends bound like the others, with 32 points whatever its sample count.
        hourSeries9.Points.DataBindXY(labels9, new IEnumerable[] { averages9 });
        string[] labels10 = null;
        Array.Resize(ref labels10, sampleSize);
        for (int i = 0; i < sampleSize; i++)
        {
            int angle = i * 360 / sampleSize % 360;
            labels10[i] = angle.ToString(StringLookup.GetString(1528220335));
        }
        chart.Series.Add(hourSeries10);
        // Hour 10's series uses the name of the area placed at X = 66, Y = 34.
        hourSeries10.ChartArea = StringLookup.GetString(1528219673);
        int[] counts10 = new int[sampleSize];
        for (int i = 0; i < sampleSize; i++)
        {
            counts10[i] = 0;
        }
        double[] averages10 = new double[sampleSize];
        for (int i = 0; i < sampleSize; i++)
        {
            averages10[i] = 0.0;
        }
        for (int pointIndex = 0; pointIndex < valueSeries.CopiedSeries.Points.Count; pointIndex++)
        {
            DateTime pointTime = DateTime.FromOADate(directionSeries.CopiedSeries.Points[pointIndex].XValue);
            // Hour 10 keeps samples stamped 10:00 to 10:59.
            if (pointTime.Hour == 10)
            {
                // Example: direction 135 gives 24, halved to 12, so bin 12, labelled 135 (4320 /
                // 32).
                int bin = (int)Math.Floor(directionSeries.CopiedSeries.Points[pointIndex].YValues[0] / (360.0 / sampleSize / 2.0) / 2.0) % sampleSize;
                if (bin >= 0 && bin <= sampleSize - 1)
                {
                    counts10[bin]++;
                    averages10[bin] += valueSeries.CopiedSeries.Points[pointIndex].YValues[0];
                }
            }
        }
        for (int i = 0; i < sampleSize; i++)
        {
            if (counts10[i] != 0)
            {
                // Example: hour-10 values 1, 1, 1 and 5 in one bin give 8 / 4 = 2.
                averages10[i] /= counts10[i];
            }
        }
        hourSeries10.Points.DataBindXY(labels10, new IEnumerable[] { averages10 });
        string[] labels11 = null;
        Array.Resize(ref labels11, sampleSize);
        for (int i = 0; i < sampleSize; i++)
        {
            int angle = i * 360 / sampleSize % 360;
            labels11[i] = angle.ToString(StringLookup.GetString(1528220335));
        }
        chart.Series.Add(hourSeries11);
        // Hour 11's series goes to the last cell of the second row.
        hourSeries11.ChartArea = StringLookup.GetString(1528219707);
        int[] counts11 = new int[sampleSize];
        for (int i = 0; i < sampleSize; i++)
        {
            counts11[i] = 0;
        }
        double[] averages11 = new double[sampleSize];
        for (int i = 0; i < sampleSize; i++)
        {
            averages11[i] = 0.0;
        }
        for (int pointIndex = 0; pointIndex < valueSeries.CopiedSeries.Points.Count; pointIndex++)
        {
            DateTime pointTime = DateTime.FromOADate(directionSeries.CopiedSeries.Points[pointIndex].XValue);
            // Hour 11 keeps samples stamped 11:00 to 11:59.
            if (pointTime.Hour == 11)
            {
                // Example: direction 305 gives 54.22, halved to 27.11, so bin 27, labelled 303
                // (9720 / 32 = 303.75 truncated) and covering 303.75 up to 315.
                int bin = (int)Math.Floor(directionSeries.CopiedSeries.Points[pointIndex].YValues[0] / (360.0 / sampleSize / 2.0) / 2.0) % sampleSize;
                if (bin >= 0 && bin <= sampleSize - 1)
                {
                    counts11[bin]++;
                    averages11[bin] += valueSeries.CopiedSeries.Points[pointIndex].YValues[0];
                }
            }
        }
        for (int i = 0; i < sampleSize; i++)
        {
            if (counts11[i] != 0)
            {
                averages11[i] /= counts11[i];
            }
        }
        // Binding hourSeries11 completes the second row of radars.
        hourSeries11.Points.DataBindXY(labels11, new IEnumerable[] { averages11 });
        string[] labels12 = null;
        Array.Resize(ref labels12, sampleSize);
        for (int i = 0; i < sampleSize; i++)
        {
            int angle = i * 360 / sampleSize % 360;
            labels12[i] = angle.ToString(StringLookup.GetString(1528220335));
        }
        chart.Series.Add(hourSeries12);
        // Hour 12 begins the third row. Its series goes to the area at X = 0, Y = 56.
        hourSeries12.ChartArea = StringLookup.GetString(1528219733);
        int[] counts12 = new int[sampleSize];
        for (int i = 0; i < sampleSize; i++)
        {
            counts12[i] = 0;
        }
        double[] averages12 = new double[sampleSize];
        for (int i = 0; i < sampleSize; i++)
        {
            averages12[i] = 0.0;
        }
        for (int pointIndex = 0; pointIndex < valueSeries.CopiedSeries.Points.Count; pointIndex++)
        {
            DateTime pointTime = DateTime.FromOADate(directionSeries.CopiedSeries.Points[pointIndex].XValue);
            // Hour 12 keeps samples stamped 12:00 to 12:59. Hour is on the 24-hour clock, so this
            // is never confused with hour 0.
            if (pointTime.Hour == 12)
            {
                // Example: direction 0.5 gives 0.089, halved to 0.044, floor 0, so bin 0.
                int bin = (int)Math.Floor(directionSeries.CopiedSeries.Points[pointIndex].YValues[0] / (360.0 / sampleSize / 2.0) / 2.0) % sampleSize;
                if (bin >= 0 && bin <= sampleSize - 1)
                {
                    counts12[bin]++;
                    averages12[bin] += valueSeries.CopiedSeries.Points[pointIndex].YValues[0];
                }
            }
        }
        for (int i = 0; i < sampleSize; i++)
        {
            if (counts12[i] != 0)
            {
                averages12[i] /= counts12[i];
            }
        }
        // hourSeries12 receives its 32 means as the only Y value set per point.
        hourSeries12.Points.DataBindXY(labels12, new IEnumerable[] { averages12 });
        string[] labels13 = null;
        Array.Resize(ref labels13, sampleSize);
        for (int i = 0; i < sampleSize; i++)
        {
            int angle = i * 360 / sampleSize % 360;
            labels13[i] = angle.ToString(StringLookup.GetString(1528220335));
        }
        chart.Series.Add(hourSeries13);
        // Hour 13's series goes to the third-row area at X = 16.5.
        hourSeries13.ChartArea = StringLookup.GetString(1528219767);
        int[] counts13 = new int[sampleSize];
        for (int i = 0; i < sampleSize; i++)
        {
            counts13[i] = 0;
        }
        double[] averages13 = new double[sampleSize];
        for (int i = 0; i < sampleSize; i++)
        {
            averages13[i] = 0.0;
        }
        for (int pointIndex = 0; pointIndex < valueSeries.CopiedSeries.Points.Count; pointIndex++)
        {
            DateTime pointTime = DateTime.FromOADate(directionSeries.CopiedSeries.Points[pointIndex].XValue);
            // Hour 13 keeps samples stamped 13:00 to 13:59.
            if (pointTime.Hour == 13)
            {
                // Example: direction 90 gives 16, halved to 8, so bin 8, labelled 90. It shares
                // that bin with 100 but not with 101.25.
                int bin = (int)Math.Floor(directionSeries.CopiedSeries.Points[pointIndex].YValues[0] / (360.0 / sampleSize / 2.0) / 2.0) % sampleSize;
                if (bin >= 0 && bin <= sampleSize - 1)
                {
                    counts13[bin]++;
                    averages13[bin] += valueSeries.CopiedSeries.Points[pointIndex].YValues[0];
                }
            }
        }
        for (int i = 0; i < sampleSize; i++)
        {
            if (counts13[i] != 0)
            {
                // Example: hour-13 values 3.3 and 3.3 give 6.6 / 2 = 3.3.
                averages13[i] /= counts13[i];
            }
        }
        hourSeries13.Points.DataBindXY(labels13, new IEnumerable[] { averages13 });
        string[] labels14 = null;
        Array.Resize(ref labels14, sampleSize);
        for (int i = 0; i < sampleSize; i++)
        {
            int angle = i * 360 / sampleSize % 360;
            labels14[i] = angle.ToString(StringLookup.GetString(1528220335));
        }
        chart.Series.Add(hourSeries14);
        // Hour 14's series goes to the third-row area at X = 33.
        hourSeries14.ChartArea = StringLookup.GetString(1528219793);
        int[] counts14 = new int[sampleSize];
        for (int i = 0; i < sampleSize; i++)
        {
            counts14[i] = 0;
        }
        double[] averages14 = new double[sampleSize];
        for (int i = 0; i < sampleSize; i++)
        {
            averages14[i] = 0.0;
        }
        for (int pointIndex = 0; pointIndex < valueSeries.CopiedSeries.Points.Count; pointIndex++)
        {
            DateTime pointTime = DateTime.FromOADate(directionSeries.CopiedSeries.Points[pointIndex].XValue);
            // Hour 14 keeps samples stamped 14:00 to 14:59.
            if (pointTime.Hour == 14)
            {
                // Example: direction 348.75 gives exactly 62, halved to 31, so the last bin.
                // Anything from 348.75 up to 360 lands there.
                int bin = (int)Math.Floor(directionSeries.CopiedSeries.Points[pointIndex].YValues[0] / (360.0 / sampleSize / 2.0) / 2.0) % sampleSize;
                if (bin >= 0 && bin <= sampleSize - 1)
                {
                    counts14[bin]++;
                    averages14[bin] += valueSeries.CopiedSeries.Points[pointIndex].YValues[0];
                }
            }
        }
        for (int i = 0; i < sampleSize; i++)
        {
            if (counts14[i] != 0)
            {
                averages14[i] /= counts14[i];
            }
        }
        // hourSeries14 is drawn in its own area, so its radial scale is independent of the
        // neighbouring hours.
        hourSeries14.Points.DataBindXY(labels14, new IEnumerable[] { averages14 });
        string[] labels15 = null;
        Array.Resize(ref labels15, sampleSize);
        for (int i = 0; i < sampleSize; i++)
        {
            int angle = i * 360 / sampleSize % 360;
            labels15[i] = angle.ToString(StringLookup.GetString(1528220335));
        }
        chart.Series.Add(hourSeries15);
        // Hour 15's series goes to the area at X = 49.5, Y = 56.
        hourSeries15.ChartArea = StringLookup.GetString(1528219827);
        int[] counts15 = new int[sampleSize];
        for (int i = 0; i < sampleSize; i++)
        {
            counts15[i] = 0;
        }
        double[] averages15 = new double[sampleSize];
        for (int i = 0; i < sampleSize; i++)
        {
            averages15[i] = 0.0;
        }
        for (int pointIndex = 0; pointIndex < valueSeries.CopiedSeries.Points.Count; pointIndex++)
        {
            DateTime pointTime = DateTime.FromOADate(directionSeries.CopiedSeries.Points[pointIndex].XValue);
            // Hour 15 keeps samples stamped 15:00 to 15:59.
            if (pointTime.Hour == 15)
            {
                // Example: direction 33.75 gives 6, halved to 3, so bin 3, labelled 33 (1080 / 32
                // = 33.75 truncated).
                int bin = (int)Math.Floor(directionSeries.CopiedSeries.Points[pointIndex].YValues[0] / (360.0 / sampleSize / 2.0) / 2.0) % sampleSize;
                if (bin >= 0 && bin <= sampleSize - 1)
                {
                    counts15[bin]++;
                    averages15[bin] += valueSeries.CopiedSeries.Points[pointIndex].YValues[0];
                }
            }
        }
        for (int i = 0; i < sampleSize; i++)
        {
            if (counts15[i] != 0)
            {
                // Example: hour-15 values 4, 6 and 11 in one bin give 21 / 3 = 7.
                averages15[i] /= counts15[i];
            }
        }
        hourSeries15.Points.DataBindXY(labels15, new IEnumerable[] { averages15 });
        string[] labels16 = null;
        Array.Resize(ref labels16, sampleSize);
        for (int i = 0; i < sampleSize; i++)
        {
            int angle = i * 360 / sampleSize % 360;
            labels16[i] = angle.ToString(StringLookup.GetString(1528220335));
        }
        chart.Series.Add(hourSeries16);
        // Hour 16's series goes to the area at X = 66, Y = 56.
        hourSeries16.ChartArea = StringLookup.GetString(1528219853);
        int[] counts16 = new int[sampleSize];
        for (int i = 0; i < sampleSize; i++)
        {
            counts16[i] = 0;
        }
        double[] averages16 = new double[sampleSize];
        for (int i = 0; i < sampleSize; i++)
        {
            averages16[i] = 0.0;
        }
        for (int pointIndex = 0; pointIndex < valueSeries.CopiedSeries.Points.Count; pointIndex++)
        {
            DateTime pointTime = DateTime.FromOADate(directionSeries.CopiedSeries.Points[pointIndex].XValue);
            // Hour 16 keeps samples stamped 16:00 to 16:59.
            if (pointTime.Hour == 16)
            {
                // Example: direction 225 gives 40, halved to 20, so bin 20, labelled 225 (7200 /
                // 32).
                int bin = (int)Math.Floor(directionSeries.CopiedSeries.Points[pointIndex].YValues[0] / (360.0 / sampleSize / 2.0) / 2.0) % sampleSize;
                if (bin >= 0 && bin <= sampleSize - 1)
                {
                    counts16[bin]++;
                    averages16[bin] += valueSeries.CopiedSeries.Points[pointIndex].YValues[0];
                }
            }
        }
        for (int i = 0; i < sampleSize; i++)
        {
            if (counts16[i] != 0)
            {
                averages16[i] /= counts16[i];
            }
        }
        // After this bind, 17 of the 24 radars hold data.
        hourSeries16.Points.DataBindXY(labels16, new IEnumerable[] { averages16 });
        string[] labels17 = null;
        Array.Resize(ref labels17, sampleSize);
        for (int i = 0; i < sampleSize; i++)
        {
            int angle = i * 360 / sampleSize % 360;
            labels17[i] = angle.ToString(StringLookup.GetString(1528220335));
        }
        chart.Series.Add(hourSeries17);
        // Hour 17's series goes to the last cell of the third row.
        hourSeries17.ChartArea = StringLookup.GetString(1528219887);
        int[] counts17 = new int[sampleSize];
        for (int i = 0; i < sampleSize; i++)
        {
            counts17[i] = 0;
        }
        double[] averages17 = new double[sampleSize];
        for (int i = 0; i < sampleSize; i++)
        {
            averages17[i] = 0.0;
        }
        for (int pointIndex = 0; pointIndex < valueSeries.CopiedSeries.Points.Count; pointIndex++)
        {
            DateTime pointTime = DateTime.FromOADate(directionSeries.CopiedSeries.Points[pointIndex].XValue);
            // Hour 17 keeps samples stamped 17:00 to 17:59.
            if (pointTime.Hour == 17)
            {
                // Example: direction 56.25 gives 10, halved to 5, so bin 5, labelled 56 (1800 / 32
                // = 56.25 truncated).
                int bin = (int)Math.Floor(directionSeries.CopiedSeries.Points[pointIndex].YValues[0] / (360.0 / sampleSize / 2.0) / 2.0) % sampleSize;
                if (bin >= 0 && bin <= sampleSize - 1)
                {
                    counts17[bin]++;
                    averages17[bin] += valueSeries.CopiedSeries.Points[pointIndex].YValues[0];
                }
            }
        }
        for (int i = 0; i < sampleSize; i++)
        {
            if (counts17[i] != 0)
            {
                // Example: one hour-17 bin of 5 samples summing to 12 averages 2.4.
                averages17[i] /= counts17[i];
            }
        }
        hourSeries17.Points.DataBindXY(labels17, new IEnumerable[] { averages17 });
        string[] labels18 = null;
        Array.Resize(ref labels18, sampleSize);
        for (int i = 0; i < sampleSize; i++)
        {
            int angle = i * 360 / sampleSize % 360;
            labels18[i] = angle.ToString(StringLookup.GetString(1528220335));
        }
        chart.Series.Add(hourSeries18);
        // Hour 18 begins the bottom row. Its series goes to the area at X = 0, Y = 78.
        hourSeries18.ChartArea = StringLookup.GetString(1528219913);
        int[] counts18 = new int[sampleSize];
        for (int i = 0; i < sampleSize; i++)
        {
            counts18[i] = 0;
        }
        double[] averages18 = new double[sampleSize];
        for (int i = 0; i < sampleSize; i++)
        {
            averages18[i] = 0.0;
        }
        for (int pointIndex = 0; pointIndex < valueSeries.CopiedSeries.Points.Count; pointIndex++)
        {
            DateTime pointTime = DateTime.FromOADate(directionSeries.CopiedSeries.Points[pointIndex].XValue);
            // Hour 18 keeps samples stamped 18:00 to 18:59.
            if (pointTime.Hour == 18)
            {
                // Example: direction 315 gives 56, halved to 28, so bin 28, labelled 315 (10080 /
                // 32).
                int bin = (int)Math.Floor(directionSeries.CopiedSeries.Points[pointIndex].YValues[0] / (360.0 / sampleSize / 2.0) / 2.0) % sampleSize;
                if (bin >= 0 && bin <= sampleSize - 1)
                {
                    counts18[bin]++;
                    averages18[bin] += valueSeries.CopiedSeries.Points[pointIndex].YValues[0];
                }
            }
        }
        for (int i = 0; i < sampleSize; i++)
        {
            if (counts18[i] != 0)
            {
                averages18[i] /= counts18[i];
            }
        }
        // hourSeries18 is bound into the bottom-left radar.
        hourSeries18.Points.DataBindXY(labels18, new IEnumerable[] { averages18 });
        string[] labels19 = null;
        Array.Resize(ref labels19, sampleSize);
        for (int i = 0; i < sampleSize; i++)
        {
            int angle = i * 360 / sampleSize % 360;
            labels19[i] = angle.ToString(StringLookup.GetString(1528220335));
        }
        chart.Series.Add(hourSeries19);
        // Hour 19's series goes to the bottom-row area at X = 16.5.
        hourSeries19.ChartArea = StringLookup.GetString(1528219947);
        int[] counts19 = new int[sampleSize];
        for (int i = 0; i < sampleSize; i++)
        {
            counts19[i] = 0;
        }
        double[] averages19 = new double[sampleSize];
        for (int i = 0; i < sampleSize; i++)
        {
            averages19[i] = 0.0;
        }
        for (int pointIndex = 0; pointIndex < valueSeries.CopiedSeries.Points.Count; pointIndex++)
        {
            DateTime pointTime = DateTime.FromOADate(directionSeries.CopiedSeries.Points[pointIndex].XValue);
            // Hour 19 keeps samples stamped 19:00 to 19:59.
            if (pointTime.Hour == 19)
            {
                // Example: direction 10 gives 1.78, halved to 0.89, floor 0, so bin 0. It shares
                // the 0-degree spoke with 0.5 and 11.24.
                int bin = (int)Math.Floor(directionSeries.CopiedSeries.Points[pointIndex].YValues[0] / (360.0 / sampleSize / 2.0) / 2.0) % sampleSize;
                if (bin >= 0 && bin <= sampleSize - 1)
                {
                    counts19[bin]++;
                    averages19[bin] += valueSeries.CopiedSeries.Points[pointIndex].YValues[0];
                }
            }
        }
        for (int i = 0; i < sampleSize; i++)
        {
            if (counts19[i] != 0)
            {
                // Example: hour-19 values 8 and -8 in one bin give 0 / 2 = 0.
                averages19[i] /= counts19[i];
            }
        }
        hourSeries19.Points.DataBindXY(labels19, new IEnumerable[] { averages19 });
        string[] labels20 = null;
        Array.Resize(ref labels20, sampleSize);
        for (int i = 0; i < sampleSize; i++)
        {
            int angle = i * 360 / sampleSize % 360;
            labels20[i] = angle.ToString(StringLookup.GetString(1528220335));
        }
        chart.Series.Add(hourSeries20);
        // Hour 20's series goes to the bottom-row area at X = 33.
        hourSeries20.ChartArea = StringLookup.GetString(1528219973);
        int[] counts20 = new int[sampleSize];
        for (int i = 0; i < sampleSize; i++)
        {
            counts20[i] = 0;
        }
        double[] averages20 = new double[sampleSize];
        for (int i = 0; i < sampleSize; i++)
        {
            averages20[i] = 0.0;
        }
        for (int pointIndex = 0; pointIndex < valueSeries.CopiedSeries.Points.Count; pointIndex++)
        {
            DateTime pointTime = DateTime.FromOADate(directionSeries.CopiedSeries.Points[pointIndex].XValue);
            // Hour 20 keeps samples stamped 20:00 to 20:59.
            if (pointTime.Hour == 20)
            {
                // Example: direction 247.5 gives 44, halved to 22, so bin 22, labelled 247 (7920 /
                // 32 = 247.5 truncated).
                int bin = (int)Math.Floor(directionSeries.CopiedSeries.Points[pointIndex].YValues[0] / (360.0 / sampleSize / 2.0) / 2.0) % sampleSize;
                if (bin >= 0 && bin <= sampleSize - 1)
                {
                    counts20[bin]++;
                    averages20[bin] += valueSeries.CopiedSeries.Points[pointIndex].YValues[0];
                }
            }
        }
        for (int i = 0; i < sampleSize; i++)
        {
            if (counts20[i] != 0)
            {
                averages20[i] /= counts20[i];
            }
        }
        // hourSeries20 gets its 32 points in the same 0-to-31 order as every other hour.
        hourSeries20.Points.DataBindXY(labels20, new IEnumerable[] { averages20 });
        string[] labels21 = null;
        Array.Resize(ref labels21, sampleSize);
        for (int i = 0; i < sampleSize; i++)
        {
            int angle = i * 360 / sampleSize % 360;
            labels21[i] = angle.ToString(StringLookup.GetString(1528220335));
        }
        chart.Series.Add(hourSeries21);
        // Hour 21's series goes to the bottom-row area at X = 49.5.
        hourSeries21.ChartArea = StringLookup.GetString(1528220007);
        int[] counts21 = new int[sampleSize];
        for (int i = 0; i < sampleSize; i++)
        {
            counts21[i] = 0;
        }
        double[] averages21 = new double[sampleSize];
        for (int i = 0; i < sampleSize; i++)
        {
            averages21[i] = 0.0;
        }
        for (int pointIndex = 0; pointIndex < valueSeries.CopiedSeries.Points.Count; pointIndex++)
        {
            DateTime pointTime = DateTime.FromOADate(directionSeries.CopiedSeries.Points[pointIndex].XValue);
            // Hour 21 keeps samples stamped 21:00 to 21:59.
            if (pointTime.Hour == 21)
            {
                // Example: direction 101.25 gives 18, halved to 9, so bin 9, labelled 101 (3240 /
                // 32 = 101.25 truncated). This is the first value past bin 8.
                int bin = (int)Math.Floor(directionSeries.CopiedSeries.Points[pointIndex].YValues[0] / (360.0 / sampleSize / 2.0) / 2.0) % sampleSize;
                if (bin >= 0 && bin <= sampleSize - 1)
                {
                    counts21[bin]++;
                    averages21[bin] += valueSeries.CopiedSeries.Points[pointIndex].YValues[0];
                }
            }
        }
        for (int i = 0; i < sampleSize; i++)
        {
            if (counts21[i] != 0)
            {
                // Example: hour-21 values 2.5 and 3.5 in one bin give 6 / 2 = 3.
                averages21[i] /= counts21[i];
            }
        }
        hourSeries21.Points.DataBindXY(labels21, new IEnumerable[] { averages21 });
        string[] labels22 = null;
        Array.Resize(ref labels22, sampleSize);
        for (int i = 0; i < sampleSize; i++)
        {
            int angle = i * 360 / sampleSize % 360;
            labels22[i] = angle.ToString(StringLookup.GetString(1528220335));
        }
        chart.Series.Add(hourSeries22);
        // Hour 22's series goes to the bottom-row area at X = 66.
        hourSeries22.ChartArea = StringLookup.GetString(1528220033);
        int[] counts22 = new int[sampleSize];
        for (int i = 0; i < sampleSize; i++)
        {
            counts22[i] = 0;
        }
        double[] averages22 = new double[sampleSize];
        for (int i = 0; i < sampleSize; i++)
        {
            averages22[i] = 0.0;
        }
        for (int pointIndex = 0; pointIndex < valueSeries.CopiedSeries.Points.Count; pointIndex++)
        {
            DateTime pointTime = DateTime.FromOADate(directionSeries.CopiedSeries.Points[pointIndex].XValue);
            // Hour 22 keeps samples stamped 22:00 to 22:59.
            if (pointTime.Hour == 22)
            {
                // Example: direction 168.75 gives 30, halved to 15, so bin 15, labelled 168 (5400
                // / 32 = 168.75 truncated).
                int bin = (int)Math.Floor(directionSeries.CopiedSeries.Points[pointIndex].YValues[0] / (360.0 / sampleSize / 2.0) / 2.0) % sampleSize;
                if (bin >= 0 && bin <= sampleSize - 1)
                {
                    counts22[bin]++;
                    averages22[bin] += valueSeries.CopiedSeries.Points[pointIndex].YValues[0];
                }
            }
        }
        for (int i = 0; i < sampleSize; i++)
        {
            if (counts22[i] != 0)
            {
                averages22[i] /= counts22[i];
            }
        }
        // hourSeries22 is bound, which leaves only the final hour.
        hourSeries22.Points.DataBindXY(labels22, new IEnumerable[] { averages22 });
        string[] labels23 = null;
        Array.Resize(ref labels23, sampleSize);
        for (int i = 0; i < sampleSize; i++)
        {
            int angle = i * 360 / sampleSize % 360;
            labels23[i] = angle.ToString(StringLookup.GetString(1528220335));
        }
        chart.Series.Add(hourSeries23);
        // Hour 23's series goes to the bottom-right area, the last cell of the grid.
        hourSeries23.ChartArea = StringLookup.GetString(1528220067);
        int[] counts23 = new int[sampleSize];
        for (int i = 0; i < sampleSize; i++)
        {
            counts23[i] = 0;
        }
        double[] averages23 = new double[sampleSize];
        for (int i = 0; i < sampleSize; i++)
        {
            averages23[i] = 0.0;
        }
        for (int pointIndex = 0; pointIndex < valueSeries.CopiedSeries.Points.Count; pointIndex++)
        {
            DateTime pointTime = DateTime.FromOADate(directionSeries.CopiedSeries.Points[pointIndex].XValue);
            // Hour 23 keeps samples stamped 23:00 to 23:59. A timestamp at exactly midnight has
            // Hour 0 and belongs to the first radar, not this one.
            if (pointTime.Hour == 23)
            {
                // Example: direction 337.5 gives 60, halved to 30, so bin 30, labelled 337 (10800
                // / 32 = 337.5 truncated).
                int bin = (int)Math.Floor(directionSeries.CopiedSeries.Points[pointIndex].YValues[0] / (360.0 / sampleSize / 2.0) / 2.0) % sampleSize;
                if (bin >= 0 && bin <= sampleSize - 1)
                {
                    counts23[bin]++;
                    averages23[bin] += valueSeries.CopiedSeries.Points[pointIndex].YValues[0];
                }
            }
        }
        for (int i = 0; i < sampleSize; i++)
        {
            if (counts23[i] != 0)
            {
                // Example: hour-23 values 1, 2, 3, 4 and 5 in one bin give 15 / 5 = 3.
                averages23[i] /= counts23[i];
            }
        }
        // Final bind. All 24 series now have 32 points each, and every sample whose bin passed the
        // range check has been counted exactly once, in the radar of its hour.
        hourSeries23.Points.DataBindXY(labels23, new IEnumerable[] { averages23 });
    }
    #endregion
}
