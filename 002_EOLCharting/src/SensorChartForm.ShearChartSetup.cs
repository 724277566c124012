/*
 * Builds and resets the layout of ShearChart: an existing main chart area, three small square
 * areas to its right, and thirteen legends, twelve of which are placed by hand and hold custom
 * text items arranged as rings around the squares. InitializeChart2 runs the one-time setup. It
 * adds three titles, the three named areas and the legends, all disabled, and fixes a few row,
 * column and tool-strip panel sizes. ResetPrimaryPanel and ResetSecondaryPanel each work on their
 * own set of controls, flags, value arrays and series groups. Each clears the series, restores
 * default texts, enables one legend ring, hides ten check/label/textbox groups and rebuilds a
 * selector from SeriesCopy entries filtered by their DatosEnColumna tag. The resets index
 * Titles[0] to Titles[2] and look up areas and legends by the names added in InitializeChart2, so
 * that method must run first.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using EOLManagerLibrary;

public sealed partial class SensorChartForm : Form, IPageGrid
{
	/// <summary>
	/// One-time layout of ShearChart and the panels around it. Chart element positions below are in
	/// chart percent, so the numbers can be read against each other: the main area set at X 1 with
	/// width 76 reaches X 77, and everything placed at X 77 or more sits in the strip to its right.
	/// Adding an area or legend under a name already in its collection throws, so this setup is
	/// meant to run once per chart.
	/// </summary>
	private void InitializeChart2()
	{
		// Only series are cleared; existing areas, titles and legends stay, which is why the area
		// keyed by 1528221440 and the legend keyed by 1528219335 can be looked up below without
		// being added here.
		this.ShearChart.Series.Clear();
		// Looking up a legend by name needs that legend to exist already. It stays off; the reset
		// methods enable only legends added further down.
		this.ShearChart.Legends[StringLookup.GetString(1528219335)].Enabled = false;
		// Three empty titles are appended. The resets write Titles[0], Titles[1] and, in the
		// primary reset, Titles[2] by index, so at least three must exist.
		this.ShearChart.Titles.Add(new Title());
		this.ShearChart.Titles.Add(new Title());
		this.ShearChart.Titles.Add(new Title());
		// Called directly with null sender and event arguments, before any of the areas or legends
		// below exist.
		this.ShowFirstTopToolStrip(null, null);
		// Fourteen cells are created up front and used in order. c to c10 each give one legend a
		// single text cell, while c11/c12 and c13/c14 form the two cells of the last two legends.
		LegendCell c = new LegendCell();
		LegendCell c2 = new LegendCell();
		LegendCell c3 = new LegendCell();
		LegendCell c4 = new LegendCell();
		LegendCell c5 = new LegendCell();
		LegendCell c6 = new LegendCell();
		LegendCell c7 = new LegendCell();
		LegendCell c8 = new LegendCell();
		LegendCell c9 = new LegendCell();
		LegendCell c10 = new LegendCell();
		LegendCell c11 = new LegendCell();
		LegendCell c12 = new LegendCell();
		LegendCell c13 = new LegendCell();
		LegendCell c14 = new LegendCell();
		// The three small areas are added by name; the main area keyed by 1528221440 is only
		// configured, not added. Area 1528221524 starts hidden, and in this file only
		// ResetSecondaryPanel shows it.
		this.ShearChart.ChartAreas.Add(new ChartArea(StringLookup.GetString(1528221468)));
		this.ShearChart.ChartAreas.Add(new ChartArea(StringLookup.GetString(1528221496)));
		this.ShearChart.ChartAreas.Add(new ChartArea(StringLookup.GetString(1528221524)));
		this.ShearChart.ChartAreas[StringLookup.GetString(1528221524)].Visible = false;
		// Sets the main area's X-axis label format; the format string comes from the lookup table.
		this.ShearChart.ChartAreas[StringLookup.GetString(1528221440)].AxisX.LabelStyle.Format = StringLookup.GetString(1528218028);
		this.ShearChart.Legends.Add(StringLookup.GetString(1528218037));
		this.ShearChart.Legends[StringLookup.GetString(1528218037)].Enabled = false;
		// The main area gets a fixed position: X 1 to 77, starting at Y 12 with height 90.
		this.ShearChart.ChartAreas[StringLookup.GetString(1528221440)].Position.Auto = false;
		this.ShearChart.ChartAreas[StringLookup.GetString(1528221440)].Position.Height = 90f;
		this.ShearChart.ChartAreas[StringLookup.GetString(1528221440)].Position.Width = 76f;
		this.ShearChart.ChartAreas[StringLookup.GetString(1528221440)].Position.X = 1f;
		this.ShearChart.ChartAreas[StringLookup.GetString(1528221440)].Position.Y = 12f;
		// Area 1528221468 becomes a 16 by 16 square at X 81 to 97, Y 9 to 25. The first legend
		// ring below is laid out around this square.
		this.ShearChart.ChartAreas[StringLookup.GetString(1528221468)].Position.Auto = false;
		this.ShearChart.ChartAreas[StringLookup.GetString(1528221468)].Position.Height = 16f;
		this.ShearChart.ChartAreas[StringLookup.GetString(1528221468)].Position.Width = 16f;
		this.ShearChart.ChartAreas[StringLookup.GetString(1528221468)].Position.X = 81f;
		this.ShearChart.ChartAreas[StringLookup.GetString(1528221468)].Position.Y = 9f;
		// Area 1528221496 sits lower at X 78, Y 35, 23 wide and 30 high. ResetSecondaryPanel later
		// moves it to Y 60 to make room for a third square.
		this.ShearChart.ChartAreas[StringLookup.GetString(1528221496)].Position.Auto = false;
		this.ShearChart.ChartAreas[StringLookup.GetString(1528221496)].Position.Height = 30f;
		this.ShearChart.ChartAreas[StringLookup.GetString(1528221496)].Position.Width = 23f;
		this.ShearChart.ChartAreas[StringLookup.GetString(1528221496)].Position.X = 78f;
		this.ShearChart.ChartAreas[StringLookup.GetString(1528221496)].Position.Y = 35f;
		// The square gets an axis label font matching baseFontLabel, but its labels, Y grids and Y
		// tick marks are then turned off. Only the X major grid is kept, so the square shows just
		// vertical grid lines.
		this.ShearChart.ChartAreas[StringLookup.GetString(1528221468)].AxisX.LabelStyle.Font = new Font(this.baseFontLabel.Font.FontFamily, this.baseFontLabel.Font.Size);
		this.ShearChart.ChartAreas[StringLookup.GetString(1528221468)].AxisX.LabelStyle.Enabled = false;
		this.ShearChart.ChartAreas[StringLookup.GetString(1528221468)].AxisY.LabelStyle.Enabled = false;
		this.ShearChart.ChartAreas[StringLookup.GetString(1528221468)].AxisX.MajorGrid.Enabled = true;
		this.ShearChart.ChartAreas[StringLookup.GetString(1528221468)].AxisY.MajorGrid.Enabled = false;
		this.ShearChart.ChartAreas[StringLookup.GetString(1528221468)].AxisY.MinorGrid.Enabled = false;
		this.ShearChart.ChartAreas[StringLookup.GetString(1528221468)].AxisY.MajorTickMark.Enabled = false;
		this.ShearChart.ChartAreas[StringLookup.GetString(1528221468)].AxisY.LineDashStyle = ChartDashStyle.NotSet;
		// Same axis setup for area 1528221524, so it matches area 1528221468 once
		// ResetSecondaryPanel reveals it.
		this.ShearChart.ChartAreas[StringLookup.GetString(1528221524)].AxisX.LabelStyle.Font = new Font(this.baseFontLabel.Font.FontFamily, this.baseFontLabel.Font.Size);
		this.ShearChart.ChartAreas[StringLookup.GetString(1528221524)].AxisX.LabelStyle.Enabled = false;
		this.ShearChart.ChartAreas[StringLookup.GetString(1528221524)].AxisY.LabelStyle.Enabled = false;
		this.ShearChart.ChartAreas[StringLookup.GetString(1528221524)].AxisX.MajorGrid.Enabled = true;
		this.ShearChart.ChartAreas[StringLookup.GetString(1528221524)].AxisY.MajorGrid.Enabled = false;
		this.ShearChart.ChartAreas[StringLookup.GetString(1528221524)].AxisY.MinorGrid.Enabled = false;
		this.ShearChart.ChartAreas[StringLookup.GetString(1528221524)].AxisY.MajorTickMark.Enabled = false;
		this.ShearChart.ChartAreas[StringLookup.GetString(1528221524)].AxisY.LineDashStyle = ChartDashStyle.NotSet;
		// First ring, around area 1528221468. Each legend is a 3 by 3 box holding one text cell,
		// placed at top (X 87.5, Y 5.5), right (X 95.5, Y 14.8), bottom (X 87.5, Y 25) and left (X
		// 79.5, Y 14.8) of the square. A wider 10 by 4 heading box sits at X 78.5, Y 2. Measured
		// from the square's top edge at Y 9, the offsets are -3.5, +5.8, +16 and -7.
		this.ShearChart.Legends.Add(StringLookup.GetString(1528218063));
		this.ShearChart.Legends[StringLookup.GetString(1528218063)].Position.Auto = false;
		this.ShearChart.Legends[StringLookup.GetString(1528218063)].Position.X = 87.5f;
		this.ShearChart.Legends[StringLookup.GetString(1528218063)].Position.Y = 5.5f;
		this.ShearChart.Legends[StringLookup.GetString(1528218063)].Position.Width = 3f;
		this.ShearChart.Legends[StringLookup.GetString(1528218063)].Position.Height = 3f;
		// Every legend is added disabled; each reset method enables one ring.
		this.ShearChart.Legends[StringLookup.GetString(1528218063)].Enabled = false;
		// A legend shows only a custom item built from one text cell. The font is one point larger
		// than baseFontLabel, and each cell gets its own Font instance.
		LegendItem item = new LegendItem();
		c.CellType = LegendCellType.Text;
		c.Text = UiText.cxy;
		c.Font = new Font(this.baseFontLabel.Font.FontFamily, this.baseFontLabel.Font.Size + 1f);
		item.Cells.Add(c);
		this.ShearChart.Legends[StringLookup.GetString(1528218063)].CustomItems.Add(item);
		this.ShearChart.Legends.Add(StringLookup.GetString(1528217970));
		this.ShearChart.Legends[StringLookup.GetString(1528217970)].Position.Auto = false;
		this.ShearChart.Legends[StringLookup.GetString(1528217970)].Position.X = 95.5f;
		this.ShearChart.Legends[StringLookup.GetString(1528217970)].Position.Y = 14.8f;
		this.ShearChart.Legends[StringLookup.GetString(1528217970)].Position.Width = 3f;
		this.ShearChart.Legends[StringLookup.GetString(1528217970)].Position.Height = 3f;
		this.ShearChart.Legends[StringLookup.GetString(1528217970)].Enabled = false;
		LegendItem item2 = new LegendItem();
		c2.CellType = LegendCellType.Text;
		c2.Text = UiText.cyb;
		c2.Font = new Font(this.baseFontLabel.Font.FontFamily, this.baseFontLabel.Font.Size + 1f);
		item2.Cells.Add(c2);
		this.ShearChart.Legends[StringLookup.GetString(1528217970)].CustomItems.Add(item2);
		this.ShearChart.Legends.Add(StringLookup.GetString(1528218073));
		this.ShearChart.Legends[StringLookup.GetString(1528218073)].Position.Auto = false;
		this.ShearChart.Legends[StringLookup.GetString(1528218073)].Position.X = 87.5f;
		this.ShearChart.Legends[StringLookup.GetString(1528218073)].Position.Y = 25f;
		this.ShearChart.Legends[StringLookup.GetString(1528218073)].Position.Width = 3f;
		this.ShearChart.Legends[StringLookup.GetString(1528218073)].Position.Height = 3f;
		this.ShearChart.Legends[StringLookup.GetString(1528218073)].Enabled = false;
		LegendItem item3 = new LegendItem();
		c3.CellType = LegendCellType.Text;
		c3.Text = UiText.cya;
		c3.Font = new Font(this.baseFontLabel.Font.FontFamily, this.baseFontLabel.Font.Size + 1f);
		item3.Cells.Add(c3);
		this.ShearChart.Legends[StringLookup.GetString(1528218073)].CustomItems.Add(item3);
		this.ShearChart.Legends.Add(StringLookup.GetString(1528218296));
		this.ShearChart.Legends[StringLookup.GetString(1528218296)].Position.Auto = false;
		this.ShearChart.Legends[StringLookup.GetString(1528218296)].Position.X = 79.5f;
		this.ShearChart.Legends[StringLookup.GetString(1528218296)].Position.Y = 14.8f;
		this.ShearChart.Legends[StringLookup.GetString(1528218296)].Position.Width = 3f;
		this.ShearChart.Legends[StringLookup.GetString(1528218296)].Position.Height = 3f;
		this.ShearChart.Legends[StringLookup.GetString(1528218296)].Enabled = false;
		LegendItem item4 = new LegendItem();
		c4.CellType = LegendCellType.Text;
		c4.Text = UiText.cxz;
		c4.Font = new Font(this.baseFontLabel.Font.FontFamily, this.baseFontLabel.Font.Size + 1f);
		item4.Cells.Add(c4);
		this.ShearChart.Legends[StringLookup.GetString(1528218296)].CustomItems.Add(item4);
		this.ShearChart.Legends.Add(StringLookup.GetString(1528218314));
		this.ShearChart.Legends[StringLookup.GetString(1528218314)].Position.Auto = false;
		this.ShearChart.Legends[StringLookup.GetString(1528218314)].Position.X = 78.5f;
		this.ShearChart.Legends[StringLookup.GetString(1528218314)].Position.Y = 2f;
		this.ShearChart.Legends[StringLookup.GetString(1528218314)].Position.Width = 10f;
		this.ShearChart.Legends[StringLookup.GetString(1528218314)].Position.Height = 4f;
		this.ShearChart.Legends[StringLookup.GetString(1528218314)].Enabled = false;
		LegendItem item5 = new LegendItem();
		c5.CellType = LegendCellType.Text;
		c5.Text = UiText.cxv;
		c5.Font = new Font(this.baseFontLabel.Font.FontFamily, this.baseFontLabel.Font.Size + 1f);
		item5.Cells.Add(c5);
		this.ShearChart.Legends[StringLookup.GetString(1528218314)].CustomItems.Add(item5);
		// Second ring, for area 1528221524. It uses the same 3 by 3 boxes at the same X values,
		// with Y 37.5, 46.8, 57 and 46.8 and a heading at Y 34. These repeat the first ring's
		// offsets (-3.5, +5.8, +16, -7) from Y 41, where ResetSecondaryPanel places that area. The
		// four side texts are the same as the first ring's (cxy, cyb, cya, cxz); only the heading
		// differs, cxw instead of cxv.
		this.ShearChart.Legends.Add(StringLookup.GetString(1528218324));
		this.ShearChart.Legends[StringLookup.GetString(1528218324)].Position.Auto = false;
		this.ShearChart.Legends[StringLookup.GetString(1528218324)].Position.X = 87.5f;
		this.ShearChart.Legends[StringLookup.GetString(1528218324)].Position.Y = 37.5f;
		this.ShearChart.Legends[StringLookup.GetString(1528218324)].Position.Width = 3f;
		this.ShearChart.Legends[StringLookup.GetString(1528218324)].Position.Height = 3f;
		this.ShearChart.Legends[StringLookup.GetString(1528218324)].Enabled = false;
		LegendItem item6 = new LegendItem();
		c6.CellType = LegendCellType.Text;
		c6.Text = UiText.cxy;
		c6.Font = new Font(this.baseFontLabel.Font.FontFamily, this.baseFontLabel.Font.Size + 1f);
		item6.Cells.Add(c6);
		this.ShearChart.Legends[StringLookup.GetString(1528218324)].CustomItems.Add(item6);
		this.ShearChart.Legends.Add(StringLookup.GetString(1528233125));
		this.ShearChart.Legends[StringLookup.GetString(1528233125)].Position.Auto = false;
		this.ShearChart.Legends[StringLookup.GetString(1528233125)].Position.X = 95.5f;
		this.ShearChart.Legends[StringLookup.GetString(1528233125)].Position.Y = 46.8f;
		this.ShearChart.Legends[StringLookup.GetString(1528233125)].Position.Width = 3f;
		this.ShearChart.Legends[StringLookup.GetString(1528233125)].Position.Height = 3f;
		this.ShearChart.Legends[StringLookup.GetString(1528233125)].Enabled = false;
		LegendItem item7 = new LegendItem();
		c7.CellType = LegendCellType.Text;
		c7.Text = UiText.cyb;
		c7.Font = new Font(this.baseFontLabel.Font.FontFamily, this.baseFontLabel.Font.Size + 1f);
		item7.Cells.Add(c7);
		this.ShearChart.Legends[StringLookup.GetString(1528233125)].CustomItems.Add(item7);
		this.ShearChart.Legends.Add(StringLookup.GetString(1528233143));
		this.ShearChart.Legends[StringLookup.GetString(1528233143)].Position.Auto = false;
		this.ShearChart.Legends[StringLookup.GetString(1528233143)].Position.X = 87.5f;
		this.ShearChart.Legends[StringLookup.GetString(1528233143)].Position.Y = 57f;
		this.ShearChart.Legends[StringLookup.GetString(1528233143)].Position.Width = 3f;
		this.ShearChart.Legends[StringLookup.GetString(1528233143)].Position.Height = 3f;
		this.ShearChart.Legends[StringLookup.GetString(1528233143)].Enabled = false;
		LegendItem item8 = new LegendItem();
		c8.CellType = LegendCellType.Text;
		c8.Text = UiText.cya;
		c8.Font = new Font(this.baseFontLabel.Font.FontFamily, this.baseFontLabel.Font.Size + 1f);
		item8.Cells.Add(c8);
		this.ShearChart.Legends[StringLookup.GetString(1528233143)].CustomItems.Add(item8);
		this.ShearChart.Legends.Add(StringLookup.GetString(1528233158));
		this.ShearChart.Legends[StringLookup.GetString(1528233158)].Position.Auto = false;
		this.ShearChart.Legends[StringLookup.GetString(1528233158)].Position.X = 79.5f;
		this.ShearChart.Legends[StringLookup.GetString(1528233158)].Position.Y = 46.8f;
		this.ShearChart.Legends[StringLookup.GetString(1528233158)].Position.Width = 3f;
		this.ShearChart.Legends[StringLookup.GetString(1528233158)].Position.Height = 3f;
		this.ShearChart.Legends[StringLookup.GetString(1528233158)].Enabled = false;
		LegendItem item9 = new LegendItem();
		c9.CellType = LegendCellType.Text;
		c9.Text = UiText.cxz;
		c9.Font = new Font(this.baseFontLabel.Font.FontFamily, this.baseFontLabel.Font.Size + 1f);
		item9.Cells.Add(c9);
		this.ShearChart.Legends[StringLookup.GetString(1528233158)].CustomItems.Add(item9);
		this.ShearChart.Legends.Add(StringLookup.GetString(1528233428));
		this.ShearChart.Legends[StringLookup.GetString(1528233428)].Position.Auto = false;
		this.ShearChart.Legends[StringLookup.GetString(1528233428)].Position.X = 78.5f;
		this.ShearChart.Legends[StringLookup.GetString(1528233428)].Position.Y = 34f;
		this.ShearChart.Legends[StringLookup.GetString(1528233428)].Position.Width = 10f;
		this.ShearChart.Legends[StringLookup.GetString(1528233428)].Position.Height = 4f;
		this.ShearChart.Legends[StringLookup.GetString(1528233428)].Enabled = false;
		LegendItem item10 = new LegendItem();
		c10.CellType = LegendCellType.Text;
		c10.Text = UiText.cxw;
		c10.Font = new Font(this.baseFontLabel.Font.FontFamily, this.baseFontLabel.Font.Size + 1f);
		item10.Cells.Add(c10);
		this.ShearChart.Legends[StringLookup.GetString(1528233428)].CustomItems.Add(item10);
		// Two wider legends, 20 by 4 at X 77 and Y 68 and 75. Each holds a two-cell item: a bold
		// label made from UiText.cze plus a looked-up suffix, and a bold cell that starts empty.
		// Neither reset in this file enables them.
		this.ShearChart.Legends.Add(StringLookup.GetString(1528233447));
		this.ShearChart.Legends[StringLookup.GetString(1528233447)].Position.Auto = false;
		this.ShearChart.Legends[StringLookup.GetString(1528233447)].Position.X = 77f;
		this.ShearChart.Legends[StringLookup.GetString(1528233447)].Position.Y = 68f;
		this.ShearChart.Legends[StringLookup.GetString(1528233447)].Position.Width = 20f;
		this.ShearChart.Legends[StringLookup.GetString(1528233447)].Position.Height = 4f;
		this.ShearChart.Legends[StringLookup.GetString(1528233447)].Enabled = false;
		LegendItem item11 = new LegendItem();
		c11.CellType = LegendCellType.Text;
		c11.Text = UiText.cze + StringLookup.GetString(1528233462);
		c11.Font = new Font(this.baseFontLabel.Font.FontFamily, this.baseFontLabel.Font.Size + 1f, FontStyle.Bold);
		item11.Cells.Add(c11);
		c12.CellType = LegendCellType.Text;
		// The empty cell still gets the same bold font as its label cell.
		c12.Text = string.Empty;
		c12.Font = new Font(this.baseFontLabel.Font.FontFamily, this.baseFontLabel.Font.Size + 1f, FontStyle.Bold);
		item11.Cells.Add(c12);
		this.ShearChart.Legends[StringLookup.GetString(1528233447)].CustomItems.Add(item11);
		this.ShearChart.Legends.Add(StringLookup.GetString(1528233483));
		this.ShearChart.Legends[StringLookup.GetString(1528233483)].Position.Auto = false;
		this.ShearChart.Legends[StringLookup.GetString(1528233483)].Position.X = 77f;
		this.ShearChart.Legends[StringLookup.GetString(1528233483)].Position.Y = 75f;
		this.ShearChart.Legends[StringLookup.GetString(1528233483)].Position.Width = 20f;
		this.ShearChart.Legends[StringLookup.GetString(1528233483)].Position.Height = 4f;
		this.ShearChart.Legends[StringLookup.GetString(1528233483)].Enabled = false;
		LegendItem item12 = new LegendItem();
		c13.CellType = LegendCellType.Text;
		c13.Text = UiText.cze + StringLookup.GetString(1528233498);
		c13.Font = new Font(this.baseFontLabel.Font.FontFamily, this.baseFontLabel.Font.Size + 1f, FontStyle.Bold);
		item12.Cells.Add(c13);
		c14.CellType = LegendCellType.Text;
		c14.Text = string.Empty;
		c14.Font = new Font(this.baseFontLabel.Font.FontFamily, this.baseFontLabel.Font.Size + 1f, FontStyle.Bold);
		item12.Cells.Add(c14);
		this.ShearChart.Legends[StringLookup.GetString(1528233483)].CustomItems.Add(item12);
		// Outside the chart, row 1 of bodyLayout is fixed at 95 pixels and column 2 of
		// colorsLayout at 40 pixels, so neither sizes by percent or autosize any more. Both tool
		// strip containers show only their left panel.
		this.bodyLayout.RowStyles[1].SizeType = SizeType.Absolute;
		this.bodyLayout.RowStyles[1].Height = 95f;
		this.firstToolbarContainer.TopToolStripPanelVisible = false;
		this.firstToolbarContainer.LeftToolStripPanelVisible = true;
		this.colorsLayout.ColumnStyles[2].SizeType = SizeType.Absolute;
		this.colorsLayout.ColumnStyles[2].Width = 40f;
		this.mainContainer.TopToolStripPanelVisible = false;
		this.mainContainer.LeftToolStripPanelVisible = true;
	}

	/// <summary>
	/// Returns the primary panel to its empty state and rebuilds primaryChartSelector. Series in
	/// primarySeries.SeriesGroups tagged with sensor type 4 and data type 0 are listed, and those
	/// with sensor type 3 and data type 0 go to ApplyColumnSettings. The selector ends on its first
	/// item when anything qualified, otherwise with no selection.
	/// </summary>
	private void ResetPrimaryPanel()
	{
		// SuppressExceptions is set on and left on after the reset; it makes the chart swallow
		// non-critical errors instead of throwing them.
		this.ShearChart.SuppressExceptions = true;
		// The selection is cleared before series and selector items are rebuilt. A selection is
		// restored only at the end, once every field has been reset.
		this.primaryChartSelector.SelectedIndex = -1;
		this.ShearChart.Series.Clear();
		// Titles[0] to Titles[2] exist only if InitializeChart2 already added them. Index 2 gets a
		// looked-up prefix plus UiText.cts and is hidden right away.
		this.ShearChart.Titles[0].Text = this.BuildTitle();
		this.ShearChart.Titles[1].Text = string.Empty;
		this.ShearChart.Titles[2].Text = StringLookup.GetString(1528233519) + UiText.cts;
		this.ShearChart.Titles[2].Visible = false;
		// baseValue returns to 0.0 with the three text defaults. The end and interval texts share
		// one lookup key, so they show the same default.
		this.baseValue = 0.0;
		this.lowerTextBox.Text = StringLookup.GetString(1528218215);
		this.primaryEndText.Text = StringLookup.GetString(1528218583);
		this.primaryIntervalText.Text = StringLookup.GetString(1528218583);
		// Minimum, Maximum, primaryRangeStart and primaryRangeEnd are all set to 1, collapsing the
		// range to the single value 1.
		this.primaryRangeBar.Minimum = 1;
		this.primaryRangeBar.Maximum = 1;
		this.primaryRangeStart = 1;
		this.primaryRangeEnd = 1;
		// The height text boxes are emptied here and hidden further down with their checks and
		// labels.
		this.anemometer1HeightTextBox.Text = string.Empty;
		this.anemometer2HeightTextBox.Text = string.Empty;
		this.anemometer3HeightTextBox.Text = string.Empty;
		this.anemometer4HeightTextBox.Text = string.Empty;
		this.anemometer5HeightTextBox.Text = string.Empty;
		this.anemometer6HeightTextBox.Text = string.Empty;
		this.anemometer7HeightTextBox.Text = string.Empty;
		this.anemometer8HeightTextBox.Text = string.Empty;
		this.anemometer9HeightTextBox.Text = string.Empty;
		this.anemometer10HeightTextBox.Text = string.Empty;
		// Every reset returns the view to ShearAverageRadio.
		this.ShearAverageRadio.Checked = true;
		// Enables the five legends of the first ring, around area 1528221468. The second ring's
		// legends keep whatever state they had.
		this.ShearChart.Legends[StringLookup.GetString(1528218063)].Enabled = true;
		this.ShearChart.Legends[StringLookup.GetString(1528217970)].Enabled = true;
		this.ShearChart.Legends[StringLookup.GetString(1528218073)].Enabled = true;
		this.ShearChart.Legends[StringLookup.GetString(1528218296)].Enabled = true;
		this.ShearChart.Legends[StringLookup.GetString(1528218314)].Enabled = true;
		// Each flag index matches one checkbox and one label/textbox pair: index 0 with
		// anemometer1Check, durationLabel and anemometer1HeightTextBox, and so on up to index 9. Each group is
		// unchecked and hidden. If a check is added or removed, the flag index and both arrays
		// must stay aligned.
		this.firstSeriesFlags[0] = false;
		this.anemometer1Check.Checked = false;
		this.anemometer1Check.Visible = false;
		this.durationLabel.Visible = false;
		this.anemometer1HeightTextBox.Visible = false;
		this.firstSeriesFlags[1] = false;
		this.anemometer2Check.Checked = false;
		this.anemometer2Check.Visible = false;
		this.primaryLabel2.Visible = false;
		this.anemometer2HeightTextBox.Visible = false;
		this.firstSeriesFlags[2] = false;
		this.anemometer3Check.Checked = false;
		this.anemometer3Check.Visible = false;
		this.endLabel.Visible = false;
		this.anemometer3HeightTextBox.Visible = false;
		this.firstSeriesFlags[3] = false;
		this.anemometer4Check.Checked = false;
		this.anemometer4Check.Visible = false;
		this.countLabel.Visible = false;
		this.anemometer4HeightTextBox.Visible = false;
		this.firstSeriesFlags[4] = false;
		this.anemometer5Check.Checked = false;
		this.anemometer5Check.Visible = false;
		this.averageLabel.Visible = false;
		this.anemometer5HeightTextBox.Visible = false;
		this.firstSeriesFlags[5] = false;
		this.anemometer6Check.Checked = false;
		this.anemometer6Check.Visible = false;
		this.maxLabel.Visible = false;
		this.anemometer6HeightTextBox.Visible = false;
		this.firstSeriesFlags[6] = false;
		this.anemometer7Check.Checked = false;
		this.anemometer7Check.Visible = false;
		this.minLabel.Visible = false;
		this.anemometer7HeightTextBox.Visible = false;
		this.firstSeriesFlags[7] = false;
		this.anemometer8Check.Checked = false;
		this.anemometer8Check.Visible = false;
		this.primaryLabel8.Visible = false;
		this.anemometer8HeightTextBox.Visible = false;
		this.firstSeriesFlags[8] = false;
		this.anemometer9Check.Checked = false;
		this.anemometer9Check.Visible = false;
		this.medianLabel.Visible = false;
		this.anemometer9HeightTextBox.Visible = false;
		this.firstSeriesFlags[9] = false;
		this.anemometer10Check.Checked = false;
		this.anemometer10Check.Visible = false;
		this.primaryLabel10.Visible = false;
		this.anemometer10HeightTextBox.Visible = false;
		// Zeroes every slot in place, whatever the array's length; the array itself is kept.
		for (int i = 0; i < this.primaryValues.Length; i++)
		{
			this.primaryValues[i] = 0.0;
		}
		// The selector is emptied and refilled on each reset, so items from an earlier load do not
		// linger.
		this.primaryChartSelector.Items.Clear();
		// Each SeriesCopy must carry a DatosEnColumna in CopiedSeries.Tag. A Tag of another type
		// makes the cast throw, and a null Tag throws on member access, either of which stops the
		// reset partway through.
		foreach (SeriesCopy seriesCopy in this.primarySeries.SeriesGroups)
		{
			// Sensor type 4 with data type 0 qualifies a series for the selector; both enums are
			// compared as raw numbers.
			if (((DatosEnColumna)seriesCopy.CopiedSeries.Tag).TipoSensor == (DatosEnColumna.SensorType)4 && ((DatosEnColumna)seriesCopy.CopiedSeries.Tag).TipoDato == (DatosEnColumna.DataType)0)
			{
				this.primaryChartSelector.Items.Add(seriesCopy);
			}
			// This is a separate test, not an else, though no series can pass both because the
			// sensor types differ. It runs after all ten check groups were hidden, so anything
			// ApplyColumnSettings changes lands on the cleared state.
			if (((DatosEnColumna)seriesCopy.CopiedSeries.Tag).TipoSensor == (DatosEnColumna.SensorType)3 && ((DatosEnColumna)seriesCopy.CopiedSeries.Tag).TipoDato == (DatosEnColumna.DataType)0)
			{
				this.ApplyColumnSettings(seriesCopy);
			}
		}
		// Selecting index 0 comes last, so anything reacting to the selection sees fully reset
		// fields. With no qualifying series, SelectedIndex stays -1.
		if (this.primaryChartSelector.Items.Count > 0)
		{
			this.primaryChartSelector.SelectedIndex = 0;
		}
	}

	/// <summary>
	/// Mirror of ResetPrimaryPanel for the second set: containerCombo, secondSeriesFlags,
	/// secondaryValues and secondarySeries. Unlike the primary reset, it also reshapes the
	/// right-hand strip to fit a third square. It sets BuildCombinedTitle as the main title and
	/// leaves Titles[2] untouched.
	/// </summary>
	private void ResetSecondaryPanel()
	{
		this.ShearChart.SuppressExceptions = true;
		this.containerCombo.SelectedIndex = -1;
		this.ShearChart.Series.Clear();
		this.ShearChart.Titles[0].Text = this.BuildCombinedTitle();
		this.ShearChart.Titles[1].Text = string.Empty;
		// Shows area 1528221524 as a 16 by 16 square at X 81 to 97, Y 41 to 57. To make room, area
		// 1528221496 moves from Y 35 to 60 and area 1528221468 from Y 9 to 14, giving three
		// stacked blocks at Y 14 to 30, 41 to 57 and 60 to 90.
		this.ShearChart.ChartAreas[StringLookup.GetString(1528221524)].Visible = true;
		this.ShearChart.ChartAreas[StringLookup.GetString(1528221524)].Position.Auto = false;
		this.ShearChart.ChartAreas[StringLookup.GetString(1528221524)].Position.Height = 16f;
		this.ShearChart.ChartAreas[StringLookup.GetString(1528221524)].Position.Width = 16f;
		this.ShearChart.ChartAreas[StringLookup.GetString(1528221524)].Position.X = 81f;
		this.ShearChart.ChartAreas[StringLookup.GetString(1528221524)].Position.Y = 41f;
		this.ShearChart.ChartAreas[StringLookup.GetString(1528221496)].Position.Y = 60f;
		this.ShearChart.ChartAreas[StringLookup.GetString(1528221468)].Position.Y = 14f;
		// The first ring moves down by the same 5 as its square (Y 9 to 14): 5.5 to 10.5, 14.8 to
		// 19.8, 25 to 30, and the heading 2 to 7, with X unchanged. ResetPrimaryPanel does not
		// move these back, so the shifted positions remain after a later primary reset.
		this.ShearChart.Legends[StringLookup.GetString(1528218063)].Position.Y = 10.5f;
		this.ShearChart.Legends[StringLookup.GetString(1528217970)].Position.Y = 19.8f;
		this.ShearChart.Legends[StringLookup.GetString(1528218073)].Position.Y = 30f;
		this.ShearChart.Legends[StringLookup.GetString(1528218296)].Position.Y = 19.8f;
		this.ShearChart.Legends[StringLookup.GetString(1528218314)].Position.Y = 7f;
		// scaleFactor goes to 0.0, and the three footer texts use the same lookup keys as the
		// primary panel's lowerTextBox, end and interval texts.
		this.scaleFactor = 0.0;
		this.containerFooterTextA.Text = StringLookup.GetString(1528218215);
		this.containerFooterTextB.Text = StringLookup.GetString(1528218583);
		this.containerFooterTextC.Text = StringLookup.GetString(1528218583);
		// containerTrack collapses to the single value 1, and legendIndex and axisIndex both
		// restart at 1.
		this.containerTrack.Minimum = 1;
		this.containerTrack.Maximum = 1;
		this.legendIndex = 1;
		this.axisIndex = 1;
		this.anemometer1Tower2HeightTextBox.Text = string.Empty;
		this.anemometer2Tower2HeightTextBox.Text = string.Empty;
		this.anemometer3Tower2HeightTextBox.Text = string.Empty;
		this.anemometer4Tower2HeightTextBox.Text = string.Empty;
		this.anemometer5Tower2HeightTextBox.Text = string.Empty;
		this.anemometer6Tower2HeightTextBox.Text = string.Empty;
		this.anemometer7Tower2HeightTextBox.Text = string.Empty;
		this.anemometer8Tower2HeightTextBox.Text = string.Empty;
		this.anemometer9Tower2HeightTextBox.Text = string.Empty;
		this.anemometer10Tower2HeightTextBox.Text = string.Empty;
		// Every reset returns the view to ShearAverageTower2Radio.
		this.ShearAverageTower2Radio.Checked = true;
		// Enables the second ring's five legends; the first ring's enabled state is left as it
		// was.
		this.ShearChart.Legends[StringLookup.GetString(1528218324)].Enabled = true;
		this.ShearChart.Legends[StringLookup.GetString(1528233125)].Enabled = true;
		this.ShearChart.Legends[StringLookup.GetString(1528233143)].Enabled = true;
		this.ShearChart.Legends[StringLookup.GetString(1528233158)].Enabled = true;
		this.ShearChart.Legends[StringLookup.GetString(1528233428)].Enabled = true;
		// As in the primary reset, index i of secondSeriesFlags matches the i-th check, label and
		// textbox group.
		this.secondSeriesFlags[0] = false;
		this.anemometer1Tower2Check.Checked = false;
		this.anemometer1Tower2Check.Visible = false;
		this.containerLabelA.Visible = false;
		this.anemometer1Tower2HeightTextBox.Visible = false;
		this.secondSeriesFlags[1] = false;
		this.anemometer2Tower2Check.Checked = false;
		this.anemometer2Tower2Check.Visible = false;
		this.containerLabelB.Visible = false;
		this.anemometer2Tower2HeightTextBox.Visible = false;
		this.secondSeriesFlags[2] = false;
		this.anemometer3Tower2Check.Checked = false;
		this.anemometer3Tower2Check.Visible = false;
		this.containerLabelC.Visible = false;
		this.anemometer3Tower2HeightTextBox.Visible = false;
		this.secondSeriesFlags[3] = false;
		this.anemometer4Tower2Check.Checked = false;
		this.anemometer4Tower2Check.Visible = false;
		this.containerLabelD.Visible = false;
		this.anemometer4Tower2HeightTextBox.Visible = false;
		this.secondSeriesFlags[4] = false;
		this.anemometer5Tower2Check.Checked = false;
		this.anemometer5Tower2Check.Visible = false;
		this.containerLabelE.Visible = false;
		this.anemometer5Tower2HeightTextBox.Visible = false;
		this.secondSeriesFlags[5] = false;
		this.anemometer6Tower2Check.Checked = false;
		this.anemometer6Tower2Check.Visible = false;
		this.containerLabelF.Visible = false;
		this.anemometer6Tower2HeightTextBox.Visible = false;
		this.secondSeriesFlags[6] = false;
		this.anemometer7Tower2Check.Checked = false;
		this.anemometer7Tower2Check.Visible = false;
		this.containerLabelG.Visible = false;
		this.anemometer7Tower2HeightTextBox.Visible = false;
		this.secondSeriesFlags[7] = false;
		this.anemometer8Tower2Check.Checked = false;
		this.anemometer8Tower2Check.Visible = false;
		this.containerLabelH.Visible = false;
		this.anemometer8Tower2HeightTextBox.Visible = false;
		this.secondSeriesFlags[8] = false;
		this.anemometer9Tower2Check.Checked = false;
		this.anemometer9Tower2Check.Visible = false;
		this.containerLabelI.Visible = false;
		this.anemometer9Tower2HeightTextBox.Visible = false;
		this.secondSeriesFlags[9] = false;
		this.anemometer10Tower2Check.Checked = false;
		this.anemometer10Tower2Check.Visible = false;
		this.containerLabelJ.Visible = false;
		this.anemometer10Tower2HeightTextBox.Visible = false;
		// Zeroes secondaryValues in place, whatever its length.
		for (int i = 0; i < this.secondaryValues.Length; i++)
		{
			this.secondaryValues[i] = 0.0;
		}
		// Uses the same filter as the primary panel over secondarySeries.SeriesGroups: sensor type
		// 4 with data type 0 fills containerCombo. Every Tag must be a DatosEnColumna, or the cast
		// throws.
		this.containerCombo.Items.Clear();
		foreach (SeriesCopy seriesCopy in this.secondarySeries.SeriesGroups)
		{
			if (((DatosEnColumna)seriesCopy.CopiedSeries.Tag).TipoSensor == (DatosEnColumna.SensorType)4 && ((DatosEnColumna)seriesCopy.CopiedSeries.Tag).TipoDato == (DatosEnColumna.DataType)0)
			{
				this.containerCombo.Items.Add(seriesCopy);
			}
			// Series with sensor type 3 and data type 0 go to ShowSensorFieldsForColumn rather
			// than ApplyColumnSettings. This happens after all ten second-set check groups have
			// been hidden.
			if (((DatosEnColumna)seriesCopy.CopiedSeries.Tag).TipoSensor == (DatosEnColumna.SensorType)3 && ((DatosEnColumna)seriesCopy.CopiedSeries.Tag).TipoDato == (DatosEnColumna.DataType)0)
			{
				this.ShowSensorFieldsForColumn(seriesCopy);
			}
		}
		// Ends on the first combo item when any series qualified; otherwise SelectedIndex stays -1
		// from the top of the method.
		if (this.containerCombo.Items.Count > 0)
		{
			this.containerCombo.SelectedIndex = 0;
		}
	}
}
