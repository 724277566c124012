/*
 * Builds and redraws a scatter chart that plots one column of series data against another, with a
 * small radar area beside it that shades the selected angle range. InitializeChartLayout must run
 * first: it adds the titles, legends, chart area and custom legend items that the other methods
 * later reach by index or lookup key. ResetControls restores default filter values and refills the
 * axis, threshold, angle-reference and color-scale combo boxes from primarySeries or
 * secondarySeries. RedrawChart2 reads those selections and hands point copying to primarySeries,
 * then adds the radar shading, an optional regression line and the axis formatting. Every change
 * handler in the file calls RedrawChart2.
 */
#pragma warning disable 108

using System;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using EOLManagerLibrary;
using EOLCharting;

public sealed partial class SensorChartForm : System.Windows.Forms.Form, IPageGrid {
    /// <summary>
    /// One-time layout. The chart positions below are percentages of the chart surface, and each
    /// element needs Position.Auto set to false before its manual X, Y, Width and Height take
    /// effect.
    /// </summary>
    private void InitializeChartLayout() {
        ScatterChart.Series.Clear();
        ScatterChart.Legends.Add(CreateLegend(StringLookup.GetString(1528218037)));
        ScatterChart.Legends[StringLookup.GetString(1528218037)].Enabled = false;
        // Index 16 requires the legend returned by CreateLegend to already hold at least 17 custom
        // items, or this line throws.
        ScatterChart.Legends[StringLookup.GetString(1528218037)].CustomItems[0].Cells[0].Text = UiText.ctp;
        ScatterChart.Legends[StringLookup.GetString(1528218037)].CustomItems[16].Cells[0].Text = UiText.ctq;
        // This legend is not added in this method, so it must already exist on the chart. It
        // receives the three-cell item built below, which RedrawChart2 fills with the regression
        // equation and R² text.
        ScatterChart.Legends[StringLookup.GetString(1528219335)].Enabled = false;
        // Two titles are added. Later code treats Titles[0] as the main title and the last title
        // as the subtitle.
        ScatterChart.Titles.Add(new Title());
        ScatterChart.Titles.Add(new Title());
        // Three text cells are created because RedrawChart2 writes to Cells[1] and Cells[2]. Fewer
        // cells would make those writes fail.
        var regressionItem = new LegendItem();
        for (int i = 0; i < 3; i++) {
            var regressionCell = new LegendCell();
            regressionCell.CellType = LegendCellType.Text;
            regressionItem.Cells.Add(regressionCell);
        }
        ScatterChart.Legends[StringLookup.GetString(1528219335)].CustomItems.Add(regressionItem);
        ScatterChart.Legends[StringLookup.GetString(1528219335)].Enabled = false;
        ScatterChart.Legends[StringLookup.GetString(1528219335)].Docking = Docking.Bottom;
        ExpandSidePanel(null, null);
        // The second chart area is the small square that RedrawChart2 fills with the radar series.
        // The main area referenced next is not added here and must already exist.
        var outerArea = new ChartArea(StringLookup.GetString(1528221468));
        ScatterChart.ChartAreas.Add(outerArea);
        // ChartArea
        // ChartArea
        ScatterChart.ChartAreas[StringLookup.GetString(1528221440)].Position.Auto = false;
        // The main area takes 88×90 percent starting at (1,14). The small area sits at X 88, just
        // to its right, so the two areas do not overlap horizontally.
        ScatterChart.ChartAreas[StringLookup.GetString(1528221440)].Position.Height = 90;
        ScatterChart.ChartAreas[StringLookup.GetString(1528221440)].Position.Width = 88;
        ScatterChart.ChartAreas[StringLookup.GetString(1528221440)].Position.X = 1;
        ScatterChart.ChartAreas[StringLookup.GetString(1528221440)].Position.Y = 14;
        ScatterChart.ChartAreas[StringLookup.GetString(1528221468)].Position.Auto = false;
        ScatterChart.ChartAreas[StringLookup.GetString(1528221468)].Position.Height = 10;
        ScatterChart.ChartAreas[StringLookup.GetString(1528221468)].Position.Width = 10;
        ScatterChart.ChartAreas[StringLookup.GetString(1528221468)].Position.X = 88;
        ScatterChart.ChartAreas[StringLookup.GetString(1528221468)].Position.Y = 7;
        // X polar
        ScatterChart.ChartAreas[StringLookup.GetString(1528221468)].AxisX.LabelStyle.Font = new System.Drawing.Font(baseFontLabel.Font.FontFamily, baseFontLabel.Font.Size - 1);
        ScatterChart.ChartAreas[StringLookup.GetString(1528221468)].AxisX.LabelStyle.Enabled = false;
        // Y polar
        ScatterChart.ChartAreas[StringLookup.GetString(1528221468)].AxisY.LabelStyle.Enabled = false;
        ScatterChart.ChartAreas[StringLookup.GetString(1528221468)].AxisY.MajorGrid.Enabled = false;
        ScatterChart.ChartAreas[StringLookup.GetString(1528221468)].AxisY.MinorGrid.Enabled = false;
        ScatterChart.ChartAreas[StringLookup.GetString(1528221468)].AxisY.MajorTickMark.Enabled = false;
        // Y normal
        ScatterChart.ChartAreas[StringLookup.GetString(1528221440)].AxisY.LabelStyle.Format = StringLookup.GetString(1528220335);
        // X normal
        ScatterChart.ChartAreas[StringLookup.GetString(1528221440)].AxisX.LabelStyle.Format = StringLookup.GetString(1528220335);
        // Legenda Coeficientes
        ScatterChart.Legends.Add(StringLookup.GetString(1528217970));
        // Five small text legends are placed at fixed spots around the small area, and each starts
        // disabled. ResetControls enables all five.
        ScatterChart.Legends[StringLookup.GetString(1528217970)].Position.Auto = false;
        ScatterChart.Legends[StringLookup.GetString(1528217970)].Position.X = 91.7f;
        ScatterChart.Legends[StringLookup.GetString(1528217970)].Position.Y = 4;
        ScatterChart.Legends[StringLookup.GetString(1528217970)].Position.Width = 3;
        ScatterChart.Legends[StringLookup.GetString(1528217970)].Position.Height = 3;
        ScatterChart.Legends[StringLookup.GetString(1528217970)].Enabled = false;
        // Each legend holds one custom item with one text cell. Its font is one point larger than
        // baseFontLabel's.
        var firstItem = new LegendItem();
        var firstCell = new LegendCell();

        // so it can be trucated or be multiline
        firstCell.CellType = LegendCellType.Text;
        firstCell.Text = UiText.cxy;
        firstCell.Font = new System.Drawing.Font(baseFontLabel.Font.FontFamily, baseFontLabel.Font.Size + 1);
        firstItem.Cells.Add(firstCell);
        ScatterChart.Legends[StringLookup.GetString(1528217970)].CustomItems.Add(firstItem);
        ScatterChart.Legends.Add(StringLookup.GetString(1528218073));
        ScatterChart.Legends[StringLookup.GetString(1528218073)].Position.Auto = false;
        ScatterChart.Legends[StringLookup.GetString(1528218073)].Position.X = 97;
        ScatterChart.Legends[StringLookup.GetString(1528218073)].Position.Y = 10;
        ScatterChart.Legends[StringLookup.GetString(1528218073)].Position.Width = 3;
        ScatterChart.Legends[StringLookup.GetString(1528218073)].Position.Height = 3;
        ScatterChart.Legends[StringLookup.GetString(1528218073)].Enabled = false;
        var secondItem = new LegendItem();
        var secondCell = new LegendCell();

        // so it can be trucated or be multiline
        secondCell.CellType = LegendCellType.Text;
        secondCell.Text = UiText.cyb;
        secondCell.Font = new System.Drawing.Font(baseFontLabel.Font.FontFamily, baseFontLabel.Font.Size + 1);
        secondItem.Cells.Add(secondCell);
        ScatterChart.Legends[StringLookup.GetString(1528218073)].CustomItems.Add(secondItem);
        ScatterChart.Legends.Add(StringLookup.GetString(1528218296));
        ScatterChart.Legends[StringLookup.GetString(1528218296)].Position.Auto = false;
        ScatterChart.Legends[StringLookup.GetString(1528218296)].Position.X = 91.7f;
        ScatterChart.Legends[StringLookup.GetString(1528218296)].Position.Y = 16.5f;
        ScatterChart.Legends[StringLookup.GetString(1528218296)].Position.Width = 3;
        ScatterChart.Legends[StringLookup.GetString(1528218296)].Position.Height = 3;
        ScatterChart.Legends[StringLookup.GetString(1528218296)].Enabled = false;
        var thirdItem = new LegendItem();
        var thirdCell = new LegendCell();

        // so it can be trucated or be multiline
        thirdCell.CellType = LegendCellType.Text;
        thirdCell.Text = UiText.cya;
        thirdCell.Font = new System.Drawing.Font(baseFontLabel.Font.FontFamily, baseFontLabel.Font.Size + 1);
        thirdItem.Cells.Add(thirdCell);
        ScatterChart.Legends[StringLookup.GetString(1528218296)].CustomItems.Add(thirdItem);
        ScatterChart.Legends.Add(StringLookup.GetString(1528218314));
        ScatterChart.Legends[StringLookup.GetString(1528218314)].Position.Auto = false;
        ScatterChart.Legends[StringLookup.GetString(1528218314)].Position.X = 86.2f;
        ScatterChart.Legends[StringLookup.GetString(1528218314)].Position.Y = 10;
        ScatterChart.Legends[StringLookup.GetString(1528218314)].Position.Width = 3;
        ScatterChart.Legends[StringLookup.GetString(1528218314)].Position.Height = 3;
        ScatterChart.Legends[StringLookup.GetString(1528218314)].Enabled = false;
        var fourthItem = new LegendItem();
        var fourthCell = new LegendCell();

        // so it can be trucated or be multiline
        fourthCell.CellType = LegendCellType.Text;
        fourthCell.Text = UiText.cxz;
        fourthCell.Font = new System.Drawing.Font(baseFontLabel.Font.FontFamily, baseFontLabel.Font.Size + 1);
        fourthItem.Cells.Add(fourthCell);
        ScatterChart.Legends[StringLookup.GetString(1528218314)].CustomItems.Add(fourthItem);
        ScatterChart.Legends.Add(StringLookup.GetString(1528218324));
        ScatterChart.Legends[StringLookup.GetString(1528218324)].Position.Auto = false;
        ScatterChart.Legends[StringLookup.GetString(1528218324)].Position.X = 85;
        ScatterChart.Legends[StringLookup.GetString(1528218324)].Position.Y = 0.5f;
        ScatterChart.Legends[StringLookup.GetString(1528218324)].Position.Width = 10;
        ScatterChart.Legends[StringLookup.GetString(1528218324)].Position.Height = 4;
        ScatterChart.Legends[StringLookup.GetString(1528218324)].Enabled = false;
        var headerItem = new LegendItem();
        var headerCell = new LegendCell();

        // so it can be trucated or be multiline
        headerCell.CellType = LegendCellType.Text;
        headerCell.Text = UiText.cxu;
        headerCell.Font = new System.Drawing.Font(baseFontLabel.Font.FontFamily, baseFontLabel.Font.Size + 1);
        headerItem.Cells.Add(headerCell);
        ScatterChart.Legends[StringLookup.GetString(1528218324)].CustomItems.Add(headerItem);
        // The remaining statements set fixed row heights and panel heights for the surrounding
        // layout controls, and show only the left tool strip panel.
        mainLayout.RowStyles[1].SizeType = SizeType.Absolute;
        mainLayout.RowStyles[1].Height = 95;
        reportFilterContainer.TopToolStripPanelVisible = false;
        reportFilterContainer.LeftToolStripPanelVisible = true;
        axisLayout.RowStyles[0].Height = 200;
        bodyGridLayout.RowStyles[1].Height = 0;
        bodyPanel.Height = 40;
        bodyBottomLayout.RowStyles[1].Height = 0;
        bodyRightPanel.Height = 40;
        bodyFooterLayout.RowStyles[2].Height = 0;
        bodyLeftPanel.Height = 69;
        filterLayout.RowStyles[2].Height = 0;
        axisLayout.RowStyles[1].Height = 205;
    }
    /// <summary>
    /// Restores the default filter state and refills every selection list. It needs primarySeries
    /// and secondarySeries loaded, and each entry's CopiedSeries.Tag must be a DatosEnColumna,
    /// because of the casts below.
    /// </summary>
    private void ResetControls() {
        ScatterChart.ChartAreas[StringLookup.GetString(1528221440)].BorderDashStyle = ChartDashStyle.Solid;
        // The chart is set to suppress its own exceptions.
        ScatterChart.SuppressExceptions = true;
        this.windReferenceCombo.SelectedIndex = -1;
        this.thresholdCombo.SelectedIndex = -1;
        // minValue and its text box are reset together so that the box shows the value
        // RedrawChart2 will actually pass on.
        minValue = 4;
        this.bodyOptionTextBox.Text = minValue.ToString();
        ScatterChart.Series.Clear();
        ScatterChart.Titles[0].Text = BuildTitle();
        ScatterChart.Titles[ScatterChart.Titles.Count - 1].Text = string.Empty;
        // The angle range resets to 0–359, the whole circle. The track bars, text boxes and fields
        // are kept in step so that RedrawChart2 shades the full ring.
        rangeStart2 = 0;
        rangeEnd2 = 359;
        rangeStartTrack.Value = rangeStart2;
        rangeEndTrack.Value = rangeEnd2;
        rangeStartBox.Text = rangeStart2.ToString();
        rangeEndBox.Text = rangeEnd2.ToString();
        // QUERY data types and load the comboboxes
        xAxisCombo.Items.Clear();
        yAxisCombo.Items.Clear();
        windReferenceCombo.Items.Clear();
        thresholdCombo.Items.Clear();
        // Gantt coefficients
        ScatterChart.Legends[StringLookup.GetString(1528217970)].Enabled = true;
        ScatterChart.Legends[StringLookup.GetString(1528218073)].Enabled = true;
        ScatterChart.Legends[StringLookup.GetString(1528218296)].Enabled = true;
        ScatterChart.Legends[StringLookup.GetString(1528218314)].Enabled = true;
        ScatterChart.Legends[StringLookup.GetString(1528218324)].Enabled = true;
        this.xAxisTower1Radio.Checked = true;
        this.yAxisTower1Radio.Checked = true;
        this.thresholdTower1Radio.Checked = true;
        this.windReferenceTower1Radio.Checked = true;
        this.xAxisCombo.SelectedIndex = -1;
        this.yAxisCombo.SelectedIndex = -1;
        this.windReferenceCombo.SelectedIndex = -1;
        this.thresholdCombo.SelectedIndex = -1;
        this.colorScaleCombo.SelectedIndex = -1;
        // find index for start and end values in comboboxes
        xAxisCombo.Items.Clear();
        yAxisCombo.Items.Clear();
        windReferenceCombo.Items.Clear();
        thresholdCombo.Items.Clear();
        colorScaleCombo.Items.Clear();
        // types X   if displays "REAL jobs", if displays "JOBS INSIDE RECIPEGROUP" their period
        if (xAxisTower1Radio.Checked) {
            // request all REAL jobs during the period selected            
            foreach (SeriesCopy column in primarySeries.SeriesGroups) {
                xAxisCombo.Items.Add(column);
            }
        } else if (xAxisTower2Radio.Checked) {
            // request all jobs inside recipegroup                         
            foreach (SeriesCopy column in secondarySeries.SeriesGroups) {
                xAxisCombo.Items.Add(column);
            }
        }
        // types Y   if displays "REAL jobs", if displays "JOBS INSIDE RECIPEGROUP" their period
        if (yAxisTower1Radio.Checked) {
            // request all REAL jobs during the period selected            
            foreach (SeriesCopy column in primarySeries.SeriesGroups) {
                yAxisCombo.Items.Add(column);
            }
        } else if (yAxisTower2Radio.Checked) {
            // request all jobs inside recipegroup                         
            foreach (SeriesCopy column in secondarySeries.SeriesGroups) {
                yAxisCombo.Items.Add(column);
            }
        }
        // data Y   if displays "REAL jobs", if displays "JOBS INSIDE RECIPEGROUP" their period
        if (thresholdTower1Radio.Checked) {
            // request all REAL jobs during the period selected
            foreach (SeriesCopy column in primarySeries.SeriesGroups) {
                // float data type
                if (((DatosEnColumna)column.CopiedSeries.Tag).TipoDato == DatosEnColumna.DataType.Float) {
                    // From tower 1 the threshold list keeps only float columns. From tower 2 it
                    // also requires an inductive sensor.
                    thresholdCombo.Items.Add(column);
                }
            }
        } else if (thresholdTower2Radio.Checked) {
            // request all jobs inside recipegroup
            foreach (SeriesCopy column in secondarySeries.SeriesGroups) {
                // float data type and inductive type sensor
                if (((DatosEnColumna)column.CopiedSeries.Tag).TipoSensor == DatosEnColumna.SensorType.Inducitve && ((DatosEnColumna)column.CopiedSeries.Tag).TipoDato == DatosEnColumna.DataType.Float) {
                    thresholdCombo.Items.Add(column);
                }
            }
        }
        // data  X   if displays "REAL jobs", if displays "JOBS INSIDE RECIPEGROUP" their period
        if (windReferenceTower1Radio.Checked) {
            // Angle  type sensor
            foreach (SeriesCopy column in primarySeries.SeriesGroups) {
                if (((DatosEnColumna)column.CopiedSeries.Tag).TipoSensor == DatosEnColumna.SensorType.Angle && ((DatosEnColumna)column.CopiedSeries.Tag).TipoDato == DatosEnColumna.DataType.Float) { // float data type
                    // Both towers give the angle-reference list only angle-sensor float columns.
                    windReferenceCombo.Items.Add(column);
                }
            }
        } else if (windReferenceTower2Radio.Checked) {
            // Angle  type sensor
            foreach (SeriesCopy column in secondarySeries.SeriesGroups) {
                if (((DatosEnColumna)column.CopiedSeries.Tag).TipoSensor == DatosEnColumna.SensorType.Angle && ((DatosEnColumna)column.CopiedSeries.Tag).TipoDato == DatosEnColumna.DataType.Float) { // float data type
                    windReferenceCombo.Items.Add(column);
                }
            }
        }
        // find X candidate
        var xIndex = 0;
        // The X default is the first inductive float column and falls back to index 0. For
        // example, with types [Angle, Inductive, Inductive] xIndex becomes 1.
        for (int i = 0; i < xAxisCombo.Items.Count; i++) {
            if (((DatosEnColumna)((SeriesCopy)xAxisCombo.Items[i]).CopiedSeries.Tag).TipoSensor == DatosEnColumna.SensorType.Inducitve && ((DatosEnColumna)((SeriesCopy)xAxisCombo.Items[i]).CopiedSeries.Tag).TipoDato == DatosEnColumna.DataType.Float) { // float data type
                xIndex = i;
                break;
            }
        }
        // find candidate for Y
        var yIndex = 0;
        // The Y search starts just past xIndex. This works because both lists were filled from the
        // same source, so it finds the next inductive float column. With the example above yIndex
        // becomes 2. With only one inductive column, yIndex stays 0.
        for (int i = xIndex + 1; i < yAxisCombo.Items.Count; i++) {
            if (((DatosEnColumna)((SeriesCopy)yAxisCombo.Items[i]).CopiedSeries.Tag).TipoSensor == DatosEnColumna.SensorType.Inducitve && ((DatosEnColumna)((SeriesCopy)yAxisCombo.Items[i]).CopiedSeries.Tag).TipoDato == DatosEnColumna.DataType.Float) { // float data type
                yIndex = i;
                break;
            }
        }
        // Z   NOT displays parameter
        this.colorScaleCombo.Items.Add(StringLookup.GetString(1528218342));
        if (colorScaleTower1Radio.Checked) {
            foreach (SeriesCopy column in primarySeries.SeriesGroups) { //  REAL jobs
                this.colorScaleCombo.Items.Add(column);
            }
        } else if (colorScaleTower2Radio.Checked) {
            foreach (SeriesCopy column in secondarySeries.SeriesGroups) { //  JOBS INSIDE RECIPEGROUP
                this.colorScaleCombo.Items.Add(column);
            }
        }
        // set defaults
        if (xAxisCombo.Items.Count > 0)
            this.xAxisCombo.SelectedIndex = xIndex;
        if (yAxisCombo.Items.Count > 0)
            this.yAxisCombo.SelectedIndex = yIndex;
        if (windReferenceCombo.Items.Count > 0)
            this.windReferenceCombo.SelectedIndex = 0; // 0    as default
        // The threshold list defaults to its second entry when it has two or more entries,
        // otherwise to its first. An empty list stays at -1, which makes RedrawChart2 return
        // without drawing.
        if (thresholdCombo.Items.Count > 1)
            this.thresholdCombo.SelectedIndex = 1; // 1    as default
        else if (thresholdCombo.Items.Count > 0)
            this.thresholdCombo.SelectedIndex = 0;
        if (colorScaleCombo.Items.Count > 0)
            this.colorScaleCombo.SelectedIndex = 0;
        // 0    as default
    }
    /// <summary>
    /// Puts the combined title in the main title and blanks the last title. It depends on
    /// InitializeChartLayout having added the titles.
    /// </summary>
    private void RefreshTitles() {
        // render title
        ScatterChart.Titles[0].Text = BuildCombinedTitle();
        ScatterChart.Titles[ScatterChart.Titles.Count - 1].Text = string.Empty;
    }
    /// <summary>
    /// Redraws the whole chart from the current selections. The data series is added first, so it
    /// is Series[0], then the radar series, then an optional regression line. It sets chartReady
    /// once it gets past the input check.
    /// </summary>
    private void RedrawChart2() {
        ScatterChart.Series.Clear();
        // check inputs
        if (xAxisCombo.SelectedIndex < 0 || yAxisCombo.SelectedIndex < 0 || thresholdCombo.SelectedIndex < 0 || windReferenceCombo.SelectedIndex < 0 || colorScaleCombo.SelectedIndex < 0) {
            // Returns before the wait cursor is set, so the chart is left with no series and the
            // cursor is not changed.
            return;
        }
        Cursor = Cursors.WaitCursor;
        // render title
        ScatterChart.Titles[0].Text = BuildTitle();
        // The data series is added empty. primarySeries fills it below through the chosen copy
        // method.
        var dataSeries = new System.Windows.Forms.DataVisualization.Charting.Series();
        dataSeries.IsVisibleInLegend = false;
        dataSeries.ChartType = SeriesChartType.Point;
        ScatterChart.Series.Add(dataSeries);
        // render subtitle
        // recuperate settings
        var xColumn = (SeriesCopy)xAxisCombo.SelectedItem;
        var yColumn = (SeriesCopy)yAxisCombo.SelectedItem;
        SeriesCopy sensorColumn = (SeriesCopy)windReferenceCombo.SelectedItem;
        SeriesCopy optionColumn = (SeriesCopy)thresholdCombo.SelectedItem;
        // The subtitle joins the X and Y column names with the start and end dates. ToString is
        // trimmed at the end because the column text may carry trailing spaces.
        ScatterChart.Titles[ScatterChart.Titles.Count - 1].Text = xColumn.ToString().TrimEnd(null) + UiText.cxc + yColumn.ToString().TrimEnd(null) + StringLookup.GetString(1528221396) + UiText.cxd + startDate.ToShortDateString() + UiText.cxe + endDate.ToShortDateString() + StringLookup.GetString(1528221378);
        // to plot outer circle period
        var outerSeries = new System.Windows.Forms.DataVisualization.Charting.Series();
        // The radar series lives in the small area. With its Y maximum fixed at 100, a value of
        // 100 reaches the rim and a value of 0 stays at the centre.
        outerSeries.ChartType = SeriesChartType.Radar;
        ScatterChart.ChartAreas[StringLookup.GetString(1528221468)].AxisY.LineDashStyle = ChartDashStyle.NotSet;
        ScatterChart.ChartAreas[StringLookup.GetString(1528221468)].AxisY.Maximum = 100;
        ScatterChart.ChartAreas[StringLookup.GetString(1528221468)].BorderDashStyle = ChartDashStyle.Solid;
        // data X polar
        var angles = new int[0];
        // There is one slot for each whole degree, 0 to 359. Angles not inside the range keep the
        // default value 0.
        Array.Resize(ref angles, 360);
        var values = new double[0];
        Array.Resize(ref values, 360);
        // In the plain case, degrees from rangeStart2 through rangeEnd2 are shaded. For example,
        // 30..90 gives 61 shaded degrees.
        if (rangeStart2 <= rangeEnd2) {
            // render enconders complete region
            for (int i = 0; i <= 359; i++) {
                angles[i] = i;
                if (i >= rangeStart2 && i <= rangeEnd2) {
                    values[i] = 100;
                }
            }
        } else {
            // When the range wraps past 0, the first test shades 0..rangeEnd2 and the second
            // shades rangeStart2..359. For example, start 300 and end 60 shades 0–60 and 300–359.
            for (int i = 0; i <= 359; i++) {
                angles[i] = i;
                if (i <= rangeStart2 && i <= rangeEnd2) {
                    values[i] = 100;
                }
                if (i >= rangeEnd2 && i >= rangeStart2) {
                    values[i] = 100;
                }
            }
        }
        outerSeries.IsVisibleInLegend = false;
        outerSeries.ChartArea = StringLookup.GetString(1528221468);
        outerSeries.Points.DataBindXY(angles, values);
        ScatterChart.Series.Add(outerSeries);
        // The small area's axes are rescaled after the new points so that the shading matches the
        // fixed 100 maximum.
        ScatterChart.ChartAreas[StringLookup.GetString(1528221468)].RecalculateAxesScale();
        // Combobox unit
        var unit = string.Empty;
        // These checks are not exclusive. The last checked radio wins, so ScatterMeansByHoursRadio
        // overrides the other three radios.
        if (ScatterMeasuredDataRadio.Checked) {
            unit = StringLookup.GetString(1528218362);
        }
        if (ScatterHourlyMeansRadio.Checked) {
            unit = StringLookup.GetString(1528218382);
        }
        if (ScatterDailyMeansRadio.Checked) {
            unit = StringLookup.GetString(1528218407);
        }
        if (ScatterMeansByHoursRadio.Checked) {
            unit = StringLookup.GetString(1528218431);
        }
        // legend coeficients
        if (showLegendCheck.Checked) {
            ScatterChart.Legends[StringLookup.GetString(1528218037)].Enabled = true;
        } else {
            ScatterChart.Legends[StringLookup.GetString(1528218037)].Enabled = false;
        }
        if (showLegendCheck.Checked) {
            // Four copy methods are chosen from the legend checkbox, the color-scale selection and
            // hasSecondaryData. With secondary data the main title switches to the combined title.
            if (colorScaleCombo.SelectedIndex == 0) {
                // case recipes not displays
                if (!hasSecondaryData) {
                    // gantt
                    primarySeries.CopyFilteredPoints(xColumn, yColumn, sensorColumn, dataSeries, startDate, endDate, rangeStart2, rangeEnd2, optionColumn, minValue, unit);
                    // finds quantity of markers points
                    var markerCount = dataSeries.Points.Count / legendItemCount;
                    if (markerCount > 0) {
                        primarySeries.ColorPointsByGroup(dataSeries, markerCount);
                    }
                } else {
                    // point
                    ScatterChart.Titles[0].Text = BuildCombinedTitle();
                    primarySeries.CopyAlignedPoints(xColumn, yColumn, sensorColumn, dataSeries, startDate, endDate, rangeStart2, rangeEnd2, optionColumn, minValue, unit);
                    var groupCount = dataSeries.Points.Count / legendItemCount;
                    if (groupCount > 0) {
                        primarySeries.ColorPointsByGroup(dataSeries, groupCount);
                    }
                }
            } else {
                // case recipes displays
                var overlayMin = 0.0d;
                var overlayMax = 0.0d;
                var overlayColumn = (SeriesCopy)colorScaleCombo.SelectedItem;
                // The overlay column's minimum and maximum within the date range and unit come
                // back through out parameters. They are then passed to the copy method, which
                // colors each point by that column.
                primarySeries.GetRangeMinMax(overlayColumn, startDate, endDate, out overlayMin, out overlayMax, unit);
                if (!hasSecondaryData) {
                    // gantt
                    primarySeries.CopyColoredPoints(xColumn, yColumn, sensorColumn, dataSeries, startDate, endDate, rangeStart2, rangeEnd2, optionColumn, minValue, unit, overlayColumn, overlayMin, overlayMax);
                } else {
                    // point
                    ScatterChart.Titles[0].Text = BuildCombinedTitle();
                    primarySeries.MergeSeriesPoints(xColumn, yColumn, sensorColumn, dataSeries, startDate, endDate, rangeStart2, rangeEnd2, optionColumn, minValue, unit, overlayColumn, overlayMin, overlayMax);
                }
            }
        } else {
            // With the legend off, points are copied with no group coloring and no overlay,
            // whatever the color-scale selection is.
            if (!hasSecondaryData) {
                // case RECIPES not displays
                // gantt
                primarySeries.CopyFilteredPoints(xColumn, yColumn, sensorColumn, dataSeries, startDate, endDate, rangeStart2, rangeEnd2, optionColumn, minValue, unit);
            } else {
                // case RECIPES not displays
                // point
                ScatterChart.Titles[0].Text = BuildCombinedTitle();
                primarySeries.CopyAlignedPoints(xColumn, yColumn, sensorColumn, dataSeries, startDate, endDate, rangeStart2, rangeEnd2, optionColumn, minValue, unit);
            }
        }
        // regression
        if (showRegressionCheck.Checked && dataSeries.Points.Count > 0) {
            // The regression is computed only when there are points, and it is fitted to the data
            // series after filtering.
            var regression = new LinearRegression(dataSeries);
            // creates the regression line
            var regressionSeries = new System.Windows.Forms.DataVisualization.Charting.Series();
            regressionSeries.ChartType = SeriesChartType.Line;
            regressionSeries.Name = UiText.cxx;

            var sign = string.Empty;
            // The sign is chosen separately and the intercept is printed as an absolute value, so
            // a negative intercept does not show two minus signs. For example, -2.5 prints as the
            // negative sign string followed by 2.5.
            if (regression.Intercept() >= 0) {
                sign = StringLookup.GetString(1528218452);
            } else {
                sign = StringLookup.GetString(1528217980);
            }
            // Cells[1] and Cells[2] are the second and third of the three cells built in
            // InitializeChartLayout. They hold the equation text and the R² text.
            ScatterChart.Legends[StringLookup.GetString(1528219335)].CustomItems[0].Cells[1].Text = StringLookup.GetString(1528218460) + regression.Slope().ToString(StringLookup.GetString(1528218475)) + StringLookup.GetString(1528218480) + sign + StringLookup.GetString(1528218055) + System.Math.Abs(regression.Intercept()).ToString(StringLookup.GetString(1528218494));
            // funtion to show in graphic
            ScatterChart.Legends[StringLookup.GetString(1528219335)].CustomItems[0].Cells[2].Text = StringLookup.GetString(1528218503) + regression.RSquared().ToString(StringLookup.GetString(1528218475));
            // find maximum and minimum
            var minX = dataSeries.Points.FindMinByValue(StringLookup.GetString(1528218515)).XValue;
            var maxX = dataSeries.Points.FindMaxByValue(StringLookup.GetString(1528218515)).XValue;
            // adds points in upper and lower part
            regressionSeries.Points.AddXY(minX, minX * regression.Slope() + regression.Intercept());
            regressionSeries.Points.AddXY(maxX, maxX * regression.Slope() + regression.Intercept());
            ScatterChart.Series.Add(regressionSeries);
            ScatterChart.Legends[StringLookup.GetString(1528219335)].Enabled = true;
        } else {
            ScatterChart.Legends[StringLookup.GetString(1528219335)].Enabled = false;
        }
        // axis in description
        try {
            // Axis titles come from each column's Tag. If reading them or rescaling throws, every
            // series is removed, so the chart is left empty instead of half drawn.
            ScatterChart.ChartAreas[StringLookup.GetString(1528221440)].AxisX.Title = ((DatosEnColumna)xColumn.CopiedSeries.Tag).DescripcionUsuario;
            ScatterChart.ChartAreas[StringLookup.GetString(1528221440)].AxisY.Title = ((DatosEnColumna)yColumn.CopiedSeries.Tag).DescripcionUsuario;
            ScatterChart.ChartAreas[StringLookup.GetString(1528221440)].RecalculateAxesScale();
        } catch {
            // in some select it resets
            ScatterChart.Series.Clear();
        }
        // The cursor goes back to default only on this path. The early return above never set the
        // wait cursor.
        Cursor = Cursors.Default;
        // An empty data series hides the main area's border. Any points bring back the solid
        // border.
        if (dataSeries.Points.Count < 1) {
            ScatterChart.ChartAreas[StringLookup.GetString(1528221440)].BorderDashStyle = ChartDashStyle.NotSet;
        } else {
            ScatterChart.ChartAreas[StringLookup.GetString(1528221440)].BorderDashStyle = ChartDashStyle.Solid;
        }
        // chartReady is set even when no points were found, as long as all five selections were
        // present.
        chartReady = true;
        // ajusta el texto del eje Y
        if (ScatterChart.ChartAreas[StringLookup.GetString(1528221440)].AxisY.Maximum < 10) {
            // After rescaling, the maximum picks one of three exclusive label formats: below 10,
            // from 10 up to but not including 100, and 100 or more. For example, a maximum of 45
            // gets the second format.
            ScatterChart.ChartAreas[StringLookup.GetString(1528221440)].AxisY.LabelStyle.Format = StringLookup.GetString(1528218028);
        }
        if (ScatterChart.ChartAreas[StringLookup.GetString(1528221440)].AxisY.Maximum >= 10 && ScatterChart.ChartAreas[StringLookup.GetString(1528221440)].AxisY.Maximum < 100) {
            ScatterChart.ChartAreas[StringLookup.GetString(1528221440)].AxisY.LabelStyle.Format = StringLookup.GetString(1528218194);
        }
        if (ScatterChart.ChartAreas[StringLookup.GetString(1528221440)].AxisY.Maximum >= 100) {
            ScatterChart.ChartAreas[StringLookup.GetString(1528221440)].AxisY.LabelStyle.Format = StringLookup.GetString(1528220335);
        }
        // ajusta el texto del eje X
        if (ScatterChart.ChartAreas[StringLookup.GetString(1528221440)].AxisX.Maximum < 10) {
            // The X axis uses the same three bands as the Y axis, based on its own maximum.
            ScatterChart.ChartAreas[StringLookup.GetString(1528221440)].AxisX.LabelStyle.Format = StringLookup.GetString(1528218028);
        }
        if (ScatterChart.ChartAreas[StringLookup.GetString(1528221440)].AxisX.Maximum >= 10 && ScatterChart.ChartAreas[StringLookup.GetString(1528221440)].AxisX.Maximum < 100) {
            ScatterChart.ChartAreas[StringLookup.GetString(1528221440)].AxisX.LabelStyle.Format = StringLookup.GetString(1528218194);
        }
        if (ScatterChart.ChartAreas[StringLookup.GetString(1528221440)].AxisX.Maximum >= 100) {
            ScatterChart.ChartAreas[StringLookup.GetString(1528221440)].AxisX.LabelStyle.Format = StringLookup.GetString(1528220335);
        }
    }
    /// <summary>
    /// These change handlers only redraw. Each selection is read back from the controls inside
    /// RedrawChart2.
    /// </summary>
    private void OnSourceChanged(object sender, EventArgs e) {
        RedrawChart2();
    }
    private void OnFilterChanged(object sender, EventArgs e) {
        RedrawChart2();
    }
    private void OnSensorChanged(object sender, EventArgs e) {
        RedrawChart2();
    }
    /// <summary>
    /// Redraws first, then sizes the main area to leave room for the visible legends. The main area
    /// is 90 tall with neither legend shown, 78 with one, and 71 with both. The small area stays at
    /// 10×10 at (88,7).
    /// </summary>
    private void OnLegendLayoutChanged(object sender, EventArgs e) {
        RedrawChart2();
        // The three conditions below do not overlap and together cover all four checkbox
        // combinations, so exactly one block runs.
        if (!showLegendCheck.Checked && !showRegressionCheck.Checked) {
            ScatterChart.ChartAreas[StringLookup.GetString(1528221440)].Position.Height = 90f;
            ScatterChart.ChartAreas[StringLookup.GetString(1528221440)].Position.Width = 88f;
            ScatterChart.ChartAreas[StringLookup.GetString(1528221440)].Position.X = 1f;
            ScatterChart.ChartAreas[StringLookup.GetString(1528221440)].Position.Y = 14f;
            ScatterChart.ChartAreas[StringLookup.GetString(1528221468)].Position.Height = 10f;
            ScatterChart.ChartAreas[StringLookup.GetString(1528221468)].Position.Width = 10f;
            ScatterChart.ChartAreas[StringLookup.GetString(1528221468)].Position.X = 88f;
            ScatterChart.ChartAreas[StringLookup.GetString(1528221468)].Position.Y = 7f;
        }
        if (showLegendCheck.Checked && showRegressionCheck.Checked) {
            ScatterChart.ChartAreas[StringLookup.GetString(1528221440)].Position.Height = 71f;
            ScatterChart.ChartAreas[StringLookup.GetString(1528221440)].Position.Width = 88f;
            ScatterChart.ChartAreas[StringLookup.GetString(1528221440)].Position.X = 1f;
            ScatterChart.ChartAreas[StringLookup.GetString(1528221440)].Position.Y = 14f;
            ScatterChart.ChartAreas[StringLookup.GetString(1528221468)].Position.Height = 10f;
            ScatterChart.ChartAreas[StringLookup.GetString(1528221468)].Position.Width = 10f;
            ScatterChart.ChartAreas[StringLookup.GetString(1528221468)].Position.X = 88f;
            ScatterChart.ChartAreas[StringLookup.GetString(1528221468)].Position.Y = 7f;
        }
        // This block covers the case where exactly one of the two checkboxes is checked.
        if (!showLegendCheck.Checked && showRegressionCheck.Checked || showLegendCheck.Checked && !showRegressionCheck.Checked) {
            ScatterChart.ChartAreas[StringLookup.GetString(1528221440)].Position.Height = 78f;
            ScatterChart.ChartAreas[StringLookup.GetString(1528221440)].Position.Width = 88f;
            ScatterChart.ChartAreas[StringLookup.GetString(1528221440)].Position.X = 1f;
            ScatterChart.ChartAreas[StringLookup.GetString(1528221440)].Position.Y = 14f;
            ScatterChart.ChartAreas[StringLookup.GetString(1528221468)].Position.Height = 10f;
            ScatterChart.ChartAreas[StringLookup.GetString(1528221468)].Position.Width = 10f;
            ScatterChart.ChartAreas[StringLookup.GetString(1528221468)].Position.X = 88f;
            ScatterChart.ChartAreas[StringLookup.GetString(1528221468)].Position.Y = 7f;
        }
    }
    /// <summary>
    /// Shares the same sizing as the legend handler, so toggling either checkbox gives the same
    /// layout for the same pair of states.
    /// </summary>
    private void OnRegressionLayoutChanged(object sender, EventArgs e) {
        RedrawChart2();
        if (!showLegendCheck.Checked && !showRegressionCheck.Checked) {
            ScatterChart.ChartAreas[StringLookup.GetString(1528221440)].Position.Height = 90f;
            ScatterChart.ChartAreas[StringLookup.GetString(1528221440)].Position.Width = 88f;
            ScatterChart.ChartAreas[StringLookup.GetString(1528221440)].Position.X = 1f;
            ScatterChart.ChartAreas[StringLookup.GetString(1528221440)].Position.Y = 14f;
            ScatterChart.ChartAreas[StringLookup.GetString(1528221468)].Position.Height = 10f;
            ScatterChart.ChartAreas[StringLookup.GetString(1528221468)].Position.Width = 10f;
            ScatterChart.ChartAreas[StringLookup.GetString(1528221468)].Position.X = 88f;
            ScatterChart.ChartAreas[StringLookup.GetString(1528221468)].Position.Y = 7f;
        }
        if (showLegendCheck.Checked && showRegressionCheck.Checked) {
            ScatterChart.ChartAreas[StringLookup.GetString(1528221440)].Position.Height = 71f;
            ScatterChart.ChartAreas[StringLookup.GetString(1528221440)].Position.Width = 88f;
            ScatterChart.ChartAreas[StringLookup.GetString(1528221440)].Position.X = 1f;
            ScatterChart.ChartAreas[StringLookup.GetString(1528221440)].Position.Y = 14f;
            ScatterChart.ChartAreas[StringLookup.GetString(1528221468)].Position.Height = 10f;
            ScatterChart.ChartAreas[StringLookup.GetString(1528221468)].Position.Width = 10f;
            ScatterChart.ChartAreas[StringLookup.GetString(1528221468)].Position.X = 88f;
            ScatterChart.ChartAreas[StringLookup.GetString(1528221468)].Position.Y = 7f;
        }
        if (!showLegendCheck.Checked && showRegressionCheck.Checked || showLegendCheck.Checked && !showRegressionCheck.Checked) {
            ScatterChart.ChartAreas[StringLookup.GetString(1528221440)].Position.Height = 78f;
            ScatterChart.ChartAreas[StringLookup.GetString(1528221440)].Position.Width = 88f;
            ScatterChart.ChartAreas[StringLookup.GetString(1528221440)].Position.X = 1f;
            ScatterChart.ChartAreas[StringLookup.GetString(1528221440)].Position.Y = 14f;
            ScatterChart.ChartAreas[StringLookup.GetString(1528221468)].Position.Height = 10f;
            ScatterChart.ChartAreas[StringLookup.GetString(1528221468)].Position.Width = 10f;
            ScatterChart.ChartAreas[StringLookup.GetString(1528221468)].Position.X = 88f;
            ScatterChart.ChartAreas[StringLookup.GetString(1528221468)].Position.Y = 7f;
        }
    }
    /// <summary>
    /// Changing the color-scale selection only triggers a redraw. Index 0 there means no overlay
    /// column.
    /// </summary>
    private void OnOverlayChanged(object sender, EventArgs e) {
        RedrawChart2();
    }
}
