/*
 * Draws radar charts that compare a selected sensor against the checked series in a primary grid
 * and, when comparison data is loaded, a secondary grid, and handles the side-panel controls that
 * drive those charts. Every control handler that changes the plot ends in RedrawChart, which
 * clears the chart, binds one radar series per checked row through primarySeries or
 * secondarySeries, and adds an optional baseline series in a second chart area. RebuildLegend then
 * runs and writes a custom legend from the same checked rows. The handlers share state through
 * SpokeCount, the startDate and endDate fields, ChartPlotted and the checkbox cells of the two
 * grids. SetDateRange has to run before a redraw so that the bind calls use the new dates.
 */
using EOLManagerLibrary;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

using EOLCharting;

    /// <summary>
    /// Esta ventanta muestra y configura los graficos polares comparativos de los sensores
    /// </summary>
    public sealed partial class SensorChartForm : Form, IPageGrid
    {
        /// <summary>
        /// Funcion que se utiliza para actualizar las graficas cuando cambia la configuración
        /// </summary>
        private void RedrawChart()
        {
            // Series are cleared at the start of every redraw, so the chart is rebuilt entirely
            // from the current grids and options. An early return below leaves it empty.
            this.RoseChart.Series.Clear();
            // Setting AxisY.Maximum to NaN puts the main area's radial axis back on automatic
            // scaling before new data is bound.
            this.RoseChart.ChartAreas[StringLookup.GetString(1528221440)].AxisY.Maximum = double.NaN;
            if (this.PrimaryEnabledCheck.Checked)
            {
                // With no sensor selected the method returns here. That also skips the secondary
                // section, RebuildLegend and the cursor reset at the end.
                if (this.PrimarySensorBox.SelectedIndex < 0 || this.PrimaryRowsGrid.Rows.Count < 0)
                {
                    return;
                }
                this.RoseChart.Titles[0].Text = this.BuildTitle();
                // The baseline area and this legend start hidden and disabled. The legend is
                // turned back on when a checked row is drawn, and the area only when
                // ShowBaselineCheck is on.
                this.RoseChart.ChartAreas[StringLookup.GetString(1528221468)].Visible = false;
                this.RoseChart.Legends[StringLookup.GetString(1528218037)].Enabled = false;
                // Each grid row holds a bool in cell 0, which says whether the row is drawn, and a
                // SeriesCopy in cell 1. Only checked rows produce a series, and the (bool) cast
                // needs cell 0 to hold a bool.
                for (int i = 0; i < this.PrimaryRowsGrid.Rows.Count; i++)
                {
                    if ((bool)this.PrimaryRowsGrid.Rows[i].Cells[0].Value)
                    {
                        this.RoseChart.Legends[StringLookup.GetString(1528218037)].Enabled = true;
                        SeriesCopy entityData;
                        SeriesCopy entityData2;
                        // SwapAxesCheck decides which SeriesCopy is passed first to the bind
                        // methods and supplies the series color. When it is unchecked, the row's
                        // series comes first and the selected sensor second.
                        if (this.SwapAxesCheck.Checked)
                        {
                            entityData = (SeriesCopy)this.PrimarySensorBox.SelectedItem;
                            entityData2 = (SeriesCopy)this.PrimaryRowsGrid.Rows[i].Cells[1].Value;
                        }
                        else
                        {
                            entityData = (SeriesCopy)this.PrimaryRowsGrid.Rows[i].Cells[1].Value;
                            entityData2 = (SeriesCopy)this.PrimarySensorBox.SelectedItem;
                        }
                        Series series = new Series();
                        series.ChartType = SeriesChartType.Radar;
                        series.Color = this.primarySeries.GetSeriesColor(entityData.CopiedSeries);
                        // Alpha 150 makes the radar fill semi-transparent, so overlapping series
                        // from several checked rows stay visible.
                        series.Color = Color.FromArgb(150, (int)series.Color.R, (int)series.Color.G, (int)series.Color.B);
                        // The name joins the second and first SeriesCopy texts with a separator
                        // string. Chart series names must be unique, which is why the Add below
                        // has a fallback.
                        series.Name = entityData2.ToString().TrimEnd(new char[0]) + StringLookup.GetString(1528220093) + entityData.ToString().TrimEnd(new char[0]);
                        Series series2 = new Series();
                        series2.ChartType = SeriesChartType.Radar;
                        string[] axisLabels = null;
                        // Array.Resize on a null array creates a new array of SpokeCount elements,
                        // one label per spoke.
                        Array.Resize(ref axisLabels, this.SpokeCount);
                        for (int j = 0; j < this.SpokeCount; j++)
                        {
                            // Each label is the spoke's angle in whole degrees and uses integer
                            // division. With 16 spokes, j = 1 gives 360 / 16 = 22 and j = 3 gives
                            // 1080 / 16 = 67, so fractional angles are truncated.
                            axisLabels[j] = (j * 360 / this.SpokeCount % 360).ToString(StringLookup.GetString(1528220335));
                        }
                        // CumulativeRadio selects BindCubedDistribution, and otherwise
                        // BindAverageHistogram is used. Both get the same series, labels,
                        // SeriesCopy pair, spoke count and date range, and the legend title
                        // follows the same choice.
                        if (this.CumulativeRadio.Checked)
                        {
                            this.RoseChart.Titles[this.RoseChart.Titles.Count - 1].Text = UiText.cwx + entityData2.ToString().TrimEnd(new char[0]) + UiText.cwy + StringLookup.GetString(1528218233) + entityData.ToString() + StringLookup.GetString(1528221366) + UiText.cxd + this.startDate.ToShortDateString() + UiText.cxe + this.endDate.ToShortDateString() + StringLookup.GetString(1528221378);
                            // Once a series is already on the chart, from the second checked row
                            // on, the last title switches to a shorter form that leaves out the
                            // first SeriesCopy's text.
                            if (this.RoseChart.Series.Count > 0)
                            {
                                this.RoseChart.Titles[this.RoseChart.Titles.Count - 1].Text = UiText.cwx + entityData2.ToString().TrimEnd(new char[0]) + UiText.cwy + StringLookup.GetString(1528221396) + UiText.cxd + this.startDate.ToShortDateString() + UiText.cxe + this.endDate.ToShortDateString() + StringLookup.GetString(1528221378);
                            }
                            this.RoseChart.Legends[StringLookup.GetString(1528219335)].Title = UiText.cxa;
                            this.primarySeries.BindCubedDistribution(series, axisLabels, entityData, entityData2, this.SpokeCount, this.startDate, this.endDate);
                        }
                        else
                        {
                            this.RoseChart.Titles[this.RoseChart.Titles.Count - 1].Text = UiText.cwz + entityData2.ToString().TrimEnd(new char[0]) + UiText.cwy + StringLookup.GetString(1528218233) + entityData.ToString() + StringLookup.GetString(1528221366) + UiText.cxd + this.startDate.ToShortDateString() + UiText.cxe + this.endDate.ToShortDateString() + StringLookup.GetString(1528221378);
                            // Same title rule as the cumulative branch, using the average-mode
                            // UiText prefix.
                            if (this.RoseChart.Series.Count > 0)
                            {
                                this.RoseChart.Titles[this.RoseChart.Titles.Count - 1].Text = UiText.cwz + entityData2.ToString().TrimEnd(new char[0]) + UiText.cwy + StringLookup.GetString(1528221396) + UiText.cxd + this.startDate.ToShortDateString() + UiText.cxe + this.endDate.ToShortDateString() + StringLookup.GetString(1528221378);
                            }
                            this.RoseChart.Legends[StringLookup.GetString(1528219335)].Title = UiText.cxb;
                            this.primarySeries.BindAverageHistogram(series, axisLabels, entityData, entityData2, this.SpokeCount, this.startDate, this.endDate);
                        }
                        try
                        {
                            // Se añade la serie al grafico
                            this.RoseChart.Series.Add(series);
                        }
                        catch
                        {
                            // Si hay dos series con el mismo nombre en el gráfico, se añade la descripción fija en su nombre interno
                            series.Name = series.Name + ((DatosEnColumna)entityData.SecondSeries.Tag).DescripcionFija;
                            // If the extended name also clashes, this second Add throws out of
                            // RedrawChart.
                            this.RoseChart.Series.Add(series);
                        }

                        // Se recalculan los ejes para que quepa la grafica
                        try
                        {
                            // The main area is rescaled once per checked row, right after that
                            // row's series is added. If this fails, the catch clears every series
                            // added so far, including those from earlier rows.
                            this.RoseChart.ChartAreas[StringLookup.GetString(1528221440)].RecalculateAxesScale();
                        }
                        catch
                        {
                            // Si el gráfico está vacío, dará excepción, se limpia el gráfico
                            this.RoseChart.Series.Clear();
                        }

                        double num = this.RoseChart.ChartAreas[StringLookup.GetString(1528221440)].AxisY.Maximum - this.RoseChart.ChartAreas[StringLookup.GetString(1528221440)].AxisY.Maximum / 10.0;
                        num = 100.0;
                        this.RoseChart.Legends[StringLookup.GetString(1528218037)].Enabled = true;
                        // With ShowBaselineCheck on, BindPercentageHistogram fills a second radar
                        // series for the same pair. It is passed the scale value 100 and whether
                        // RelativeRadio is checked.
                        if (this.ShowBaselineCheck.Checked)
                        {
                            this.RoseChart.ChartAreas[StringLookup.GetString(1528221468)].Visible = true;
                            this.primarySeries.BindPercentageHistogram(series2, axisLabels, entityData, entityData2, this.SpokeCount, this.startDate, this.endDate, num, this.RelativeRadio.Checked);

                            if (this.RelativeRadio.Checked)
                            {
                                this.RoseChart.ChartAreas[StringLookup.GetString(1528221440)].AxisY.Maximum = this.RoseChart.ChartAreas[StringLookup.GetString(1528221440)].AxisY.Maximum;
                            }

                            series2.Enabled = false;
                            // The baseline name extends the main series name with a fixed suffix.
                            // It stays unique for each row as long as the main name is.
                            series2.Name = series.Name + StringLookup.GetString(1528218241);
                            this.RoseChart.Series.Add(series2);
                            // ApplyPaletteColors fills in palette colors for series that have
                            // none. The color is assigned after this call, so the baseline keeps
                            // the main series' color instead of a palette color.
                            this.RoseChart.ApplyPaletteColors();

                            // La serie de referencia toma el color de la serie principal
                            series2.Color = series.Color;
                            series2.Color = Color.FromArgb(150, (int)series.Color.R, (int)series.Color.G, (int)series.Color.B);
                            // The baseline goes into the second chart area, apart from the main
                            // radar, and is enabled only once its color and area are set.
                            series2.ChartArea = StringLookup.GetString(1528221468);
                            series2.Enabled = true;
                        }
                    }
                }
                // ChartPlotted is set even when no row is checked. The date-range handlers only
                // redraw once it is true.
                this.ChartPlotted = true;
            }
            // The secondary section runs only when comparison data was loaded and its check is on.
            // It does not clear the chart, so its series are added after any primary series.
            if (this.hasSecondaryData && this.SecondaryEnabledCheck.Checked)
            {
                // With no secondary sensor selected the method returns here. Any primary series
                // stay drawn, but RebuildLegend and the cursor reset are skipped.
                if (this.SecondarySensorBox.SelectedIndex < 0 || this.SecondaryRowsGrid.Rows.Count < 0)
                {
                    return;
                }
                this.RoseChart.ChartAreas[StringLookup.GetString(1528221468)].Visible = false;
                this.RoseChart.Legends[StringLookup.GetString(1528218037)].Enabled = false;
                // The combined title replaces the primary title. The last title is emptied because
                // this section writes no per-row title.
                this.RoseChart.Titles[0].Text = this.BuildCombinedTitle();
                this.RoseChart.Titles[this.RoseChart.Titles.Count - 1].Text = string.Empty;
                for (int i = 0; i < this.SecondaryRowsGrid.Rows.Count; i++)
                {
                    if ((bool)this.SecondaryRowsGrid.Rows[i].Cells[0].Value)
                    {
                        SeriesCopy entityData3;
                        SeriesCopy entityData4;
                        // Same swap rule as the primary loop, applied to the secondary grid and
                        // sensor box.
                        if (this.SwapAxesCheck.Checked)
                        {
                            entityData3 = (SeriesCopy)this.SecondarySensorBox.SelectedItem;
                            entityData4 = (SeriesCopy)this.SecondaryRowsGrid.Rows[i].Cells[1].Value;
                        }
                        else
                        {
                            entityData3 = (SeriesCopy)this.SecondaryRowsGrid.Rows[i].Cells[1].Value;
                            entityData4 = (SeriesCopy)this.SecondarySensorBox.SelectedItem;
                        }
                        Series series3 = new Series();
                        series3.ChartType = SeriesChartType.Radar;
                        // The color comes from GetSeriesColor2 and is used as is, without the
                        // alpha-150 step of the primary loop. The names here are not trimmed.
                        series3.Color = this.secondarySeries.GetSeriesColor2(entityData3.CopiedSeries);
                        series3.Name = entityData4.ToString() + StringLookup.GetString(1528220093) + entityData3.ToString();
                        Series series4 = new Series();
                        series4.ChartType = SeriesChartType.Radar;
                        string[] axisLabels2 = null;
                        Array.Resize(ref axisLabels2, this.SpokeCount);
                        for (int j = 0; j < this.SpokeCount; j++)
                        {
                            axisLabels2[j] = (j * 360 / this.SpokeCount % 360).ToString(StringLookup.GetString(1528220335));
                        }
                        // Same mode choice as the primary loop, with the bind calls going to
                        // secondarySeries.
                        if (this.CumulativeRadio.Checked)
                        {
                            this.secondarySeries.BindCubedDistribution(series3, axisLabels2, entityData3, entityData4, this.SpokeCount, this.startDate, this.endDate);
                        }
                        else
                        {
                            this.secondarySeries.BindAverageHistogram(series3, axisLabels2, entityData3, entityData4, this.SpokeCount, this.startDate, this.endDate);
                        }
                        try
                        {
                            // Se añade la serie al grafico
                            this.RoseChart.Series.Add(series3);
                        }
                        catch
                        {
                            // Si hay dos series con el mismo nombre en el gráfico, se añade un sufijo a su nombre interno
                            series3.Name = series3.Name.ToString() + StringLookup.GetString(1528218262);
                            // The fallback appends a fixed suffix rather than a tag description. A
                            // second clash throws out of RedrawChart.
                            this.RoseChart.Series.Add(series3);
                        }

                        // Se recalculan los ejes para que quepa la grafica
                        try
                        {
                            this.RoseChart.ChartAreas[StringLookup.GetString(1528221440)].RecalculateAxesScale();
                        }
                        catch
                        {
                            // Si el gráfico está vacío, dará excepción, se limpia el gráfico
                            this.RoseChart.Series.Clear();
                        }

                        double num2 = this.RoseChart.ChartAreas[StringLookup.GetString(1528221440)].AxisY.Maximum - this.RoseChart.ChartAreas[StringLookup.GetString(1528221440)].AxisY.Maximum / 10.0;
                        num2 = 100.0;
                        // In this section the legend is enabled only when the baseline is shown.
                        if (this.ShowBaselineCheck.Checked)
                        {
                            this.RoseChart.ChartAreas[StringLookup.GetString(1528221468)].Visible = true;
                            this.RoseChart.Legends[StringLookup.GetString(1528218037)].Enabled = true;
                            this.secondarySeries.BindPercentageHistogram(series4, axisLabels2, entityData3, entityData4, this.SpokeCount, this.startDate, this.endDate, num2, this.RelativeRadio.Checked);

                            if (this.RelativeRadio.Checked)
                            {
                                this.RoseChart.ChartAreas[StringLookup.GetString(1528221440)].AxisY.Maximum = this.RoseChart.ChartAreas[StringLookup.GetString(1528221440)].AxisY.Maximum;
                            }

                            // The baseline name is the secondary name plus a suffix different from
                            // the primary baseline's. Its Add has the same duplicate-name
                            // fallback.
                            series4.Name = series3.Name + StringLookup.GetString(1528218272);
                            series4.Enabled = false;
                            try
                            {
                                this.RoseChart.Series.Add(series4);
                            }
                            catch
                            {
                                // Si hay dos series con el mismo nombre en el gráfico, se añade un sufijo a su nombre interno
                                series4.Name = series4.Name.ToString() + StringLookup.GetString(1528218262);
                                this.RoseChart.Series.Add(series4);
                            }
                            // As in the primary loop, the color is assigned after
                            // ApplyPaletteColors, so the baseline ends up with series3's color.
                            this.RoseChart.ApplyPaletteColors();

                            // La serie de referencia toma el color de la serie principal
                            series4.Color = series3.Color;
                            series4.Color = Color.FromArgb(150, (int)series3.Color.R, (int)series3.Color.G, (int)series3.Color.B);
                            series4.ChartArea = StringLookup.GetString(1528221468);
                            series4.Enabled = true;
                        }
                    }
                }
                this.ChartPlotted = true;
            }
            // The legend is rebuilt after both sections, so it lists the checked rows of both
            // grids.
            this.RebuildLegend();
            // The cursor is reset only when the method reaches its end. The early returns above
            // leave it as it was.
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Pinta la leyenda del gráfico
        /// </summary>
        private void RebuildLegend()
        {
            // This runs only when the chart has more than two legends. The custom items of the
            // keyed legend are cleared and rebuilt on every call, so repeated redraws do not pile
            // up rows.
            if (this.RoseChart.Legends.Count > 2)
            {
                this.RoseChart.Legends[StringLookup.GetString(1528218063)].CustomItems.Clear();
                List<SeriesCopy> list = new List<SeriesCopy>();
                LegendItem item = new LegendItem();
                LegendCell item2 = new LegendCell();
                LegendCell item3 = new LegendCell();
                LegendCell item4 = new LegendCell();
                // The first item is a bold three-cell header row. Its middle cell follows the
                // cumulative or average mode, like the legend title set in RedrawChart.
                item2.Text = StringLookup.GetString(1528218180);
                item2.Font = new Font(FontFamily.GenericSansSerif, 8f, FontStyle.Bold);
                item2.Margins = new System.Windows.Forms.DataVisualization.Charting.Margins(0, 0, 15, 0);
                if (this.CumulativeRadio.Checked)
                {
                    item3.Text = UiText.cxa;
                }
                else
                {
                    item3.Text = UiText.cxb;
                }
                item3.Font = new Font(FontFamily.GenericSansSerif, 8f, FontStyle.Bold);
                item3.Margins = new System.Windows.Forms.DataVisualization.Charting.Margins(0, 0, 15, 0);
                item4.Text = UiText.dap;
                item4.Font = new Font(FontFamily.GenericSansSerif, 8f, FontStyle.Bold);
                item4.Margins = new System.Windows.Forms.DataVisualization.Charting.Margins(0, 0, 15, 0);
                item.Cells.Add(item2);
                item.Cells.Add(item3);
                item.Cells.Add(item4);
                this.RoseChart.Legends[StringLookup.GetString(1528218063)].CustomItems.Add(item);
                // num counts the checked primary rows, whose SeriesCopy values go first in list.
                // Primary rows are collected only while PrimaryEnabledCheck is on, so otherwise
                // num stays 0.
                int num = 0;
                if (this.PrimaryEnabledCheck.Checked)
                {
                    for (int i = 0; i < this.PrimaryRowsGrid.RowCount; i++)
                    {
                        if ((bool)this.PrimaryRowsGrid.Rows[i].Cells[0].Value)
                        {
                            num++;
                            list.Add((SeriesCopy)this.PrimaryRowsGrid.Rows[i].Cells[1].Value);
                        }
                    }
                }
                // One legend row per checked primary series: a color swatch from
                // CopiedSeries.Color, the primary sensor box text joined to the series name, and
                // Average formatted with the same lookup format used for the spoke labels.
                for (int i = 0; i < num; i++)
                {
                    LegendItem item5 = new LegendItem();
                    LegendCell item6 = new LegendCell();
                    LegendCell item7 = new LegendCell();
                    LegendCell item8 = new LegendCell();
                    item6.Text = StringLookup.GetString(1528221423);
                    item6.BackColor = list[i].CopiedSeries.Color;
                    // The swatch cell has no margin, while every text cell uses the same 15-unit
                    // margin.
                    item6.Margins = new System.Windows.Forms.DataVisualization.Charting.Margins(0, 0, 0, 0);
                    item7.Text = this.PrimarySensorBox.Text + StringLookup.GetString(1528220093) + list[i].CopiedSeries.Name;
                    item7.Font = new Font(FontFamily.GenericSansSerif, 8f);
                    item7.Margins = new System.Windows.Forms.DataVisualization.Charting.Margins(0, 0, 15, 0);
                    item8.Text = list[i].Average.ToString(StringLookup.GetString(1528220335));
                    item8.Font = new Font(FontFamily.GenericSansSerif, 8f);
                    item8.Margins = new System.Windows.Forms.DataVisualization.Charting.Margins(0, 0, 15, 0);
                    item5.Cells.Add(item6);
                    item5.Cells.Add(item7);
                    item5.Cells.Add(item8);
                    this.RoseChart.Legends[StringLookup.GetString(1528218063)].CustomItems.Add(item5);
                }
                int num2 = 0;
                // Checked secondary rows are appended after the primary ones in the same list.
                if (this.hasSecondaryData && this.SecondaryEnabledCheck.Checked)
                {
                    for (int i = 0; i < this.SecondaryRowsGrid.RowCount; i++)
                    {
                        if ((bool)this.SecondaryRowsGrid.Rows[i].Cells[0].Value)
                        {
                            list.Add((SeriesCopy)this.SecondaryRowsGrid.Rows[i].Cells[1].Value);
                            num2++;
                        }
                    }
                }
                // Starting at num skips the primary entries, so this loop writes only the
                // secondary rows. With 2 primary and 3 secondary rows checked, list holds 5
                // entries and this loop covers indexes 2 to 4.
                for (int i = num; i < list.Count; i++)
                {
                    LegendItem item5 = new LegendItem();
                    LegendCell item6 = new LegendCell();
                    LegendCell item7 = new LegendCell();
                    LegendCell item8 = new LegendCell();
                    item6.Text = StringLookup.GetString(1528221423);
                    item6.BackColor = list[i].CopiedSeries.Color;
                    item6.Margins = new System.Windows.Forms.DataVisualization.Charting.Margins(0, 0, 0, 0);
                    // Secondary rows are labelled with the secondary sensor box text instead of
                    // the primary one.
                    item7.Text = this.SecondarySensorBox.Text + StringLookup.GetString(1528220093) + list[i].CopiedSeries.Name;
                    item7.Font = new Font(FontFamily.GenericSansSerif, 8f);
                    item7.Margins = new System.Windows.Forms.DataVisualization.Charting.Margins(0, 0, 15, 0);
                    item8.Text = list[i].Average.ToString(StringLookup.GetString(1528220335));
                    item8.Font = new Font(FontFamily.GenericSansSerif, 8f);
                    item8.Margins = new System.Windows.Forms.DataVisualization.Charting.Margins(0, 0, 15, 0);
                    item5.Cells.Add(item6);
                    item5.Cells.Add(item7);
                    item5.Cells.Add(item8);
                    this.RoseChart.Legends[StringLookup.GetString(1528218063)].CustomItems.Add(item5);
                }
                this.RoseChart.Legends[StringLookup.GetString(1528218063)].Enabled = true;
            }
        }

        #region eventos de los botones del ribbon - modificacion del gráfico top
        /// <summary>
        /// Evento que se ejecuta cuando se pulsa en la casilla de una fila de la tabla de los sensores de referencia
        /// </summary>
        private void HandlePrimaryCellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only clicks on the checkbox column of a data row toggle it. Header clicks arrive
            // with RowIndex -1 and are ignored.
            if (e.ColumnIndex != 0 || e.RowIndex < 0)
            {
                return;
            }
            // The cast needs the cell to hold a bool. The flipped value is what RedrawChart and
            // RebuildLegend read to decide whether the row is drawn.
            this.PrimaryRowsGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = !(bool)this.PrimaryRowsGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
        }

        /// <summary>
        /// Evento que se ejecuta cuando se cambia el valor de una casilla de la tabla de sensores de referencia
        /// </summary>
        private void OnPrimaryGridCellChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Any cell change in the primary grid rebuilds the whole chart.
            this.RedrawChart();
        }

        /// <summary>
        /// Evento que se ejecuta cuando se cambia el sensor de referencia seleccionado
        /// </summary>
        private void OnPrimarySelectionChanged(object sender, EventArgs e)
        {
            if (this.PrimarySensorBox.SelectedIndex < 0)
            {
                return;
            }
            // Cumulative mode is offered only when the selected sensor's tag has TipoSensor
            // Anemometro and TipoDato Media. The tag is cast to DatosEnColumna, so each item's
            // CopiedSeries.Tag must be one.
            if (((DatosEnColumna)((SeriesCopy)this.PrimarySensorBox.SelectedItem).CopiedSeries.Tag).TipoSensor == DatosEnColumna.SensorType.Anemometro && ((DatosEnColumna)((SeriesCopy)this.PrimarySensorBox.SelectedItem).CopiedSeries.Tag).TipoDato == DatosEnColumna.DataType.Media)
            {
                this.CumulativeRadio.Enabled = true;
                this.RedrawChart();
                return;
            }
            this.CumulativeRadio.Enabled = false;
            // If cumulative mode was on for a sensor that does not allow it, the choice moves to
            // RelativeRadio and the method returns without calling RedrawChart itself.
            if (this.CumulativeRadio.Checked)
            {
                this.CumulativeRadio.Checked = false;
                this.RelativeRadio.Checked = true;
                return;
            }
            this.RedrawChart();
        }

        /// <summary>
        /// Evento que se ejecuta cuando se marca la opción acumulada
        /// </summary>
        private void OnCumulativeToggled(object sender, EventArgs e)
        {
            // Redraws only when the option ends up checked, so a call made while it is being
            // turned off does nothing.
            if (this.CumulativeRadio.Checked)
            {
                this.RedrawChart();
            }
        }

        /// <summary>
        /// Evento que se ejecuta cuando se marca la opción relativa
        /// </summary>
        private void OnRelativeToggled(object sender, EventArgs e)
        {
            // Same rule as the cumulative handler: only the newly checked state triggers a redraw.
            if (this.RelativeRadio.Checked)
            {
                this.RedrawChart();
            }
        }

        /// <summary>
        /// Evento que se ejecuta cuando cambia una opción del gráfico
        /// </summary>
        private void OnPrimaryOptionChanged(object sender, EventArgs e)
        {
            // Shared handler for options that need nothing beyond a full redraw.
            this.RedrawChart();
        }

        /// <summary>
        /// Evento que se ejecuta cuando se especifica el número de radios de forma manual
        /// </summary>
        private void OnSpokeCountEntered(object sender, EventArgs e)
        {
            int num;
            // A typed spoke count is accepted only as an integer within the slider's own Minimum
            // and Maximum, so the text box and slider cannot disagree. For example, with a 4 to 36
            // range, 40 or letters are rejected.
            if (int.TryParse(this.SpokeCountInput.Text, out num) && num >= this.SpokeCountTrack.Minimum && num <= this.SpokeCountTrack.Maximum)
            {
                this.SpokeCount = num;
                this.SpokeCountTrack.Value = num;
                this.RedrawChart();
                return;
            }
            // Rejected input is replaced by the current SpokeCount, and the chart is left
            // unchanged.
            this.SpokeCountInput.Text = this.SpokeCount.ToString();
        }

        /// <summary>
        /// Evento que se ejecuta cuando el número de radios cambia en el slider
        /// </summary>
        private void OnSpokeCountScrolled(object sender, EventArgs e)
        {
            // Here the slider is the source, and SpokeCount and the text box follow it before the
            // redraw.
            this.SpokeCount = this.SpokeCountTrack.Value;
            this.SpokeCountInput.Text = this.SpokeCount.ToString();
            this.RedrawChart();
            // mainChart is a separate chart from RoseChart. Its main area is rescaled only once
            // ChartScaleReady is set.
            if (this.ChartScaleReady)
            {
                this.mainChart.ChartAreas[StringLookup.GetString(1528221440)].RecalculateAxesScale();
            }
        }
        #endregion
        #region eventos de los botones del ribbon - activar y desactivar
        /// <summary>
        /// Evento que se ejecuta cuando se cambia el texto en el campo del ángulo de referencia
        /// </summary>
        private void OnPrimaryAngleEntered(object sender, EventArgs e)
        {
            int num;
            // Only whole angles from 0 to 359 are accepted. Values such as 360 or -1 fall through
            // and restore the display.
            if (int.TryParse(this.PrimaryAngleInput.Text, out num) && num >= 0 && num < 360)
            {
                this.PrimaryAngleTrack.Value = num;
                // When the angle is linked, it goes only to the display and the linked slider.
                // Otherwise AppendRow is called with it and a UiText label.
                if (this.PrimaryAngleLinked)
                {
                    this.PrimaryAngleDisplay.Text = num.ToString();
                    this.PrimaryLinkedAngleTrack.Value = num;
                    return;
                }
                this.AppendRow(num, UiText.cvy);
                return;
            }
            if (this.PrimaryAngleDisplay.Text == string.Empty)
            {
                this.PrimaryAngleDisplay.Text = StringLookup.GetString(1528218215);
            }
            // Invalid input leaves the slider unchanged, and the display shows the slider's
            // current value. The input box keeps what was typed.
            this.PrimaryAngleDisplay.Text = this.PrimaryAngleTrack.Value.ToString();
        }

        /// <summary>
        /// Evento que se ejecuta cuando se cambia el valor del sliderbar del ángulo de referencia
        /// </summary>
        private void OnPrimaryAngleScrolled(object sender, EventArgs e)
        {
            // The slider drives both the input box and the display text.
            this.PrimaryAngleInput.Text = this.PrimaryAngleTrack.Value.ToString();
            this.PrimaryAngleDisplay.Text = this.PrimaryAngleInput.Text;
        }

        /// <summary>
        /// Evento que se ejecuta cuando se solicita pintar el gráfico
        /// </summary>
        private void OnDrawRequested(object sender, EventArgs e)
        {
            this.PopulatePrimarySensors();
        }

        /// <summary>
        /// Evento que se ejecuta cuando se cambia el rango de fechas
        /// </summary>
        private void OnDateRangeChanged(object sender, EventArgs e)
        {
            // Date changes reach the chart only after something has been plotted. SetDateRange
            // runs first because each bind call in RedrawChart uses startDate and endDate.
            if (this.ChartPlotted)
            {
                this.SetDateRange(this.StartDatePicker.Value, this.EndDatePicker.Value);
                this.rangeChanged = true;
                this.RedrawChart();
            }
            // Validation marks are cleared whether or not a redraw happened.
            this.validationErrors.Clear();
        }

        /// <summary>
        /// Evento que se ejecuta cuando se cambia el sensor a comparar seleccionado
        /// </summary>
        private void OnSecondarySelectionChanged(object sender, EventArgs e)
        {
            if (this.SecondarySensorBox.SelectedIndex < 0)
            {
                return;
            }
            // Same cumulative-mode rule as the primary selection handler, checked against the
            // secondary sensor.
            if (((DatosEnColumna)((SeriesCopy)this.SecondarySensorBox.SelectedItem).CopiedSeries.Tag).TipoSensor == DatosEnColumna.SensorType.Anemometro && ((DatosEnColumna)((SeriesCopy)this.SecondarySensorBox.SelectedItem).CopiedSeries.Tag).TipoDato == DatosEnColumna.DataType.Media)
            {
                this.CumulativeRadio.Enabled = true;
                this.RedrawChart();
                return;
            }
            this.CumulativeRadio.Enabled = false;
            // As in the primary handler, switching to RelativeRadio returns without a direct
            // redraw here.
            if (this.CumulativeRadio.Checked)
            {
                this.CumulativeRadio.Checked = false;
                this.RelativeRadio.Checked = true;
                return;
            }
            this.RedrawChart();
        }

        /// <summary>
        /// Evento que se ejecuta cuando se pulsa en la casilla de una fila de la tabla de los sensores a comparar
        /// </summary>
        private void HandleSecondaryCellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Same toggle rule as the primary grid: only the checkbox column of a data row reacts.
            if (e.ColumnIndex != 0 || e.RowIndex < 0)
            {
                return;
            }
            this.SecondaryRowsGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = !(bool)this.SecondaryRowsGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
        }

        /// <summary>
        /// Evento que se ejecuta cuando se cambia el valor de una casilla de la tabla de sensores a comparar
        /// </summary>
        private void OnSecondaryGridCellChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Any cell change in the secondary grid rebuilds the whole chart, including the
            // primary series.
            this.RedrawChart();
        }

        /// <summary>
        /// Evento que se ejecuta cuando se cambia el texto en el campo del ángulo a comparar
        /// </summary>
        private void OnSecondaryAngleEntered(object sender, EventArgs e)
        {
            int num;
            // Both parse failures and out-of-range values end in ResetSecondaryAngleDisplay. For
            // example, 360 and -5 are rejected and 359 is accepted.
            if (int.TryParse(this.SecondaryAngleInput.Text, out num))
            {
                if (num < 0 || num >= 360)
                {
                    this.ResetSecondaryAngleDisplay();
                    return;
                }
                this.SecondaryAngleTrack.Value = num;
                if (this.SecondaryAngleLinked)
                {
                    this.SecondaryAngleDisplay.Text = num.ToString();
                    this.SecondaryLinkedAngleTrack.Value = num;
                    return;
                }
                // In the unlinked case this handler calls InsertRow, while the primary handler
                // calls AppendRow.
                this.InsertRow(num, UiText.cvy);
                return;
            }
            this.ResetSecondaryAngleDisplay();
        }

        /// <summary>
        /// Restablece el ángulo a comparar mostrado con el valor del sliderbar
        /// </summary>
        private void ResetSecondaryAngleDisplay()
        {
            if (this.SecondaryAngleDisplay.Text == string.Empty)
            {
                this.SecondaryAngleDisplay.Text = StringLookup.GetString(1528218215);
            }
            // The display always ends up showing the slider value.
            this.SecondaryAngleDisplay.Text = this.SecondaryAngleTrack.Value.ToString();
        }

        /// <summary>
        /// Evento que se ejecuta cuando se cambia el valor del sliderbar del ángulo a comparar
        /// </summary>
        private void OnSecondaryAngleScrolled(object sender, EventArgs e)
        {
            this.SecondaryAngleInput.Text = this.SecondaryAngleTrack.Value.ToString();
            this.SecondaryAngleDisplay.Text = this.SecondaryAngleInput.Text;
        }

        /// <summary>
        /// Evento que se ejecuta cuando se restablece el rango de fechas
        /// </summary>
        private void OnRangeReset(object sender, EventArgs e)
        {
            // Saved dates are restored only when both current dates have been set, that is, when
            // neither equals DateTime.MinValue.
            if (this.startDate != DateTime.MinValue && this.endDate != DateTime.MinValue)
            {
                this.StartDatePicker.Value = this.savedStartDate;
                this.EndDatePicker.Value = this.savedEndDate;
            }
            // From here it matches the date-change handler: apply the picker dates, flag the
            // change and redraw, but only after something has been plotted.
            if (this.ChartPlotted)
            {
                this.SetDateRange(this.StartDatePicker.Value, this.EndDatePicker.Value);
                this.rangeChanged = true;
                this.RedrawChart();
            }
            this.validationErrors.Clear();
        }

        /// <summary>
        /// Evento que se ejecuta cuando se cambia el check de activado de los sensores de referencia
        /// </summary>
        private void OnPrimaryListToggled(object sender, EventArgs e)
        {
            // With rows present, the check shows or hides the primary area. With an empty grid it
            // is forced back to checked, so the list cannot be switched off before it has content.
            if (this.primaryGrid.RowCount > 0)
            {
                if (this.PrimaryEnabledCheck.Checked)
                {
                    this.ShowPrimaryArea();
                    return;
                }
                this.HidePrimaryArea();
                return;
            }
            else
            {
                this.PrimaryEnabledCheck.Checked = true;
            }
        }

        /// <summary>
        /// Evento que se ejecuta cuando se cambia el check de activado de los sensores a comparar
        /// </summary>
        private void OnSecondaryListToggled(object sender, EventArgs e)
        {
            // Same rule as the primary list, applied to the secondary grid and area.
            if (this.secondaryGrid.RowCount > 0)
            {
                if (this.SecondaryEnabledCheck.Checked)
                {
                    this.ShowSecondaryArea();
                    return;
                }
                this.HideSecondaryArea();
                return;
            }
            else
            {
                this.SecondaryEnabledCheck.Checked = true;
            }
        }
        #endregion
        #region eventos de los botones del ribbon - cambio de layout
        /// <summary>
        /// Evento que se ejecuta cuando se contrae el panel lateral
        /// </summary>
        private void CollapseSidebar(object sender, EventArgs e)
        {
            // Collapsing narrows column 0 to an absolute 40 pixels and moves the tool strip from
            // the top panel to the left one. ExpandSidebar reverses this with 194 pixels.
            this.MainLayout.ColumnStyles[0].SizeType = SizeType.Absolute;
            this.MainLayout.ColumnStyles[0].Width = 40f;
            this.SidebarContainer.TopToolStripPanelVisible = false;
            this.SidebarContainer.LeftToolStripPanelVisible = true;
        }

        /// <summary>
        /// Evento que se ejecuta cuando se expande el panel lateral
        /// </summary>
        private void ExpandSidebar(object sender, EventArgs e)
        {
            this.MainLayout.ColumnStyles[0].SizeType = SizeType.Absolute;
            this.MainLayout.ColumnStyles[0].Width = 194f;
            this.SidebarContainer.LeftToolStripPanelVisible = false;
            this.SidebarContainer.TopToolStripPanelVisible = true;
        }

        /// <summary>
        /// Evento que se ejecuta cuando se contrae el panel de la lista
        /// </summary>
        private void CollapseListPanel(object sender, EventArgs e)
        {
            // Row 1 of ListLayout is set to 95 pixels here and to 33 in ExpandListPanel. The tool
            // strip moves between the left and top panels to match.
            this.ListLayout.RowStyles[1].SizeType = SizeType.Absolute;
            this.ListLayout.RowStyles[1].Height = 95f;
            this.ListContainer.TopToolStripPanelVisible = false;
            this.ListContainer.LeftToolStripPanelVisible = true;
        }

        /// <summary>
        /// Evento que se ejecuta cuando se expande el panel de la lista
        /// </summary>
        private void ExpandListPanel(object sender, EventArgs e)
        {
            this.ListLayout.RowStyles[1].SizeType = SizeType.Absolute;
            this.ListLayout.RowStyles[1].Height = 33f;
            this.ListContainer.TopToolStripPanelVisible = true;
            this.ListContainer.LeftToolStripPanelVisible = false;
        }

        /// <summary>
        /// Evento que se ejecuta cuando se expande el panel de comparación
        /// </summary>
        private void ExpandSecondaryPanel(object sender, EventArgs e)
        {
            // Column 2 uses the same 194 and 40 pixel widths as the sidebar, with the same tool
            // strip swap.
            this.MainLayout.ColumnStyles[2].SizeType = SizeType.Absolute;
            this.MainLayout.ColumnStyles[2].Width = 194f;
            this.SecondaryContainer.TopToolStripPanelVisible = true;
            this.SecondaryContainer.LeftToolStripPanelVisible = false;
        }

        /// <summary>
        /// Evento que se ejecuta cuando se contrae el panel de comparación
        /// </summary>
        private void CollapseSecondaryPanel(object sender, EventArgs e)
        {
            this.MainLayout.ColumnStyles[2].SizeType = SizeType.Absolute;
            this.MainLayout.ColumnStyles[2].Width = 40f;
            this.SecondaryContainer.TopToolStripPanelVisible = false;
            this.SecondaryContainer.LeftToolStripPanelVisible = true;
        }
        #endregion
        #region eventos de los botones del ribbon - otros controles
        /// <summary>
        /// Evento que se ejecuta cuando se quiere abrir el informe del gráfico
        /// </summary>
        private void OpenReport(object sender, EventArgs e)
        {
            // The report opens only when the primary grid has rows.
            if (this.PrimaryRowsGrid.Rows.Count > 0)
            {
                string text;
                // A label containing '?' is replaced with a fixed UiText string. The secondary
                // label follows the same rule below.
                if (this.PrimaryLabel.Contains<char>('?'))
                {
                    text = UiText.cwq;
                }
                else
                {
                    text = this.PrimaryLabel;
                }
                // Without comparison data the single-set SensorSelectionForm constructor is used.
                // The new form is neither stored nor shown by this method.
                if (!this.hasSecondaryData)
                {
                    new SensorSelectionForm(this.primarySeries.SeriesGroups, this.hasSecondaryData, this.PrimaryFolder, this.PrimaryBatchId, text, this.startDate, this.endDate);
                    return;
                }
                string text2;
                if (this.SecondaryLabel.Contains<char>('?'))
                {
                    text2 = UiText.cwq;
                }
                else
                {
                    text2 = this.SecondaryLabel;
                }
                // The comparison constructor gets both series groups, folders, batch ids and
                // labels. The same startDate and endDate are passed for each set.
                new SensorSelectionForm(this.primarySeries.SeriesGroups, this.secondarySeries.SeriesGroups, this.hasSecondaryData, this.PrimaryFolder, this.PrimaryBatchId, text, this.startDate, this.endDate, this.SecondaryFolder, this.SecondaryBatchId, text2, this.startDate, this.endDate);
            }
        }
        #endregion
        #region eventos de las etiquetas de error de los controles

        /// <summary>
        /// Evento que marca a rojo la fecha inicio cuando es incorrecta
        /// </summary>
        private void OnStartDateError(object sender, EventArgs e)
        {
            // Marks the start picker with a UiText error message. The date-change and range-reset
            // handlers clear it.
            this.validationErrors.SetError(this.StartDatePicker, UiText.cuf);
        }

        /// <summary>
        /// Evento que marca a rojo la fecha fin cuando es incorrecta
        /// </summary>
        private void OnEndDateError(object sender, EventArgs e)
        {
            // Same marking for the end picker, with the same message and the same clearing.
            this.validationErrors.SetError(this.EndDatePicker, UiText.cuf);
        }
        #endregion
    }
