/*
 * Builds scatter-chart points by pairing two time-aligned series. Each output point takes its X
 * from a StableData reading and its Y from the TrendData reading at the same OLE Automation
 * timestamp, and keeps that timestamp in Tag. Both methods move two cursors forward together, i
 * over StableData and j over TrendData, and skip ahead in either one when their X values differ. A
 * pair is kept only if it passes a time window, a Method2Data threshold and, when Method1Data has
 * a value, a steady band. The subType string picks which of the four series inside each SeriesCopy
 * is read, and CopyColoredPoints also colours kept points by binning ColorData.
 */
using System;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

internal sealed partial class ChartColorizer
{
    /// <summary>
    /// Appends the filtered pairs to SeriesX_Trend and returns nothing. Method1Data and Method2Data
    /// are read with StableData's index i, not with TrendData's j, so their chosen series must line
    /// up with StableData's point for point and hold at least as many points. Otherwise Points[i]
    /// throws.
    /// </summary>
    public void CopyFilteredPoints(SeriesCopy StableData,
        SeriesCopy TrendData, SeriesCopy Method1Data,
        Series SeriesX_Trend, DateTime startTime, DateTime endTime, int lowerSteady, int upperSteady,
        SeriesCopy Method2Data, double position, string subType)
    {
        double interval = Math.Ceiling(StableData.CopiedSeries.Points.Count * 0.01);

        // j is the TrendData cursor, shared by the whole loop. It only moves forward, so both
        // series are expected to be sorted by ascending X.
        int j = 0;
        // Each subtype test stands alone. A subType that matches none of the looked-up strings
        // adds nothing, and SeriesX_Trend is left as it was.
        if (subType == StringLookup.GetString(1528218362))
        {
            // The body may also move i forward while aligning, so one pass of this loop can use up
            // several StableData points.
            for (int i = 0; i < StableData.CopiedSeries.Points.Count; i++)
            {
                // Once j has passed the last TrendData point, every remaining StableData point is
                // skipped without being examined.
                if (TrendData.CopiedSeries.Points.Count > j)
                {
                    if (StableData.CopiedSeries.Points[i].XValue != TrendData.CopiedSeries.Points[j].XValue)
                    {
                        // When StableData is ahead, j steps forward until the X values match or j
                        // reaches the last TrendData point. The count check stops j from running
                        // off the end.
                        if (StableData.CopiedSeries.Points[i].XValue > TrendData.CopiedSeries.Points[j].XValue)
                        {
                            while ((StableData.CopiedSeries.Points[i].XValue != TrendData.CopiedSeries.Points[j].XValue) & (TrendData.CopiedSeries.Points.Count > (j + 1)))
                                j = j + 1;
                        }
                        // When TrendData is ahead, i steps forward until it catches up. For
                        // example, with stable X values 1,2,3,5 and trend X values 3,4,5: at i=0
                        // and j=0, i moves to 2 (X=3) and matches. Then j becomes 1, the loop
                        // moves i to 3 (X=5), and the earlier branch moves j to 2 (X=5).
                        if (StableData.CopiedSeries.Points[i].XValue < TrendData.CopiedSeries.Points[j].XValue)
                        {
                            while ((StableData.CopiedSeries.Points[i].XValue != TrendData.CopiedSeries.Points[j].XValue) & (StableData.CopiedSeries.Points.Count > (i + 1)))
                                i = i + 1;
                        }
                    }
                    // The pair is kept only if its timestamp lies in the inclusive window
                    // [startTime, endTime], none of the three points is empty, and Method2Data's
                    // value exceeds position. Because && short-circuits, the null test on
                    // Method2Data runs before it is indexed. A null Method2Data therefore rejects
                    // every pair.
                    if ((DateTime.FromOADate(StableData.CopiedSeries.Points[i].XValue) >= startTime) && (DateTime.FromOADate(StableData.CopiedSeries.Points[i].XValue) <= endTime) && !StableData.CopiedSeries.Points[i].IsEmpty && !TrendData.CopiedSeries.Points[j].IsEmpty && Method2Data != null
                        && !Method2Data.CopiedSeries.Points[i].IsEmpty
                        && Method2Data.CopiedSeries.Points[i].YValues[0] > position)
                    {
                        // The new point plots the StableData Y value against the TrendData Y
                        // value. The time axis is dropped from the plot.
                        DataPoint TempPoint = new DataPoint(StableData.CopiedSeries.Points[i].YValues[0], TrendData.CopiedSeries.Points[j].YValues[0]);
                        // Tag keeps the original OADate X value so the time of each scatter point
                        // can still be recovered.
                        TempPoint.Tag = StableData.CopiedSeries.Points[i].XValue;
                        // With no Method1Data, or an empty Method1Data point at i, the steady
                        // filter is skipped and the pair is added as it is.
                        if (Method1Data != null && !Method1Data.CopiedSeries.Points[i].IsEmpty)
                        {
                            // An ordinary band: lowerSteady 5 and upperSteady 20 accept
                            // Method1Data values from 5 to 20 inclusive.
                            if (lowerSteady <= upperSteady)
                            {
                                if (Method1Data.CopiedSeries.Points[i].YValues[0] >= lowerSteady & Method1Data.CopiedSeries.Points[i].YValues[0] <= upperSteady)
                                {
                                    SeriesX_Trend.Points.Add(TempPoint);
                                }
                            }
                            else
                            {
                                // With lowerSteady greater than upperSteady, the band wraps
                                // around. With lowerSteady 20 and upperSteady 5, a value of 22 or
                                // 3 is accepted and 10 is rejected.
                                if ((Method1Data.CopiedSeries.Points[i].YValues[0] >= lowerSteady) | (Method1Data.CopiedSeries.Points[i].YValues[0] <= upperSteady))
                                {
                                    SeriesX_Trend.Points.Add(TempPoint);
                                }
                            }
                        }
                        else
                        {
                            SeriesX_Trend.Points.Add(TempPoint);
                        }
                    }
                    // j moves past the matched TrendData point whether or not the pair was kept,
                    // so each TrendData point pairs with at most one StableData point.
                    j = j + 1;
                }
            }
        }
        // This branch runs the same alignment and filtering on FirstSeries of every SeriesCopy. j
        // still starts at 0 here unless an earlier branch also ran.
        if (subType == StringLookup.GetString(1528218382))
        {
            // The cursors walk FirstSeries of StableData and TrendData. Method1Data and
            // Method2Data are read from their FirstSeries as well.
            for (int i = 0; i < StableData.FirstSeries.Points.Count; i++)
            {
                if (TrendData.FirstSeries.Points.Count > j)
                {
                    if (StableData.FirstSeries.Points[i].XValue != TrendData.FirstSeries.Points[j].XValue)
                    {
                        if (StableData.FirstSeries.Points[i].XValue > TrendData.FirstSeries.Points[j].XValue)
                        {
                            while ((StableData.FirstSeries.Points[i].XValue != TrendData.FirstSeries.Points[j].XValue) & (TrendData.FirstSeries.Points.Count > (j + 1)))
                                j = j + 1;
                        }
                        if (StableData.FirstSeries.Points[i].XValue < TrendData.FirstSeries.Points[j].XValue)
                        {
                            while ((StableData.FirstSeries.Points[i].XValue != TrendData.FirstSeries.Points[j].XValue) & (StableData.FirstSeries.Points.Count > (i + 1)))
                                i = i + 1;
                        }
                    }

                    // This check uses the same rules as the CopiedSeries branch: inclusive time
                    // window, non-empty points, and Method2Data's FirstSeries value above
                    // position.
                    if ((DateTime.FromOADate(StableData.FirstSeries.Points[i].XValue) >= startTime) && (DateTime.FromOADate(StableData.FirstSeries.Points[i].XValue) <= endTime) && !StableData.FirstSeries.Points[i].IsEmpty && !TrendData.FirstSeries.Points[j].IsEmpty
                        && Method2Data != null
                        && !Method2Data.FirstSeries.Points[i].IsEmpty
                        && Method2Data.FirstSeries.Points[i].YValues[0] > position)
                    {
                        DataPoint TempPoint = new DataPoint(StableData.FirstSeries.Points[i].YValues[0], TrendData.FirstSeries.Points[j].YValues[0]);
                        TempPoint.Tag = StableData.FirstSeries.Points[i].XValue;
                        // A missing Method1Data or an empty point at i adds the pair with no
                        // steady-band check.
                        if (Method1Data != null && !Method1Data.FirstSeries.Points[i].IsEmpty)
                        {
                            if (lowerSteady <= upperSteady)
                            {
                                if (Method1Data.FirstSeries.Points[i].YValues[0] >= lowerSteady & Method1Data.FirstSeries.Points[i].YValues[0] <= upperSteady)
                                {
                                    SeriesX_Trend.Points.Add(TempPoint);
                                }
                            }
                            else
                            {
                                // This is the wrap-around band, used when lowerSteady exceeds
                                // upperSteady. A value passes if it is at or above lowerSteady, or
                                // at or below upperSteady.
                                if ((Method1Data.FirstSeries.Points[i].YValues[0] >= lowerSteady) | (Method1Data.FirstSeries.Points[i].YValues[0] <= upperSteady))
                                {
                                    SeriesX_Trend.Points.Add(TempPoint);
                                }
                            }
                        }
                        else
                        {
                            SeriesX_Trend.Points.Add(TempPoint);
                        }
                    }
                    // After each aligned pair, TrendData advances by one point.
                    j = j + 1;
                }
            }
        }
        // This branch runs the same logic on SecondSeries of every SeriesCopy.
        if (subType == StringLookup.GetString(1528218407))
        {
            for (int i = 0; i < StableData.SecondSeries.Points.Count; i++)
            {
                if (TrendData.SecondSeries.Points.Count > j)
                {
                    if (StableData.SecondSeries.Points[i].XValue != TrendData.SecondSeries.Points[j].XValue)
                    {
                        if (StableData.SecondSeries.Points[i].XValue > TrendData.SecondSeries.Points[j].XValue)
                        {
                            while ((StableData.SecondSeries.Points[i].XValue != TrendData.SecondSeries.Points[j].XValue) & (TrendData.SecondSeries.Points.Count > (j + 1)))
                                j = j + 1;
                        }
                        if (StableData.SecondSeries.Points[i].XValue < TrendData.SecondSeries.Points[j].XValue)
                        {
                            while ((StableData.SecondSeries.Points[i].XValue != TrendData.SecondSeries.Points[j].XValue) & (StableData.SecondSeries.Points.Count > (i + 1)))
                                i = i + 1;
                        }
                    }
                    // The inclusive time window and the Method2Data threshold apply to
                    // SecondSeries exactly as in the branches above.
                    if ((DateTime.FromOADate(StableData.SecondSeries.Points[i].XValue) >= startTime) && (DateTime.FromOADate(StableData.SecondSeries.Points[i].XValue) <= endTime) && !StableData.SecondSeries.Points[i].IsEmpty && !TrendData.SecondSeries.Points[j].IsEmpty
                        && Method2Data != null
                        && !Method2Data.SecondSeries.Points[i].IsEmpty
                        && Method2Data.SecondSeries.Points[i].YValues[0] > position)
                    {
                        DataPoint TempPoint = new DataPoint(StableData.SecondSeries.Points[i].YValues[0], TrendData.SecondSeries.Points[j].YValues[0]);
                        TempPoint.Tag = StableData.SecondSeries.Points[i].XValue;
                        // Pairs with no usable Method1Data value at i are kept without the band
                        // test.
                        if (Method1Data != null && !Method1Data.SecondSeries.Points[i].IsEmpty)
                        {
                            if (lowerSteady <= upperSteady)
                            {
                                if (Method1Data.SecondSeries.Points[i].YValues[0] >= lowerSteady & Method1Data.SecondSeries.Points[i].YValues[0] <= upperSteady)
                                {
                                    SeriesX_Trend.Points.Add(TempPoint);
                                }
                            }
                            else
                            {
                                // This is the wrap-around steady band for SecondSeries.
                                if ((Method1Data.SecondSeries.Points[i].YValues[0] >= lowerSteady) | (Method1Data.SecondSeries.Points[i].YValues[0] <= upperSteady))
                                {
                                    SeriesX_Trend.Points.Add(TempPoint);
                                }
                            }
                        }
                        else
                        {
                            SeriesX_Trend.Points.Add(TempPoint);
                        }
                    }
                    // j advances past the consumed TrendData point.
                    j = j + 1;
                }
            }
        }
        // This branch runs the alignment and filtering on ThirdSeries of every SeriesCopy.
        if (subType == StringLookup.GetString(1528218431))
        {
            for (int i = 0; i < StableData.ThirdSeries.Points.Count; i++)
            {
                if (TrendData.ThirdSeries.Points.Count > j)
                {
                    if (StableData.ThirdSeries.Points[i].XValue != TrendData.ThirdSeries.Points[j].XValue)
                    {
                        if (StableData.ThirdSeries.Points[i].XValue > TrendData.ThirdSeries.Points[j].XValue)
                        {
                            while ((StableData.ThirdSeries.Points[i].XValue != TrendData.ThirdSeries.Points[j].XValue) & (TrendData.ThirdSeries.Points.Count > (j + 1)))
                                j = j + 1;
                        }
                        if (StableData.ThirdSeries.Points[i].XValue < TrendData.ThirdSeries.Points[j].XValue)
                        {
                            while ((StableData.ThirdSeries.Points[i].XValue != TrendData.ThirdSeries.Points[j].XValue) & (StableData.ThirdSeries.Points.Count > (i + 1)))
                                i = i + 1;
                        }
                    }
                    // Unlike the other three branches, this check has no startTime/endTime test.
                    // Every aligned ThirdSeries pair is considered whatever its timestamp, and is
                    // filtered only by emptiness and the Method2Data threshold.
                    if (!StableData.ThirdSeries.Points[i].IsEmpty && !TrendData.ThirdSeries.Points[j].IsEmpty
                        && Method2Data != null
                        && !Method2Data.ThirdSeries.Points[i].IsEmpty
                        && Method2Data.ThirdSeries.Points[i].YValues[0] > position)
                    {
                        // The point is built the same way: StableData Y on the X axis, TrendData Y
                        // on the Y axis, and the timestamp in Tag.
                        DataPoint TempPoint = new DataPoint(StableData.ThirdSeries.Points[i].YValues[0], TrendData.ThirdSeries.Points[j].YValues[0]);
                        TempPoint.Tag = StableData.ThirdSeries.Points[i].XValue;
                        // The steady band applies only when Method1Data has a non-empty
                        // ThirdSeries point at i.
                        if (Method1Data != null && !Method1Data.ThirdSeries.Points[i].IsEmpty)
                        {
                            if (lowerSteady <= upperSteady)
                            {
                                if (Method1Data.ThirdSeries.Points[i].YValues[0] >= lowerSteady & Method1Data.ThirdSeries.Points[i].YValues[0] <= upperSteady)
                                {
                                    SeriesX_Trend.Points.Add(TempPoint);
                                }
                            }
                            else
                            {
                                // This is the wrap-around band test for ThirdSeries.
                                if ((Method1Data.ThirdSeries.Points[i].YValues[0] >= lowerSteady) | (Method1Data.ThirdSeries.Points[i].YValues[0] <= upperSteady))
                                {
                                    SeriesX_Trend.Points.Add(TempPoint);
                                }
                            }
                        }
                        else
                        {
                            SeriesX_Trend.Points.Add(TempPoint);
                        }
                    }
                    // j advances by one after each aligned ThirdSeries pair.
                    j = j + 1;
                }
            }
        }
    }
    /// <summary>
    /// Works like CopyFilteredPoints, with colorPosition as the Method2Data threshold, and also
    /// colours each point that passes the steady band by where its ColorData value falls between
    /// ColorMin and ColorMax. ColorData is indexed with i, so its chosen series must line up with
    /// StableData's. Only points that pass through a steady-band test get a colour.
    /// </summary>
    public void CopyColoredPoints(SeriesCopy StableData,
        SeriesCopy TrendData, SeriesCopy Method1Data,
        Series SeriesX_Trend, DateTime startTime, DateTime endTime, int lowerSteady, int upperSteady,
        SeriesCopy Method2Data, double colorPosition, string SubType,
        SeriesCopy ColorData, double ColorMin, double ColorMax)
    {
        double interval = Math.Ceiling(StableData.CopiedSeries.Points.Count * 0.01);

        int j = 0;
        // range is the span of colour values that gets divided into DefaultIntervalCount equal
        // bins.
        double range = ColorMax - ColorMin;
        // seragam is the width of one bin. It is zero when ColorMax equals ColorMin. It is
        // negative if ColorMax is below ColorMin.
        double seragam = range / DefaultIntervalCount;
        int a;
        // TempPoint and a are declared once and reused for every kept point in every branch.
        DataPoint TempPoint;
        if (SubType == StringLookup.GetString(1528218362))
        {
            for (int i = 0; i < StableData.CopiedSeries.Points.Count; i++)
            {
                if (TrendData.CopiedSeries.Points.Count > j)
                {
                    if (StableData.CopiedSeries.Points[i].XValue != TrendData.CopiedSeries.Points[j].XValue)
                    {
                        if (StableData.CopiedSeries.Points[i].XValue > TrendData.CopiedSeries.Points[j].XValue)
                        {
                            while ((StableData.CopiedSeries.Points[i].XValue != TrendData.CopiedSeries.Points[j].XValue) & (TrendData.CopiedSeries.Points.Count > (j + 1)))
                                j = j + 1;
                        }
                        if (StableData.CopiedSeries.Points[i].XValue < TrendData.CopiedSeries.Points[j].XValue)
                        {
                            while ((StableData.CopiedSeries.Points[i].XValue != TrendData.CopiedSeries.Points[j].XValue) & (StableData.CopiedSeries.Points.Count > (i + 1)))
                                i = i + 1;
                        }
                    }
                    if ((DateTime.FromOADate(StableData.CopiedSeries.Points[i].XValue) >= startTime) && (DateTime.FromOADate(StableData.CopiedSeries.Points[i].XValue) <= endTime) && !StableData.CopiedSeries.Points[i].IsEmpty && !TrendData.CopiedSeries.Points[j].IsEmpty && Method2Data != null
                        && !Method2Data.CopiedSeries.Points[i].IsEmpty
                        && Method2Data.CopiedSeries.Points[i].YValues[0] > colorPosition)
                    {
                        TempPoint = new DataPoint(StableData.CopiedSeries.Points[i].YValues[0], TrendData.CopiedSeries.Points[j].YValues[0]);
                        TempPoint.Tag = StableData.CopiedSeries.Points[i].XValue;
                        if (Method1Data != null && !Method1Data.CopiedSeries.Points[i].IsEmpty)
                        {
                            if (lowerSteady <= upperSteady)
                            {
                                if (Method1Data.CopiedSeries.Points[i].YValues[0] >= lowerSteady & Method1Data.CopiedSeries.Points[i].YValues[0] <= upperSteady)
                                {
                                    // The point is added before its colour is set. Points.Add
                                    // stores this same DataPoint object, so setting Color
                                    // afterwards still changes the point in SeriesX_Trend.
                                    SeriesX_Trend.Points.Add(TempPoint);
                                    // With a zero bin width, dividing would give infinity or NaN.
                                    // Every point instead gets palette index 1.
                                    if (seragam == 0)
                                    {
                                        a = 1;
                                    }
                                    else
                                    {
                                        // The bin index is the truncated number of bin widths
                                        // above ColorMin. For example, if DefaultIntervalCount
                                        // were 10, with ColorMin 0 and ColorMax 100, seragam is 10
                                        // and a value of 37 gives bin 3. Values below ColorMin or
                                        // above ColorMax produce indexes outside 0 to
                                        // DefaultIntervalCount and are passed on as they are.
                                        a = Convert.ToInt32(Math.Truncate((ColorData.CopiedSeries.Points[i].YValues[0] - ColorMin) / seragam));
                                        // A value exactly equal to ColorMax lands one past the
                                        // last bin, for example 100/10 = 10. It is pulled back
                                        // into the top bin, DefaultIntervalCount - 1.
                                        if (a == DefaultIntervalCount)
                                        {
                                            a = a - 1;
                                        }
                                    }
                                    // GetPaletteColor turns the bin index into the point's colour.
                                    TempPoint.Color = GetPaletteColor(a);
                                }
                            }
                            else
                            {
                                // This is the wrap-around band, taken when lowerSteady is above
                                // upperSteady. Kept points are coloured with the same binning.
                                if ((Method1Data.CopiedSeries.Points[i].YValues[0] >= lowerSteady) | (Method1Data.CopiedSeries.Points[i].YValues[0] <= upperSteady))
                                {
                                    SeriesX_Trend.Points.Add(TempPoint);
                                    // A zero bin width again falls back to palette index 1.
                                    if (seragam == 0)
                                    {
                                        a = 1;
                                    }
                                    else
                                    {
                                        // The bin is computed from ColorData at i, the same index
                                        // used for StableData, and not from the TrendData index j.
                                        a = Convert.ToInt32(Math.Truncate((ColorData.CopiedSeries.Points[i].YValues[0] - ColorMin) / seragam));
                                        // This clamps ColorMax itself into the last bin.
                                        if (a == DefaultIntervalCount)
                                        {
                                            a = a - 1;
                                        }
                                    }
                                    TempPoint.Color = GetPaletteColor(a);
                                }
                            }
                        }
                        else
                        {
                            // With no usable Method1Data value, the pair is added with no colour
                            // set, so it keeps whatever default the series gives it.
                            SeriesX_Trend.Points.Add(TempPoint);
                        }
                    }
                    // j moves past the matched TrendData point whether or not it was kept.
                    j = j + 1;
                }
            }
        }
        // This branch runs the coloured variant on FirstSeries of every SeriesCopy, including
        // ColorData.
        if (SubType == StringLookup.GetString(1528218382))
        {
            for (int i = 0; i < StableData.FirstSeries.Points.Count; i++)
            {
                if (TrendData.FirstSeries.Points.Count > j)
                {
                    if (StableData.FirstSeries.Points[i].XValue != TrendData.FirstSeries.Points[j].XValue)
                    {
                        if (StableData.FirstSeries.Points[i].XValue > TrendData.FirstSeries.Points[j].XValue)
                        {
                            while ((StableData.FirstSeries.Points[i].XValue != TrendData.FirstSeries.Points[j].XValue) & (TrendData.FirstSeries.Points.Count > (j + 1)))
                                j = j + 1;
                        }
                        if (StableData.FirstSeries.Points[i].XValue < TrendData.FirstSeries.Points[j].XValue)
                        {
                            while ((StableData.FirstSeries.Points[i].XValue != TrendData.FirstSeries.Points[j].XValue) & (StableData.FirstSeries.Points.Count > (i + 1)))
                                i = i + 1;
                        }
                    }

                    // The filter matches CopyFilteredPoints' FirstSeries branch, with
                    // colorPosition as the Method2Data threshold.
                    if ((DateTime.FromOADate(StableData.FirstSeries.Points[i].XValue) >= startTime) && (DateTime.FromOADate(StableData.FirstSeries.Points[i].XValue) <= endTime) && !StableData.FirstSeries.Points[i].IsEmpty && !TrendData.FirstSeries.Points[j].IsEmpty
                        && Method2Data != null
                        && !Method2Data.FirstSeries.Points[i].IsEmpty
                        && Method2Data.FirstSeries.Points[i].YValues[0] > colorPosition)
                    {
                        TempPoint = new DataPoint(StableData.FirstSeries.Points[i].YValues[0], TrendData.FirstSeries.Points[j].YValues[0]);
                        TempPoint.Tag = StableData.FirstSeries.Points[i].XValue;
                        if (Method1Data != null && !Method1Data.FirstSeries.Points[i].IsEmpty)
                        {
                            if (lowerSteady <= upperSteady)
                            {
                                if (Method1Data.FirstSeries.Points[i].YValues[0] >= lowerSteady & Method1Data.FirstSeries.Points[i].YValues[0] <= upperSteady)
                                {
                                    // The point is added first and coloured afterwards, on the
                                    // same object.
                                    SeriesX_Trend.Points.Add(TempPoint);
                                    if (seragam == 0)
                                    {
                                        a = 1;
                                    }
                                    else
                                    {
                                        // The bin index comes from ColorData's FirstSeries value
                                        // at i, measured in widths of seragam above ColorMin.
                                        a = Convert.ToInt32(Math.Truncate((ColorData.FirstSeries.Points[i].YValues[0] - ColorMin) / seragam));
                                        // The top edge is clamped into the last bin.
                                        if (a == DefaultIntervalCount)
                                        {
                                            a = a - 1;
                                        }
                                    }
                                    TempPoint.Color = GetPaletteColor(a);
                                }
                            }
                            else
                            {
                                // This is the wrap-around steady band for FirstSeries.
                                if ((Method1Data.FirstSeries.Points[i].YValues[0] >= lowerSteady) | (Method1Data.FirstSeries.Points[i].YValues[0] <= upperSteady))
                                {
                                    SeriesX_Trend.Points.Add(TempPoint);
                                    if (seragam == 0)
                                    {
                                        a = 1;
                                    }
                                    else
                                    {
                                        // This is the same binning for a point kept by the
                                        // wrap-around band.
                                        a = Convert.ToInt32(Math.Truncate((ColorData.FirstSeries.Points[i].YValues[0] - ColorMin) / seragam));
                                        if (a == DefaultIntervalCount)
                                        {
                                            a = a - 1;
                                        }
                                    }
                                    TempPoint.Color = GetPaletteColor(a);
                                }
                            }
                        }
                        else
                        {
                            // An uncoloured point is added when Method1Data has nothing at i.
                            SeriesX_Trend.Points.Add(TempPoint);
                        }
                    }
                    // j advances after each aligned FirstSeries pair.
                    j = j + 1;
                }
            }
        }
        // This branch runs the coloured variant on SecondSeries of every SeriesCopy.
        if (SubType == StringLookup.GetString(1528218407))
        {
            for (int i = 0; i < StableData.SecondSeries.Points.Count; i++)
            {
                if (TrendData.SecondSeries.Points.Count > j)
                {
                    if (StableData.SecondSeries.Points[i].XValue != TrendData.SecondSeries.Points[j].XValue)
                    {
                        if (StableData.SecondSeries.Points[i].XValue > TrendData.SecondSeries.Points[j].XValue)
                        {
                            while ((StableData.SecondSeries.Points[i].XValue != TrendData.SecondSeries.Points[j].XValue) & (TrendData.SecondSeries.Points.Count > (j + 1)))
                                j = j + 1;
                        }
                        if (StableData.SecondSeries.Points[i].XValue < TrendData.SecondSeries.Points[j].XValue)
                        {
                            while ((StableData.SecondSeries.Points[i].XValue != TrendData.SecondSeries.Points[j].XValue) & (StableData.SecondSeries.Points.Count > (i + 1)))
                                i = i + 1;
                        }
                    }
                    // The inclusive time window, non-empty points and Method2Data above
                    // colorPosition are all required.
                    if ((DateTime.FromOADate(StableData.SecondSeries.Points[i].XValue) >= startTime) && (DateTime.FromOADate(StableData.SecondSeries.Points[i].XValue) <= endTime) && !StableData.SecondSeries.Points[i].IsEmpty && !TrendData.SecondSeries.Points[j].IsEmpty
                        && Method2Data != null
                        && !Method2Data.SecondSeries.Points[i].IsEmpty
                        && Method2Data.SecondSeries.Points[i].YValues[0] > colorPosition)
                    {
                        TempPoint = new DataPoint(StableData.SecondSeries.Points[i].YValues[0], TrendData.SecondSeries.Points[j].YValues[0]);
                        TempPoint.Tag = StableData.SecondSeries.Points[i].XValue;
                        if (Method1Data != null && !Method1Data.SecondSeries.Points[i].IsEmpty)
                        {
                            if (lowerSteady <= upperSteady)
                            {
                                if (Method1Data.SecondSeries.Points[i].YValues[0] >= lowerSteady & Method1Data.SecondSeries.Points[i].YValues[0] <= upperSteady)
                                {
                                    // A pair inside the ordinary band is added, then coloured.
                                    SeriesX_Trend.Points.Add(TempPoint);
                                    if (seragam == 0)
                                    {
                                        a = 1;
                                    }
                                    else
                                    {
                                        // The bin index comes from ColorData's SecondSeries value
                                        // at i.
                                        a = Convert.ToInt32(Math.Truncate((ColorData.SecondSeries.Points[i].YValues[0] - ColorMin) / seragam));
                                        if (a == DefaultIntervalCount)
                                        {
                                            a = a - 1;
                                        }
                                    }
                                    TempPoint.Color = GetPaletteColor(a);
                                }
                            }
                            else
                            {
                                // This is the wrap-around band for SecondSeries.
                                if ((Method1Data.SecondSeries.Points[i].YValues[0] >= lowerSteady) | (Method1Data.SecondSeries.Points[i].YValues[0] <= upperSteady))
                                {
                                    SeriesX_Trend.Points.Add(TempPoint);
                                    if (seragam == 0)
                                    {
                                        a = 1;
                                    }
                                    else
                                    {
                                        // This is the same binning and clamping for a point kept
                                        // by the wrap-around band.
                                        a = Convert.ToInt32(Math.Truncate((ColorData.SecondSeries.Points[i].YValues[0] - ColorMin) / seragam));
                                        if (a == DefaultIntervalCount)
                                        {
                                            a = a - 1;
                                        }
                                    }
                                    TempPoint.Color = GetPaletteColor(a);
                                }
                            }
                        }
                        else
                        {
                            // The pair is kept without a colour when Method1Data is null or empty
                            // at i.
                            SeriesX_Trend.Points.Add(TempPoint);
                        }
                    }
                    // j advances after each aligned SecondSeries pair.
                    j = j + 1;
                }
            }
        }
        // This branch runs the coloured variant on ThirdSeries of every SeriesCopy.
        if (SubType == StringLookup.GetString(1528218431))
        {
            for (int i = 0; i < StableData.ThirdSeries.Points.Count; i++)
            {
                if (TrendData.ThirdSeries.Points.Count > j)
                {
                    if (StableData.ThirdSeries.Points[i].XValue != TrendData.ThirdSeries.Points[j].XValue)
                    {
                        if (StableData.ThirdSeries.Points[i].XValue > TrendData.ThirdSeries.Points[j].XValue)
                        {
                            while ((StableData.ThirdSeries.Points[i].XValue != TrendData.ThirdSeries.Points[j].XValue) & (TrendData.ThirdSeries.Points.Count > (j + 1)))
                                j = j + 1;
                        }
                        if (StableData.ThirdSeries.Points[i].XValue < TrendData.ThirdSeries.Points[j].XValue)
                        {
                            while ((StableData.ThirdSeries.Points[i].XValue != TrendData.ThirdSeries.Points[j].XValue) & (StableData.ThirdSeries.Points.Count > (i + 1)))
                                i = i + 1;
                        }
                    }

                    // As in CopyFilteredPoints' ThirdSeries branch, no time-window test is made
                    // here. Only emptiness and the colorPosition threshold filter the pair.
                    if (!StableData.ThirdSeries.Points[i].IsEmpty && !TrendData.ThirdSeries.Points[j].IsEmpty
                        && Method2Data != null
                        && !Method2Data.ThirdSeries.Points[i].IsEmpty
                        && Method2Data.ThirdSeries.Points[i].YValues[0] > colorPosition)
                    {
                        TempPoint = new DataPoint(StableData.ThirdSeries.Points[i].YValues[0], TrendData.ThirdSeries.Points[j].YValues[0]);
                        TempPoint.Tag = StableData.ThirdSeries.Points[i].XValue;
                        if (Method1Data != null && !Method1Data.ThirdSeries.Points[i].IsEmpty)
                        {
                            if (lowerSteady <= upperSteady)
                            {
                                // The ordinary inclusive band from lowerSteady to upperSteady.
                                if (Method1Data.ThirdSeries.Points[i].YValues[0] >= lowerSteady & Method1Data.ThirdSeries.Points[i].YValues[0] <= upperSteady)
                                {
                                    SeriesX_Trend.Points.Add(TempPoint);
                                    if (seragam == 0)
                                    {
                                        a = 1;
                                    }
                                    else
                                    {
                                        // The bin index comes from ColorData's ThirdSeries value
                                        // at i.
                                        a = Convert.ToInt32(Math.Truncate((ColorData.ThirdSeries.Points[i].YValues[0] - ColorMin) / seragam));
                                        if (a == DefaultIntervalCount)
                                        {
                                            a = a - 1;
                                        }
                                    }
                                    TempPoint.Color = GetPaletteColor(a);
                                }
                            }
                            else
                            {
                                // This is the wrap-around band for ThirdSeries.
                                if ((Method1Data.ThirdSeries.Points[i].YValues[0] >= lowerSteady) | (Method1Data.ThirdSeries.Points[i].YValues[0] <= upperSteady))
                                {
                                    SeriesX_Trend.Points.Add(TempPoint);
                                    if (seragam == 0)
                                    {
                                        a = 1;
                                    }
                                    else
                                    {
                                        // This is the same binning for a point kept by the
                                        // wrap-around band. A ColorMax value is clamped into the
                                        // top bin below.
                                        a = Convert.ToInt32(Math.Truncate((ColorData.ThirdSeries.Points[i].YValues[0] - ColorMin) / seragam));
                                        if (a == DefaultIntervalCount)
                                        {
                                            a = a - 1;
                                        }
                                    }
                                    TempPoint.Color = GetPaletteColor(a);
                                }
                            }
                        }
                        else
                        {
                            // An uncoloured point is added when there is no usable Method1Data
                            // value.
                            SeriesX_Trend.Points.Add(TempPoint);
                        }
                    }
                    // j advances after each aligned ThirdSeries pair.
                    j = j + 1;
                }
            }
        }
    }
}
