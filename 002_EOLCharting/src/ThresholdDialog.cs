/*
 * Lets the user choose two series, an anemometer mean series with a non-negative threshold, a vane
 * mean series and a sector count, then opens a ChartForm with those choices plus the caller's
 * texts and date range. The single-list constructor fills every combo box from one list. The
 * comparison constructor keeps a primary and a secondary list, and radio buttons pick which list
 * feeds each combo box; CheckedChanged handlers rebuild the box when the choice changes. The
 * anemometer and vane boxes only hold series whose DatosEnColumna tag has TipoDato Media and the
 * matching TipoSensor. Both constructors show the form modelessly, and AcceptButton_Click builds
 * the chart.
 */
using EOLManagerLibrary;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed class ThresholdDialog : Form
{
    /// <summary>
    /// Chosen series; these stay null until AcceptButton_Click copies the combo box selections into
    /// them just before the ChartForm is built.
    /// </summary>
    private SeriesCopy firstSeries;
    private SeriesCopy secondSeries;
    private SeriesCopy anemometerSeries;
    private SeriesCopy vaneSeries;

    private string firstText;
    private string secondText;
    private string thirdText;

    private string compareFirstText;
    private string compareSecondText;
    private string compareThirdText;

    /// <summary>
    /// Filled by int.TryParse of the selected sectors item; it stays 0 if that text is not an
    /// integer.
    /// </summary>
    private int sectorCount;

    /// <summary>
    /// Kept in step with thresholdTextBox by its TextChanged handler and passed to ChartForm as is.
    /// </summary>
    private double threshold;

    private DateTime startDate;
    private DateTime endDate;

    /// <summary>
    /// Picks which ChartForm constructor AcceptButton_Click calls, and in the single-list
    /// constructor whether the source radio buttons stay enabled.
    /// </summary>
    private bool compareMode;

    /// <summary>
    /// Only the comparison constructor sets these lists; the radio handlers read them to refill the
    /// combo boxes.
    /// </summary>
    private List<SeriesCopy> primarySeriesList;
    private List<SeriesCopy> secondarySeriesList;

    private IContainer components;

    private TableLayoutPanel mainTableLayout;
    private Panel firstSeriesPanel;
    private TableLayoutPanel firstSeriesLayout;
    private ComboBox firstSeriesComboBox;
    private Label firstSeriesLabel;
    private Panel firstSourcePanel;
    private RadioButton firstSecondaryRadio;
    private RadioButton firstPrimaryRadio;
    private Panel secondSeriesPanel;
    private TableLayoutPanel secondSeriesLayout;
    private Panel secondSourcePanel;
    private RadioButton secondSecondaryRadio;
    private RadioButton secondPrimaryRadio;
    private ComboBox secondSeriesComboBox;
    private Label secondSeriesLabel;
    private Panel anemometerPanel;
    private TableLayoutPanel anemometerLayout;
    private Label anemometerLabel;
    private Panel anemometerSourcePanel;
    private RadioButton anemometerSecondaryRadio;
    private RadioButton anemometerPrimaryRadio;
    private TableLayoutPanel thresholdLayout;
    private Label thresholdLabel;
    private TextBox thresholdTextBox;
    private ComboBox anemometerComboBox;
    private Panel vanePanel;
    private TableLayoutPanel vaneLayout;
    private Panel vaneSourcePanel;
    private RadioButton vaneSecondaryRadio;
    private RadioButton vanePrimaryRadio;
    private Label vaneLabel;
    private TableLayoutPanel sectorsLayout;
    private Label sectorsLabel;
    private ComboBox vaneComboBox;
    private TableLayoutPanel buttonsLayout;
    private Button acceptButton;
    private Button cancelButton;
    private ComboBox sectorsComboBox;

    /// <summary>
    /// Single-list setup: the first two boxes list every series, while the anemometer and vane
    /// boxes list only Media series of their sensor type, in list order.
    /// </summary>
    public ThresholdDialog(List<SeriesCopy> seriesList, bool compareMode, string firstText, string secondText, string thirdText, DateTime startDate, DateTime endDate)
    {
        InitializeComponent();
        this.firstText = firstText;
        this.secondText = secondText;
        this.startDate = startDate;
        this.endDate = endDate;
        this.thirdText = thirdText;
        this.compareMode = compareMode;
        foreach (SeriesCopy series in seriesList)
        {
            this.firstSeriesComboBox.Items.Add(series);
        }
        foreach (SeriesCopy series in seriesList)
        {
            this.secondSeriesComboBox.Items.Add(series);
        }
        foreach (SeriesCopy series in seriesList)
        {
            if (((DatosEnColumna)series.CopiedSeries.Tag).TipoSensor == DatosEnColumna.SensorType.Anemometro && ((DatosEnColumna)series.CopiedSeries.Tag).TipoDato == DatosEnColumna.DataType.Media)
            {
                this.anemometerComboBox.Items.Add(series);
            }
        }
        foreach (SeriesCopy series in seriesList)
        {
            if (((DatosEnColumna)series.CopiedSeries.Tag).TipoSensor == DatosEnColumna.SensorType.Veleta && ((DatosEnColumna)series.CopiedSeries.Tag).TipoDato == DatosEnColumna.DataType.Media)
            {
                this.vaneComboBox.Items.Add(series);
            }
        }
        this.sectorsComboBox.Items.Add(StringLookup.GetString(1528232225));
        this.sectorsComboBox.Items.Add(StringLookup.GetString(1528187594));
        this.sectorsComboBox.Items.Add(StringLookup.GetString(1528187602));
        this.sectorsComboBox.Items.Add(StringLookup.GetString(1528187610));
        // Defaults the first box to the first anemometer Media series, or to index 0 if there is
        // none.
        int num = 0;
        for (int i = 0; i < this.firstSeriesComboBox.Items.Count; i++)
        {
            if (((DatosEnColumna)((SeriesCopy)this.firstSeriesComboBox.Items[i]).CopiedSeries.Tag).TipoSensor == DatosEnColumna.SensorType.Anemometro && ((DatosEnColumna)((SeriesCopy)this.firstSeriesComboBox.Items[i]).CopiedSeries.Tag).TipoDato == DatosEnColumna.DataType.Media)
            {
                num = i;
                break;
            }
        }
        // The second box defaults to the next anemometer Media series after the first one. For
        // example, with [vane, anemA, anemB], num is 1 and num2 is 2. If no later one exists it
        // falls back to index 0.
        int num2 = 0;
        for (int j = num + 1; j < this.secondSeriesComboBox.Items.Count; j++)
        {
            if (((DatosEnColumna)((SeriesCopy)this.secondSeriesComboBox.Items[j]).CopiedSeries.Tag).TipoSensor == DatosEnColumna.SensorType.Anemometro && ((DatosEnColumna)((SeriesCopy)this.secondSeriesComboBox.Items[j]).CopiedSeries.Tag).TipoDato == DatosEnColumna.DataType.Media)
            {
                num2 = j;
                break;
            }
        }
        if (this.firstSeriesComboBox.Items.Count > 0)
        {
            this.firstSeriesComboBox.SelectedIndex = num;
        }
        if (this.secondSeriesComboBox.Items.Count > 0)
        {
            this.secondSeriesComboBox.SelectedIndex = num2;
        }
        if (this.vaneComboBox.Items.Count > 0)
        {
            this.vaneComboBox.SelectedIndex = 0;
        }
        if (this.anemometerComboBox.Items.Count > 0)
        {
            this.anemometerComboBox.SelectedIndex = 0;
        }
        if (this.sectorsComboBox.Items.Count > 0)
        {
            this.sectorsComboBox.SelectedIndex = 0;
        }
        // Setting Text fires the TextChanged handler, which parses the text into threshold; this
        // is how threshold gets its starting value.
        this.thresholdTextBox.Text = StringLookup.GetString(1528187594);
        // Outside comparison mode there is only one list, so the source radio buttons are
        // disabled.
        if (!compareMode)
        {
            this.vanePrimaryRadio.Enabled = false;
            this.vaneSecondaryRadio.Enabled = false;
            this.anemometerPrimaryRadio.Enabled = false;
            this.anemometerSecondaryRadio.Enabled = false;
            this.firstPrimaryRadio.Enabled = false;
            this.firstSecondaryRadio.Enabled = false;
            this.secondPrimaryRadio.Enabled = false;
            this.secondSecondaryRadio.Enabled = false;
        }
        base.Show();
    }

    /// <summary>
    /// Comparison setup. The lists must be stored before the radio buttons are checked, because
    /// setting Checked fires the CheckedChanged handlers that fill the four series boxes from
    /// primarySeriesList.
    /// </summary>
    public ThresholdDialog(List<SeriesCopy> primarySeries, List<SeriesCopy> secondarySeries, bool compareMode, string firstText, string secondText, string thirdText, DateTime startDate, DateTime endDate, string compareFirstText, string compareSecondText, string compareThirdText, DateTime compareStartDate, DateTime compareEndDate)
    {
        InitializeComponent();
        this.firstText = firstText;
        this.secondText = secondText;
        this.thirdText = thirdText;
        this.compareFirstText = compareFirstText;
        this.compareSecondText = compareSecondText;
        this.compareThirdText = compareThirdText;
        this.startDate = startDate;
        this.endDate = endDate;
        this.thirdText = thirdText;
        this.compareMode = compareMode;
        this.primarySeriesList = primarySeries;
        this.secondarySeriesList = secondarySeries;
        this.vanePrimaryRadio.Checked = true;
        this.anemometerPrimaryRadio.Checked = true;
        this.firstPrimaryRadio.Checked = true;
        this.secondPrimaryRadio.Checked = true;
        this.sectorsComboBox.Items.Add(StringLookup.GetString(1528232225));
        this.sectorsComboBox.Items.Add(StringLookup.GetString(1528187594));
        this.sectorsComboBox.Items.Add(StringLookup.GetString(1528187602));
        this.sectorsComboBox.Items.Add(StringLookup.GetString(1528187610));
        if (this.sectorsComboBox.Items.Count > 0)
        {
            this.sectorsComboBox.SelectedIndex = 0;
        }
        // As in the other constructor, this fires TextChanged to set threshold.
        this.thresholdTextBox.Text = StringLookup.GetString(1528187594);
        base.Show();
    }

    /// <summary>
    /// Rebuilds the first box from whichever list its radio pair selects. In a radio group both
    /// buttons raise CheckedChanged, so this handler also runs when the secondary button is chosen,
    /// and it reads the current Checked states. Clearing the selection first keeps a stale
    /// SelectedItem from surviving the refill. The default is the first anemometer Media series,
    /// otherwise index 0.
    /// </summary>
    private void FirstPrimaryRadio_CheckedChanged(object sender, EventArgs e)
    {
        this.firstSeriesComboBox.SelectedIndex = -1;
        this.firstSeriesComboBox.Items.Clear();
        if (this.firstPrimaryRadio.Checked)
        {
            foreach (SeriesCopy series in this.primarySeriesList)
            {
                this.firstSeriesComboBox.Items.Add(series);
            }
        }
        else if (this.firstSecondaryRadio.Checked)
        {
            foreach (SeriesCopy series in this.secondarySeriesList)
            {
                this.firstSeriesComboBox.Items.Add(series);
            }
        }
        int num = 0;
        for (int i = 0; i < this.firstSeriesComboBox.Items.Count; i++)
        {
            if (((DatosEnColumna)((SeriesCopy)this.firstSeriesComboBox.Items[i]).CopiedSeries.Tag).TipoSensor == DatosEnColumna.SensorType.Anemometro && ((DatosEnColumna)((SeriesCopy)this.firstSeriesComboBox.Items[i]).CopiedSeries.Tag).TipoDato == DatosEnColumna.DataType.Media)
            {
                num = i;
                break;
            }
        }
        if (this.firstSeriesComboBox.Items.Count > 0)
        {
            this.firstSeriesComboBox.SelectedIndex = num;
        }
    }

    private void FirstSecondaryRadio_CheckedChanged(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Same rebuild for the second box, but the search starts at index 1. It picks the first
    /// anemometer Media series at or after that index. For example, [anemA, anemB] selects index 1,
    /// and a list with no match selects 0.
    /// </summary>
    private void SecondPrimaryRadio_CheckedChanged(object sender, EventArgs e)
    {
        this.secondSeriesComboBox.SelectedIndex = -1;
        this.secondSeriesComboBox.Items.Clear();
        if (this.secondPrimaryRadio.Checked)
        {
            foreach (SeriesCopy series in this.primarySeriesList)
            {
                this.secondSeriesComboBox.Items.Add(series);
            }
        }
        else if (this.secondSecondaryRadio.Checked)
        {
            foreach (SeriesCopy series in this.secondarySeriesList)
            {
                this.secondSeriesComboBox.Items.Add(series);
            }
        }
        int num = 0;
        int num2 = 0;
        for (int i = 1; i < this.secondSeriesComboBox.Items.Count; i++)
        {
            if (((DatosEnColumna)((SeriesCopy)this.secondSeriesComboBox.Items[i]).CopiedSeries.Tag).TipoSensor == DatosEnColumna.SensorType.Anemometro && ((DatosEnColumna)((SeriesCopy)this.secondSeriesComboBox.Items[i]).CopiedSeries.Tag).TipoDato == DatosEnColumna.DataType.Media)
            {
                num2++;
                if (num2 == 1)
                {
                    num = i;
                    break;
                }
            }
        }
        if (this.secondSeriesComboBox.Items.Count > 0)
        {
            this.secondSeriesComboBox.SelectedIndex = num;
        }
    }

    /// <summary>
    /// Refills the anemometer box with Media anemometer series from the chosen list and selects the
    /// first one, if any.
    /// </summary>
    private void AnemometerPrimaryRadio_CheckedChanged(object sender, EventArgs e)
    {
        this.anemometerComboBox.SelectedIndex = -1;
        this.anemometerComboBox.Items.Clear();
        if (this.anemometerPrimaryRadio.Checked)
        {
            foreach (SeriesCopy series in this.primarySeriesList)
            {
                if (((DatosEnColumna)series.CopiedSeries.Tag).TipoSensor == DatosEnColumna.SensorType.Anemometro && ((DatosEnColumna)series.CopiedSeries.Tag).TipoDato == DatosEnColumna.DataType.Media)
                {
                    this.anemometerComboBox.Items.Add(series);
                }
            }
        }
        else if (this.anemometerSecondaryRadio.Checked)
        {
            foreach (SeriesCopy series in this.secondarySeriesList)
            {
                if (((DatosEnColumna)series.CopiedSeries.Tag).TipoSensor == DatosEnColumna.SensorType.Anemometro && ((DatosEnColumna)series.CopiedSeries.Tag).TipoDato == DatosEnColumna.DataType.Media)
                {
                    this.anemometerComboBox.Items.Add(series);
                }
            }
        }
        if (this.anemometerComboBox.Items.Count > 0)
        {
            this.anemometerComboBox.SelectedIndex = 0;
        }
    }

    private void VaneSecondaryRadio_CheckedChanged(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// An empty sector item, or one that is not an integer, leaves sectorCount at 0. The comparison
    /// ChartForm constructor also receives the three compare texts.
    /// </summary>
    private void AcceptButton_Click(object sender, EventArgs e)
    {
        base.Close();
        this.firstSeries = (SeriesCopy)this.firstSeriesComboBox.SelectedItem;
        this.secondSeries = (SeriesCopy)this.secondSeriesComboBox.SelectedItem;
        this.anemometerSeries = (SeriesCopy)this.anemometerComboBox.SelectedItem;
        this.vaneSeries = (SeriesCopy)this.vaneComboBox.SelectedItem;
        int.TryParse(this.sectorsComboBox.SelectedItem.ToString(), out this.sectorCount);
        if (!this.compareMode)
        {
            new ChartForm(this.firstSeries, this.secondSeries, this.anemometerSeries, this.vaneSeries, this.threshold, this.firstText, this.secondText, this.thirdText, this.sectorCount, this.startDate, this.endDate);
            return;
        }
        new ChartForm(this.firstSeries, this.secondSeries, this.anemometerSeries, this.vaneSeries, this.threshold, this.firstText, this.secondText, this.thirdText, this.compareFirstText, this.compareSecondText, this.compareThirdText, this.sectorCount, this.startDate, this.endDate);
    }

    /// <summary>
    /// Disposes the designer container along with the form.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the layout: five stacked rows for the first series, second series, anemometer with
    /// threshold, vane with sectors, and buttons. It also wires the handlers. The threshold handler
    /// accepts only a parsable, non-negative double; anything else, including empty text, resets
    /// the box to the current threshold. For example, with threshold 5, typing "-2" restores "5".
    /// The vane primary lambda refills the vane box the same way the anemometer handler does.
    /// Cancel only closes the form. On Load, the captions are replaced with UiText values.
    /// </summary>
    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(ThresholdDialog));
        this.mainTableLayout = new TableLayoutPanel();
        this.firstSeriesPanel = new Panel();
        this.firstSeriesLayout = new TableLayoutPanel();
        this.firstSeriesComboBox = new ComboBox();
        this.firstSeriesLabel = new Label();
        this.firstSourcePanel = new Panel();
        this.firstSecondaryRadio = new RadioButton();
        this.firstPrimaryRadio = new RadioButton();
        this.secondSeriesPanel = new Panel();
        this.secondSeriesLayout = new TableLayoutPanel();
        this.secondSourcePanel = new Panel();
        this.secondSecondaryRadio = new RadioButton();
        this.secondPrimaryRadio = new RadioButton();
        this.secondSeriesComboBox = new ComboBox();
        this.secondSeriesLabel = new Label();
        this.anemometerPanel = new Panel();
        this.anemometerLayout = new TableLayoutPanel();
        this.anemometerLabel = new Label();
        this.anemometerSourcePanel = new Panel();
        this.anemometerSecondaryRadio = new RadioButton();
        this.anemometerPrimaryRadio = new RadioButton();
        this.thresholdLayout = new TableLayoutPanel();
        this.thresholdLabel = new Label();
        this.thresholdTextBox = new TextBox();
        this.anemometerComboBox = new ComboBox();
        this.vanePanel = new Panel();
        this.vaneLayout = new TableLayoutPanel();
        this.vaneSourcePanel = new Panel();
        this.vaneSecondaryRadio = new RadioButton();
        this.vanePrimaryRadio = new RadioButton();
        this.vaneLabel = new Label();
        this.sectorsLayout = new TableLayoutPanel();
        this.sectorsLabel = new Label();
        this.sectorsComboBox = new ComboBox();
        this.vaneComboBox = new ComboBox();
        this.buttonsLayout = new TableLayoutPanel();
        this.acceptButton = new Button();
        this.cancelButton = new Button();
        this.mainTableLayout.SuspendLayout();
        this.firstSeriesPanel.SuspendLayout();
        this.firstSeriesLayout.SuspendLayout();
        this.firstSourcePanel.SuspendLayout();
        this.secondSeriesPanel.SuspendLayout();
        this.secondSeriesLayout.SuspendLayout();
        this.secondSourcePanel.SuspendLayout();
        this.anemometerPanel.SuspendLayout();
        this.anemometerLayout.SuspendLayout();
        this.anemometerSourcePanel.SuspendLayout();
        this.thresholdLayout.SuspendLayout();
        this.vanePanel.SuspendLayout();
        this.vaneLayout.SuspendLayout();
        this.vaneSourcePanel.SuspendLayout();
        this.sectorsLayout.SuspendLayout();
        this.buttonsLayout.SuspendLayout();
        base.SuspendLayout();
        this.mainTableLayout.ColumnCount = 1;
        this.mainTableLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
        this.mainTableLayout.Controls.Add(this.firstSeriesPanel, 0, 0);
        this.mainTableLayout.Controls.Add(this.secondSeriesPanel, 0, 1);
        this.mainTableLayout.Controls.Add(this.anemometerPanel, 0, 2);
        this.mainTableLayout.Controls.Add(this.vanePanel, 0, 3);
        this.mainTableLayout.Controls.Add(this.buttonsLayout, 0, 4);
        this.mainTableLayout.Dock = DockStyle.Fill;
        this.mainTableLayout.Location = new Point(0, 0);
        this.mainTableLayout.Name = StringLookup.GetString(1528220830);
        this.mainTableLayout.RowCount = 5;
        this.mainTableLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 50.26738f));
        this.mainTableLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 49.73262f));
        this.mainTableLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 125f));
        this.mainTableLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 130f));
        this.mainTableLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 73f));
        this.mainTableLayout.Size = new Size(397, 515);
        this.mainTableLayout.TabIndex = 0;
        this.firstSeriesPanel.BorderStyle = BorderStyle.FixedSingle;
        this.firstSeriesPanel.Controls.Add(this.firstSeriesLayout);
        this.firstSeriesPanel.Dock = DockStyle.Fill;
        this.firstSeriesPanel.Location = new Point(3, 3);
        this.firstSeriesPanel.Name = StringLookup.GetString(1528206892);
        this.firstSeriesPanel.Size = new Size(391, 88);
        this.firstSeriesPanel.TabIndex = 13;
        this.firstSeriesLayout.ColumnCount = 1;
        this.firstSeriesLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
        this.firstSeriesLayout.Controls.Add(this.firstSeriesComboBox, 0, 2);
        this.firstSeriesLayout.Controls.Add(this.firstSeriesLabel, 0, 0);
        this.firstSeriesLayout.Controls.Add(this.firstSourcePanel, 0, 1);
        this.firstSeriesLayout.Dock = DockStyle.Fill;
        this.firstSeriesLayout.Location = new Point(0, 0);
        this.firstSeriesLayout.Name = StringLookup.GetString(1528206910);
        this.firstSeriesLayout.RowCount = 3;
        this.firstSeriesLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 13f));
        this.firstSeriesLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 38f));
        this.firstSeriesLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 22f));
        this.firstSeriesLayout.RowStyles.Add(new RowStyle());
        this.firstSeriesLayout.Size = new Size(389, 86);
        this.firstSeriesLayout.TabIndex = 0;
        this.firstSeriesComboBox.Dock = DockStyle.Fill;
        this.firstSeriesComboBox.FormattingEnabled = true;
        this.firstSeriesComboBox.Location = new Point(2, 53);
        this.firstSeriesComboBox.Margin = new Padding(2);
        this.firstSeriesComboBox.Name = StringLookup.GetString(1528206932);
        this.firstSeriesComboBox.Size = new Size(385, 21);
        this.firstSeriesComboBox.TabIndex = 12;
        this.firstSeriesLabel.AutoSize = true;
        this.firstSeriesLabel.Dock = DockStyle.Fill;
        this.firstSeriesLabel.Location = new Point(3, 0);
        this.firstSeriesLabel.Name = StringLookup.GetString(1528206974);
        this.firstSeriesLabel.Size = new Size(383, 13);
        this.firstSeriesLabel.TabIndex = 10;
        this.firstSeriesLabel.Text = StringLookup.GetString(1528207005);
        this.firstSeriesLabel.TextAlign = ContentAlignment.MiddleLeft;
        this.firstSourcePanel.Controls.Add(this.firstSecondaryRadio);
        this.firstSourcePanel.Controls.Add(this.firstPrimaryRadio);
        this.firstSourcePanel.Dock = DockStyle.Fill;
        this.firstSourcePanel.Location = new Point(0, 13);
        this.firstSourcePanel.Margin = new Padding(0);
        this.firstSourcePanel.Name = StringLookup.GetString(1528207025);
        this.firstSourcePanel.Size = new Size(389, 38);
        this.firstSourcePanel.TabIndex = 11;
        this.firstSecondaryRadio.AutoSize = true;
        this.firstSecondaryRadio.Location = new Point(24, 21);
        this.firstSecondaryRadio.Name = StringLookup.GetString(1528207043);
        this.firstSecondaryRadio.Size = new Size(135, 17);
        this.firstSecondaryRadio.TabIndex = 1;
        this.firstSecondaryRadio.TabStop = true;
        this.firstSecondaryRadio.Text = StringLookup.GetString(1528207069);
        this.firstSecondaryRadio.UseVisualStyleBackColor = true;
        this.firstSecondaryRadio.CheckedChanged += new EventHandler(this.FirstSecondaryRadio_CheckedChanged);
        this.firstPrimaryRadio.AutoSize = true;
        this.firstPrimaryRadio.Location = new Point(24, 0);
        this.firstPrimaryRadio.Name = StringLookup.GetString(1528207097);
        this.firstPrimaryRadio.Size = new Size(135, 17);
        this.firstPrimaryRadio.TabIndex = 0;
        this.firstPrimaryRadio.TabStop = true;
        this.firstPrimaryRadio.Text = StringLookup.GetString(1528207131);
        this.firstPrimaryRadio.UseVisualStyleBackColor = true;
        this.firstPrimaryRadio.CheckedChanged += new EventHandler(this.FirstPrimaryRadio_CheckedChanged);
        this.secondSeriesPanel.BorderStyle = BorderStyle.FixedSingle;
        this.secondSeriesPanel.Controls.Add(this.secondSeriesLayout);
        this.secondSeriesPanel.Dock = DockStyle.Fill;
        this.secondSeriesPanel.Location = new Point(3, 97);
        this.secondSeriesPanel.Name = StringLookup.GetString(1528207159);
        this.secondSeriesPanel.Size = new Size(391, 86);
        this.secondSeriesPanel.TabIndex = 15;
        this.secondSeriesLayout.ColumnCount = 1;
        this.secondSeriesLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
        this.secondSeriesLayout.Controls.Add(this.secondSourcePanel, 0, 1);
        this.secondSeriesLayout.Controls.Add(this.secondSeriesComboBox, 0, 2);
        this.secondSeriesLayout.Controls.Add(this.secondSeriesLabel, 0, 0);
        this.secondSeriesLayout.Dock = DockStyle.Fill;
        this.secondSeriesLayout.Location = new Point(0, 0);
        this.secondSeriesLayout.Name = StringLookup.GetString(1528207169);
        this.secondSeriesLayout.RowCount = 3;
        this.secondSeriesLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 13f));
        this.secondSeriesLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 38f));
        this.secondSeriesLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 22f));
        this.secondSeriesLayout.RowStyles.Add(new RowStyle());
        this.secondSeriesLayout.Size = new Size(389, 84);
        this.secondSeriesLayout.TabIndex = 0;
        this.secondSourcePanel.Controls.Add(this.secondSecondaryRadio);
        this.secondSourcePanel.Controls.Add(this.secondPrimaryRadio);
        this.secondSourcePanel.Dock = DockStyle.Fill;
        this.secondSourcePanel.Location = new Point(1, 14);
        this.secondSourcePanel.Margin = new Padding(1);
        this.secondSourcePanel.Name = StringLookup.GetString(1528207199);
        this.secondSourcePanel.Size = new Size(387, 36);
        this.secondSourcePanel.TabIndex = 11;
        this.secondSecondaryRadio.AutoSize = true;
        this.secondSecondaryRadio.Location = new Point(25, 19);
        this.secondSecondaryRadio.Name = StringLookup.GetString(1528207209);
        this.secondSecondaryRadio.Size = new Size(135, 17);
        this.secondSecondaryRadio.TabIndex = 1;
        this.secondSecondaryRadio.TabStop = true;
        this.secondSecondaryRadio.Text = StringLookup.GetString(1528207069);
        this.secondSecondaryRadio.UseVisualStyleBackColor = true;
        this.secondSecondaryRadio.CheckedChanged += new EventHandler(delegate (object sender, EventArgs e)
        {
        });
        this.secondPrimaryRadio.AutoSize = true;
        this.secondPrimaryRadio.Location = new Point(25, 0);
        this.secondPrimaryRadio.Name = StringLookup.GetString(1528207243);
        this.secondPrimaryRadio.Size = new Size(135, 17);
        this.secondPrimaryRadio.TabIndex = 0;
        this.secondPrimaryRadio.TabStop = true;
        this.secondPrimaryRadio.Text = StringLookup.GetString(1528207131);
        this.secondPrimaryRadio.UseVisualStyleBackColor = true;
        this.secondPrimaryRadio.CheckedChanged += new EventHandler(this.SecondPrimaryRadio_CheckedChanged);
        this.secondSeriesComboBox.Dock = DockStyle.Fill;
        this.secondSeriesComboBox.FormattingEnabled = true;
        this.secondSeriesComboBox.Location = new Point(2, 53);
        this.secondSeriesComboBox.Margin = new Padding(2);
        this.secondSeriesComboBox.Name = StringLookup.GetString(1528207269);
        this.secondSeriesComboBox.Size = new Size(385, 21);
        this.secondSeriesComboBox.TabIndex = 3;
        this.secondSeriesLabel.AutoSize = true;
        this.secondSeriesLabel.Dock = DockStyle.Fill;
        this.secondSeriesLabel.Location = new Point(3, 0);
        this.secondSeriesLabel.Name = StringLookup.GetString(1528207311);
        this.secondSeriesLabel.Size = new Size(383, 13);
        this.secondSeriesLabel.TabIndex = 9;
        this.secondSeriesLabel.Text = StringLookup.GetString(1528207346);
        this.secondSeriesLabel.TextAlign = ContentAlignment.MiddleLeft;
        this.anemometerPanel.BorderStyle = BorderStyle.FixedSingle;
        this.anemometerPanel.Controls.Add(this.anemometerLayout);
        this.anemometerPanel.Dock = DockStyle.Fill;
        this.anemometerPanel.Location = new Point(3, 189);
        this.anemometerPanel.Name = StringLookup.GetString(1528205318);
        this.anemometerPanel.Size = new Size(391, 119);
        this.anemometerPanel.TabIndex = 16;
        this.anemometerLayout.ColumnCount = 1;
        this.anemometerLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
        this.anemometerLayout.Controls.Add(this.anemometerLabel, 0, 1);
        this.anemometerLayout.Controls.Add(this.anemometerSourcePanel, 0, 2);
        this.anemometerLayout.Controls.Add(this.thresholdLayout, 0, 0);
        this.anemometerLayout.Controls.Add(this.anemometerComboBox, 0, 3);
        this.anemometerLayout.Dock = DockStyle.Fill;
        this.anemometerLayout.Location = new Point(0, 0);
        this.anemometerLayout.Name = StringLookup.GetString(1528205328);
        this.anemometerLayout.RowCount = 4;
        this.anemometerLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
        this.anemometerLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 13f));
        this.anemometerLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 38f));
        this.anemometerLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 28f));
        this.anemometerLayout.Size = new Size(389, 117);
        this.anemometerLayout.TabIndex = 14;
        this.anemometerLabel.AutoSize = true;
        this.anemometerLabel.Dock = DockStyle.Fill;
        this.anemometerLabel.Location = new Point(3, 30);
        this.anemometerLabel.Name = StringLookup.GetString(1528205358);
        this.anemometerLabel.Size = new Size(383, 13);
        this.anemometerLabel.TabIndex = 15;
        this.anemometerLabel.Text = StringLookup.GetString(1528205396);
        this.anemometerLabel.TextAlign = ContentAlignment.MiddleLeft;
        this.anemometerSourcePanel.Controls.Add(this.anemometerSecondaryRadio);
        this.anemometerSourcePanel.Controls.Add(this.anemometerPrimaryRadio);
        this.anemometerSourcePanel.Dock = DockStyle.Fill;
        this.anemometerSourcePanel.Location = new Point(1, 44);
        this.anemometerSourcePanel.Margin = new Padding(1);
        this.anemometerSourcePanel.Name = StringLookup.GetString(1528205427);
        this.anemometerSourcePanel.Size = new Size(387, 36);
        this.anemometerSourcePanel.TabIndex = 12;
        this.anemometerSecondaryRadio.AutoSize = true;
        this.anemometerSecondaryRadio.Location = new Point(25, 19);
        this.anemometerSecondaryRadio.Name = StringLookup.GetString(1528205437);
        this.anemometerSecondaryRadio.Size = new Size(135, 17);
        this.anemometerSecondaryRadio.TabIndex = 1;
        this.anemometerSecondaryRadio.TabStop = true;
        this.anemometerSecondaryRadio.Text = StringLookup.GetString(1528207069);
        this.anemometerSecondaryRadio.UseVisualStyleBackColor = true;
        this.anemometerSecondaryRadio.CheckedChanged += new EventHandler(delegate (object sender, EventArgs e)
        {
        });
        this.anemometerPrimaryRadio.AutoSize = true;
        this.anemometerPrimaryRadio.Location = new Point(25, -1);
        this.anemometerPrimaryRadio.Name = StringLookup.GetString(1528205475);
        this.anemometerPrimaryRadio.Size = new Size(135, 17);
        this.anemometerPrimaryRadio.TabIndex = 0;
        this.anemometerPrimaryRadio.TabStop = true;
        this.anemometerPrimaryRadio.Text = StringLookup.GetString(1528207131);
        this.anemometerPrimaryRadio.UseVisualStyleBackColor = true;
        this.anemometerPrimaryRadio.CheckedChanged += new EventHandler(this.AnemometerPrimaryRadio_CheckedChanged);
        this.thresholdLayout.ColumnCount = 2;
        this.thresholdLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 28.27764f));
        this.thresholdLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 71.72237f));
        this.thresholdLayout.Controls.Add(this.thresholdLabel, 0, 0);
        this.thresholdLayout.Controls.Add(this.thresholdTextBox, 1, 0);
        this.thresholdLayout.Dock = DockStyle.Fill;
        this.thresholdLayout.Location = new Point(3, 3);
        this.thresholdLayout.Name = StringLookup.GetString(1528205505);
        this.thresholdLayout.RowCount = 1;
        this.thresholdLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
        this.thresholdLayout.Size = new Size(383, 24);
        this.thresholdLayout.TabIndex = 10;
        this.thresholdLabel.AutoSize = true;
        this.thresholdLabel.Dock = DockStyle.Fill;
        this.thresholdLabel.Location = new Point(0, 0);
        this.thresholdLabel.Margin = new Padding(0, 0, 3, 0);
        this.thresholdLabel.Name = StringLookup.GetString(1528205534);
        this.thresholdLabel.Size = new Size(105, 24);
        this.thresholdLabel.TabIndex = 0;
        this.thresholdLabel.Text = StringLookup.GetString(1528205567);
        this.thresholdLabel.TextAlign = ContentAlignment.MiddleLeft;
        this.thresholdTextBox.Location = new Point(111, 3);
        this.thresholdTextBox.Name = StringLookup.GetString(1528205583);
        this.thresholdTextBox.Size = new Size(41, 20);
        this.thresholdTextBox.TabIndex = 1;
        this.thresholdTextBox.TextChanged += new EventHandler(delegate (object sender, EventArgs e)
        {
            double num;
            if (double.TryParse(this.thresholdTextBox.Text, out num) && num >= 0.0)
            {
                this.threshold = num;
                return;
            }
            this.thresholdTextBox.Text = this.threshold.ToString();
        });
        this.anemometerComboBox.Dock = DockStyle.Fill;
        this.anemometerComboBox.FormattingEnabled = true;
        this.anemometerComboBox.Location = new Point(2, 83);
        this.anemometerComboBox.Margin = new Padding(2);
        this.anemometerComboBox.Name = StringLookup.GetString(1528205618);
        this.anemometerComboBox.Size = new Size(385, 21);
        this.anemometerComboBox.TabIndex = 11;
        this.vanePanel.BorderStyle = BorderStyle.FixedSingle;
        this.vanePanel.Controls.Add(this.vaneLayout);
        this.vanePanel.Dock = DockStyle.Fill;
        this.vanePanel.Location = new Point(3, 314);
        this.vanePanel.Name = StringLookup.GetString(1528211180);
        this.vanePanel.Size = new Size(391, 124);
        this.vanePanel.TabIndex = 17;
        this.vaneLayout.ColumnCount = 1;
        this.vaneLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
        this.vaneLayout.Controls.Add(this.vaneSourcePanel, 0, 1);
        this.vaneLayout.Controls.Add(this.vaneLabel, 0, 0);
        this.vaneLayout.Controls.Add(this.sectorsLayout, 0, 3);
        this.vaneLayout.Controls.Add(this.vaneComboBox, 0, 2);
        this.vaneLayout.Dock = DockStyle.Fill;
        this.vaneLayout.Location = new Point(0, 0);
        this.vaneLayout.Name = StringLookup.GetString(1528220854);
        this.vaneLayout.RowCount = 4;
        this.vaneLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 35f));
        this.vaneLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 65f));
        this.vaneLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 28f));
        this.vaneLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 31f));
        this.vaneLayout.Size = new Size(389, 122);
        this.vaneLayout.TabIndex = 0;
        this.vaneSourcePanel.Controls.Add(this.vaneSecondaryRadio);
        this.vaneSourcePanel.Controls.Add(this.vanePrimaryRadio);
        this.vaneSourcePanel.Dock = DockStyle.Fill;
        this.vaneSourcePanel.Location = new Point(1, 23);
        this.vaneSourcePanel.Margin = new Padding(1);
        this.vaneSourcePanel.Name = StringLookup.GetString(1528228708);
        this.vaneSourcePanel.Size = new Size(387, 38);
        this.vaneSourcePanel.TabIndex = 13;
        this.vaneSecondaryRadio.AutoSize = true;
        this.vaneSecondaryRadio.Location = new Point(25, 19);
        this.vaneSecondaryRadio.Name = StringLookup.GetString(1528187618);
        this.vaneSecondaryRadio.Size = new Size(135, 17);
        this.vaneSecondaryRadio.TabIndex = 1;
        this.vaneSecondaryRadio.TabStop = true;
        this.vaneSecondaryRadio.Text = StringLookup.GetString(1528207069);
        this.vaneSecondaryRadio.UseVisualStyleBackColor = true;
        this.vaneSecondaryRadio.CheckedChanged += new EventHandler(this.VaneSecondaryRadio_CheckedChanged);
        this.vanePrimaryRadio.AutoSize = true;
        this.vanePrimaryRadio.Location = new Point(25, -1);
        this.vanePrimaryRadio.Name = StringLookup.GetString(1528187655);
        this.vanePrimaryRadio.Size = new Size(135, 17);
        this.vanePrimaryRadio.TabIndex = 0;
        this.vanePrimaryRadio.TabStop = true;
        this.vanePrimaryRadio.Text = StringLookup.GetString(1528207131);
        this.vanePrimaryRadio.UseVisualStyleBackColor = true;
        this.vanePrimaryRadio.CheckedChanged += new EventHandler(delegate (object sender, EventArgs e)
        {
            this.vaneComboBox.SelectedIndex = -1;
            this.vaneComboBox.Items.Clear();
            if (this.vanePrimaryRadio.Checked)
            {
                foreach (SeriesCopy series in this.primarySeriesList)
                {
                    if (((DatosEnColumna)series.CopiedSeries.Tag).TipoSensor == DatosEnColumna.SensorType.Veleta && ((DatosEnColumna)series.CopiedSeries.Tag).TipoDato == DatosEnColumna.DataType.Media)
                    {
                        this.vaneComboBox.Items.Add(series);
                    }
                }
            }
            else if (this.vaneSecondaryRadio.Checked)
            {
                foreach (SeriesCopy series in this.secondarySeriesList)
                {
                    if (((DatosEnColumna)series.CopiedSeries.Tag).TipoSensor == DatosEnColumna.SensorType.Veleta && ((DatosEnColumna)series.CopiedSeries.Tag).TipoDato == DatosEnColumna.DataType.Media)
                    {
                        this.vaneComboBox.Items.Add(series);
                    }
                }
            }
            if (this.vaneComboBox.Items.Count > 0)
            {
                this.vaneComboBox.SelectedIndex = 0;
            }
        });
        this.vaneLabel.Anchor = AnchorStyles.Left;
        this.vaneLabel.AutoSize = true;
        this.vaneLabel.Location = new Point(3, 4);
        this.vaneLabel.Name = StringLookup.GetString(1528205664);
        this.vaneLabel.Size = new Size(63, 13);
        this.vaneLabel.TabIndex = 0;
        this.vaneLabel.Text = StringLookup.GetString(1528187688);
        this.sectorsLayout.ColumnCount = 2;
        this.sectorsLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 29.97199f));
        this.sectorsLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 70.02801f));
        this.sectorsLayout.Controls.Add(this.sectorsLabel, 0, 0);
        this.sectorsLayout.Controls.Add(this.sectorsComboBox, 1, 0);
        this.sectorsLayout.Dock = DockStyle.Fill;
        this.sectorsLayout.Location = new Point(3, 93);
        this.sectorsLayout.Name = StringLookup.GetString(1528220936);
        this.sectorsLayout.RowCount = 1;
        this.sectorsLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
        this.sectorsLayout.Size = new Size(383, 26);
        this.sectorsLayout.TabIndex = 14;
        this.sectorsLabel.AutoSize = true;
        this.sectorsLabel.Dock = DockStyle.Fill;
        this.sectorsLabel.Location = new Point(0, 0);
        this.sectorsLabel.Margin = new Padding(0, 0, 3, 0);
        this.sectorsLabel.Name = StringLookup.GetString(1528187708);
        this.sectorsLabel.Size = new Size(111, 26);
        this.sectorsLabel.TabIndex = 0;
        this.sectorsLabel.Text = StringLookup.GetString(1528187744);
        this.sectorsLabel.TextAlign = ContentAlignment.MiddleLeft;
        this.sectorsComboBox.FormattingEnabled = true;
        this.sectorsComboBox.Location = new Point(117, 3);
        this.sectorsComboBox.Name = StringLookup.GetString(1528187764);
        this.sectorsComboBox.Size = new Size(63, 21);
        this.sectorsComboBox.TabIndex = 1;
        this.vaneComboBox.Dock = DockStyle.Fill;
        this.vaneComboBox.FormattingEnabled = true;
        this.vaneComboBox.Location = new Point(3, 65);
        this.vaneComboBox.Name = StringLookup.GetString(1528187807);
        this.vaneComboBox.Size = new Size(383, 21);
        this.vaneComboBox.TabIndex = 15;
        this.buttonsLayout.ColumnCount = 2;
        this.buttonsLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
        this.buttonsLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
        this.buttonsLayout.Controls.Add(this.acceptButton, 0, 0);
        this.buttonsLayout.Controls.Add(this.cancelButton, 1, 0);
        this.buttonsLayout.Dock = DockStyle.Fill;
        this.buttonsLayout.Location = new Point(3, 444);
        this.buttonsLayout.Name = StringLookup.GetString(1528189564);
        this.buttonsLayout.RowCount = 1;
        this.buttonsLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
        this.buttonsLayout.Size = new Size(391, 68);
        this.buttonsLayout.TabIndex = 18;
        this.acceptButton.Anchor = AnchorStyles.None;
        this.acceptButton.Location = new Point(60, 22);
        this.acceptButton.Name = StringLookup.GetString(1528187834);
        this.acceptButton.Size = new Size(75, 23);
        this.acceptButton.TabIndex = 0;
        this.acceptButton.Text = StringLookup.GetString(1528225001);
        this.acceptButton.UseVisualStyleBackColor = true;
        this.acceptButton.Click += new EventHandler(this.AcceptButton_Click);
        this.cancelButton.Anchor = AnchorStyles.None;
        this.cancelButton.Location = new Point(255, 22);
        this.cancelButton.Name = StringLookup.GetString(1528187857);
        this.cancelButton.Size = new Size(75, 23);
        this.cancelButton.TabIndex = 1;
        this.cancelButton.Text = StringLookup.GetString(1528222009);
        this.cancelButton.UseVisualStyleBackColor = true;
        this.cancelButton.Click += new EventHandler(delegate (object sender, EventArgs e)
        {
            base.Close();
        });
        base.ClientSize = new Size(397, 515);
        base.Controls.Add(this.mainTableLayout);
        base.Icon = (Icon)resources.GetObject(StringLookup.GetString(1528222180));
        base.MaximizeBox = false;
        base.MinimizeBox = false;
        this.Name = StringLookup.GetString(1528187888);
        this.Text = StringLookup.GetString(1528185865);
        base.Load += new EventHandler(delegate (object sender, EventArgs e)
        {
            this.Text = UiText.dao;
            this.firstSeriesLabel.Text = UiText.ckw;
            this.secondSeriesLabel.Text = UiText.clb;
            this.thresholdLabel.Text = UiText.clc;
            this.anemometerLabel.Text = UiText.clc;
            this.vaneLabel.Text = UiText.clg;
            this.sectorsLabel.Text = UiText.ciy;
            this.cancelButton.Text = UiText.cvb;
            this.acceptButton.Text = UiText.cuk;
            this.firstPrimaryRadio.Text = UiText.cky;
            this.firstSecondaryRadio.Text = UiText.ckx;
            this.secondPrimaryRadio.Text = UiText.cla;
            this.secondSecondaryRadio.Text = UiText.ckz;
            this.anemometerPrimaryRadio.Text = UiText.cle;
            this.anemometerSecondaryRadio.Text = UiText.cld;
            this.vanePrimaryRadio.Text = UiText.cle;
            this.vaneSecondaryRadio.Text = UiText.cld;
        });
        this.mainTableLayout.ResumeLayout(false);
        this.firstSeriesPanel.ResumeLayout(false);
        this.firstSeriesLayout.ResumeLayout(false);
        this.firstSeriesLayout.PerformLayout();
        this.firstSourcePanel.ResumeLayout(false);
        this.firstSourcePanel.PerformLayout();
        this.secondSeriesPanel.ResumeLayout(false);
        this.secondSeriesLayout.ResumeLayout(false);
        this.secondSeriesLayout.PerformLayout();
        this.secondSourcePanel.ResumeLayout(false);
        this.secondSourcePanel.PerformLayout();
        this.anemometerPanel.ResumeLayout(false);
        this.anemometerLayout.ResumeLayout(false);
        this.anemometerLayout.PerformLayout();
        this.anemometerSourcePanel.ResumeLayout(false);
        this.anemometerSourcePanel.PerformLayout();
        this.thresholdLayout.ResumeLayout(false);
        this.thresholdLayout.PerformLayout();
        this.vanePanel.ResumeLayout(false);
        this.vaneLayout.ResumeLayout(false);
        this.vaneLayout.PerformLayout();
        this.vaneSourcePanel.ResumeLayout(false);
        this.vaneSourcePanel.PerformLayout();
        this.sectorsLayout.ResumeLayout(false);
        this.sectorsLayout.PerformLayout();
        this.buttonsLayout.ResumeLayout(false);
        base.ResumeLayout(false);
    }
}
