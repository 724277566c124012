/*
 * Builds chart series from time-stamped source series for the partial ChartColorizer class.
 * MergeSeriesPoints walks one source series together with four companion series, matching points
 * by X (the timestamp). For each match it emits a scatter point whose X is the source value and
 * whose Y is one companion's value, filtered by a time window, a threshold and a range, and
 * colored by a bucket taken from another series. CopyPointsInRange pairs two series by position
 * only, with no alignment. BuildHistogram counts one series' values inside a time window into
 * fixed-width bins and appends one point per bin. In the first two methods the string m chooses
 * which series of each SeriesCopy (CopiedSeries, FirstSeries, SecondSeries or ThirdSeries) is
 * read, and an m matching none of the four lookups adds nothing.
 */
using System;
using System.Data;
using System.Windows.Forms;
using EOLManagerLibrary;
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing;

internal sealed partial class ChartColorizer
{
    /// <summary>
    /// Appends to c one DataPoint per aligned timestamp. X is a's value, Y is lal's value, and Tag
    /// keeps the source point's X, an OLE Automation date. tr..te is an inclusive time window,
    /// vll's value must exceed vdd, lbl's value is range-tested against minv and maxv, and d1's
    /// value placed in mina..maxa picks the color. All indices only move forward, so matches are
    /// found only when every series is sorted by ascending X. Points already in c are kept.
    /// </summary>
    public void MergeSeriesPoints(SeriesCopy a, SeriesCopy lal, SeriesCopy lbl, Series c, DateTime tr, DateTime te, int minv, int maxv, SeriesCopy vll, double vdd, string m, SeriesCopy d1, double mina, double maxa)
    {
        // Width of one color bucket: the mina..maxa span split into DefaultIntervalCount equal
        // parts. For example, with mina 0, maxa 100 and a count of 10, d is 10. When maxa equals
        // mina, d is 0 and the bucket step below falls back to 1.
        double d = (maxa - mina) / DefaultIntervalCount;

        // i indexes a, j indexes lal, l indexes lbl, v indexes vll and k indexes d1. The companion
        // indices live across all iterations of the for loop and only grow, so each companion
        // series is scanned once in total rather than once per source point.
        int j = 0, l = 0, i, k = 0, v = 0;

        // Taken when m equals this lookup string, reading the CopiedSeries of every argument. The
        // three branches that follow repeat the same steps on FirstSeries, SecondSeries and
        // ThirdSeries.
        if (m == StringLookup.GetString(1528218362))
        {
            // i is also advanced inside the body by the alignment steps, and the for loop's i++
            // then moves one further past the point just handled.
            for (i = 0; i < a.CopiedSeries.Points.Count; i++)
            {
                // Once any companion series has no point left at its current index, every
                // remaining source point is skipped and nothing more is added.
                if (lal.CopiedSeries.Points.Count > j && lbl.CopiedSeries.Points.Count > l && vll.CopiedSeries.Points.Count > v && d1.CopiedSeries.Points.Count > k)
                {
                    // Alignment loop: it repeats while a's current X differs from lal's, lbl's or
                    // vll's and every series, d1 included, still has a next point. d1's X is not
                    // part of this test, so d1 is matched only by the steps inside. If a series
                    // reaches its last point first, the loop stops with X values possibly still
                    // unequal, and the indices are used as they are.
                    while ((a.CopiedSeries.Points[i].XValue != lal.CopiedSeries.Points[j].XValue || a.CopiedSeries.Points[i].XValue != lbl.CopiedSeries.Points[l].XValue || a.CopiedSeries.Points[i].XValue != vll.CopiedSeries.Points[v].XValue) && (a.CopiedSeries.Points.Count > (i + 1) && lal.CopiedSeries.Points.Count > (j + 1) && lbl.CopiedSeries.Points.Count > (l + 1) && vll.CopiedSeries.Points.Count > (v + 1) && d1.CopiedSeries.Points.Count > (k + 1)))
                    {
                        // Align lal first. If lal is behind, j steps forward until lal's X reaches
                        // or passes a's X. The second test then sees the new j, so if lal
                        // overshot, a steps forward to catch up.
                        if (a.CopiedSeries.Points[i].XValue != lal.CopiedSeries.Points[j].XValue)
                        {
                            if (a.CopiedSeries.Points[i].XValue > lal.CopiedSeries.Points[j].XValue)
                            {
                                while (a.CopiedSeries.Points[i].XValue > lal.CopiedSeries.Points[j].XValue && lal.CopiedSeries.Points.Count > (j + 1))
                                    j += 1;
                            }

                            if (a.CopiedSeries.Points[i].XValue < lal.CopiedSeries.Points[j].XValue)
                            {
                                // i advances until a's X equals lal's exactly, not until it passes
                                // it. If lal's X never occurs in a, i runs to the last point of a.
                                while (a.CopiedSeries.Points[i].XValue != lal.CopiedSeries.Points[j].XValue && a.CopiedSeries.Points.Count > (i + 1))
                                    i += 1;
                            }
                        }

                        // Align lbl the same way. When a has to catch up, j moves with i so that
                        // lal keeps the offset from a that was set just above.
                        if (a.CopiedSeries.Points[i].XValue != lbl.CopiedSeries.Points[l].XValue)
                        {
                            if (a.CopiedSeries.Points[i].XValue > lbl.CopiedSeries.Points[l].XValue)
                            {
                                // This loop stops only on an equal X or at lbl's last point,
                                // unlike the lal loop, which stops once lal reaches or passes a.
                                // If a's X is absent from lbl, l therefore runs to the end of lbl.
                                while (a.CopiedSeries.Points[i].XValue != lbl.CopiedSeries.Points[l].XValue && lbl.CopiedSeries.Points.Count > (l + 1))
                                    l += 1;
                            }

                            if (a.CopiedSeries.Points[i].XValue < lbl.CopiedSeries.Points[l].XValue)
                            {
                                while (a.CopiedSeries.Points[i].XValue != lbl.CopiedSeries.Points[l].XValue && a.CopiedSeries.Points.Count > (i + 1) && lal.CopiedSeries.Points.Count > (j + 1))
                                {
                                    i += 1;
                                    j += 1;
                                }
                            }
                        }

                        // Align vll. When a has to catch up, j and l move with i to keep their
                        // offsets.
                        if (a.CopiedSeries.Points[i].XValue != vll.CopiedSeries.Points[v].XValue)
                        {
                            if (a.CopiedSeries.Points[i].XValue > vll.CopiedSeries.Points[v].XValue)
                            {
                                while (a.CopiedSeries.Points[i].XValue != vll.CopiedSeries.Points[v].XValue && vll.CopiedSeries.Points.Count > (v + 1))
                                    v += 1;
                            }

                            if (a.CopiedSeries.Points[i].XValue < vll.CopiedSeries.Points[v].XValue)
                            {
                                while (a.CopiedSeries.Points[i].XValue != vll.CopiedSeries.Points[v].XValue && a.CopiedSeries.Points.Count > (i + 1) && lal.CopiedSeries.Points.Count > (j + 1) && lbl.CopiedSeries.Points.Count > (l + 1))
                                {
                                    i += 1;
                                    j += 1;
                                    l += 1;
                                }
                            }
                        }

                        // Align d1. When a has to catch up, j, l and v all move with i.
                        if (a.CopiedSeries.Points[i].XValue != d1.CopiedSeries.Points[k].XValue)
                        {
                            if (a.CopiedSeries.Points[i].XValue > d1.CopiedSeries.Points[k].XValue)
                            {
                                while (a.CopiedSeries.Points[i].XValue != d1.CopiedSeries.Points[k].XValue && d1.CopiedSeries.Points.Count > (k + 1))
                                    k += 1;
                            }

                            if (a.CopiedSeries.Points[i].XValue < d1.CopiedSeries.Points[k].XValue)
                            {
                                while (a.CopiedSeries.Points[i].XValue != d1.CopiedSeries.Points[k].XValue && a.CopiedSeries.Points.Count > (i + 1) && lal.CopiedSeries.Points.Count > (j + 1) && lbl.CopiedSeries.Points.Count > (l + 1) && vll.CopiedSeries.Points.Count > (v + 1))
                                {
                                    i += 1;
                                    j += 1;
                                    l += 1;
                                    v += 1;
                                }
                            }
                        }
                    }

                    // The point is kept only if a's timestamp is inside tr..te inclusive, a and
                    // lal both hold values at their aligned indices, and vll's value is strictly
                    // greater than vdd. A vll value equal to vdd is dropped.
                    if (DateTime.FromOADate(a.CopiedSeries.Points[i].XValue) >= tr && DateTime.FromOADate(a.CopiedSeries.Points[i].XValue) <= te &&
                        a.CopiedSeries.Points[i].IsEmpty == false && lal.CopiedSeries.Points[j].IsEmpty == false && vll != null && vll.CopiedSeries.Points[v].IsEmpty == false && vll.CopiedSeries.Points[v].YValues[0] > vdd)
                    {
                        // The scatter point uses a's value as X and lal's value as Y. Tag carries
                        // the source timestamp, which the plotted X no longer holds.
                        DataPoint p = new DataPoint(a.CopiedSeries.Points[i].YValues[0], lal.CopiedSeries.Points[j].YValues[0]);
                        p.Tag = a.CopiedSeries.Points[i].XValue;

                        // If lbl holds a value at this index, the point must pass the range test
                        // and gets colored. If lbl's point is empty, the point is added with no
                        // range test and no color set here.
                        if (lbl != null && lbl.CopiedSeries.Points[l].IsEmpty == false)
                        {
                            // When minv <= maxv the range is plain and inclusive: with minv 10 and
                            // maxv 20, 15 passes and 25 fails.
                            if (minv <= maxv)
                            {
                                if (lbl.CopiedSeries.Points[l].YValues[0] >= minv && lbl.CopiedSeries.Points[l].YValues[0] <= maxv)
                                {
                                    // The point is added before its color is set; setting Color
                                    // afterwards still affects it, because the collection holds
                                    // this same DataPoint object.
                                    c.Points.Add(p);

                                    int h;
                                    // Bucket from d1's value: with mina 0, d 10 and a d1 value of
                                    // 37, 37 / 10 = 3.7 truncates to 3. A value exactly at maxa
                                    // gives DefaultIntervalCount, one past the last bucket, and is
                                    // pulled back to the last one. h stays within
                                    // 0..DefaultIntervalCount - 1 only while d1 lies within
                                    // mina..maxa.
                                    if (d != 0)
                                    {
                                        h = Convert.ToInt32(Math.Truncate((d1.CopiedSeries.Points[k].YValues[0] - mina) / d));

                                        if (h == DefaultIntervalCount)
                                            h--;
                                    }
                                    else
                                        h = 1;

                                    // The bucket index is passed to GetPaletteColor, and the
                                    // returned color is set on the point.
                                    p.Color = GetPaletteColor(h);
                                }
                            }
                            else
                            {
                                // When minv > maxv the range wraps: a value passes if it is at
                                // least minv or at most maxv. For example, with minv 300 and maxv
                                // 60, 350 and 30 pass while 100 fails.
                                if (lbl.CopiedSeries.Points[l].YValues[0] >= minv || lbl.CopiedSeries.Points[l].YValues[0] <= maxv)
                                {
                                    c.Points.Add(p);

                                    int h;
                                    if (d != 0)
                                    {
                                        // Same bucket rule as in the plain-range case above.
                                        h = Convert.ToInt32(Math.Truncate((d1.CopiedSeries.Points[k].YValues[0] - mina) / d));

                                        if (h == DefaultIntervalCount)
                                            h--;
                                    }
                                    else
                                        h = 1;

                                    p.Color = GetPaletteColor(h);
                                }
                            }
                        }
                        else
                            c.Points.Add(p);
                    }

                    // Each handled source point uses up one point of every companion, so the next
                    // iteration starts one past the current indices. k advances here even when
                    // d1's X was not matched.
                    j += 1;
                    l += 1;
                    v += 1;
                    k += 1;
                }
            }
        }

        // Same steps as the CopiedSeries branch, reading FirstSeries. The indices start from 0
        // here only because a single branch runs per call.
        if (m == StringLookup.GetString(1528218382))
        {
            for (i = 0; i < a.FirstSeries.Points.Count; i++)
            {
                // Once any companion's FirstSeries is used up, the rest of a's points are skipped.
                if (lal.FirstSeries.Points.Count > j && lbl.FirstSeries.Points.Count > l && vll.FirstSeries.Points.Count > v && d1.FirstSeries.Points.Count > k)
                {
                    // Alignment loop on FirstSeries X values, with the same stopping rules as
                    // above; d1 is again left out of the match test.
                    while ((a.FirstSeries.Points[i].XValue != lal.FirstSeries.Points[j].XValue || a.FirstSeries.Points[i].XValue != lbl.FirstSeries.Points[l].XValue || a.FirstSeries.Points[i].XValue != vll.FirstSeries.Points[v].XValue) && (a.FirstSeries.Points.Count > (i + 1) && lal.FirstSeries.Points.Count > (j + 1) && lbl.FirstSeries.Points.Count > (l + 1) && vll.FirstSeries.Points.Count > (v + 1) && d1.FirstSeries.Points.Count > (k + 1)))
                    {
                        if (a.FirstSeries.Points[i].XValue != lal.FirstSeries.Points[j].XValue)
                        {
                            if (a.FirstSeries.Points[i].XValue > lal.FirstSeries.Points[j].XValue)
                            {
                                // lal catches up until it reaches or passes a's X, then a catches
                                // up only on an exact match.
                                while (a.FirstSeries.Points[i].XValue > lal.FirstSeries.Points[j].XValue && lal.FirstSeries.Points.Count > (j + 1))
                                    j += 1;
                            }

                            if (a.FirstSeries.Points[i].XValue < lal.FirstSeries.Points[j].XValue)
                            {
                                while (a.FirstSeries.Points[i].XValue != lal.FirstSeries.Points[j].XValue && a.FirstSeries.Points.Count > (i + 1))
                                    i += 1;
                            }
                        }

                        if (a.FirstSeries.Points[i].XValue != lbl.FirstSeries.Points[l].XValue)
                        {
                            if (a.FirstSeries.Points[i].XValue > lbl.FirstSeries.Points[l].XValue)
                            {
                                while (a.FirstSeries.Points[i].XValue != lbl.FirstSeries.Points[l].XValue && lbl.FirstSeries.Points.Count > (l + 1))
                                    l += 1;
                            }

                            if (a.FirstSeries.Points[i].XValue < lbl.FirstSeries.Points[l].XValue)
                            {
                                // a and lal move together so lal keeps its offset while a reaches
                                // lbl's X.
                                while (a.FirstSeries.Points[i].XValue != lbl.FirstSeries.Points[l].XValue && a.FirstSeries.Points.Count > (i + 1) && lal.FirstSeries.Points.Count > (j + 1))
                                {
                                    i += 1;
                                    j += 1;
                                }
                            }
                        }

                        if (a.FirstSeries.Points[i].XValue != vll.FirstSeries.Points[v].XValue)
                        {
                            if (a.FirstSeries.Points[i].XValue > vll.FirstSeries.Points[v].XValue)
                            {
                                while (a.FirstSeries.Points[i].XValue != vll.FirstSeries.Points[v].XValue && vll.FirstSeries.Points.Count > (v + 1))
                                    v += 1;
                            }

                            if (a.FirstSeries.Points[i].XValue < vll.FirstSeries.Points[v].XValue)
                            {
                                // j and l follow i while a reaches vll's X.
                                while (a.FirstSeries.Points[i].XValue != vll.FirstSeries.Points[v].XValue && a.FirstSeries.Points.Count > (i + 1) && lal.FirstSeries.Points.Count > (j + 1) && lbl.FirstSeries.Points.Count > (l + 1))
                                {
                                    i += 1;
                                    j += 1;
                                    l += 1;
                                }
                            }
                        }

                        if (a.FirstSeries.Points[i].XValue != d1.FirstSeries.Points[k].XValue)
                        {
                            if (a.FirstSeries.Points[i].XValue > d1.FirstSeries.Points[k].XValue)
                            {
                                while (a.FirstSeries.Points[i].XValue != d1.FirstSeries.Points[k].XValue && d1.FirstSeries.Points.Count > (k + 1))
                                    k += 1;
                            }

                            if (a.FirstSeries.Points[i].XValue < d1.FirstSeries.Points[k].XValue)
                            {
                                // j, l and v follow i while a reaches d1's X.
                                while (a.FirstSeries.Points[i].XValue != d1.FirstSeries.Points[k].XValue && a.FirstSeries.Points.Count > (i + 1) && lal.FirstSeries.Points.Count > (j + 1) && lbl.FirstSeries.Points.Count > (l + 1) && vll.FirstSeries.Points.Count > (v + 1))
                                {
                                    i += 1;
                                    j += 1;
                                    l += 1;
                                    v += 1;
                                }
                            }
                        }
                    }

                    // Same filter as above: inclusive tr..te window, values present in a and lal,
                    // and vll strictly above vdd.
                    if (DateTime.FromOADate(a.FirstSeries.Points[i].XValue) >= tr && DateTime.FromOADate(a.FirstSeries.Points[i].XValue) <= te &&
                        a.FirstSeries.Points[i].IsEmpty == false && lal.FirstSeries.Points[j].IsEmpty == false && vll != null && vll.FirstSeries.Points[v].IsEmpty == false && vll.FirstSeries.Points[v].YValues[0] > vdd)
                    {
                        DataPoint p = new DataPoint(a.FirstSeries.Points[i].YValues[0], lal.FirstSeries.Points[j].YValues[0]);
                        p.Tag = a.FirstSeries.Points[i].XValue;

                        // With an empty lbl point the pair is added uncolored and without the
                        // range test.
                        if (lbl != null && lbl.FirstSeries.Points[l].IsEmpty == false)
                        {
                            if (minv <= maxv)
                            {
                                // Plain inclusive range when minv <= maxv.
                                if (lbl.FirstSeries.Points[l].YValues[0] >= minv && lbl.FirstSeries.Points[l].YValues[0] <= maxv)
                                {
                                    c.Points.Add(p);

                                    int h;
                                    if (d != 0)
                                    {
                                        // Bucket index from d1's FirstSeries value; a value
                                        // exactly at maxa is pulled back into the last bucket.
                                        h = Convert.ToInt32(Math.Truncate((d1.FirstSeries.Points[k].YValues[0] - mina) / d));

                                        if (h == DefaultIntervalCount)
                                            h--;
                                    }
                                    else
                                        h = 1;

                                    p.Color = GetPaletteColor(h);
                                }
                            }
                            else
                            {
                                // Wrapping range when minv > maxv: at least minv or at most maxv
                                // passes.
                                if (lbl.FirstSeries.Points[l].YValues[0] >= minv || lbl.FirstSeries.Points[l].YValues[0] <= maxv)
                                {
                                    c.Points.Add(p);

                                    int h;
                                    if (d != 0)
                                    {
                                        h = Convert.ToInt32(Math.Truncate((d1.FirstSeries.Points[k].YValues[0] - mina) / d));

                                        if (h == DefaultIntervalCount)
                                            h--;
                                    }
                                    else
                                        h = 1;

                                    p.Color = GetPaletteColor(h);
                                }
                            }
                        }
                        else
                            c.Points.Add(p);
                    }

                    // Every companion advances by one point per source point, matched or not.
                    j += 1;
                    l += 1;
                    v += 1;
                    k += 1;
                }
            }
        }

        // Same steps as the CopiedSeries branch, reading SecondSeries.
        if (m == StringLookup.GetString(1528218407))
        {
            for (i = 0; i < a.SecondSeries.Points.Count; i++)
            {
                // Stops adding points once any companion's SecondSeries is used up.
                if (lal.SecondSeries.Points.Count > j && lbl.SecondSeries.Points.Count > l && vll.SecondSeries.Points.Count > v && d1.SecondSeries.Points.Count > k)
                {
                    // Alignment on SecondSeries X values; it ends on a full match of lal, lbl and
                    // vll, or when any series reaches its last point.
                    while ((a.SecondSeries.Points[i].XValue != lal.SecondSeries.Points[j].XValue || a.SecondSeries.Points[i].XValue != lbl.SecondSeries.Points[l].XValue || a.SecondSeries.Points[i].XValue != vll.SecondSeries.Points[v].XValue) && (a.SecondSeries.Points.Count > (i + 1) && lal.SecondSeries.Points.Count > (j + 1) && lbl.SecondSeries.Points.Count > (l + 1) && vll.SecondSeries.Points.Count > (v + 1) && d1.SecondSeries.Points.Count > (k + 1)))
                    {
                        if (a.SecondSeries.Points[i].XValue != lal.SecondSeries.Points[j].XValue)
                        {
                            if (a.SecondSeries.Points[i].XValue > lal.SecondSeries.Points[j].XValue)
                            {
                                while (a.SecondSeries.Points[i].XValue > lal.SecondSeries.Points[j].XValue && lal.SecondSeries.Points.Count > (j + 1))
                                    j += 1;
                            }

                            if (a.SecondSeries.Points[i].XValue < lal.SecondSeries.Points[j].XValue)
                            {
                                // a moves forward until its X equals lal's exactly.
                                while (a.SecondSeries.Points[i].XValue != lal.SecondSeries.Points[j].XValue && a.SecondSeries.Points.Count > (i + 1))
                                    i += 1;
                            }
                        }

                        if (a.SecondSeries.Points[i].XValue != lbl.SecondSeries.Points[l].XValue)
                        {
                            if (a.SecondSeries.Points[i].XValue > lbl.SecondSeries.Points[l].XValue)
                            {
                                while (a.SecondSeries.Points[i].XValue != lbl.SecondSeries.Points[l].XValue && lbl.SecondSeries.Points.Count > (l + 1))
                                    l += 1;
                            }

                            if (a.SecondSeries.Points[i].XValue < lbl.SecondSeries.Points[l].XValue)
                            {
                                // j moves with i so lal stays in step while a reaches lbl.
                                while (a.SecondSeries.Points[i].XValue != lbl.SecondSeries.Points[l].XValue && a.SecondSeries.Points.Count > (i + 1) && lal.SecondSeries.Points.Count > (j + 1))
                                {
                                    i += 1;
                                    j += 1;
                                }
                            }
                        }

                        if (a.SecondSeries.Points[i].XValue != vll.SecondSeries.Points[v].XValue)
                        {
                            if (a.SecondSeries.Points[i].XValue > vll.SecondSeries.Points[v].XValue)
                            {
                                while (a.SecondSeries.Points[i].XValue != vll.SecondSeries.Points[v].XValue && vll.SecondSeries.Points.Count > (v + 1))
                                    v += 1;
                            }

                            if (a.SecondSeries.Points[i].XValue < vll.SecondSeries.Points[v].XValue)
                            {
                                // j and l move with i while a reaches vll.
                                while (a.SecondSeries.Points[i].XValue != vll.SecondSeries.Points[v].XValue && a.SecondSeries.Points.Count > (i + 1) && lal.SecondSeries.Points.Count > (j + 1) && lbl.SecondSeries.Points.Count > (l + 1))
                                {
                                    i += 1;
                                    j += 1;
                                    l += 1;
                                }
                            }
                        }

                        if (a.SecondSeries.Points[i].XValue != d1.SecondSeries.Points[k].XValue)
                        {
                            if (a.SecondSeries.Points[i].XValue > d1.SecondSeries.Points[k].XValue)
                            {
                                while (a.SecondSeries.Points[i].XValue != d1.SecondSeries.Points[k].XValue && d1.SecondSeries.Points.Count > (k + 1))
                                    k += 1;
                            }

                            if (a.SecondSeries.Points[i].XValue < d1.SecondSeries.Points[k].XValue)
                            {
                                // j, l and v move with i while a reaches d1.
                                while (a.SecondSeries.Points[i].XValue != d1.SecondSeries.Points[k].XValue && a.SecondSeries.Points.Count > (i + 1) && lal.SecondSeries.Points.Count > (j + 1) && lbl.SecondSeries.Points.Count > (l + 1) && vll.SecondSeries.Points.Count > (v + 1))
                                {
                                    i += 1;
                                    j += 1;
                                    l += 1;
                                    v += 1;
                                }
                            }
                        }
                    }

                    // Inclusive time window, values present in a and lal, and vll strictly above
                    // vdd.
                    if (DateTime.FromOADate(a.SecondSeries.Points[i].XValue) >= tr && DateTime.FromOADate(a.SecondSeries.Points[i].XValue) <= te &&
                        a.SecondSeries.Points[i].IsEmpty == false && lal.SecondSeries.Points[j].IsEmpty == false && vll != null && vll.SecondSeries.Points[v].IsEmpty == false && vll.SecondSeries.Points[v].YValues[0] > vdd)
                    {
                        DataPoint p = new DataPoint(a.SecondSeries.Points[i].YValues[0], lal.SecondSeries.Points[j].YValues[0]);
                        p.Tag = a.SecondSeries.Points[i].XValue;

                        // An empty lbl point skips both the range test and the coloring.
                        if (lbl != null && lbl.SecondSeries.Points[l].IsEmpty == false)
                        {
                            if (minv <= maxv)
                            {
                                if (lbl.SecondSeries.Points[l].YValues[0] >= minv && lbl.SecondSeries.Points[l].YValues[0] <= maxv)
                                {
                                    c.Points.Add(p);

                                    int h;
                                    if (d != 0)
                                    {
                                        // Bucket from d1's SecondSeries value, with the same edge
                                        // rule at maxa.
                                        h = Convert.ToInt32(Math.Truncate((d1.SecondSeries.Points[k].YValues[0] - mina) / d));

                                        if (h == DefaultIntervalCount)
                                            h--;
                                    }
                                    else
                                        h = 1;

                                    p.Color = GetPaletteColor(h);
                                }
                            }
                            else
                            {
                                // Wrapping range test, taken when minv > maxv.
                                if (lbl.SecondSeries.Points[l].YValues[0] >= minv || lbl.SecondSeries.Points[l].YValues[0] <= maxv)
                                {
                                    c.Points.Add(p);

                                    int h;
                                    if (d != 0)
                                    {
                                        h = Convert.ToInt32(Math.Truncate((d1.SecondSeries.Points[k].YValues[0] - mina) / d));

                                        if (h == DefaultIntervalCount)
                                            h--;
                                    }
                                    else
                                        h = 1;

                                    p.Color = GetPaletteColor(h);
                                }
                            }
                        }
                        else
                            c.Points.Add(p);
                    }

                    // One step of every companion per source point.
                    j += 1;
                    l += 1;
                    v += 1;
                    k += 1;
                }
            }
        }

        // Same steps as the CopiedSeries branch, reading ThirdSeries, except for the filter below.
        if (m == StringLookup.GetString(1528218431))
        {
            for (i = 0; i < a.ThirdSeries.Points.Count; i++)
            {
                // Stops once any companion's ThirdSeries is used up.
                if (lal.ThirdSeries.Points.Count > j && lbl.ThirdSeries.Points.Count > l && vll.ThirdSeries.Points.Count > v && d1.ThirdSeries.Points.Count > k)
                {
                    // Alignment on ThirdSeries X values, with the same stopping rules.
                    while ((a.ThirdSeries.Points[i].XValue != lal.ThirdSeries.Points[j].XValue || a.ThirdSeries.Points[i].XValue != lbl.ThirdSeries.Points[l].XValue || a.ThirdSeries.Points[i].XValue != vll.ThirdSeries.Points[v].XValue) && (a.ThirdSeries.Points.Count > (i + 1) && lal.ThirdSeries.Points.Count > (j + 1) && lbl.ThirdSeries.Points.Count > (l + 1) && vll.ThirdSeries.Points.Count > (v + 1) && d1.ThirdSeries.Points.Count > (k + 1)))
                    {
                        if (a.ThirdSeries.Points[i].XValue != lal.ThirdSeries.Points[j].XValue)
                        {
                            if (a.ThirdSeries.Points[i].XValue > lal.ThirdSeries.Points[j].XValue)
                            {
                                while (a.ThirdSeries.Points[i].XValue > lal.ThirdSeries.Points[j].XValue && lal.ThirdSeries.Points.Count > (j + 1))
                                    j += 1;
                            }

                            if (a.ThirdSeries.Points[i].XValue < lal.ThirdSeries.Points[j].XValue)
                            {
                                // a moves forward until its X equals lal's exactly.
                                while (a.ThirdSeries.Points[i].XValue != lal.ThirdSeries.Points[j].XValue && a.ThirdSeries.Points.Count > (i + 1))
                                    i += 1;
                            }
                        }

                        if (a.ThirdSeries.Points[i].XValue != lbl.ThirdSeries.Points[l].XValue)
                        {
                            if (a.ThirdSeries.Points[i].XValue > lbl.ThirdSeries.Points[l].XValue)
                            {
                                while (a.ThirdSeries.Points[i].XValue != lbl.ThirdSeries.Points[l].XValue && lbl.ThirdSeries.Points.Count > (l + 1))
                                    l += 1;
                            }

                            if (a.ThirdSeries.Points[i].XValue < lbl.ThirdSeries.Points[l].XValue)
                            {
                                // j follows i while a reaches lbl's X.
                                while (a.ThirdSeries.Points[i].XValue != lbl.ThirdSeries.Points[l].XValue && a.ThirdSeries.Points.Count > (i + 1) && lal.ThirdSeries.Points.Count > (j + 1))
                                {
                                    i += 1;
                                    j += 1;
                                }
                            }
                        }

                        if (a.ThirdSeries.Points[i].XValue != vll.ThirdSeries.Points[v].XValue)
                        {
                            if (a.ThirdSeries.Points[i].XValue > vll.ThirdSeries.Points[v].XValue)
                            {
                                while (a.ThirdSeries.Points[i].XValue != vll.ThirdSeries.Points[v].XValue && vll.ThirdSeries.Points.Count > (v + 1))
                                    v += 1;
                            }

                            if (a.ThirdSeries.Points[i].XValue < vll.ThirdSeries.Points[v].XValue)
                            {
                                // j and l follow i while a reaches vll's X.
                                while (a.ThirdSeries.Points[i].XValue != vll.ThirdSeries.Points[v].XValue && a.ThirdSeries.Points.Count > (i + 1) && lal.ThirdSeries.Points.Count > (j + 1) && lbl.ThirdSeries.Points.Count > (l + 1))
                                {
                                    i += 1;
                                    j += 1;
                                    l += 1;
                                }
                            }
                        }

                        if (a.ThirdSeries.Points[i].XValue != d1.ThirdSeries.Points[k].XValue)
                        {
                            if (a.ThirdSeries.Points[i].XValue > d1.ThirdSeries.Points[k].XValue)
                            {
                                while (a.ThirdSeries.Points[i].XValue != d1.ThirdSeries.Points[k].XValue && d1.ThirdSeries.Points.Count > (k + 1))
                                    k += 1;
                            }

                            if (a.ThirdSeries.Points[i].XValue < d1.ThirdSeries.Points[k].XValue)
                            {
                                // j, l and v follow i while a reaches d1's X.
                                while (a.ThirdSeries.Points[i].XValue != d1.ThirdSeries.Points[k].XValue && a.ThirdSeries.Points.Count > (i + 1) && lal.ThirdSeries.Points.Count > (j + 1) && lbl.ThirdSeries.Points.Count > (l + 1) && vll.ThirdSeries.Points.Count > (v + 1))
                                {
                                    i += 1;
                                    j += 1;
                                    l += 1;
                                    v += 1;
                                }
                            }
                        }
                    }

                    // Unlike the other three branches, this test has no tr..te window. Every
                    // aligned ThirdSeries point with values in a and lal and vll above vdd is
                    // considered, whatever its timestamp.
                    if (a.ThirdSeries.Points[i].IsEmpty == false && lal.ThirdSeries.Points[j].IsEmpty == false && vll != null && vll.ThirdSeries.Points[v].IsEmpty == false && vll.ThirdSeries.Points[v].YValues[0] > vdd)
                    {
                        DataPoint p = new DataPoint(a.ThirdSeries.Points[i].YValues[0], lal.ThirdSeries.Points[j].YValues[0]);
                        p.Tag = a.ThirdSeries.Points[i].XValue;

                        // An empty lbl point means the point is added with no range test or color.
                        if (lbl != null && lbl.ThirdSeries.Points[l].IsEmpty == false)
                        {
                            if (minv <= maxv)
                            {
                                if (lbl.ThirdSeries.Points[l].YValues[0] >= minv && lbl.ThirdSeries.Points[l].YValues[0] <= maxv)
                                {
                                    c.Points.Add(p);

                                    int h;
                                    if (d != 0)
                                    {
                                        // Bucket from d1's ThirdSeries value; a value exactly at
                                        // maxa goes into the last bucket.
                                        h = Convert.ToInt32(Math.Truncate((d1.ThirdSeries.Points[k].YValues[0] - mina) / d));

                                        if (h == DefaultIntervalCount)
                                            h--;
                                    }
                                    else
                                        h = 1;

                                    p.Color = GetPaletteColor(h);
                                }
                            }
                            else
                            {
                                // Wrapping range test, taken when minv > maxv.
                                if (lbl.ThirdSeries.Points[l].YValues[0] >= minv || lbl.ThirdSeries.Points[l].YValues[0] <= maxv)
                                {
                                    c.Points.Add(p);

                                    int h;
                                    if (d != 0)
                                    {
                                        h = Convert.ToInt32(Math.Truncate((d1.ThirdSeries.Points[k].YValues[0] - mina) / d));

                                        if (h == DefaultIntervalCount)
                                            h--;
                                    }
                                    else
                                        h = 1;

                                    p.Color = GetPaletteColor(h);
                                }
                            }
                        }
                        else
                            c.Points.Add(p);
                    }

                    // One step of every companion per source point.
                    j += 1;
                    l += 1;
                    v += 1;
                    k += 1;
                }
            }
        }
    }

    /// <summary>
    /// Appends to va one point per index i, pairing a and lal by position rather than by X. X is
    /// a's value, Y is lal's value at the same index, and Tag holds a's timestamp. No alignment is
    /// done, so lal needs at least as many points as a in the chosen series, and the pairing
    /// reflects one moment only when both series share timestamps point for point.
    /// </summary>
    public void CopyPointsInRange(SeriesCopy a, SeriesCopy lal, Series va, DateTime tr, DateTime te, string m)
    {
        int i;

        // m picks the series exactly as in MergeSeriesPoints.
        if (m == StringLookup.GetString(1528218362))
        {
            for (i = 0; i < a.CopiedSeries.Points.Count; i++)
            {
                // Inclusive window on a's timestamp, and both a and lal must hold a value at index
                // i.
                if (DateTime.FromOADate(a.CopiedSeries.Points[i].XValue) >= tr && DateTime.FromOADate(a.CopiedSeries.Points[i].XValue) <= te &&
                    a.CopiedSeries.Points[i].IsEmpty == false && lal.CopiedSeries.Points[i].IsEmpty == false)
                {
                    DataPoint p = new DataPoint(a.CopiedSeries.Points[i].YValues[0], lal.CopiedSeries.Points[i].YValues[0]);
                    p.Tag = a.CopiedSeries.Points[i].XValue;

                    va.Points.Add(p);
                }

            }
        }

        if (m == StringLookup.GetString(1528218382))
        {
            // FirstSeries branch, with the same window and empty-point tests.
            for (i = 0; i < a.FirstSeries.Points.Count; i++)
            {
                if (DateTime.FromOADate(a.FirstSeries.Points[i].XValue) >= tr && DateTime.FromOADate(a.FirstSeries.Points[i].XValue) <= te &&
                    a.FirstSeries.Points[i].IsEmpty == false && lal.FirstSeries.Points[i].IsEmpty == false)
                {
                    DataPoint p = new DataPoint(a.FirstSeries.Points[i].YValues[0], lal.FirstSeries.Points[i].YValues[0]);
                    p.Tag = a.FirstSeries.Points[i].XValue;

                    va.Points.Add(p);
                }

            }
        }

        if (m == StringLookup.GetString(1528218407))
        {
            // SecondSeries branch, with the same window and empty-point tests.
            for (i = 0; i < a.SecondSeries.Points.Count; i++)
            {
                if (DateTime.FromOADate(a.SecondSeries.Points[i].XValue) >= tr && DateTime.FromOADate(a.SecondSeries.Points[i].XValue) <= te &&
                    a.SecondSeries.Points[i].IsEmpty == false && lal.SecondSeries.Points[i].IsEmpty == false)
                {
                    DataPoint p = new DataPoint(a.SecondSeries.Points[i].YValues[0], lal.SecondSeries.Points[i].YValues[0]);
                    p.Tag = a.SecondSeries.Points[i].XValue;

                    va.Points.Add(p);
                }

            }
        }

        if (m == StringLookup.GetString(1528218431))
        {
            // The ThirdSeries branch copies every index, with no time window and no empty-point
            // test.
            for (i = 0; i < a.ThirdSeries.Points.Count; i++)
            {
                DataPoint p = new DataPoint(a.ThirdSeries.Points[i].YValues[0], lal.ThirdSeries.Points[i].YValues[0]);
                p.Tag = a.ThirdSeries.Points[i].XValue;

                va.Points.Add(p);

            }
        }
    }

    /// <summary>
    /// Bins the values of a.CopiedSeries that fall inside t1..t2 into bins of width intervalo. One
    /// point per bin is appended to b, with the bin's center as X and its count as Y. min and max
    /// return the value range widened outward to whole multiples of intervalo. intervalo must be
    /// positive for the bin loop to advance.
    /// </summary>
    public void BuildHistogram(SeriesCopy a, Series b, out double min, out double max, double intervalo, DateTime t1, DateTime t2, int tipo, bool planilha)
    {
        // Start both at the extremes so the first kept value sets each. If no point falls in the
        // window they stay extreme (or become infinite) through the rounding, the bin loop does
        // not run and b gets no points.
        min = Double.MaxValue;
        max = Double.MinValue;

        DataPoint p;
        double f, ff;
        int k;

        // Working copy of only the windowed, non-empty points, which the bin loop scans for every
        // bin.
        Series c = new Series();

        int points = 0;

        for (k = 0; k < a.CopiedSeries.Points.Count; k++)
        {
            p = a.CopiedSeries.Points[k];

            // The window is inclusive on both ends, and empty points are excluded.
            if (DateTime.FromOADate(p.XValue) >= t1 && DateTime.FromOADate(p.XValue) <= t2 && p.IsEmpty == false)
            {
                // The copy takes X and the first Y value only.
                DataPoint pnovo = new DataPoint(p.XValue, p.YValues[0]);

                c.Points.Add(pnovo);

                if (p.YValues[0] > max)
                    max = p.YValues[0];

                if (p.YValues[0] < min)
                    min = p.YValues[0];

                points++;
            }
        }

        // Widen the range to whole bins: with intervalo 5 and values from 3 to 17, min becomes 0
        // and max becomes 20.
        min = Math.Floor(min / intervalo) * intervalo;
        max = Math.Ceiling(max / intervalo) * intervalo;

        // One pass per bin start f, from min up to and including max, so the last bin starts at
        // max itself. With min 0, max 20 and intervalo 5, bins start at 0, 5, 10, 15 and 20.
        for (f = min, ff = 0; f <= max; ff++)
        {
            int x = 0;

            // Every bin rescans all kept points, so the work grows with bins times points.
            foreach (DataPoint x1 in c.Points)
            {
                double tmp = f + intervalo;
                // The bin is half-open, f <= value < f + intervalo: a value of 5 falls in the bin
                // starting at 5, not the one starting at 0.
                if (x1.YValues[0] >= f && x1.YValues[0] < tmp)
                {
                    // With planilha set, each point adds 6 to the bin instead of 1.
                    if (planilha)
                        x = x + 6;
                    else
                        x++;
                }
                else
                {
                    // A bin whose upper edge passes max also takes values up to that edge, so
                    // max itself is counted once.
                    if (tmp > max && x1.YValues[0] >= f && x1.YValues[0] <= tmp)
                    {
                        if (planilha)
                            x = x + 6;
                        else
                            x++;
                    }
                }
            }

            // Bin point at the bin's center: with f 10 and intervalo 5 it goes at X 12.5 with the
            // count as Y. b is not cleared, so these points follow any it already holds.
            b.Points.AddXY(f + (intervalo / 2), x);
            // f grows by repeated addition of intervalo rather than being recomputed from min, so
            // later bin starts carry accumulated floating-point rounding.
            f += intervalo;
        }
    }

}
