/*
 * Assigns colors to chart series and their data points, and pads and shifts the time axis of the
 * filtered series. A series gets a fixed color from a table of lookup descriptions, and its points
 * get colors from a fifteen-entry palette, either by position or by value band. Any index outside
 * that palette comes back white, and white marks a point for RemoveWhitePoints to drop, while the
 * padding methods add white points at ten-minute steps. ShiftSeriesTime moves the copied series by
 * a computed offset, rebuilds the hourly and daily averages from the moved times and then moves
 * the filtered series.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing;
using System.Data;
using EOLManagerLibrary;

internal sealed partial class ChartColorizer
{
    /// <summary>
    /// Series.Tag must hold a DatosEnColumna, or the cast or the property read throws. Its
    /// DescripcionFija is upper-cased and then tested against each lookup string in turn with an
    /// ordinal, case-sensitive equality. The first match wins, so a description listed twice can
    /// only ever get its first color. Several descriptions share the same RGB value. A description
    /// that matches nothing gets a fresh random color from the random field, with each channel
    /// drawn from 0 to 255, so calling again can give a different color.
    /// </summary>
    public Color GetSeriesColor2(Series series)
    {
        String description = ((DatosEnColumna)series.Tag).DescripcionFija.ToUpper();
        if (description == StringLookup.GetString(1528176104)) return Color.FromArgb(180, 50, 255);
        if (description == StringLookup.GetString(1528233277)) return Color.FromArgb(0, 50, 0);
        if (description == StringLookup.GetString(1528193949)) return Color.FromArgb(50, 100, 50);
        if (description == StringLookup.GetString(1528176122)) return Color.FromArgb(200, 100, 0);
        if (description == StringLookup.GetString(1528194005)) return Color.FromArgb(255, 0, 100);
        if (description == StringLookup.GetString(1528193971)) return Color.FromArgb(36, 170, 115);
        if (description == StringLookup.GetString(1528193984)) return Color.FromArgb(0, 0, 255);
        if (description == StringLookup.GetString(1528176138)) return Color.FromArgb(60, 50, 255);
        if (description == StringLookup.GetString(1528233289)) return Color.FromArgb(255, 0, 255);
        if (description == StringLookup.GetString(1528194021)) return Color.FromArgb(50, 0, 0);
        if (description == StringLookup.GetString(1528176151)) return Color.FromArgb(200, 200, 200);
        if (description == StringLookup.GetString(1528175645)) return Color.FromArgb(140, 0, 160);
        if (description == StringLookup.GetString(1528194043)) return Color.FromArgb(0, 90, 255);
        if (description == StringLookup.GetString(1528175624)) return Color.FromArgb(75, 30, 255);
        if (description == StringLookup.GetString(1528233301)) return Color.FromArgb(60, 130, 220);
        if (description == StringLookup.GetString(1528175661)) return Color.FromArgb(0, 50, 0);
        if (description == StringLookup.GetString(1528176167)) return Color.FromArgb(255, 0, 0);
        if (description == StringLookup.GetString(1528175700)) return Color.FromArgb(10, 100, 255);
        if (description == StringLookup.GetString(1528174828)) return Color.FromArgb(0, 0, 150);
        if (description == StringLookup.GetString(1528233313)) return Color.FromArgb(255, 0, 0);
        if (description == StringLookup.GetString(1528175716)) return Color.FromArgb(150, 0, 0);
        if (description == StringLookup.GetString(1528176183)) return Color.FromArgb(100, 0, 0);
        if (description == StringLookup.GetString(1528175759)) return Color.FromArgb(180, 65, 156);
        if (description == StringLookup.GetString(1528233325)) return Color.FromArgb(255, 130, 36);
        if (description == StringLookup.GetString(1528175775)) return Color.FromArgb(36, 120, 165);
        if (description == StringLookup.GetString(1528176199)) return Color.FromArgb(150, 190, 0);
        if (description == StringLookup.GetString(1528175814)) return Color.FromArgb(0, 190, 80);
        if (description == StringLookup.GetString(1528233337)) return Color.FromArgb(30, 100, 163);
        if (description == StringLookup.GetString(1528175830)) return Color.FromArgb(200, 0, 0);
        if (description == StringLookup.GetString(1528176215)) return Color.FromArgb(50, 100, 100);
        if (description == StringLookup.GetString(1528175865)) return Color.FromArgb(60, 60, 200);
        if (description == StringLookup.GetString(1528233349)) return Color.FromArgb(180, 0, 0);
        if (description == StringLookup.GetString(1528175881)) return Color.FromArgb(50, 160, 35);
        if (description == StringLookup.GetString(1528176231)) return Color.FromArgb(200, 100, 70);
        if (description == StringLookup.GetString(1528175920)) return Color.FromArgb(180, 200, 50);
        if (description == StringLookup.GetString(1528233361)) return Color.FromArgb(0, 200, 200);
        if (description == StringLookup.GetString(1528175936)) return Color.FromArgb(120, 70, 70);
        if (description == StringLookup.GetString(1528176247)) return Color.FromArgb(0, 100, 100);
        if (description == StringLookup.GetString(1528175979)) return Color.FromArgb(0, 200, 0);
        if (description == StringLookup.GetString(1528233373)) return Color.FromArgb(150, 100, 0);
        if (description == StringLookup.GetString(1528175995)) return Color.FromArgb(255, 200, 30);
        if (description == StringLookup.GetString(1528176263)) return Color.FromArgb(100, 200, 60);
        if (description == StringLookup.GetString(1528176034)) return Color.FromArgb(255, 120, 0);
        if (description == StringLookup.GetString(1528233385)) return Color.FromArgb(70, 100, 100);
        if (description == StringLookup.GetString(1528176050)) return Color.FromArgb(200, 150, 0);
        if (description == StringLookup.GetString(1528176279)) return Color.FromArgb(0, 0, 100);
        if (description == StringLookup.GetString(1528176091)) return Color.FromArgb(150, 30, 255);
        if (description == StringLookup.GetString(1528197379)) return Color.FromArgb(50, 50, 180);
        if (description == StringLookup.GetString(1528176292)) return Color.FromArgb(170, 170, 70);
        if (description == StringLookup.GetString(1528176314)) return Color.FromArgb(20, 120, 90);
        if (description == StringLookup.GetString(1528176330)) return Color.FromArgb(100, 80, 0);
        if (description == StringLookup.GetString(1528197391)) return Color.FromArgb(170, 10, 70);
        if (description == StringLookup.GetString(1528176346)) return Color.FromArgb(130, 163, 20);
        if (description == StringLookup.GetString(1528176360)) return Color.FromArgb(60, 160, 80);
        if (description == StringLookup.GetString(1528176376)) return Color.FromArgb(180, 80, 180);
        if (description == StringLookup.GetString(1528176392)) return Color.FromArgb(180, 50, 255);
        if (description == StringLookup.GetString(1528197403)) return Color.FromArgb(255, 143, 180);
        if (description == StringLookup.GetString(1528176407)) return Color.FromArgb(200, 0, 20);
        if (description == StringLookup.GetString(1528176426)) return Color.FromArgb(150, 100, 0);
        if (description == StringLookup.GetString(1528176443)) return Color.FromArgb(0, 0, 0);
        if (description == StringLookup.GetString(1528197412)) return Color.FromArgb(150, 100, 0);
        if (description == StringLookup.GetString(1528176456)) return Color.FromArgb(200, 60, 60);
        if (description == StringLookup.GetString(1528176479)) return Color.FromArgb(200, 50, 0);
        if (description == StringLookup.GetString(1528176492)) return Color.FromArgb(190, 60, 50);
        if (description == StringLookup.GetString(1528197425)) return Color.FromArgb(200, 0, 170);
        if (description == StringLookup.GetString(1528176509)) return Color.FromArgb(0, 0, 200);
        if (description == StringLookup.GetString(1528176528)) return Color.FromArgb(80, 30, 130);
        if (description == StringLookup.GetString(1528176545)) return Color.FromArgb(180, 100, 50);
        if (description == StringLookup.GetString(1528197442)) return Color.FromArgb(0, 150, 0);
        if (description == StringLookup.GetString(1528176566)) return Color.FromArgb(6, 100, 152);
        if (description == StringLookup.GetString(1528176581)) return Color.FromArgb(77, 160, 60);
        if (description == StringLookup.GetString(1528176602)) return Color.FromArgb(150, 30, 30);
        if (description == StringLookup.GetString(1528197455)) return Color.FromArgb(255, 120, 0);
        if (description == StringLookup.GetString(1528176619)) return Color.FromArgb(50, 50, 100);
        if (description == StringLookup.GetString(1528176638)) return Color.FromArgb(50, 160, 35);
        if (description == StringLookup.GetString(1528174607)) return Color.FromArgb(75, 30, 255);
        if (description == StringLookup.GetString(1528174620)) return Color.FromArgb(110, 100, 5);
        if (description == StringLookup.GetString(1528174632)) return Color.FromArgb(255, 150, 35);
        if (description == StringLookup.GetString(1528174644)) return Color.FromArgb(0, 100, 0);
        if (description == StringLookup.GetString(1528174656)) return Color.FromArgb(60, 50, 255);
        if (description == StringLookup.GetString(1528174668)) return Color.FromArgb(255, 150, 0);
        if (description == StringLookup.GetString(1528174680)) return Color.FromArgb(30, 50, 210);
        if (description == StringLookup.GetString(1528174692)) return Color.FromArgb(200, 8, 66);
        if (description == StringLookup.GetString(1528174704)) return Color.FromArgb(50, 120, 100);
        if (description == StringLookup.GetString(1528174716)) return Color.FromArgb(30, 75, 255);
        if (description == StringLookup.GetString(1528174734)) return Color.FromArgb(170, 170, 60);
        if (description == StringLookup.GetString(1528174744)) return Color.FromArgb(160, 77, 70);
        if (description == StringLookup.GetString(1528174762)) return Color.FromArgb(10, 170, 80);
        if (description == StringLookup.GetString(1528174772)) return Color.FromArgb(200, 255, 0);
        if (description == StringLookup.GetString(1528174790)) return Color.FromArgb(120, 50, 100);
        if (description == StringLookup.GetString(1528174800)) return Color.FromArgb(100, 255, 25);
        if (description == StringLookup.GetString(1528174818)) return Color.FromArgb(255, 0, 120);
        else return Color.FromArgb(random.Next(0, 256), random.Next(0, 256), random.Next(0, 256));
    }

    /// <summary>
    /// Colors consecutive runs of pointsPerGroup points with palette entries 0, 1, 2 and so on. For
    /// example, with pointsPerGroup = 3, indexes 0 to 2 get entry 0 and indexes 3 to 5 get entry 1.
    /// </summary>
    public void ColorPointsByGroup(Series series, int pointsPerGroup)
    {
        int group = 0;
        Color color = GetPaletteColor(0);
        for (int index = 0; index < series.Points.Count; index++)
        {
            // Index grows by one each pass, so index / pointsPerGroup rises by at most one at a
            // time, and one increment of group keeps step with it.
            if (index / pointsPerGroup > group)
            {
                group++;
                // The group is capped at DefaultIntervalCount - 1, so all points past the last
                // full group share the last color.
                if (group >= DefaultIntervalCount) { group = DefaultIntervalCount - 1; }
                color = GetPaletteColor(group);
            }
            series.Points[index].Color = color;
        }
    }

    /// <summary>
    /// Walks source.CopiedSeries and takes only the points whose X time lies in the half-open range
    /// [start, end). Each of those points gets a palette color by the band its Y value falls in.
    /// The k-th matching source point colors series.Points[k], so series must hold those same
    /// points in the same order, one for each match.
    /// </summary>
    public void ColorPointsByRange(Series series, SeriesCopy source, double minimum, double maximum, DateTime start, DateTime end)
    {
        int targetIndex = 0;
        // Splits [minimum, maximum] into DefaultIntervalCount equal bands. For example, minimum 0,
        // maximum 150 and 15 intervals give a band width of 10.
        double bandWidth = (maximum - minimum) / DefaultIntervalCount;
        for (int index = 0; index < source.CopiedSeries.Points.Count; index++)
        {
            if (DateTime.FromOADate(source.CopiedSeries.Points[index].XValue) >= start && DateTime.FromOADate(source.CopiedSeries.Points[index].XValue) < end)
            {
                // Truncation goes toward zero. With the example above, Y = 37 gives band 3, and Y
                // = -4 gives -0.4, which truncates to band 0. A Y value a full band width or more
                // below minimum gives a negative band, which GetPaletteColor maps to white.
                int band = Convert.ToInt32(Math.Truncate((source.CopiedSeries.Points[index].YValues[0] - minimum) / bandWidth));
                // A Y value at or above maximum lands in the last band rather than past it. With
                // the example above, Y = 150 gives 15, which is clamped to 14.
                if (band >= DefaultIntervalCount) { band = DefaultIntervalCount - 1; }
                series.Points[targetIndex].Color = GetPaletteColor(band);
                targetIndex++;
            }
        }
    }

    /// <summary>
    /// Covers indexes 0 through 14, all fully opaque. Any other index, negative or beyond 14,
    /// returns the named Color.White, which is the value the white-point checks compare against.
    /// </summary>
    public Color GetPaletteColor(int index)
    {
        switch (index)
        {
            case 0: return Color.FromArgb(255, 0, 0, 128);
            case 1: return Color.FromArgb(255, 0, 0, 255);
            case 2: return Color.FromArgb(255, 0, 128, 255);
            case 3: return Color.FromArgb(255, 0, 255, 255);
            case 4: return Color.FromArgb(255, 128, 255, 255);
            case 5: return Color.FromArgb(255, 0, 128, 0);
            case 6: return Color.FromArgb(255, 0, 255, 0);
            case 7: return Color.FromArgb(255, 128, 255, 0);
            case 8: return Color.FromArgb(255, 255, 255, 0);
            case 9: return Color.FromArgb(255, 255, 255, 128);
            case 10: return Color.FromArgb(255, 128, 0, 0);
            case 11: return Color.FromArgb(255, 255, 0, 0);
            case 12: return Color.FromArgb(255, 255, 0, 128);
            case 13: return Color.FromArgb(255, 255, 0, 255);
            case 14: return Color.FromArgb(255, 255, 128, 255);
            default: return Color.White;
        }
    }

    /// <summary>
    /// Removes every point whose color equals Color.White from FilteredSeries and then from
    /// MarkerSeriesBottom. System.Drawing Color equality also compares the named-color state. A
    /// point colored Color.FromArgb(255, 255, 255, 255) therefore looks white but does not match
    /// and stays.
    /// </summary>
    public void RemoveWhitePoints()
    {
        for (int index = 0; index < FilteredSeries.Points.Count; index++)
        {
            if (FilteredSeries.Points[index].Color == Color.White)
            {
                FilteredSeries.Points.RemoveAt(index);
                // Stepping back after RemoveAt makes the loop re-test the point that moved into
                // this slot; without it, that point would be skipped.
                index--;
            }
        }
        for (int markerIndex = 0; markerIndex < MarkerSeriesBottom.Points.Count; markerIndex++)
        {
            if (MarkerSeriesBottom.Points[markerIndex].Color == Color.White)
            {
                MarkerSeriesBottom.Points.RemoveAt(markerIndex);
                markerIndex--;
            }
        }
    }

    /// <summary>
    /// Inserts white gap points, each with Y = 1, at ten-minute steps after start that lie strictly
    /// before the first filtered point. For example, start 08:00 and a first point at 08:35 give
    /// gaps at 08:10, 08:20 and 08:30.
    /// </summary>
    public void PadStartWithGaps(DateTime start)
    {
        DateTime firstTime = DateTime.Today;
        // When FilteredSeries has no points, padding runs up to midnight at the start of today.
        if (FilteredSeries.Points != null && FilteredSeries.Points.Count > 0) { firstTime = DateTime.FromOADate(FilteredSeries.Points[0].XValue); }
        int insertIndex = 0;
        while (start.AddMinutes(10) < firstTime)
        {
            start = start.AddMinutes(10);
            DataPoint gap = new DataPoint();
            gap.SetValueXY(start, 1);
            gap.Color = Color.White;
            // The insert position moves forward after each insert, so the gaps stay in rising time
            // order ahead of the existing points.
            FilteredSeries.Points.Insert(insertIndex, gap);
            insertIndex++;
        }
    }

    /// <summary>
    /// FilteredSeries must hold at least one point, because the last point is read before the loop.
    /// White gaps with Y = 1 are appended every ten minutes until the last point's time is at or
    /// past end. The last gap can pass end: with a last point at 17:45 and end at 18:00, gaps are
    /// added at 17:55 and 18:05.
    /// </summary>
    public void PadEndWithGaps(DateTime end)
    {
        DateTime lastTime = DateTime.FromOADate(FilteredSeries.Points[FilteredSeries.Points.Count - 1].XValue);
        while (DateTime.FromOADate(FilteredSeries.Points[FilteredSeries.Points.Count - 1].XValue) < end)
        {
            lastTime = lastTime.AddMinutes(10);
            DataPoint gap = new DataPoint();
            gap.SetValueXY(lastTime, 1);
            gap.Color = Color.White;
            FilteredSeries.Points.Add(gap);
        }
    }

    /// <summary>
    /// Each code string is read by fixed position: the character at index 3 is the sign, characters
    /// 4 to 5 are hours and characters 7 to 8 are minutes. int.Parse throws if those characters are
    /// not digits, and Substring throws on a shorter string.
    /// </summary>
    public void ShiftSeriesTime(String sign, int hours, int minutes)
    {
        String secondarySign = GetSecondaryCode().Substring(3, 1);
        TimeSpan requested, primaryShift;
        int seriesIndex, pointIndex, filteredIndex;
        TimeSpan shift, secondaryOffset, primaryOffset;
        DateTime time;
        double shiftSeconds;
        int secondaryHours, secondaryMinutes, primaryHours, primaryMinutes;

        secondaryHours = int.Parse(GetSecondaryCode().Substring(4, 2));
        secondaryMinutes = int.Parse(GetSecondaryCode().Substring(7, 2));
        secondaryOffset = new TimeSpan(secondaryHours, secondaryMinutes, 0);
        requested = new TimeSpan(hours, minutes, 0);

        shift = requested;
        // Of the four sign pairings, at most one can match. If sign or secondarySign equals
        // neither lookup value, shift stays at the requested span. For example, requested 2:00 and
        // offset 1:00 with both signs equal to the first value give -(2:00 - 1:00) = -1:00.
        if (secondarySign == StringLookup.GetString(1528217980) && sign == StringLookup.GetString(1528217980)) shift = -(requested - secondaryOffset);
        if (secondarySign == StringLookup.GetString(1528218452) && sign == StringLookup.GetString(1528218452)) shift = requested - secondaryOffset;
        if (secondarySign == StringLookup.GetString(1528218452) && sign == StringLookup.GetString(1528217980)) shift = -requested - secondaryOffset;
        if (secondarySign == StringLookup.GetString(1528217980) && sign == StringLookup.GetString(1528218452)) shift = requested + secondaryOffset;
        shiftSeconds = shift.TotalSeconds;

        String primarySign = GetPrimaryCode().Substring(3, 1);
        primaryHours = int.Parse(GetPrimaryCode().Substring(4, 2));
        primaryMinutes = int.Parse(GetPrimaryCode().Substring(7, 2));
        primaryOffset = new TimeSpan(primaryHours, primaryMinutes, 0);
        primaryShift = requested;
        if (primarySign == StringLookup.GetString(1528217980) && sign == StringLookup.GetString(1528217980)) primaryShift = -(requested - primaryOffset);
        if (primarySign == StringLookup.GetString(1528218452) && sign == StringLookup.GetString(1528218452)) primaryShift = requested - primaryOffset;
        if (primarySign == StringLookup.GetString(1528218452) && sign == StringLookup.GetString(1528217980)) primaryShift = -requested - primaryOffset;
        if (primarySign == StringLookup.GetString(1528217980) && sign == StringLookup.GetString(1528218452)) primaryShift = requested + primaryOffset;
        // The same rule is applied with the primary code, but its result is only stored in
        // SpareValueTwo, in seconds. Only the secondary result moves any points.
        SpareValueTwo = primaryShift.TotalSeconds;

        // Every point of every copied series is moved by shiftSeconds through an OLE Automation
        // date round trip.
        for (seriesIndex = 0; seriesIndex < SeriesGroups.Count; seriesIndex++)
        {
            for (pointIndex = 0; pointIndex < SeriesGroups[seriesIndex].CopiedSeries.Points.Count; pointIndex++)
            {
                DataPoint point = SeriesGroups[seriesIndex].CopiedSeries.Points[pointIndex];
                time = DateTime.FromOADate(SeriesGroups[seriesIndex].CopiedSeries.Points[pointIndex].XValue);
                time = time.AddSeconds(shiftSeconds);
                point.XValue = time.ToOADate();
            }
        }
        // The derived points are cleared and rebuilt only after the copies have moved, so the
        // hourly and daily averages come from the shifted times.
        ClearDerivedPoints();
        BuildHourlyAverages();
        BuildDailyAverages();
        AggregateHourlyAverages();
        // FilteredSeries is shifted by the same amount after the rebuild.
        for (filteredIndex = 0; filteredIndex < FilteredSeries.Points.Count; filteredIndex++)
        {
            DataPoint filteredPoint = FilteredSeries.Points[filteredIndex];
            time = DateTime.FromOADate(FilteredSeries.Points[filteredIndex].XValue);
            time = time.AddSeconds(shiftSeconds);
            filteredPoint.XValue = time.ToOADate();
        }
    }

    /// <summary>
    /// Pairs a column index with the ChartColorizer that owns the result set. Owner must be set
    /// before MatchesColumnName is called.
    /// </summary>
    private sealed class ColumnCursor
    {
        public int ColumnIndex;
        public ChartColorizer Owner;

        /// <summary>
        /// Compares, as strings, the value in the row's lookup-named field with the name of column
        /// ColumnIndex in a lookup-named table of Owner's result set. An index out of range, or a
        /// missing table or field, throws rather than returning false.
        /// </summary>
        internal bool MatchesColumnName(DataRow row)
        {
            return row[StringLookup.GetString(1528193834)].ToString() == Owner.GetResultSet().Tables[StringLookup.GetString(1528193854)].Columns[ColumnIndex].ColumnName;
        }
    }
}
