/*
 * Builds a 6-by-4 grid of 24 radar charts, one per hour of the day, each showing how a chosen
 * speed series is spread over 32 direction sectors for points inside a date range. The first loop
 * lays out one chart area and title per hour, the second creates the series, and the third bins
 * each hour's points and binds percentages to labels. The direction and speed series are read
 * point-by-point at the same index.
 */
#region

using System;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

#endregion

public sealed partial class ChartForm : Form
{
    private void DrawHourlyRadarCharts(SeriesCopy DirectionSeries, SeriesCopy SpeedSeries, DateTime StartDate, DateTime EndDate)
    {
        int NumDirections = 32;
        int NumHours = 24;

        int[] AreaNameIds =
        {
            1528221440, 1528221468, 1528221496, 1528221524, 1528221552, 1528221580,
            1528221608, 1528221636, 1528221664, 1528221692, 1528219673, 1528219707,
            1528219733, 1528219767, 1528219793, 1528219827, 1528219853, 1528219887,
            1528219913, 1528219947, 1528219973, 1528220007, 1528220033, 1528220067
        };
        int[] TitleTextIds =
        {
            1528221457, 1528221485, 1528221513, 1528221541, 1528221569, 1528221597,
            1528221625, 1528221653, 1528221681, 1528219666, 1528219695, 1528219721,
            1528219755, 1528219781, 1528219815, 1528219841, 1528219875, 1528219901,
            1528219935, 1528219961, 1528219995, 1528220021, 1528220055, 1528220081
        };
        int[] NameSuffixIds =
        {
            1528220101, 1528220114, 1528220123, 1528220128, 1528220137, 1528220150,
            1528220159, 1528220164, 1528220173, 1528220186, 1528220195, 1528220201,
            1528220215, 1528220221, 1528220235, 1528220241, 1528220255, 1528220261,
            1528220275, 1528220281, 1528220295, 1528220301, 1528220315, 1528220321
        };

        // Chart area 0 is reused rather than added, so the chart must already contain an area with
        // the first name.
        for (var Hour = 0; Hour < NumHours; Hour++)
        {
            string AreaName = StringLookup.GetString(AreaNameIds[Hour]);
            // Six columns and four rows; for example Hour 13 gives X = 1 * 16.5 = 16.5 and Y = 12
            // + 2 * 22 = 56, in percent of the chart.
            float X = (Hour % 6) * 16.5F;
            float Y = 12 + (Hour / 6) * 22;

            if (Hour > 0)
                chart.ChartAreas.Add(new ChartArea(AreaName));

            ChartArea Area = chart.ChartAreas[AreaName];
            Area.AxisX.MajorTickMark.Enabled = false;
            Area.AxisY.MajorTickMark.Enabled = false;
            Area.AxisX.MinorTickMark.Enabled = false;
            Area.AxisY.MinorTickMark.Enabled = false;
            Area.AxisX.LabelStyle.Enabled = false;
            Area.AxisY.LabelStyle.Interval = 25;
            Area.Position.Auto = false;
            Area.Position.Height = 22;
            Area.Position.Width = 16;
            Area.Position.X = X;
            Area.Position.Y = Y;
            if (Hour > 0)
                Area.Visible = true;

            // Titles are read back by Hour, which only lines up if the chart has no titles before
            // this call.
            chart.Titles.Add(new Title());
            chart.Titles[Hour].Text = StringLookup.GetString(TitleTextIds[Hour]);
            chart.Titles[Hour].Position.Auto = false;
            chart.Titles[Hour].Position.Height = 2;
            chart.Titles[Hour].Position.Width = 3;
            chart.Titles[Hour].Position.X = X;
            chart.Titles[Hour].Position.Y = Y + 1;
        }

        Series[] RadarSeries = new Series[NumHours];
        for (var Hour = 0; Hour < NumHours; Hour++)
        {
            RadarSeries[Hour] = new Series();
            RadarSeries[Hour].ChartType = SeriesChartType.Radar;
            RadarSeries[Hour].Color = dataStore.GetSeriesColor(DirectionSeries.CopiedSeries);
            RadarSeries[Hour].Name = SpeedSeries.ToString() + StringLookup.GetString(1528220093) + DirectionSeries.ToString() + StringLookup.GetString(NameSuffixIds[Hour]);
        }

        // Each hour scans every point again and keeps only those whose local hour matches.
        for (var Hour = 0; Hour < NumHours; Hour++)
        {
            string[] RadarLabels = null;
            Array.Resize(ref RadarLabels, NumDirections);
            for (var i = 0; i < NumDirections; i++)
                RadarLabels[i] = (i * 360 / NumDirections % 360).ToString(StringLookup.GetString(1528220335));

            chart.Series.Add(RadarSeries[Hour]);
            RadarSeries[Hour].ChartArea = StringLookup.GetString(AreaNameIds[Hour]);

            double Sum = 0;
            double[] Weights = new double[NumDirections];
            double[] FrequencyData = new double[NumDirections];

            // The loop is bounded by the speed series, so the direction series must have at least
            // as many points, aligned index-by-index.
            for (var p = 0; p < SpeedSeries.CopiedSeries.Points.Count; p++)
            {
                DataPoint DirectionPoint = DirectionSeries.CopiedSeries.Points[p];
                DataPoint SpeedPoint = SpeedSeries.CopiedSeries.Points[p];
                DateTime PointTime = DateTime.FromOADate(DirectionPoint.XValue);
                if (PointTime >= StartDate && PointTime <= EndDate && !DirectionPoint.IsEmpty && !SpeedPoint.IsEmpty)
                {
                    if (PointTime.Hour == Hour)
                    {
                        // This reduces to floor(degrees / 11.25) mod 32, so 100 degrees falls in
                        // sector 8 and 360 wraps to sector 0; negative directions give a negative
                        // index and are skipped below.
                        int Index = (int)Math.Floor(DirectionPoint.YValues[0] / (360d / NumDirections / 2d) / 2d) % NumDirections;
                        if (Index >= 0 && Index <= NumDirections - 1)
                        {
                            // Each point is weighted by its speed cubed, so a speed of 2 adds 8 to
                            // its sector.
                            double MyValue = Math.Pow(SpeedPoint.YValues[0], 3d);
                            Weights[Index] += MyValue;
                            Sum += MyValue;
                        }
                    }
                }
            }

            // When no point matched this hour, every sector stays at zero instead of dividing by
            // zero; otherwise the 32 values sum to 100.
            if (Sum != 0)
                for (var i = 0; i < NumDirections; i++)
                    FrequencyData[i] = Weights[i] / Sum * 100;

            RadarSeries[Hour].Points.DataBindXY(RadarLabels, FrequencyData);
        }
    }
}
