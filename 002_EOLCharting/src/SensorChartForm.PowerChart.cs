/*
 * Drives a wind-power chart page that plots up to two point series: one from primarySeries and one
 * from secondarySeries, each paired with a turbine loaded from WindTurbineStorage.
 * ConfigureChartLayout sets up the shared titles and chart area. LoadFirstChartOptions and
 * LoadSecondChartOptions then fill each side's sensor and turbine combos from the series groups
 * and reset that side's density, altitude and result fields. Most handlers end in RedrawCharts. It
 * clears the chart, hands a fresh FastPoint series per enabled side to ComputeEnergyInRange with
 * the turbine, density and startDate–endDate, and writes the returned figures into the titles. The
 * other handlers switch tool strips between top and left docking, mark date errors, and save,
 * print or snapshot whichever chart opened the context menu.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using EOLCharting;
using EOLManagerLibrary;

public sealed partial class SensorChartForm : Form, IPageGrid
{

	/// <summary>
	/// Each top/left handler pair resizes one layout column or row to suit the strip's orientation
	/// and shows exactly one of the container's two panels. Column pairs use 194 wide for a top
	/// strip and 40 for a left strip.
	/// </summary>
	private void ShowFirstTopToolStrip(object sender, EventArgs e)
	{
		this.colorsLayout.ColumnStyles[0].SizeType = SizeType.Absolute;
		this.colorsLayout.ColumnStyles[0].Width = 194F;
		this.colorsContainer.LeftToolStripPanelVisible = false;
		this.colorsContainer.TopToolStripPanelVisible = true;
	}

	private void ShowFirstLeftToolStrip(object sender, EventArgs e)
	{
		this.colorsLayout.ColumnStyles[0].SizeType = SizeType.Absolute;
		this.colorsLayout.ColumnStyles[0].Width = 40F;
		this.colorsContainer.TopToolStripPanelVisible = false;
		this.colorsContainer.LeftToolStripPanelVisible = true;
	}

	/// <summary>
	/// Row pairs use 95 high when the toolbar sits on the left and 33 when it sits on top.
	/// </summary>
	private void ShowFirstToolbarLeft(object sender, EventArgs e)
	{
		this.bodyLayout.RowStyles[1].SizeType = SizeType.Absolute;
		this.bodyLayout.RowStyles[1].Height = 95F;
		this.firstToolbarContainer.TopToolStripPanelVisible = false;
		this.firstToolbarContainer.LeftToolStripPanelVisible = true;
	}

	private void ShowFirstToolbarTop(object sender, EventArgs e)
	{
		this.bodyLayout.RowStyles[1].SizeType = SizeType.Absolute;
		this.bodyLayout.RowStyles[1].Height = 33F;
		this.firstToolbarContainer.TopToolStripPanelVisible = true;
		this.firstToolbarContainer.LeftToolStripPanelVisible = false;
	}

	/// <summary>
	/// Puts the shared error text beside the picker. ApplyFirstDateRange and ResetDateRange remove
	/// every mark at once through validationErrors.Clear.
	/// </summary>
	private void ShowFirstStartError(object sender, EventArgs e)
	{
		this.validationErrors.SetError(this.dateRangeLastPickerA, UiText.cuf);
	}

	private void ShowFirstEndError(object sender, EventArgs e)
	{
		this.validationErrors.SetError(this.dateRangeLastPickerB, UiText.cuf);
	}

	private void ConfigureChartLayout()
	{
		// Titles[0] keeps its designer slot but starts hidden; RedrawCharts shows it once a side
		// has been drawn.
		this.PowerChart.Series.Clear();
		this.PowerChart.Titles[0].Text = UiText.cxr;

		this.PowerChart.Titles[0].Visible = false;

		// Later code reads Titles[1] to Titles[4] by index. These three adds and the one below
		// therefore fix which title each index reaches, and their order must stay.
		this.PowerChart.Titles.Add(new Title());
		this.PowerChart.Titles.Add(new Title());
		this.PowerChart.Titles.Add(new Title());

		// Passes null arguments because the handler ignores them; it only puts the legend column
		// into its top-strip layout.
		ShowSecondTopToolStrip(null, null);

		this.PowerChart.Legends[StringLookup.GetString(1528219335)].Enabled = false;
		this.PowerChart.Titles.Add(new Title());

		// Chart area positions are percentages of the chart's size. The 12 at the top and the 75
		// height leave bands above and below the area for the docked titles.
		this.PowerChart.ChartAreas[StringLookup.GetString(1528221440)].Position.X = 0F;
		this.PowerChart.ChartAreas[StringLookup.GetString(1528221440)].Position.Y = 12F;
		this.PowerChart.ChartAreas[StringLookup.GetString(1528221440)].Position.Height = 75F;
		this.PowerChart.ChartAreas[StringLookup.GetString(1528221440)].Position.Width = 95F;
		// The same format string is used by RedrawCharts for the summary numbers.
		this.PowerChart.ChartAreas[StringLookup.GetString(1528221440)].AxisX.LabelStyle.Format = StringLookup.GetString(1528218028);

		// Titles 3 and 4 hold the first and second side's summaries. They dock under the chart
		// area, outside it, and stay hidden until RedrawCharts fills them.
		this.PowerChart.Titles[3].DockedToChartArea = StringLookup.GetString(1528221440);
		this.PowerChart.Titles[3].Docking = Docking.Bottom;
		this.PowerChart.Titles[3].IsDockedInsideChartArea = false;
		this.PowerChart.Titles[3].Visible = false;

		this.PowerChart.Titles[4].DockedToChartArea = StringLookup.GetString(1528221440);
		this.PowerChart.Titles[4].Docking = Docking.Bottom;
		this.PowerChart.Titles[4].IsDockedInsideChartArea = false;
		this.PowerChart.Titles[4].Visible = false;

		// Starts the second toolbar and the third tool strip in left orientation, the same state
		// that ShowSecondToolbarLeft and ShowThirdLeftToolStrip produce.
		this.secondToolbarLayout.RowStyles[1].SizeType = SizeType.Absolute;
		this.secondToolbarLayout.RowStyles[1].Height = 95F;
		this.historyOuterContainer.TopToolStripPanelVisible = false;
		this.historyOuterContainer.LeftToolStripPanelVisible = true;

		this.legendLayout.ColumnStyles[2].SizeType = SizeType.Absolute;
		this.legendLayout.ColumnStyles[2].Width = 40F;
		this.exportSideContainer.TopToolStripPanelVisible = false;
		this.exportSideContainer.LeftToolStripPanelVisible = true;
	}

	private void LoadFirstChartOptions()
	{
		// Lets the chart control swallow its non-critical rendering exceptions instead of raising
		// them while the series are rebuilt.
		this.PowerChart.SuppressExceptions = true;

		// Selections are dropped before the item lists are cleared and refilled. At the end, each
		// combo is set to index 0 only if it received items.
		this.axisTypeCombo.SelectedIndex = -1;
		this.TurbineSelector.SelectedIndex = -1;
		this.firstTypeSensorBox.SelectedIndex = -1;
		this.aggregateCombo.SelectedIndex = -1;
		this.PowerChart.Series.Clear();
		// Titles[2] is emptied here; RedrawCharts later writes the series and date description
		// into it.
		this.PowerChart.Titles[1].Text = this.BuildTitle();
		this.PowerChart.Titles[2].Text = string.Empty;
		// The density starts at 1.225 until a redraw takes the selected turbine's Density.
		this.firstDensity = 1.225;
		this.baselineValue = 0.0;
		this.deltaValue = 0.0;
		this.firstAltitude = 0.0;
		this.firstDensityBox.Text = this.firstDensity.ToString();
		// The altitude is read from the logger only when the identifier check fails, a first
		// logger is loaded and its Model_Code is 2. Every other path shows firstAltitude, which
		// was just reset to 0.
		if (this.primarySeries.IsIdentifierBelowLimit())
		{
			this.exportBodyText.Text = this.firstAltitude.ToString();
		}
		else if (this.hasFirstLogger)
		{
			if (this.loggerData.Logger.Model_Code == 2)
			{
				// A null altitude column is shown as 0 instead of being read.
				this.firstAltitude = this.loggerData.Logger.IsAltitudeNull() ? 0.0 : ((double)this.loggerData.Logger.Altitude);
				this.exportBodyText.Text = this.firstAltitude.ToString();
			}
			else
			{
				this.exportBodyText.Text = this.firstAltitude.ToString();
			}
		}
		else
		{
			this.exportBodyText.Text = this.firstAltitude.ToString();
		}
		this.axisTypeCombo.Items.Clear();
		this.TurbineSelector.Items.Clear();
		this.firstTypeSensorBox.Items.Clear();
		this.aggregateCombo.Items.Clear();
		this.firstNoSensorCheck.Checked = true;
		int numColInt = 3;
		// Each group's Tag must be a DatosEnColumna, or the casts throw. Average wind-speed series
		// fill the axis combo.
		foreach (SeriesCopy curCol in primarySeries.SeriesGroups)
		{
			if (((DatosEnColumna)curCol.CopiedSeries.Tag).TipoSensor == DatosEnColumna.SensorType.AnalogSensorWindSpeed && ((DatosEnColumna)curCol.CopiedSeries.Tag).TipoDato == DatosEnColumna.DataType.Avg)
			{
				this.axisTypeCombo.Items.Add(curCol);
			}
			// Average max-direction series and every watt series become candidates for the type
			// and units combos.
			if (((DatosEnColumna)curCol.CopiedSeries.Tag).TipoSensor == DatosEnColumna.SensorType.AnalogSensorWindMaxDir && ((DatosEnColumna)curCol.CopiedSeries.Tag).TipoDato == DatosEnColumna.DataType.Avg || ((DatosEnColumna)curCol.CopiedSeries.Tag).TipoSensor == DatosEnColumna.SensorType.AnalogSensorWatt)
			{
				if (this.primarySeries.IsIdentifierBelowLimit())
				{
					if (((DatosEnColumna)curCol.CopiedSeries.Tag).TipoSensor == DatosEnColumna.SensorType.AnalogSensorWatt)
					{
						this.firstTypeSensorBox.Items.Add(curCol);
					}
					else if (((DatosEnColumna)curCol.CopiedSeries.Tag).TipoSensor == DatosEnColumna.SensorType.AnalogSensorCurrentAmperes)
					{
						this.aggregateCombo.Items.Add(curCol);
					}
				}
				else if (this.hasFirstLogger)
				{
					// numColInt counts only candidate series, starting at 3, and is used as the
					// analog sensor index. The first candidate looks up sensor 3, the second
					// sensor 4, and so on. A missing row leaves that series out of both combos.
					LoggersDataSet.AnalogSensorsRow rfg = LoggersDataSet.GetAnalogSensor(this.loggerData.AnalogSensors, numColInt);
					if (rfg != null)
					{
						// The two tests are independent, so a sensor with Type_Code 2 and matching
						// units appears in both combos.
						if (rfg.Type_Code == 2)
						{
							this.firstTypeSensorBox.Items.Add(curCol);
						}
						if (rfg.Units == StringLookup.GetString(1528233612))
						{
							this.aggregateCombo.Items.Add(curCol);
						}
					}
				}
				else
				{
					// Without logger details, every candidate is offered in both combos.
					this.firstTypeSensorBox.Items.Add(curCol);
					this.aggregateCombo.Items.Add(curCol);
				}
				numColInt++;
			}
		}
		// The turbine list is reloaded from storage on each call, so turbines saved elsewhere
		// appear here.
		foreach (WindTurbine curWindT in WindTurbineStorage.LoadWindTurbines())
		{
			this.TurbineSelector.Items.Add(curWindT);
		}
		if (this.TurbineSelector.Items.Count > 0)
		{
			this.TurbineSelector.SelectedIndex = 0;
		}
		if (this.firstTypeSensorBox.Items.Count > 0)
		{
			this.firstTypeSensorBox.SelectedIndex = 0;
		}
		if (this.aggregateCombo.Items.Count > 0)
		{
			this.aggregateCombo.SelectedIndex = 0;
		}
		// The axis combo is selected last, after the turbine and sensor combos already hold their
		// defaults.
		if (this.axisTypeCombo.Items.Count > 0)
		{
			this.axisTypeCombo.SelectedIndex = 0;
		}
	}

	/// <summary>
	/// Mirrors LoadFirstChartOptions for secondarySeries and secondaryLoggerInfo, filling the
	/// containerBody combos and SecondaryTurbineSelector. The identifier check still reads
	/// primarySeries.
	/// </summary>
	private void LoadSecondChartOptions()
	{
		this.PowerChart.SuppressExceptions = true;

		this.containerBodyComboA.SelectedIndex = -1;
		this.SecondaryTurbineSelector.SelectedIndex = -1;
		this.containerBodyComboC.SelectedIndex = -1;
		this.containerBodyComboD.SelectedIndex = -1;
		// Height 72 replaces the 75 set in ConfigureChartLayout, leaving more of the chart below
		// the area for the bottom-docked titles.
		this.PowerChart.ChartAreas[StringLookup.GetString(1528221440)].Position.Height = 72F;
		this.PowerChart.Series.Clear();
		this.PowerChart.Titles[1].Text = this.BuildCombinedTitle();
		this.PowerChart.Titles[2].Text = string.Empty;
		this.secondDensity = 1.225;
		this.secondPower = 0.0;
		this.minRange = 0.0;
		this.maxRange = 0.0;
		this.containerBodyText.Text = this.firstDensity.ToString();
		// The logger altitude is held in maxRange and shown only when the identifier check fails,
		// a second logger exists and its Model_Code is 2. Other paths show firstAltitude.
		if (this.primarySeries.IsIdentifierBelowLimit())
		{
			this.exportSideText.Text = this.firstAltitude.ToString();
		}
		else if (this.hasSecondLogger)
		{
			if (this.secondaryLoggerInfo.Logger.Model_Code == 2)
			{
				this.maxRange = this.secondaryLoggerInfo.Logger.IsAltitudeNull() ? 0.0 : ((double)this.secondaryLoggerInfo.Logger.Altitude);
				this.exportSideText.Text = this.maxRange.ToString();
			}
			else
			{
				this.exportSideText.Text = this.firstAltitude.ToString();
			}
		}
		else
		{
			this.exportSideText.Text = this.firstAltitude.ToString();
		}
		this.containerBodyComboA.Items.Clear();
		this.SecondaryTurbineSelector.Items.Clear();
		this.containerBodyComboC.Items.Clear();
		this.containerBodyComboD.Items.Clear();
		this.containerBodyCheckA.Checked = true;
		// Uses the same indexing as the first side: the candidate counter starts at 3 and selects
		// the sensor row in secondaryLoggerInfo.
		int numColInt = 3;
		foreach (SeriesCopy curCol in secondarySeries.SeriesGroups)
		{
			if (((DatosEnColumna)curCol.CopiedSeries.Tag).TipoSensor == DatosEnColumna.SensorType.AnalogSensorWindSpeed && ((DatosEnColumna)curCol.CopiedSeries.Tag).TipoDato == DatosEnColumna.DataType.Avg)
			{
				this.containerBodyComboA.Items.Add(curCol);
			}
			if (((DatosEnColumna)curCol.CopiedSeries.Tag).TipoSensor == DatosEnColumna.SensorType.AnalogSensorWindMaxDir && ((DatosEnColumna)curCol.CopiedSeries.Tag).TipoDato == DatosEnColumna.DataType.Avg || ((DatosEnColumna)curCol.CopiedSeries.Tag).TipoSensor == DatosEnColumna.SensorType.AnalogSensorWatt)
			{
				if (this.primarySeries.IsIdentifierBelowLimit())
				{
					if (((DatosEnColumna)curCol.CopiedSeries.Tag).TipoSensor == DatosEnColumna.SensorType.AnalogSensorWatt)
					{
						this.containerBodyComboC.Items.Add(curCol);
					}
					else if (((DatosEnColumna)curCol.CopiedSeries.Tag).TipoSensor == DatosEnColumna.SensorType.AnalogSensorCurrentAmperes)
					{
						this.containerBodyComboD.Items.Add(curCol);
					}
				}
				else if (this.hasSecondLogger)
				{
					LoggersDataSet.AnalogSensorsRow rfg = LoggersDataSet.GetAnalogSensor(this.secondaryLoggerInfo.AnalogSensors, numColInt);
					if (rfg != null)
					{
						if (rfg.Type_Code == 2)
						{
							this.containerBodyComboC.Items.Add(curCol);
						}
						if (rfg.Units == StringLookup.GetString(1528233612))
						{
							this.containerBodyComboD.Items.Add(curCol);
						}
					}
				}
				else
				{
					this.containerBodyComboC.Items.Add(curCol);
					this.containerBodyComboD.Items.Add(curCol);
				}
				numColInt++;
			}
		}
		foreach (WindTurbine curWindT in WindTurbineStorage.LoadWindTurbines())
		{
			this.SecondaryTurbineSelector.Items.Add(curWindT);
		}
		if (this.SecondaryTurbineSelector.Items.Count > 0)
		{
			this.SecondaryTurbineSelector.SelectedIndex = 0;
		}
		if (this.containerBodyComboC.Items.Count > 0)
		{
			this.containerBodyComboC.SelectedIndex = 0;
		}
		if (this.containerBodyComboD.Items.Count > 0)
		{
			this.containerBodyComboD.SelectedIndex = 0;
		}
		if (this.containerBodyComboA.Items.Count > 0)
		{
			this.containerBodyComboA.SelectedIndex = 0;
		}
	}

	private void RedrawCharts()
	{
		// Every redraw starts from an empty chart, so a side that is unchecked or fails to rescale
		// simply disappears.
		this.PowerChart.Series.Clear();
		if (this.ShowMaximumCheck.Checked)
		{
			// With no speed series or no turbine selected, the whole method returns here, so the
			// second side is not drawn either.
			if (this.axisTypeCombo.SelectedIndex < 0 || this.TurbineSelector.SelectedIndex < 0)
			{
				return;
			}
			SeriesCopy firstSpeedSeries = (SeriesCopy)this.axisTypeCombo.SelectedItem;
			// The series is put on the chart before ComputeEnergyInRange receives it.
			Series firstSeries = new Series();
			firstSeries.ChartType = SeriesChartType.FastPoint;
			this.PowerChart.Series.Add(firstSeries);
			WindTurbine firstTurbine = (WindTurbine)this.TurbineSelector.SelectedItem;
			// On every redraw, the selected turbine's Density replaces firstDensity before being
			// passed on.
			this.firstDensity = firstTurbine.Density;
			// The three out values go straight into the fields that the Titles[3] summary below
			// formats.
			this.primarySeries.ComputeEnergyInRange(firstSpeedSeries, firstSeries, this.firstDensity, firstTurbine, this.startDate, this.endDate, out this.baselineValue, out this.deltaValue, out this.firstEnergy);
			// TrimEnd with an empty array strips trailing whitespace from the combo texts before
			// they go into the description.
			this.PowerChart.Titles[2].Text = UiText.cxj + this.axisTypeCombo.Text.TrimEnd(new char[0]) + UiText.cxk + this.TurbineSelector.Text.TrimEnd(new char[0]) + StringLookup.GetString(1528221396) + UiText.cxd + this.startDate.ToShortDateString() + UiText.cxe + this.endDate.ToShortDateString() + StringLookup.GetString(1528221378);
			// The baseline value is multiplied by 1000 for display; for example, 0.42 is shown as
			// 420 in the given format.
			this.PowerChart.Titles[3].Text = UiText.cxl + this.firstDensity.ToString(StringLookup.GetString(1528218494)) + UiText.cxn + UiText.cxo + (this.baselineValue * 1000.0).ToString(StringLookup.GetString(1528218028)) + UiText.cxp + UiText.cxq + this.deltaValue.ToString(StringLookup.GetString(1528218028)) + StringLookup.GetString(1528233627) + this.firstEnergy.ToString(StringLookup.GetString(1528218028)) + StringLookup.GetString(1528218055) + UiText.cua + StringLookup.GetString(1528233633);
			this.PowerChart.Titles[3].Visible = true;
			this.PowerChart.Titles[0].Visible = true;
			// If rescaling throws, all series are cleared, including any already added, and
			// firstChartReady keeps its earlier value.
			try
			{
				this.PowerChart.ChartAreas[StringLookup.GetString(1528221440)].RecalculateAxesScale();
				this.PowerChart.ChartAreas[StringLookup.GetString(1528221440)].AxisX.Title = UiText.cxs;
				this.PowerChart.ChartAreas[StringLookup.GetString(1528221440)].AxisY.Title = UiText.cxt;
				// firstChartReady gates ApplyFirstDateRange and ResetDateRange, so date changes
				// take effect only after one successful draw.
				this.firstChartReady = true;
			}
			catch
			{
				this.PowerChart.Series.Clear();
			}
		}
		// The second side is drawn only when secondary data exists and its own checkbox is ticked.
		if (this.hasSecondaryData && this.ShowMinimumCheck.Checked)
		{
			if (this.containerBodyComboA.SelectedIndex < 0 || this.SecondaryTurbineSelector.SelectedIndex < 0)
			{
				return;
			}
			SeriesCopy secondSpeedSeries = (SeriesCopy)this.containerBodyComboA.SelectedItem;
			Series secondSeries = new Series();
			secondSeries.ChartType = SeriesChartType.FastPoint;
			this.PowerChart.Series.Add(secondSeries);
			WindTurbine secondTurbine = (WindTurbine)this.SecondaryTurbineSelector.SelectedItem;
			this.secondDensity = secondTurbine.Density;
			// Here the out values land in secondPower, minRange and secondEnergy, which the
			// Titles[4] summary formats the same way as the first.
			this.secondarySeries.ComputeEnergyInRange(secondSpeedSeries, secondSeries, this.secondDensity, (WindTurbine)this.SecondaryTurbineSelector.SelectedItem, this.startDate, this.endDate, out this.secondPower, out this.minRange, out this.secondEnergy);
			this.PowerChart.Titles[4].Text = UiText.cxm + this.secondDensity.ToString(StringLookup.GetString(1528218494)) + UiText.cxn + UiText.cxo + (this.secondPower * 1000.0).ToString(StringLookup.GetString(1528218028)) + UiText.cxp + UiText.cxq + this.minRange.ToString(StringLookup.GetString(1528218028)) + StringLookup.GetString(1528233627) + this.secondEnergy.ToString(StringLookup.GetString(1528218028)) + StringLookup.GetString(1528218055) + UiText.cua + StringLookup.GetString(1528233633);
			this.PowerChart.Titles[4].Visible = true;
			this.PowerChart.Titles[0].Visible = true;
			try
			{
				this.PowerChart.ChartAreas[StringLookup.GetString(1528221440)].RecalculateAxesScale();
				this.PowerChart.ChartAreas[StringLookup.GetString(1528221440)].AxisX.Title = UiText.cxs;
				this.PowerChart.ChartAreas[StringLookup.GetString(1528221440)].AxisY.Title = UiText.cxt;
				this.isBusy2 = true;
			}
			catch
			{
				this.PowerChart.Series.Clear();
			}
		}
	}

	/// <summary>
	/// Hides Control.Refresh with new, so this reload runs only when called through a
	/// SensorChartForm reference. It rebuilds only the first turbine list, selecting the first
	/// turbine or none.
	/// </summary>
	public new void Refresh()
	{
		this.TurbineSelector.Items.Clear();
		foreach (WindTurbine curWindT in WindTurbineStorage.LoadWindTurbines())
		{
			this.TurbineSelector.Items.Add(curWindT);
		}
		if (this.TurbineSelector.Items.Count > 0)
		{
			this.TurbineSelector.SelectedIndex = 0;
			return;
		}
		this.TurbineSelector.SelectedIndex = -1;
	}

	private void RefreshFirstChart(object sender, EventArgs e)
	{
		this.RedrawCharts();
		// The solid border is set after the redraw, even when the redraw returned early.
		this.PowerChart.ChartAreas[StringLookup.GetString(1528221440)].BorderDashStyle = ChartDashStyle.Solid;
	}

	private void FormatChartTooltip2(object sender, ToolTipEventArgs e)
	{
		// Custom text is shown only for data points of Point or FastPoint series; other elements
		// keep the default tooltip.
		if (e.HitTestResult.ChartElementType == ChartElementType.DataPoint && (e.HitTestResult.Series.ChartType == SeriesChartType.Point || e.HitTestResult.Series.ChartType == SeriesChartType.FastPoint))
		{
			// The cast requires each point's Tag to be a boxed double. DateTime.FromOADate turns
			// it into the timestamp shown after the X and Y values.
			e.Text = UiText.cxs + StringLookup.GetString(1528219269) + e.HitTestResult.Series.Points[e.HitTestResult.PointIndex].XValue.ToString(StringLookup.GetString(1528218675)) + StringLookup.GetString(1528219294) + UiText.cxt + StringLookup.GetString(1528219269) + e.HitTestResult.Series.Points[e.HitTestResult.PointIndex].YValues[0].ToString(StringLookup.GetString(1528218675)) + StringLookup.GetString(1528219294) + UiText.cuu + StringLookup.GetString(1528219269) + DateTime.FromOADate((double)e.HitTestResult.Series.Points[e.HitTestResult.PointIndex].Tag).ToString();
		}
	}

	private void RedrawOnChange(object sender, EventArgs e)
	{
		this.RedrawCharts();
	}

	private void ApplyFirstAltitude(object sender, EventArgs e)
	{
		double result;
		// An altitude of 0 or more is accepted and triggers a redraw. Anything else, such as "-5"
		// or text that is not a number, puts the last valid value back in the box.
		if (double.TryParse(this.exportBodyText.Text, out result) && result >= 0.0)
		{
			this.firstAltitude = result;
			this.RedrawCharts();
			return;
		}
		this.exportBodyText.Text = this.firstAltitude.ToString();
	}

	private void FirstUnitsSelectionChanged(object sender, EventArgs e)
	{
		// With no units sensor selected, the units check is cleared and nothing is redrawn.
		if (this.aggregateCombo.SelectedIndex < 0)
		{
			this.firstUnitsSensorCheck.Checked = false;
			return;
		}
		// Ticking a sensor check unticks the no-sensor check, keeping the two choices exclusive.
		if (this.firstUnitsSensorCheck.Checked)
		{
			this.firstNoSensorCheck.Checked = false;
		}
		this.RedrawCharts();
	}

	private void FirstTypeSelectionChanged(object sender, EventArgs e)
	{
		if (this.firstTypeSensorBox.SelectedIndex < 0)
		{
			this.firstTypeSensorCheck.Checked = false;
			return;
		}
		if (this.firstTypeSensorCheck.Checked)
		{
			this.firstNoSensorCheck.Checked = false;
		}
		this.RedrawCharts();
	}

	private void RedrawOnFirstTypeChange(object sender, EventArgs e)
	{
		this.RedrawCharts();
	}

	private void RedrawOnFirstUnitsChange(object sender, EventArgs e)
	{
		this.RedrawCharts();
	}

	private void FirstNoSensorToggled(object sender, EventArgs e)
	{
		// Ticking no-sensor clears both sensor checks; unticking it changes nothing else but still
		// redraws.
		if (this.firstNoSensorCheck.Checked)
		{
			this.firstTypeSensorCheck.Checked = false;
			this.firstUnitsSensorCheck.Checked = false;
		}
		this.RedrawCharts();
	}

	private void ApplyFirstDensity(object sender, EventArgs e)
	{
		double result;
		// Unlike altitude, density must be strictly positive, so "0" is rejected and the old value
		// is restored.
		if (double.TryParse(this.firstDensityBox.Text, out result) && result > 0.0)
		{
			this.firstDensity = result;
			this.RedrawCharts();
			return;
		}
		this.firstDensityBox.Text = this.firstDensity.ToString();
	}

	private void ApplyFirstDateRange(object sender, EventArgs e)
	{
		// Before the first successful draw, the picker values are ignored; the error marks are
		// cleared either way.
		if (this.firstChartReady)
		{
			this.SetDateRange(this.dateRangeEndPickerA.Value, this.dateRangeEndPickerB.Value);
			this.rangeChanged = true;
			this.RedrawCharts();
		}
		this.validationErrors.Clear();
	}

	private void ResetDateRange(object sender, EventArgs e)
	{
		// The saved dates go back into the pickers only when both current bounds are set. This
		// happens even when firstChartReady is false, in which case no redraw follows.
		if (this.startDate != DateTime.MinValue && this.endDate != DateTime.MinValue)
		{
			this.dateRangeEndPickerA.Value = this.savedStartDate;
			this.dateRangeEndPickerB.Value = this.savedEndDate;
		}
		if (this.firstChartReady)
		{
			this.SetDateRange(this.dateRangeEndPickerA.Value, this.dateRangeEndPickerB.Value);
			this.rangeChanged = true;
			this.RedrawCharts();
		}
		this.validationErrors.Clear();
	}

	private void ShowSecondTopToolStrip(object sender, EventArgs e)
	{
		this.legendLayout.ColumnStyles[0].SizeType = SizeType.Absolute;
		this.legendLayout.ColumnStyles[0].Width = 194F;
		this.legendContainer.LeftToolStripPanelVisible = false;
		this.legendContainer.TopToolStripPanelVisible = true;
	}

	private void ShowSecondLeftToolStrip(object sender, EventArgs e)
	{
		this.legendLayout.ColumnStyles[0].SizeType = SizeType.Absolute;
		this.legendLayout.ColumnStyles[0].Width = 40F;
		this.legendContainer.TopToolStripPanelVisible = false;
		this.legendContainer.LeftToolStripPanelVisible = true;
	}

	private void RefreshSecondChart(object sender, EventArgs e)
	{
		this.RedrawCharts();
		this.PowerChart.ChartAreas[StringLookup.GetString(1528221440)].BorderDashStyle = ChartDashStyle.Solid;
	}

	private void RedrawOnSecondSensorChange(object sender, EventArgs e)
	{
		this.RedrawCharts();
	}

	private void SecondNoSensorToggled(object sender, EventArgs e)
	{
		// Same exclusivity as FirstNoSensorToggled, using the second side's three checks.
		if (this.containerBodyCheckA.Checked)
		{
			this.containerBodyCheckB.Checked = false;
			this.containerBodyCheckC.Checked = false;
		}
		this.RedrawCharts();
	}

	private void ApplySecondDensity(object sender, EventArgs e)
	{
		double result;
		// Accepts only a positive number; otherwise the box shows secondDensity again.
		if (double.TryParse(this.containerBodyText.Text, out result) && result > 0.0)
		{
			this.secondDensity = result;
			this.RedrawCharts();
			return;
		}
		this.containerBodyText.Text = this.secondDensity.ToString();
	}

	private void SecondTypeSelectionChanged(object sender, EventArgs e)
	{
		// With no type sensor selected, its check is cleared and nothing is redrawn.
		if (this.containerBodyComboC.SelectedIndex < 0)
		{
			this.containerBodyCheckB.Checked = false;
			return;
		}
		if (this.containerBodyCheckB.Checked)
		{
			this.containerBodyCheckA.Checked = false;
		}
		this.RedrawCharts();
	}

	private void RedrawOnSecondTypeChange(object sender, EventArgs e)
	{
		this.RedrawCharts();
	}

	private void SecondUnitsSelectionChanged(object sender, EventArgs e)
	{
		// With no units sensor selected, its check is cleared and nothing is redrawn.
		if (this.containerBodyComboD.SelectedIndex < 0)
		{
			this.containerBodyCheckC.Checked = false;
			return;
		}
		if (this.containerBodyCheckC.Checked)
		{
			this.containerBodyCheckA.Checked = false;
		}
		this.RedrawCharts();
	}

	private void RedrawOnSecondUnitsChange(object sender, EventArgs e)
	{
		this.RedrawCharts();
	}

	private void ApplySecondAltitude(object sender, EventArgs e)
	{
		double result;
		// The second altitude is kept in maxRange. A negative or unparsable entry restores the
		// last accepted value.
		if (double.TryParse(this.exportSideText.Text, out result) && result >= 0.0)
		{
			this.maxRange = result;
			this.RedrawCharts();
			return;
		}
		this.exportSideText.Text = this.maxRange.ToString();
	}

	private void ExportChartData(object sender, EventArgs e)
	{
		// When primaryGrid has rows, the maximum check decides whether the primary area is shown
		// or hidden. When it is empty, the only effect is ticking that check.
		if (this.primaryGrid.RowCount > 0)
		{
			if (this.ShowMaximumCheck.Checked)
			{
				this.ShowPrimaryArea();
				return;
			}
			this.HidePrimaryArea();
			return;
		}
		else
		{
			this.ShowMaximumCheck.Checked = true;
		}
	}

	private void ExportSelectedData(object sender, EventArgs e)
	{
		// The minimum check wins first. Otherwise a non-empty secondaryGrid is hidden, and only an
		// empty grid sets exportPending.
		if (this.ShowMinimumCheck.Checked)
		{
			this.ShowSecondaryArea();
			return;
		}
		if (this.secondaryGrid.RowCount > 0)
		{
			this.HideSecondaryArea();
			return;
		}
		this.exportPending = true;
	}

	private void ShowThirdLeftToolStrip(object sender, EventArgs e)
	{
		this.legendLayout.ColumnStyles[2].SizeType = SizeType.Absolute;
		this.legendLayout.ColumnStyles[2].Width = 40F;
		this.exportSideContainer.TopToolStripPanelVisible = false;
		this.exportSideContainer.LeftToolStripPanelVisible = true;
	}

	private void ShowThirdTopToolStrip(object sender, EventArgs e)
	{
		this.legendLayout.ColumnStyles[2].SizeType = SizeType.Absolute;
		this.legendLayout.ColumnStyles[2].Width = 194F;
		this.exportSideContainer.TopToolStripPanelVisible = true;
		this.exportSideContainer.LeftToolStripPanelVisible = false;
	}

	private void ShowSecondToolbarLeft(object sender, EventArgs e)
	{
		this.secondToolbarLayout.RowStyles[1].SizeType = SizeType.Absolute;
		this.secondToolbarLayout.RowStyles[1].Height = 95F;
		this.historyOuterContainer.TopToolStripPanelVisible = false;
		this.historyOuterContainer.LeftToolStripPanelVisible = true;
	}

	private void ShowSecondToolbarTop(object sender, EventArgs e)
	{
		this.secondToolbarLayout.RowStyles[1].SizeType = SizeType.Absolute;
		this.secondToolbarLayout.RowStyles[1].Height = 33F;
		this.historyOuterContainer.TopToolStripPanelVisible = true;
		this.historyOuterContainer.LeftToolStripPanelVisible = false;
	}

	private void ShowSecondStartError(object sender, EventArgs e)
	{
		this.validationErrors.SetError(this.dateRangeEndPickerA, UiText.cuf);
	}

	private void ShowSecondEndError(object sender, EventArgs e)
	{
		this.validationErrors.SetError(this.dateRangeEndPickerB, UiText.cuf);
	}

	private void SaveChartImage(object sender, EventArgs e)
	{
		// The chart is always written as JPEG, whatever name the user picks.
		this.saveFileDialog.DefaultExt = StringLookup.GetString(1528219303);
		this.saveFileDialog.Filter = UiText.ctr + StringLookup.GetString(1528219314);
		if (this.saveFileDialog.ShowDialog() == DialogResult.OK)
		{
			((Chart)((ContextMenuStrip)((ToolStripMenuItem)sender).Owner).SourceControl).SaveImage(this.saveFileDialog.FileName, ChartImageFormat.Jpeg);
		}
	}

	private void AddChartTab(object sender, EventArgs e)
	{
		string directoryEolChartingTmp = FicherosAsociados.Path_DirectorioEOLChartingTmp;
		char directorySeparatorChar = Path.DirectorySeparatorChar;
		// The snapshot goes through a fixed temporary file name in the tmp directory, so a
		// leftover file of that name is overwritten.
		string tempImagePath = directoryEolChartingTmp + directorySeparatorChar.ToString() + StringLookup.GetString(1528233647);
		((Chart)((ContextMenuStrip)((ToolStripMenuItem)sender).Owner).SourceControl).SaveImage(tempImagePath, ChartImageFormat.Jpeg);
		// The Bitmap copy is what the tab keeps. This lets the loaded image be disposed and its
		// file deleted at the end.
		System.Drawing.Image image = System.Drawing.Image.FromFile(tempImagePath);
		Bitmap bitmap = new Bitmap(image);
		string tabTitle = string.Empty;
		// The selected tab's name decides which per-tab counter advances. The third snapshot taken
		// from one tab gets number 3 in its title. A name that matches none of the cases leaves
		// the title empty and no counter changes.
		string tabName = ChartTabs.SelectedTab.Name;
		if (tabName == StringLookup.GetString(1528233667))
		{
			this.maxRows++;
			tabTitle = UiText.cie + StringLookup.GetString(1528222252) + this.maxRows + StringLookup.GetString(1528222261);
		}
		else if (tabName == StringLookup.GetString(1528233691))
		{
			this.pageSize++;
			tabTitle = UiText.cix + StringLookup.GetString(1528222252) + this.pageSize + StringLookup.GetString(1528222261);
		}
		else if (tabName == StringLookup.GetString(1528233714))
		{
			this.pressureChartCount++;
			tabTitle = UiText.ckb + StringLookup.GetString(1528222252) + this.pressureChartCount + StringLookup.GetString(1528222261);
		}
		else if (tabName == StringLookup.GetString(1528233736))
		{
			this.columnCount++;
			tabTitle = UiText.clo + StringLookup.GetString(1528222252) + this.columnCount + StringLookup.GetString(1528222261);
		}
		else if (tabName == StringLookup.GetString(1528233761))
		{
			this.rowCount++;
			tabTitle = UiText.cmn + StringLookup.GetString(1528222252) + this.rowCount + StringLookup.GetString(1528222261);
		}
		else if (tabName == StringLookup.GetString(1528233791))
		{
			this.bufferSize++;
			tabTitle = UiText.cni + StringLookup.GetString(1528222252) + this.bufferSize + StringLookup.GetString(1528222261);
		}
		else if (tabName == StringLookup.GetString(1528233820))
		{
			this.energyChartCount++;
			tabTitle = UiText.coj + StringLookup.GetString(1528222252) + this.energyChartCount + StringLookup.GetString(1528222261);
		}
		else if (tabName == StringLookup.GetString(1528233853))
		{
			this.errorCount++;
			tabTitle = UiText.cpo + StringLookup.GetString(1528222252) + this.errorCount + StringLookup.GetString(1528222261);
		}
		else if (tabName == StringLookup.GetString(1528233876))
		{
			this.densityChartCount++;
			tabTitle = UiText.crr + StringLookup.GetString(1528222252) + this.densityChartCount + StringLookup.GetString(1528222261);
		}
		// The new page shows the snapshot centred on a white background.
		TabPage tabPage = new TabPage();
		tabPage.BackgroundImage = bitmap;
		tabPage.Dock = DockStyle.Fill;
		tabPage.BackColor = Color.White;
		tabPage.BackgroundImageLayout = ImageLayout.Center;
		tabPage.Text = tabTitle;
		this.ChartTabs.Controls.Add(tabPage);
		// Image.FromFile keeps the file open until disposed, so the dispose must come before the
		// delete.
		image.Dispose();
		System.IO.File.Delete(tempImagePath);
	}

	/// <summary>
	/// The chart is taken from the context menu's SourceControl, so one handler serves any chart
	/// using that menu. Print(true) shows the print dialog first.
	/// </summary>
	private void PrintChart(object sender, EventArgs e)
	{
		((Chart)((ContextMenuStrip)((ToolStripMenuItem)sender).Owner).SourceControl).Printing.Print(true);
	}

	private void ShowChartPageSetup(object sender, EventArgs e)
	{
		((Chart)((ContextMenuStrip)((ToolStripMenuItem)sender).Owner).SourceControl).Printing.PageSetup();
	}

	private void PreviewChartPrint(object sender, EventArgs e)
	{
		((Chart)((ContextMenuStrip)((ToolStripMenuItem)sender).Owner).SourceControl).Printing.PrintPreview();
	}

	private void OpenAboutDialog(object sender, EventArgs e)
	{
		new AboutDialog().ShowDialog();
	}
}
