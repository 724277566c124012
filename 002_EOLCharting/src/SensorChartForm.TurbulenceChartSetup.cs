/*
 * Sets up and resets TurbulenceChart, which stacks two large chart areas for plotting and places
 * small inset areas, each ringed by five one-line legends, near the right edge.
 * ConfigureChartAreas builds the areas, titles and all ten legends once, with the legends disabled
 * and the second inset hidden. ResetFirstChart clears the drawing, enables the first five legends
 * and refills the two sensor combos from primarySeries. ResetSecondChart narrows the main areas,
 * shows the second inset, moves the first legend group and enables the second, then refills the
 * alt sensor boxes from secondarySeries. Areas and legends are reached by looked-up names, and
 * titles by index, so both resets depend on what ConfigureChartAreas created.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using EOLManagerLibrary;

public sealed partial class SensorChartForm : System.Windows.Forms.Form, IPageGrid
{
	/// <summary>
	/// Builds TurbulenceChart's areas, titles and ten legends; the resets below index Titles[0] to
	/// Titles[1] and look up areas and legends by the same StringLookup names, so it has to run
	/// before either reset. Every legend and the 1528221524 area start hidden here.
	/// </summary>
	private void ConfigureChartAreas()
	{
		TurbulenceChart.Series.Clear();
		TurbulenceChart.Legends[StringLookup.GetString(1528219335)].Enabled = false;
		TurbulenceChart.Titles.Add(new Title());
		TurbulenceChart.Titles.Add(new Title());
		OnMainToolStripTopDocked(null, null);
		// Ten cells, one per custom legend item below; cell n ends up in the n-th legend added,
		// each holding a single text line.
		LegendCell legendCell = new LegendCell();
		LegendCell legendCell2 = new LegendCell();
		LegendCell legendCell3 = new LegendCell();
		LegendCell legendCell4 = new LegendCell();
		LegendCell legendCell5 = new LegendCell();
		LegendCell legendCell6 = new LegendCell();
		LegendCell legendCell7 = new LegendCell();
		LegendCell legendCell8 = new LegendCell();
		LegendCell legendCell9 = new LegendCell();
		LegendCell legendCell10 = new LegendCell();
		// Only three areas are added here, yet the 1528221440 area is looked up by name below, so
		// it must already be in TurbulenceChart.ChartAreas when this runs. The 1528221524 area
		// stays hidden until ResetSecondChart shows it.
		ChartArea chartArea = new ChartArea(StringLookup.GetString(1528221468));
		TurbulenceChart.ChartAreas.Add(chartArea);
		ChartArea chartArea2 = new ChartArea(StringLookup.GetString(1528221496));
		TurbulenceChart.ChartAreas.Add(chartArea2);
		ChartArea chartArea3 = new ChartArea(StringLookup.GetString(1528221524));
		TurbulenceChart.ChartAreas.Add(chartArea3);
		chartArea3.Visible = false;
		// Titles are addressed by index, so the order of these Add calls fixes the indexes. The
		// two added above are read by the resets as Titles[0] and Titles[1], and these two are set
		// up below as Titles[2] and Titles[3]. Adding a title earlier in TurbulenceChart shifts every
		// index.
		TurbulenceChart.Titles.Add(new Title());
		TurbulenceChart.Titles.Add(new Title());
		// Both main areas get a user-driven X cursor with range selection and a dashed light-grey
		// minor X grid, so they respond alike to the mouse.
		TurbulenceChart.ChartAreas[StringLookup.GetString(1528221440)].CursorX.IsUserEnabled = true;
		TurbulenceChart.ChartAreas[StringLookup.GetString(1528221440)].CursorX.IsUserSelectionEnabled = true;
		TurbulenceChart.ChartAreas[StringLookup.GetString(1528221440)].AxisX.MinorGrid.Enabled = true;
		TurbulenceChart.ChartAreas[StringLookup.GetString(1528221440)].AxisX.MinorGrid.LineDashStyle = ChartDashStyle.Dash;
		TurbulenceChart.ChartAreas[StringLookup.GetString(1528221440)].AxisX.MinorGrid.LineColor = Color.LightGray;
		TurbulenceChart.ChartAreas[StringLookup.GetString(1528221468)].CursorX.IsUserEnabled = true;
		TurbulenceChart.ChartAreas[StringLookup.GetString(1528221468)].CursorX.IsUserSelectionEnabled = true;
		TurbulenceChart.ChartAreas[StringLookup.GetString(1528221468)].AxisX.MinorGrid.Enabled = true;
		TurbulenceChart.ChartAreas[StringLookup.GetString(1528221468)].AxisX.MinorGrid.LineDashStyle = ChartDashStyle.Dash;
		TurbulenceChart.ChartAreas[StringLookup.GetString(1528221468)].AxisX.MinorGrid.LineColor = Color.LightGray;
		// Positions are percentages of the chart. The 1528221440 area runs from Y 12 to 52 and the
		// 1528221468 area from Y 53 to 93, so the first sits directly above the second, both
		// starting at X 2.
		TurbulenceChart.ChartAreas[StringLookup.GetString(1528221440)].Position.Auto = false;
		TurbulenceChart.ChartAreas[StringLookup.GetString(1528221440)].Position.Height = 40f;
		TurbulenceChart.ChartAreas[StringLookup.GetString(1528221440)].Position.Width = 100f;
		TurbulenceChart.ChartAreas[StringLookup.GetString(1528221440)].Position.X = 2f;
		TurbulenceChart.ChartAreas[StringLookup.GetString(1528221440)].Position.Y = 12f;
		TurbulenceChart.ChartAreas[StringLookup.GetString(1528221468)].Position.Auto = false;
		TurbulenceChart.ChartAreas[StringLookup.GetString(1528221468)].Position.Height = 40f;
		TurbulenceChart.ChartAreas[StringLookup.GetString(1528221468)].Position.Width = 100f;
		TurbulenceChart.ChartAreas[StringLookup.GetString(1528221468)].Position.X = 2f;
		TurbulenceChart.ChartAreas[StringLookup.GetString(1528221468)].Position.Y = 53f;
		TurbulenceChart.ChartAreas[StringLookup.GetString(1528221440)].AxisX.LabelStyle.Format = StringLookup.GetString(1528218028);
		TurbulenceChart.ChartAreas[StringLookup.GetString(1528221468)].AxisX.LabelStyle.Format = StringLookup.GetString(1528218028);
		// The 1528221496 area is a 10 by 10 inset at X 88 to 98, Y 7 to 17, overlapping the top
		// right of the upper area; its axis labels, Y grids and Y tick marks are turned off so
		// only the plot itself shows.
		TurbulenceChart.ChartAreas[StringLookup.GetString(1528221496)].Position.Auto = false;
		TurbulenceChart.ChartAreas[StringLookup.GetString(1528221496)].Position.Height = 10f;
		TurbulenceChart.ChartAreas[StringLookup.GetString(1528221496)].Position.Width = 10f;
		TurbulenceChart.ChartAreas[StringLookup.GetString(1528221496)].Position.X = 88f;
		TurbulenceChart.ChartAreas[StringLookup.GetString(1528221496)].Position.Y = 7f;
		TurbulenceChart.ChartAreas[StringLookup.GetString(1528221496)].AxisX.LabelStyle.Font = new Font(baseFontLabel.Font.FontFamily, baseFontLabel.Font.Size - 1f);
		TurbulenceChart.ChartAreas[StringLookup.GetString(1528221496)].AxisX.LabelStyle.Enabled = false;
		TurbulenceChart.ChartAreas[StringLookup.GetString(1528221496)].AxisY.LabelStyle.Enabled = false;
		TurbulenceChart.ChartAreas[StringLookup.GetString(1528221496)].AxisY.MajorGrid.Enabled = false;
		TurbulenceChart.ChartAreas[StringLookup.GetString(1528221496)].AxisY.MinorGrid.Enabled = false;
		TurbulenceChart.ChartAreas[StringLookup.GetString(1528221496)].AxisY.MajorTickMark.Enabled = false;
		// Both main X axes start at 3.5, so nothing left of 3.5 is drawn in either area.
		TurbulenceChart.ChartAreas[StringLookup.GetString(1528221440)].AxisX.Minimum = 3.5;
		TurbulenceChart.ChartAreas[StringLookup.GetString(1528221468)].AxisX.Minimum = 3.5;
		TurbulenceChart.ChartAreas[StringLookup.GetString(1528221440)].AxisY.Title = StringLookup.GetString(1528233105);
		TurbulenceChart.ChartAreas[StringLookup.GetString(1528221440)].AxisX.Title = UiText.cxs;
		TurbulenceChart.ChartAreas[StringLookup.GetString(1528221468)].AxisY.Title = StringLookup.GetString(1528233118);
		TurbulenceChart.ChartAreas[StringLookup.GetString(1528221468)].AxisX.Title = UiText.cxs;
		// Titles[2] and Titles[3] are docked to the upper and lower area respectively, above them
		// and outside the plot, left-aligned; both start hidden and nothing in this file shows
		// them.
		TurbulenceChart.Titles[2].Text = UiText.cwr;
		TurbulenceChart.Titles[2].IsDockedInsideChartArea = false;
		TurbulenceChart.Titles[2].DockedToChartArea = StringLookup.GetString(1528221440);
		TurbulenceChart.Titles[2].Alignment = ContentAlignment.TopLeft;
		TurbulenceChart.Titles[2].Docking = Docking.Top;
		TurbulenceChart.Titles[2].Visible = false;
		TurbulenceChart.Titles[3].Text = UiText.cws;
		TurbulenceChart.Titles[3].IsDockedInsideChartArea = false;
		TurbulenceChart.Titles[3].DockedToChartArea = StringLookup.GetString(1528221468);
		TurbulenceChart.Titles[3].Alignment = ContentAlignment.TopLeft;
		TurbulenceChart.Titles[3].Docking = Docking.Top;
		TurbulenceChart.Titles[3].Visible = false;
		// First legend group, placed around the first inset (X 88 to 98, Y 7 to 17): this 3 by 3
		// legend at X 91.7, Y 4 to 7 sits just above it; the next three go to its right (X 97),
		// below (Y 16.5) and left (X 86.2); the fifth, 10 by 4 at Y 0.5, sits over the top one.
		// Each shows one text cell one point larger than baseFontLabel.
		TurbulenceChart.Legends.Add(StringLookup.GetString(1528218037));
		TurbulenceChart.Legends[StringLookup.GetString(1528218037)].Position.Auto = false;
		TurbulenceChart.Legends[StringLookup.GetString(1528218037)].Position.X = 91.7f;
		TurbulenceChart.Legends[StringLookup.GetString(1528218037)].Position.Y = 4f;
		TurbulenceChart.Legends[StringLookup.GetString(1528218037)].Position.Width = 3f;
		TurbulenceChart.Legends[StringLookup.GetString(1528218037)].Position.Height = 3f;
		TurbulenceChart.Legends[StringLookup.GetString(1528218037)].Enabled = false;
		LegendItem legendItem = new LegendItem();
		legendCell.CellType = LegendCellType.Text;
		legendCell.Text = UiText.cxy;
		legendCell.Font = new Font(baseFontLabel.Font.FontFamily, baseFontLabel.Font.Size + 1f);
		legendItem.Cells.Add(legendCell);
		TurbulenceChart.Legends[StringLookup.GetString(1528218037)].CustomItems.Add(legendItem);
		TurbulenceChart.Legends.Add(StringLookup.GetString(1528218063));
		TurbulenceChart.Legends[StringLookup.GetString(1528218063)].Position.Auto = false;
		TurbulenceChart.Legends[StringLookup.GetString(1528218063)].Position.X = 97f;
		TurbulenceChart.Legends[StringLookup.GetString(1528218063)].Position.Y = 10f;
		TurbulenceChart.Legends[StringLookup.GetString(1528218063)].Position.Width = 3f;
		TurbulenceChart.Legends[StringLookup.GetString(1528218063)].Position.Height = 3f;
		TurbulenceChart.Legends[StringLookup.GetString(1528218063)].Enabled = false;
		LegendItem legendItem2 = new LegendItem();
		legendCell2.CellType = LegendCellType.Text;
		legendCell2.Text = UiText.cyb;
		legendCell2.Font = new Font(baseFontLabel.Font.FontFamily, baseFontLabel.Font.Size + 1f);
		legendItem2.Cells.Add(legendCell2);
		TurbulenceChart.Legends[StringLookup.GetString(1528218063)].CustomItems.Add(legendItem2);
		TurbulenceChart.Legends.Add(StringLookup.GetString(1528217970));
		TurbulenceChart.Legends[StringLookup.GetString(1528217970)].Position.Auto = false;
		TurbulenceChart.Legends[StringLookup.GetString(1528217970)].Position.X = 91.7f;
		TurbulenceChart.Legends[StringLookup.GetString(1528217970)].Position.Y = 16.5f;
		TurbulenceChart.Legends[StringLookup.GetString(1528217970)].Position.Width = 3f;
		TurbulenceChart.Legends[StringLookup.GetString(1528217970)].Position.Height = 3f;
		TurbulenceChart.Legends[StringLookup.GetString(1528217970)].Enabled = false;
		LegendItem legendItem3 = new LegendItem();
		legendCell3.CellType = LegendCellType.Text;
		legendCell3.Text = UiText.cya;
		legendCell3.Font = new Font(baseFontLabel.Font.FontFamily, baseFontLabel.Font.Size + 1f);
		legendItem3.Cells.Add(legendCell3);
		TurbulenceChart.Legends[StringLookup.GetString(1528217970)].CustomItems.Add(legendItem3);
		TurbulenceChart.Legends.Add(StringLookup.GetString(1528218073));
		TurbulenceChart.Legends[StringLookup.GetString(1528218073)].Position.Auto = false;
		TurbulenceChart.Legends[StringLookup.GetString(1528218073)].Position.X = 86.2f;
		TurbulenceChart.Legends[StringLookup.GetString(1528218073)].Position.Y = 10f;
		TurbulenceChart.Legends[StringLookup.GetString(1528218073)].Position.Width = 3f;
		TurbulenceChart.Legends[StringLookup.GetString(1528218073)].Position.Height = 3f;
		TurbulenceChart.Legends[StringLookup.GetString(1528218073)].Enabled = false;
		LegendItem legendItem4 = new LegendItem();
		legendCell4.CellType = LegendCellType.Text;
		legendCell4.Text = UiText.cxz;
		legendCell4.Font = new Font(baseFontLabel.Font.FontFamily, baseFontLabel.Font.Size + 1f);
		legendItem4.Cells.Add(legendCell4);
		TurbulenceChart.Legends[StringLookup.GetString(1528218073)].CustomItems.Add(legendItem4);
		TurbulenceChart.Legends.Add(StringLookup.GetString(1528218296));
		TurbulenceChart.Legends[StringLookup.GetString(1528218296)].Position.Auto = false;
		TurbulenceChart.Legends[StringLookup.GetString(1528218296)].Position.X = 85f;
		TurbulenceChart.Legends[StringLookup.GetString(1528218296)].Position.Y = 0.5f;
		TurbulenceChart.Legends[StringLookup.GetString(1528218296)].Position.Width = 10f;
		TurbulenceChart.Legends[StringLookup.GetString(1528218296)].Position.Height = 4f;
		TurbulenceChart.Legends[StringLookup.GetString(1528218296)].Enabled = false;
		LegendItem legendItem5 = new LegendItem();
		legendCell5.CellType = LegendCellType.Text;
		legendCell5.Text = UiText.cxv;
		legendCell5.Font = new Font(baseFontLabel.Font.FontFamily, baseFontLabel.Font.Size + 1f);
		legendItem5.Cells.Add(legendCell5);
		TurbulenceChart.Legends[StringLookup.GetString(1528218296)].CustomItems.Add(legendItem5);
		// Second legend group, the same five shapes shifted down by about 30 (Y 4 to 33, 10 to 40,
		// 16.5 to 46.5, 0.5 to 29.5), which rings the second inset that ResetSecondChart places at
		// Y 37 to 47. Only ResetSecondChart enables these five.
		TurbulenceChart.Legends.Add(StringLookup.GetString(1528218314));
		TurbulenceChart.Legends[StringLookup.GetString(1528218314)].Position.Auto = false;
		TurbulenceChart.Legends[StringLookup.GetString(1528218314)].Position.X = 91.7f;
		TurbulenceChart.Legends[StringLookup.GetString(1528218314)].Position.Y = 33f;
		TurbulenceChart.Legends[StringLookup.GetString(1528218314)].Position.Width = 3f;
		TurbulenceChart.Legends[StringLookup.GetString(1528218314)].Position.Height = 3f;
		TurbulenceChart.Legends[StringLookup.GetString(1528218314)].Enabled = false;
		LegendItem legendItem6 = new LegendItem();
		legendCell6.CellType = LegendCellType.Text;
		legendCell6.Text = UiText.cxy;
		legendCell6.Font = new Font(baseFontLabel.Font.FontFamily, baseFontLabel.Font.Size + 1f);
		legendItem6.Cells.Add(legendCell6);
		TurbulenceChart.Legends[StringLookup.GetString(1528218314)].CustomItems.Add(legendItem6);
		TurbulenceChart.Legends.Add(StringLookup.GetString(1528218324));
		TurbulenceChart.Legends[StringLookup.GetString(1528218324)].Position.Auto = false;
		TurbulenceChart.Legends[StringLookup.GetString(1528218324)].Position.X = 97f;
		TurbulenceChart.Legends[StringLookup.GetString(1528218324)].Position.Y = 40f;
		TurbulenceChart.Legends[StringLookup.GetString(1528218324)].Position.Width = 3f;
		TurbulenceChart.Legends[StringLookup.GetString(1528218324)].Position.Height = 3f;
		TurbulenceChart.Legends[StringLookup.GetString(1528218324)].Enabled = false;
		LegendItem legendItem7 = new LegendItem();
		legendCell7.CellType = LegendCellType.Text;
		legendCell7.Text = UiText.cyb;
		legendCell7.Font = new Font(baseFontLabel.Font.FontFamily, baseFontLabel.Font.Size + 1f);
		legendItem7.Cells.Add(legendCell7);
		TurbulenceChart.Legends[StringLookup.GetString(1528218324)].CustomItems.Add(legendItem7);
		TurbulenceChart.Legends.Add(StringLookup.GetString(1528233125));
		TurbulenceChart.Legends[StringLookup.GetString(1528233125)].Position.Auto = false;
		TurbulenceChart.Legends[StringLookup.GetString(1528233125)].Position.X = 91.7f;
		TurbulenceChart.Legends[StringLookup.GetString(1528233125)].Position.Y = 46.5f;
		TurbulenceChart.Legends[StringLookup.GetString(1528233125)].Position.Width = 3f;
		TurbulenceChart.Legends[StringLookup.GetString(1528233125)].Position.Height = 3f;
		TurbulenceChart.Legends[StringLookup.GetString(1528233125)].Enabled = false;
		LegendItem legendItem8 = new LegendItem();
		legendCell8.CellType = LegendCellType.Text;
		legendCell8.Text = UiText.cya;
		legendCell8.Font = new Font(baseFontLabel.Font.FontFamily, baseFontLabel.Font.Size + 1f);
		legendItem8.Cells.Add(legendCell8);
		TurbulenceChart.Legends[StringLookup.GetString(1528233125)].CustomItems.Add(legendItem8);
		TurbulenceChart.Legends.Add(StringLookup.GetString(1528233143));
		TurbulenceChart.Legends[StringLookup.GetString(1528233143)].Position.Auto = false;
		TurbulenceChart.Legends[StringLookup.GetString(1528233143)].Position.X = 86.2f;
		TurbulenceChart.Legends[StringLookup.GetString(1528233143)].Position.Y = 40f;
		TurbulenceChart.Legends[StringLookup.GetString(1528233143)].Position.Width = 3f;
		TurbulenceChart.Legends[StringLookup.GetString(1528233143)].Position.Height = 3f;
		TurbulenceChart.Legends[StringLookup.GetString(1528233143)].Enabled = false;
		LegendItem legendItem9 = new LegendItem();
		legendCell9.CellType = LegendCellType.Text;
		legendCell9.Text = UiText.cxz;
		legendCell9.Font = new Font(baseFontLabel.Font.FontFamily, baseFontLabel.Font.Size + 1f);
		legendItem9.Cells.Add(legendCell9);
		TurbulenceChart.Legends[StringLookup.GetString(1528233143)].CustomItems.Add(legendItem9);
		TurbulenceChart.Legends.Add(StringLookup.GetString(1528233158));
		TurbulenceChart.Legends[StringLookup.GetString(1528233158)].Position.Auto = false;
		TurbulenceChart.Legends[StringLookup.GetString(1528233158)].Position.X = 85f;
		TurbulenceChart.Legends[StringLookup.GetString(1528233158)].Position.Y = 29.5f;
		TurbulenceChart.Legends[StringLookup.GetString(1528233158)].Position.Width = 10f;
		TurbulenceChart.Legends[StringLookup.GetString(1528233158)].Position.Height = 4f;
		TurbulenceChart.Legends[StringLookup.GetString(1528233158)].Enabled = false;
		LegendItem legendItem10 = new LegendItem();
		legendCell10.CellType = LegendCellType.Text;
		legendCell10.Text = UiText.cxw;
		legendCell10.Font = new Font(baseFontLabel.Font.FontFamily, baseFontLabel.Font.Size + 1f);
		legendItem10.Cells.Add(legendCell10);
		TurbulenceChart.Legends[StringLookup.GetString(1528233158)].CustomItems.Add(legendItem10);
		// Fixes row 1 of headerLayout at 95 pixels and column 2 of columnLayout at 40 pixels, and
		// moves the two tool-strip containers' strips from the top panel to the left panel.
		headerLayout.RowStyles[1].SizeType = SizeType.Absolute;
		headerLayout.RowStyles[1].Height = 95f;
		detailExportContainer.TopToolStripPanelVisible = false;
		detailExportContainer.LeftToolStripPanelVisible = true;
		columnLayout.ColumnStyles[2].SizeType = SizeType.Absolute;
		columnLayout.ColumnStyles[2].Width = 40f;
		chartToolStripContainer.TopToolStripPanelVisible = false;
		chartToolStripContainer.LeftToolStripPanelVisible = true;
	}

	/// <summary>
	/// Returns the chart to its one-source state built from primarySeries: clears series and zoom,
	/// restores the 0 to 359 range and the 90 marker, enables the first legend group, and lists the
	/// primary ValFinal voltage and current columns in the two combos.
	/// </summary>
	private void ResetFirstChart()
	{
		// From here on the chart swallows non-critical exceptions instead of throwing them;
		// neither reset sets the flag back.
		TurbulenceChart.SuppressExceptions = true;
		// Selections are cleared before the series and item lists are emptied, and set again only
		// after the lists are refilled below.
		mainOptionCombo.SelectedIndex = -1;
		mainBottomCombo.SelectedIndex = -1;
		TurbulenceChart.Series.Clear();
		TurbulenceChart.Titles[0].Text = BuildTitle();
		TurbulenceChart.Titles[1].Text = string.Empty;
		// The visible range is held in firstVisibleRow and lastVisibleRow and mirrored into both
		// track bars and text boxes, so all four controls agree with the fields; the defaults span
		// 0 to 359.
		firstVisibleRow = 0;
		lastVisibleRow = 359;
		mainTrack.Value = firstVisibleRow;
		mainSecondaryTrack.Value = lastVisibleRow;
		mainBottomTextBox.Text = firstVisibleRow.ToString();
		mainSideTextBox.Text = lastVisibleRow.ToString();
		markerAngle = 90;
		mainLowerTextBox.Text = markerAngle.ToString();
		TurbulenceChart.ChartAreas[StringLookup.GetString(1528221440)].BorderDashStyle = ChartDashStyle.Solid;
		TurbulenceChart.ChartAreas[StringLookup.GetString(1528221468)].BorderDashStyle = ChartDashStyle.Solid;
		// ZoomReset with int.MaxValue undoes every saved zoom step of the upper area's axes at
		// once, not only the last one.
		TurbulenceChart.ChartAreas[StringLookup.GetString(1528221440)].AxisX.ScaleView.ZoomReset(int.MaxValue);
		TurbulenceChart.ChartAreas[StringLookup.GetString(1528221440)].AxisY.ScaleView.ZoomReset(int.MaxValue);
		// Each main area is aligned with the other, so their plot rectangles line up and the two
		// stacked X axes match.
		TurbulenceChart.ChartAreas[StringLookup.GetString(1528221440)].AlignWithChartArea = StringLookup.GetString(1528221468);
		TurbulenceChart.ChartAreas[StringLookup.GetString(1528221468)].AlignWithChartArea = StringLookup.GetString(1528221440);
		mainOptionCombo.Items.Clear();
		mainBottomCombo.Items.Clear();
		// Only the first legend group is turned on here; the second group stays in whatever state
		// it was last left in.
		TurbulenceChart.Legends[StringLookup.GetString(1528218037)].Enabled = true;
		TurbulenceChart.Legends[StringLookup.GetString(1528218063)].Enabled = true;
		TurbulenceChart.Legends[StringLookup.GetString(1528217970)].Enabled = true;
		TurbulenceChart.Legends[StringLookup.GetString(1528218073)].Enabled = true;
		TurbulenceChart.Legends[StringLookup.GetString(1528218296)].Enabled = true;
		// A column goes to mainOptionCombo when it is a voltage sensor with ValFinal data and to
		// mainBottomCombo when it is a current sensor with ValFinal data. Since TipoSensor holds
		// one value, a column lands in at most one list, and all other columns are skipped;
		// SeriesGroups order is kept.
		foreach (SeriesCopy colPariSelec in primarySeries.SeriesGroups)
		{
			if (((DatosEnColumna)colPariSelec.CopiedSeries.Tag).TipoSensor == DatosEnColumna.SensorType.Voltaje && ((DatosEnColumna)colPariSelec.CopiedSeries.Tag).TipoDato == DatosEnColumna.DataType.ValFinal)
			{
				mainOptionCombo.Items.Add(colPariSelec);
			}
			if (((DatosEnColumna)colPariSelec.CopiedSeries.Tag).TipoSensor == DatosEnColumna.SensorType.Corriente && ((DatosEnColumna)colPariSelec.CopiedSeries.Tag).TipoDato == DatosEnColumna.DataType.ValFinal)
			{
				mainBottomCombo.Items.Add(colPariSelec);
			}
		}
		// Each list with entries gets its first column selected; an empty list is left with no
		// selection.
		if (mainOptionCombo.Items.Count > 0)
		{
			mainOptionCombo.SelectedIndex = 0;
		}
		if (mainBottomCombo.Items.Count > 0)
		{
			mainBottomCombo.SelectedIndex = 0;
		}
	}

	/// <summary>
	/// Switches the chart to its two-source layout and refills the alt controls from
	/// secondarySeries. It resets neither the zoom nor the area alignment, and it leaves the first
	/// legend group's Enabled state unchanged.
	/// </summary>
	private void ResetSecondChart()
	{
		// With the 1528221524 inset shown, both main areas shrink from width 100 to 82 (X 2 to
		// 84), which leaves X 84 to 100 for the two insets stacked on the right.
		TurbulenceChart.ChartAreas[StringLookup.GetString(1528221524)].Visible = true;
		TurbulenceChart.ChartAreas[StringLookup.GetString(1528221440)].Position.Auto = false;
		TurbulenceChart.ChartAreas[StringLookup.GetString(1528221440)].Position.Height = 40f;
		TurbulenceChart.ChartAreas[StringLookup.GetString(1528221440)].Position.Width = 82f;
		TurbulenceChart.ChartAreas[StringLookup.GetString(1528221440)].Position.X = 2f;
		TurbulenceChart.ChartAreas[StringLookup.GetString(1528221440)].Position.Y = 12f;
		TurbulenceChart.ChartAreas[StringLookup.GetString(1528221468)].Position.Auto = false;
		TurbulenceChart.ChartAreas[StringLookup.GetString(1528221468)].Position.Height = 40f;
		TurbulenceChart.ChartAreas[StringLookup.GetString(1528221468)].Position.Width = 82f;
		TurbulenceChart.ChartAreas[StringLookup.GetString(1528221468)].Position.X = 2f;
		TurbulenceChart.ChartAreas[StringLookup.GetString(1528221468)].Position.Y = 53f;
		TurbulenceChart.ChartAreas[StringLookup.GetString(1528221440)].AxisX.LabelStyle.Format = StringLookup.GetString(1528218028);
		TurbulenceChart.ChartAreas[StringLookup.GetString(1528221468)].AxisX.LabelStyle.Format = StringLookup.GetString(1528218028);
		TurbulenceChart.ChartAreas[StringLookup.GetString(1528221468)].Position.Auto = false;
		// The first inset moves from Y 7 to Y 15 (now 15 to 25), and each legend of the first
		// group moves down by 8 (4 to 12, 10 to 18, 16.5 to 24.5, 0.5 to 8.5), so the group stays
		// ringed around it.
		TurbulenceChart.ChartAreas[StringLookup.GetString(1528221496)].Position.Height = 10f;
		TurbulenceChart.ChartAreas[StringLookup.GetString(1528221496)].Position.Width = 10f;
		TurbulenceChart.ChartAreas[StringLookup.GetString(1528221496)].Position.X = 88f;
		TurbulenceChart.ChartAreas[StringLookup.GetString(1528221496)].Position.Y = 15f;
		TurbulenceChart.Legends[StringLookup.GetString(1528218037)].Position.Y = 12f;
		TurbulenceChart.Legends[StringLookup.GetString(1528218063)].Position.Y = 18f;
		TurbulenceChart.Legends[StringLookup.GetString(1528217970)].Position.Y = 24.5f;
		TurbulenceChart.Legends[StringLookup.GetString(1528218073)].Position.Y = 18f;
		TurbulenceChart.Legends[StringLookup.GetString(1528218296)].Position.Y = 8.5f;
		// The second inset takes the first inset's size and styling at X 88, Y 37 to 47, where
		// ConfigureChartAreas already placed its legend group.
		TurbulenceChart.ChartAreas[StringLookup.GetString(1528221524)].Position.Auto = false;
		TurbulenceChart.ChartAreas[StringLookup.GetString(1528221524)].Position.Height = 10f;
		TurbulenceChart.ChartAreas[StringLookup.GetString(1528221524)].Position.Width = 10f;
		TurbulenceChart.ChartAreas[StringLookup.GetString(1528221524)].Position.X = 88f;
		TurbulenceChart.ChartAreas[StringLookup.GetString(1528221524)].Position.Y = 37f;
		TurbulenceChart.ChartAreas[StringLookup.GetString(1528221524)].AxisX.LabelStyle.Font = new Font(baseFontLabel.Font.FontFamily, baseFontLabel.Font.Size - 1f);
		TurbulenceChart.ChartAreas[StringLookup.GetString(1528221524)].AxisX.LabelStyle.Enabled = false;
		TurbulenceChart.ChartAreas[StringLookup.GetString(1528221524)].AxisY.LabelStyle.Enabled = false;
		TurbulenceChart.ChartAreas[StringLookup.GetString(1528221524)].AxisY.MajorGrid.Enabled = false;
		TurbulenceChart.ChartAreas[StringLookup.GetString(1528221524)].AxisY.MinorGrid.Enabled = false;
		TurbulenceChart.ChartAreas[StringLookup.GetString(1528221524)].AxisY.MajorTickMark.Enabled = false;
		TurbulenceChart.Legends[StringLookup.GetString(1528218314)].Enabled = true;
		TurbulenceChart.Legends[StringLookup.GetString(1528218324)].Enabled = true;
		TurbulenceChart.Legends[StringLookup.GetString(1528233125)].Enabled = true;
		TurbulenceChart.Legends[StringLookup.GetString(1528233143)].Enabled = true;
		TurbulenceChart.Legends[StringLookup.GetString(1528233158)].Enabled = true;
		// Clearing Series here also removes anything drawn for primarySeries, so after this reset
		// the chart is empty until both sources are drawn again.
		TurbulenceChart.SuppressExceptions = true;
		altPrimarySensorBox.SelectedIndex = -1;
		altSecondarySensorBox.SelectedIndex = -1;
		TurbulenceChart.Series.Clear();
		TurbulenceChart.Titles[0].Text = BuildCombinedTitle();
		TurbulenceChart.Titles[1].Text = string.Empty;
		// The alt range fields mirror ResetFirstChart's defaults (0 to 359, step 90) and are
		// copied into their own track bars and text boxes.
		altRangeStart = 0;
		altRangeEnd = 359;
		altRangeStartTrackBar.Value = altRangeStart;
		altRangeEndTrackBar.Value = altRangeEnd;
		altRangeStartTextBox.Text = altRangeStart.ToString();
		altRangeEndTextBox.Text = altRangeEnd.ToString();
		altRangeStep = 90;
		altStepTextBox.Text = altRangeStep.ToString();
		altPrimarySensorBox.Items.Clear();
		altSecondarySensorBox.Items.Clear();
		// The same filter as ResetFirstChart, applied to secondarySeries: ValFinal voltage columns
		// go to altPrimarySensorBox and ValFinal current columns go to altSecondarySensorBox, and
		// each non-empty box then selects its first entry.
		foreach (SeriesCopy colPariSelec in secondarySeries.SeriesGroups)
		{
			if (((DatosEnColumna)colPariSelec.CopiedSeries.Tag).TipoSensor == DatosEnColumna.SensorType.Voltaje && ((DatosEnColumna)colPariSelec.CopiedSeries.Tag).TipoDato == DatosEnColumna.DataType.ValFinal)
			{
				altPrimarySensorBox.Items.Add(colPariSelec);
			}
			if (((DatosEnColumna)colPariSelec.CopiedSeries.Tag).TipoSensor == DatosEnColumna.SensorType.Corriente && ((DatosEnColumna)colPariSelec.CopiedSeries.Tag).TipoDato == DatosEnColumna.DataType.ValFinal)
			{
				altSecondarySensorBox.Items.Add(colPariSelec);
			}
		}
		if (altPrimarySensorBox.Items.Count > 0)
		{
			altPrimarySensorBox.SelectedIndex = 0;
		}
		if (altSecondarySensorBox.Items.Count > 0)
		{
			altSecondarySensorBox.SelectedIndex = 0;
		}
	}
}
