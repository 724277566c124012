using System;

/// <summary>
/// The sector averages and the log-log profile fit that ChartForm's profile charts use. They are the
/// calculations ChartColorizer already does for the wind-rose profiles, under the names ChartForm
/// calls them by.
/// </summary>
internal static class ChartCalculator
{
    /// <summary>
    /// Mean of the column's values of at least minPoint, between the two dates, while the direction
    /// series points into the sector (1 to sectorCount); count receives how many values were averaged.
    /// </summary>
    public static double GetCaudalInstantaneoPointEsto(SeriesCopy column, SeriesCopy direction, int sector, int sectorCount, DateTime from, DateTime to, double minPoint, out int count)
    {
        return ChartColorizer.AverageSectorValue(column, direction, sector, sectorCount, from, to, minPoint, out count);
    }

    /// <inheritdoc cref="GetCaudalInstantaneoPointEsto"/>
    public static double getValueByAreaYSection(SeriesCopy column, SeriesCopy direction, int sector, int sectorCount, DateTime from, DateTime to, double minPoint, out int count)
    {
        return ChartColorizer.AverageSectorValue(column, direction, sector, sectorCount, from, to, minPoint, out count);
    }

    /// <summary>
    /// Least-squares fit of log10(values) against log10(heights) over the checked entries: slope
    /// (the profile exponent) and intercept.
    /// </summary>
    public static void CalculoMIU(double[] values, double[] heights, bool[] checkedEntries, long checkedCount, out double slope, out double intercept)
    {
        ChartColorizer.FitLogLinear(values, heights, checkedEntries, checkedCount, out slope, out intercept);
    }

    /// <inheritdoc cref="CalculoMIU"/>
    public static void getValuesCurva(double[] values, double[] heights, bool[] checkedEntries, long checkedCount, out double slope, out double intercept)
    {
        ChartColorizer.FitLogLinear(values, heights, checkedEntries, checkedCount, out slope, out intercept);
    }
}
