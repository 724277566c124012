/*
 * Builds speed-keyed scatter points from parallel, time-indexed chart series. It sorts accepted
 * samples into fourteen one-unit speed bands, recolours existing points and adds fixed reference
 * curves. ClassifyIntoBands is the central path: it zeroes BandCounts, filters samples by time
 * window, a 3.5 speed floor and a sector range, writes ratio and value points, fills the
 * Band4Samples…Band17Samples arrays through AddToBand, then sorts them with SortBandRows.
 * AddBandPercentilePoints reads those sorted arrays, so it only gives meaningful output after
 * ClassifyIntoBands has run for the same data. The other methods work on their own arguments, plus
 * SeriesGroups and the label fields for MarkHighRatiosBlack.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using EOLManagerLibrary;




using System.Windows.Forms.DataVisualization.Charting;




internal sealed partial class ChartColorizer
{
    /// <summary>
    /// Appends one point per accepted index to target: X is the axis series value, Y combines
    /// numerator and denominator at that index, and Tag keeps the original timestamp. seriesKey
    /// picks which of the four series inside each SeriesCopy is read (CopiedSeries, FirstSeries,
    /// SecondSeries or ThirdSeries). The three SeriesCopy arguments are read at the same index, so
    /// their chosen series must be index-aligned and at least as long as the axis series. Points
    /// are added to whatever target already holds.
    /// </summary>
    public void AppendDerivedPoints(SeriesCopy axisSource, SeriesCopy numeratorSource, SeriesCopy denominatorSource, Series target, DateTime from, DateTime to, double minimumValue, int operation, string seriesKey)
    {
        double copiedValue;
        double firstValue;
        double secondValue;
        double thirdValue;

        // The four key tests are separate ifs rather than else-ifs, so every branch whose lookup
        // string equals seriesKey runs, and a key matching none adds nothing.
        if (seriesKey == StringLookup.GetString(1528218362))
        {
            // The loop is bounded by the axis series count only; numerator and denominator are
            // indexed with the same value.
            for (int index = 0; index < axisSource.CopiedSeries.Points.Count; index++)
            {
                // An index is kept only if its timestamp lies inside the inclusive [from, to]
                // window, none of the three points is empty, and both operands reach minimumValue.
                // For example, with minimumValue 1, numerator 0.8 and denominator 5 is dropped.
                if (DateTime.FromOADate(axisSource.CopiedSeries.Points[index].XValue) >= from && DateTime.FromOADate(axisSource.CopiedSeries.Points[index].XValue) <= to && !axisSource.CopiedSeries.Points[index].IsEmpty && !numeratorSource.CopiedSeries.Points[index].IsEmpty && !denominatorSource.CopiedSeries.Points[index].IsEmpty && numeratorSource.CopiedSeries.Points[index].YValues[0] >= minimumValue && denominatorSource.CopiedSeries.Points[index].YValues[0] >= minimumValue)
                {
                    // Reset per point, so an operation code other than 0 or 1 falls through the
                    // switch and adds a point with Y = 0.
                    copiedValue = 0;
                    bool skipPoint = false;
                    switch (operation)
                    {
                    // Operation 0 is division, e.g. 6 / 4 gives 1.5. The zero check below can only
                    // trigger when minimumValue is zero or negative, because otherwise the filter
                    // already removed a zero denominator.
                    case 0:
                        if (denominatorSource.CopiedSeries.Points[index].YValues[0] == 0.0)
                        {
                            // Skipping, rather than adding Infinity or NaN, keeps the target
                            // series free of points the chart cannot place.
                            skipPoint = true;
                            break;
                        }
                        copiedValue = numeratorSource.CopiedSeries.Points[index].YValues[0] / denominatorSource.CopiedSeries.Points[index].YValues[0];
                        break;
                    // Operation 1 is subtraction, e.g. 6 - 4 gives 2, and needs no guard.
                    case 1:
                        copiedValue = numeratorSource.CopiedSeries.Points[index].YValues[0] - denominatorSource.CopiedSeries.Points[index].YValues[0];
                        break;
                    }
                    if (!skipPoint)
                    {
                        // The X value is the axis series Y value, not its time, which turns a time
                        // series into a value-against-value scatter.
                        DataPoint point = new DataPoint(axisSource.CopiedSeries.Points[index].YValues[0], copiedValue);
                        // The OLE Automation date of the source point is kept in Tag so the
                        // sample's time can still be recovered from a point whose X is no longer a
                        // time.
                        point.Tag = axisSource.CopiedSeries.Points[index].XValue;
                        target.Points.Add(point);
                    }
                }
            }
        }
        // Same procedure as the CopiedSeries branch, reading FirstSeries of each SeriesCopy.
        if (seriesKey == StringLookup.GetString(1528218382))
        {
            for (int index = 0; index < axisSource.FirstSeries.Points.Count; index++)
            {
                if (DateTime.FromOADate(axisSource.FirstSeries.Points[index].XValue) >= from && DateTime.FromOADate(axisSource.FirstSeries.Points[index].XValue) <= to && !axisSource.FirstSeries.Points[index].IsEmpty && !numeratorSource.FirstSeries.Points[index].IsEmpty && !denominatorSource.FirstSeries.Points[index].IsEmpty && numeratorSource.FirstSeries.Points[index].YValues[0] >= minimumValue && denominatorSource.FirstSeries.Points[index].YValues[0] >= minimumValue)
                {
                    firstValue = 0;
                    bool skipPoint = false;
                    switch (operation)
                    {
                    case 0:
                        if (denominatorSource.FirstSeries.Points[index].YValues[0] == 0.0)
                        {
                            skipPoint = true;
                            break;
                        }
                        firstValue = numeratorSource.FirstSeries.Points[index].YValues[0] / denominatorSource.FirstSeries.Points[index].YValues[0];
                        break;
                    case 1:
                        firstValue = numeratorSource.FirstSeries.Points[index].YValues[0] - denominatorSource.FirstSeries.Points[index].YValues[0];
                        break;
                    }
                    if (!skipPoint)
                    {
                        DataPoint point = new DataPoint(axisSource.FirstSeries.Points[index].YValues[0], firstValue);
                        point.Tag = axisSource.FirstSeries.Points[index].XValue;
                        target.Points.Add(point);
                    }
                }
            }
        }
        // Same procedure again, reading SecondSeries of each SeriesCopy.
        if (seriesKey == StringLookup.GetString(1528218407))
        {
            for (int index = 0; index < axisSource.SecondSeries.Points.Count; index++)
            {
                if (DateTime.FromOADate(axisSource.SecondSeries.Points[index].XValue) >= from && DateTime.FromOADate(axisSource.SecondSeries.Points[index].XValue) <= to && !axisSource.SecondSeries.Points[index].IsEmpty && !numeratorSource.SecondSeries.Points[index].IsEmpty && !denominatorSource.SecondSeries.Points[index].IsEmpty && numeratorSource.SecondSeries.Points[index].YValues[0] >= minimumValue && denominatorSource.SecondSeries.Points[index].YValues[0] >= minimumValue)
                {
                    secondValue = 0;
                    bool skipPoint = false;
                    switch (operation)
                    {
                    case 0:
                        if (denominatorSource.SecondSeries.Points[index].YValues[0] == 0.0)
                        {
                            skipPoint = true;
                            break;
                        }
                        secondValue = numeratorSource.SecondSeries.Points[index].YValues[0] / denominatorSource.SecondSeries.Points[index].YValues[0];
                        break;
                    case 1:
                        secondValue = numeratorSource.SecondSeries.Points[index].YValues[0] - denominatorSource.SecondSeries.Points[index].YValues[0];
                        break;
                    }
                    if (!skipPoint)
                    {
                        DataPoint point = new DataPoint(axisSource.SecondSeries.Points[index].YValues[0], secondValue);
                        point.Tag = axisSource.SecondSeries.Points[index].XValue;
                        target.Points.Add(point);
                    }
                }
            }
        }
        // ThirdSeries branch.
        if (seriesKey == StringLookup.GetString(1528218431))
        {
            for (int index = 0; index < axisSource.ThirdSeries.Points.Count; index++)
            {
                // Unlike the other three branches, this test has no from/to window, so every
                // non-empty index meeting minimumValue is used regardless of its timestamp.
                if (!axisSource.ThirdSeries.Points[index].IsEmpty && !numeratorSource.ThirdSeries.Points[index].IsEmpty && !denominatorSource.ThirdSeries.Points[index].IsEmpty && numeratorSource.ThirdSeries.Points[index].YValues[0] >= minimumValue && denominatorSource.ThirdSeries.Points[index].YValues[0] >= minimumValue)
                {
                    // As above, an unknown operation code adds a point with Y = 0.
                    thirdValue = 0;
                    bool skipPoint = false;
                    switch (operation)
                    {
                    case 0:
                        if (denominatorSource.ThirdSeries.Points[index].YValues[0] == 0.0)
                        {
                            skipPoint = true;
                            break;
                        }
                        thirdValue = numeratorSource.ThirdSeries.Points[index].YValues[0] / denominatorSource.ThirdSeries.Points[index].YValues[0];
                        break;
                    case 1:
                        thirdValue = numeratorSource.ThirdSeries.Points[index].YValues[0] - denominatorSource.ThirdSeries.Points[index].YValues[0];
                        break;
                    }
                    if (!skipPoint)
                    {
                        DataPoint point = new DataPoint(axisSource.ThirdSeries.Points[index].YValues[0], thirdValue);
                        point.Tag = axisSource.ThirdSeries.Points[index].XValue;
                        target.Points.Add(point);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Splits matching SeriesGroups into a ratio series (group value divided by speed) and a value
    /// series, keeping only samples inside the time window, at speed 3.5 or more, and inside the
    /// sector range. Each value point is recorded in a speed band along with its paired ratio.
    /// Nothing is added to either series when sectorSource is null, because every add sits inside
    /// the sectorSource test. Speed, sector and group series are read at the same index and must be
    /// aligned. Band counts are rebuilt on every call, but the two output series are only appended
    /// to.
    /// </summary>
    public void ClassifyIntoBands(SeriesCopy speedSource, SeriesCopy sectorSource, Series ratioSeries, Series valueSeries, DateTime from, DateTime to, int sectorStart, int sectorEnd)
    {
        // Band counts are zeroed first so AddToBand writes from row 0. Old row contents stay in
        // the arrays but lie beyond the new counts and are not read or sorted.
        for (int band = 0; band < this.BandCounts.Length; band++)
        {
            this.BandCounts[band] = 0;
        }
        // Called with the speed series before the label comparisons that follow.
        ApplySeriesLabels(speedSource.CopiedSeries);
        foreach (SeriesCopy group in this.SeriesGroups)
        {
            // Labels are compared after ToUpper on both sides, so the match ignores letter case. A
            // group whose label matches several fields is processed by each matching block.
            if (((DatosEnColumna)group.CopiedSeries.Tag).DescripcionFija.ToUpper() == this.FirstLabel.ToUpper())
            {
                for (int index = 0; index < group.CopiedSeries.Points.Count; index++)
                {
                    // The 3.5 floor equals the lower edge of the first band in AddToBand, so a
                    // point that passes here lands in a band unless its speed is 17.5 or more.
                    if (speedSource.CopiedSeries.Points[index].YValues[0] >= 3.5 && DateTime.FromOADate(speedSource.CopiedSeries.Points[index].XValue) >= from && DateTime.FromOADate(speedSource.CopiedSeries.Points[index].XValue) <= to && !speedSource.CopiedSeries.Points[index].IsEmpty && !group.CopiedSeries.Points[index].IsEmpty)
                    {
                        // Y is the group value divided by speed, e.g. 9 / 4.5 gives 2. Speed is at
                        // least 3.5 here, so the division never has a zero divisor.
                        DataPoint point = new DataPoint(speedSource.CopiedSeries.Points[index].YValues[0], group.CopiedSeries.Points[index].YValues[0] / speedSource.CopiedSeries.Points[index].YValues[0]);
                        if (sectorSource != null && !sectorSource.CopiedSeries.Points[index].IsEmpty)
                        {
                            // When start <= end the sector range is a plain inclusive interval,
                            // e.g. 90..180 accepts 135 and rejects 200.
                            if (sectorStart <= sectorEnd)
                            {
                                if (sectorSource.CopiedSeries.Points[index].YValues[0] >= (double)sectorStart && sectorSource.CopiedSeries.Points[index].YValues[0] <= (double)sectorEnd)
                                {
                                    point.Tag = speedSource.CopiedSeries.Points[index].XValue;
                                    ratioSeries.Points.Add(point);
                                }
                            }
                            else
                            {
                                // When start > end the range wraps past the top of the scale. For
                                // example, start 350 and end 10 accepts 355 (>= 350) and 5 (<= 10)
                                // but rejects 180.
                                if (sectorSource.CopiedSeries.Points[index].YValues[0] >= (double)sectorStart || sectorSource.CopiedSeries.Points[index].YValues[0] <= (double)sectorEnd)
                                {
                                    point.Tag = speedSource.CopiedSeries.Points[index].XValue;
                                    ratioSeries.Points.Add(point);
                                }
                            }
                        }
                    }
                }
            }
            // This group's values go to valueSeries unchanged rather than as a ratio to speed.
            if (((DatosEnColumna)group.CopiedSeries.Tag).DescripcionFija.ToUpper() == this.NoteTwo.ToUpper())
            {
                for (int index = 0; index < group.CopiedSeries.Points.Count; index++)
                {
                    if (speedSource.CopiedSeries.Points[index].YValues[0] >= 3.5 && DateTime.FromOADate(speedSource.CopiedSeries.Points[index].XValue) >= from && DateTime.FromOADate(speedSource.CopiedSeries.Points[index].XValue) <= to && !speedSource.CopiedSeries.Points[index].IsEmpty && !group.CopiedSeries.Points[index].IsEmpty)
                    {
                        // Y here is the raw group value, with no division.
                        DataPoint point = new DataPoint(speedSource.CopiedSeries.Points[index].YValues[0], group.CopiedSeries.Points[index].YValues[0]);
                        if (sectorSource != null && !sectorSource.CopiedSeries.Points[index].IsEmpty)
                        {
                            if (sectorStart <= sectorEnd)
                            {
                                if (sectorSource.CopiedSeries.Points[index].YValues[0] >= (double)sectorStart && sectorSource.CopiedSeries.Points[index].YValues[0] <= (double)sectorEnd)
                                {
                                    point.Tag = speedSource.CopiedSeries.Points[index].XValue;
                                    valueSeries.Points.Add(point);
                                    // The ratio is taken from ratioSeries at the position of the
                                    // value point just added, so ratioSeries must already hold at
                                    // least as many points as valueSeries. That pairing depends on
                                    // the FirstLabel group being processed earlier in
                                    // SeriesGroups, and on its accepted points lining up one for
                                    // one with these.
                                    AddToBand(speedSource.CopiedSeries.Points[index].YValues[0], ratioSeries.Points[valueSeries.Points.Count - 1].YValues[0], point.YValues[0]);
                                }
                            }
                            else
                            {
                                if (sectorSource.CopiedSeries.Points[index].YValues[0] >= (double)sectorStart || sectorSource.CopiedSeries.Points[index].YValues[0] <= (double)sectorEnd)
                                {
                                    point.Tag = speedSource.CopiedSeries.Points[index].XValue;
                                    valueSeries.Points.Add(point);
                                    AddToBand(speedSource.CopiedSeries.Points[index].YValues[0], ratioSeries.Points[valueSeries.Points.Count - 1].YValues[0], point.YValues[0]);
                                }
                            }
                        }
                    }
                }
            }
            // For this group the value series receives group value divided by speed, the same
            // formula as the ratio series.
            if (((DatosEnColumna)group.CopiedSeries.Tag).DescripcionFija.ToUpper() == this.NoteThree.ToUpper())
            {
                for (int index = 0; index < group.CopiedSeries.Points.Count; index++)
                {
                    if (speedSource.CopiedSeries.Points[index].YValues[0] >= 3.5 && DateTime.FromOADate(speedSource.CopiedSeries.Points[index].XValue) >= from && DateTime.FromOADate(speedSource.CopiedSeries.Points[index].XValue) <= to && !speedSource.CopiedSeries.Points[index].IsEmpty && !group.CopiedSeries.Points[index].IsEmpty)
                    {
                        DataPoint point = new DataPoint(speedSource.CopiedSeries.Points[index].YValues[0], group.CopiedSeries.Points[index].YValues[0] / speedSource.CopiedSeries.Points[index].YValues[0]);
                        if (sectorSource != null && !sectorSource.CopiedSeries.Points[index].IsEmpty)
                        {
                            if (sectorStart <= sectorEnd)
                            {
                                if (sectorSource.CopiedSeries.Points[index].YValues[0] >= (double)sectorStart && sectorSource.CopiedSeries.Points[index].YValues[0] <= (double)sectorEnd)
                                {
                                    point.Tag = speedSource.CopiedSeries.Points[index].XValue;
                                    valueSeries.Points.Add(point);
                                    // As in the previous block, the band row pairs this point with
                                    // the ratio point at the same position in ratioSeries.
                                    AddToBand(speedSource.CopiedSeries.Points[index].YValues[0], ratioSeries.Points[valueSeries.Points.Count - 1].YValues[0], point.YValues[0]);
                                }
                            }
                            else
                            {
                                if (sectorSource.CopiedSeries.Points[index].YValues[0] >= (double)sectorStart || sectorSource.CopiedSeries.Points[index].YValues[0] <= (double)sectorEnd)
                                {
                                    point.Tag = speedSource.CopiedSeries.Points[index].XValue;
                                    valueSeries.Points.Add(point);
                                    AddToBand(speedSource.CopiedSeries.Points[index].YValues[0], ratioSeries.Points[valueSeries.Points.Count - 1].YValues[0], point.YValues[0]);
                                }
                            }
                        }
                    }
                }
            }
        }
        // Band arrays are sorted only after all groups are processed, and only over each band's
        // filled rows. BandCounts[0] pairs with Band4Samples, and so on up to BandCounts[13] with
        // Band17Samples.
        SortBandRows(this.Band4Samples, this.BandCounts[0]);
        SortBandRows(this.Band5Samples, this.BandCounts[1]);
        SortBandRows(this.Band6Samples, this.BandCounts[2]);
        SortBandRows(this.Band7Samples, this.BandCounts[3]);
        SortBandRows(this.Band8Samples, this.BandCounts[4]);
        SortBandRows(this.Band9Samples, this.BandCounts[5]);
        SortBandRows(this.Band10Samples, this.BandCounts[6]);
        SortBandRows(this.Band11Samples, this.BandCounts[7]);
        SortBandRows(this.Band12Samples, this.BandCounts[8]);
        SortBandRows(this.Band13Samples, this.BandCounts[9]);
        SortBandRows(this.Band14Samples, this.BandCounts[10]);
        SortBandRows(this.Band15Samples, this.BandCounts[11]);
        SortBandRows(this.Band16Samples, this.BandCounts[12]);
        SortBandRows(this.Band17Samples, this.BandCounts[13]);
    }

    /// <summary>
    /// Recolours red, in both firstSeries and secondSeries, each point whose speed changed by more
    /// than 2.5 from the previous sample. Only points inside the inclusive time window and at speed
    /// 3.5 or more are considered. Both series are coloured by the speed series index, so they must
    /// be index-aligned with it. If MarkHighRatiosBlack runs on the same series, whichever call
    /// runs later sets the final colour of a shared point.
    /// </summary>
    public void MarkJumpsRed(SeriesCopy speedSource, SeriesCopy otherSource, Series firstSeries, Series secondSeries, DateTime from, DateTime to)
    {
        // The loop starts at 1 because each point is compared with the one before it.
        for (int index = 1; index < speedSource.CopiedSeries.Points.Count; index++)
        {
            if (DateTime.FromOADate(speedSource.CopiedSeries.Points[index].XValue) >= from && DateTime.FromOADate(speedSource.CopiedSeries.Points[index].XValue) <= to && !speedSource.CopiedSeries.Points[index].IsEmpty && speedSource.CopiedSeries.Points[index].YValues[0] >= 3.5)
            {
                // Both directions count. With a previous speed of 5.0, a current 7.6 or 2.4 is
                // marked, while 7.4 is not; a change of exactly 2.5 is not marked.
                if (speedSource.CopiedSeries.Points[index].YValues[0] > speedSource.CopiedSeries.Points[index - 1].YValues[0] + 2.5 || speedSource.CopiedSeries.Points[index].YValues[0] < speedSource.CopiedSeries.Points[index - 1].YValues[0] - 2.5)
                {
                    firstSeries.Points[index].Color = Color.Red;
                    secondSeries.Points[index].Color = Color.Red;
                }
            }
        }
    }

    /// <summary>
    /// Recolours black, in both given series, each index where the FourthLabel group's value
    /// divided by speed is at least 2.5 and speed is at least 3.0. Indexing follows the group
    /// series count, with speed and both target series read at the same index.
    /// </summary>
    public void MarkHighRatiosBlack(SeriesCopy speedSource, SeriesCopy otherSource, Series firstSeries, Series secondSeries, DateTime from, DateTime to)
    {
        ApplySeriesLabels(speedSource.CopiedSeries);
        foreach (SeriesCopy group in this.SeriesGroups)
        {
            string description = ((DatosEnColumna)group.CopiedSeries.Tag).DescripcionFija;
            // The label match ignores letter case, because both sides go through ToUpper.
            if (description.ToUpper() == this.FourthLabel.ToUpper())
            {
                for (int index = 0; index < group.CopiedSeries.Points.Count; index++)
                {
                    // The time test reads the speed series, so the group and speed series must
                    // share timestamps at each index.
                    if (DateTime.FromOADate(speedSource.CopiedSeries.Points[index].XValue) >= from && DateTime.FromOADate(speedSource.CopiedSeries.Points[index].XValue) <= to)
                    {
                        if (!speedSource.CopiedSeries.Points[index].IsEmpty && !group.CopiedSeries.Points[index].IsEmpty)
                        {
                            // For example, a group value of 9 with speed 3.2 gives about 2.81 and
                            // passes; the speed test below then also passes.
                            if (group.CopiedSeries.Points[index].YValues[0] / speedSource.CopiedSeries.Points[index].YValues[0] >= 2.5)
                            {
                                // The speed floor here is 3.0, lower than the 3.5 used by the
                                // banding and jump checks. A speed of 2.9 is never marked,
                                // whatever its ratio.
                                if (speedSource.CopiedSeries.Points[index].YValues[0] >= 3.0)
                                {
                                    firstSeries.Points[index].Color = Color.Black;
                                    secondSeries.Points[index].Color = Color.Black;
                                }
                            }
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Appends 21 points (speeds 4 through 24) to each of six curves, each point being k * (a *
    /// speed + b) / speed. Curves A to C use the same formula in every mode, and mode 2 changes
    /// only the constants for D to F. The series are not cleared first, so calling this twice
    /// doubles the points.
    /// </summary>
    public void FillReferenceCurves(Series curveA, Series curveB, Series curveC, Series curveD, Series curveE, Series curveF, int mode)
    {
        if (mode != 2)
        {
            // Worked value at speed 10: curve A is 0.16 * (7.5 + 5.6) / 10 = 0.2096, and curve D
            // in this mode is 0.1067 * (8.4 + 2.919) / 10, about 0.1208.
            for (int speed = 4; speed < 25; speed++)
            {
                DataPoint pointA = new DataPoint((double)speed, 0.16 * (0.75 * (double)speed + 5.6) / (double)speed);
                curveA.Points.Add(pointA);
                DataPoint pointB = new DataPoint((double)speed, 0.14 * (0.75 * (double)speed + 5.6) / (double)speed);
                curveB.Points.Add(pointB);
                DataPoint pointC = new DataPoint((double)speed, 0.12 * (0.75 * (double)speed + 5.6) / (double)speed);
                curveC.Points.Add(pointC);
                DataPoint pointD = new DataPoint((double)speed, 0.1067 * (0.84 * (double)speed + 2.919) / (double)speed);
                curveD.Points.Add(pointD);
                DataPoint pointE = new DataPoint((double)speed, 0.0933 * (0.84 * (double)speed + 2.919) / (double)speed);
                curveE.Points.Add(pointE);
                DataPoint pointF = new DataPoint((double)speed, 0.08 * (0.84 * (double)speed + 2.919) / (double)speed);
                curveF.Points.Add(pointF);
            }
            // Returning here keeps the mode-2 loop below from also running and adding a second set
            // of points.
            return;
        }
        for (int speed = 4; speed < 25; speed++)
        {
            DataPoint pointA = new DataPoint((double)speed, 0.16 * (0.75 * (double)speed + 5.6) / (double)speed);
            curveA.Points.Add(pointA);
            DataPoint pointB = new DataPoint((double)speed, 0.14 * (0.75 * (double)speed + 5.6) / (double)speed);
            curveB.Points.Add(pointB);
            DataPoint pointC = new DataPoint((double)speed, 0.12 * (0.75 * (double)speed + 5.6) / (double)speed);
            curveC.Points.Add(pointC);
            // In mode 2, curve D at speed 10 is 0.1156 * (7.5 + 2.444) / 10, about 0.1150,
            // slightly below the roughly 0.1208 of the other mode.
            DataPoint pointD = new DataPoint((double)speed, 0.1156 * (0.75 * (double)speed + 2.444) / (double)speed);
            curveD.Points.Add(pointD);
            DataPoint pointE = new DataPoint((double)speed, 0.101 * (0.75 * (double)speed + 2.444) / (double)speed);
            curveE.Points.Add(pointE);
            DataPoint pointF = new DataPoint((double)speed, 0.087 * (0.75 * (double)speed + 2.444) / (double)speed);
            curveF.Points.Add(pointF);
        }
    }


    /// <summary>
    /// Sorts columns 0, 1 and 2 of the first count rows ascending, each column independently. After
    /// this, a row no longer necessarily holds values from the same sample. It is a bubble sort
    /// that narrows its limit to the last swap position. A count of 0 or 1 leaves the array
    /// unchanged, because the limit is then -1 or 0.
    /// </summary>
    public static void SortBandRows(double[,] rows, int count)
    {
        bool swapped;
        int lastSwap = 0;
        // Only rows 0..count-1 take part; rows beyond count are never compared.
        int limit = count - 1;
        do
        {
            swapped = false;
            for (int index = 0; index < limit; index++)
            {
                // Trace for one column [3, 1, 2] with count 3: the first pass swaps at 0 and at 1,
                // giving [1, 2, 3] with lastSwap 1. The second pass up to limit 1 swaps nothing,
                // so the loop stops.
                if (rows[index, 0] > rows[index + 1, 0])
                {
                    double held = rows[index, 0];
                    rows[index, 0] = rows[index + 1, 0];
                    rows[index + 1, 0] = held;
                    swapped = true;
                    lastSwap = index;
                }
            }
            // Everything above lastSwap + 1 is already in its final place, so later passes stop
            // earlier.
            limit = lastSwap;
        }
        while (swapped);
        // lastSwap is not reset between columns. The limit is restored to count - 1 instead, so every
        // column gets a full first pass.
        limit = count - 1;
        do
        {
            swapped = false;
            for (int index = 0; index < limit; index++)
            {
                if (rows[index, 1] > rows[index + 1, 1])
                {
                    double held = rows[index, 1];
                    rows[index, 1] = rows[index + 1, 1];
                    rows[index + 1, 1] = held;
                    swapped = true;
                    lastSwap = index;
                }
            }
            limit = lastSwap;
        }
        while (swapped);
        // Same limit restore as for column 1, so the third column also gets a full first pass.
        limit = count - 1;
        do
        {
            swapped = false;
            for (int index = 0; index < limit; index++)
            {
                if (rows[index, 2] > rows[index + 1, 2])
                {
                    double held = rows[index, 2];
                    rows[index, 2] = rows[index + 1, 2];
                    rows[index + 1, 2] = held;
                    swapped = true;
                    lastSwap = index;
                }
            }
            limit = lastSwap;
        }
        while (swapped);
    }

    /// <summary>
    /// Stores (speed, firstValue, secondValue) as the next row of the band whose half-open range [n
    /// - 0.5, n + 0.5) contains speed, for n from 4 to 17, then advances that band's count. For
    /// example, speed 7.49 goes to Band7Samples via BandCounts[3], and speed 7.5 goes to
    /// Band8Samples. Speeds below 3.5, or of 17.5 and above, are dropped without effect. Rows are
    /// written at the current count with no bound check in this method.
    /// </summary>
    public void AddToBand(double speed, double firstValue, double secondValue)
    {
        if (speed >= 3.5 && speed < 4.5)
        {
            this.Band4Samples[this.BandCounts[0], 0] = speed;
            this.Band4Samples[this.BandCounts[0], 1] = firstValue;
            this.Band4Samples[this.BandCounts[0], 2] = secondValue;
            this.BandCounts[0]++;
        }
        else if (speed >= 4.5 && speed < 5.5)
        {
            this.Band5Samples[this.BandCounts[1], 0] = speed;
            this.Band5Samples[this.BandCounts[1], 1] = firstValue;
            this.Band5Samples[this.BandCounts[1], 2] = secondValue;
            this.BandCounts[1]++;
        }
        else if (speed >= 5.5 && speed < 6.5)
        {
            this.Band6Samples[this.BandCounts[2], 0] = speed;
            this.Band6Samples[this.BandCounts[2], 1] = firstValue;
            this.Band6Samples[this.BandCounts[2], 2] = secondValue;
            this.BandCounts[2]++;
        }
        else if (speed >= 6.5 && speed < 7.5)
        {
            this.Band7Samples[this.BandCounts[3], 0] = speed;
            this.Band7Samples[this.BandCounts[3], 1] = firstValue;
            this.Band7Samples[this.BandCounts[3], 2] = secondValue;
            this.BandCounts[3]++;
        }
        else if (speed >= 7.5 && speed < 8.5)
        {
            this.Band8Samples[this.BandCounts[4], 0] = speed;
            this.Band8Samples[this.BandCounts[4], 1] = firstValue;
            this.Band8Samples[this.BandCounts[4], 2] = secondValue;
            this.BandCounts[4]++;
        }
        else if (speed >= 8.5 && speed < 9.5)
        {
            this.Band9Samples[this.BandCounts[5], 0] = speed;
            this.Band9Samples[this.BandCounts[5], 1] = firstValue;
            this.Band9Samples[this.BandCounts[5], 2] = secondValue;
            this.BandCounts[5]++;
        }
        else if (speed >= 9.5 && speed < 10.5)
        {
            this.Band10Samples[this.BandCounts[6], 0] = speed;
            this.Band10Samples[this.BandCounts[6], 1] = firstValue;
            this.Band10Samples[this.BandCounts[6], 2] = secondValue;
            this.BandCounts[6]++;
        }
        else if (speed >= 10.5 && speed < 11.5)
        {
            this.Band11Samples[this.BandCounts[7], 0] = speed;
            this.Band11Samples[this.BandCounts[7], 1] = firstValue;
            this.Band11Samples[this.BandCounts[7], 2] = secondValue;
            this.BandCounts[7]++;
        }
        else if (speed >= 11.5 && speed < 12.5)
        {
            this.Band12Samples[this.BandCounts[8], 0] = speed;
            this.Band12Samples[this.BandCounts[8], 1] = firstValue;
            this.Band12Samples[this.BandCounts[8], 2] = secondValue;
            this.BandCounts[8]++;
        }
        else if (speed >= 12.5 && speed < 13.5)
        {
            this.Band13Samples[this.BandCounts[9], 0] = speed;
            this.Band13Samples[this.BandCounts[9], 1] = firstValue;
            this.Band13Samples[this.BandCounts[9], 2] = secondValue;
            this.BandCounts[9]++;
        }
        else if (speed >= 13.5 && speed < 14.5)
        {
            this.Band14Samples[this.BandCounts[10], 0] = speed;
            this.Band14Samples[this.BandCounts[10], 1] = firstValue;
            this.Band14Samples[this.BandCounts[10], 2] = secondValue;
            this.BandCounts[10]++;
        }
        else if (speed >= 14.5 && speed < 15.5)
        {
            this.Band15Samples[this.BandCounts[11], 0] = speed;
            this.Band15Samples[this.BandCounts[11], 1] = firstValue;
            this.Band15Samples[this.BandCounts[11], 2] = secondValue;
            this.BandCounts[11]++;
        }
        else if (speed >= 15.5 && speed < 16.5)
        {
            this.Band16Samples[this.BandCounts[12], 0] = speed;
            this.Band16Samples[this.BandCounts[12], 1] = firstValue;
            this.Band16Samples[this.BandCounts[12], 2] = secondValue;
            this.BandCounts[12]++;
        }
        else if (speed >= 16.5 && speed < 17.5)
        {
            this.Band17Samples[this.BandCounts[13], 0] = speed;
            this.Band17Samples[this.BandCounts[13], 1] = firstValue;
            this.Band17Samples[this.BandCounts[13], 2] = secondValue;
            this.BandCounts[13]++;
        }
    }

    /// <summary>
    /// Adds one point per non-empty band to each target, at X equal to the band's centre speed 4 to
    /// 17. The Y values come from the sorted columns 1 and 2 at the row the percentile maps to.
    /// Because SortBandRows sorts each column on its own, the two Y values are each that column's
    /// own percentile value rather than two values from one sample. Empty bands are skipped, so a
    /// target can receive fewer than 14 points.
    /// </summary>
    public void AddBandPercentilePoints(Series firstTarget, Series secondTarget, int percentile)
    {
        double position;
        if (this.BandCounts[0] > 0)
        {
            // The position is truncated toward zero by the cast. For example, 40 samples at
            // percentile 90 gives 36.0, or row 36, and 7 samples at percentile 50 gives 3.5, or
            // row 3. Percentile 0 always reads row 0, the smallest value.
            position = this.BandCounts[0] / 100.0 * percentile;
            DataPoint firstPoint = new DataPoint(4.0, this.Band4Samples[(int)position, 1]);
            DataPoint secondPoint = new DataPoint(4.0, this.Band4Samples[(int)position, 2]);
            firstTarget.Points.Add(firstPoint);
            secondTarget.Points.Add(secondPoint);
        }
        if (this.BandCounts[1] > 0)
        {
            // Each later block repeats the same mapping with the next count and sample array, and
            // X rises by one per band.
            position = this.BandCounts[1] / 100.0 * percentile;
            DataPoint firstPoint = new DataPoint(5.0, this.Band5Samples[(int)position, 1]);
            DataPoint secondPoint = new DataPoint(5.0, this.Band5Samples[(int)position, 2]);
            firstTarget.Points.Add(firstPoint);
            secondTarget.Points.Add(secondPoint);
        }
        if (this.BandCounts[2] > 0)
        {
            position = this.BandCounts[2] / 100.0 * percentile;
            DataPoint firstPoint = new DataPoint(6.0, this.Band6Samples[(int)position, 1]);
            DataPoint secondPoint = new DataPoint(6.0, this.Band6Samples[(int)position, 2]);
            firstTarget.Points.Add(firstPoint);
            secondTarget.Points.Add(secondPoint);
        }
        if (this.BandCounts[3] > 0)
        {
            position = this.BandCounts[3] / 100.0 * percentile;
            DataPoint firstPoint = new DataPoint(7.0, this.Band7Samples[(int)position, 1]);
            DataPoint secondPoint = new DataPoint(7.0, this.Band7Samples[(int)position, 2]);
            firstTarget.Points.Add(firstPoint);
            secondTarget.Points.Add(secondPoint);
        }
        if (this.BandCounts[4] > 0)
        {
            position = this.BandCounts[4] / 100.0 * percentile;
            DataPoint firstPoint = new DataPoint(8.0, this.Band8Samples[(int)position, 1]);
            DataPoint secondPoint = new DataPoint(8.0, this.Band8Samples[(int)position, 2]);
            firstTarget.Points.Add(firstPoint);
            secondTarget.Points.Add(secondPoint);
        }
        if (this.BandCounts[5] > 0)
        {
            position = this.BandCounts[5] / 100.0 * percentile;
            DataPoint firstPoint = new DataPoint(9.0, this.Band9Samples[(int)position, 1]);
            DataPoint secondPoint = new DataPoint(9.0, this.Band9Samples[(int)position, 2]);
            firstTarget.Points.Add(firstPoint);
            secondTarget.Points.Add(secondPoint);
        }
        if (this.BandCounts[6] > 0)
        {
            position = this.BandCounts[6] / 100.0 * percentile;
            DataPoint firstPoint = new DataPoint(10.0, this.Band10Samples[(int)position, 1]);
            DataPoint secondPoint = new DataPoint(10.0, this.Band10Samples[(int)position, 2]);
            firstTarget.Points.Add(firstPoint);
            secondTarget.Points.Add(secondPoint);
        }
        if (this.BandCounts[7] > 0)
        {
            position = this.BandCounts[7] / 100.0 * percentile;
            DataPoint firstPoint = new DataPoint(11.0, this.Band11Samples[(int)position, 1]);
            DataPoint secondPoint = new DataPoint(11.0, this.Band11Samples[(int)position, 2]);
            firstTarget.Points.Add(firstPoint);
            secondTarget.Points.Add(secondPoint);
        }
        if (this.BandCounts[8] > 0)
        {
            position = this.BandCounts[8] / 100.0 * percentile;
            DataPoint firstPoint = new DataPoint(12.0, this.Band12Samples[(int)position, 1]);
            DataPoint secondPoint = new DataPoint(12.0, this.Band12Samples[(int)position, 2]);
            firstTarget.Points.Add(firstPoint);
            secondTarget.Points.Add(secondPoint);
        }
        if (this.BandCounts[9] > 0)
        {
            position = this.BandCounts[9] / 100.0 * percentile;
            DataPoint firstPoint = new DataPoint(13.0, this.Band13Samples[(int)position, 1]);
            DataPoint secondPoint = new DataPoint(13.0, this.Band13Samples[(int)position, 2]);
            firstTarget.Points.Add(firstPoint);
            secondTarget.Points.Add(secondPoint);
        }
        if (this.BandCounts[10] > 0)
        {
            position = this.BandCounts[10] / 100.0 * percentile;
            DataPoint firstPoint = new DataPoint(14.0, this.Band14Samples[(int)position, 1]);
            DataPoint secondPoint = new DataPoint(14.0, this.Band14Samples[(int)position, 2]);
            firstTarget.Points.Add(firstPoint);
            secondTarget.Points.Add(secondPoint);
        }
        if (this.BandCounts[11] > 0)
        {
            position = this.BandCounts[11] / 100.0 * percentile;
            DataPoint firstPoint = new DataPoint(15.0, this.Band15Samples[(int)position, 1]);
            DataPoint secondPoint = new DataPoint(15.0, this.Band15Samples[(int)position, 2]);
            firstTarget.Points.Add(firstPoint);
            secondTarget.Points.Add(secondPoint);
        }
        if (this.BandCounts[12] > 0)
        {
            position = this.BandCounts[12] / 100.0 * percentile;
            DataPoint firstPoint = new DataPoint(16.0, this.Band16Samples[(int)position, 1]);
            DataPoint secondPoint = new DataPoint(16.0, this.Band16Samples[(int)position, 2]);
            firstTarget.Points.Add(firstPoint);
            secondTarget.Points.Add(secondPoint);
        }
        if (this.BandCounts[13] > 0)
        {
            // Last band: Band17Samples holds speeds from 16.5 up to but not including 17.5.
            position = this.BandCounts[13] / 100.0 * percentile;
            DataPoint firstPoint = new DataPoint(17.0, this.Band17Samples[(int)position, 1]);
            DataPoint secondPoint = new DataPoint(17.0, this.Band17Samples[(int)position, 2]);
            firstTarget.Points.Add(firstPoint);
            secondTarget.Points.Add(secondPoint);
        }
    }
}
