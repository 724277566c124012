/*
 * Lets the user pick a sensor column, a trigger column and a mode from one or two sources of
 * copied series, and then opens a ChartForm with them. Each constructor stores primary (and
 * optionally secondary) column lists with their three info strings and date range, fills the fixed
 * source and mode lists, loads columns and shows the form itself. The source combo box's change
 * handler copies the chosen set into the current fields and calls LoadColumns, which rebuilds both
 * column lists. On accept, the form closes and passes the selections and the current fields to
 * ChartForm.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;

public sealed class SensorSelectionForm : System.Windows.Forms.Form
{

    /// <summary>
    /// Set by LoadColumns and again on accept; null when the matching combo box has no items.
    /// </summary>
    private SeriesCopy selectedSensor;
    private SeriesCopy selectedTrigger;
    private System.Collections.Generic.List<SeriesCopy> primaryColumns;
    private System.Collections.Generic.List<SeriesCopy> secondaryColumns;
    private string primaryInfo1;
    private string primaryInfo2;
    private string primaryInfo3;
    private DateTime primaryFrom;
    private DateTime primaryTo;
    private string secondaryInfo1;
    private string secondaryInfo2;
    private string secondaryInfo3;
    private DateTime secondaryFrom;
    private DateTime secondaryTo;
    /// <summary>
    /// These current fields mirror either the primary or the secondary set, are swapped by the
    /// source handler, and are what AcceptButton_Click hands to ChartForm.
    /// </summary>
    private string currentInfo1;
    private string currentInfo2;
    private string currentInfo3;
    private DateTime currentFrom;
    private DateTime currentTo;
    private IContainer components;
    private TableLayoutPanel mainLayout;
    private TableLayoutPanel buttonLayout;
    private Button acceptButton;
    private Button cancelButton;
    private TableLayoutPanel fieldsLayout;
    private Label sensorLabel;
    private Label triggerLabel;
    private ComboBox sensorComboBox;
    private ComboBox triggerComboBox;
    private Label sourceLabel;
    private ComboBox sourceComboBox;
    private Label modeLabel;
    private ComboBox modeComboBox;

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
            components.Dispose();
        base.Dispose(disposing);
    }

    /// <summary>
    /// Single-source variant: secondaryColumns stays null, so choosing the second source item leaves
    /// the primary columns loaded.
    /// </summary>
    public SensorSelectionForm(List<SeriesCopy> columns, bool enableSourceSelection, string info1, string info2, string info3, DateTime from, DateTime to)
    {
        InitializeComponent();
        // Must be assigned before SelectedIndex is set below, because that setter raises
        // SelectedIndexChanged and its handler calls LoadColumns(primaryColumns).
        primaryColumns = columns;
        sourceComboBox.Items.Clear();
        primaryInfo1 = info1;
        primaryInfo2 = info2;
        primaryInfo3 = info3;
        primaryFrom = from;
        primaryTo = to;
        currentInfo1 = primaryInfo1;
        currentInfo2 = primaryInfo2;
        currentInfo3 = primaryInfo3;
        currentFrom = primaryFrom;
        currentTo = primaryTo;
        sourceComboBox.Items.Add((object)StringLookup.GetString(1528220768));
        sourceComboBox.Items.Add((object)StringLookup.GetString(1528220786));
        // Changing from -1 to 0 fires the source handler, which loads the primary columns; the
        // explicit LoadColumns call below repeats that load.
        sourceComboBox.SelectedIndex = 0;
        if (!enableSourceSelection)
            sourceComboBox.Enabled = false;
        LoadColumns(columns);
        modeComboBox.Items.Add((object)StringLookup.GetString(1528220796));
        modeComboBox.Items.Add((object)StringLookup.GetString(1528220809));
        modeComboBox.SelectedIndex = 0;
        // Construction also displays the form modeless; no separate Show call is needed.
        Show();
    }

    public SensorSelectionForm(List<SeriesCopy> columns, List<SeriesCopy> secondColumns, bool enableSourceSelection, string info1, string info2, string info3, DateTime from, DateTime to, string secondInfo1, string secondInfo2, string secondInfo3, DateTime secondFrom, DateTime secondTo)
    {
        InitializeComponent();
        primaryColumns = columns;
        secondaryColumns = secondColumns;
        primaryInfo1 = info1;
        primaryInfo2 = info2;
        primaryInfo3 = info3;
        primaryFrom = from;
        primaryTo = to;
        secondaryInfo1 = secondInfo1;
        secondaryInfo2 = secondInfo2;
        secondaryInfo3 = secondInfo3;
        secondaryFrom = secondFrom;
        secondaryTo = secondTo;
        currentInfo1 = primaryInfo1;
        currentInfo2 = primaryInfo2;
        currentInfo3 = primaryInfo3;
        currentFrom = primaryFrom;
        currentTo = primaryTo;
        sourceComboBox.Items.Clear();
        sourceComboBox.Items.Add((object)StringLookup.GetString(1528220768));
        sourceComboBox.Items.Add((object)StringLookup.GetString(1528220786));
        // As in the other constructor, this raises the source handler with index 0 and loads the
        // primary columns, so both column lists must already be assigned.
        sourceComboBox.SelectedIndex = 0;
        modeComboBox.Items.Add((object)StringLookup.GetString(1528220796));
        modeComboBox.Items.Add((object)StringLookup.GetString(1528220809));
        modeComboBox.SelectedIndex = 0;
        if (!enableSourceSelection)
            sourceComboBox.Enabled = false;
        LoadColumns(columns);
        Show();
    }

    /// <summary>
    /// Clears and refills both lists, so switching source discards earlier items and selections.
    /// </summary>
    private void LoadColumns(List<SeriesCopy> columns)
    {
        sensorComboBox.Items.Clear();
        triggerComboBox.Items.Clear();
        foreach (SeriesCopy column in columns)
        {
            // Only Float trigger-sensor columns go to the trigger list; every other column,
            // including trigger columns of other data types, goes to the sensor list.
            if (((EOLManagerLibrary.DatosEnColumna)column.CopiedSeries.Tag).TipoSensor == EOLManagerLibrary.DatosEnColumna.SensorType.TriggerSensor && ((EOLManagerLibrary.DatosEnColumna)column.CopiedSeries.Tag).TipoDato == EOLManagerLibrary.DatosEnColumna.DataType.Float)
                triggerComboBox.Items.Add((object)column);
            else
                sensorComboBox.Items.Add((object)column);
        }
        // Defaults to the first Float analog column, e.g. items [trigger-int, analog-float,
        // analog-float] select index 1; with no such column, index 0 is used.
        int sensorIndex = 0;
        if (sensorComboBox.Items.Count > 0)
        {
            for (int index = 0; index < sensorComboBox.Items.Count; ++index)
            {
                if (((EOLManagerLibrary.DatosEnColumna)((SeriesCopy)sensorComboBox.Items[index]).CopiedSeries.Tag).TipoSensor == EOLManagerLibrary.DatosEnColumna.SensorType.AnalogicSensor && ((EOLManagerLibrary.DatosEnColumna)((SeriesCopy)sensorComboBox.Items[index]).CopiedSeries.Tag).TipoDato == EOLManagerLibrary.DatosEnColumna.DataType.Float)
                {
                    sensorIndex = index;
                    break;
                }
            }
        }
        if (sensorComboBox.Items.Count > 0)
            sensorComboBox.SelectedIndex = sensorIndex;
        // Every trigger item passed this same test when it was added, so the search ends at index
        // 0 whenever the list is non-empty.
        int triggerIndex = 0;
        if (triggerComboBox.Items.Count > 0)
        {
            for (int index = 0; index < triggerComboBox.Items.Count; ++index)
            {
                if (((EOLManagerLibrary.DatosEnColumna)((SeriesCopy)triggerComboBox.Items[index]).CopiedSeries.Tag).TipoSensor == EOLManagerLibrary.DatosEnColumna.SensorType.TriggerSensor && ((EOLManagerLibrary.DatosEnColumna)((SeriesCopy)triggerComboBox.Items[index]).CopiedSeries.Tag).TipoDato == EOLManagerLibrary.DatosEnColumna.DataType.Float)
                {
                    triggerIndex = index;
                    break;
                }
            }
        }
        if (triggerComboBox.Items.Count > 0)
            triggerComboBox.SelectedIndex = triggerIndex;
        // SelectedItem is null when a list is empty, so both fields can end up null.
        selectedSensor = (SeriesCopy)sensorComboBox.SelectedItem;
        selectedTrigger = (SeriesCopy)triggerComboBox.SelectedItem;
    }

    private void AcceptButton_Click(object sender, EventArgs e)
    {
        // Read again because the user may have changed either combo box since the last
        // LoadColumns.
        selectedSensor = (SeriesCopy)sensorComboBox.SelectedItem;
        selectedTrigger = (SeriesCopy)triggerComboBox.SelectedItem;
        Close();
        // Mode is passed as its index, 0 or 1, together with the info strings and dates of the
        // source selected at that moment.
        new ChartForm(selectedTrigger, selectedSensor, modeComboBox.SelectedIndex, currentInfo1, currentInfo2, currentInfo3, currentFrom, currentTo).Show();
    }

    private void SensorSelectionForm_Load(object sender, EventArgs e)
    {
        // Runs after InitializeComponent, so these UiText values replace the captions set there.
        Text = UiText.dag;
        sourceLabel.Text = UiText.dah;
        sensorLabel.Text = UiText.dai;
        triggerLabel.Text = UiText.daj;
        modeLabel.Text = UiText.dak;
        cancelButton.Text = UiText.cvb;
        acceptButton.Text = UiText.cuk;
    }

    /// <summary>
    /// Builds a fixed-size form (minimum equals maximum, no maximize): a 78/22 percent split
    /// between the field rows and the buttons, and four 40-pixel field rows plus a filler row.
    /// Cancel closes without opening a chart. The source handler reloads the primary set on index
    /// 0, and on index 1 only when secondaryColumns is not null.
    /// </summary>
    private void InitializeComponent()
    {
        ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(SensorSelectionForm));
        mainLayout = new TableLayoutPanel();
        buttonLayout = new TableLayoutPanel();
        acceptButton = new Button();
        cancelButton = new Button();
        fieldsLayout = new TableLayoutPanel();
        triggerLabel = new Label();
        triggerComboBox = new ComboBox();
        sensorComboBox = new ComboBox();
        sensorLabel = new Label();
        sourceLabel = new Label();
        sourceComboBox = new ComboBox();
        modeLabel = new Label();
        modeComboBox = new ComboBox();
        mainLayout.SuspendLayout();
        buttonLayout.SuspendLayout();
        fieldsLayout.SuspendLayout();
        SuspendLayout();
        mainLayout.ColumnCount = 1;
        TableLayoutPanel tableLayoutPanel1 = mainLayout;
        ColumnStyle columnStyle1 = new ColumnStyle(SizeType.Percent, 50f);
        tableLayoutPanel1.ColumnStyles.Add((ColumnStyle)columnStyle1);
        mainLayout.Controls.Add((Control)buttonLayout, 0, 1);
        mainLayout.Controls.Add((Control)fieldsLayout, 0, 0);
        mainLayout.Dock = DockStyle.Fill;
        mainLayout.Location = new System.Drawing.Point(0, 0);
        mainLayout.Name = StringLookup.GetString(1528220830);
        mainLayout.RowCount = 2;
        RowStyle rowStyle1 = new RowStyle(SizeType.Percent, 77.9661f);
        mainLayout.RowStyles.Add((RowStyle)rowStyle1);
        mainLayout.RowStyles.Add((RowStyle)new RowStyle(SizeType.Percent, 22.0339f));
        mainLayout.Size = new System.Drawing.Size(271, 226);
        mainLayout.TabIndex = 0;
        buttonLayout.ColumnCount = 2;
        TableLayoutPanel tableLayoutPanel2 = buttonLayout;
        ColumnStyle columnStyle2 = new ColumnStyle(SizeType.Percent, 50f);
        tableLayoutPanel2.ColumnStyles.Add((ColumnStyle)columnStyle2);
        TableLayoutPanel tableLayoutPanel3 = buttonLayout;
        tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
        buttonLayout.Controls.Add((Control)acceptButton, 0, 0);
        buttonLayout.Controls.Add((Control)cancelButton, 1, 0);
        buttonLayout.Dock = DockStyle.Fill;
        buttonLayout.Location = new System.Drawing.Point(3, 179);
        buttonLayout.Name = StringLookup.GetString(1528220854);
        buttonLayout.RowCount = 1;
        TableLayoutPanel tableLayoutPanel4 = buttonLayout;
        tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
        buttonLayout.Size = new System.Drawing.Size(265, 44);
        buttonLayout.TabIndex = 0;
        acceptButton.Anchor = AnchorStyles.None;
        acceptButton.Location = new System.Drawing.Point(28, 10);
        acceptButton.Name = StringLookup.GetString(1528220878);
        acceptButton.Size = new System.Drawing.Size(75, 23);
        acceptButton.TabIndex = 0;
        acceptButton.Text = StringLookup.GetString(1528225001);
        acceptButton.UseVisualStyleBackColor = true;
        acceptButton.Click += new EventHandler(AcceptButton_Click);
        cancelButton.Anchor = AnchorStyles.None;
        cancelButton.Location = new System.Drawing.Point(161, 10);
        cancelButton.Name = StringLookup.GetString(1528220907);
        cancelButton.Size = new System.Drawing.Size(75, 23);
        cancelButton.TabIndex = 1;
        cancelButton.Text = StringLookup.GetString(1528222009);
        cancelButton.UseVisualStyleBackColor = true;
        cancelButton.Click += new EventHandler((sender, e) =>
        {
            Close();
        }
        );
        fieldsLayout.ColumnCount = 2;
        TableLayoutPanel tableLayoutPanel5 = fieldsLayout;
        ColumnStyle columnStyle3 = new ColumnStyle(SizeType.Percent, 29.70297f);
        tableLayoutPanel5.ColumnStyles.Add((ColumnStyle)columnStyle3);
        TableLayoutPanel tableLayoutPanel6 = fieldsLayout;
        tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 70.29703f));
        fieldsLayout.Controls.Add((Control)triggerLabel, 0, 2);
        fieldsLayout.Controls.Add((Control)triggerComboBox, 1, 2);
        fieldsLayout.Controls.Add((Control)sensorComboBox, 1, 1);
        fieldsLayout.Controls.Add((Control)sensorLabel, 0, 1);
        fieldsLayout.Controls.Add((Control)sourceLabel, 0, 0);
        fieldsLayout.Controls.Add((Control)sourceComboBox, 1, 0);
        fieldsLayout.Controls.Add((Control)modeLabel, 0, 3);
        fieldsLayout.Controls.Add((Control)modeComboBox, 1, 3);
        fieldsLayout.Dock = DockStyle.Fill;
        fieldsLayout.Location = new System.Drawing.Point(3, 3);
        fieldsLayout.Name = StringLookup.GetString(1528220936);
        fieldsLayout.RowCount = 5;
        TableLayoutPanel tableLayoutPanel7 = fieldsLayout;
        tableLayoutPanel7.RowStyles.Add(new RowStyle(SizeType.Absolute, 40f));
        TableLayoutPanel tableLayoutPanel8 = fieldsLayout;
        tableLayoutPanel8.RowStyles.Add(new RowStyle(SizeType.Absolute, 40f));
        TableLayoutPanel tableLayoutPanel9 = fieldsLayout;
        tableLayoutPanel9.RowStyles.Add(new RowStyle(SizeType.Absolute, 40f));
        TableLayoutPanel tableLayoutPanel10 = fieldsLayout;
        tableLayoutPanel10.RowStyles.Add(new RowStyle(SizeType.Absolute, 40f));
        TableLayoutPanel tableLayoutPanel11 = fieldsLayout;
        tableLayoutPanel11.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
        fieldsLayout.Size = new System.Drawing.Size(265, 170);
        fieldsLayout.TabIndex = 1;
        triggerLabel.Anchor = AnchorStyles.Left;
        triggerLabel.AutoSize = true;
        triggerLabel.Location = new System.Drawing.Point(3, 93);
        triggerLabel.Name = StringLookup.GetString(1528220960);
        triggerLabel.Size = new System.Drawing.Size(60, 13);
        triggerLabel.TabIndex = 1;
        triggerLabel.Text = StringLookup.GetString(1528220999);
        triggerComboBox.Anchor = AnchorStyles.Left;
        triggerComboBox.FormattingEnabled = true;
        triggerComboBox.Location = new System.Drawing.Point(81, 89);
        triggerComboBox.Name = StringLookup.GetString(1528221012);
        triggerComboBox.Size = new System.Drawing.Size(168, 21);
        triggerComboBox.TabIndex = 3;
        sensorComboBox.Anchor = AnchorStyles.Left;
        sensorComboBox.FormattingEnabled = true;
        sensorComboBox.Location = new System.Drawing.Point(81, 49);
        sensorComboBox.Name = StringLookup.GetString(1528221054);
        sensorComboBox.Size = new System.Drawing.Size(168, 21);
        sensorComboBox.TabIndex = 2;
        sensorLabel.Anchor = AnchorStyles.Left;
        sensorLabel.AutoSize = true;
        sensorLabel.Location = new System.Drawing.Point(3, 53);
        sensorLabel.Name = StringLookup.GetString(1528221087);
        sensorLabel.Size = new System.Drawing.Size(33, 13);
        sensorLabel.TabIndex = 0;
        sensorLabel.Text = StringLookup.GetString(1528221113);
        sourceLabel.Anchor = AnchorStyles.Left;
        sourceLabel.AutoSize = true;
        sourceLabel.Location = new System.Drawing.Point(3, 13);
        sourceLabel.Name = StringLookup.GetString(1528221125);
        sourceLabel.Size = new System.Drawing.Size(40, 13);
        sourceLabel.TabIndex = 4;
        sourceLabel.Text = StringLookup.GetString(1528221156);
        sourceComboBox.Anchor = AnchorStyles.Left;
        sourceComboBox.FormattingEnabled = true;
        sourceComboBox.Location = new System.Drawing.Point(81, 9);
        sourceComboBox.Name = StringLookup.GetString(1528221169);
        sourceComboBox.Size = new System.Drawing.Size(168, 21);
        sourceComboBox.TabIndex = 5;
        sourceComboBox.SelectedIndexChanged += new EventHandler((sender, e) =>
        {
            if (sourceComboBox.SelectedIndex == 0)
            {
                currentInfo1 = primaryInfo1;
                currentInfo2 = primaryInfo2;
                currentInfo3 = primaryInfo3;
                currentFrom = primaryFrom;
                currentTo = primaryTo;
                LoadColumns(primaryColumns);
            }
            if (sourceComboBox.SelectedIndex != 1 || secondaryColumns == null)
                return;
            currentInfo1 = secondaryInfo1;
            currentInfo2 = secondaryInfo2;
            currentInfo3 = secondaryInfo3;
            currentFrom = secondaryFrom;
            currentTo = secondaryTo;
            LoadColumns(secondaryColumns);
        }
        );
        modeLabel.Anchor = AnchorStyles.Left;
        modeLabel.AutoSize = true;
        modeLabel.Location = new System.Drawing.Point(3, 133);
        modeLabel.Name = StringLookup.GetString(1528221207);
        modeLabel.Size = new System.Drawing.Size(34, 13);
        modeLabel.TabIndex = 6;
        modeLabel.Text = StringLookup.GetString(1528221233);
        modeComboBox.Anchor = AnchorStyles.Left;
        modeComboBox.FormattingEnabled = true;
        modeComboBox.Location = new System.Drawing.Point(81, 129);
        modeComboBox.Name = StringLookup.GetString(1528221245);
        modeComboBox.Size = new System.Drawing.Size(168, 21);
        modeComboBox.TabIndex = 7;
        ClientSize = new System.Drawing.Size(271, 226);
        Controls.Add((Control)mainLayout);
        Icon = (System.Drawing.Icon)componentResourceManager.GetObject(StringLookup.GetString(1528222180));
        MaximizeBox = false;
        MaximumSize = new System.Drawing.Size(287, 264);
        MinimumSize = new System.Drawing.Size(287, 264);
        Name = StringLookup.GetString(1528221282);
        StartPosition = FormStartPosition.CenterScreen;
        Text = StringLookup.GetString(1528221307);
        Load += new EventHandler(SensorSelectionForm_Load);
        mainLayout.ResumeLayout(false);
        buttonLayout.ResumeLayout(false);
        fieldsLayout.ResumeLayout(false);
        fieldsLayout.PerformLayout();
        ResumeLayout(false);
    }
}
