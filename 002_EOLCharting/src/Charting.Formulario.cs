/*
 * Reacts to sensor picks, grid flags, zoom, scroll, key presses and tab clicks on a form that
 * draws a main chart and a rose chart from two groups of copied series, a primary group and a
 * secondary group. Most handlers follow the same path: change the affected series through
 * primarySeries or secondarySeries, recompute the axis scale of the same named chart area on both
 * charts, and redraw only when RefreshOnChange is set. The secondary group keeps per-slot state in
 * ColumnValues and ColumnLimits, which InsertRow reads and writes in a fixed order. Report
 * printing briefly changes grid checks, titles and the rose chart background to capture an image,
 * then puts them back. Session state is written when the form closes and read back after a
 * confirmation dialog.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Windows.Forms.DataVisualization.Charting;
using System.Text;
using System.Collections.Generic;
using EOLManagerLibrary;
using EOLCharting;


public sealed partial class SensorChartForm : System.Windows.Forms.Form, IPageGrid
{
    #region "Metodos"

    /// <summary>
    /// Feeds a new value into the secondary series. With UiText.Total it applies the value to every
    /// slot and every temperature series that is not a result; otherwise it applies it only to the
    /// series named by name and its related series. Each rotation receives the new value together
    /// with the slot's previous limit, and the limit is overwritten only afterwards.
    /// </summary>
    public void InsertRow(int valorTemperatura, string name)
    {
        // Set once the named series has been rotated, so that only its slot's limit is updated
        // afterwards.
        bool actualizado = false;

        // While loading, the series are left untouched, but the legend refresh at the end still
        // runs.
        if (!IsLoading)
        {
            if (name == UiText.Total)
            {
                // Every slot gets the same value, so any slot can feed the display text below.
                for (int c1 = 0; c1 < ColumnValues.Length; c1++)
                {
                    ColumnValues[c1] = valorTemperatura;
                }

                SecondaryAngleDisplay.Text = ColumnValues[0].ToString();

                foreach (SeriesCopy tempSeries in secondarySeries.SeriesGroups)
                {
                    // Only temperature series that are not results are rotated; every other series
                    // keeps its current state.
                    if (((DatosEnColumna)tempSeries.CopiedSeries.Tag).TipoSensor == DatosEnColumna.SensorType.Temperature && ((DatosEnColumna)tempSeries.CopiedSeries.Tag).TipoDato != DatosEnColumna.DataType.Result)
                    {
                        // Slot 0 is the default for a description that matches none of the checks
                        // below.
                        int r = 0;

                        // The checks run in order without else, so a later matching description
                        // overrides an earlier one and r keeps the last match.
                        if (((DatosEnColumna)tempSeries.CopiedSeries.Tag).DescripcionFija.ToUpper() == StringLookup.GetString(1528233924).ToUpper() + StringLookup.GetString(1528233933))
                            r = 1;

                        if (((DatosEnColumna)tempSeries.CopiedSeries.Tag).DescripcionFija.ToUpper() == StringLookup.GetString(1528233924).ToUpper() + StringLookup.GetString(1528233947))
                            r = 2;

                        if (((DatosEnColumna)tempSeries.CopiedSeries.Tag).DescripcionFija.ToUpper() == StringLookup.GetString(1528233953).ToUpper() + StringLookup.GetString(1528233933))
                            r = 3;

                        if (((DatosEnColumna)tempSeries.CopiedSeries.Tag).DescripcionFija.ToUpper() == StringLookup.GetString(1528233953).ToUpper() + StringLookup.GetString(1528231945))
                            r = 4;

                        if (((DatosEnColumna)tempSeries.CopiedSeries.Tag).DescripcionFija.ToUpper() == StringLookup.GetString(1528233953).ToUpper() + StringLookup.GetString(1528233967))
                            r = 5;

                        if (((DatosEnColumna)tempSeries.CopiedSeries.Tag).DescripcionFija.ToUpper() == StringLookup.GetString(1528233953).ToUpper() + StringLookup.GetString(1528233973))
                            r = 6;

                        if (((DatosEnColumna)tempSeries.CopiedSeries.Tag).DescripcionFija.ToUpper() == StringLookup.GetString(1528233953).ToUpper() + StringLookup.GetString(1528231939))
                            r = 7;

                        // ColumnLimits still holds the values from the previous call at this
                        // point, so the rotation sees both the old limit and the new value.
                        secondarySeries.RotateDirectionSeries(tempSeries, ColumnValues[r], ColumnLimits[r]);
                    }
                }

                // The limits are set only after all series have been rotated. For example, with
                // limits at 10, a call with 25 rotates every series with (25, 10) and then sets
                // the limits to 25, so a later call with 30 rotates with (30, 25).
                for (int c1 = 0; c1 < ColumnLimits.Length; c1++)
                {
                    ColumnLimits[c1] = valorTemperatura;
                }
            }
            else
            {
                // r is reset for each series, so a description matching none of the checks below
                // uses slot 0.
                int r = 0;

                // The slot is worked out for every series, but values and limits change only for
                // the series whose name matches.
                foreach (SeriesCopy tempSeries in secondarySeries.SeriesGroups)
                {
                    r = 0;
                    if (((DatosEnColumna)tempSeries.CopiedSeries.Tag).DescripcionFija.ToUpper() == StringLookup.GetString(1528233924).ToUpper() + StringLookup.GetString(1528233933))
                        r = 1;

                    if (((DatosEnColumna)tempSeries.CopiedSeries.Tag).DescripcionFija.ToUpper() == StringLookup.GetString(1528233924).ToUpper() + StringLookup.GetString(1528233947))
                        r = 2;

                    if (((DatosEnColumna)tempSeries.CopiedSeries.Tag).DescripcionFija.ToUpper() == StringLookup.GetString(1528233953).ToUpper() + StringLookup.GetString(1528233933))
                        r = 3;

                    if (((DatosEnColumna)tempSeries.CopiedSeries.Tag).DescripcionFija.ToUpper() == StringLookup.GetString(1528233953).ToUpper() + StringLookup.GetString(1528233947))
                        r = 4;

                    if (((DatosEnColumna)tempSeries.CopiedSeries.Tag).DescripcionFija.ToUpper() == StringLookup.GetString(1528233953).ToUpper() + StringLookup.GetString(1528233967))
                        r = 5;

                    if (((DatosEnColumna)tempSeries.CopiedSeries.Tag).DescripcionFija.ToUpper() == StringLookup.GetString(1528233953).ToUpper() + StringLookup.GetString(1528233973))
                        r = 6;

                    if (((DatosEnColumna)tempSeries.CopiedSeries.Tag).DescripcionFija.ToUpper() == StringLookup.GetString(1528233953).ToUpper() + StringLookup.GetString(1528231939))
                        r = 7;

                    // Only the series with this exact name takes the new value in its slot.
                    if (tempSeries.CopiedSeries.Name == name)
                    {
                        ColumnValues[r] = valorTemperatura;
                        secondarySeries.RotateDirectionSeries(tempSeries, ColumnValues[r], ColumnLimits[r]);

                        // Related series are those whose upper-cased description equals the
                        // selected series' description plus a joiner and one of two suffixes. They
                        // rotate with the same slot's value and limit, and their own slots are not
                        // changed.
                        foreach (SeriesCopy relacionada in secondarySeries.SeriesGroups)
                        {
                            if (((DatosEnColumna)relacionada.CopiedSeries.Tag).DescripcionFija.ToUpper() == ((DatosEnColumna)tempSeries.CopiedSeries.Tag).DescripcionFija.ToUpper() + StringLookup.GetString(1528217980) + StringLookup.GetString(1528218000).ToUpper())
                            {
                                secondarySeries.RotateDirectionSeries(relacionada, ColumnValues[r], ColumnLimits[r]);
                            }

                            if (((DatosEnColumna)relacionada.CopiedSeries.Tag).DescripcionFija.ToUpper() == ((DatosEnColumna)tempSeries.CopiedSeries.Tag).DescripcionFija.ToUpper() + StringLookup.GetString(1528217980) + StringLookup.GetString(1528218014).ToUpper())
                            {
                                secondarySeries.RotateDirectionSeries(relacionada, ColumnValues[r], ColumnLimits[r]);
                            }
                        }

                        // Marks the slot limit for update now that the selected series and its
                        // related series have all been rotated with the old limit.
                        actualizado = true;
                    }

                    if (actualizado)
                    {
                        // Example: if slot 2 had limit 18 and the value is 21, every rotation
                        // above used (21, 18), and the limit becomes 21 here for the next call.
                        ColumnLimits[r] = valorTemperatura;
                        actualizado = false;
                    }
                }
            }

            // The axes of both charts are rescaled whether or not a series changed, so the view
            // follows the rotated data.
            mainChart.ChartAreas[StringLookup.GetString(1528221440)].RecalculateAxesScale();
            RoseChart.ChartAreas[StringLookup.GetString(1528221440)].RecalculateAxesScale();

            if (RefreshOnChange)
                RedrawChart();
        }
        // Runs even while loading, so the legend stays current when the series are not touched.
        RefreshVariablesLegend();
    }

    /// <summary>
    /// Refleja las series de la grafica principal segun el sensor seleccionado
    /// </summary>
    /// <param name="name"></param>
    /// <param name="flags"></param>
    public void ExportPrimaryFlags(string name, bool[] flags)
    {
        // The flags are stored before any reflection, whatever name is passed.
        SelectedPrimarySensors = flags;

        // With UiText.Total, every temperature series that is not a result is reflected. No name
        // matching takes place in that case.
        if (name == UiText.Total)
        {
            foreach (SeriesCopy tempSeries in primarySeries.SeriesGroups)
            {
                DatosEnColumna datos = (DatosEnColumna)tempSeries.CopiedSeries.Tag;
                if (datos.TipoSensor == DatosEnColumna.SensorType.Temperature && datos.TipoDato != DatosEnColumna.DataType.Result)
                {
                    primarySeries.ReflectDirections(tempSeries);
                }
            }
        }
        else
        {
            foreach (SeriesCopy tempSeries in primarySeries.SeriesGroups)
            {
                // Only the series with this exact name is reflected, along with any series whose
                // description extends it with the joiner and one of the two suffixes checked
                // below.
                if (tempSeries.CopiedSeries.Name == name)
                {
                    primarySeries.ReflectDirections(tempSeries);

                    foreach (SeriesCopy relacionada in primarySeries.SeriesGroups)
                    {
                        string fija = ((DatosEnColumna)relacionada.CopiedSeries.Tag).DescripcionFija.ToUpper();
                        string origen = ((DatosEnColumna)tempSeries.CopiedSeries.Tag).DescripcionFija.ToUpper();

                        // The two suffix checks are independent, so a related series matching
                        // either one is reflected once.
                        if (fija == origen + StringLookup.GetString(1528217980) + StringLookup.GetString(1528218000).ToUpper())
                        {
                            primarySeries.ReflectDirections(relacionada);
                        }

                        if (fija == ((DatosEnColumna)tempSeries.CopiedSeries.Tag).DescripcionFija.ToUpper() + StringLookup.GetString(1528217980) + StringLookup.GetString(1528218014).ToUpper())
                        {
                            primarySeries.ReflectDirections(relacionada);
                        }
                    }
                }
            }
        }

        // Both charts are rescaled after reflection, and the redraw depends on RefreshOnChange, as
        // in InsertRow.
        mainChart.ChartAreas[StringLookup.GetString(1528221440)].RecalculateAxesScale();
        RoseChart.ChartAreas[StringLookup.GetString(1528221440)].RecalculateAxesScale();

        if (RefreshOnChange)
            RedrawChart();
    }

    /// <summary>
    /// Refleja las series de la grafica secundaria segun el sensor seleccionado
    /// </summary>
    /// <param name="name"></param>
    /// <param name="flags"></param>
    public void ExportFlags(string name, bool[] flags)
    {
        // Same flow as ExportPrimaryFlags, applied to the secondary group and its stored flags.
        SelectedSecondarySensors = flags;

        if (name == UiText.Total)
        {
            foreach (SeriesCopy tempSeries in secondarySeries.SeriesGroups)
            {
                DatosEnColumna datos = (DatosEnColumna)tempSeries.CopiedSeries.Tag;
                if (datos.TipoSensor == DatosEnColumna.SensorType.Temperature && datos.TipoDato != DatosEnColumna.DataType.Result)
                {
                    secondarySeries.ReflectDirections(tempSeries);
                }
            }
        }
        else
        {
            // Each series with a matching name reflects itself and its suffixed related series in
            // the same pass.
            foreach (SeriesCopy tempSeries in secondarySeries.SeriesGroups)
            {
                if (tempSeries.CopiedSeries.Name == name)
                {
                    secondarySeries.ReflectDirections(tempSeries);

                    foreach (SeriesCopy relacionada in secondarySeries.SeriesGroups)
                    {
                        string fija = ((DatosEnColumna)relacionada.CopiedSeries.Tag).DescripcionFija.ToUpper();

                        if (fija == ((DatosEnColumna)tempSeries.CopiedSeries.Tag).DescripcionFija.ToUpper() + StringLookup.GetString(1528217980) + StringLookup.GetString(1528218000).ToUpper())
                        {
                            secondarySeries.ReflectDirections(relacionada);
                        }

                        if (fija == ((DatosEnColumna)tempSeries.CopiedSeries.Tag).DescripcionFija.ToUpper() + StringLookup.GetString(1528217980) + StringLookup.GetString(1528218014).ToUpper())
                        {
                            secondarySeries.ReflectDirections(relacionada);
                        }
                    }
                }
            }
        }

        // Rescaled on both charts, because secondary series can also appear on the main chart
        // area.
        mainChart.ChartAreas[StringLookup.GetString(1528221440)].RecalculateAxesScale();
        RoseChart.ChartAreas[StringLookup.GetString(1528221440)].RecalculateAxesScale();

        if (RefreshOnChange)
            RedrawChart();
    }

    /// <summary>
    /// Botones de la ventana
    /// Este sera el boton "Imprimir"
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    void ExportReport(object sender, EventArgs e)
    {
        #region "Printer"
        // Nothing is printed unless the primary group has series, because the report reads the
        // first and last X of the first series.
        if (primarySeries.SeriesGroups.Count > 0)
        {
            // The grid is filled on demand so that its checks can be saved and overridden below.
            if (PrimaryRowsGrid.RowCount == 0) this.PopulatePrimarySensors();

            bool[] localMemoria;

            // Remembers whether the secondary check was on, so that it can be turned back on after
            // the capture.
            bool blocLocalCheck = false;

            if (SecondaryEnabledCheck.Checked)
            {
                SecondaryEnabledCheck.Checked = false;
                blocLocalCheck = true;
            }

            // Resets the primary sensor choice before the capture.
            PrimarySensorBox.SelectedValue = 0;

            // One slot per grid row, indexed by row, so the restore loop below needs the grid to
            // have at most 28 rows.
            localMemoria = new bool[28];
            if (PrimaryRowsGrid.RowCount > 0)
            {
                // Rows from index 1 on are saved and unchecked, and row 0 is saved and checked, so
                // only the first row is checked while the image is taken.
                for (int c1 = 1; c1 < PrimaryRowsGrid.RowCount; c1++)
                {
                    localMemoria[c1] = (bool)PrimaryRowsGrid.Rows[c1].Cells[0].Value;
                    PrimaryRowsGrid.Rows[c1].Cells[0].Value = false;
                }
                localMemoria[0] = (bool)PrimaryRowsGrid.Rows[0].Cells[0].Value;
                PrimaryRowsGrid.Rows[0].Cells[0].Value = true;
            }
            // The background image and the titles are removed only for the capture and are put
            // back right after the image is saved.
            RoseChart.BackImage = string.Empty;//Se le borra la imagen de lo contrario no se guardara bien
            for (int c1 = 0; c1 < RoseChart.Titles.Count; c1++)
            {
                ((Title)RoseChart.Titles[c1]).Visible = false;
            }

            RelativeRadio.Checked = true;

            string path = FicherosAsociados.Path_DirectorioEOLChartingTmp + System.IO.Path.DirectorySeparatorChar + StringLookup.GetString(1528231958);
            System.Drawing.Image imagen;
            // The chart is saved under the first temp name, then reloaded and scaled to 552 by 272
            // before it is saved under the second name that the report receives.
            RoseChart.SaveImage(path, ChartImageFormat.Jpeg);
            imagen = System.Drawing.Image.FromFile(path);

            System.Drawing.Bitmap bm = new Bitmap(imagen, 552, 272);

            path = FicherosAsociados.Path_DirectorioEOLChartingTmp + System.IO.Path.DirectorySeparatorChar + StringLookup.GetString(1528231976);
            bm.Save(path, System.Drawing.Imaging.ImageFormat.Jpeg);

            // Image.FromFile keeps the file locked until the image is disposed, so both images are
            // disposed before the files are deleted after the dialog.
            imagen.Dispose();
            bm.Dispose();

            // Restores the background, titles, secondary check and grid checks in the state saved
            // above.
            RoseChart.BackImage = ChartBackgroundImage;

            for (int c1 = 0; c1 < RoseChart.Titles.Count; c1++)
            {
                ((Title)RoseChart.Titles[c1]).Visible = true;
            }

            if (blocLocalCheck) SecondaryEnabledCheck.Checked = true;

            for (int c1 = 0; c1 < PrimaryRowsGrid.RowCount; c1++)
            {
                PrimaryRowsGrid.Rows[c1].Cells[0].Value = localMemoria[c1];
            }

            // The report's time span is the X of the first and last point of the first primary
            // series, so that series must have at least one point. The three percentages are
            // formatted with one format string and one suffix.
            ReportForm f = new ReportForm(PrimaryBatchId, PrimaryFolder, PrimaryLabel, primarySeries.SeriesGroups[0].CopiedSeries.Points[0].XValue, primarySeries.SeriesGroups[0].CopiedSeries.Points[primarySeries.SeriesGroups[0].CopiedSeries.Points.Count - 1].XValue,
                                    primarySeries.GetLimePercent().ToString(StringLookup.GetString(1528218028)) + StringLookup.GetString(1528218172),
                                    primarySeries.GetYellowPercent().ToString(StringLookup.GetString(1528218028)) + StringLookup.GetString(1528218172),
                                    primarySeries.GetRedPercent().ToString(StringLookup.GetString(1528218028)) + StringLookup.GetString(1528218172),
                                    primarySeries.SeriesGroups.Count,
                                    primarySeries.Labels, primarySeries.SeriesStats, ReportComments, ConfigurationName, path);

            // The dialog is modal, so both temp files stay on disk until it closes and are deleted
            // afterwards.
            f.ShowDialog();
            System.IO.File.Delete(path);

            // The full-size capture from the first temp name is deleted as well, not only the
            // scaled copy.
            path = FicherosAsociados.Path_DirectorioEOLChartingTmp + System.IO.Path.DirectorySeparatorChar + StringLookup.GetString(1528231958);
            System.IO.File.Delete(path);
        }
        #endregion
    }

    /// <summary>
    /// Botones de la ventana
    /// Abre el dialogo de configuracion
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    void OpenConfiguration(object sender, EventArgs e)
    {
        // The dialog opens only once primary series exist, and it receives this form and the
        // current configuration name.
        if (primarySeries.SeriesGroups.Count > 0)
        {
            TextInputDialog f = new TextInputDialog(this, ConfigurationName);
            f.ShowDialog();
        }
    }

    /// <summary>
    /// Establece el nombre de la configuracion
    /// </summary>
    /// <param name="name"></param>
    public void SetConfigurationName(string name)
    {
        ConfigurationName = name;
    }

    /// <summary>
    /// Muestra el menu contextual para quitar la pestaña seleccionada
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void ShowTabContextMenu(object sender, MouseEventArgs e)
    {
        // The menu opens only on a right click over a tab whose name is none of the nine fixed
        // names checked here, so those tabs cannot be closed from it.
        if (e.Button == MouseButtons.Right
            && ChartTabs.SelectedTab.Name != StringLookup.GetString(1528233667)
            && ChartTabs.SelectedTab.Name != StringLookup.GetString(1528233691)
            && ChartTabs.SelectedTab.Name != StringLookup.GetString(1528233714)
            && ChartTabs.SelectedTab.Name != StringLookup.GetString(1528233736)
            && ChartTabs.SelectedTab.Name != StringLookup.GetString(1528233761)
            && ChartTabs.SelectedTab.Name != StringLookup.GetString(1528233791)
            && ChartTabs.SelectedTab.Name != StringLookup.GetString(1528233820)
            && ChartTabs.SelectedTab.Name != StringLookup.GetString(1528233853)
            && ChartTabs.SelectedTab.Name != StringLookup.GetString(1528233876))
        {
            // The first menu item shows the close text joined to the selected tab's caption.
            TabContextMenu.Items[0].Text = UiText.CloseTab + StringLookup.GetString(1528218055) + ChartTabs.SelectedTab.Text;
            TabContextMenu.Show(Control.MousePosition);
        }
    }

    /// <summary>
    /// Quita la pestaña seleccionada del TabControl
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void CloseCurrentTab(object sender, System.EventArgs e)
    {
        // Removes whatever tab is selected. The menu is opened only for tabs outside the fixed
        // set, which keeps this from reaching those tabs.
        this.ChartTabs.TabPages.Remove(this.ChartTabs.SelectedTab);
    }

    /// <summary>
    /// Guarda en la clase GuardarVariables la informacion que el usuario ha ido seleccionando de forma que al cerrar charting
    /// guardara esta informacion y al procesar otra vez informacion de Charting esta sera cargada
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void SaveStateOnClose(object sender, FormClosingEventArgs e)
    {
        #region "Guardar Variables"
        // Session state is saved only when the primary group holds series, so closing an empty
        // form keeps the earlier saved session.
        if (primarySeries.SeriesList.Count > 0) //1
        {
            // SaveChartState fills the object first, and the filled object is then handed to
            // storage.
            GuardarVariables m = new GuardarVariables();
            SaveChartState(m);

            WindTurbineStorage.SaveSession(m);
        }
        #endregion
    }

    /// <summary>
    /// Pide confirmacion al usuario y, si acepta, carga la sesion guardada
    /// y restablece la informacion de Charting
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    void LoadStateFromDialog(object sender, EventArgs e)
    {
        ConfirmationDialog form_settings = new ConfirmationDialog();

        // Nothing changes unless the user confirms the dialog.
        if (form_settings.ShowDialog() == DialogResult.OK)
        {
            // Updates Charting information
            GuardarVariables varToSave = new GuardarVariables();

            // The object created above is replaced by the loaded one. A null result, meaning no
            // session, leaves the form as it is.
            varToSave = WindTurbineStorage.LoadSession();
            if (varToSave != null)
            {
                // A non-empty second file list chooses the two-set load; otherwise only the first
                // list is loaded.
                if (varToSave.FicherosEnGraficas_Tower2.Count > 0)
                {
                    LoadTwoFileSets(varToSave.FicherosEnGraficas, varToSave.FicherosEnGraficas_Tower2);
                }
                else
                {
                    LoadFilesWithoutLogger(varToSave.FicherosEnGraficas);
                }
                // The saved state is restored only after the files have been reloaded.
                RestoreSavedState(varToSave);
            }
        }
    }

    /// <summary>
    /// Hace que el recoja el foco el grafico, para poder hacer Zoom
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void FocusChart2(object sender, System.EventArgs e)
    {
        ((Chart)sender).Focus();
    }

    /// <summary>
    /// Aqui entra cuando se hace un zoom en el grafico de forma que se actualiza la informacion
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    void OnChartScroll(object sender, ViewEventArgs e)
    {
        // Scrolling or zooming with no primary series does nothing.
        if (primarySeries.SeriesList.Count > 0)
        {
            // The visible X range of the scrolled area bounds both the state shares and the
            // averages.
            double x = e.ChartArea.AxisX.ScaleView.ViewMinimum;
            double y = e.ChartArea.AxisX.ScaleView.ViewMaximum;

            // Shares are computed before averages, and secondary series take part only when
            // hasSecondaryData is set.
            primarySeries.ComputeStateShares(x, y);
            if (hasSecondaryData)
                secondarySeries.ComputeStateShares(x, y);

            primarySeries.AverageValuesInRange(x, y);
            if (hasSecondaryData)
                secondarySeries.AverageValuesInRange(x, y);

            // The legends are rebuilt after the statistics so they show the new range, and the
            // legend layout is applied last.
            UpdateStatisticsLegends();
            this.RefreshVariablesLegend();

            ApplyLegendLayout();
        }
    }

    /// <summary>
    /// Muestra el tooltip es decir cuando el raton se queda parado encima de un punto saldra un 
    /// mensaje con unos valores
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    void ShowPointTooltip(object sender, ToolTipEventArgs e)
    {
        // Tooltips appear only over data points in the named area of the main chart; the rose
        // chart and other elements keep the default text.
        if (e.HitTestResult.ChartArea == mainChart.ChartAreas[StringLookup.GetString(1528221440)] && e.HitTestResult.ChartElementType == ChartElementType.DataPoint)
        {
            // A series without a tag has no description to show, so only its value and date
            // appear.
            if (e.HitTestResult.Series.Tag == null)
            {
                // The X value is turned into a date with DateTime.FromOADate, and the Y value uses
                // the shared number format.
                e.Text = UiText.ValueLabel + StringLookup.GetString(1528219269) + e.HitTestResult.Series.Points[e.HitTestResult.PointIndex].YValues[0].ToString(StringLookup.GetString(1528218675))
                            + StringLookup.GetString(1528219294) + UiText.TestPoint + StringLookup.GetString(1528219269) + DateTime.FromOADate(e.HitTestResult.Series.Points[e.HitTestResult.PointIndex].XValue).ToString();
            }
            else
            {
                // The X value is an OLE date. With meansByHoursMode set, it is formatted with an
                // explicit format instead of the default ToString.
                if (!meansByHoursMode)
                {
                    e.Text = UiText.GraphLabel + StringLookup.GetString(1528219269) + ((DatosEnColumna)e.HitTestResult.Series.Tag).DescripcionUsuario + StringLookup.GetString(1528219294) + UiText.ValueLabel + StringLookup.GetString(1528219269) + e.HitTestResult.Series.Points[e.HitTestResult.PointIndex].YValues[0].ToString(StringLookup.GetString(1528218675)) + StringLookup.GetString(1528219294) + UiText.TestPoint + StringLookup.GetString(1528219269) + DateTime.FromOADate(e.HitTestResult.Series.Points[e.HitTestResult.PointIndex].XValue).ToString();
                }
                else
                {
                    e.Text = UiText.GraphLabel + StringLookup.GetString(1528219269) + ((DatosEnColumna)e.HitTestResult.Series.Tag).DescripcionUsuario + StringLookup.GetString(1528219294) + UiText.ValueLabel + StringLookup.GetString(1528219269) + e.HitTestResult.Series.Points[e.HitTestResult.PointIndex].YValues[0].ToString(StringLookup.GetString(1528218675)) + StringLookup.GetString(1528219294) + UiText.TestPoint + StringLookup.GetString(1528219269) + DateTime.FromOADate(e.HitTestResult.Series.Points[e.HitTestResult.PointIndex].XValue).ToString(StringLookup.GetString(1528218203));
                }
            }
        }
    }

    /// <summary>
    /// Hace el zoom en el grafico
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    void OnChartSelection(object sender, CursorEventArgs e)
    {
        // The current visible X range is read first and is used when no new selection start is
        // given.
        double x = e.ChartArea.AxisX.ScaleView.ViewMinimum;
        double y = e.ChartArea.AxisX.ScaleView.ViewMaximum;

        #region "Zoom Chart 1"
        if (PrimaryZoomCheck.Checked)
        {
            // A start of zero or below fails this test, and so does NaN because comparisons with
            // NaN are false. Either way, the current view bounds are used instead.
            if (e.NewSelectionStart > 0)
            {
                // The selection start is passed as the first bound and its end as the second,
                // whatever their order on the axis.
                double Pmax = e.NewSelectionStart;
                double Pmin = e.NewSelectionEnd;

                // Filters the primary series to the range and reloads the form; the reset button
                // is enabled so the zoom can be undone.
                primarySeries.FilterSeriesByRange(Pmax, Pmin);
                Reload();
            }
            else
            {
                primarySeries.FilterSeriesByRange(x, y);
                Reload();
            }
            PrimaryZoomResetButton.Enabled = true;
        }
        #endregion
        #region "Zoom Chart 2"
        // Independent of the primary zoom check, so one selection can filter both groups and
        // reload twice.
        if (SecondaryZoomCheck.Checked)
        {
            if (e.NewSelectionStart > 0)
            {
                double Pmax = e.NewSelectionStart;
                double Pmin = e.NewSelectionEnd;

                secondarySeries.FilterSeriesByRange(Pmax, Pmin);
                Reload();
            }
            else
            {
                secondarySeries.FilterSeriesByRange(x, y);
                Reload();
            }
            SecondaryZoomResetButton.Enabled = true;
        }
        #endregion
    }

    /// <summary>
    /// Detecta las teclas pulsadas
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    void OnChartKeyDown(object sender, KeyEventArgs e)
    {
        // Arrow keys, page keys, Home and End move the main chart view; plus and minus zoom in and
        // back out; Escape clears every zoom level.
        Keys kc = e.KeyCode;
        switch (kc)
        {
            case Keys.Right:
                // Left and right scroll the X axis by a small step, while up and down scroll the Y
                // axis.
                mainChart.ChartAreas[StringLookup.GetString(1528221440)].AxisX.ScaleView.Scroll(ScrollType.SmallIncrement);
                break;
            case Keys.Left:
                mainChart.ChartAreas[StringLookup.GetString(1528221440)].AxisX.ScaleView.Scroll(ScrollType.SmallDecrement);
                break;
            case Keys.Up:
                mainChart.ChartAreas[StringLookup.GetString(1528221440)].AxisY.ScaleView.Scroll(ScrollType.SmallIncrement);
                break;
            case Keys.Down:
                mainChart.ChartAreas[StringLookup.GetString(1528221440)].AxisY.ScaleView.Scroll(ScrollType.SmallDecrement);
                break;
            // Next and Prior are Page Down and Page Up, and they scroll the X view by a large
            // step.
            case Keys.Next:
                mainChart.ChartAreas[StringLookup.GetString(1528221440)].AxisX.ScaleView.Scroll(ScrollType.LargeIncrement);
                break;
            case Keys.Prior:
                mainChart.ChartAreas[StringLookup.GetString(1528221440)].AxisX.ScaleView.Scroll(ScrollType.LargeDecrement);
                break;
            // Home and End jump to the first and last part of the X axis.
            case Keys.Home:
                mainChart.ChartAreas[StringLookup.GetString(1528221440)].AxisX.ScaleView.Scroll(ScrollType.First);
                break;
            case Keys.End:
                mainChart.ChartAreas[StringLookup.GetString(1528221440)].AxisX.ScaleView.Scroll(ScrollType.Last);
                break;
            case Keys.Oemplus:
                // Zooms to the middle half of the current view. Example: a zoomed view at position
                // 100 with size 40 gives start 110 and size 20, showing 110 to 130.
                if (mainChart.ChartAreas[StringLookup.GetString(1528221440)].AxisX.ScaleView.IsZoomed)
                {
                    double m = mainChart.ChartAreas[StringLookup.GetString(1528221440)].AxisX.ScaleView.Position + (mainChart.ChartAreas[StringLookup.GetString(1528221440)].AxisX.ScaleView.Size) / 4;
                    double d = mainChart.ChartAreas[StringLookup.GetString(1528221440)].AxisX.ScaleView.Size / 2;
                    mainChart.ChartAreas[StringLookup.GetString(1528221440)].AxisX.ScaleView.Zoom(m, d, DateTimeIntervalType.Auto, true);
                }
                else
                {
                    // With no zoom yet, the axis minimum and maximum are used instead. For
                    // example, an axis of 0 to 80 gives a view from 20 to 60.
                    double m = mainChart.ChartAreas[StringLookup.GetString(1528221440)].AxisX.Minimum + (mainChart.ChartAreas[StringLookup.GetString(1528221440)].AxisX.Maximum - mainChart.ChartAreas[StringLookup.GetString(1528221440)].AxisX.Minimum) / 4;
                    double d = (mainChart.ChartAreas[StringLookup.GetString(1528221440)].AxisX.Maximum - mainChart.ChartAreas[StringLookup.GetString(1528221440)].AxisX.Minimum) / 2;
                    // The last argument records the previous view so that ZoomReset can step back
                    // to it.
                    mainChart.ChartAreas[StringLookup.GetString(1528221440)].AxisX.ScaleView.Zoom(m, d, DateTimeIntervalType.Auto, true);
                }
                break;
            case Keys.OemMinus:
                // Removes one zoom level, returning to the view saved before the last zoom.
                mainChart.ChartAreas[StringLookup.GetString(1528221440)].AxisX.ScaleView.ZoomReset();
                break;
            case Keys.Escape:
                // Passing int.MaxValue undoes every saved zoom level on both axes.
                mainChart.ChartAreas[StringLookup.GetString(1528221440)].AxisX.ScaleView.ZoomReset(int.MaxValue);
                mainChart.ChartAreas[StringLookup.GetString(1528221440)].AxisY.ScaleView.ZoomReset(int.MaxValue);
                break;
        }
    }
    #endregion
}
