using System.Windows.Forms.DataVisualization.Charting;

/// <summary>
/// One data column of a loaded file, with the series the charts draw from it: SourceSeries is the
/// column as read; CopiedSeries holds its points inside the chosen date range, and MirrorSeries all of
/// them (both start as copies of the source points); FirstSeries, SecondSeries and ThirdSeries receive
/// the hourly, daily and hour-of-day means. Listed in the combo boxes by the series name.
/// </summary>
public class SeriesCopy
{
    public Series SourceSeries;
    public Series CopiedSeries = new Series();
    public Series FirstSeries = new Series();
    public Series SecondSeries = new Series();
    public Series ThirdSeries = new Series();
    public Series MirrorSeries = new Series();
    /// <summary>
    /// Smallest Y of the source points.
    /// </summary>
    public double Spread;
    /// <summary>
    /// Largest Y of the source points.
    /// </summary>
    public double Median;
    /// <summary>
    /// Mean of the points inside the date range.
    /// </summary>
    public double Minimum;
    /// <summary>
    /// Vane offset last applied to the series, in degrees.
    /// </summary>
    public int Average;

    public SeriesCopy(Series source)
    {
        SourceSeries = source;
        foreach (DataPoint point in source.Points)
        {
            CopiedSeries.Points.Add(new DataPoint(point.XValue, point.YValues[0]) { IsEmpty = point.IsEmpty });
            MirrorSeries.Points.Add(new DataPoint(point.XValue, point.YValues[0]) { IsEmpty = point.IsEmpty });
        }
    }

    public override string ToString()
    {
        return CopiedSeries.Name;
    }
}
