/*
 * Reads a set of data files into a DataSet, turns each data column into a time-based FastLine
 * chart series, and lays three parallel marker series along the time axis. The colours of the
 * marker points classify each timestamp: lime for a new row, yellow for a repeated timestamp, red
 * for a gap, and blue for points flagged in the grid or moved out by a range filter. LoadFiles
 * must run first, because RebuildChart reads the bound tables and walks the sorted RowSource that
 * LoadFiles sets up. RecalculateFromGrid and FilterSeriesByRange work on the SeriesGroups copies
 * and the marker colours. They then count the colours into counts and percentages and run the same
 * chain of averaging and statistics steps.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms.DataVisualization.Charting;
using System.Windows.Forms;
using System.Drawing;
using EOLManagerLibrary;

internal sealed partial class ChartColorizer
{
    /// <summary>
    /// Holds the tables returned by the file processing. RebuildChart reads one table for the rows
    /// and another for per-column metadata, so it stays null until LoadFiles runs.
    /// </summary>
    private DataSet ResultSet;
    /// <summary>
    /// In RebuildChart this is lime plus yellow plus red. The two recalculation methods add blue as
    /// well, so the same percentage can mean a different base depending on which method ran last.
    /// </summary>
    private int Total;
    private int LimeCount;
    private int YellowCount;
    private int RedCount;
    private int BlueCount;
    private double LimePercent;
    private double YellowPercent;
    private double RedPercent;
    private double BluePercent;
    /// <summary>
    /// At the end of every recalculation in this class, each of these is set to the matching
    /// current percentage.
    /// </summary>
    private double PrevLimePercent;
    private double PrevYellowPercent;
    private double PrevRedPercent;
    private double PrevBluePercent;
    public int StartIndex;
    public int EndIndex;
    public string[] Labels;
    public double[,] SeriesStats;
    private string PrimaryCode;
    private string SecondaryCode;
    private string TertiaryCode;
    private string QuaternaryCode;
    private string StationCode;
    private double SpareValueOne;
    private double SpareValueTwo;
    private int DefaultIntervalCount = 15;
    /// <summary>
    /// Holds one series per data column in column order, so SeriesList[column - 1] carries table
    /// column column. SeriesList[0] also serves as the time reference for the duplicate and gap
    /// checks in RebuildChart.
    /// </summary>
    public List<Series> SeriesList = new List<Series>();
    public List<SeriesCopy> SeriesGroups = new List<SeriesCopy>();
    public List<List<Series>> FilteredSeriesGroups = new List<List<Series>>();
    public BindingSource RowSource = new BindingSource();
    /// <summary>
    /// RebuildChart adds the same points in the same order to MarkerSeriesTop, FilteredSeries and
    /// MarkerSeriesBottom, so an index into one addresses the same timestamp in the others.
    /// MarkerSeriesTop keeps the original colours, and RecalculateFromGrid copies them back into
    /// the other two.
    /// </summary>
    public Series MarkerSeriesTop = new Series();
    public Series FilteredSeries = new Series();
    public Series MarkerSeriesBottom = new Series();
    /// <summary>
    /// These colours double as state: the recalculations count points by comparing colours with
    /// these fields. Making two of them equal would count one point in two categories.
    /// </summary>
    private Color ColorFirst = Color.LimeGreen;
    private Color ColorSecond = Color.Yellow;
    private Color AlarmColor = Color.Red;
    private Color ColorFourth = Color.Blue;
    /// <summary>
    /// Fourteen fixed buffers of 100000 rows by 3 values, paired by position with BandCounts. The
    /// reset loops zero only the first BandCounts[band] rows of each buffer before setting the
    /// counts to zero.
    /// </summary>
    public double[,] Band4Samples = new double[100000, 3];
    public double[,] Band5Samples = new double[100000, 3];
    public double[,] Band6Samples = new double[100000, 3];
    public double[,] Band7Samples = new double[100000, 3];
    public double[,] Band8Samples = new double[100000, 3];
    public double[,] Band9Samples = new double[100000, 3];
    public double[,] Band10Samples = new double[100000, 3];
    public double[,] Band11Samples = new double[100000, 3];
    public double[,] Band12Samples = new double[100000, 3];
    public double[,] Band13Samples = new double[100000, 3];
    public double[,] Band14Samples = new double[100000, 3];
    public double[,] Band15Samples = new double[100000, 3];
    public double[,] Band16Samples = new double[100000, 3];
    public double[,] Band17Samples = new double[100000, 3];
    /// <summary>
    /// Its length of 14 matches the band buffers: index 0 pairs with Band4Samples and index 13 with
    /// Band17Samples.
    /// </summary>
    public int[] BandCounts = new int[14];
    private Random random = new Random();
    private string FirstLabel = string.Empty;
    private string NoteTwo = string.Empty;
    private string NoteThree = string.Empty;
    private string FourthLabel = string.Empty;
    public ChartColorizer() : base()
    {
        return;
    }

    public DataSet GetResultSet()
    {
        return this.ResultSet;
    }

    public void SetResultSet(DataSet value)
    {
        this.ResultSet = value;
        return;
    }

    public int GetTotal()
    {
        return this.Total;
    }

    public void SetTotal(int value)
    {
        this.Total = value;
        return;
    }

    public int GetLimeCount()
    {
        return this.LimeCount;
    }

    public void SetLimeCount(int value)
    {
        this.LimeCount = value;
        return;
    }

    public int GetYellowCount()
    {
        return this.YellowCount;
    }

    public void SetYellowCount(int value)
    {
        this.YellowCount = value;
        return;
    }

    public int GetRedCount()
    {
        return this.RedCount;
    }

    public void SetRedCount(int value)
    {
        this.RedCount = value;
        return;
    }

    public int GetBlueCount()
    {
        return this.BlueCount;
    }

    public void SetBlueCount(int value)
    {
        this.BlueCount = value;
        return;
    }

    public double GetLimePercent()
    {
        return this.LimePercent;
    }

    public void SetLimePercent(double value)
    {
        this.LimePercent = value;
        return;
    }

    public double GetYellowPercent()
    {
        return this.YellowPercent;
    }

    public void SetYellowPercent(double value)
    {
        this.YellowPercent = value;
        return;
    }

    public double GetRedPercent()
    {
        return this.RedPercent;
    }

    public void SetRedPercent(double value)
    {
        this.RedPercent = value;
        return;
    }

    public double GetBluePercent()
    {
        return this.BluePercent;
    }

    public void SetBluePercent(double value)
    {
        this.BluePercent = value;
        return;
    }

    public double GetPrevLimePercent()
    {
        return this.PrevLimePercent;
    }

    public void SetPrevLimePercent(double value)
    {
        this.PrevLimePercent = value;
        return;
    }

    public double GetPrevYellowPercent()
    {
        return this.PrevYellowPercent;
    }

    public void SetPrevYellowPercent(double value)
    {
        this.PrevYellowPercent = value;
        return;
    }

    public double GetPrevRedPercent()
    {
        return this.PrevRedPercent;
    }

    public void SetPrevRedPercent(double value)
    {
        this.PrevRedPercent = value;
        return;
    }

    public double GetPrevBluePercent()
    {
        return this.PrevBluePercent;
    }

    public void SetPrevBluePercent(double value)
    {
        this.PrevBluePercent = value;
        return;
    }

    public string GetPrimaryCode()
    {
        return this.PrimaryCode;
    }

    public void SetPrimaryCode(string value)
    {
        this.PrimaryCode = value;
        return;
    }

    public string GetSecondaryCode()
    {
        return this.SecondaryCode;
    }

    public void SetSecondaryCode(string value)
    {
        this.SecondaryCode = value;
        return;
    }

    public string GetTertiaryCode()
    {
        return this.TertiaryCode;
    }

    public void SetTertiaryCode(string value)
    {
        this.TertiaryCode = value;
        return;
    }

    public string GetQuaternaryCode()
    {
        return this.QuaternaryCode;
    }

    public void SetQuaternaryCode(string value)
    {
        this.QuaternaryCode = value;
        return;
    }

    public string GetStationCode()
    {
        return this.StationCode;
    }

    public void SetStationCode(string value)
    {
        this.StationCode = value;
        return;
    }

    /// <summary>
    /// True only when the station code has at least five characters, its last five parse as an
    /// integer, and that integer is 12000 or more. For example, a code ending in "12345" gives
    /// true, "11999" gives false, and a four-character code gives false without parsing.
    /// </summary>
    public bool IsIdentifierBelowLimit()
    {
        int number;
        return (this.GetStationCode() != null) && (this.GetStationCode().Length >= 5) && int.TryParse(this.GetStationCode().Substring(this.GetStationCode().Length - 5, 5), out number) && !(number < 12000);
    }

    public void LoadFiles(List<string> files)
    {
        string primary = default(string), station = default(string), tertiary = default(string), quaternary = default(string);
        // The library call returns the DataSet and fills the four codes through ref parameters.
        // The secondary code is then copied from the primary one rather than read separately.
        this.SetResultSet(EOLManagerLibrary.ProcesamientoFicherosDeDatos.ProcesarFicheros(files, ref primary, ref station, ref tertiary, ref quaternary));
        this.SetPrimaryCode(primary);
        this.SetSecondaryCode(this.GetPrimaryCode());
        this.SetTertiaryCode(tertiary);
        this.SetQuaternaryCode(quaternary);
        this.SetStationCode(station);
        // The sort set here fixes the row order for the per-row pass in RebuildChart, which can
        // only detect a repeated timestamp when it directly follows the previous one.
        this.RowSource.DataMember = StringLookup.GetString(1528193854);
        this.RowSource.DataSource = this.GetResultSet();
        this.RowSource.Sort = StringLookup.GetString(1528193874);
        return;
    }

    /// <summary>
    /// Rebuilds every column series and the three marker series from the sorted rows, reporting
    /// progress per row. It leaves the colour counts, the Total and the percentages for the new
    /// data.
    /// </summary>
    public void RebuildChart(string colorScheme, IPageGrid progress)
    {
        this.SeriesList.Clear();
        this.SeriesGroups.Clear();

        double[][,] bands = new double[][,]
        {
            this.Band4Samples, this.Band5Samples, this.Band6Samples, this.Band7Samples,
            this.Band8Samples, this.Band9Samples, this.Band10Samples, this.Band11Samples,
            this.Band12Samples, this.Band13Samples, this.Band14Samples, this.Band15Samples,
            this.Band16Samples, this.Band17Samples
        };
        // Zeroes only the rows each band has in use, then resets the counts. The counts must be
        // cleared second, because the first loop reads them as bounds.
        for (int band = 0; band < bands.Length; band++)
        {
            for (int sample = 0; sample < this.BandCounts[band]; sample++)
            {
                bands[band][sample, 0] = 0d;
                bands[band][sample, 1] = 0d;
                bands[band][sample, 2] = 0d;
            }
        }
        for (int band = 0; band < this.BandCounts.Length; band++)
        {
            this.BandCounts[band] = 0;
        }

        // This count includes column 0, the timestamp, so data columns run from 1 to columnCount -
        // 1.
        int columnCount = this.GetResultSet().Tables[StringLookup.GetString(1528193854)].Columns.Count;
        this.SetLimeCount(0);
        this.SetYellowCount(0);
        this.SetRedCount(0);
        this.SetBlueCount(0);

        ColumnCursor cursor = new ColumnCursor();
        cursor.Owner = this;
        cursor.ColumnIndex = 1;
        // The cursor carries the current column index into its MatchesColumnName predicate, so the
        // metadata row found is the one for that column. First throws if no metadata row matches.
        while (cursor.ColumnIndex < columnCount)
        {
            Series series = new Series();
            series.ChartType = SeriesChartType.FastLine;
            series.XValueType = ChartValueType.DateTime;
            DataRow columnRow = this.GetResultSet().Tables[StringLookup.GetString(1528193889)].AsEnumerable().Where(new Func<DataRow, bool>(cursor.MatchesColumnName)).First();
            series.Tag = columnRow.Field<DatosEnColumna>(StringLookup.GetString(1528193911));
            series.Name = ((DatosEnColumna)series.Tag).DescripcionUsuario;
            // The colour comes from GetSeriesColor when the scheme equals the looked-up string;
            // any other value, including null, uses GetSeriesColor2.
            if (colorScheme == StringLookup.GetString(1528217806))
            {
                series.Color = this.GetSeriesColor(series);
            }
            else
            {
                series.Color = this.GetSeriesColor2(series);
            }
            this.SeriesList.Add(series);
            cursor.ColumnIndex = cursor.ColumnIndex + 1;
        }

        // Points are removed from the end so the remaining indexes stay valid while the collection
        // shrinks.
        for (int point = this.MarkerSeriesTop.Points.Count - 1; point >= 0; point--)
        {
            this.MarkerSeriesTop.Points.RemoveAt(point);
        }
        for (int point = this.FilteredSeries.Points.Count - 1; point >= 0; point--)
        {
            this.FilteredSeries.Points.RemoveAt(point);
        }
        for (int point = this.MarkerSeriesBottom.Points.Count - 1; point >= 0; point--)
        {
            this.MarkerSeriesBottom.Points.RemoveAt(point);
        }

        this.RowSource.MoveFirst();
        double percent = 0d;
        // With 4 rows the step is 25, so the progress reported is 0, 25, 50 and 75. The reset to 0
        // only applies if accumulated rounding carries the value to 100 before the last row.
        double step = 100d / this.RowSource.Count;
        for (int rowIndex = 0; rowIndex < this.RowSource.Count; rowIndex++)
        {
            progress.UpdateProgress((int)percent);
            if (percent < 100d)
            {
                percent += step;
            }
            else
            {
                percent = 0d;
            }

            // RowSource.Current advances with MoveNext at the end of each pass, so rowIndex only
            // counts iterations.
            DataRow row = ((DataRowView)this.RowSource.Current).Row;
            DateTime timestamp = (DateTime)row.ItemArray[0];
            bool duplicate = false;
            // A row counts as a duplicate when its timestamp equals the X of the last point on the
            // first column series. This only works because the sort places equal timestamps next
            // to each other.
            if (this.SeriesList[0].Points.Count > 0 && DateTime.FromOADate(this.SeriesList[0].Points.Last().XValue) == timestamp)
            {
                duplicate = true;
            }

            if (duplicate)
            {
                // A duplicate adds no marker point; it only turns the previous marker point
                // yellow, so one timestamp can hold a single marker however many rows share it.
                this.MarkerSeriesTop.Points[this.MarkerSeriesTop.Points.Count - 1].Color = this.ColorSecond;
                this.FilteredSeries.Points[this.MarkerSeriesTop.Points.Count - 1].Color = this.ColorSecond;
                this.MarkerSeriesBottom.Points[this.MarkerSeriesTop.Points.Count - 1].Color = this.ColorSecond;
                this.SetYellowCount(this.GetYellowCount() + 1);
            }
            else
            {
                // A gap is anything more than 10 minutes past the previous timestamp; exactly 10
                // minutes is not a gap.
                int gapMinutes = 10;
                if (this.SeriesList[0].Points.Count > 0)
                {
                    DateTime previous = DateTime.FromOADate(this.SeriesList[0].Points.Last().XValue);
                    if (previous.AddMinutes(gapMinutes) < timestamp)
                    {
                        // The whole minutes are divided by 10 with integer division, and one is
                        // subtracted. For a previous row at 12:00 and this row at 12:40, 40 / 10 -
                        // 1 = 3 missed slots are counted, yet only one red hatched marker is drawn
                        // at 12:30; 35 minutes gives 3 - 1 = 2.
                        this.SetRedCount(this.GetRedCount() + ((int)(timestamp - previous).TotalMinutes / 10 - 1));
                        this.MarkerSeriesTop.Points.AddXY(timestamp.AddMinutes(-10d), new object[] { 1 });
                        this.MarkerSeriesTop.Points[this.MarkerSeriesTop.Points.Count - 1].Color = this.AlarmColor;
                        this.MarkerSeriesTop.Points[this.MarkerSeriesTop.Points.Count - 1].BackHatchStyle = ChartHatchStyle.DarkUpwardDiagonal;
                        this.FilteredSeries.Points.AddXY(timestamp.AddMinutes(-10d), new object[] { 1 });
                        this.FilteredSeries.Points[this.MarkerSeriesTop.Points.Count - 1].Color = this.AlarmColor;
                        this.FilteredSeries.Points[this.MarkerSeriesTop.Points.Count - 1].BackHatchStyle = ChartHatchStyle.DarkUpwardDiagonal;
                        this.MarkerSeriesBottom.Points.AddXY(timestamp.AddMinutes(-10d), new object[] { 1 });
                        this.MarkerSeriesBottom.Points[this.MarkerSeriesTop.Points.Count - 1].Color = this.AlarmColor;
                        this.MarkerSeriesBottom.Points[this.MarkerSeriesTop.Points.Count - 1].BackHatchStyle = ChartHatchStyle.DarkUpwardDiagonal;
                    }
                }
                // Every non-duplicate row adds one lime marker at its own timestamp after any red
                // gap marker, so the marker series stay in time order.
                this.MarkerSeriesTop.Points.AddXY(timestamp, new object[] { 1 });
                this.MarkerSeriesTop.Points[this.MarkerSeriesTop.Points.Count - 1].Color = this.ColorFirst;
                this.FilteredSeries.Points.AddXY(timestamp, new object[] { 1 });
                this.FilteredSeries.Points[this.MarkerSeriesTop.Points.Count - 1].Color = this.ColorFirst;
                this.MarkerSeriesBottom.Points.AddXY(timestamp, new object[] { 1 });
                this.MarkerSeriesBottom.Points[this.MarkerSeriesTop.Points.Count - 1].Color = this.ColorFirst;
                this.SetLimeCount(this.GetLimeCount() + 1);
            }

            // For a duplicate row, a present value overwrites the last point and clears its empty
            // flag, and a missing value leaves the earlier point as it was. For a new row, a
            // missing value adds a zero point flagged empty so the line breaks there instead of
            // dropping to zero.
            for (int column = 1; column < columnCount; column++)
            {
                Series target = this.SeriesList[column - 1];
                if (target != null)
                {
                    object cell = row.ItemArray[column];
                    if (cell != null && cell != DBNull.Value)
                    {
                        // The cast assumes the cell holds a boxed double; another numeric type
                        // would throw here.
                        double measured = (double)cell;
                        if (duplicate)
                        {
                            target.Points.Last().SetValueY(measured);
                            target.Points.Last().IsEmpty = false;
                        }
                        else
                        {
                            target.Points.AddXY(timestamp, new object[] { measured });
                        }
                    }
                    else if (!duplicate)
                    {
                        target.Points.AddXY(timestamp, new object[] { 0 });
                        target.Points.Last().IsEmpty = true;
                    }
                }
            }
            this.RowSource.MoveNext();
        }

        // Blue is excluded here and is zero after the reset anyway. With no rows Total is 0, and
        // the double divisions give NaN rather than throwing.
        this.SetTotal(this.GetLimeCount() + this.GetYellowCount() + this.GetRedCount());
        this.SetLimePercent(this.GetLimeCount() * 100d / this.GetTotal());
        this.SetYellowPercent(this.GetYellowCount() * 100d / this.GetTotal());
        this.SetRedPercent(this.GetRedCount() * 100d / this.GetTotal());
        this.SetBluePercent(this.GetBlueCount() * 100d / this.GetTotal());
        this.SetPrevLimePercent(this.GetLimePercent());
        this.SetPrevYellowPercent(this.GetYellowPercent());
        this.SetPrevRedPercent(this.GetRedPercent());
        this.SetPrevBluePercent(this.GetBluePercent());
    }

    /// <summary>
    /// Rebuilds the SeriesGroups copies from the grid rows whose first cell is false and paints the
    /// markers for rows whose first cell is true blue. It then recounts the colours and reruns the
    /// derived calculations, and does nothing when the grid is empty.
    /// </summary>
    public void RecalculateFromGrid(DataGridView grid)
    {
        if (grid.RowCount > 0)
        {
            // The point count is read once from the first group and used for every group, and
            // removal runs from the end.
            int pointCount = this.SeriesGroups[0].CopiedSeries.Points.Count;
            foreach (SeriesCopy copy in this.SeriesGroups)
            {
                for (int point = pointCount - 1; point >= 0; point--)
                {
                    copy.CopiedSeries.Points.RemoveAt(point);
                }
            }
            this.ClearDerivedPoints();
            for (int group = this.FilteredSeriesGroups.Count - 1; group >= 0; group--)
            {
                this.FilteredSeriesGroups.RemoveAt(group);
            }

            double[][,] bands = new double[][,]
            {
                this.Band4Samples, this.Band5Samples, this.Band6Samples, this.Band7Samples,
                this.Band8Samples, this.Band9Samples, this.Band10Samples, this.Band11Samples,
                this.Band12Samples, this.Band13Samples, this.Band14Samples, this.Band15Samples,
                this.Band16Samples, this.Band17Samples
            };
            for (int band = 0; band < bands.Length; band++)
            {
                for (int sample = 0; sample < this.BandCounts[band]; sample++)
                {
                    bands[band][sample, 0] = 0d;
                    bands[band][sample, 1] = 0d;
                    bands[band][sample, 2] = 0d;
                }
            }
            for (int band = 0; band < this.BandCounts.Length; band++)
            {
                this.BandCounts[band] = 0;
            }

            this.SetLimeCount(0);
            this.SetYellowCount(0);
            this.SetRedCount(0);
            // This restores the lime, yellow and red colours of the reference series before blue
            // is applied again, so earlier blue marks do not persist.
            for (int point = 0; point < this.MarkerSeriesTop.Points.Count; point++)
            {
                this.FilteredSeries.Points[point].Color = this.MarkerSeriesTop.Points[point].Color;
                this.MarkerSeriesBottom.Points[point].Color = this.MarkerSeriesTop.Points[point].Color;
            }

            for (int rowIndex = 0; rowIndex < grid.Rows.Count; rowIndex++)
            {
                DataGridViewRow gridRow = grid.Rows[rowIndex];
                // The first cell must hold a bool; a null or other value makes the cast throw.
                // Cell 1 holds the timestamp and cells from 2 onward hold values matched to series
                // by header text.
                if (!(bool)gridRow.Cells[0].Value)
                {
                    for (int column = 2; column < gridRow.Cells.Count; column++)
                    {
                        foreach (SeriesCopy copy in this.SeriesGroups)
                        {
                            if (copy.CopiedSeries.Name == grid.Columns[column].HeaderText)
                            {
                                // Only the first copy whose name equals the column header receives
                                // the value, and columns with no matching name are skipped.
                                copy.CopiedSeries.Points.AddXY(gridRow.Cells[1].Value, new object[] { gridRow.Cells[column].Value });
                                break;
                            }
                        }
                    }
                }
                if ((bool)gridRow.Cells[0].Value)
                {
                    for (int point = 0; point < this.FilteredSeries.Points.Count; point++)
                    {
                        // Timestamps are matched through their default string forms, so the match
                        // follows the current culture's format and its precision. Every marker
                        // with that string is turned blue, not just the first.
                        if (DateTime.FromOADate(this.FilteredSeries.Points[point].XValue).ToString() == gridRow.Cells[1].Value.ToString())
                        {
                            this.FilteredSeries.Points[point].Color = this.ColorFourth;
                        }
                    }
                    for (int point = 0; point < this.MarkerSeriesBottom.Points.Count; point++)
                    {
                        if (DateTime.FromOADate(this.MarkerSeriesBottom.Points[point].XValue).ToString() == gridRow.Cells[1].Value.ToString())
                        {
                            this.MarkerSeriesBottom.Points[point].Color = this.ColorFourth;
                        }
                    }
                }
            }

            // The counts are rebuilt from the FilteredSeries colours alone, so they reflect the
            // grid flags instead of the row pass in RebuildChart.
            this.SetLimeCount(0);
            this.SetYellowCount(0);
            this.SetRedCount(0);
            this.SetBlueCount(0);
            foreach (DataPoint point in this.FilteredSeries.Points)
            {
                if (point.Color == this.ColorFirst)
                {
                    this.SetLimeCount(this.GetLimeCount() + 1);
                }
                if (point.Color == this.ColorSecond)
                {
                    this.SetYellowCount(this.GetYellowCount() + 1);
                }
                if (point.Color == this.AlarmColor)
                {
                    this.SetRedCount(this.GetRedCount() + 1);
                }
                if (point.Color == this.ColorFourth)
                {
                    this.SetBlueCount(this.GetBlueCount() + 1);
                }
            }
            // Here the Total includes blue, so the four percentages add up to 100 when it is
            // non-zero.
            this.SetTotal(this.GetLimeCount() + this.GetYellowCount() + this.GetRedCount() + this.GetBlueCount());
            this.SetLimePercent(this.GetLimeCount() * 100d / this.GetTotal());
            this.SetYellowPercent(this.GetYellowCount() * 100d / this.GetTotal());
            this.SetRedPercent(this.GetRedCount() * 100d / this.GetTotal());
            this.SetBluePercent(this.GetBlueCount() * 100d / this.GetTotal());
            this.SetPrevLimePercent(this.GetLimePercent());
            this.SetPrevYellowPercent(this.GetYellowPercent());
            this.SetPrevRedPercent(this.GetRedPercent());
            this.SetPrevBluePercent(this.GetBluePercent());
            // These four steps run in a fixed order after the counts are final, the same order
            // used by FilterSeriesByRange.
            this.BuildHourlyAverages();
            this.BuildDailyAverages();
            this.AggregateHourlyAverages();
            this.ComputeSeriesStatistics();
        }
        return;
    }

    /// <summary>
    /// Moves every copied point whose X lies in the inclusive range from..to into a new series per
    /// group and turns the matching markers blue. It records the moved points as one entry in
    /// FilteredSeriesGroups and then recounts and recalculates as RecalculateFromGrid does.
    /// </summary>
    public void FilterSeriesByRange(double from, double to)
    {
        // The new series are created in SeriesGroups order, so filtered[group] receives the points
        // taken from SeriesGroups[group].
        List<Series> filtered = new List<Series>();
        foreach (SeriesCopy copy in this.SeriesGroups)
        {
            Series series = new Series();
            filtered.Add(series);
        }
        this.ClearDerivedPoints();

        double[][,] bands = new double[][,]
        {
            this.Band4Samples, this.Band5Samples, this.Band6Samples, this.Band7Samples,
            this.Band8Samples, this.Band9Samples, this.Band10Samples, this.Band11Samples,
            this.Band12Samples, this.Band13Samples, this.Band14Samples, this.Band15Samples,
            this.Band16Samples, this.Band17Samples
        };
        for (int band = 0; band < bands.Length; band++)
        {
            for (int sample = 0; sample < this.BandCounts[band]; sample++)
            {
                bands[band][sample, 0] = 0d;
                bands[band][sample, 1] = 0d;
                bands[band][sample, 2] = 0d;
            }
        }
        for (int band = 0; band < this.BandCounts.Length; band++)
        {
            this.BandCounts[band] = 0;
        }

        this.SetLimeCount(0);
        this.SetYellowCount(0);
        this.SetRedCount(0);
        int removed = 0;
        // The point count is taken from the first group and used as the scan length for every
        // group.
        int pointCount = this.SeriesGroups[0].CopiedSeries.Points.Count;
        for (int group = 0; group < this.SeriesGroups.Count; group++)
        {
            for (int index = 0; index < pointCount; index++)
            {
                // Subtracting removed makes up for the shift each removal causes. For X values 1,
                // 2, 3, 4 and range 2 to 3, index 1 reads position 1 (X 2) and removes it, index 2
                // reads position 1 again (X 3), and index 3 reads position 1 (X 4), which stays.
                DataPoint point = this.SeriesGroups[group].CopiedSeries.Points[index - removed];
                if (point.XValue >= from && point.XValue <= to)
                {
                    // Only the first marker with the same X is turned blue. The bound uses
                    // MarkerSeriesTop's count, which equals the other two because all three
                    // receive identical points.
                    for (int marker = 0; marker < this.MarkerSeriesTop.Points.Count; marker++)
                    {
                        if (point.XValue == this.FilteredSeries.Points[marker].XValue)
                        {
                            this.FilteredSeries.Points[marker].Color = this.ColorFourth;
                            break;
                        }
                    }
                    for (int marker = 0; marker < this.MarkerSeriesTop.Points.Count; marker++)
                    {
                        if (point.XValue == this.MarkerSeriesBottom.Points[marker].XValue)
                        {
                            this.MarkerSeriesBottom.Points[marker].Color = this.ColorFourth;
                            break;
                        }
                    }
                    // The point is added to the new series before it is removed from the copy, so
                    // the copy loses the point and the filtered series keeps it.
                    filtered[group].Points.Add(point);
                    this.SeriesGroups[group].CopiedSeries.Points.RemoveAt(index - removed);
                    removed++;
                }
            }
            removed = 0;
        }

        this.SetLimeCount(0);
        this.SetYellowCount(0);
        this.SetRedCount(0);
        this.SetBlueCount(0);
        // Nothing is recorded when the first group moved no points, even if other groups did.
        if (filtered[0].Points.Count > 0)
        {
            this.FilteredSeriesGroups.Add(filtered);
        }
        foreach (DataPoint point in this.FilteredSeries.Points)
        {
            if (point.Color == this.ColorFirst)
            {
                this.SetLimeCount(this.GetLimeCount() + 1);
            }
            if (point.Color == this.ColorSecond)
            {
                this.SetYellowCount(this.GetYellowCount() + 1);
            }
            if (point.Color == this.AlarmColor)
            {
                this.SetRedCount(this.GetRedCount() + 1);
            }
            if (point.Color == this.ColorFourth)
            {
                this.SetBlueCount(this.GetBlueCount() + 1);
            }
        }
        // Percentages are taken over all four colours. With an empty FilteredSeries the Total is 0
        // and the percentages become NaN.
        this.SetTotal(this.GetLimeCount() + this.GetYellowCount() + this.GetRedCount() + this.GetBlueCount());
        this.SetLimePercent(this.GetLimeCount() * 100d / this.GetTotal());
        this.SetYellowPercent(this.GetYellowCount() * 100d / this.GetTotal());
        this.SetRedPercent(this.GetRedCount() * 100d / this.GetTotal());
        this.SetBluePercent(this.GetBlueCount() * 100d / this.GetTotal());
        this.SetPrevLimePercent(this.GetLimePercent());
        this.SetPrevYellowPercent(this.GetYellowPercent());
        this.SetPrevRedPercent(this.GetRedPercent());
        this.SetPrevBluePercent(this.GetBluePercent());
        // This runs the same derived chain as RecalculateFromGrid, now over the copies with the
        // range removed.
        this.BuildHourlyAverages();
        this.BuildDailyAverages();
        this.AggregateHourlyAverages();
        this.ComputeSeriesStatistics();
    }
}
