/*
 * Builds a grid of scatter panels on the form's chart and sorts time-aligned samples into 2, 4, 6
 * or 8 panels by the angle held in Rop_BS. BuildPlotCharts runs one branch chosen by Quadrant.
 * Each branch first lays out chart areas and heading titles at fixed percentage positions, then
 * creates one red point series bound by name to each area. It then walks the four source series
 * together, matching their points by X value, and ends by appending one "no data" title per panel.
 * The state it shares with the rest of the form is the chart field: the first area is looked up by
 * name and reused, the other areas are appended, and titles are addressed by index. So headings
 * must be added before the notices, and the chart must start with two titles. Each plotted point
 * carries an OBBS value on X, an Azimuth_BS value on Y and its sample time in Tag.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing;
using EOLManagerLibrary;
using System.Text;

public sealed partial class ChartForm : Form
{
    /// <summary>
    /// Splits matched points into 2, 4, 6 or 8 panels by the value of Rop_BS, which is read as an
    /// angle from 0 to 359. Each panel plots OBBS on X against Azimuth_BS on Y. Any other Quadrant
    /// value leaves the chart untouched. Preconditions: the chart already holds the area named by
    /// 1528221440 and exactly two titles, because new titles are reached by fixed index starting at
    /// 2. The other areas are added here under fixed names, so the chart must not already contain
    /// them.
    /// </summary>
    private void BuildPlotCharts(SeriesCopy OBBS, SeriesCopy Azimuth_BS, SeriesCopy Inclination_BS, SeriesCopy Rop_BS, double selectedBitDepth, DateTime startTime, DateTime endDate, int Quadrant)
    {
        // a walks OBBS, k walks Azimuth_BS, i walks Rop_BS and j walks Inclination_BS. Each branch
        // resets k, i and j to zero before its own pass.
        int i, j, k;

        // Two panels, one above the other, each 180 degrees wide.
        if (Quadrant == 2)
        {
            // The first area is reused rather than created, so only its position and axes are set
            // here. Width 97 leaves a 3 percent margin on the right. Rows sit at Y 16 and Y 60
            // with height 40, covering 16–56 and 60–100 percent of the chart.
            chart.ChartAreas[StringLookup.GetString(1528221440)].Position.Auto = false;
            // Position values are percentages of the whole chart surface, not pixels, so the
            // layout scales with the control. Every setter here repeats the name lookup through
            // StringLookup.GetString. The indexer hands back the same ChartArea object each time,
            // because ChartArea is a reference type held by the collection.
            chart.ChartAreas[StringLookup.GetString(1528221440)].Position.Height = 40;
            // Width 97 with X at 0 keeps X plus Width at 97, inside the 100-percent right edge. A
            // larger sum would run the panel past the right edge of the chart.
            chart.ChartAreas[StringLookup.GetString(1528221440)].Position.Width = 97;
            // X 0 puts the panel's left edge flush with the left edge of the chart.
            chart.ChartAreas[StringLookup.GetString(1528221440)].Position.X = 0;
            // Y 16 leaves the top 16 percent of the chart above this panel free, and the heading
            // at Y 13 is placed in that space.
            chart.ChartAreas[StringLookup.GetString(1528221440)].Position.Y = 16;
            // Visible is set explicitly because this area is reused rather than created, so this
            // replaces whatever visibility it had before the call.
            chart.ChartAreas[StringLookup.GetString(1528221440)].Visible = true;

            // Both axes of every panel use the same label format key. Axis titles come from the
            // source series names, so renaming a series renames the axes.
            chart.ChartAreas[StringLookup.GetString(1528221440)].AxisY.LabelStyle.Format = StringLookup.GetString(1528220335);
            // Every panel shares one Y axis title, the name of the Azimuth_BS copy, because every
            // panel plots the same pair of quantities and differs only in its Rop_BS sector.
            chart.ChartAreas[StringLookup.GetString(1528221440)].AxisY.Title = Azimuth_BS.CopiedSeries.Name;
            chart.ChartAreas[StringLookup.GetString(1528221440)].AxisX.LabelStyle.Format = StringLookup.GetString(1528220335);
            // The X axis title comes from the OBBS copy. This matches the X of each plotted
            // DataPoint, which the data pass below builds from OBBS YValues[0].
            chart.ChartAreas[StringLookup.GetString(1528221440)].AxisX.Title = OBBS.CopiedSeries.Name;

            // Title index 2 exists only because exactly two titles were present before this Add.
            // Any extra title added earlier shifts every index used below.
            Title FormTitle9 = new Title();
            // Example: with 2 titles present before this Add, Titles.Count becomes 3 and Titles[2]
            // is FormTitle9. With 3 titles before it, Titles[2] would be an older title that the
            // lines below overwrite, and FormTitle9 would keep its default settings.
            chart.Titles.Add(FormTitle9);
            // The heading text comes from StringLookup.GetString under its own key. Each panel
            // heading reads a different key, while the notices added later all use
            // UiText.NoDataToPlot.
            chart.Titles[2].Text = StringLookup.GetString(1528220340);
            // Turning off auto position makes X, Y, Width and Height percentages of the chart. Y
            // 13 places the heading just above the first row, which starts at 16.
            chart.Titles[2].Position.Auto = false;
            // Height 2 and Width 8 give the heading a small fixed box of 2 by 8 percent. The same
            // size is used for every heading in every branch.
            chart.Titles[2].Position.Height = 2;
            chart.Titles[2].Position.Width = 8;
            // X is the left edge of the heading box, so X 50 starts this heading at the horizontal
            // middle of the chart, over the full-width panels of this layout.
            chart.Titles[2].Position.X = 50;
            chart.Titles[2].Position.Y = 13;
            
            // The second area is created here. Adding an area with a name the chart already holds
            // would fail, so this method is meant to run once per fresh chart layout.
            ChartArea ChartArea8 = new ChartArea(StringLookup.GetString(1528221468));
            // The name passed to the constructor is also used for the lookups that follow and for
            // binding Q2_Series. All three uses must read the same key.
            chart.ChartAreas.Add(ChartArea8);
            // Auto is turned off before size and place are set, so the chart uses the values below
            // instead of laying the new area out beside the first one by itself.
            chart.ChartAreas[StringLookup.GetString(1528221468)].Position.Auto = false;
            chart.ChartAreas[StringLookup.GetString(1528221468)].Position.Height = 40;
            chart.ChartAreas[StringLookup.GetString(1528221468)].Position.Width = 97;
            chart.ChartAreas[StringLookup.GetString(1528221468)].Position.X = 0;
            // Y 60 with height 40 puts this panel's bottom edge at 100, the bottom of the chart,
            // so this layout has room for exactly two rows.
            chart.ChartAreas[StringLookup.GetString(1528221468)].Position.Y = 60;
            chart.ChartAreas[StringLookup.GetString(1528221468)].Visible = true;

            // The second panel repeats the first panel's axis setup so that both rows read alike.
            // A change made to one panel's axes has to be copied to the other by hand.
            chart.ChartAreas[StringLookup.GetString(1528221468)].AxisY.LabelStyle.Format = StringLookup.GetString(1528220335);
            chart.ChartAreas[StringLookup.GetString(1528221468)].AxisY.Title = Azimuth_BS.CopiedSeries.Name;
            chart.ChartAreas[StringLookup.GetString(1528221468)].AxisX.LabelStyle.Format = StringLookup.GetString(1528220335);
            chart.ChartAreas[StringLookup.GetString(1528221468)].AxisX.Title = OBBS.CopiedSeries.Name;

            // This heading becomes Titles[3] because FormTitle9 took index 2 just above.
            Title FormTitle10 = new Title();
            chart.Titles.Add(FormTitle10);
            // Y 57 places this heading just above the lower row, which starts at 60.
            chart.Titles[3].Text = StringLookup.GetString(1528220356);
            // As for the first heading, Position.Auto is cleared before X and Y are set, so the
            // values below are used as given.
            chart.Titles[3].Position.Auto = false;
            chart.Titles[3].Position.Height = 2;
            chart.Titles[3].Position.Width = 8;
            // X 50 lines this heading up with the upper heading, so both sit at the same
            // horizontal place over their full-width panels.
            chart.Titles[3].Position.X = 50;
            chart.Titles[3].Position.Y = 57;

            // Each panel gets its own point series bound by area name. The name must match the
            // area created above, or the series cannot be drawn. Legend entries are hidden because
            // every panel would show an identical red entry.
            Series Q1_Series = new Series();
            Q1_Series.IsVisibleInLegend = false;
            // Point draws each sample as a separate marker. The points are added in time order,
            // while their X values are OBBS readings, so the markers form a scatter of OBBS
            // against Azimuth_BS rather than a time trace.
            Q1_Series.ChartType = SeriesChartType.Point;
            // Binding is by name string, not by object reference. This setting places the series
            // in the upper panel.
            Q1_Series.ChartArea = StringLookup.GetString(1528221440);
            // The series joins chart.Series here but gets its points only during the data pass
            // further down, so it stays empty while the rest of the layout is built.
            chart.Series.Add(Q1_Series);

            Series Q2_Series = new Series();
            Q2_Series.IsVisibleInLegend = false;
            Q2_Series.ChartType = SeriesChartType.Point;
            // Q2_Series mirrors Q1_Series except for its area, which is the lower panel created
            // above.
            Q2_Series.ChartArea = StringLookup.GetString(1528221468);
            chart.Series.Add(Q2_Series);

            // Both series share one color. Panels are told apart by position and heading, not by
            // color.
            Q1_Series.Color = Color.Red;
            Q2_Series.Color = Color.Red;

            // k, i and j start at the first point of each companion series. The flags record
            // whether a panel received at least one point.
            k = 0;
            j = 0;
            i = 0;
            // Check10 belongs to the upper panel and Check11 to the lower one. Each turns true
            // with the first point added to its series and is read only when the notices are made.
            bool Check10 = false;
            bool Check11 = false;

            // a is also advanced inside the alignment loop, so one pass of this for can consume
            // several OBBS points.
            for (int a = 0; a < OBBS.CopiedSeries.Points.Count; a++)
            {
                // If any companion series has run out, the pass does nothing but a still advances.
                // Indexing k, i or j past its end would throw.
                if (Azimuth_BS.CopiedSeries.Points.Count > k && Rop_BS.CopiedSeries.Points.Count > i && Inclination_BS.CopiedSeries.Points.Count > j)
                {
                    // Aligns all four series on the same X value, which is an OLE Automation date.
                    // Matching uses exact double equality, so timestamps must be identical, not
                    // merely close. Only forward moves are made, so every series must be sorted by
                    // X ascending. The loop stops as soon as any series is at its last point,
                    // which keeps every index + 1 in range. The filter below then runs on whatever
                    // indexes were reached, matched or not.
                    while ((OBBS.CopiedSeries.Points[a].XValue != Azimuth_BS.CopiedSeries.Points[k].XValue || OBBS.CopiedSeries.Points[a].XValue != Rop_BS.CopiedSeries.Points[i].XValue || OBBS.CopiedSeries.Points[a].XValue != Inclination_BS.CopiedSeries.Points[j].XValue) && OBBS.CopiedSeries.Points.Count > a + 1 && Azimuth_BS.CopiedSeries.Points.Count > k + 1 && Rop_BS.CopiedSeries.Points.Count > i + 1 && Inclination_BS.CopiedSeries.Points.Count > j + 1)
                    {
                        // Azimuth behind OBBS: skip Azimuth_BS points forward until equal or at
                        // its last point.
                        if (OBBS.CopiedSeries.Points[a].XValue != Azimuth_BS.CopiedSeries.Points[k].XValue)
                        {
                            // This branch runs only when the OBBS time is later than the
                            // Azimuth_BS time. Example: OBBS X 5 against Azimuth_BS X values 3, 4
                            // and 5 at k, k+1 and k+2 moves k forward by two.
                            if (OBBS.CopiedSeries.Points[a].XValue > Azimuth_BS.CopiedSeries.Points[k].XValue)
                            {
                                // The loop body is empty, and all of its work is done by the test
                                // and the k++ step. The k + 1 test keeps k on a real Azimuth_BS
                                // point.
                                for (; OBBS.CopiedSeries.Points[a].XValue != Azimuth_BS.CopiedSeries.Points[k].XValue && Azimuth_BS.CopiedSeries.Points.Count > k + 1; k++) ;
                            }

                            // Azimuth ahead of OBBS: skip OBBS points forward instead. This test
                            // is rechecked after the skip above, so both sides can move in one
                            // pass.
                            if (OBBS.CopiedSeries.Points[a].XValue < Azimuth_BS.CopiedSeries.Points[k].XValue)
                            {
                                // Example: OBBS X values 3, 4 and 5 against an Azimuth_BS X of 5
                                // move a forward by two while k stays put. The OBBS points passed
                                // over this way never reach the filter and are never plotted.
                                for (; OBBS.CopiedSeries.Points[a].XValue != Azimuth_BS.CopiedSeries.Points[k].XValue && OBBS.CopiedSeries.Points.Count > a + 1; a++) ;
                            }
                        }

                        // Same catch-up for Rop_BS. When OBBS moves forward here, k is moved with
                        // it so Azimuth_BS keeps its offset from a.
                        if (OBBS.CopiedSeries.Points[a].XValue != Rop_BS.CopiedSeries.Points[i].XValue)
                        {
                            // Rop_BS is compared with the OBBS point a reached after the
                            // Azimuth_BS step, so a move of a above can change which side is
                            // behind here.
                            if (OBBS.CopiedSeries.Points[a].XValue > Rop_BS.CopiedSeries.Points[i].XValue)
                            {
                                // Moves i forward through Rop_BS while its X trails the OBBS X. It
                                // stops at an equal X or at the last Rop_BS point, in the same
                                // empty-body form as the Azimuth_BS loop.
                                for (; OBBS.CopiedSeries.Points[a].XValue != Rop_BS.CopiedSeries.Points[i].XValue && Rop_BS.CopiedSeries.Points.Count > i + 1; i++) ;
                            }

                            if (OBBS.CopiedSeries.Points[a].XValue < Rop_BS.CopiedSeries.Points[i].XValue)
                            {
                                // This loop also tests k + 1 against Azimuth_BS, because k steps
                                // here as well and must not pass the last Azimuth_BS point.
                                while (OBBS.CopiedSeries.Points[a].XValue != Rop_BS.CopiedSeries.Points[i].XValue && OBBS.CopiedSeries.Points.Count > a + 1 && Azimuth_BS.CopiedSeries.Points.Count > k + 1)
                                {
                                    // Example: OBBS and Azimuth_BS X values are 1, 2, 3, Rop_BS
                                    // holds 2, 3 and Inclination_BS holds 1, 2, 3, with every
                                    // index at 0. Rop_BS X 2 is ahead of OBBS X 1, so a and k step
                                    // to 1. The Inclination_BS step then moves j to 1. All four
                                    // now read X 2, the while ends, and point 1 is tested by the
                                    // filter.
                                    a++;
                                    // k steps in lockstep with a so that the Azimuth_BS pairing
                                    // made above is kept. Inclination_BS's j is not moved here.
                                    k++;
                                }
                            }
                        }

                        // Same catch-up for Inclination_BS. When OBBS moves, k and i move with a
                        // so the pairs matched earlier keep their offsets.
                        if (OBBS.CopiedSeries.Points[a].XValue != Inclination_BS.CopiedSeries.Points[j].XValue)
                        {
                            // Inclination_BS is checked last, against the a left behind by the two
                            // steps above.
                            if (OBBS.CopiedSeries.Points[a].XValue > Inclination_BS.CopiedSeries.Points[j].XValue)
                            {
                                // Moves j forward through Inclination_BS until its X equals the
                                // OBBS X or j reaches the last point.
                                for (; OBBS.CopiedSeries.Points[a].XValue != Inclination_BS.CopiedSeries.Points[j].XValue && Inclination_BS.CopiedSeries.Points.Count > j + 1; j++) ;
                            }

                            if (OBBS.CopiedSeries.Points[a].XValue < Inclination_BS.CopiedSeries.Points[j].XValue)
                            {
                                // The guard tests k + 1 and i + 1 as well as a + 1, because all
                                // three indexes move together in the body and each must stay
                                // inside its own series.
                                while (OBBS.CopiedSeries.Points[a].XValue != Inclination_BS.CopiedSeries.Points[j].XValue && OBBS.CopiedSeries.Points.Count > a + 1 && Azimuth_BS.CopiedSeries.Points.Count > k + 1 && Rop_BS.CopiedSeries.Points.Count > i + 1)
                                {
                                    // a, k and i step together, and j stays where it is.
                                    // Inclination_BS is the only series whose offset from OBBS
                                    // changes here.
                                    a++;
                                    k++;
                                    i++;
                                }
                            }
                        }
                    }

                    // Keeps a point only when all of these hold: its time lies in the window, both
                    // ends inclusive; the OBBS, Azimuth_BS and Inclination_BS points are
                    // non-empty; and the Inclination_BS value is strictly greater than
                    // selectedBitDepth. A value equal to the depth is dropped.
                    if (DateTime.FromOADate(OBBS.CopiedSeries.Points[a].XValue) >= startTime && DateTime.FromOADate(OBBS.CopiedSeries.Points[a].XValue) <= endDate && !OBBS.CopiedSeries.Points[a].IsEmpty && !Azimuth_BS.CopiedSeries.Points[k].IsEmpty && Inclination_BS != null && !Inclination_BS.CopiedSeries.Points[j].IsEmpty && Inclination_BS.CopiedSeries.Points[j].YValues[0] > selectedBitDepth)
                    {
                        // X is the OBBS value and Y is the Azimuth_BS value. The time is kept in
                        // Tag so the original timestamp can be recovered from a plotted point.
                        DataPoint DP2 = new DataPoint(OBBS.CopiedSeries.Points[a].YValues[0], Azimuth_BS.CopiedSeries.Points[k].YValues[0]);
                        // Tag stores the OBBS X value, an OLE Automation date held as a double and
                        // boxed into an object. Reading it back needs a cast to double before
                        // DateTime.FromOADate can be applied.
                        DP2.Tag = OBBS.CopiedSeries.Points[a].XValue;

                        // An empty Rop_BS point means no sector can be chosen, so the point is not
                        // plotted in any panel.
                        if (Rop_BS != null && !Rop_BS.CopiedSeries.Points[i].IsEmpty)
                        {
                            // Upper panel takes 0–179, lower panel takes 180–359. Example: 200
                            // goes to the lower panel. Bounds are whole numbers and inclusive, so
                            // a value such as 179.5 or 359.5 matches no range and is not plotted.
                            if (Rop_BS.CopiedSeries.Points[i].YValues[0] >= 0 && Rop_BS.CopiedSeries.Points[i].YValues[0] <= 179)
                            {
                                // The same DataPoint object goes to at most one series, because
                                // the two angle ranges do not overlap.
                                Q1_Series.Points.Add(DP2);
                                // Setting the flag again on later adds changes nothing. One add is
                                // enough to hide the upper panel's notice.
                                Check10 = true;
                            }
                            // This is a second if rather than an else-if. Because the ranges are
                            // disjoint, the outcome is the same. A value such as -5 or 360 fails
                            // both tests and is not plotted.
                            if (Rop_BS.CopiedSeries.Points[i].YValues[0] >= 180 && Rop_BS.CopiedSeries.Points[i].YValues[0] <= 359)
                            {
                                Q2_Series.Points.Add(DP2);
                                // Check11 turns true with the first point placed in the lower
                                // panel.
                                Check11 = true;
                            }
                        }
                    }

                    // The companion indexes step with a, on the assumption that after a match the
                    // next points share the next timestamp. The alignment loop corrects the
                    // indexes on the following pass when they do not.
                    k++;
                    // Example: after a match at a = 4, k = 4, i = 2 and j = 4, these steps give k
                    // = 5, i = 3 and j = 5. The for loop then moves a to 5, so the next pass
                    // starts by comparing those four points.
                    i++;
                    // j steps even when Inclination_BS is about to run out. The guard at the top
                    // of the next pass checks j against its count before any point is read.
                    j++;
                }
            }

            // "No data" notices come after the two headings, taking indexes 4 and 5. Each is shown
            // only when its panel received no point. Y 31 and Y 78 fall inside the upper row
            // (16–56) and lower row (60–100).
            Title FormTitle11 = new Title();
            // The notice is added after the data pass because its visibility depends on Check10,
            // which is settled only once the for loop has finished with the OBBS points.
            chart.Titles.Add(FormTitle11);
            chart.Titles[4].Position.Auto = false;
            // X 52 sits two points right of the heading's X 50, inside the upper panel's 0–97
            // span.
            chart.Titles[4].Position.X = 52;
            chart.Titles[4].Position.Y = 31;
            // Every notice uses UiText.NoDataToPlot as its text. The headings, by contrast, each
            // read their own StringLookup key.
            chart.Titles[4].Text = UiText.NoDataToPlot;
            // Visible is the inverse of the flag. An upper panel with no point shows the notice,
            // and one with at least one point hides it.
            chart.Titles[4].Visible = !Check10;

            Title FormTitle12 = new Title();
            chart.Titles.Add(FormTitle12);
            chart.Titles[5].Position.Auto = false;
            chart.Titles[5].Position.X = 52;
            // X 52 and Y 78 place this notice inside the lower panel, which spans 0–97 across and
            // 60–100 down.
            chart.Titles[5].Position.Y = 78;
            chart.Titles[5].Text = UiText.NoDataToPlot;
            // When Check11 is still false, no point reached the lower panel and this notice stays
            // visible.
            chart.Titles[5].Visible = !Check11;
        }
        // Four panels in a 2×2 grid, each 90 degrees wide. Width 47 with X at 0 and 50 leaves a
        // 3-point gap between columns.
        if (Quadrant == 4)
        {
            // The first area is reused again, now narrowed to the upper-left cell of a 2×2 grid.
            // Its Y and height match the two-panel layout.
            chart.ChartAreas[StringLookup.GetString(1528221440)].Position.Auto = false;
            chart.ChartAreas[StringLookup.GetString(1528221440)].Position.Height = 40;
            // Width 47 from X 0 ends the left column at 47, three points short of the right column
            // at 50.
            chart.ChartAreas[StringLookup.GetString(1528221440)].Position.Width = 47;
            chart.ChartAreas[StringLookup.GetString(1528221440)].Position.X = 0;
            chart.ChartAreas[StringLookup.GetString(1528221440)].Position.Y = 16;
            chart.ChartAreas[StringLookup.GetString(1528221440)].Visible = true;

            chart.ChartAreas[StringLookup.GetString(1528221440)].AxisY.LabelStyle.Format = StringLookup.GetString(1528220335);
            // As in every branch, the Y axis title is the name of the Azimuth_BS copy.
            chart.ChartAreas[StringLookup.GetString(1528221440)].AxisY.Title = Azimuth_BS.CopiedSeries.Name;
            chart.ChartAreas[StringLookup.GetString(1528221440)].AxisX.LabelStyle.Format = StringLookup.GetString(1528220335);
            chart.ChartAreas[StringLookup.GetString(1528221440)].AxisX.Title = OBBS.CopiedSeries.Name;

            // Headings at X 22 and 72 sit near the middle of the left and right columns, whose
            // spans are 0–47 and 50–97.
            Title FormTitle9 = new Title();
            // FormTitle9 is declared again here. Each if block is its own scope, so the name does
            // not clash with the one in the two-panel branch.
            chart.Titles.Add(FormTitle9);
            // Each branch reads its heading text through a different key, so a heading at the same
            // title index can carry different text in each layout.
            chart.Titles[2].Text = StringLookup.GetString(1528220378);
            chart.Titles[2].Position.Auto = false;
            chart.Titles[2].Position.Height = 2;
            chart.Titles[2].Position.Width = 8;
            // X 22 is near the middle of the left column's 0–47 span. Because X is the left edge
            // of the 8-wide box, the heading spans 22 to 30.
            chart.Titles[2].Position.X = 22;
            chart.Titles[2].Position.Y = 13;

            // This is the same area name as the second area in the two-panel branch, but here it
            // becomes the upper-right panel, not the lower one.
            ChartArea ChartArea8 = new ChartArea(StringLookup.GetString(1528221468));
            chart.ChartAreas.Add(ChartArea8);
            chart.ChartAreas[StringLookup.GetString(1528221468)].Position.Auto = false;
            chart.ChartAreas[StringLookup.GetString(1528221468)].Position.Height = 40;
            chart.ChartAreas[StringLookup.GetString(1528221468)].Position.Width = 47;
            // X 50 plus width 47 ends the right column at 97, matching the right margin of the
            // two-panel layout.
            chart.ChartAreas[StringLookup.GetString(1528221468)].Position.X = 50;
            // Y 16 keeps this panel in the upper row, beside the first one.
            chart.ChartAreas[StringLookup.GetString(1528221468)].Position.Y = 16;
            chart.ChartAreas[StringLookup.GetString(1528221468)].Visible = true;

            chart.ChartAreas[StringLookup.GetString(1528221468)].AxisY.LabelStyle.Format = StringLookup.GetString(1528220335);
            chart.ChartAreas[StringLookup.GetString(1528221468)].AxisY.Title = Azimuth_BS.CopiedSeries.Name;
            chart.ChartAreas[StringLookup.GetString(1528221468)].AxisX.LabelStyle.Format = StringLookup.GetString(1528220335);
            chart.ChartAreas[StringLookup.GetString(1528221468)].AxisX.Title = OBBS.CopiedSeries.Name;

            Title FormTitle10 = new Title();
            // Titles[3] now heads the upper-right panel. In the two-panel branch the same index
            // headed the lower panel.
            chart.Titles.Add(FormTitle10);
            chart.Titles[3].Text = StringLookup.GetString(1528220389);
            chart.Titles[3].Position.Auto = false;
            chart.Titles[3].Position.Height = 2;
            chart.Titles[3].Position.Width = 8;
            // X 72 lies inside the right column's 50–97 span, 50 points right of the left heading
            // at 22.
            chart.Titles[3].Position.X = 72;
            chart.Titles[3].Position.Y = 13;

            // Third panel: left column, lower row.
            ChartArea ChartArea9 = new ChartArea(StringLookup.GetString(1528221496));
            // This third area name is created only in the 4-, 6- and 8-panel branches. The
            // two-panel branch never adds it.
            chart.ChartAreas.Add(ChartArea9);
            chart.ChartAreas[StringLookup.GetString(1528221496)].Position.Auto = false;
            chart.ChartAreas[StringLookup.GetString(1528221496)].Position.Height = 40;
            chart.ChartAreas[StringLookup.GetString(1528221496)].Position.Width = 47;
            chart.ChartAreas[StringLookup.GetString(1528221496)].Position.X = 0;
            // Y 60 starts the lower row, as in the two-panel layout.
            chart.ChartAreas[StringLookup.GetString(1528221496)].Position.Y = 60;
            chart.ChartAreas[StringLookup.GetString(1528221496)].Visible = true;

            chart.ChartAreas[StringLookup.GetString(1528221496)].AxisY.LabelStyle.Format = StringLookup.GetString(1528220335);
            chart.ChartAreas[StringLookup.GetString(1528221496)].AxisY.Title = Azimuth_BS.CopiedSeries.Name;
            chart.ChartAreas[StringLookup.GetString(1528221496)].AxisX.LabelStyle.Format = StringLookup.GetString(1528220335);
            chart.ChartAreas[StringLookup.GetString(1528221496)].AxisX.Title = OBBS.CopiedSeries.Name;

            Title FormTitle11 = new Title();
            // Index 4 holds a heading here. In the two-panel branch the same index held a notice,
            // so what each index means differs from branch to branch.
            chart.Titles.Add(FormTitle11);
            chart.Titles[4].Text = StringLookup.GetString(1528220410);
            chart.Titles[4].Position.Auto = false;
            chart.Titles[4].Position.Height = 2;
            chart.Titles[4].Position.Width = 8;
            chart.Titles[4].Position.X = 22;
            // Y 57 matches the lower heading of the two-panel layout and sits three points above
            // the lower row.
            chart.Titles[4].Position.Y = 57;

            // Fourth panel: right column, lower row. Panels are numbered left to right, then top
            // to bottom, matching the sector order below.
            ChartArea ChartArea10 = new ChartArea(StringLookup.GetString(1528221524));
            // The fourth area completes the grid. X 50 and Y 60 place it under the upper-right
            // panel.
            chart.ChartAreas.Add(ChartArea10);
            chart.ChartAreas[StringLookup.GetString(1528221524)].Position.Auto = false;
            chart.ChartAreas[StringLookup.GetString(1528221524)].Position.Height = 40;
            chart.ChartAreas[StringLookup.GetString(1528221524)].Position.Width = 47;
            chart.ChartAreas[StringLookup.GetString(1528221524)].Position.X = 50;
            chart.ChartAreas[StringLookup.GetString(1528221524)].Position.Y = 60;
            chart.ChartAreas[StringLookup.GetString(1528221524)].Visible = true;

            chart.ChartAreas[StringLookup.GetString(1528221524)].AxisY.LabelStyle.Format = StringLookup.GetString(1528220335);
            chart.ChartAreas[StringLookup.GetString(1528221524)].AxisY.Title = Azimuth_BS.CopiedSeries.Name;
            chart.ChartAreas[StringLookup.GetString(1528221524)].AxisX.LabelStyle.Format = StringLookup.GetString(1528220335);
            chart.ChartAreas[StringLookup.GetString(1528221524)].AxisX.Title = OBBS.CopiedSeries.Name;

            Title FormTitle12 = new Title();
            chart.Titles.Add(FormTitle12);
            // Titles[5] heads the lower-right panel and is the last heading of this layout.
            chart.Titles[5].Text = StringLookup.GetString(1528220424);
            chart.Titles[5].Position.Auto = false;
            chart.Titles[5].Position.Height = 2;
            chart.Titles[5].Position.Width = 8;
            chart.Titles[5].Position.X = 72;
            chart.Titles[5].Position.Y = 57;

            // Q1 to Q4 map to the four areas in creation order, so the series order must follow
            // the area order.
            Series Q1_Series = new Series();
            Q1_Series.IsVisibleInLegend = false;
            Q1_Series.ChartType = SeriesChartType.Point;
            // Q1_Series goes into the upper-left panel, which receives the 0–89 sector below.
            Q1_Series.ChartArea = StringLookup.GetString(1528221440);
            chart.Series.Add(Q1_Series);

            Series Q2_Series = new Series();
            Q2_Series.IsVisibleInLegend = false;
            Q2_Series.ChartType = SeriesChartType.Point;
            // Q2_Series is bound to the upper-right panel and takes the 90–179 sector.
            Q2_Series.ChartArea = StringLookup.GetString(1528221468);
            chart.Series.Add(Q2_Series);

            Series Q3_Series = new Series();
            Q3_Series.IsVisibleInLegend = false;
            Q3_Series.ChartType = SeriesChartType.Point;
            // Q3_Series is bound to the lower-left panel and takes 180–269.
            Q3_Series.ChartArea = StringLookup.GetString(1528221496);
            chart.Series.Add(Q3_Series);

            Series Q4_Series = new Series();
            Q4_Series.IsVisibleInLegend = false;
            Q4_Series.ChartType = SeriesChartType.Point;
            // Q4_Series is bound to the lower-right panel and takes 270–359.
            Q4_Series.ChartArea = StringLookup.GetString(1528221524);
            chart.Series.Add(Q4_Series);

            // All four series are red, as in every branch.
            Q1_Series.Color = Color.Red;
            Q2_Series.Color = Color.Red;
            Q3_Series.Color = Color.Red;
            Q4_Series.Color = Color.Red;

            // Flags for the four panels. A flag that stays false shows that panel's "no data"
            // notice.
            k = 0;
            j = 0;
            i = 0;
            // Check12 to Check15 follow Q1 to Q4 in order. Each is read once, by the notice over
            // the matching panel.
            bool Check12 = false;
            bool Check13 = false;
            bool Check14 = false;
            bool Check15 = false;

            // The alignment below repeats the two-panel pass with the same rules: ascending X,
            // exact equality, forward-only moves.
            for (int a = 0; a < OBBS.CopiedSeries.Points.Count; a++)
            {
                // Example: with Rop_BS holding 3 points, once i reaches 3 this test fails. Every
                // remaining pass of the for loop then only moves a on, because i is never stepped
                // outside this block.
                if (Azimuth_BS.CopiedSeries.Points.Count > k && Rop_BS.CopiedSeries.Points.Count > i && Inclination_BS.CopiedSeries.Points.Count > j)
                {
                    // Stops when all four X values agree or any series reaches its last point.
                    while ((OBBS.CopiedSeries.Points[a].XValue != Azimuth_BS.CopiedSeries.Points[k].XValue || OBBS.CopiedSeries.Points[a].XValue != Rop_BS.CopiedSeries.Points[i].XValue || OBBS.CopiedSeries.Points[a].XValue != Inclination_BS.CopiedSeries.Points[j].XValue) && OBBS.CopiedSeries.Points.Count > a + 1 && Azimuth_BS.CopiedSeries.Points.Count > k + 1 && Rop_BS.CopiedSeries.Points.Count > i + 1 && Inclination_BS.CopiedSeries.Points.Count > j + 1)
                    {
                        // Azimuth_BS catch-up, then OBBS catch-up when Azimuth_BS is ahead.
                        if (OBBS.CopiedSeries.Points[a].XValue != Azimuth_BS.CopiedSeries.Points[k].XValue)
                        {
                            if (OBBS.CopiedSeries.Points[a].XValue > Azimuth_BS.CopiedSeries.Points[k].XValue)
                            {
                                // Example: OBBS X 7 against Azimuth_BS X values 6 and 7 moves k
                                // forward by one.
                                for (; OBBS.CopiedSeries.Points[a].XValue != Azimuth_BS.CopiedSeries.Points[k].XValue && Azimuth_BS.CopiedSeries.Points.Count > k + 1; k++) ;
                            }

                            if (OBBS.CopiedSeries.Points[a].XValue < Azimuth_BS.CopiedSeries.Points[k].XValue)
                            {
                                // OBBS points skipped by moving a here are not plotted in any
                                // panel.
                                for (; OBBS.CopiedSeries.Points[a].XValue != Azimuth_BS.CopiedSeries.Points[k].XValue && OBBS.CopiedSeries.Points.Count > a + 1; a++) ;
                            }
                        }


                        // Rop_BS catch-up. k moves with a when OBBS advances.
                        if (OBBS.CopiedSeries.Points[a].XValue != Rop_BS.CopiedSeries.Points[i].XValue)
                        {
                            if (OBBS.CopiedSeries.Points[a].XValue > Rop_BS.CopiedSeries.Points[i].XValue)
                            {
                                // i stops at an equal X or at the last Rop_BS point.
                                for (; OBBS.CopiedSeries.Points[a].XValue != Rop_BS.CopiedSeries.Points[i].XValue && Rop_BS.CopiedSeries.Points.Count > i + 1; i++) ;
                            }

                            if (OBBS.CopiedSeries.Points[a].XValue < Rop_BS.CopiedSeries.Points[i].XValue)
                            {
                                // The k + 1 test keeps Azimuth_BS in range while k steps with a.
                                while (OBBS.CopiedSeries.Points[a].XValue != Rop_BS.CopiedSeries.Points[i].XValue && OBBS.CopiedSeries.Points.Count > a + 1 && Azimuth_BS.CopiedSeries.Points.Count > k + 1)
                                {
                                    a++;
                                    k++;
                                }
                            }
                        }


                        // Inclination_BS catch-up. k and i move with a when OBBS advances.
                        if (OBBS.CopiedSeries.Points[a].XValue != Inclination_BS.CopiedSeries.Points[j].XValue)
                        {
                            if (OBBS.CopiedSeries.Points[a].XValue > Inclination_BS.CopiedSeries.Points[j].XValue)
                            {
                                for (; OBBS.CopiedSeries.Points[a].XValue != Inclination_BS.CopiedSeries.Points[j].XValue && Inclination_BS.CopiedSeries.Points.Count > j + 1; j++) ;
                            }

                            if (OBBS.CopiedSeries.Points[a].XValue < Inclination_BS.CopiedSeries.Points[j].XValue)
                            {
                                // The guard covers a, k and i, because all three advance together
                                // in the body. j stays on the Inclination_BS point that is ahead.
                                while (OBBS.CopiedSeries.Points[a].XValue != Inclination_BS.CopiedSeries.Points[j].XValue && OBBS.CopiedSeries.Points.Count > a + 1 && Azimuth_BS.CopiedSeries.Points.Count > k + 1 && Rop_BS.CopiedSeries.Points.Count > i + 1)
                                {
                                    a++;
                                    k++;
                                    i++;
                                }
                            }
                        }
                    }

                    // Same inclusive time window, same non-empty checks and same strict depth test
                    // as the two-panel pass.
                    if (DateTime.FromOADate(OBBS.CopiedSeries.Points[a].XValue) >= startTime && DateTime.FromOADate(OBBS.CopiedSeries.Points[a].XValue) <= endDate && !OBBS.CopiedSeries.Points[a].IsEmpty && !Azimuth_BS.CopiedSeries.Points[k].IsEmpty && Inclination_BS != null && !Inclination_BS.CopiedSeries.Points[j].IsEmpty && Inclination_BS.CopiedSeries.Points[j].YValues[0] > selectedBitDepth)
                    {
                        // Same point layout: OBBS on X, Azimuth_BS on Y, time in Tag.
                        DataPoint DP3 = new DataPoint(OBBS.CopiedSeries.Points[a].YValues[0], Azimuth_BS.CopiedSeries.Points[k].YValues[0]);
                        // Tag holds the sample time as a double. Both X and Y of DP3 come from
                        // YValues[0] of their own series.
                        DP3.Tag = OBBS.CopiedSeries.Points[a].XValue;

                        // Without a non-empty Rop_BS point no sector test runs, and DP3 is dropped
                        // even though it passed the time and depth filter.
                        if (Rop_BS != null && !Rop_BS.CopiedSeries.Points[i].IsEmpty)
                        {
                            // 90-degree sectors: 0–89, 90–179, 180–269, 270–359. Example: 95 goes
                            // to the second panel (upper right). Fractional values between the
                            // integer bounds, such as 89.5, match no sector.
                            if (Rop_BS.CopiedSeries.Points[i].YValues[0] >= 0 && Rop_BS.CopiedSeries.Points[i].YValues[0] <= 89)
                            {
                                // Example: a Rop_BS value of 45 lands here, in the upper-left
                                // panel.
                                Q1_Series.Points.Add(DP3);
                                Check12 = true;
                            }
                            // Example: 179 is still in this sector because both bounds are
                            // inclusive, while 180 moves to the next one.
                            if (Rop_BS.CopiedSeries.Points[i].YValues[0] >= 90 && Rop_BS.CopiedSeries.Points[i].YValues[0] <= 179)
                            {
                                Q2_Series.Points.Add(DP3);
                                Check13 = true;
                            }
                            // Example: 269 lands here, in the lower-left panel.
                            if (Rop_BS.CopiedSeries.Points[i].YValues[0] >= 180 && Rop_BS.CopiedSeries.Points[i].YValues[0] <= 269)
                            {
                                Q3_Series.Points.Add(DP3);
                                Check14 = true;
                            }
                            // Example: 300 lands here, in the lower-right panel. A value of 359.5
                            // or 360 matches none of the four ranges.
                            if (Rop_BS.CopiedSeries.Points[i].YValues[0] >= 270 && Rop_BS.CopiedSeries.Points[i].YValues[0] <= 359)
                            {
                                Q4_Series.Points.Add(DP3);
                                Check15 = true;
                            }
                        }
                    }

                    // Companion indexes step with a, as in the two-panel pass.
                    k++;
                    // i steps once per pass, together with k and j. The alignment never moves an
                    // index back, so a Rop_BS point passed here is not read again.
                    i++;
                    j++;
                }
            }

            // Notices take indexes 6 to 9, after the four headings at 2 to 5. X 26 and 76 fall
            // inside the left and right columns, and Y 31 and 78 fall inside the two rows.
            Title FormTitle13 = new Title();
            // The notices are added only after the pass, so each Visible value reads a flag that
            // will not change again.
            chart.Titles.Add(FormTitle13);
            chart.Titles[6].Position.Auto = false;
            // X 26 lies inside the left column's 0–47 span, four points right of its heading at
            // 22.
            chart.Titles[6].Position.X = 26;
            chart.Titles[6].Position.Y = 31;
            chart.Titles[6].Text = UiText.NoDataToPlot;
            // The upper-left notice shows only when Q1_Series received no point.
            chart.Titles[6].Visible = !Check12;

            Title FormTitle14 = new Title();
            chart.Titles.Add(FormTitle14);
            chart.Titles[7].Position.Auto = false;
            // X 76 and Y 31 fall inside the upper-right panel, which spans 50–97 across and 16–56
            // down.
            chart.Titles[7].Position.X = 76;
            chart.Titles[7].Position.Y = 31;
            chart.Titles[7].Text = UiText.NoDataToPlot;
            chart.Titles[7].Visible = !Check13;

            Title FormTitle15 = new Title();
            chart.Titles.Add(FormTitle15);
            chart.Titles[8].Position.Auto = false;
            chart.Titles[8].Position.X = 26;
            chart.Titles[8].Position.Y = 78;
            chart.Titles[8].Text = UiText.NoDataToPlot;
            // The lower-left notice follows Check14, the flag of Q3_Series.
            chart.Titles[8].Visible = !Check14;

            Title FormTitle16 = new Title();
            chart.Titles.Add(FormTitle16);
            chart.Titles[9].Position.Auto = false;
            chart.Titles[9].Position.X = 76;
            chart.Titles[9].Position.Y = 78;
            chart.Titles[9].Text = UiText.NoDataToPlot;
            // The lower-right notice follows Check15, the flag of Q4_Series.
            chart.Titles[9].Visible = !Check15;
        }
        // Six panels in three columns and two rows, each 60 degrees wide. Width 31 with X at 0,
        // 33.3 and 66.6 leaves about 2.3 points between columns. The last column ends at 97.6.
        if (Quadrant == 6)
        {
            // The reused first area is narrowed to a 31-percent column, the upper-left cell of a
            // 3×2 grid.
            chart.ChartAreas[StringLookup.GetString(1528221440)].Position.Auto = false;
            chart.ChartAreas[StringLookup.GetString(1528221440)].Position.Height = 40;
            chart.ChartAreas[StringLookup.GetString(1528221440)].Position.Width = 31;
            chart.ChartAreas[StringLookup.GetString(1528221440)].Position.X = 0;
            chart.ChartAreas[StringLookup.GetString(1528221440)].Position.Y = 16;
            chart.ChartAreas[StringLookup.GetString(1528221440)].Visible = true;

            chart.ChartAreas[StringLookup.GetString(1528221440)].AxisY.LabelStyle.Format = StringLookup.GetString(1528220335);
            chart.ChartAreas[StringLookup.GetString(1528221440)].AxisY.Title = Azimuth_BS.CopiedSeries.Name;
            chart.ChartAreas[StringLookup.GetString(1528221440)].AxisX.LabelStyle.Format = StringLookup.GetString(1528220335);
            chart.ChartAreas[StringLookup.GetString(1528221440)].AxisX.Title = OBBS.CopiedSeries.Name;

            // Headings at X 14, 48 and 81 sit near the middle of the three columns.
            Title FormTitle9 = new Title();
            chart.Titles.Add(FormTitle9);
            // The heading keys in this branch differ from those read in the 2- and 4-panel
            // branches.
            chart.Titles[2].Text = StringLookup.GetString(1528220446);
            chart.Titles[2].Position.Auto = false;
            chart.Titles[2].Position.Height = 2;
            chart.Titles[2].Position.Width = 8;
            // X 14 lies inside the left column's 0–31 span, and the 8-wide heading box runs from
            // 14 to 22.
            chart.Titles[2].Position.X = 14;
            chart.Titles[2].Position.Y = 13;

            ChartArea ChartArea8 = new ChartArea(StringLookup.GetString(1528221468));
            chart.ChartAreas.Add(ChartArea8);
            chart.ChartAreas[StringLookup.GetString(1528221468)].Position.Auto = false;
            chart.ChartAreas[StringLookup.GetString(1528221468)].Position.Height = 40;
            chart.ChartAreas[StringLookup.GetString(1528221468)].Position.Width = 31;
            // The f suffix is needed because Position.X is a float and 33.3 is a double literal in
            // C#. Without it the assignment would not compile. Whole numbers such as 0 convert
            // implicitly, so they need no suffix.
            chart.ChartAreas[StringLookup.GetString(1528221468)].Position.X = 33.3f;
            chart.ChartAreas[StringLookup.GetString(1528221468)].Position.Y = 16;
            chart.ChartAreas[StringLookup.GetString(1528221468)].Visible = true;

            chart.ChartAreas[StringLookup.GetString(1528221468)].AxisY.LabelStyle.Format = StringLookup.GetString(1528220335);
            chart.ChartAreas[StringLookup.GetString(1528221468)].AxisY.Title = Azimuth_BS.CopiedSeries.Name;
            chart.ChartAreas[StringLookup.GetString(1528221468)].AxisX.LabelStyle.Format = StringLookup.GetString(1528220335);
            chart.ChartAreas[StringLookup.GetString(1528221468)].AxisX.Title = OBBS.CopiedSeries.Name;

            Title FormTitle10 = new Title();
            chart.Titles.Add(FormTitle10);
            chart.Titles[3].Text = StringLookup.GetString(1528220457);
            chart.Titles[3].Position.Auto = false;
            chart.Titles[3].Position.Height = 2;
            chart.Titles[3].Position.Width = 8;
            // X 48 lies inside the middle column's 33.3–64.3 span.
            chart.Titles[3].Position.X = 48;
            chart.Titles[3].Position.Y = 13;

            // Third panel: right column, upper row.
            ChartArea ChartArea9 = new ChartArea(StringLookup.GetString(1528221496));
            chart.ChartAreas.Add(ChartArea9);
            chart.ChartAreas[StringLookup.GetString(1528221496)].Position.Auto = false;
            chart.ChartAreas[StringLookup.GetString(1528221496)].Position.Height = 40;
            chart.ChartAreas[StringLookup.GetString(1528221496)].Position.Width = 31;
            // This uses the same float suffix as the middle column. The area takes the third
            // sector, 120–179.
            chart.ChartAreas[StringLookup.GetString(1528221496)].Position.X = 66.6f;
            chart.ChartAreas[StringLookup.GetString(1528221496)].Position.Y = 16;
            chart.ChartAreas[StringLookup.GetString(1528221496)].Visible = true;

            chart.ChartAreas[StringLookup.GetString(1528221496)].AxisY.LabelStyle.Format = StringLookup.GetString(1528220335);
            chart.ChartAreas[StringLookup.GetString(1528221496)].AxisY.Title = Azimuth_BS.CopiedSeries.Name;
            chart.ChartAreas[StringLookup.GetString(1528221496)].AxisX.LabelStyle.Format = StringLookup.GetString(1528220335);
            chart.ChartAreas[StringLookup.GetString(1528221496)].AxisX.Title = OBBS.CopiedSeries.Name;

            Title FormTitle11 = new Title();
            chart.Titles.Add(FormTitle11);
            chart.Titles[4].Text = StringLookup.GetString(1528220478);
            chart.Titles[4].Position.Auto = false;
            chart.Titles[4].Position.Height = 2;
            chart.Titles[4].Position.Width = 8;
            // X 81 lies inside the right column's 66.6–97.6 span.
            chart.Titles[4].Position.X = 81;
            chart.Titles[4].Position.Y = 13;

            // Fourth panel starts the lower row at the left.
            ChartArea ChartArea10 = new ChartArea(StringLookup.GetString(1528221524));
            chart.ChartAreas.Add(ChartArea10);
            chart.ChartAreas[StringLookup.GetString(1528221524)].Position.Auto = false;
            chart.ChartAreas[StringLookup.GetString(1528221524)].Position.Height = 40;
            chart.ChartAreas[StringLookup.GetString(1528221524)].Position.Width = 31;
            // X 0 and Y 60 return to the left edge for the lower row, so panel order runs across
            // the upper row and then across the lower row.
            chart.ChartAreas[StringLookup.GetString(1528221524)].Position.X = 0;
            chart.ChartAreas[StringLookup.GetString(1528221524)].Position.Y = 60;
            chart.ChartAreas[StringLookup.GetString(1528221524)].Visible = true;

            chart.ChartAreas[StringLookup.GetString(1528221524)].AxisY.LabelStyle.Format = StringLookup.GetString(1528220335);
            chart.ChartAreas[StringLookup.GetString(1528221524)].AxisY.Title = Azimuth_BS.CopiedSeries.Name;
            chart.ChartAreas[StringLookup.GetString(1528221524)].AxisX.LabelStyle.Format = StringLookup.GetString(1528220335);
            chart.ChartAreas[StringLookup.GetString(1528221524)].AxisX.Title = OBBS.CopiedSeries.Name;

            Title FormTitle12 = new Title();
            chart.Titles.Add(FormTitle12);
            // Titles[5] heads the lower-left panel and reuses X 14 from the upper-left heading.
            chart.Titles[5].Text = StringLookup.GetString(1528220492);
            chart.Titles[5].Position.Auto = false;
            chart.Titles[5].Position.Height = 2;
            chart.Titles[5].Position.Width = 8;
            chart.Titles[5].Position.X = 14;
            chart.Titles[5].Position.Y = 57;

            // Fifth panel: middle column, lower row.
            ChartArea ChartArea11 = new ChartArea(StringLookup.GetString(1528221552));
            chart.ChartAreas.Add(ChartArea11);
            chart.ChartAreas[StringLookup.GetString(1528221552)].Position.Auto = false;
            chart.ChartAreas[StringLookup.GetString(1528221552)].Position.Height = 40;
            chart.ChartAreas[StringLookup.GetString(1528221552)].Position.Width = 31;
            // The lower middle panel uses the same 33.3 X as the upper middle panel, so the
            // columns line up.
            chart.ChartAreas[StringLookup.GetString(1528221552)].Position.X = 33.3f;
            chart.ChartAreas[StringLookup.GetString(1528221552)].Position.Y = 60;
            chart.ChartAreas[StringLookup.GetString(1528221552)].Visible = true;

            chart.ChartAreas[StringLookup.GetString(1528221552)].AxisY.LabelStyle.Format = StringLookup.GetString(1528220335);
            chart.ChartAreas[StringLookup.GetString(1528221552)].AxisY.Title = Azimuth_BS.CopiedSeries.Name;
            chart.ChartAreas[StringLookup.GetString(1528221552)].AxisX.LabelStyle.Format = StringLookup.GetString(1528220335);
            chart.ChartAreas[StringLookup.GetString(1528221552)].AxisX.Title = OBBS.CopiedSeries.Name;

            Title FormTitle13 = new Title();
            chart.Titles.Add(FormTitle13);
            // Titles[6] is a heading in this branch. In the four-panel branch index 6 was a
            // notice.
            chart.Titles[6].Text = StringLookup.GetString(1528220514);
            chart.Titles[6].Position.Auto = false;
            chart.Titles[6].Position.Height = 2;
            chart.Titles[6].Position.Width = 8;
            chart.Titles[6].Position.X = 48;
            chart.Titles[6].Position.Y = 57;

            // Sixth panel: right column, lower row.
            ChartArea ChartArea12 = new ChartArea(StringLookup.GetString(1528221580));
            chart.ChartAreas.Add(ChartArea12);
            chart.ChartAreas[StringLookup.GetString(1528221580)].Position.Auto = false;
            chart.ChartAreas[StringLookup.GetString(1528221580)].Position.Height = 40;
            chart.ChartAreas[StringLookup.GetString(1528221580)].Position.Width = 31;
            // This last area of the layout takes the 300–359 sector.
            chart.ChartAreas[StringLookup.GetString(1528221580)].Position.X = 66.6f;
            chart.ChartAreas[StringLookup.GetString(1528221580)].Position.Y = 60;
            chart.ChartAreas[StringLookup.GetString(1528221580)].Visible = true;

            chart.ChartAreas[StringLookup.GetString(1528221580)].AxisY.LabelStyle.Format = StringLookup.GetString(1528220335);
            chart.ChartAreas[StringLookup.GetString(1528221580)].AxisY.Title = Azimuth_BS.CopiedSeries.Name;
            chart.ChartAreas[StringLookup.GetString(1528221580)].AxisX.LabelStyle.Format = StringLookup.GetString(1528220335);
            chart.ChartAreas[StringLookup.GetString(1528221580)].AxisX.Title = OBBS.CopiedSeries.Name;

            Title FormTitle14 = new Title();
            chart.Titles.Add(FormTitle14);
            // Titles[7] is the last heading, so the notices in this branch start at index 8.
            chart.Titles[7].Text = StringLookup.GetString(1528220528);
            chart.Titles[7].Position.Auto = false;
            chart.Titles[7].Position.Height = 2;
            chart.Titles[7].Position.Width = 8;
            chart.Titles[7].Position.X = 81;
            chart.Titles[7].Position.Y = 57;            

            // Q1 to Q6 bind to the six areas in creation order. This matches sector order: first
            // three upper row, last three lower row.
            Series Q1_Series = new Series();
            Q1_Series.IsVisibleInLegend = false;
            Q1_Series.ChartType = SeriesChartType.Point;
            // Q1_Series takes the upper-left panel and the 0–59 sector.
            Q1_Series.ChartArea = StringLookup.GetString(1528221440);
            chart.Series.Add(Q1_Series);

            Series Q2_Series = new Series();
            Q2_Series.IsVisibleInLegend = false;
            Q2_Series.ChartType = SeriesChartType.Point;
            // Q2_Series takes the upper middle panel and the 60–119 sector.
            Q2_Series.ChartArea = StringLookup.GetString(1528221468);
            chart.Series.Add(Q2_Series);

            Series Q3_Series = new Series();
            Q3_Series.IsVisibleInLegend = false;
            Q3_Series.ChartType = SeriesChartType.Point;
            // Q3_Series takes the upper-right panel and the 120–179 sector.
            Q3_Series.ChartArea = StringLookup.GetString(1528221496);
            chart.Series.Add(Q3_Series);

            Series Q4_Series = new Series();
            Q4_Series.IsVisibleInLegend = false;
            Q4_Series.ChartType = SeriesChartType.Point;
            // Q4_Series takes the lower-left panel and the 180–239 sector.
            Q4_Series.ChartArea = StringLookup.GetString(1528221524);
            chart.Series.Add(Q4_Series);

            Series Q5_Series = new Series();
            Q5_Series.IsVisibleInLegend = false;
            Q5_Series.ChartType = SeriesChartType.Point;
            // Q5_Series takes the lower middle panel and the 240–299 sector.
            Q5_Series.ChartArea = StringLookup.GetString(1528221552);
            chart.Series.Add(Q5_Series);

            Series Q6_Series = new Series();
            Q6_Series.IsVisibleInLegend = false;
            Q6_Series.ChartType = SeriesChartType.Point;
            // Q6_Series takes the lower-right panel and the 300–359 sector.
            Q6_Series.ChartArea = StringLookup.GetString(1528221580);
            chart.Series.Add(Q6_Series);

            Q1_Series.Color = Color.Red;
            Q2_Series.Color = Color.Red;
            Q3_Series.Color = Color.Red;
            Q4_Series.Color = Color.Red;
            Q5_Series.Color = Color.Red;
            Q6_Series.Color = Color.Red;

            // Flags for the six panels. All start false so that an empty panel shows its notice.
            j = 0;
            k = 0;
            i = 0;
            // Check16 through Check21 follow Q1 through Q6 in order.
            bool Check16 = false;
            bool Check17 = false;
            bool Check18 = false;
            bool Check19 = false;
            bool Check20 = false;
            bool Check21 = false;

            // Same alignment and filtering rules as the two-panel pass.
            for (int a = 0; a < OBBS.CopiedSeries.Points.Count; a++)
            {
                // This is the same guard as in the other branches. A pass is skipped once any
                // companion index has reached its series' count.
                if (Azimuth_BS.CopiedSeries.Points.Count > k && Rop_BS.CopiedSeries.Points.Count > i && Inclination_BS.CopiedSeries.Points.Count > j)
                {
                    // Stops when all four X values agree or any series reaches its last point.
                    while ((OBBS.CopiedSeries.Points[a].XValue != Azimuth_BS.CopiedSeries.Points[k].XValue || OBBS.CopiedSeries.Points[a].XValue != Rop_BS.CopiedSeries.Points[i].XValue || OBBS.CopiedSeries.Points[a].XValue != Inclination_BS.CopiedSeries.Points[j].XValue) && OBBS.CopiedSeries.Points.Count > a + 1 && Azimuth_BS.CopiedSeries.Points.Count > k + 1 && Rop_BS.CopiedSeries.Points.Count > i + 1 && Inclination_BS.CopiedSeries.Points.Count > j + 1)
                    {
                        // Azimuth_BS catch-up first, then OBBS catch-up when Azimuth_BS is ahead.
                        if (OBBS.CopiedSeries.Points[a].XValue != Azimuth_BS.CopiedSeries.Points[k].XValue)
                        {
                            if (OBBS.CopiedSeries.Points[a].XValue > Azimuth_BS.CopiedSeries.Points[k].XValue)
                            {
                                // Example: OBBS X 10 against Azimuth_BS X values 8, 9 and 10 moves
                                // k forward by two.
                                for (; OBBS.CopiedSeries.Points[a].XValue != Azimuth_BS.CopiedSeries.Points[k].XValue && Azimuth_BS.CopiedSeries.Points.Count > k + 1; k++) ;
                            }

                            if (OBBS.CopiedSeries.Points[a].XValue < Azimuth_BS.CopiedSeries.Points[k].XValue)
                            {
                                // OBBS points passed over here are left unplotted.
                                for (; OBBS.CopiedSeries.Points[a].XValue != Azimuth_BS.CopiedSeries.Points[k].XValue && OBBS.CopiedSeries.Points.Count > a + 1; a++) ;
                            }
                        }


                        // Rop_BS catch-up. k moves with a when OBBS advances.
                        if (OBBS.CopiedSeries.Points[a].XValue != Rop_BS.CopiedSeries.Points[i].XValue)
                        {
                            if (OBBS.CopiedSeries.Points[a].XValue > Rop_BS.CopiedSeries.Points[i].XValue)
                            {
                                for (; OBBS.CopiedSeries.Points[a].XValue != Rop_BS.CopiedSeries.Points[i].XValue && Rop_BS.CopiedSeries.Points.Count > i + 1; i++) ;
                            }

                            if (OBBS.CopiedSeries.Points[a].XValue < Rop_BS.CopiedSeries.Points[i].XValue)
                            {
                                // The k + 1 test keeps Azimuth_BS in range while k steps with a.
                                while (OBBS.CopiedSeries.Points[a].XValue != Rop_BS.CopiedSeries.Points[i].XValue && OBBS.CopiedSeries.Points.Count > a + 1 && Azimuth_BS.CopiedSeries.Points.Count > k + 1)
                                {
                                    a++;
                                    k++;
                                }
                            }
                        }


                        // Inclination_BS catch-up. k and i move with a when OBBS advances.
                        if (OBBS.CopiedSeries.Points[a].XValue != Inclination_BS.CopiedSeries.Points[j].XValue)
                        {
                            if (OBBS.CopiedSeries.Points[a].XValue > Inclination_BS.CopiedSeries.Points[j].XValue)
                            {
                                for (; OBBS.CopiedSeries.Points[a].XValue != Inclination_BS.CopiedSeries.Points[j].XValue && Inclination_BS.CopiedSeries.Points.Count > j + 1; j++) ;
                            }

                            if (OBBS.CopiedSeries.Points[a].XValue < Inclination_BS.CopiedSeries.Points[j].XValue)
                            {
                                // a, k and i advance together, and j stays on the Inclination_BS
                                // point that is ahead.
                                while (OBBS.CopiedSeries.Points[a].XValue != Inclination_BS.CopiedSeries.Points[j].XValue && OBBS.CopiedSeries.Points.Count > a + 1 && Azimuth_BS.CopiedSeries.Points.Count > k + 1 && Rop_BS.CopiedSeries.Points.Count > i + 1)
                                {
                                    a++;
                                    k++;
                                    i++;
                                }
                            }
                        }
                    }

                    // Inclusive time window, non-empty checks, and a depth strictly greater than
                    // selectedBitDepth.
                    if (DateTime.FromOADate(OBBS.CopiedSeries.Points[a].XValue) >= startTime && DateTime.FromOADate(OBBS.CopiedSeries.Points[a].XValue) <= endDate && !OBBS.CopiedSeries.Points[a].IsEmpty && !Azimuth_BS.CopiedSeries.Points[k].IsEmpty && Inclination_BS != null && !Inclination_BS.CopiedSeries.Points[j].IsEmpty && Inclination_BS.CopiedSeries.Points[j].YValues[0] > selectedBitDepth)
                    {
                        // OBBS on X, Azimuth_BS on Y, time in Tag.
                        DataPoint DP4 = new DataPoint(OBBS.CopiedSeries.Points[a].YValues[0], Azimuth_BS.CopiedSeries.Points[k].YValues[0]);
                        // DP4.Tag keeps the sample time, so the timestamp of a plotted point can
                        // be recovered.
                        DP4.Tag = OBBS.CopiedSeries.Points[a].XValue;

                        // An empty Rop_BS point leaves DP4 unplotted even though it passed the
                        // filter above.
                        if (Rop_BS != null && !Rop_BS.CopiedSeries.Points[i].IsEmpty)
                        {
                            // 60-degree sectors: 0–59, 60–119, 120–179, 180–239, 240–299, 300–359.
                            // Example: 250 goes to the fifth panel (lower middle). Values between
                            // the integer bounds, such as 59.5, match no sector.
                            if (Rop_BS.CopiedSeries.Points[i].YValues[0] >= 0 && Rop_BS.CopiedSeries.Points[i].YValues[0] <= 59)
                            {
                                // Example: 0 and 59 both land here, while 59.5 lands nowhere.
                                Q1_Series.Points.Add(DP4);
                                Check16 = true;
                            }
                            // Example: 60 lands here, in the upper middle panel.
                            if (Rop_BS.CopiedSeries.Points[i].YValues[0] >= 60 && Rop_BS.CopiedSeries.Points[i].YValues[0] <= 119)
                            {
                                Q2_Series.Points.Add(DP4);
                                Check17 = true;
                            }
                            // Example: 150 lands here, in the upper-right panel.
                            if (Rop_BS.CopiedSeries.Points[i].YValues[0] >= 120 && Rop_BS.CopiedSeries.Points[i].YValues[0] <= 179)
                            {
                                Q3_Series.Points.Add(DP4);
                                Check18 = true;
                            }
                            // Example: 180 lands here, the first sector of the lower row.
                            if (Rop_BS.CopiedSeries.Points[i].YValues[0] >= 180 && Rop_BS.CopiedSeries.Points[i].YValues[0] <= 239)
                            {
                                Q4_Series.Points.Add(DP4);
                                Check19 = true;
                            }
                            // Example: 299 lands here, while 300 goes to the next sector.
                            if (Rop_BS.CopiedSeries.Points[i].YValues[0] >= 240 && Rop_BS.CopiedSeries.Points[i].YValues[0] <= 299)
                            {
                                Q5_Series.Points.Add(DP4);
                                Check20 = true;
                            }
                            // Example: 330 lands here, in the lower-right panel.
                            if (Rop_BS.CopiedSeries.Points[i].YValues[0] >= 300 && Rop_BS.CopiedSeries.Points[i].YValues[0] <= 359)
                            {
                                Q6_Series.Points.Add(DP4);
                                Check21 = true;
                            }
                        }
                    }
                    // Companion indexes step with a after each pass.
                    j++;
                    // The steps come in j, k, i order here. The order does not matter, because
                    // each index is stepped on its own.
                    k++;
                    i++;
                }
            }

            // Notices take indexes 8 to 13, after the six headings at 2 to 7. X 18, 52 and 85 fall
            // inside the three columns.
            Title FormTitle15 = new Title();
            chart.Titles.Add(FormTitle15);
            chart.Titles[8].Position.Auto = false;
            // X 18 lies four points right of the upper-left heading at 14, inside the 0–31 column.
            chart.Titles[8].Position.X = 18;
            chart.Titles[8].Position.Y = 31;
            chart.Titles[8].Text = UiText.NoDataToPlot;
            // The upper-left notice follows Check16.
            chart.Titles[8].Visible = !Check16;

            Title FormTitle16 = new Title();
            chart.Titles.Add(FormTitle16);
            chart.Titles[9].Position.Auto = false;
            chart.Titles[9].Position.X = 52;
            chart.Titles[9].Position.Y = 31;
            chart.Titles[9].Text = UiText.NoDataToPlot;
            // The upper middle notice follows Check17. X 52 lies inside the 33.3–64.3 column.
            chart.Titles[9].Visible = !Check17;

            Title FormTitle17 = new Title();
            chart.Titles.Add(FormTitle17);
            chart.Titles[10].Position.Auto = false;
            chart.Titles[10].Position.X = 85;
            chart.Titles[10].Position.Y = 31;
            chart.Titles[10].Text = UiText.NoDataToPlot;
            // X 85 lies inside the right column's 66.6–97.6 span. This notice follows Check18.
            chart.Titles[10].Visible = !Check18;

            Title FormTitle18 = new Title();
            chart.Titles.Add(FormTitle18);
            chart.Titles[11].Position.Auto = false;
            chart.Titles[11].Position.X = 18;
            chart.Titles[11].Position.Y = 78;
            chart.Titles[11].Text = UiText.NoDataToPlot;
            // The lower-row notices at Y 78 follow Check19 to Check21 from left to right and reuse
            // the upper row's X values.
            chart.Titles[11].Visible = !Check19;

            Title FormTitle19 = new Title();
            chart.Titles.Add(FormTitle19);
            chart.Titles[12].Position.Auto = false;
            chart.Titles[12].Position.X = 52;
            chart.Titles[12].Position.Y = 78;
            chart.Titles[12].Text = UiText.NoDataToPlot;
            chart.Titles[12].Visible = !Check20;

            Title FormTitle20 = new Title();
            chart.Titles.Add(FormTitle20);
            chart.Titles[13].Position.Auto = false;
            chart.Titles[13].Position.X = 85;
            chart.Titles[13].Position.Y = 78;
            chart.Titles[13].Text = UiText.NoDataToPlot;
            chart.Titles[13].Visible = !Check21;
        }
        // Eight panels in four columns and two rows, each 45 degrees wide. Width 23 with X at 0,
        // 25, 50 and 75 leaves a 2-point gap between columns. The last column ends at 98.
        if (Quadrant == 8)
        {
            // The reused first area is narrowed to a 23-percent column, the upper-left cell of a
            // 4×2 grid.
            chart.ChartAreas[StringLookup.GetString(1528221440)].Position.Auto = false;
            chart.ChartAreas[StringLookup.GetString(1528221440)].Position.Height = 40;
            chart.ChartAreas[StringLookup.GetString(1528221440)].Position.Width = 23;
            chart.ChartAreas[StringLookup.GetString(1528221440)].Position.X = 0;
            chart.ChartAreas[StringLookup.GetString(1528221440)].Position.Y = 16;
            chart.ChartAreas[StringLookup.GetString(1528221440)].Visible = true;

            chart.ChartAreas[StringLookup.GetString(1528221440)].AxisY.LabelStyle.Format = StringLookup.GetString(1528220335);
            chart.ChartAreas[StringLookup.GetString(1528221440)].AxisY.Title = Azimuth_BS.CopiedSeries.Name;
            chart.ChartAreas[StringLookup.GetString(1528221440)].AxisX.LabelStyle.Format = StringLookup.GetString(1528220335);
            chart.ChartAreas[StringLookup.GetString(1528221440)].AxisX.Title = OBBS.CopiedSeries.Name;

            // Headings at X 10, 35, 60 and 85 sit near the middle of the four columns.
            Title FormTitle9 = new Title();
            chart.Titles.Add(FormTitle9);
            // Titles[2] heads the upper-left panel, as in every branch.
            chart.Titles[2].Text = StringLookup.GetString(1528220550);
            chart.Titles[2].Position.Auto = false;
            chart.Titles[2].Position.Height = 2;
            chart.Titles[2].Position.Width = 8;
            // X 10 lies inside the left column's 0–23 span, and the 8-wide box runs to 18.
            chart.Titles[2].Position.X = 10;
            chart.Titles[2].Position.Y = 13;

            ChartArea ChartArea8 = new ChartArea(StringLookup.GetString(1528221468));
            chart.ChartAreas.Add(ChartArea8);
            chart.ChartAreas[StringLookup.GetString(1528221468)].Position.Auto = false;
            chart.ChartAreas[StringLookup.GetString(1528221468)].Position.Height = 40;
            chart.ChartAreas[StringLookup.GetString(1528221468)].Position.Width = 23;
            // X 25 plus 23 ends the second column at 48.
            chart.ChartAreas[StringLookup.GetString(1528221468)].Position.X = 25;
            chart.ChartAreas[StringLookup.GetString(1528221468)].Position.Y = 16;
            chart.ChartAreas[StringLookup.GetString(1528221468)].Visible = true;

            chart.ChartAreas[StringLookup.GetString(1528221468)].AxisY.LabelStyle.Format = StringLookup.GetString(1528220335);
            chart.ChartAreas[StringLookup.GetString(1528221468)].AxisY.Title = Azimuth_BS.CopiedSeries.Name;
            chart.ChartAreas[StringLookup.GetString(1528221468)].AxisX.LabelStyle.Format = StringLookup.GetString(1528220335);
            chart.ChartAreas[StringLookup.GetString(1528221468)].AxisX.Title = OBBS.CopiedSeries.Name;

            Title FormTitle10 = new Title();
            chart.Titles.Add(FormTitle10);
            chart.Titles[3].Text = StringLookup.GetString(1528220561);
            chart.Titles[3].Position.Auto = false;
            chart.Titles[3].Position.Height = 2;
            chart.Titles[3].Position.Width = 8;
            // X 35 lies inside the second column's 25–48 span.
            chart.Titles[3].Position.X = 35;
            chart.Titles[3].Position.Y = 13;

            // Third panel: third column, upper row.
            ChartArea ChartArea9 = new ChartArea(StringLookup.GetString(1528221496));
            chart.ChartAreas.Add(ChartArea9);
            chart.ChartAreas[StringLookup.GetString(1528221496)].Position.Auto = false;
            chart.ChartAreas[StringLookup.GetString(1528221496)].Position.Height = 40;
            chart.ChartAreas[StringLookup.GetString(1528221496)].Position.Width = 23;
            // X 50 plus 23 ends the third column at 73.
            chart.ChartAreas[StringLookup.GetString(1528221496)].Position.X = 50;
            chart.ChartAreas[StringLookup.GetString(1528221496)].Position.Y = 16;
            chart.ChartAreas[StringLookup.GetString(1528221496)].Visible = true;

            chart.ChartAreas[StringLookup.GetString(1528221496)].AxisY.LabelStyle.Format = StringLookup.GetString(1528220335);
            chart.ChartAreas[StringLookup.GetString(1528221496)].AxisY.Title = Azimuth_BS.CopiedSeries.Name;
            chart.ChartAreas[StringLookup.GetString(1528221496)].AxisX.LabelStyle.Format = StringLookup.GetString(1528220335);
            chart.ChartAreas[StringLookup.GetString(1528221496)].AxisX.Title = OBBS.CopiedSeries.Name;

            Title FormTitle11 = new Title();
            chart.Titles.Add(FormTitle11);
            chart.Titles[4].Text = StringLookup.GetString(1528220577);
            chart.Titles[4].Position.Auto = false;
            chart.Titles[4].Position.Height = 2;
            chart.Titles[4].Position.Width = 8;
            chart.Titles[4].Position.X = 60;
            chart.Titles[4].Position.Y = 13;

            // Fourth panel ends the upper row.
            ChartArea ChartArea10 = new ChartArea(StringLookup.GetString(1528221524));
            chart.ChartAreas.Add(ChartArea10);
            chart.ChartAreas[StringLookup.GetString(1528221524)].Position.Auto = false;
            chart.ChartAreas[StringLookup.GetString(1528221524)].Position.Height = 40;
            chart.ChartAreas[StringLookup.GetString(1528221524)].Position.Width = 23;
            // X 75 plus 23 ends the last column at 98.
            chart.ChartAreas[StringLookup.GetString(1528221524)].Position.X = 75;
            chart.ChartAreas[StringLookup.GetString(1528221524)].Position.Y = 16;
            chart.ChartAreas[StringLookup.GetString(1528221524)].Visible = true;

            chart.ChartAreas[StringLookup.GetString(1528221524)].AxisY.LabelStyle.Format = StringLookup.GetString(1528220335);
            chart.ChartAreas[StringLookup.GetString(1528221524)].AxisY.Title = Azimuth_BS.CopiedSeries.Name;
            chart.ChartAreas[StringLookup.GetString(1528221524)].AxisX.LabelStyle.Format = StringLookup.GetString(1528220335);
            chart.ChartAreas[StringLookup.GetString(1528221524)].AxisX.Title = OBBS.CopiedSeries.Name;

            Title FormTitle12 = new Title();
            chart.Titles.Add(FormTitle12);
            chart.Titles[5].Text = StringLookup.GetString(1528220598);
            chart.Titles[5].Position.Auto = false;
            chart.Titles[5].Position.Height = 2;
            chart.Titles[5].Position.Width = 8;
            chart.Titles[5].Position.X = 85;
            // Titles[5] is the last heading of the upper row. The lower-row headings take indexes
            // 6 to 9.
            chart.Titles[5].Position.Y = 13;

            // Fifth panel starts the lower row at the left.
            ChartArea ChartArea11 = new ChartArea(StringLookup.GetString(1528221552));
            chart.ChartAreas.Add(ChartArea11);
            chart.ChartAreas[StringLookup.GetString(1528221552)].Position.Auto = false;
            chart.ChartAreas[StringLookup.GetString(1528221552)].Position.Height = 40;
            chart.ChartAreas[StringLookup.GetString(1528221552)].Position.Width = 23;
            // X 0 and Y 60 start the lower row at the left, under the first panel.
            chart.ChartAreas[StringLookup.GetString(1528221552)].Position.X = 0;
            chart.ChartAreas[StringLookup.GetString(1528221552)].Position.Y = 60;
            chart.ChartAreas[StringLookup.GetString(1528221552)].Visible = true;

            chart.ChartAreas[StringLookup.GetString(1528221552)].AxisY.LabelStyle.Format = StringLookup.GetString(1528220335);
            chart.ChartAreas[StringLookup.GetString(1528221552)].AxisY.Title = Azimuth_BS.CopiedSeries.Name;
            chart.ChartAreas[StringLookup.GetString(1528221552)].AxisX.LabelStyle.Format = StringLookup.GetString(1528220335);
            chart.ChartAreas[StringLookup.GetString(1528221552)].AxisX.Title = OBBS.CopiedSeries.Name;

            Title FormTitle13 = new Title();
            chart.Titles.Add(FormTitle13);
            chart.Titles[6].Text = StringLookup.GetString(1528220612);
            chart.Titles[6].Position.Auto = false;
            chart.Titles[6].Position.Height = 2;
            chart.Titles[6].Position.Width = 8;
            chart.Titles[6].Position.X = 10;
            // The lower-row headings reuse the upper-row X values 10, 35, 60 and 85, at Y 57.
            chart.Titles[6].Position.Y = 57;

            // Sixth panel: second column, lower row.
            ChartArea ChartArea12 = new ChartArea(StringLookup.GetString(1528221580));
            chart.ChartAreas.Add(ChartArea12);
            chart.ChartAreas[StringLookup.GetString(1528221580)].Position.Auto = false;
            chart.ChartAreas[StringLookup.GetString(1528221580)].Position.Height = 40;
            chart.ChartAreas[StringLookup.GetString(1528221580)].Position.Width = 23;
            chart.ChartAreas[StringLookup.GetString(1528221580)].Position.X = 25;
            chart.ChartAreas[StringLookup.GetString(1528221580)].Position.Y = 60;
            chart.ChartAreas[StringLookup.GetString(1528221580)].Visible = true;

            chart.ChartAreas[StringLookup.GetString(1528221580)].AxisY.LabelStyle.Format = StringLookup.GetString(1528220335);
            chart.ChartAreas[StringLookup.GetString(1528221580)].AxisY.Title = Azimuth_BS.CopiedSeries.Name;
            chart.ChartAreas[StringLookup.GetString(1528221580)].AxisX.LabelStyle.Format = StringLookup.GetString(1528220335);
            chart.ChartAreas[StringLookup.GetString(1528221580)].AxisX.Title = OBBS.CopiedSeries.Name;

            Title FormTitle14 = new Title();
            chart.Titles.Add(FormTitle14);
            chart.Titles[7].Text = StringLookup.GetString(1528220634);
            chart.Titles[7].Position.Auto = false;
            chart.Titles[7].Position.Height = 2;
            chart.Titles[7].Position.Width = 8;
            chart.Titles[7].Position.X = 35;
            chart.Titles[7].Position.Y = 57;

            // Seventh panel: third column, lower row.
            ChartArea ChartArea13 = new ChartArea(StringLookup.GetString(1528221608));
            // This area and the next one are created only in the eight-panel layout.
            chart.ChartAreas.Add(ChartArea13);
            chart.ChartAreas[StringLookup.GetString(1528221608)].Position.Auto = false;
            chart.ChartAreas[StringLookup.GetString(1528221608)].Position.Height = 40;
            chart.ChartAreas[StringLookup.GetString(1528221608)].Position.Width = 23;
            chart.ChartAreas[StringLookup.GetString(1528221608)].Position.X = 50;
            chart.ChartAreas[StringLookup.GetString(1528221608)].Position.Y = 60;
            chart.ChartAreas[StringLookup.GetString(1528221608)].Visible = true;

            chart.ChartAreas[StringLookup.GetString(1528221608)].AxisY.LabelStyle.Format = StringLookup.GetString(1528220335);
            chart.ChartAreas[StringLookup.GetString(1528221608)].AxisY.Title = Azimuth_BS.CopiedSeries.Name;
            chart.ChartAreas[StringLookup.GetString(1528221608)].AxisX.LabelStyle.Format = StringLookup.GetString(1528220335);
            chart.ChartAreas[StringLookup.GetString(1528221608)].AxisX.Title = OBBS.CopiedSeries.Name;

            Title FormTitle15 = new Title();
            chart.Titles.Add(FormTitle15);
            chart.Titles[8].Text = StringLookup.GetString(1528220648);
            chart.Titles[8].Position.Auto = false;
            chart.Titles[8].Position.Height = 2;
            chart.Titles[8].Position.Width = 8;
            chart.Titles[8].Position.X = 60;
            chart.Titles[8].Position.Y = 57;

            // Eighth panel: last column, lower row.
            ChartArea ChartArea14 = new ChartArea(StringLookup.GetString(1528221636));
            chart.ChartAreas.Add(ChartArea14);
            chart.ChartAreas[StringLookup.GetString(1528221636)].Position.Auto = false;
            chart.ChartAreas[StringLookup.GetString(1528221636)].Position.Height = 40;
            chart.ChartAreas[StringLookup.GetString(1528221636)].Position.Width = 23;
            chart.ChartAreas[StringLookup.GetString(1528221636)].Position.X = 75;
            chart.ChartAreas[StringLookup.GetString(1528221636)].Position.Y = 60;
            chart.ChartAreas[StringLookup.GetString(1528221636)].Visible = true;

            chart.ChartAreas[StringLookup.GetString(1528221636)].AxisY.LabelStyle.Format = StringLookup.GetString(1528220335);
            chart.ChartAreas[StringLookup.GetString(1528221636)].AxisY.Title = Azimuth_BS.CopiedSeries.Name;
            chart.ChartAreas[StringLookup.GetString(1528221636)].AxisX.LabelStyle.Format = StringLookup.GetString(1528220335);
            chart.ChartAreas[StringLookup.GetString(1528221636)].AxisX.Title = OBBS.CopiedSeries.Name;

            Title FormTitle16 = new Title();
            chart.Titles.Add(FormTitle16);
            // Titles[9] is the last heading, so the notices in this branch start at index 10.
            chart.Titles[9].Text = StringLookup.GetString(1528220670);
            chart.Titles[9].Position.Auto = false;
            chart.Titles[9].Position.Height = 2;
            chart.Titles[9].Position.Width = 8;
            chart.Titles[9].Position.X = 85;
            chart.Titles[9].Position.Y = 57;

            // Q1 to Q8 bind to the eight areas in creation order, upper row first.
            Series Q1_Series = new Series();
            Q1_Series.IsVisibleInLegend = false;
            Q1_Series.ChartType = SeriesChartType.Point;
            // Q1_Series takes the upper-left panel and the 0–44 sector.
            Q1_Series.ChartArea = StringLookup.GetString(1528221440);
            chart.Series.Add(Q1_Series);

            Series Q2_Series = new Series();
            Q2_Series.IsVisibleInLegend = false;
            Q2_Series.ChartType = SeriesChartType.Point;
            // Q2_Series takes the second upper panel and the 45–89 sector.
            Q2_Series.ChartArea = StringLookup.GetString(1528221468);
            chart.Series.Add(Q2_Series);

            Series Q3_Series = new Series();
            Q3_Series.IsVisibleInLegend = false;
            Q3_Series.ChartType = SeriesChartType.Point;
            // Q3_Series takes the third upper panel and the 90–134 sector.
            Q3_Series.ChartArea = StringLookup.GetString(1528221496);
            chart.Series.Add(Q3_Series);

            Series Q4_Series = new Series();
            Q4_Series.IsVisibleInLegend = false;
            Q4_Series.ChartType = SeriesChartType.Point;
            // Q4_Series takes the upper-right panel and the 135–179 sector.
            Q4_Series.ChartArea = StringLookup.GetString(1528221524);
            chart.Series.Add(Q4_Series);

            Series Q5_Series = new Series();
            Q5_Series.IsVisibleInLegend = false;
            Q5_Series.ChartType = SeriesChartType.Point;
            // Q5_Series takes the lower-left panel and the 180–224 sector.
            Q5_Series.ChartArea = StringLookup.GetString(1528221552);
            chart.Series.Add(Q5_Series);

            Series Q6_Series = new Series();
            Q6_Series.IsVisibleInLegend = false;
            Q6_Series.ChartType = SeriesChartType.Point;
            // Q6_Series takes the second lower panel and the 225–269 sector.
            Q6_Series.ChartArea = StringLookup.GetString(1528221580);
            chart.Series.Add(Q6_Series);

            Series Q7_Series = new Series();
            Q7_Series.IsVisibleInLegend = false;
            Q7_Series.ChartType = SeriesChartType.Point;
            // Q7_Series takes the third lower panel and the 270–314 sector.
            Q7_Series.ChartArea = StringLookup.GetString(1528221608);
            chart.Series.Add(Q7_Series);

            Series Q8_Series = new Series();
            Q8_Series.IsVisibleInLegend = false;
            Q8_Series.ChartType = SeriesChartType.Point;
            // Q8_Series takes the lower-right panel and the 315–359 sector.
            Q8_Series.ChartArea = StringLookup.GetString(1528221636);
            chart.Series.Add(Q8_Series);

            // All eight series are red. No color separates the sectors.
            Q1_Series.Color = Color.Red;
            Q2_Series.Color = Color.Red;
            Q3_Series.Color = Color.Red;
            Q4_Series.Color = Color.Red;
            Q5_Series.Color = Color.Red;
            Q6_Series.Color = Color.Red;
            Q7_Series.Color = Color.Red;
            Q8_Series.Color = Color.Red;

            // Flags for the eight panels. A flag left false shows that panel's notice.
            k = 0;
            i = 0;
            j = 0;
            // Check22 through Check29 follow Q1 through Q8 in order.
            bool Check22 = false;
            bool Check23 = false;
            bool Check24 = false;
            bool Check25 = false;
            bool Check26 = false;
            bool Check27 = false;
            bool Check28 = false;
            bool Check29 = false;


            // Same alignment and filtering rules as the two-panel pass.
            for (int a = 0; a < OBBS.CopiedSeries.Points.Count; a++)
            {
                // If Azimuth_BS, Rop_BS or Inclination_BS has no points, this test fails on every
                // pass. Then no point is added, every flag stays false and every panel shows its
                // notice.
                if (Azimuth_BS.CopiedSeries.Points.Count > k && Rop_BS.CopiedSeries.Points.Count > i && Inclination_BS.CopiedSeries.Points.Count > j)
                {
                    // Stops when all four X values agree or any series reaches its last point.
                    while ((OBBS.CopiedSeries.Points[a].XValue != Azimuth_BS.CopiedSeries.Points[k].XValue || OBBS.CopiedSeries.Points[a].XValue != Rop_BS.CopiedSeries.Points[i].XValue || OBBS.CopiedSeries.Points[a].XValue != Inclination_BS.CopiedSeries.Points[j].XValue) && OBBS.CopiedSeries.Points.Count > a + 1 && Azimuth_BS.CopiedSeries.Points.Count > k + 1 && Rop_BS.CopiedSeries.Points.Count > i + 1 && Inclination_BS.CopiedSeries.Points.Count > j + 1)
                    {
                        // Azimuth_BS catch-up first, then OBBS catch-up when Azimuth_BS is ahead.
                        if (OBBS.CopiedSeries.Points[a].XValue != Azimuth_BS.CopiedSeries.Points[k].XValue)
                        {
                            if (OBBS.CopiedSeries.Points[a].XValue > Azimuth_BS.CopiedSeries.Points[k].XValue)
                            {
                                // Example: OBBS X 4 against Azimuth_BS X values 2, 3 and 4 moves k
                                // forward by two.
                                for (; OBBS.CopiedSeries.Points[a].XValue != Azimuth_BS.CopiedSeries.Points[k].XValue && Azimuth_BS.CopiedSeries.Points.Count > k + 1; k++) ;
                            }

                            if (OBBS.CopiedSeries.Points[a].XValue < Azimuth_BS.CopiedSeries.Points[k].XValue)
                            {
                                // OBBS points passed over here are left unplotted.
                                for (; OBBS.CopiedSeries.Points[a].XValue != Azimuth_BS.CopiedSeries.Points[k].XValue && OBBS.CopiedSeries.Points.Count > a + 1; a++) ;
                            }
                        }


                        // Rop_BS catch-up. k moves with a when OBBS advances.
                        if (OBBS.CopiedSeries.Points[a].XValue != Rop_BS.CopiedSeries.Points[i].XValue)
                        {
                            if (OBBS.CopiedSeries.Points[a].XValue > Rop_BS.CopiedSeries.Points[i].XValue)
                            {
                                for (; OBBS.CopiedSeries.Points[a].XValue != Rop_BS.CopiedSeries.Points[i].XValue && Rop_BS.CopiedSeries.Points.Count > i + 1; i++) ;
                            }

                            if (OBBS.CopiedSeries.Points[a].XValue < Rop_BS.CopiedSeries.Points[i].XValue)
                            {
                                // The k + 1 test keeps Azimuth_BS in range while k steps with a.
                                while (OBBS.CopiedSeries.Points[a].XValue != Rop_BS.CopiedSeries.Points[i].XValue && OBBS.CopiedSeries.Points.Count > a + 1 && Azimuth_BS.CopiedSeries.Points.Count > k + 1)
                                {
                                    a++;
                                    k++;
                                }
                            }
                        }


                        // Inclination_BS catch-up. k and i move with a when OBBS advances.
                        if (OBBS.CopiedSeries.Points[a].XValue != Inclination_BS.CopiedSeries.Points[j].XValue)
                        {
                            if (OBBS.CopiedSeries.Points[a].XValue > Inclination_BS.CopiedSeries.Points[j].XValue)
                            {
                                for (; OBBS.CopiedSeries.Points[a].XValue != Inclination_BS.CopiedSeries.Points[j].XValue && Inclination_BS.CopiedSeries.Points.Count > j + 1; j++) ;
                            }

                            if (OBBS.CopiedSeries.Points[a].XValue < Inclination_BS.CopiedSeries.Points[j].XValue)
                            {
                                // a, k and i advance together while Inclination_BS is ahead of
                                // OBBS.
                                while (OBBS.CopiedSeries.Points[a].XValue != Inclination_BS.CopiedSeries.Points[j].XValue && OBBS.CopiedSeries.Points.Count > a + 1 && Azimuth_BS.CopiedSeries.Points.Count > k + 1 && Rop_BS.CopiedSeries.Points.Count > i + 1)
                                {
                                    a++;
                                    k++;
                                    i++;
                                }
                            }
                        }
                    }

                    // Inclusive time window, non-empty checks, and a depth strictly greater than
                    // selectedBitDepth.
                    if (DateTime.FromOADate(OBBS.CopiedSeries.Points[a].XValue) >= startTime && DateTime.FromOADate(OBBS.CopiedSeries.Points[a].XValue) <= endDate && !OBBS.CopiedSeries.Points[a].IsEmpty && !Azimuth_BS.CopiedSeries.Points[k].IsEmpty && Inclination_BS != null && !Inclination_BS.CopiedSeries.Points[j].IsEmpty && Inclination_BS.CopiedSeries.Points[j].YValues[0] > selectedBitDepth)
                    {
                        // OBBS on X, Azimuth_BS on Y, time in Tag.
                        DataPoint DP5 = new DataPoint(OBBS.CopiedSeries.Points[a].YValues[0], Azimuth_BS.CopiedSeries.Points[k].YValues[0]);
                        // DP5 keeps the sample time in Tag.
                        DP5.Tag = OBBS.CopiedSeries.Points[a].XValue;

                        // An empty Rop_BS point leaves DP5 unplotted even though it passed the
                        // filter.
                        if (Rop_BS != null && !Rop_BS.CopiedSeries.Points[i].IsEmpty)
                        {
                            // 45-degree sectors: 0–44, 45–89, 90–134, 135–179, 180–224, 225–269,
                            // 270–314, 315–359. Example: 200 goes to the fifth panel (lower left).
                            // Values between the integer bounds, such as 44.5, match no sector.
                            if (Rop_BS.CopiedSeries.Points[i].YValues[0] >= 0 && Rop_BS.CopiedSeries.Points[i].YValues[0] <= 44)
                            {
                                // Example: 30 lands here, in the upper-left panel.
                                Q1_Series.Points.Add(DP5);
                                Check22 = true;
                            }
                            if (Rop_BS.CopiedSeries.Points[i].YValues[0] >= 45 && Rop_BS.CopiedSeries.Points[i].YValues[0] <= 89)
                            {
                                // Example: 45 and 89 both land here, because both bounds are
                                // inclusive.
                                Q2_Series.Points.Add(DP5);
                                Check23 = true;
                            }
                            if (Rop_BS.CopiedSeries.Points[i].YValues[0] >= 90 && Rop_BS.CopiedSeries.Points[i].YValues[0] <= 134)
                            {
                                // Example: 100 lands here, in the third upper panel.
                                Q3_Series.Points.Add(DP5);
                                Check24 = true;
                            }
                            if (Rop_BS.CopiedSeries.Points[i].YValues[0] >= 135 && Rop_BS.CopiedSeries.Points[i].YValues[0] <= 179)
                            {
                                // Example: 170 lands here, in the upper-right panel.
                                Q4_Series.Points.Add(DP5);
                                Check25 = true;
                            }
                            if (Rop_BS.CopiedSeries.Points[i].YValues[0] >= 180 && Rop_BS.CopiedSeries.Points[i].YValues[0] <= 224)
                            {
                                // Example: 180 lands here, the first value of the lower row.
                                Q5_Series.Points.Add(DP5);
                                Check26 = true;
                            }
                            if (Rop_BS.CopiedSeries.Points[i].YValues[0] >= 225 && Rop_BS.CopiedSeries.Points[i].YValues[0] <= 269)
                            {
                                // Example: 250 lands here, in the second lower panel.
                                Q6_Series.Points.Add(DP5);
                                Check27 = true;
                            }
                            if (Rop_BS.CopiedSeries.Points[i].YValues[0] >= 270 && Rop_BS.CopiedSeries.Points[i].YValues[0] <= 314)
                            {
                                // Example: 300 lands here, in the third lower panel.
                                Q7_Series.Points.Add(DP5);
                                Check28 = true;
                            }
                            if (Rop_BS.CopiedSeries.Points[i].YValues[0] >= 315 && Rop_BS.CopiedSeries.Points[i].YValues[0] <= 359)
                            {
                                // Example: 340 lands here, while 359.5 matches no sector.
                                Q8_Series.Points.Add(DP5);
                                Check29 = true;
                            }
                        }
                    }
                    // Companion indexes step with a after each pass.
                    k++;
                    // i steps with k and j once per pass.
                    i++;
                    j++;
                }
            }

            // Notices take indexes 10 to 17, after the eight headings at 2 to 9. X 13, 38, 63 and
            // 88 fall inside the four columns.
            Title FormTitle17 = new Title();
            chart.Titles.Add(FormTitle17);
            chart.Titles[10].Position.Auto = false;
            // X 13 lies three points right of the heading at 10, inside the 0–23 column.
            chart.Titles[10].Position.X = 13;
            chart.Titles[10].Position.Y = 31;
            chart.Titles[10].Text = UiText.NoDataToPlot;
            // Each of the eight notices is visible only while its panel's flag is still false.
            chart.Titles[10].Visible = !Check22;

            Title FormTitle18 = new Title();
            chart.Titles.Add(FormTitle18);
            chart.Titles[11].Position.Auto = false;
            chart.Titles[11].Position.X = 38;
            chart.Titles[11].Position.Y = 31;
            chart.Titles[11].Text = UiText.NoDataToPlot;
            // The second upper notice follows Check23. X 38 lies inside the 25–48 column.
            chart.Titles[11].Visible = !Check23;

            Title FormTitle19 = new Title();
            chart.Titles.Add(FormTitle19);
            chart.Titles[12].Position.Auto = false;
            chart.Titles[12].Position.X = 63;
            chart.Titles[12].Position.Y = 31;
            chart.Titles[12].Text = UiText.NoDataToPlot;
            // The third upper notice follows Check24. X 63 lies inside the 50–73 column.
            chart.Titles[12].Visible = !Check24;

            Title FormTitle20 = new Title();
            chart.Titles.Add(FormTitle20);
            chart.Titles[13].Position.Auto = false;
            chart.Titles[13].Position.X = 88;
            chart.Titles[13].Position.Y = 31;
            chart.Titles[13].Text = UiText.NoDataToPlot;
            // The upper-right notice follows Check25. X 88 lies inside the 75–98 column.
            chart.Titles[13].Visible = !Check25;

            Title FormTitle21 = new Title();
            chart.Titles.Add(FormTitle21);
            chart.Titles[14].Position.Auto = false;
            chart.Titles[14].Position.X = 13;
            chart.Titles[14].Position.Y = 78;
            chart.Titles[14].Text = UiText.NoDataToPlot;
            // The lower-row notices at Y 78 mirror the upper row's X values and follow Check26 to
            // Check29.
            chart.Titles[14].Visible = !Check26;

            Title FormTitle22 = new Title();
            chart.Titles.Add(FormTitle22);
            chart.Titles[15].Position.Auto = false;
            chart.Titles[15].Position.X = 38;
            chart.Titles[15].Position.Y = 78;
            chart.Titles[15].Text = UiText.NoDataToPlot;
            chart.Titles[15].Visible = !Check27;

            Title FormTitle23 = new Title();
            chart.Titles.Add(FormTitle23);
            chart.Titles[16].Position.Auto = false;
            chart.Titles[16].Position.X = 63;
            chart.Titles[16].Position.Y = 78;
            chart.Titles[16].Text = UiText.NoDataToPlot;
            chart.Titles[16].Visible = !Check28;

            Title FormTitle24 = new Title();
            chart.Titles.Add(FormTitle24);
            chart.Titles[17].Position.Auto = false;
            chart.Titles[17].Position.X = 88;
            chart.Titles[17].Position.Y = 78;
            chart.Titles[17].Text = UiText.NoDataToPlot;
            // The last notice covers the lower-right panel and the 315–359 sector.
            chart.Titles[17].Visible = !Check29;
        }
    }
}
