/*
 * Builds and redraws a multi-tab set of sensor charts on demand. ApplyTabSelection matches the
 * selected tab's name, copies shared display fields (primaryVisible, exportPending, the four
 * data-mode flags) into that tab's check boxes and radio buttons, then runs setup and draw
 * routines guarded by one-shot bool flags. The event handlers below change shared state, clear the
 * draw flags and call ApplyTabSelection again, so the visible tab redraws at once and every other
 * tab redraws the next time it is selected. Steps for the second data set run only when
 * hasSecondaryData is set. The public methods let other windows reset single-window flags, toggle
 * IsLoading, reload turbine lists, report progress and apply direction offsets.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using EOLCharting;
using EOLManagerLibrary;

public sealed partial class SensorChartForm : System.Windows.Forms.Form, IPageGrid
{
	/// <summary>
	/// Dispatches on the tab's Name by comparing it with lookup strings; a name matching none of
	/// them does nothing. Each branch has the same shape: a "set up" flag and a "draw" flag, each
	/// set to true before its routine runs, so every routine runs once per reset. The area, sensor
	/// and angle handlers below reset only the draw flags, so they trigger a redraw without
	/// repeating setup.
	/// </summary>
	private void ApplyTabSelection(string a)
	{
		// The first branch also applies a pending date range before drawing; the other branches
		// leave that to their own routines.
		if (a == StringLookup.GetString(1528233667))
		{
			ShowPrimaryCheck.Checked = primaryVisible;
			ShowSecondaryCheck.Checked = exportPending;
			MeasuredDataRadio.Checked = measuredDataMode;
			HourlyMeansRadio.Checked = hourlyMeansMode;
			DailyMeansRadio.Checked = dailyMeansMode;
			MeansByHoursRadio.Checked = meansByHoursMode;
			// ResetChartView runs only the first time this tab is shown. No handler in this part
			// of the form clears ChartScaleReady.
			if (!ChartScaleReady)
			{
				ChartScaleReady = true;
				ResetChartView();
			}
			// rangeChanged is cleared after the cut below, so a new range is applied to the series
			// once, not on every visit to the tab.
			if (rangeChanged)
			{
				// The primary series is cut to startDate..endDate only while its check box is
				// ticked. The secondary series needs both loaded data and its check box.
				if (ShowPrimaryCheck.Checked)
				{
					primarySeries.ApplyTimeRange(startDate, endDate);
				}
				if (hasSecondaryData && ShowSecondaryCheck.Checked)
				{
					secondarySeries.ApplyTimeRange(startDate, endDate);
					// Order matters here. Both series are first cut to the range, and white points
					// are removed. Only then is each one padded to the other's first and last
					// timestamps, so the two curves share a time axis. Each pad reads Points[0]
					// and the last point of the other filtered series, so padding is skipped when
					// either filtered series is empty.
					primarySeries.RemoveWhitePoints();
					secondarySeries.RemoveWhitePoints();
					if (primarySeries.FilteredSeries.Points.Count > 0 && secondarySeries.FilteredSeries.Points.Count > 0)
					{
						primarySeries.PadStartWithGaps(System.DateTime.FromOADate(secondarySeries.FilteredSeries.Points[0].XValue));
						secondarySeries.PadStartWithGaps(System.DateTime.FromOADate(primarySeries.FilteredSeries.Points[0].XValue));
						primarySeries.PadEndWithGaps(System.DateTime.FromOADate(secondarySeries.FilteredSeries.Points[secondarySeries.FilteredSeries.Points.Count - 1].XValue));
						secondarySeries.PadEndWithGaps(System.DateTime.FromOADate(primarySeries.FilteredSeries.Points[primarySeries.FilteredSeries.Points.Count - 1].XValue));
					}
				}
				rangeChanged = false;
			}
			// PrimaryAngleLinked is one of the draw flags that the area, sensor and angle handlers
			// clear, so RefreshChart runs again after any of them.
			if (!PrimaryAngleLinked)
			{
				PrimaryAngleLinked = true;
				RefreshChart();
			}
			// Unlike the other steps in this branch, this one has no one-shot guard. With a second
			// data set present, RefreshChart runs on every visit to this tab.
			if (hasSecondaryData)
			{
				SecondaryAngleLinked = true;
				RefreshChart();
			}
		}
		else if (a == StringLookup.GetString(1528233691))
		{
			// The second tab reuses primaryVisible and exportPending for its own pair of check
			// boxes. This keeps every tab showing the same visibility choice.
			PrimaryEnabledCheck.Checked = primaryVisible;
			SecondaryEnabledCheck.Checked = exportPending;
			// RefreshOnChange doubles as the signal that this tab's sensor list was filled.
			// AppendRow redraws this tab's chart immediately only once it is true.
			if (!RefreshOnChange)
			{
				RefreshOnChange = true;
				PopulatePrimarySensors();
			}
			if (!ChartPlotted)
			{
				ChartPlotted = true;
				RedrawChart();
			}
			// With a second data set present, its sensors get their own one-shot fill, and the
			// chart gets a second one-shot redraw guarded by a separate flag.
			if (hasSecondaryData)
			{
				if (!ignoreErrors)
				{
					ignoreErrors = true;
					PopulateSecondarySensors();
				}
				if (!secondaryDualPending)
				{
					secondaryDualPending = true;
					RedrawChart();
				}
			}
		}
		else if (a == StringLookup.GetString(1528233714))
		{
			// This tab has no visibility check boxes. It syncs only the four data-mode radio
			// buttons.
			ScatterMeasuredDataRadio.Checked = measuredDataMode;
			ScatterHourlyMeansRadio.Checked = hourlyMeansMode;
			ScatterDailyMeansRadio.Checked = dailyMeansMode;
			ScatterMeansByHoursRadio.Checked = meansByHoursMode;
			// As in the other branches, the first flag guards the setup routine and the second
			// guards the draw routine. Only the second one (chartReady) is cleared by the handlers
			// below.
			if (!frequencyCurvesBuilt)
			{
				frequencyCurvesBuilt = true;
				ResetControls();
			}
			if (!chartReady)
			{
				chartReady = true;
				RedrawChart2();
			}
			if (hasSecondaryData)
			{
				if (!frequencyDualBuilt)
				{
					frequencyDualBuilt = true;
					RefreshTitles();
				}
				if (!frequencyDualPending)
				{
					frequencyDualPending = true;
					RedrawChart2();
				}
			}
		}
		else if (a == StringLookup.GetString(1528233736))
		{
			ShowSpeedCheck.Checked = primaryVisible;
			ShowDeviationCheck.Checked = exportPending;
			PolarMeasuredDataRadio.Checked = measuredDataMode;
			PolarHourlyMeansRadio.Checked = hourlyMeansMode;
			PolarDailyMeansRadio.Checked = dailyMeansMode;
			PolarMeansByHoursRadio.Checked = meansByHoursMode;
			// LoadPrimaryChartData runs once. RenderChartSeries re-runs whenever isVisibleLog is
			// cleared by the handlers below.
			if (!primaryStage3Done)
			{
				primaryStage3Done = true;
				LoadPrimaryChartData();
			}
			if (!isVisibleLog)
			{
				isVisibleLog = true;
				RenderChartSeries();
			}
			if (hasSecondaryData)
			{
				if (!isAscending)
				{
					isAscending = true;
					LoadSecondaryChartData();
				}
				if (!reactiveDualPending)
				{
					reactiveDualPending = true;
					RenderChartSeries();
				}
			}
		}
		else if (a == StringLookup.GetString(1528233761))
		{
			ShowPowerCheck.Checked = primaryVisible;
			ShowCurrentCheck.Checked = exportPending;
			// isZoomed here guards the one-time LoadSimpleSeriesList call. columnChartDrawn is the
			// flag that handlers clear to force RedrawColumnCharts again.
			if (!isZoomed)
			{
				isZoomed = true;
				LoadSimpleSeriesList();
			}
			if (!columnChartDrawn)
			{
				columnChartDrawn = true;
				RedrawColumnCharts();
			}
			if (hasSecondaryData)
			{
				if (!isHighlighted)
				{
					isHighlighted = true;
					ResetHistogramSources();
				}
				if (!histogramDrawn)
				{
					histogramDrawn = true;
					RedrawColumnCharts();
				}
			}
		}
		else if (a == StringLookup.GetString(1528233791))
		{
			ShowFrequencyCheck.Checked = primaryVisible;
			ShowVoltageCheck.Checked = exportPending;
			ShadingMeasuredDataRadio.Checked = measuredDataMode;
			ShadingHourlyMeansRadio.Checked = hourlyMeansMode;
			ShadingDailyMeansRadio.Checked = dailyMeansMode;
			ShadingMeansByHoursRadio.Checked = meansByHoursMode;
			// autoScroll and isMuted are the setup guards for the primary and secondary polar
			// options. polarChartDrawn and autoExport gate the redraws.
			if (!autoScroll)
			{
				autoScroll = true;
				ResetPrimaryPolarOptions();
			}
			if (!polarChartDrawn)
			{
				polarChartDrawn = true;
				RedrawPolarCharts();
			}
			if (hasSecondaryData)
			{
				if (!isMuted)
				{
					isMuted = true;
					ResetSecondaryPolarOptions();
				}
				if (!autoExport)
				{
					autoExport = true;
					RedrawPolarCharts();
				}
			}
		}
		else if (a == StringLookup.GetString(1528233820))
		{
			ShowTemperatureCheck.Checked = primaryVisible;
			ShowReactiveCheck.Checked = exportPending;
			// currentCurvesBuilt and currentDualBuilt guard one-time chart resets.
			// currentNeedsRedraw is the flag the handlers clear, so RebuildCharts runs again on
			// the next visit.
			if (!currentCurvesBuilt)
			{
				currentCurvesBuilt = true;
				ResetFirstChart();
			}
			if (!currentNeedsRedraw)
			{
				currentNeedsRedraw = true;
				RebuildCharts();
			}
			if (hasSecondaryData)
			{
				if (!currentDualBuilt)
				{
					currentDualBuilt = true;
					ResetSecondChart();
				}
				if (!currentDualPending)
				{
					currentDualPending = true;
					RebuildCharts();
				}
			}
		}
		else if (a == StringLookup.GetString(1528233853))
		{
			ShowSummaryCheck.Checked = primaryVisible;
			ShowAverageCheck.Checked = exportPending;
			// isRecording and isEditing guard the one-time panel resets. firstChartRendered is the
			// redraw flag the handlers clear.
			if (!isRecording)
			{
				isRecording = true;
				ResetPrimaryPanel();
			}
			if (!firstChartRendered)
			{
				firstChartRendered = true;
				UpdateCharts();
			}
			if (hasSecondaryData)
			{
				if (!isEditing)
				{
					isEditing = true;
					ResetSecondaryPanel();
				}
				if (!compressLogs)
				{
					compressLogs = true;
					UpdateCharts();
				}
			}
		}
		else if (a == StringLookup.GetString(1528233876))
		{
			ShowMaximumCheck.Checked = primaryVisible;
			ShowMinimumCheck.Checked = exportPending;
			// isAlarmActive and isValid guard loading the chart options. firstChartReady is
			// cleared by the handlers to force RedrawCharts again.
			if (!isAlarmActive)
			{
				isAlarmActive = true;
				LoadFirstChartOptions();
			}
			if (!firstChartReady)
			{
				firstChartReady = true;
				RedrawCharts();
			}
			if (hasSecondaryData)
			{
				if (!isValid)
				{
					isValid = true;
					LoadSecondChartOptions();
				}
				if (!isBusy2)
				{
					isBusy2 = true;
					RedrawCharts();
				}
			}
		}
		else if (a == StringLookup.GetString(1528233906))
		{
			// The last tab has no check boxes and no second-data-set step. Its two flags are not
			// cleared by any handler in this part of the form, so both routines run only on the
			// first visit.
			if (!hasUnsavedChanges)
			{
				hasUnsavedChanges = true;
				ResetChartAreas();
			}
			if (!primaryStage20Done)
			{
				primaryStage20Done = true;
				RebuildSeriesAndLegends();
			}
		}
	}

	/// <summary>
	/// Tab changes before any primary series is loaded are ignored, so no tab tries to build from
	/// an empty SeriesList.
	/// </summary>
	private void OnTabSelectedChanged(object a, System.EventArgs erv)
	{
		if (primarySeries.SeriesList.Count > 0)
		{
			ApplyTabSelection(ChartTabs.SelectedTab.Name);
		}
	}

	/// <summary>
	/// Shows HashCheckDialog modally. Control returns here only after the dialog closes.
	/// </summary>
	private void OnShowAboutClicked(object a, System.EventArgs erv)
	{
		HashCheckDialog hashCheckDialog = new HashCheckDialog();
		hashCheckDialog.ShowDialog();
	}

	/// <summary>
	/// filterDialogOpen is true only while the modal sensor dialog is open. The charts are reset
	/// only when the user confirms and at least one of mainChart or SummaryChart already holds
	/// series.
	/// </summary>
	private void OnConfigureFilterClicked(object a, System.EventArgs erv)
	{
		filterDialogOpen = true;
		SensorSelectionDialog sensorSelectionDialog = new SensorSelectionDialog(primarySeries.SeriesGroups);
		if (sensorSelectionDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK && (mainChart.Series.Count > 0 || SummaryChart.Series.Count > 0))
		{
			// After ResetChartState, the current tab is rebuilt at once, but only when primary
			// data is loaded. This mirrors the guard in OnTabSelectedChanged.
			ResetChartState();
			if (primarySeries.SeriesList.Count > 0)
			{
				ApplyTabSelection(ChartTabs.SelectedTab.Name);
			}
		}
		filterDialogOpen = false;
	}

	/// <summary>
	/// mainChart's background colour is the only state read. Any colour other than black switches
	/// all eight charts to black, and black switches them back to white.
	/// </summary>
	private void OnToggleDarkModeClicked(object a, System.EventArgs erv)
	{
		if (mainChart.BackColor == System.Drawing.Color.Black)
		{
			mainChart.BackColor = System.Drawing.Color.White;
			RoseChart.BackColor = System.Drawing.Color.White;
			PolarChart.BackColor = System.Drawing.Color.White;
			BarChart.BackColor = System.Drawing.Color.White;
			ShadingChart.BackColor = System.Drawing.Color.White;
			TurbulenceChart.BackColor = System.Drawing.Color.White;
			ShearChart.BackColor = System.Drawing.Color.White;
			PowerChart.BackColor = System.Drawing.Color.White;
			return;
		}
		mainChart.BackColor = System.Drawing.Color.Black;
		RoseChart.BackColor = System.Drawing.Color.Black;
		PolarChart.BackColor = System.Drawing.Color.Black;
		BarChart.BackColor = System.Drawing.Color.Black;
		ShadingChart.BackColor = System.Drawing.Color.Black;
		TurbulenceChart.BackColor = System.Drawing.Color.Black;
		ShearChart.BackColor = System.Drawing.Color.Black;
		PowerChart.BackColor = System.Drawing.Color.Black;
	}

	/// <summary>
	/// A ResultsForm is created only when primary sensor groups exist. The new instance is not
	/// stored in a field here.
	/// </summary>
	private void OnShowDetailsClicked(object a, System.EventArgs erv)
	{
		if (primarySeries.SeriesGroups.Count > 0)
		{
			new ResultsForm(primarySeries.SeriesGroups, this);
		}
	}

	/// <summary>
	/// text stays empty if neither branch runs (no second data set and no primary groups), so the
	/// final block is skipped. If the dialog returns a null FileType, ShiftSeriesTime is still
	/// called, but labels and charts are left alone.
	/// </summary>
	private void OnAddSensorClicked(object a, System.EventArgs erv)
	{
		string text = string.Empty;
		string text2 = string.Empty;
		// b2 is the shared number format used for both numbers embedded in each label code below.
		string b2 = StringLookup.GetString(1528217929);
		if (hasSecondaryData)
		{
			// The two-set dialog returns a file type and two numbers for each data set. Each set's
			// time shift uses its own values.
			SensorEditDialog sensorEditDialog = new SensorEditDialog(PrimaryFolder, PrimaryLabel, SecondaryFolder, SecondaryLabel);
			sensorEditDialog.ShowDialog();
			text = sensorEditDialog.FileType;
			int temporalWindTurbineNumber = sensorEditDialog.TemporalWindTurbineNumber;
			int temporalWindTurbineNumberOth = sensorEditDialog.TemporalWindTurbineNumberOth;
			text2 = sensorEditDialog.FileTypeOth;
			int temporalWindTurbineNumberComp = sensorEditDialog.TemporalWindTurbineNumberComp;
			int temporalWindTurbineNumberCompOth = sensorEditDialog.TemporalWindTurbineNumberCompOth;
			primarySeries.ShiftSeriesTime(text, temporalWindTurbineNumber, temporalWindTurbineNumberOth);
			secondarySeries.ShiftSeriesTime(text2, temporalWindTurbineNumberComp, temporalWindTurbineNumberCompOth);
			// Only the primary FileType is checked for null, even though this block also builds
			// the secondary label from text2.
			if (text != null)
			{
				// The label code is prefix + file type + first number + separator + second number
				// + suffix, with both numbers formatted by b2. PrimaryLabel is then read back from
				// the series, not taken from the built string.
				primarySeries.SetSecondaryCode(StringLookup.GetString(1528217942) + text + temporalWindTurbineNumber.ToString(b2) + StringLookup.GetString(1528217948) + temporalWindTurbineNumberOth.ToString(b2) + StringLookup.GetString(1528217956));
				PrimaryLabel = primarySeries.GetSecondaryCode();
				secondarySeries.SetSecondaryCode(StringLookup.GetString(1528217942) + text2 + temporalWindTurbineNumberComp.ToString(b2) + StringLookup.GetString(1528217948) + temporalWindTurbineNumberCompOth.ToString(b2) + StringLookup.GetString(1528217956));
				SecondaryLabel = secondarySeries.GetSecondaryCode();
			}
			// With two data sets, the date range is synced across both towers here. The final
			// block below also re-initialises the range before redrawing.
			SyncDateRangeWithTowers();
		}
		else if (primarySeries.SeriesGroups.Count > 0)
		{
			SensorEditDialog sensorEditDialog2 = new SensorEditDialog(PrimaryFolder, PrimaryLabel);
			sensorEditDialog2.ShowDialog();
			text = sensorEditDialog2.FileType;
			int temporalWindTurbineNumber2 = sensorEditDialog2.TemporalWindTurbineNumber;
			int temporalWindTurbineNumberOth2 = sensorEditDialog2.TemporalWindTurbineNumberOth;
			primarySeries.ShiftSeriesTime(text, temporalWindTurbineNumber2, temporalWindTurbineNumberOth2);
			if (text != null)
			{
				primarySeries.SetSecondaryCode(StringLookup.GetString(1528217942) + text + temporalWindTurbineNumber2.ToString(b2) + StringLookup.GetString(1528217948) + temporalWindTurbineNumberOth2.ToString(b2) + StringLookup.GetString(1528217956));
				PrimaryLabel = primarySeries.GetSecondaryCode();
			}
			InitializeDateRange();
		}
		// After a successful edit, the draw flags for nine of the ten tabs are cleared, along with
		// alertShown. The date range is then rebuilt and the visible tab redraws.
		if (primarySeries.SeriesGroups.Count > 0 && text != null)
		{
			PrimaryAngleLinked = false;
			ChartPlotted = false;
			isVisibleLog = false;
			chartReady = false;
			columnChartDrawn = false;
			polarChartDrawn = false;
			currentNeedsRedraw = false;
			firstChartRendered = false;
			firstChartReady = false;
			alertShown = false;
			InitializeDateRange();
			ApplyTabSelection(ChartTabs.SelectedTab.Name);
		}
	}

	/// <summary>
	/// Makes the primary lower area (1528221468) visible and lays out mainChart in chart
	/// percentages. With both lower areas shown: main plot 5..82, primary strip 86..90, secondary
	/// strip 95..99. With only the primary strip: main plot 5..94 and strip from 96.2.
	/// </summary>
	private void ShowPrimaryArea()
	{
		// The main plot area is made visible first, because HidePrimaryArea hides it when both
		// strips are off.
		mainChart.ChartAreas[StringLookup.GetString(1528221440)].Visible = true;
		primaryVisible = true;
		PrimaryAngleLinked = false;
		ChartPlotted = false;
		isVisibleLog = false;
		chartReady = false;
		columnChartDrawn = false;
		polarChartDrawn = false;
		currentNeedsRedraw = false;
		firstChartRendered = false;
		firstChartReady = false;
		// exportPending is the secondary-area visibility flag, as set by ShowSecondaryArea and
		// HideSecondaryArea. When it is false, the secondary strip's position is left as it was.
		if (exportPending)
		{
			mainChart.ChartAreas[StringLookup.GetString(1528221440)].Position.Height = 77f;
			mainChart.ChartAreas[StringLookup.GetString(1528221440)].Position.Width = 80f;
			mainChart.ChartAreas[StringLookup.GetString(1528221440)].Position.X = 0f;
			mainChart.ChartAreas[StringLookup.GetString(1528221440)].Position.Y = 5f;
			mainChart.ChartAreas[StringLookup.GetString(1528221468)].Position.Height = 4f;
			mainChart.ChartAreas[StringLookup.GetString(1528221468)].Position.Width = 80f;
			mainChart.ChartAreas[StringLookup.GetString(1528221468)].Position.X = 0f;
			mainChart.ChartAreas[StringLookup.GetString(1528221468)].Position.Y = 86f;
			mainChart.ChartAreas[StringLookup.GetString(1528221496)].Position.Height = 4f;
			mainChart.ChartAreas[StringLookup.GetString(1528221496)].Position.Width = 80f;
			mainChart.ChartAreas[StringLookup.GetString(1528221496)].Position.X = 0f;
			mainChart.ChartAreas[StringLookup.GetString(1528221496)].Position.Y = 95f;
		}
		else
		{
			mainChart.ChartAreas[StringLookup.GetString(1528221440)].Position.Height = 89f;
			mainChart.ChartAreas[StringLookup.GetString(1528221440)].Position.Width = 80f;
			mainChart.ChartAreas[StringLookup.GetString(1528221440)].Position.X = 0f;
			mainChart.ChartAreas[StringLookup.GetString(1528221440)].Position.Y = 5f;
			mainChart.ChartAreas[StringLookup.GetString(1528221468)].Position.Height = 4f;
			mainChart.ChartAreas[StringLookup.GetString(1528221468)].Position.Width = 80f;
			mainChart.ChartAreas[StringLookup.GetString(1528221468)].Position.X = 0f;
			mainChart.ChartAreas[StringLookup.GetString(1528221468)].Position.Y = 96.2f;
		}
		mainChart.ChartAreas[StringLookup.GetString(1528221468)].Visible = true;
		ApplyTabSelection(ChartTabs.SelectedTab.Name);
	}

	/// <summary>
	/// Clears primaryVisible and the draw flags, then hides the primary strip. If the secondary
	/// strip is still shown, the main plot grows back to 89% with the secondary strip moved to
	/// 96.2. Otherwise the main plot area is hidden as well.
	/// </summary>
	private void HidePrimaryArea()
	{
		primaryVisible = false;
		PrimaryAngleLinked = false;
		ChartPlotted = false;
		isVisibleLog = false;
		chartReady = false;
		columnChartDrawn = false;
		polarChartDrawn = false;
		currentNeedsRedraw = false;
		firstChartRendered = false;
		firstChartReady = false;
		mainChart.ChartAreas[StringLookup.GetString(1528221468)].Visible = false;
		if (exportPending)
		{
			mainChart.ChartAreas[StringLookup.GetString(1528221440)].Position.Height = 89f;
			mainChart.ChartAreas[StringLookup.GetString(1528221440)].Position.Width = 80f;
			mainChart.ChartAreas[StringLookup.GetString(1528221440)].Position.X = 0f;
			mainChart.ChartAreas[StringLookup.GetString(1528221440)].Position.Y = 5f;
			mainChart.ChartAreas[StringLookup.GetString(1528221496)].Position.Height = 4f;
			mainChart.ChartAreas[StringLookup.GetString(1528221496)].Position.Width = 80f;
			mainChart.ChartAreas[StringLookup.GetString(1528221496)].Position.X = 0f;
			mainChart.ChartAreas[StringLookup.GetString(1528221496)].Position.Y = 96.2f;
		}
		else
		{
			mainChart.ChartAreas[StringLookup.GetString(1528221440)].Visible = false;
		}
		ApplyTabSelection(ChartTabs.SelectedTab.Name);
	}

	/// <summary>
	/// Mirror of ShowPrimaryArea for the secondary strip (1528221496). It uses the same stacked
	/// layout when the primary strip is also visible, and puts the secondary strip at 96.2 when it
	/// is alone.
	/// </summary>
	private void ShowSecondaryArea()
	{
		mainChart.ChartAreas[StringLookup.GetString(1528221440)].Visible = true;
		exportPending = true;
		PrimaryAngleLinked = false;
		ChartPlotted = false;
		isVisibleLog = false;
		chartReady = false;
		columnChartDrawn = false;
		polarChartDrawn = false;
		currentNeedsRedraw = false;
		firstChartRendered = false;
		firstChartReady = false;
		mainChart.ChartAreas[StringLookup.GetString(1528221496)].Visible = true;
		if (primaryVisible)
		{
			mainChart.ChartAreas[StringLookup.GetString(1528221440)].Position.Height = 77f;
			mainChart.ChartAreas[StringLookup.GetString(1528221440)].Position.Width = 80f;
			mainChart.ChartAreas[StringLookup.GetString(1528221440)].Position.X = 0f;
			mainChart.ChartAreas[StringLookup.GetString(1528221440)].Position.Y = 5f;
			mainChart.ChartAreas[StringLookup.GetString(1528221468)].Position.Height = 4f;
			mainChart.ChartAreas[StringLookup.GetString(1528221468)].Position.Width = 80f;
			mainChart.ChartAreas[StringLookup.GetString(1528221468)].Position.X = 0f;
			mainChart.ChartAreas[StringLookup.GetString(1528221468)].Position.Y = 86f;
			mainChart.ChartAreas[StringLookup.GetString(1528221496)].Position.Height = 4f;
			mainChart.ChartAreas[StringLookup.GetString(1528221496)].Position.Width = 80f;
			mainChart.ChartAreas[StringLookup.GetString(1528221496)].Position.X = 0f;
			mainChart.ChartAreas[StringLookup.GetString(1528221496)].Position.Y = 95f;
		}
		else
		{
			mainChart.ChartAreas[StringLookup.GetString(1528221440)].Position.Height = 89f;
			mainChart.ChartAreas[StringLookup.GetString(1528221440)].Position.Width = 80f;
			mainChart.ChartAreas[StringLookup.GetString(1528221440)].Position.X = 0f;
			mainChart.ChartAreas[StringLookup.GetString(1528221440)].Position.Y = 5f;
			mainChart.ChartAreas[StringLookup.GetString(1528221496)].Position.Height = 4f;
			mainChart.ChartAreas[StringLookup.GetString(1528221496)].Position.Width = 80f;
			mainChart.ChartAreas[StringLookup.GetString(1528221496)].Position.X = 0f;
			mainChart.ChartAreas[StringLookup.GetString(1528221496)].Position.Y = 96.2f;
		}
		ApplyTabSelection(ChartTabs.SelectedTab.Name);
	}

	/// <summary>
	/// Mirror of HidePrimaryArea. With the primary strip still visible, the main plot returns to
	/// 5..94 and the primary strip to 96.2. With neither strip visible, the main plot area is
	/// hidden too.
	/// </summary>
	private void HideSecondaryArea()
	{
		exportPending = false;
		PrimaryAngleLinked = false;
		ChartPlotted = false;
		isVisibleLog = false;
		chartReady = false;
		columnChartDrawn = false;
		polarChartDrawn = false;
		currentNeedsRedraw = false;
		firstChartRendered = false;
		firstChartReady = false;
		mainChart.ChartAreas[StringLookup.GetString(1528221496)].Visible = false;
		if (primaryVisible)
		{
			mainChart.ChartAreas[StringLookup.GetString(1528221440)].Position.Height = 89f;
			mainChart.ChartAreas[StringLookup.GetString(1528221440)].Position.Width = 80f;
			mainChart.ChartAreas[StringLookup.GetString(1528221440)].Position.X = 0f;
			mainChart.ChartAreas[StringLookup.GetString(1528221440)].Position.Y = 5f;
			mainChart.ChartAreas[StringLookup.GetString(1528221468)].Position.Height = 4f;
			mainChart.ChartAreas[StringLookup.GetString(1528221468)].Position.Width = 80f;
			mainChart.ChartAreas[StringLookup.GetString(1528221468)].Position.X = 0f;
			mainChart.ChartAreas[StringLookup.GetString(1528221468)].Position.Y = 96.2f;
		}
		else
		{
			mainChart.ChartAreas[StringLookup.GetString(1528221440)].Visible = false;
		}
		ApplyTabSelection(ChartTabs.SelectedTab.Name);
	}

	/// <summary>
	/// Turns off all four chart series of every primary sensor group and clears the nine draw
	/// flags, so the visible tab redraws with nothing enabled. The secondary data set's groups are
	/// not touched.
	/// </summary>
	private void DisableAllSensorsFirst()
	{
		for (int i = 0; i < primarySeries.SeriesGroups.Count; i++)
		{
			primarySeries.SeriesGroups[i].CopiedSeries.Enabled = false;
			primarySeries.SeriesGroups[i].FirstSeries.Enabled = false;
			primarySeries.SeriesGroups[i].SecondSeries.Enabled = false;
			primarySeries.SeriesGroups[i].ThirdSeries.Enabled = false;
		}
		PrimaryAngleLinked = false;
		ChartPlotted = false;
		isVisibleLog = false;
		chartReady = false;
		columnChartDrawn = false;
		polarChartDrawn = false;
		currentNeedsRedraw = false;
		firstChartRendered = false;
		firstChartReady = false;
		ApplyTabSelection(ChartTabs.SelectedTab.Name);
	}

	/// <summary>
	/// Same effect as DisableAllSensorsFirst: every primary group's four series are disabled, draw
	/// flags cleared, and the current tab redrawn.
	/// </summary>
	private void DisableAllSensorsSecond()
	{
		for (int i = 0; i < primarySeries.SeriesGroups.Count; i++)
		{
			primarySeries.SeriesGroups[i].CopiedSeries.Enabled = false;
			primarySeries.SeriesGroups[i].FirstSeries.Enabled = false;
			primarySeries.SeriesGroups[i].SecondSeries.Enabled = false;
			primarySeries.SeriesGroups[i].ThirdSeries.Enabled = false;
		}
		PrimaryAngleLinked = false;
		ChartPlotted = false;
		isVisibleLog = false;
		chartReady = false;
		columnChartDrawn = false;
		polarChartDrawn = false;
		currentNeedsRedraw = false;
		firstChartRendered = false;
		firstChartReady = false;
		ApplyTabSelection(ChartTabs.SelectedTab.Name);
	}

	/// <summary>
	/// Same effect as DisableAllSensorsFirst: every primary group's four series are disabled and
	/// the current tab redrawn.
	/// </summary>
	private void DisableAllSensorsThird()
	{
		for (int i = 0; i < primarySeries.SeriesGroups.Count; i++)
		{
			primarySeries.SeriesGroups[i].CopiedSeries.Enabled = false;
			primarySeries.SeriesGroups[i].FirstSeries.Enabled = false;
			primarySeries.SeriesGroups[i].SecondSeries.Enabled = false;
			primarySeries.SeriesGroups[i].ThirdSeries.Enabled = false;
		}
		PrimaryAngleLinked = false;
		ChartPlotted = false;
		isVisibleLog = false;
		chartReady = false;
		columnChartDrawn = false;
		polarChartDrawn = false;
		currentNeedsRedraw = false;
		firstChartRendered = false;
		firstChartReady = false;
		ApplyTabSelection(ChartTabs.SelectedTab.Name);
	}

	/// <summary>
	/// Same effect as DisableAllSensorsFirst: every primary group's four series are disabled and
	/// the current tab redrawn.
	/// </summary>
	private void DisableAllSensorsFourth()
	{
		for (int i = 0; i < primarySeries.SeriesGroups.Count; i++)
		{
			primarySeries.SeriesGroups[i].CopiedSeries.Enabled = false;
			primarySeries.SeriesGroups[i].FirstSeries.Enabled = false;
			primarySeries.SeriesGroups[i].SecondSeries.Enabled = false;
			primarySeries.SeriesGroups[i].ThirdSeries.Enabled = false;
		}
		PrimaryAngleLinked = false;
		ChartPlotted = false;
		isVisibleLog = false;
		chartReady = false;
		columnChartDrawn = false;
		polarChartDrawn = false;
		currentNeedsRedraw = false;
		firstChartRendered = false;
		firstChartReady = false;
		ApplyTabSelection(ChartTabs.SelectedTab.Name);
	}

	/// <summary>
	/// Opens at most one AngleEditorForm. While buildWindowCreated is true, a second click only
	/// focuses the existing window. Save clears the flag so a new window can be built.
	/// </summary>
	private void ShowBuildWindow(object a, System.EventArgs erv)
	{
		if (!buildWindowCreated)
		{
			// The count starts at 1 to reserve row 0 for the AllOption entry. For example, three
			// wind sensors with real data give a 4×2 array.
			int num = 1;
			foreach (SeriesCopy rawdata in primarySeries.SeriesGroups)
			{
				if (((DatosEnColumna)rawdata.CopiedSeries.Tag).TipoSensor == DatosEnColumna.SensorType.Wind && ((DatosEnColumna)rawdata.CopiedSeries.Tag).TipoDato == DatosEnColumna.DataType.RealData)
				{
					num++;
				}
			}
			string[,] array = new string[num, 2];
			array[0, 0] = UiText.AllOption;
			array[0, 1] = UiText.AllOption;
			// The counter is reset to 1 and reused as the write index, so rows 1..n get each
			// matching series' Name and DescripcionFija in group order.
			num = 1;
			for (int i = 0; i < primarySeries.SeriesGroups.Count; i++)
			{
				if (((DatosEnColumna)primarySeries.SeriesGroups[i].CopiedSeries.Tag).TipoSensor == DatosEnColumna.SensorType.Wind && ((DatosEnColumna)primarySeries.SeriesGroups[i].CopiedSeries.Tag).TipoDato == DatosEnColumna.DataType.RealData)
				{
					array[num, 0] = primarySeries.SeriesGroups[i].CopiedSeries.Name;
					array[num, 1] = ((DatosEnColumna)primarySeries.SeriesGroups[i].CopiedSeries.Tag).DescripcionFija;
					num++;
				}
			}
			// The secondary list is built the same way from secondarySeries. With no secondary
			// groups it holds only the AllOption row.
			int num2 = 1;
			foreach (SeriesCopy rawdataComparison in secondarySeries.SeriesGroups)
			{
				if (((DatosEnColumna)rawdataComparison.CopiedSeries.Tag).TipoSensor == DatosEnColumna.SensorType.Wind && ((DatosEnColumna)rawdataComparison.CopiedSeries.Tag).TipoDato == DatosEnColumna.DataType.RealData)
				{
					num2++;
				}
			}
			string[,] array2 = new string[num2, 2];
			array2[0, 0] = UiText.AllOption;
			array2[0, 1] = UiText.AllOption;
			num2 = 1;
			for (int j = 0; j < secondarySeries.SeriesGroups.Count; j++)
			{
				if (((DatosEnColumna)secondarySeries.SeriesGroups[j].CopiedSeries.Tag).TipoSensor == DatosEnColumna.SensorType.Wind && ((DatosEnColumna)secondarySeries.SeriesGroups[j].CopiedSeries.Tag).TipoDato == DatosEnColumna.DataType.RealData)
				{
					array2[num2, 0] = secondarySeries.SeriesGroups[j].CopiedSeries.Name;
					array2[num2, 1] = ((DatosEnColumna)secondarySeries.SeriesGroups[j].CopiedSeries.Tag).DescripcionFija;
					num2++;
				}
			}
			// IsLoading is set before the editor is constructed, so any AppendRow call made while
			// it loads is ignored until SetReadOnly(false).
			IsLoading = true;
			buildWindow = new AngleEditorForm(this, array, primaryCounts, array2, ColumnLimits, SelectedPrimarySensors, SelectedSecondarySensors);
			buildWindowCreated = true;
		}
		else
		{
			buildWindow.Focus();
		}
	}

	/// <summary>
	/// Sets IsLoading. While true, AppendRow skips all rotations and redraws but still refreshes
	/// the legend.
	/// </summary>
	public void SetReadOnly(bool a)
	{
		IsLoading = a;
	}

	/// <summary>
	/// Clears buildWindowCreated, so the next ShowBuildWindow creates a fresh AngleEditorForm
	/// instead of focusing the old one.
	/// </summary>
	public void Save()
	{
		buildWindowCreated = false;
	}

	/// <summary>
	/// Single-instance guard for TurbineForm, the same pattern as ShowBuildWindow. isSettingsOpen
	/// stays true until Redo clears it.
	/// </summary>
	private void ShowTurbineWindow(object a, System.EventArgs erv)
	{
		if (!isSettingsOpen)
		{
			turbineWindow = new TurbineForm(this);
			isSettingsOpen = true;
		}
		else
		{
			turbineWindow.Focus();
		}
	}

	public void Redo()
	{
		isSettingsOpen = false;
	}

	/// <summary>
	/// Reloads the stored turbines into the selector, or into both selectors when a second data set
	/// exists. The first entry is selected when the list is not empty, then the charts redraw.
	/// </summary>
	public void Undo()
	{
		TurbineSelector.Items.Clear();
		// The index is reset to -1 after clearing, so no stale selection survives when the loaded
		// list is empty.
		TurbineSelector.SelectedIndex = -1;
		System.Collections.Generic.List<WindTurbine> listTmpWindTurbines = new System.Collections.Generic.List<WindTurbine>();
		listTmpWindTurbines = WindTurbineStorage.LoadWindTurbines();
		foreach (WindTurbine item in listTmpWindTurbines)
		{
			TurbineSelector.Items.Add(item);
		}
		if (TurbineSelector.Items.Count > 0)
		{
			TurbineSelector.SelectedIndex = 0;
		}
		if (hasSecondaryData)
		{
			SecondaryTurbineSelector.Items.Clear();
			SecondaryTurbineSelector.SelectedIndex = -1;
			foreach (WindTurbine item2 in listTmpWindTurbines)
			{
				SecondaryTurbineSelector.Items.Add(item2);
			}
			if (SecondaryTurbineSelector.Items.Count > 0)
			{
				SecondaryTurbineSelector.SelectedIndex = 0;
			}
		}
		RedrawCharts();
	}

	/// <summary>
	/// Values above 100 are dropped. Refresh repaints logReader at once so the bar moves during the
	/// caller's work.
	/// </summary>
	public void UpdateProgress(int a)
	{
		if (a <= 100)
		{
			logReader.progressBar.Value = a;
			logReader.Refresh();
		}
	}

	/// <summary>
	/// Applies a direction offset. With AllOption it targets every wind sensor; otherwise only the
	/// series whose Name equals aTxvName. Each sensor's DescripcionFija selects a slot 0..7 in
	/// primaryAngles and primaryCounts; slot 0 is used when no pattern matches.
	/// </summary>
	public void AppendRow(int newAdjust, string aTxvName)
	{
		bool matched = false;
		if (!IsLoading)
		{
			int num;
			if (aTxvName == UiText.AllOption)
			{
				// Every primaryAngles entry gets the new value. The loop bound is
				// primaryCounts.Length, so primaryAngles must be at least that long.
				for (num = 0; num < primaryCounts.Length; num++)
				{
					primaryAngles[num] = newAdjust;
				}
				foreach (SeriesCopy rawdata4 in primarySeries.SeriesGroups)
				{
					// Non-wind sensors and filter-type series are skipped in the all-sensors case.
					// The named case below does not apply this check.
					if (((DatosEnColumna)rawdata4.CopiedSeries.Tag).TipoSensor != DatosEnColumna.SensorType.Wind || ((DatosEnColumna)rawdata4.CopiedSeries.Tag).TipoDato == DatosEnColumna.DataType.Filter)
					{
						continue;
					}
					// The slot checks are not exclusive: a later matching pattern overwrites an
					// earlier one. Matching uppercases DescripcionFija and the first lookup
					// string, but not the appended second part.
					int num2 = 0;
					if (((DatosEnColumna)rawdata4.CopiedSeries.Tag).DescripcionFija.ToUpper() == StringLookup.GetString(1528233924).ToUpper() + StringLookup.GetString(1528233933))
					{
						num2 = 1;
					}
					if (((DatosEnColumna)rawdata4.CopiedSeries.Tag).DescripcionFija.ToUpper() == StringLookup.GetString(1528233924).ToUpper() + StringLookup.GetString(1528233947))
					{
						num2 = 2;
					}
					if (((DatosEnColumna)rawdata4.CopiedSeries.Tag).DescripcionFija.ToUpper() == StringLookup.GetString(1528233953).ToUpper() + StringLookup.GetString(1528233933))
					{
						num2 = 3;
					}
					if (((DatosEnColumna)rawdata4.CopiedSeries.Tag).DescripcionFija.ToUpper() == StringLookup.GetString(1528233953).ToUpper() + StringLookup.GetString(1528233947))
					{
						num2 = 4;
					}
					if (((DatosEnColumna)rawdata4.CopiedSeries.Tag).DescripcionFija.ToUpper() == StringLookup.GetString(1528233953).ToUpper() + StringLookup.GetString(1528233967))
					{
						num2 = 5;
					}
					if (((DatosEnColumna)rawdata4.CopiedSeries.Tag).DescripcionFija.ToUpper() == StringLookup.GetString(1528233953).ToUpper() + StringLookup.GetString(1528233973))
					{
						num2 = 6;
					}
					if (((DatosEnColumna)rawdata4.CopiedSeries.Tag).DescripcionFija.ToUpper() == StringLookup.GetString(1528233953).ToUpper() + StringLookup.GetString(1528231939))
					{
						num2 = 7;
					}
					// At this point primaryCounts still holds each slot's previous value, because
					// it is overwritten only after the loop. For example, if slot 2 held 10 and
					// newAdjust is 25, the call receives (25, 10).
					primarySeries.RotateDirectionSeries(rawdata4, primaryAngles[num2], primaryCounts[num2]);
				}
				// The new value is recorded as each slot's previous value only after every sensor
				// has been rotated, so all sensors in a slot see the same old value.
				for (num = 0; num < primaryCounts.Length; num++)
				{
					primaryCounts[num] = newAdjust;
				}
				// The display shows slot 0's angle, which in this branch equals newAdjust.
				PrimaryAngleDisplay.Text = primaryAngles[0].ToString();
			}
			else
			{
				int num3 = 0;
				foreach (SeriesCopy rawdata5 in primarySeries.SeriesGroups)
				{
					// The slot is recomputed for every group. Only the group whose Name matches
					// uses it.
					num3 = 0;
					if (((DatosEnColumna)rawdata5.CopiedSeries.Tag).DescripcionFija.ToUpper() == StringLookup.GetString(1528233924).ToUpper() + StringLookup.GetString(1528233933))
					{
						num3 = 1;
					}
					if (((DatosEnColumna)rawdata5.CopiedSeries.Tag).DescripcionFija.ToUpper() == StringLookup.GetString(1528233924).ToUpper() + StringLookup.GetString(1528233947))
					{
						num3 = 2;
					}
					if (((DatosEnColumna)rawdata5.CopiedSeries.Tag).DescripcionFija.ToUpper() == StringLookup.GetString(1528233953).ToUpper() + StringLookup.GetString(1528233933))
					{
						num3 = 3;
					}
					if (((DatosEnColumna)rawdata5.CopiedSeries.Tag).DescripcionFija.ToUpper() == StringLookup.GetString(1528233953).ToUpper() + StringLookup.GetString(1528233947))
					{
						num3 = 4;
					}
					if (((DatosEnColumna)rawdata5.CopiedSeries.Tag).DescripcionFija.ToUpper() == StringLookup.GetString(1528233953).ToUpper() + StringLookup.GetString(1528233967))
					{
						num3 = 5;
					}
					if (((DatosEnColumna)rawdata5.CopiedSeries.Tag).DescripcionFija.ToUpper() == StringLookup.GetString(1528233953).ToUpper() + StringLookup.GetString(1528233973))
					{
						num3 = 6;
					}
					if (((DatosEnColumna)rawdata5.CopiedSeries.Tag).DescripcionFija.ToUpper() == StringLookup.GetString(1528233953).ToUpper() + StringLookup.GetString(1528231939))
					{
						num3 = 7;
					}
					// The matching group is rotated first. Then any group whose description is
					// this one's plus the suffix strings is rotated with the same angle and
					// previous value.
					if (rawdata5.CopiedSeries.Name == aTxvName)
					{
						primaryAngles[num3] = newAdjust;
						primarySeries.RotateDirectionSeries(rawdata5, primaryAngles[num3], primaryCounts[num3]);
						foreach (SeriesCopy rawdata6 in primarySeries.SeriesGroups)
						{
							if (((DatosEnColumna)rawdata6.CopiedSeries.Tag).DescripcionFija.ToUpper() == ((DatosEnColumna)rawdata5.CopiedSeries.Tag).DescripcionFija.ToUpper() + StringLookup.GetString(1528217980) + StringLookup.GetString(1528218000).ToUpper())
							{
								primarySeries.RotateDirectionSeries(rawdata6, primaryAngles[num3], primaryCounts[num3]);
							}
							if (((DatosEnColumna)rawdata6.CopiedSeries.Tag).DescripcionFija.ToUpper() == ((DatosEnColumna)rawdata5.CopiedSeries.Tag).DescripcionFija.ToUpper() + StringLookup.GetString(1528217980) + StringLookup.GetString(1528218014).ToUpper())
							{
								primarySeries.RotateDirectionSeries(rawdata6, primaryAngles[num3], primaryCounts[num3]);
							}
						}
						matched = true;
					}
					// primaryCounts for the slot is updated only after the matched group and its
					// dependents are rotated. matched is then cleared so later groups leave that
					// slot alone.
					if (matched)
					{
						primaryCounts[num3] = newAdjust;
						matched = false;
					}
				}
			}
			// Axes on mainChart and RoseChart are rescaled after any rotation. The chart is
			// redrawn only after the second tab has filled its sensor list (RefreshOnChange).
			mainChart.ChartAreas[StringLookup.GetString(1528221440)].RecalculateAxesScale();
			RoseChart.ChartAreas[StringLookup.GetString(1528221440)].RecalculateAxesScale();
			if (RefreshOnChange)
			{
				RedrawChart();
			}
		}
		// The legend refreshes even when IsLoading made the method skip all changes.
		RefreshVariablesLegend();
	}
}
