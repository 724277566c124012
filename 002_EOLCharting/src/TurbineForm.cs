/*
 * Manages a list of wind turbines in a window: they come from WindTurbineStorage into a combo box,
 * and the selected one is shown as a two-column wind/power grid, detail text boxes and a line
 * chart of power against wind. The action field holds the mode as a StringLookup string. The
 * constructor, a successful save and a cancel set it to the idle value, and only from that value
 * do BtnEdit_Click and BtnAdd_Click unlock the fields and switch to their own value.
 * Exit_Modify_WindTurbine, run by the save button, reads the mode, parses and checks the grid and
 * boxes, and on success writes the whole list back, calls Undo on the page grid and reloads.
 * Deleting also saves and calls Undo, closing calls Redo, and every handler shares windTurbine as
 * the turbine on display.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using EOLCharting;

/// <summary>
/// Class <c>TurbineForm</c> shows, adds, edits and deletes wind turbines.
/// </summary>
public sealed class TurbineForm : Form
{
    /// <summary>
    /// Page grid given by the caller. Undo is called on it after each save or delete that reaches
    /// storage, and Redo once when the form closes.
    /// </summary>
    private readonly IPageGrid graphicForm = default;
    /// <summary>
    /// Turbine shown in the grid, boxes and chart. It is the combo box's selected object, except
    /// inside a save: an edit works on a copy and an add on a new object.
    /// </summary>
    private WindTurbine windTurbine = default;
    /// <summary>
    /// Mode string, compared by equality with StringLookup values: the idle value, the value
    /// BtnEdit_Click sets, or the value BtnAdd_Click sets. The same keys must be used wherever it
    /// is set or tested.
    /// </summary>
    private string action;

    /// <summary>
    /// List that contains all wind turbines.
    /// </summary>
    private List<WindTurbine> lstWindTurbines = new List<WindTurbine>();
    private bool OnloadItems = true;

    /// <summary>
    /// Constructor of <c>TurbineForm</c>.
    /// </summary>
    public TurbineForm(IPageGrid graphicForm)
    {
        // Must run first, because every control used below is created here.
        InitializeComponent();

        this.graphicForm = graphicForm;

        cbxWindTurbine.Items.Clear();
        cbxWindTurbine.SelectedIndex = -1;

        lstWindTurbines = WindTurbineStorage.LoadWindTurbines();

        // The combo items are the list's own objects, so the selected item can be found in
        // lstWindTurbines by the delete and save handlers.
        foreach (WindTurbine w in lstWindTurbines)
        {
            _ = cbxWindTurbine.Items.Add((WindTurbine)w);
        } //Put all wind turbine names inside cbxWindTurbine

        if (cbxWindTurbine.Items.Count > 0)
        {
            // Selecting index 0 raises SelectedIndexChanged, but OnloadItems is still true, so the
            // handler ignores it and the lines below fill the display instead.
            cbxWindTurbine.SelectedIndex = 0;
        } //If there is at least one wind turbine run, selectIndex 0 inside cbxWindTurbine
        windTurbine = (WindTurbine)(cbxWindTurbine.SelectedItem);

        dgvTurbinePower.Rows.Clear();

        // Velocidades and Potencia are parallel arrays: row i shows wind Velocidades[i] and power
        // Potencia[i]. The bound is Potencia.Length, so both arrays are taken to have the same
        // length.
        for (int i = 0; i < windTurbine.Potencia.Length; i++) //Load data from a wind turbine into datagridview
        {
            object[] values = new object[2];
            values[0] = windTurbine.Velocidades[i];
            values[1] = windTurbine.Potencia[i];
            _ = dgvTurbinePower.Rows.Add(values);
        }

        tbWindTurbineName.Text = windTurbine.WindTurbineName;
        tbManufacturer.Text = windTurbine.Manufacture;
        tbRotorDiameter.Text = windTurbine.RotorDiameter;
        tbRatedPower.Text = windTurbine.RatedPower.ToString();
        tbPowerRegulation.Text = windTurbine.PowerRegulation;
        tbHubHeight.Text = windTurbine.HubHeight;
        tbDensity.Text = windTurbine.Density.ToString();

        // Start in the idle mode that BtnEdit_Click and BtnAdd_Click require.
        action = StringLookup.GetString(1528198411);

        Show();

        // The designer's series is replaced by a single line series. It is bound by name to the
        // chart area made in InitializeComponent, which uses the same lookup key, and the legend
        // is hidden.
        chWindTurbineChart.Series.Clear();
        Series series = new Series
        {
            ChartType = SeriesChartType.Line,
            BorderWidth = 4,
            ChartArea = StringLookup.GetString(1528221440)
        };
        chWindTurbineChart.Series.Add(series);
        chWindTurbineChart.Legends[0].Enabled = false;

        // One point per pair, wind on X and power on Y, in array order. The save handler sorts
        // pairs by wind, so the line runs left to right.
        for (int i = 0; i < windTurbine.Potencia.Length; i++)
        {
            DataPoint dataPoint = new DataPoint(windTurbine.Velocidades[i], windTurbine.Potencia[i]);
            series.Points.Add(dataPoint);
        }

        // Idle mode: nothing can be edited until Edit or Add unlocks it.
        tbWindTurbineName.Enabled = false;
        tbManufacturer.Enabled = false;
        tbRotorDiameter.Enabled = false;
        tbRatedPower.Enabled = false;
        tbPowerRegulation.Enabled = false;
        tbHubHeight.Enabled = false;
        tbDensity.Enabled = false;
        dgvTurbinePower.ReadOnly = true;
        // From here on, every selection change repaints the display through
        // CbxWindTurbine_SelectedIndexChanged.
        OnloadItems = false;

        Show();
    }

    /// <summary>
    /// Method <c>BtnDelete_Click()</c> deletes the selected wind turbine after confirmation.
    /// </summary>
    private void BtnDelete_Click(object sender, EventArgs e)
    {
        // Nothing changes unless the user answers Yes.
        if (MessageBox.Show(StringLookup.GetString(1528198429), StringLookup.GetString(1528198454), MessageBoxButtons.YesNo) ==
            DialogResult.Yes)
        {
            // The selected item is the list's own object, so Remove drops that entry. The combo
            // box is then rebuilt from the shortened list.
            _ = lstWindTurbines.Remove((WindTurbine)cbxWindTurbine.SelectedItem);
            cbxWindTurbine.Items.Clear();
            cbxWindTurbine.SelectedIndex = -1;
            foreach (WindTurbine w in lstWindTurbines)
            {
                _ = cbxWindTurbine.Items.Add((WindTurbine)w);
            }

            if (cbxWindTurbine.Items.Count > 0)
            {
                // Selecting the first remaining turbine raises SelectedIndexChanged, which
                // repaints the display. With none left, nothing is selected.
                cbxWindTurbine.SelectedIndex = 0;
            }

            // The whole remaining list is written back, then Undo is called on the page grid, as
            // after a save.
            WindTurbineStorage.SaveWindTurbines(lstWindTurbines);

            graphicForm.Undo();
        }
    }

    /// <summary>
    /// Method <c>BtnAdd_Click()</c> prepares the form for entering a new wind turbine.
    /// </summary>
    private void BtnAdd_Click(object sender, EventArgs e)
    {
        // Runs only from idle mode; the button is also disabled in the other modes.
        if (action == StringLookup.GetString(1528198411))
        {
            dgvTurbinePower.Rows.Clear();
            // The grid gets as many blank rows as the current turbine has points, e.g. 25 empty
            // rows for a 25-point curve. Each row has two null cells, which the add branch of the
            // save handler skips while both stay null.
            for (int i = 0; i < windTurbine.Potencia.Length; i++)
            {
                object[] values = new object[2];

                _ = dgvTurbinePower.Rows.Add(values);
            }

            btnEdit.Enabled = false;
            btnDelete.Enabled = false;
            btnAdd.Enabled = false;
            tbWindTurbineName.Text = string.Empty;
            tbManufacturer.Text = string.Empty;
            tbRotorDiameter.Text = string.Empty;
            tbRatedPower.Text = string.Empty;
            tbPowerRegulation.Text = string.Empty;
            tbHubHeight.Text = string.Empty;
            tbDensity.Text = string.Empty;
            tbWindTurbineName.Enabled = true;
            tbManufacturer.Enabled = true;
            tbRotorDiameter.Enabled = true;
            tbRatedPower.Enabled = true;
            tbPowerRegulation.Enabled = true;
            tbHubHeight.Enabled = true;
            tbDensity.Enabled = true;
            dgvTurbinePower.ReadOnly = false;
            btnSave.Visible = true;
            btnBack.Text = UiText.Cancel;
            // The chart is hidden while entering data. The idle value is replaced by the add value
            // that Exit_Modify_WindTurbine tests.
            chWindTurbineChart.Visible = false;
            action = StringLookup.GetString(1528198475);
            cbxWindTurbine.SelectedItem = -1;
        }
    }

    /// <summary>
    /// Releases the resources used by the form.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    /// <summary>
    /// Method modifies wind turbine
    /// </summary>
    void Exit_Modify_WindTurbine(object sender, EventArgs e)
    {
        // Three flags drive the rest. errorWind turns false on any failed check and then blocks
        // sorting, the chart update and the return to idle mode, so the user stays in edit or add
        // mode to correct the input. changeDB gates writing to storage. showUpdatedItems gates
        // appending to the list and DialogResult.OK, and stays true only for a valid add.
        List<double> turbineWind, turbinePower;
        bool errorWind = true;
        int i, j;
        bool changeDB = true;
        bool showUpdatedItems = true;

        turbineWind = new List<double>();
        turbinePower = new List<double>();

        if (action == StringLookup.GetString(1528198422))
        {
            // An edit changes a copy of the turbine in the list, which takes its place only when
            // every check passes, so it must not be added again at the end.
            showUpdatedItems = false;
            WindTurbine listed = this.windTurbine;
            this.windTurbine = listed.Copy();
            // Rows.Count - 1 skips the grid's trailing new row, which exists because
            // AllowUserToAddRows keeps its default. Rows with either cell empty are skipped here,
            // and a value that double.Parse (current culture) cannot read stops the loop.
            for (i = 0; i < dgvTurbinePower.Rows.Count - 1; i++) //Read wind and Power cells
            {

                try
                {
                    if (dgvTurbinePower.Rows[i].Cells[0].Value != null &&
                        dgvTurbinePower.Rows[i].Cells[1].Value != null)
                    {
                        turbineWind.Add(
                            double.Parse(dgvTurbinePower.Rows[i].Cells[0].Value.ToString()));
                        turbinePower.Add(double.Parse(dgvTurbinePower.Rows[i].Cells[1].Value.ToString()));
                    }

                }
                catch
                {
                    _ = MessageBox.Show(UiText.ErrorWind, UiText.Error_Wind, MessageBoxButtons.OK);
                    errorWind = false;
                    changeDB = false;
                    break;
                }
            }

            // An empty table is refused, which also keeps the later read of Velocidades[Length -
            // 1] in range.
            if (turbineWind.Count == 0 || turbinePower.Count == 0) //Check that is not empty
            {
                MessageDialog err = new MessageDialog();
                err.Show();
                err.messageLabel.Text = UiText.ErrorWind;
                err.Refresh();
                errorWind = false;
                changeDB = false;
                showUpdatedItems = false;
            }

            // Every pair of different positions is compared as exact doubles; e.g. winds 3, 4, 3
            // fail at i = 0, j = 2. The break leaves the inner loop, and the errorWind test then
            // leaves the outer one.
            for (i = 0; i < turbineWind.Count; i++) //Check to see if is there any repeated wind inside datagridview
            {
                for (j = 0; j < turbineWind.Count; j++)
                {
                    if (i != j && turbineWind[i] == turbineWind[j])
                    {
                        MessageDialog err = new MessageDialog();
                        err.Show();
                        err.messageLabel.Text = UiText.ErrorWind;
                        err.Refresh();
                        errorWind = false;
                        changeDB = false;
                        showUpdatedItems = false;
                        break;
                    }
                }

                if (!errorWind)
                {
                    break;
                }
            }

            // Text fields are copied onto the copy even when a check above has failed.
            this.windTurbine.WindTurbineName = tbWindTurbineName.Text;
            this.windTurbine.Manufacture = tbManufacturer.Text;
            this.windTurbine.RotorDiameter = tbRotorDiameter.Text;

            // A rated power or density that cannot be parsed shows a message and blocks the save.
            // The other text fields are stored as typed.
            try //Check rated power
            {
                this.windTurbine.RatedPower = double.Parse(tbRatedPower.Text);
            }
            catch
            {
                _ = MessageBox.Show(UiText.ErrorRatedPower, UiText.Error_Wind, MessageBoxButtons.YesNo);
                errorWind = false;
                changeDB = false;
            }

            this.windTurbine.PowerRegulation = tbPowerRegulation.Text;
            this.windTurbine.HubHeight = tbHubHeight.Text;

            try //Check density
            {
                this.windTurbine.Density = double.Parse(tbDensity.Text);
            }
            catch
            {
                _ = MessageBox.Show(UiText.ErrorDensity, UiText.Error_Wind, MessageBoxButtons.YesNo);
                errorWind = false;
                changeDB = false;
            }

            // Bubble sort by wind that swaps power in step, so pairs stay together. Winds 5, 3, 4
            // with powers 50, 30, 40 become 3, 4, 5 and 30, 40, 50.
            if (errorWind) //Until there is no error, implement changes in wind turbine
            {
                for (j = 0; j < turbineWind.Count; j++)
                {
                    for (i = 0; i < turbineWind.Count - 1; i++)
                    {
                        if (turbineWind[i] > turbineWind[i + 1])
                        {
                            double auxW = turbineWind[i + 1];
                            double auxP = turbinePower[i + 1];
                            turbineWind[i + 1] = turbineWind[i];
                            turbineWind[i] = auxW;
                            turbinePower[i + 1] = turbinePower[i];
                            turbinePower[i] = auxP;
                        }
                    }
                }

                this.windTurbine.Velocidades = new double[turbineWind.Count];
                this.windTurbine.Potencia = new double[turbinePower.Count];

                for (i = 0; i < turbineWind.Count; i++)
                {
                    this.windTurbine.Velocidades[i] = turbineWind[i];
                    this.windTurbine.Potencia[i] = turbinePower[i];
                }

                // After sorting, the last wind is the largest (5 in that example) and becomes
                // VelocidadMAX.
                this.windTurbine.VelocidadMAX = this.windTurbine.Velocidades[this.windTurbine.Velocidades.Length - 1];
            }

            if (changeDB)
            {
                // The copy replaces the listed turbine at the same index, so the list keeps its
                // order.
                if (lstWindTurbines.Contains(listed))
                    lstWindTurbines[lstWindTurbines.IndexOf(listed)] = this.windTurbine;
                WindTurbineStorage.SaveWindTurbines(lstWindTurbines);
                graphicForm.Undo();
            }
            else
            {
                // After a failed check the original is put back, so a later cancel or save starts
                // from the stored values, not from a half-edited copy.
                this.windTurbine = listed;
            }
        }

        // Add branch: the turbine is a new object and enters the list only through
        // showUpdatedItems below.
        if (action == StringLookup.GetString(1528198475))
        {
            this.windTurbine = new WindTurbine();
            for (i = 0; i < dgvTurbinePower.Rows.Count - 1; i++)
            {
                try
                {
                    // Unlike the edit branch, this tests either cell. A row with only one value
                    // passes, the null cell's ToString throws, and the catch turns that into an
                    // error. Rows with both cells empty, such as the blank rows from BtnAdd_Click,
                    // are skipped.
                    if (dgvTurbinePower.Rows[i].Cells[0].Value != null || dgvTurbinePower.Rows[i].Cells[1].Value != null)
                    {
                        turbineWind.Add(double.Parse(dgvTurbinePower.Rows[i].Cells[0].Value.ToString()));
                        turbinePower.Add(double.Parse(dgvTurbinePower.Rows[i].Cells[1].Value.ToString()));
                    }
                }
                catch
                {
                    MessageDialog err = new MessageDialog();
                    err.Show();
                    err.messageLabel.Text = UiText.ErrorWind;
                    err.Refresh();
                    errorWind = false;
                    changeDB = false;
                    showUpdatedItems = false;
                    break;
                }
            }

            if (turbineWind.Count == 0 || turbinePower.Count == 0) //Check that is not empty
            {
                MessageDialog err = new MessageDialog();
                err.Show();
                err.messageLabel.Text = UiText.ErrorWind;
                err.Refresh();
                errorWind = false;
                changeDB = false;
                showUpdatedItems = false;
            }

            for (i = 0; i < turbineWind.Count; i++) //Check to see if is there any repeated wind inside datagridview
            {
                for (j = 0; j < turbineWind.Count; j++)
                {
                    if (i != j && turbineWind[i] == turbineWind[j])
                    {
                        MessageDialog err = new MessageDialog();
                        err.Show();
                        err.messageLabel.Text = UiText.ErrorWind;
                        err.Refresh();
                        errorWind = false;
                        changeDB = false;
                        showUpdatedItems = false;
                        break;
                    }
                }
                if (!errorWind)
                {
                    break;
                }
            }

            this.windTurbine.WindTurbineName = tbWindTurbineName.Text;
            this.windTurbine.Manufacture = tbManufacturer.Text;
            this.windTurbine.RotorDiameter = tbRotorDiameter.Text;

            try //Check rated power
            {
                this.windTurbine.RatedPower = double.Parse(tbRatedPower.Text);
            }
            catch
            {
                // In this branch, rated power and density errors use a MessageDialog and also
                // clear showUpdatedItems, so an invalid turbine is never appended.
                MessageDialog err = new MessageDialog();
                err.Show();
                err.messageLabel.Text = UiText.ErrorRatedPower;
                err.Refresh();
                errorWind = false;
                changeDB = false;
                showUpdatedItems = false;
            }

            this.windTurbine.PowerRegulation = tbPowerRegulation.Text;
            this.windTurbine.HubHeight = tbHubHeight.Text;

            try //Check density
            {
                this.windTurbine.Density = double.Parse(tbDensity.Text);
            }
            catch
            {
                MessageDialog err = new MessageDialog();
                err.Show();
                err.messageLabel.Text = UiText.ErrorDensity;
                err.Refresh();
                errorWind = false;
                changeDB = false;
                showUpdatedItems = false;
            }
        }

        // Runs for both modes. After a valid edit the pairs are already sorted, so no swaps happen
        // and the arrays are rebuilt with the same values. After a valid add, this is where the
        // new turbine gets its sorted arrays and VelocidadMAX.
        if (errorWind) //Until there is no error, implement changes in wind turbine
        {
            for (j = 0; j < turbineWind.Count; j++)
            {
                for (i = 0; i < turbineWind.Count - 1; i++)
                {
                    if (turbineWind[i] > turbineWind[i + 1])
                    {
                        double auxW = turbineWind[i + 1];
                        double auxP = turbinePower[i + 1];
                        turbineWind[i + 1] = turbineWind[i];
                        turbineWind[i] = auxW;
                        turbinePower[i + 1] = turbinePower[i];
                        turbinePower[i] = auxP;
                    }
                }
            }
            this.windTurbine.Velocidades = new double[turbineWind.Count];
            this.windTurbine.Potencia = new double[turbinePower.Count];

            for (i = 0; i < turbineWind.Count; i++)
            {
                this.windTurbine.Velocidades[i] = turbineWind[i];
                this.windTurbine.Potencia[i] = turbinePower[i];
            }

            this.windTurbine.VelocidadMAX = this.windTurbine.Velocidades[this.windTurbine.Velocidades.Length - 1];

            // The chart is redrawn from the saved turbine, and the buttons, chart and mode return
            // to idle.
            chWindTurbineChart.Series.Clear();
            Series series = new Series
            {
                ChartType = SeriesChartType.Line,
                BorderWidth = 4,
                ChartArea = StringLookup.GetString(1528221440)
            };
            chWindTurbineChart.Series.Add(series);
            chWindTurbineChart.Legends[0].Enabled = false;
            for (i = 0; i < this.windTurbine.Potencia.Length; i++)
            {
                DataPoint dataPoint = new DataPoint(this.windTurbine.Velocidades[i], this.windTurbine.Potencia[i]);
                series.Points.Add(dataPoint);
            }
            btnEdit.Enabled = true;
            btnDelete.Enabled = true;
            btnAdd.Enabled = true;
            chWindTurbineChart.Visible = true;
            btnBack.Text = UiText.Back;
            btnSave.Visible = false;
            action = StringLookup.GetString(1528198411);
        }

        if (showUpdatedItems)
        {
            // Only a valid add gets here: the new turbine is appended at the end of the list and
            // DialogResult is set to OK.
            DialogResult = DialogResult.OK;
            lstWindTurbines.Add(this.windTurbine);
        }

        // This also runs after a valid edit. The list is then reloaded from storage and the combo
        // box refilled, so its items are new objects read back from the saved data; the saved
        // turbine is selected again, so that a later edit or cancel works on the reloaded one.
        if (changeDB)
        {
            // The position is read before the reload, while windTurbine is still an object in the
            // list: the end for an add, the replaced slot for an edit. Selecting that index
            // afterwards assumes LoadWindTurbines returns turbines in saved order.
            int saved = lstWindTurbines.IndexOf(this.windTurbine);
            WindTurbineStorage.SaveWindTurbines(lstWindTurbines);
            graphicForm.Undo();
            cbxWindTurbine.Items.Clear();
            lstWindTurbines = WindTurbineStorage.LoadWindTurbines();

            foreach (WindTurbine w in lstWindTurbines)
            {
                _ = cbxWindTurbine.Items.Add((WindTurbine)w);
            }
            // This raises SelectedIndexChanged, which repaints from the reloaded turbine and
            // points windTurbine at it.
            cbxWindTurbine.SelectedIndex = saved;
        }
    }

    /// <summary>
    /// Shows the data and chart of the selected wind turbine.
    /// </summary>
    private void CbxWindTurbine_SelectedIndexChanged(object sender, EventArgs e)
    {
        // This is ignored while the constructor is filling the combo box, and when the selection
        // is cleared (Items.Clear in the save handler, SelectedItem = -1 in the add handler).
        if (!OnloadItems && cbxWindTurbine.SelectedItem != null)
        {
            // Everything is rebuilt from the newly selected object, which also becomes windTurbine
            // for Edit and the save handler.
            dgvTurbinePower.Rows.Clear();
            windTurbine = (WindTurbine)cbxWindTurbine.SelectedItem;

            // Looping on Velocidades.Length while reading Potencia[i] expects both arrays to have
            // the same length, as the save handler keeps them.
            for (int i = 0; i < windTurbine.Velocidades.Length; i++) //Load data from a wind turbine into datagridview
            {
                object[] values = new object[2];
                values[0] = windTurbine.Velocidades[i];
                values[1] = windTurbine.Potencia[i];
                _ = dgvTurbinePower.Rows.Add(values);
            }

            tbWindTurbineName.Text = windTurbine.WindTurbineName;
            tbManufacturer.Text = windTurbine.Manufacture;
            tbRotorDiameter.Text = windTurbine.RotorDiameter;
            tbRatedPower.Text = windTurbine.RatedPower.ToString();
            tbPowerRegulation.Text = windTurbine.PowerRegulation;
            tbHubHeight.Text = windTurbine.HubHeight;
            tbDensity.Text = windTurbine.Density.ToString();

            chWindTurbineChart.Series.Clear();
            Series series = new Series
            {
                ChartType = SeriesChartType.Line,
                BorderWidth = 4,
                ChartArea = StringLookup.GetString(1528221440)
            };
            chWindTurbineChart.Series.Add(series);
            chWindTurbineChart.Legends[0].Enabled = false;

            for (int i = 0; i < windTurbine.Potencia.Length; i++)
            {
                DataPoint dataPoint = new DataPoint(windTurbine.Velocidades[i], windTurbine.Potencia[i]);
                series.Points.Add(dataPoint);
            }
        }
    }

    /// <summary>
    /// Enables the fields for editing the selected wind turbine.
    /// </summary>
    private void BtnEdit_Click(object sender, EventArgs e)
    {
        // Runs only from idle mode. windTurbine still points at the listed object; the save
        // handler copies it before applying changes, so Cancel can show the turbine unchanged.
        if (action == StringLookup.GetString(1528198411))
        {
            tbWindTurbineName.Enabled = true;
            tbManufacturer.Enabled = true;
            tbRotorDiameter.Enabled = true;
            tbRatedPower.Enabled = true;
            tbPowerRegulation.Enabled = true;
            tbHubHeight.Enabled = true;
            tbDensity.Enabled = true;
            dgvTurbinePower.ReadOnly = false;
            btnSave.Visible = true;
            btnBack.Text = UiText.Cancel;
            btnEdit.Enabled = false;
            btnDelete.Enabled = false;
            btnAdd.Enabled = false;
            action = StringLookup.GetString(1528198422);
        }
    }

    /// <summary>
    /// Closes the form, or cancels adding or editing and shows the selected wind turbine again.
    /// </summary>
    private void BtnBack_Click(object sender, EventArgs e)
    {
        // The button's text is the flag: UiText.Back in idle mode closes the form, and
        // UiText.Cancel, set by Edit and Add, discards the input.
        if (btnBack.Text == UiText.Back)
        {
            Close();
        }

        if (btnBack.Text == UiText.Cancel)
        {
            // With none selected (after Add, or the last one deleted) the first listed is shown,
            // as on opening, or a blank one when none is left.
            if (cbxWindTurbine.SelectedItem == null && cbxWindTurbine.Items.Count > 0)
                cbxWindTurbine.SelectedIndex = 0;
            // Refilling from the selected item drops whatever was typed. A failed edit or add does
            // not change the listed objects.
            windTurbine = (WindTurbine)cbxWindTurbine.SelectedItem ?? new WindTurbine();
            dgvTurbinePower.Rows.Clear();

            for (int i = 0; i < windTurbine.Potencia.Length; i++) //Load data from a wind turbine into datagridview
            {
                object[] values = new object[2];
                values[0] = windTurbine.Velocidades[i];
                values[1] = windTurbine.Potencia[i];
                _ = dgvTurbinePower.Rows.Add(values);
            }

            btnEdit.Enabled = true;
            btnDelete.Enabled = true;
            btnAdd.Enabled = true;
            tbWindTurbineName.Text = windTurbine.WindTurbineName;
            tbManufacturer.Text = windTurbine.Manufacture;
            tbRotorDiameter.Text = windTurbine.RotorDiameter;
            tbRatedPower.Text = windTurbine.RatedPower.ToString();
            tbPowerRegulation.Text = windTurbine.PowerRegulation;
            tbHubHeight.Text = windTurbine.HubHeight;
            tbDensity.Text = windTurbine.Density.ToString();
            btnBack.Text = UiText.Back;
            btnSave.Visible = false;
            action = StringLookup.GetString(1528198411);
            chWindTurbineChart.Visible = true;

            chWindTurbineChart.Series.Clear();
            Series series = new Series
            {
                ChartType = SeriesChartType.Line,
                BorderWidth = 4,
                ChartArea = StringLookup.GetString(1528221440)
            };
            chWindTurbineChart.Series.Add(series);
            chWindTurbineChart.Legends[0].Enabled = false;

            for (int i = 0; i < windTurbine.Potencia.Length; i++)
            {
                DataPoint dataPoint = new DataPoint(windTurbine.Velocidades[i], windTurbine.Potencia[i]);
                series.Points.Add(dataPoint);
            }
        }
    }

    /// <summary>
    /// Each close calls Redo once on the page grid given to the constructor.
    /// </summary>
    private void TurbineForm_FormClosed(object sender, FormClosedEventArgs e)
    {
        graphicForm.Redo();
    }

    /// <summary>
    /// Replaces the designer texts with UiText values. btnBack must start as UiText.Back, because
    /// BtnBack_Click compares its text with UiText.Back and UiText.Cancel to choose what to do.
    /// </summary>
    private void TurbineForm_Load(object sender, EventArgs e)
    {
        Text = UiText.EditWindturbines;
        lblWindTurbines.Text = UiText.WindTurbines;
        lblTurbineName.Text = UiText.WindTurbineName;
        lblManufacturer.Text = UiText.Manufacturer;
        lblRotorDiameter.Text = UiText.RotorDiameter;
        lblHubHeight.Text = UiText.HubHeight;
        lblRatedPower.Text = UiText.RatedPower;
        lblPowerRegulation.Text = UiText.PowerRegulation;
        lblDensity.Text = UiText.Density;
        btnEdit.Text = UiText.Edit;
        btnAdd.Text = UiText.Add;
        btnDelete.Text = UiText.Delete;
        btnBack.Text = UiText.Back;
        btnSave.Text = UiText.Save;
    }

    /// <summary>
    /// Designer layout: a top row with the label and combo box, then the power grid on the left
    /// and, on the right, the chart, the detail boxes and a button row. Grid column 0 is wind and
    /// column 1 is power, the index order every handler uses. The chart area is named with the same
    /// lookup key the code-built series bind to. This method wires SelectedIndexChanged, the button
    /// clicks (Save, hidden until Edit or Add, runs Exit_Modify_WindTurbine), FormClosed and Load.
    /// </summary>
    private void InitializeComponent()
    {
        System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
        System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
        System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TurbineForm));
        this.tblMain = new System.Windows.Forms.TableLayoutPanel();
        this.tblTop = new System.Windows.Forms.TableLayoutPanel();
        this.cbxWindTurbine = new System.Windows.Forms.ComboBox();
        this.lblWindTurbines = new System.Windows.Forms.Label();
        this.tblBottom = new System.Windows.Forms.TableLayoutPanel();
        this.tblView = new System.Windows.Forms.TableLayoutPanel();
        this.tblChart = new System.Windows.Forms.TableLayoutPanel();
        this.chWindTurbineChart = new System.Windows.Forms.DataVisualization.Charting.Chart();
        this.tblDetails = new System.Windows.Forms.TableLayoutPanel();
        this.tblRatedPower = new System.Windows.Forms.TableLayoutPanel();
        this.lblRatedPowerUnit = new System.Windows.Forms.Label();
        this.tbRatedPower = new System.Windows.Forms.TextBox();
        this.lblDensity = new System.Windows.Forms.Label();
        this.lblRotorDiameter = new System.Windows.Forms.Label();
        this.tbRotorDiameter = new System.Windows.Forms.TextBox();
        this.lblManufacturer = new System.Windows.Forms.Label();
        this.tbManufacturer = new System.Windows.Forms.TextBox();
        this.lblTurbineName = new System.Windows.Forms.Label();
        this.tbWindTurbineName = new System.Windows.Forms.TextBox();
        this.lblHubHeight = new System.Windows.Forms.Label();
        this.tbHubHeight = new System.Windows.Forms.TextBox();
        this.lblPowerRegulation = new System.Windows.Forms.Label();
        this.lblRatedPower = new System.Windows.Forms.Label();
        this.tbPowerRegulation = new System.Windows.Forms.TextBox();
        this.tblDensity = new System.Windows.Forms.TableLayoutPanel();
        this.lblDensityUnit = new System.Windows.Forms.Label();
        this.tbDensity = new System.Windows.Forms.TextBox();
        this.tblButtons = new System.Windows.Forms.TableLayoutPanel();
        this.btnEdit = new System.Windows.Forms.Button();
        this.btnDelete = new System.Windows.Forms.Button();
        this.btnBack = new System.Windows.Forms.Button();
        this.btnAdd = new System.Windows.Forms.Button();
        this.btnSave = new System.Windows.Forms.Button();
        this.dgvTurbinePower = new System.Windows.Forms.DataGridView();
        this.colWind = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.colPower = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.tblMain.SuspendLayout();
        this.tblTop.SuspendLayout();
        this.tblBottom.SuspendLayout();
        this.tblView.SuspendLayout();
        this.tblChart.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.chWindTurbineChart)).BeginInit();
        this.tblDetails.SuspendLayout();
        this.tblRatedPower.SuspendLayout();
        this.tblDensity.SuspendLayout();
        this.tblButtons.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dgvTurbinePower)).BeginInit();
        this.SuspendLayout();
        // 
        // tblMain
        // 
        this.tblMain.ColumnCount = 1;
        this.tblMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tblMain.Controls.Add(this.tblTop, 0, 0);
        this.tblMain.Controls.Add(this.tblBottom, 0, 1);
        this.tblMain.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tblMain.Location = new System.Drawing.Point(0, 0);
        this.tblMain.Name = StringLookup.GetString(1528220830);
        this.tblMain.RowCount = 2;
        this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10.72261F));
        this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 89.27739F));
        this.tblMain.Size = new System.Drawing.Size(857, 442);
        this.tblMain.TabIndex = 0;
        // 
        // tblTop
        // 
        this.tblTop.ColumnCount = 2;
        this.tblTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tblTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 440F));
        this.tblTop.Controls.Add(this.cbxWindTurbine, 1, 0);
        this.tblTop.Controls.Add(this.lblWindTurbines, 0, 0);
        this.tblTop.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tblTop.Location = new System.Drawing.Point(3, 3);
        this.tblTop.Name = StringLookup.GetString(1528189531);
        this.tblTop.RowCount = 1;
        this.tblTop.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tblTop.Size = new System.Drawing.Size(851, 41);
        this.tblTop.TabIndex = 2;
        // 
        // cbxWindTurbine
        // 
        this.cbxWindTurbine.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.cbxWindTurbine.FormattingEnabled = true;
        this.cbxWindTurbine.Location = new System.Drawing.Point(414, 10);
        this.cbxWindTurbine.Name = StringLookup.GetString(1528198484);
        this.cbxWindTurbine.Size = new System.Drawing.Size(201, 21);
        this.cbxWindTurbine.TabIndex = 2;
        this.cbxWindTurbine.SelectedIndexChanged += new System.EventHandler(this.CbxWindTurbine_SelectedIndexChanged);
        // 
        // lblWindTurbines
        // 
        this.lblWindTurbines.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblWindTurbines.AutoSize = true;
        this.lblWindTurbines.Location = new System.Drawing.Point(299, 14);
        this.lblWindTurbines.Margin = new System.Windows.Forms.Padding(10, 0, 5, 0);
        this.lblWindTurbines.Name = StringLookup.GetString(1528198527);
        this.lblWindTurbines.Size = new System.Drawing.Size(107, 13);
        this.lblWindTurbines.TabIndex = 3;
        this.lblWindTurbines.Text = StringLookup.GetString(1528198552);
        // 
        // tblBottom
        // 
        this.tblBottom.ColumnCount = 2;
        this.tblBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 26.43948F));
        this.tblBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 73.56052F));
        this.tblBottom.Controls.Add(this.tblView, 1, 0);
        this.tblBottom.Controls.Add(this.dgvTurbinePower, 0, 0);
        this.tblBottom.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tblBottom.Location = new System.Drawing.Point(3, 50);
        this.tblBottom.Name = StringLookup.GetString(1528205944);
        this.tblBottom.RowCount = 1;
        this.tblBottom.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tblBottom.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tblBottom.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tblBottom.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tblBottom.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tblBottom.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tblBottom.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tblBottom.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tblBottom.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tblBottom.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tblBottom.Size = new System.Drawing.Size(851, 389);
        this.tblBottom.TabIndex = 2;
        // 
        // tblView
        // 
        this.tblView.ColumnCount = 1;
        this.tblView.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.tblView.Controls.Add(this.tblChart, 0, 0);
        this.tblView.Controls.Add(this.tblButtons, 0, 1);
        this.tblView.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tblView.Location = new System.Drawing.Point(227, 3);
        this.tblView.Name = StringLookup.GetString(1528220854);
        this.tblView.RowCount = 2;
        this.tblView.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.tblView.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
        this.tblView.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tblView.Size = new System.Drawing.Size(621, 383);
        this.tblView.TabIndex = 1;
        // 
        // tblChart
        // 
        this.tblChart.ColumnCount = 1;
        this.tblChart.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.tblChart.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tblChart.Controls.Add(this.chWindTurbineChart, 0, 0);
        this.tblChart.Controls.Add(this.tblDetails, 0, 1);
        this.tblChart.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tblChart.Location = new System.Drawing.Point(3, 3);
        this.tblChart.Name = StringLookup.GetString(1528220936);
        this.tblChart.RowCount = 2;
        this.tblChart.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 54.69169F));
        this.tblChart.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 45.30831F));
        this.tblChart.Size = new System.Drawing.Size(615, 327);
        this.tblChart.TabIndex = 1;
        // 
        // chWindTurbineChart
        // 
        chartArea1.Name = StringLookup.GetString(1528221440);
        this.chWindTurbineChart.ChartAreas.Add(chartArea1);
        this.chWindTurbineChart.Dock = System.Windows.Forms.DockStyle.Fill;
        legend1.Name = StringLookup.GetString(1528219335);
        this.chWindTurbineChart.Legends.Add(legend1);
        this.chWindTurbineChart.Location = new System.Drawing.Point(3, 3);
        this.chWindTurbineChart.Name = StringLookup.GetString(1528198583);
        series1.ChartArea = StringLookup.GetString(1528221440);
        series1.Legend = StringLookup.GetString(1528219335);
        series1.Name = StringLookup.GetString(1528219368);
        this.chWindTurbineChart.Series.Add(series1);
        this.chWindTurbineChart.Size = new System.Drawing.Size(609, 172);
        this.chWindTurbineChart.TabIndex = 2;
        this.chWindTurbineChart.Text = StringLookup.GetString(1528219386);
        // 
        // tblDetails
        // 
        this.tblDetails.ColumnCount = 4;
        this.tblDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
        this.tblDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
        this.tblDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
        this.tblDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
        this.tblDetails.Controls.Add(this.tblRatedPower, 3, 2);
        this.tblDetails.Controls.Add(this.lblDensity, 0, 3);
        this.tblDetails.Controls.Add(this.lblRotorDiameter, 0, 1);
        this.tblDetails.Controls.Add(this.tbRotorDiameter, 1, 1);
        this.tblDetails.Controls.Add(this.lblManufacturer, 2, 0);
        this.tblDetails.Controls.Add(this.tbManufacturer, 3, 0);
        this.tblDetails.Controls.Add(this.lblTurbineName, 0, 0);
        this.tblDetails.Controls.Add(this.tbWindTurbineName, 1, 0);
        this.tblDetails.Controls.Add(this.lblHubHeight, 0, 2);
        this.tblDetails.Controls.Add(this.tbHubHeight, 1, 2);
        this.tblDetails.Controls.Add(this.lblPowerRegulation, 2, 1);
        this.tblDetails.Controls.Add(this.lblRatedPower, 2, 2);
        this.tblDetails.Controls.Add(this.tbPowerRegulation, 3, 1);
        this.tblDetails.Controls.Add(this.tblDensity, 1, 3);
        this.tblDetails.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tblDetails.Location = new System.Drawing.Point(3, 181);
        this.tblDetails.Name = StringLookup.GetString(1528205825);
        this.tblDetails.RowCount = 5;
        this.tblDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
        this.tblDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
        this.tblDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
        this.tblDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
        this.tblDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.tblDetails.Size = new System.Drawing.Size(609, 143);
        this.tblDetails.TabIndex = 1;
        // 
        // tblRatedPower
        // 
        this.tblRatedPower.ColumnCount = 2;
        this.tblRatedPower.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tblRatedPower.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tblRatedPower.Controls.Add(this.lblRatedPowerUnit, 1, 0);
        this.tblRatedPower.Controls.Add(this.tbRatedPower, 0, 0);
        this.tblRatedPower.Location = new System.Drawing.Point(456, 50);
        this.tblRatedPower.Margin = new System.Windows.Forms.Padding(0);
        this.tblRatedPower.Name = StringLookup.GetString(1528227280);
        this.tblRatedPower.RowCount = 1;
        this.tblRatedPower.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tblRatedPower.Size = new System.Drawing.Size(152, 25);
        this.tblRatedPower.TabIndex = 24;
        // 
        // lblRatedPowerUnit
        // 
        this.lblRatedPowerUnit.AutoSize = true;
        this.lblRatedPowerUnit.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblRatedPowerUnit.Location = new System.Drawing.Point(79, 0);
        this.lblRatedPowerUnit.Name = StringLookup.GetString(1528222629);
        this.lblRatedPowerUnit.Size = new System.Drawing.Size(70, 25);
        this.lblRatedPowerUnit.TabIndex = 21;
        this.lblRatedPowerUnit.Text = StringLookup.GetString(1528198600);
        this.lblRatedPowerUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // tbRatedPower
        // 
        this.tbRatedPower.Location = new System.Drawing.Point(3, 3);
        this.tbRatedPower.Name = StringLookup.GetString(1528198617);
        this.tbRatedPower.Size = new System.Drawing.Size(70, 20);
        this.tbRatedPower.TabIndex = 20;
        // 
        // lblDensity
        // 
        this.lblDensity.AutoSize = true;
        this.lblDensity.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblDensity.Location = new System.Drawing.Point(3, 75);
        this.lblDensity.Name = StringLookup.GetString(1528198650);
        this.lblDensity.Size = new System.Drawing.Size(146, 25);
        this.lblDensity.TabIndex = 22;
        this.lblDensity.Text = StringLookup.GetString(1528198665);
        this.lblDensity.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // lblRotorDiameter
        // 
        this.lblRotorDiameter.AutoSize = true;
        this.lblRotorDiameter.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblRotorDiameter.Location = new System.Drawing.Point(3, 25);
        this.lblRotorDiameter.Name = StringLookup.GetString(1528198680);
        this.lblRotorDiameter.Size = new System.Drawing.Size(146, 25);
        this.lblRotorDiameter.TabIndex = 13;
        this.lblRotorDiameter.Text = StringLookup.GetString(1528198705);
        this.lblRotorDiameter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // tbRotorDiameter
        // 
        this.tbRotorDiameter.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tbRotorDiameter.Location = new System.Drawing.Point(155, 28);
        this.tbRotorDiameter.Name = StringLookup.GetString(1528198731);
        this.tbRotorDiameter.Size = new System.Drawing.Size(146, 20);
        this.tbRotorDiameter.TabIndex = 14;
        // 
        // lblManufacturer
        // 
        this.lblManufacturer.AutoSize = true;
        this.lblManufacturer.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblManufacturer.Location = new System.Drawing.Point(307, 0);
        this.lblManufacturer.Name = StringLookup.GetString(1528198758);
        this.lblManufacturer.Size = new System.Drawing.Size(146, 25);
        this.lblManufacturer.TabIndex = 11;
        this.lblManufacturer.Text = StringLookup.GetString(1528198777);
        this.lblManufacturer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // tbManufacturer
        // 
        this.tbManufacturer.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tbManufacturer.Location = new System.Drawing.Point(459, 3);
        this.tbManufacturer.Name = StringLookup.GetString(1528198796);
        this.tbManufacturer.Size = new System.Drawing.Size(147, 20);
        this.tbManufacturer.TabIndex = 12;
        // 
        // lblTurbineName
        // 
        this.lblTurbineName.AutoSize = true;
        this.lblTurbineName.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblTurbineName.Location = new System.Drawing.Point(3, 0);
        this.lblTurbineName.Name = StringLookup.GetString(1528198821);
        this.lblTurbineName.Size = new System.Drawing.Size(146, 25);
        this.lblTurbineName.TabIndex = 2;
        this.lblTurbineName.Text = StringLookup.GetString(1528198848);
        this.lblTurbineName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // tbWindTurbineName
        // 
        this.tbWindTurbineName.Location = new System.Drawing.Point(155, 3);
        this.tbWindTurbineName.Name = StringLookup.GetString(1528198873);
        this.tbWindTurbineName.Size = new System.Drawing.Size(144, 20);
        this.tbWindTurbineName.TabIndex = 9;
        // 
        // lblHubHeight
        // 
        this.lblHubHeight.AutoSize = true;
        this.lblHubHeight.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblHubHeight.Location = new System.Drawing.Point(3, 50);
        this.lblHubHeight.Name = StringLookup.GetString(1528198906);
        this.lblHubHeight.Size = new System.Drawing.Size(146, 25);
        this.lblHubHeight.TabIndex = 19;
        this.lblHubHeight.Text = StringLookup.GetString(1528198927);
        this.lblHubHeight.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // tbHubHeight
        // 
        this.tbHubHeight.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tbHubHeight.Location = new System.Drawing.Point(155, 53);
        this.tbHubHeight.Name = StringLookup.GetString(1528198941);
        this.tbHubHeight.Size = new System.Drawing.Size(146, 20);
        this.tbHubHeight.TabIndex = 18;
        // 
        // lblPowerRegulation
        // 
        this.lblPowerRegulation.AutoSize = true;
        this.lblPowerRegulation.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblPowerRegulation.Location = new System.Drawing.Point(307, 25);
        this.lblPowerRegulation.Name = StringLookup.GetString(1528198964);
        this.lblPowerRegulation.Size = new System.Drawing.Size(146, 25);
        this.lblPowerRegulation.TabIndex = 17;
        this.lblPowerRegulation.Text = StringLookup.GetString(1528198995);
        this.lblPowerRegulation.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // lblRatedPower
        // 
        this.lblRatedPower.AutoSize = true;
        this.lblRatedPower.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblRatedPower.Location = new System.Drawing.Point(307, 50);
        this.lblRatedPower.Name = StringLookup.GetString(1528199019);
        this.lblRatedPower.Size = new System.Drawing.Size(146, 25);
        this.lblRatedPower.TabIndex = 15;
        this.lblRatedPower.Text = StringLookup.GetString(1528199046);
        this.lblRatedPower.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // tbPowerRegulation
        // 
        this.tbPowerRegulation.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tbPowerRegulation.Location = new System.Drawing.Point(459, 28);
        this.tbPowerRegulation.Name = StringLookup.GetString(1528199070);
        this.tbPowerRegulation.Size = new System.Drawing.Size(147, 20);
        this.tbPowerRegulation.TabIndex = 16;
        // 
        // tblDensity
        // 
        this.tblDensity.ColumnCount = 2;
        this.tblDensity.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tblDensity.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tblDensity.Controls.Add(this.lblDensityUnit, 1, 0);
        this.tblDensity.Controls.Add(this.tbDensity, 0, 0);
        this.tblDensity.Location = new System.Drawing.Point(152, 75);
        this.tblDensity.Margin = new System.Windows.Forms.Padding(0);
        this.tblDensity.Name = StringLookup.GetString(1528189564);
        this.tblDensity.RowCount = 1;
        this.tblDensity.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tblDensity.Size = new System.Drawing.Size(152, 25);
        this.tblDensity.TabIndex = 23;
        // 
        // lblDensityUnit
        // 
        this.lblDensityUnit.AutoSize = true;
        this.lblDensityUnit.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblDensityUnit.Location = new System.Drawing.Point(79, 0);
        this.lblDensityUnit.Name = StringLookup.GetString(1528199099);
        this.lblDensityUnit.Size = new System.Drawing.Size(70, 25);
        this.lblDensityUnit.TabIndex = 24;
        this.lblDensityUnit.Text = StringLookup.GetString(1528199108);
        this.lblDensityUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // tbDensity
        // 
        this.tbDensity.Location = new System.Drawing.Point(3, 3);
        this.tbDensity.Name = StringLookup.GetString(1528199130);
        this.tbDensity.Size = new System.Drawing.Size(70, 20);
        this.tbDensity.TabIndex = 23;
        // 
        // tblButtons
        // 
        this.tblButtons.ColumnCount = 6;
        this.tblButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48.03922F));
        this.tblButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 51.96078F));
        this.tblButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 101F));
        this.tblButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 101F));
        this.tblButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 122F));
        this.tblButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 114F));
        this.tblButtons.Controls.Add(this.btnEdit, 0, 0);
        this.tblButtons.Controls.Add(this.btnDelete, 2, 0);
        this.tblButtons.Controls.Add(this.btnBack, 5, 0);
        this.tblButtons.Controls.Add(this.btnAdd, 1, 0);
        this.tblButtons.Controls.Add(this.btnSave, 3, 0);
        this.tblButtons.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tblButtons.Location = new System.Drawing.Point(3, 336);
        this.tblButtons.Name = StringLookup.GetString(1528226675);
        this.tblButtons.RowCount = 1;
        this.tblButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tblButtons.Size = new System.Drawing.Size(615, 44);
        this.tblButtons.TabIndex = 2;
        // 
        // btnEdit
        // 
        this.btnEdit.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.btnEdit.Location = new System.Drawing.Point(3, 10);
        this.btnEdit.Name = StringLookup.GetString(1528199151);
        this.btnEdit.Size = new System.Drawing.Size(79, 24);
        this.btnEdit.TabIndex = 0;
        this.btnEdit.Text = StringLookup.GetString(1528198422);
        this.btnEdit.UseVisualStyleBackColor = true;
        this.btnEdit.Click += new System.EventHandler(this.BtnEdit_Click);
        // 
        // btnDelete
        // 
        this.btnDelete.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.btnDelete.Location = new System.Drawing.Point(184, 10);
        this.btnDelete.Name = StringLookup.GetString(1528197138);
        this.btnDelete.Size = new System.Drawing.Size(85, 24);
        this.btnDelete.TabIndex = 2;
        this.btnDelete.Text = StringLookup.GetString(1528197175);
        this.btnDelete.UseVisualStyleBackColor = true;
        this.btnDelete.Click += new System.EventHandler(this.BtnDelete_Click);
        // 
        // btnBack
        // 
        this.btnBack.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.btnBack.Location = new System.Drawing.Point(515, 10);
        this.btnBack.Name = StringLookup.GetString(1528197184);
        this.btnBack.Size = new System.Drawing.Size(85, 24);
        this.btnBack.TabIndex = 1;
        this.btnBack.Text = StringLookup.GetString(1528225001);
        this.btnBack.UseVisualStyleBackColor = true;
        this.btnBack.Click += new System.EventHandler(this.BtnBack_Click);
        // 
        // btnAdd
        // 
        this.btnAdd.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.btnAdd.Location = new System.Drawing.Point(88, 10);
        this.btnAdd.Name = StringLookup.GetString(1528197218);
        this.btnAdd.Size = new System.Drawing.Size(85, 24);
        this.btnAdd.TabIndex = 3;
        this.btnAdd.Text = StringLookup.GetString(1528197248);
        this.btnAdd.UseVisualStyleBackColor = true;
        this.btnAdd.Click += new System.EventHandler(this.BtnAdd_Click);
        // 
        // btnSave
        // 
        this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.btnSave.Location = new System.Drawing.Point(285, 10);
        this.btnSave.Name = StringLookup.GetString(1528187107);
        this.btnSave.Size = new System.Drawing.Size(85, 24);
        this.btnSave.TabIndex = 4;
        this.btnSave.Text = StringLookup.GetString(1528187120);
        this.btnSave.UseVisualStyleBackColor = true;
        this.btnSave.Visible = false;
        this.btnSave.Click += new System.EventHandler(this.Exit_Modify_WindTurbine);
        // 
        // dgvTurbinePower
        // 
        this.dgvTurbinePower.BackgroundColor = System.Drawing.SystemColors.Window;
        this.dgvTurbinePower.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.dgvTurbinePower.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colWind,
            this.colPower});
        this.dgvTurbinePower.Dock = System.Windows.Forms.DockStyle.Fill;
        this.dgvTurbinePower.Location = new System.Drawing.Point(3, 3);
        this.dgvTurbinePower.Name = StringLookup.GetString(1528197262);
        this.dgvTurbinePower.RowHeadersVisible = false;
        this.dgvTurbinePower.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
        this.dgvTurbinePower.Size = new System.Drawing.Size(218, 383);
        this.dgvTurbinePower.TabIndex = 5;
        // 
        // colWind
        // 
        dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
        this.colWind.DefaultCellStyle = dataGridViewCellStyle1;
        this.colWind.Frozen = true;
        this.colWind.HeaderText = StringLookup.GetString(1528197288);
        this.colWind.Name = StringLookup.GetString(1528197305);
        // 
        // colPower
        // 
        dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
        this.colPower.DefaultCellStyle = dataGridViewCellStyle2;
        this.colPower.Frozen = true;
        this.colPower.HeaderText = StringLookup.GetString(1528193013);
        this.colPower.Name = StringLookup.GetString(1528197331);
        // 
        // TurbineForm
        // 
        this.ClientSize = new System.Drawing.Size(857, 442);
        this.Controls.Add(this.tblMain);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringLookup.GetString(1528222180))));
        this.MaximizeBox = false;
        this.Name = StringLookup.GetString(1528197350);
        this.ShowIcon = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = StringLookup.GetString(1528231533);
        this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.TurbineForm_FormClosed);
        this.Load += new System.EventHandler(this.TurbineForm_Load);
        this.tblMain.ResumeLayout(false);
        this.tblTop.ResumeLayout(false);
        this.tblTop.PerformLayout();
        this.tblBottom.ResumeLayout(false);
        this.tblView.ResumeLayout(false);
        this.tblChart.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.chWindTurbineChart)).EndInit();
        this.tblDetails.ResumeLayout(false);
        this.tblDetails.PerformLayout();
        this.tblRatedPower.ResumeLayout(false);
        this.tblRatedPower.PerformLayout();
        this.tblDensity.ResumeLayout(false);
        this.tblDensity.PerformLayout();
        this.tblButtons.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.dgvTurbinePower)).EndInit();
        this.ResumeLayout(false);
    }

    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.TableLayoutPanel tblMain;
    private System.Windows.Forms.TableLayoutPanel tblView;
    private System.Windows.Forms.TableLayoutPanel tblChart;
    private System.Windows.Forms.Button btnBack;
    private System.Windows.Forms.TableLayoutPanel tblDetails;
    private System.Windows.Forms.Button btnAdd;
    private System.Windows.Forms.Button btnEdit;
    private System.Windows.Forms.Button btnDelete;
    private System.Windows.Forms.TableLayoutPanel tblTop;
    /// <summary>
    /// Holds the same WindTurbine objects as lstWindTurbines, and is refilled from that list after
    /// each delete and save.
    /// </summary>
    private System.Windows.Forms.ComboBox cbxWindTurbine;
    private System.Windows.Forms.Label lblWindTurbines;
    private System.Windows.Forms.DataVisualization.Charting.Chart chWindTurbineChart;
    private System.Windows.Forms.TableLayoutPanel tblBottom;
    private System.Windows.Forms.TableLayoutPanel tblButtons;
    private System.Windows.Forms.DataGridView dgvTurbinePower;
    private System.Windows.Forms.DataGridViewTextBoxColumn colWind;
    private System.Windows.Forms.DataGridViewTextBoxColumn colPower;
    private System.Windows.Forms.Label lblTurbineName;
    private System.Windows.Forms.TextBox tbWindTurbineName;
    private System.Windows.Forms.Label lblManufacturer;
    private System.Windows.Forms.TextBox tbManufacturer;
    private System.Windows.Forms.Label lblRotorDiameter;
    private System.Windows.Forms.TextBox tbRotorDiameter;
    private System.Windows.Forms.Label lblRatedPower;
    private System.Windows.Forms.TextBox tbRatedPower;
    private System.Windows.Forms.Label lblPowerRegulation;
    private System.Windows.Forms.TextBox tbPowerRegulation;
    private System.Windows.Forms.Label lblHubHeight;
    private System.Windows.Forms.TextBox tbHubHeight;
    private System.Windows.Forms.Label lblDensity;
    private System.Windows.Forms.TextBox tbDensity;
    private System.Windows.Forms.Button btnSave;
    private System.Windows.Forms.TableLayoutPanel tblRatedPower;
    private System.Windows.Forms.Label lblRatedPowerUnit;
    private System.Windows.Forms.TableLayoutPanel tblDensity;
    private System.Windows.Forms.Label lblDensityUnit;
}
