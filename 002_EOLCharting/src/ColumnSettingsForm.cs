/*
 * Shows a dialog that sets limits for one or two chart sides and then builds a ChartForm from the
 * result. Each side has ten rows, and each row has a checkbox, a description label and a numeric
 * limit box. A constructor copies the incoming limits and flags into per-side arrays. It fills
 * each side's filter combo with the PP/Y series, shows the form, and relabels rows from the
 * series' user descriptions. While the form is open, the checkbox and text-box handlers keep those
 * arrays in step with the controls and refuse text that does not parse. OK passes the arrays,
 * series, time range, captions and chosen divisions to ChartForm and closes; Cancel only closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using EOLManagerLibrary;
using System.ComponentModel;
/// <summary>
/// Each constructor calls Show on the form itself, so a caller only constructs it and does not call
/// Show separately.
/// </summary>
public sealed class ColumnSettingsForm : Form
{
    /// <summary>
    /// Left-side captions; they are kept only to be passed unchanged to ChartForm when OK is
    /// pressed.
    /// </summary>
    private string leftCaption1;
    private string leftCaption2;
    private string leftCaption3;
    /// <summary>
    /// Right-side captions; only the two-sided constructor sets them, and only the two-sided
    /// ChartForm call reads them.
    /// </summary>
    private string rightCaption1;
    private string rightCaption2;
    private string rightCaption3;
    private double chartValue;
    /// <summary>
    /// The time range is stored by both constructors and passed to ChartForm unchanged.
    /// </summary>
    private DateTime startTime;
    private DateTime endTime;
    /// <summary>
    /// Selects which ChartForm overload OkButton_Click calls. Only the two-sided constructor
    /// assigns it, so a form built with the one-sided constructor always takes the left-only
    /// branch.
    /// </summary>
    private bool hasRightSeries;
    /// <summary>
    /// Series for the left side. UpdateLeftDescriptions scans all of them to relabel rows, while
    /// the filter combo receives only the PP/Y subset.
    /// </summary>
    private List<SeriesCopy> leftSeries;
    /// <summary>
    /// Stays null after the one-sided constructor, which is why UpdateRightDescriptions is called
    /// only from the two-sided one.
    /// </summary>
    private List<SeriesCopy> rightSeries;
    private int firstSetting;
    private int secondSetting;
    private IContainer components;
    private TableLayoutPanel mainTablePanel;
    private Panel leftPanel;
    private TableLayoutPanel leftTablePanel;
    private Label leftGroupLabel;
    private TableLayoutPanel leftColumnsTablePanel;
    private Label leftNameLabel0;
    private Label leftNameLabel1;
    private Label leftNameLabel2;
    private Label leftNameLabel3;
    private Label leftNameLabel4;
    private Label leftNameLabel5;
    private Label leftNameLabel6;
    private Label leftNameLabel7;
    private Label leftNameLabel8;
    private TextBox leftLimitTextBox0;
    private Label leftNameLabel9;
    private TextBox leftLimitTextBox1;
    private TextBox leftLimitTextBox2;
    private TextBox leftLimitTextBox3;
    private TextBox leftLimitTextBox4;
    private TextBox leftLimitTextBox5;
    private TextBox leftLimitTextBox6;
    private TextBox leftLimitTextBox7;
    private TextBox leftLimitTextBox8;
    private TextBox leftLimitTextBox9;
    private Label leftDescriptionHeaderLabel;
    private Label leftLimitHeaderLabel;
    private CheckBox leftLimitCheckBox0;
    private CheckBox leftLimitCheckBox1;
    private CheckBox leftLimitCheckBox2;
    private CheckBox leftLimitCheckBox3;
    private CheckBox leftLimitCheckBox4;
    private CheckBox leftLimitCheckBox5;
    private CheckBox leftLimitCheckBox6;
    private CheckBox leftLimitCheckBox7;
    private CheckBox leftLimitCheckBox8;
    private CheckBox leftLimitCheckBox9;
    private TableLayoutPanel xAxisTextTablePanel;
    private Label xAxisTextLabel;
    private TextBox xAxisTextBox;
    private TableLayoutPanel maxDivisionsTablePanel;
    private Label maxDivisionsLabel;
    private ComboBox maxDivisionsComboBox;
    private TableLayoutPanel okCancelTablePanel;
    private Button okButton;
    private Button cancelButton;
    private Panel rightPanel;
    private TableLayoutPanel rightTablePanel;
    private Label rightGroupLabel;
    private TableLayoutPanel rightColumnsTablePanel;
    private Label rightNameLabel0;
    private Label rightNameLabel1;
    private Label rightNameLabel2;
    private Label rightNameLabel3;
    private Label rightNameLabel4;
    private Label rightNameLabel5;
    private Label rightNameLabel6;
    private Label rightNameLabel7;
    private Label rightNameLabel8;
    private TextBox rightLimitTextBox0;
    private Label rightNameLabel9;
    private TextBox rightLimitTextBox1;
    private TextBox rightLimitTextBox2;
    private TextBox rightLimitTextBox3;
    private TextBox rightLimitTextBox4;
    private TextBox rightLimitTextBox5;
    private TextBox rightLimitTextBox6;
    private TextBox rightLimitTextBox7;
    private TextBox rightLimitTextBox8;
    private TextBox rightLimitTextBox9;
    private Label rightDescriptionHeaderLabel;
    private Label rightLimitHeaderLabel;
    private CheckBox rightLimitCheckBox0;
    private CheckBox rightLimitCheckBox1;
    private CheckBox rightLimitCheckBox2;
    private CheckBox rightLimitCheckBox3;
    private CheckBox rightLimitCheckBox4;
    private CheckBox rightLimitCheckBox5;
    private CheckBox rightLimitCheckBox6;
    private CheckBox rightLimitCheckBox7;
    private CheckBox rightLimitCheckBox8;
    private CheckBox rightLimitCheckBox9;
    private TableLayoutPanel leftDataFilterTablePanel;
    private Label leftDataFilterLabel;
    private ComboBox leftDataFilterComboBox;
    private TableLayoutPanel rightDataFilterTablePanel;
    private Label rightDataFilterLabel;
    private ComboBox rightDataFilterComboBox;
    /// <summary>
    /// Per-row state for the left side: index i belongs to leftLimitCheckBoxi, leftNameLabeli and
    /// leftLimitTextBoxi. The arrays hold exactly ten entries, so the constructors read indexes 0
    /// to 9 and need incoming arrays of at least that length.
    /// </summary>
    private double[] leftLimits = new double[10];
    /// <summary>
    /// The enabled flag is kept apart from the value, so a disabled row keeps its last limit.
    /// ChartForm receives both arrays.
    /// </summary>
    private bool[] leftLimitEnabled = new bool[10];
    /// <summary>
    /// Right-side counterparts; the one-sided constructor leaves them at 0 and false.
    /// </summary>
    private double[] rightLimits = new double[10];
    private bool[] rightLimitEnabled =new bool[10];
    /// <summary>
    /// One-sided setup. limits and limitEnabled need at least ten elements each. Every series'
    /// CopiedSeries.Tag must be a DatosEnColumna, or the casts below throw.
    /// </summary>
    public ColumnSettingsForm(List<SeriesCopy> leftSeriesList, bool rightSideEnabled, string caption1, string caption2, string caption3, DateTime start, DateTime end, bool[] limitEnabled, double[] limits)
    {
        // Must come first: every control field is null until InitializeComponent creates it, and
        // the assignments that follow rely on the handlers it attaches.
        this.InitializeComponent();
        // In this constructor the flag only greys out the right panel; it is not stored in
        // hasRightSeries.
        if (!rightSideEnabled)
        {
            rightPanel.Enabled = false;
        }
        startTime = start;
        endTime = end;
        leftCaption1 = caption1;
        leftCaption2 = caption2;
        leftCaption3 = caption3;
        // Keeps the caller's list itself, not a copy, so UpdateLeftDescriptions and ChartForm work
        // on the same SeriesCopy objects.
        leftSeries = leftSeriesList;
        // Only series tagged SensorType.PP and DataType.Y become filter candidates. The combo
        // holds the SeriesCopy objects themselves, which OkButton_Click casts back from
        // SelectedItem.
        foreach (SeriesCopy current in leftSeriesList)
        {
            if (((DatosEnColumna)current.CopiedSeries.Tag).TipoSensor == DatosEnColumna.SensorType.PP && ((DatosEnColumna)current.CopiedSeries.Tag).TipoDato == DatosEnColumna.DataType.Y)
            {
                this.leftDataFilterComboBox.Items.Add(current);
            }
        }
        // Each assignment that turns a box from unchecked to checked raises
        // LeftLimitCheckBox_CheckedChanged. That handler rewrites the flags and enabled state of
        // all ten rows from the boxes set so far. Assigning false to a box that is already
        // unchecked raises nothing.
        this.leftLimitCheckBox0.Checked = limitEnabled[0];
        this.leftLimitCheckBox1.Checked = limitEnabled[1];
        this.leftLimitCheckBox2.Checked = limitEnabled[2];
        this.leftLimitCheckBox3.Checked = limitEnabled[3];
        this.leftLimitCheckBox4.Checked = limitEnabled[4];
        this.leftLimitCheckBox5.Checked = limitEnabled[5];
        this.leftLimitCheckBox6.Checked = limitEnabled[6];
        this.leftLimitCheckBox7.Checked = limitEnabled[7];
        this.leftLimitCheckBox8.Checked = limitEnabled[8];
        this.leftLimitCheckBox9.Checked = limitEnabled[9];
        // Setting Text raises that box's TextChanged handler, which parses the string back and
        // stores it in leftLimits. The loop below then overwrites the array with the argument
        // values directly, so leftLimits ends up holding the passed doubles rather than their
        // parsed text.
        this.leftLimitTextBox0.Text = limits[0].ToString();
        this.leftLimitTextBox1.Text = limits[1].ToString();
        this.leftLimitTextBox2.Text = limits[2].ToString();
        this.leftLimitTextBox3.Text = limits[3].ToString();
        this.leftLimitTextBox4.Text = limits[4].ToString();
        this.leftLimitTextBox5.Text = limits[5].ToString();
        this.leftLimitTextBox6.Text = limits[6].ToString();
        this.leftLimitTextBox7.Text = limits[7].ToString();
        this.leftLimitTextBox8.Text = limits[8].ToString();
        this.leftLimitTextBox9.Text = limits[9].ToString();
        // Copies element by element instead of keeping the caller's arrays, so edits made in this
        // form never write into limits or limitEnabled.
        for (int i = 0; i < 10; i++)
        {
            this.leftLimits[i] = limits[i];
            this.leftLimitEnabled[i] = limitEnabled[i];
        }
        // These blocks are needed for rows whose flag is false. If every incoming flag is false,
        // no CheckedChanged event fires, and without them the labels and text boxes would stay
        // enabled. Example: with limitEnabled all false, every checkbox stays unchanged, and only
        // these blocks grey out the ten rows.
        if (!this.leftLimitEnabled[0])
        {
            this.leftLimitCheckBox0.Checked = false;
            this.leftNameLabel0.Enabled = false;
            this.leftLimitTextBox0.Enabled = false;
        }
        if (!this.leftLimitEnabled[1])
        {
            this.leftLimitCheckBox1.Checked = false;
            this.leftNameLabel1.Enabled = false;
            this.leftLimitTextBox1.Enabled = false;
        }
        if (!this.leftLimitEnabled[2])
        {
            this.leftLimitCheckBox2.Checked = false;
            this.leftNameLabel2.Enabled = false;
            this.leftLimitTextBox2.Enabled = false;
        }
        if (!this.leftLimitEnabled[3])
        {
            this.leftLimitCheckBox3.Checked = false;
            this.leftNameLabel3.Enabled = false;
            this.leftLimitTextBox3.Enabled = false;
        }
        if (!this.leftLimitEnabled[4])
        {
            this.leftLimitCheckBox4.Checked = false;
            this.leftNameLabel4.Enabled = false;
            this.leftLimitTextBox4.Enabled = false;
        }
        if (!this.leftLimitEnabled[5])
        {
            this.leftLimitCheckBox5.Checked = false;
            this.leftNameLabel5.Enabled = false;
            this.leftLimitTextBox5.Enabled = false;
        }
        if (!this.leftLimitEnabled[6])
        {
            this.leftLimitCheckBox6.Checked = false;
            this.leftNameLabel6.Enabled = false;
            this.leftLimitTextBox6.Enabled = false;
        }
        if (!this.leftLimitEnabled[7])
        {
            this.leftLimitCheckBox7.Checked = false;
            this.leftNameLabel7.Enabled = false;
            this.leftLimitTextBox7.Enabled = false;
        }
        if (!this.leftLimitEnabled[8])
        {
            this.leftLimitCheckBox8.Checked = false;
            this.leftNameLabel8.Enabled = false;
            this.leftLimitTextBox8.Enabled = false;
        }
        if (!this.leftLimitEnabled[9])
        {
            this.leftLimitCheckBox9.Checked = false;
            this.leftNameLabel9.Enabled = false;
            this.leftLimitTextBox9.Enabled = false;
        }
        this.xAxisTextBox.Text = StringLookup.GetString(1528187594);
        // The divisions combo gets exactly two items. OkButton_Click parses the chosen text as
        // an integer, so both items must be integer strings.
        this.maxDivisionsComboBox.Items.Add(StringLookup.GetString(1528232225));
        this.maxDivisionsComboBox.Items.Add(StringLookup.GetString(1528187594));
        // Setting SelectedIndex to 0 on an empty combo would throw ArgumentOutOfRangeException, so
        // the first filter series is selected only when one exists. Otherwise SelectedItem stays
        // null and OK passes null as the filter series.
        bool flag = this.leftDataFilterComboBox.Items.Count > 0;
        if (flag)
        {
            this.leftDataFilterComboBox.SelectedIndex = 0;
        }
        // Preselects the first divisions entry, so the combo's Text holds a parsable integer even
        // if the user never touches it.
        this.maxDivisionsComboBox.SelectedIndex = 0;
        // Show raises Load, whose handler resets every name label to its UiText default.
        // UpdateLeftDescriptions must therefore run after Show, or the series descriptions it
        // writes would be overwritten.
        base.Show();
        this.UpdateLeftDescriptions();
    }
    /// <summary>
    /// Two-sided setup: the same steps as the one-sided constructor, applied to both sides. Here
    /// rightSideEnabled is stored in hasRightSeries to pick the ChartForm overload, and the right
    /// panel stays enabled. rightSeriesList must be non-null, and both right arrays need at least
    /// ten elements.
    /// </summary>
    public ColumnSettingsForm(List<SeriesCopy> leftSeriesList, bool rightSideEnabled, string caption1, string caption2, string caption3, DateTime start, DateTime end, bool[] limitEnabled, double[] limits, List<SeriesCopy> rightSeriesList, string rightText1, string rightText2, string rightText3, bool[] rightEnabledValues, double[] rightLimitValues)
    {
        this.InitializeComponent();
        this.startTime = start;
        this.endTime = end;
        this.leftCaption1 = caption1;
        this.leftCaption2 = caption2;
        this.leftCaption3 = caption3;
        this.rightCaption1 = rightText1;
        this.rightCaption2 = rightText2;
        this.rightCaption3 = rightText3;
        this.leftSeries = leftSeriesList;
        this.rightSeries = rightSeriesList;
        this.hasRightSeries = rightSideEnabled;
        foreach (SeriesCopy current in leftSeriesList)
        {
            if (((DatosEnColumna)current.CopiedSeries.Tag).TipoSensor == DatosEnColumna.SensorType.PP && ((DatosEnColumna)current.CopiedSeries.Tag).TipoDato == DatosEnColumna.DataType.Y)
            {
                this.leftDataFilterComboBox.Items.Add(current);
            }
        }
        // The right filter combo gets the same PP/Y subset, taken from rightSeriesList.
        foreach (SeriesCopy current2 in rightSeriesList)
        {
            if (((DatosEnColumna)current2.CopiedSeries.Tag).TipoSensor == DatosEnColumna.SensorType.PP && ((DatosEnColumna)current2.CopiedSeries.Tag).TipoDato == DatosEnColumna.DataType.Y)
            {
                this.rightDataFilterComboBox.Items.Add(current2);
            }
        }
        this.leftLimitCheckBox0.Checked = limitEnabled[0];
        this.leftLimitCheckBox1.Checked = limitEnabled[1];
        this.leftLimitCheckBox2.Checked = limitEnabled[2];
        this.leftLimitCheckBox3.Checked = limitEnabled[3];
        this.leftLimitCheckBox4.Checked = limitEnabled[4];
        this.leftLimitCheckBox5.Checked = limitEnabled[5];
        this.leftLimitCheckBox6.Checked = limitEnabled[6];
        this.leftLimitCheckBox7.Checked = limitEnabled[7];
        this.leftLimitCheckBox8.Checked = limitEnabled[8];
        this.leftLimitCheckBox9.Checked = limitEnabled[9];
        this.leftLimitTextBox0.Text = limits[0].ToString();
        this.leftLimitTextBox1.Text = limits[1].ToString();
        this.leftLimitTextBox2.Text = limits[2].ToString();
        this.leftLimitTextBox3.Text = limits[3].ToString();
        this.leftLimitTextBox4.Text = limits[4].ToString();
        this.leftLimitTextBox5.Text = limits[5].ToString();
        this.leftLimitTextBox6.Text = limits[6].ToString();
        this.leftLimitTextBox7.Text = limits[7].ToString();
        this.leftLimitTextBox8.Text = limits[8].ToString();
        this.leftLimitTextBox9.Text = limits[9].ToString();
        for (int i = 0; i < 10; i++)
        {
            this.leftLimits[i] = limits[i];
            this.leftLimitEnabled[i] = limitEnabled[i];
        }
        if (!this.leftLimitEnabled[0])
        {
            this.leftLimitCheckBox0.Checked = false;
            this.leftNameLabel0.Enabled = false;
            this.leftLimitTextBox0.Enabled = false;
        }
        if (!this.leftLimitEnabled[1])
        {
            this.leftLimitCheckBox1.Checked = false;
            this.leftNameLabel1.Enabled = false;
            this.leftLimitTextBox1.Enabled = false;
        }
        if (!this.leftLimitEnabled[2])
        {
            this.leftLimitCheckBox2.Checked = false;
            this.leftNameLabel2.Enabled = false;
            this.leftLimitTextBox2.Enabled = false;
        }
        if (!this.leftLimitEnabled[3])
        {
            this.leftLimitCheckBox3.Checked = false;
            this.leftNameLabel3.Enabled = false;
            this.leftLimitTextBox3.Enabled = false;
        }
        if (!this.leftLimitEnabled[4])
        {
            this.leftLimitCheckBox4.Checked = false;
            this.leftNameLabel4.Enabled = false;
            this.leftLimitTextBox4.Enabled = false;
        }
        if (!this.leftLimitEnabled[5])
        {
            this.leftLimitCheckBox5.Checked = false;
            this.leftNameLabel5.Enabled = false;
            this.leftLimitTextBox5.Enabled = false;
        }
        if (!this.leftLimitEnabled[6])
        {
            this.leftLimitCheckBox6.Checked = false;
            this.leftNameLabel6.Enabled = false;
            this.leftLimitTextBox6.Enabled = false;
        }
        if (!this.leftLimitEnabled[7])
        {
            this.leftLimitCheckBox7.Checked = false;
            this.leftNameLabel7.Enabled = false;
            this.leftLimitTextBox7.Enabled = false;
        }
        if (!this.leftLimitEnabled[8])
        {
            this.leftLimitCheckBox8.Checked = false;
            this.leftNameLabel8.Enabled = false;
            this.leftLimitTextBox8.Enabled = false;
        }
        if (!this.leftLimitEnabled[9])
        {
            this.leftLimitCheckBox9.Checked = false;
            this.leftNameLabel9.Enabled = false;
            this.leftLimitTextBox9.Enabled = false;
        }
        // Same sequence as the left side. Checked assignments fire
        // RightLimitCheckBox_CheckedChanged and Text assignments fire the right TextChanged
        // handlers. The copy loop and the if-blocks that follow then settle the final arrays and
        // the disabled rows.
        this.rightLimitCheckBox0.Checked = rightEnabledValues[0];
        this.rightLimitCheckBox1.Checked = rightEnabledValues[1];
        this.rightLimitCheckBox2.Checked = rightEnabledValues[2];
        this.rightLimitCheckBox3.Checked = rightEnabledValues[3];
        this.rightLimitCheckBox4.Checked = rightEnabledValues[4];
        this.rightLimitCheckBox5.Checked = rightEnabledValues[5];
        this.rightLimitCheckBox6.Checked = rightEnabledValues[6];
        this.rightLimitCheckBox7.Checked = rightEnabledValues[7];
        this.rightLimitCheckBox8.Checked = rightEnabledValues[8];
        this.rightLimitCheckBox9.Checked = rightEnabledValues[9];
        this.rightLimitTextBox0.Text = rightLimitValues[0].ToString();
        this.rightLimitTextBox1.Text = rightLimitValues[1].ToString();
        this.rightLimitTextBox2.Text = rightLimitValues[2].ToString();
        this.rightLimitTextBox3.Text = rightLimitValues[3].ToString();
        this.rightLimitTextBox4.Text = rightLimitValues[4].ToString();
        this.rightLimitTextBox5.Text = rightLimitValues[5].ToString();
        this.rightLimitTextBox6.Text = rightLimitValues[6].ToString();
        this.rightLimitTextBox7.Text = rightLimitValues[7].ToString();
        this.rightLimitTextBox8.Text = rightLimitValues[8].ToString();
        this.rightLimitTextBox9.Text = rightLimitValues[9].ToString();
        for (int i = 0; i < 10; i++)
        {
            this.rightLimits[i] = rightLimitValues[i];
            this.rightLimitEnabled[i] = rightEnabledValues[i];
        }
        if (!this.rightLimitEnabled[0])
        {
            this.rightLimitCheckBox0.Checked = false;
            this.rightNameLabel0.Enabled = false;
            this.rightLimitTextBox0.Enabled = false;
        }
        if (!this.rightLimitEnabled[1])
        {
            this.rightLimitCheckBox1.Checked = false;
            this.rightNameLabel1.Enabled = false;
            this.rightLimitTextBox1.Enabled = false;
        }
        if (!this.rightLimitEnabled[2])
        {
            this.rightLimitCheckBox2.Checked = false;
            this.rightNameLabel2.Enabled = false;
            this.rightLimitTextBox2.Enabled = false;
        }
        if (!this.rightLimitEnabled[3])
        {
            this.rightLimitCheckBox3.Checked = false;
            this.rightNameLabel3.Enabled = false;
            this.rightLimitTextBox3.Enabled = false;
        }
        if (!this.rightLimitEnabled[4])
        {
            this.rightLimitCheckBox4.Checked = false;
            this.rightNameLabel4.Enabled = false;
            this.rightLimitTextBox4.Enabled = false;
        }
        if (!this.rightLimitEnabled[5])
        {
            this.rightLimitCheckBox5.Checked = false;
            this.rightNameLabel5.Enabled = false;
            this.rightLimitTextBox5.Enabled = false;
        }
        if (!this.rightLimitEnabled[6])
        {
            this.rightLimitCheckBox6.Checked = false;
            this.rightNameLabel6.Enabled = false;
            this.rightLimitTextBox6.Enabled = false;
        }
        if (!this.rightLimitEnabled[7])
        {
            this.rightLimitCheckBox7.Checked = false;
            this.rightNameLabel7.Enabled = false;
            this.rightLimitTextBox7.Enabled = false;
        }
        if (!this.rightLimitEnabled[8])
        {
            this.rightLimitCheckBox8.Checked = false;
            this.rightNameLabel8.Enabled = false;
            this.rightLimitTextBox8.Enabled = false;
        }
        if (!this.rightLimitEnabled[9])
        {
            this.rightLimitCheckBox9.Checked = false;
            this.rightNameLabel9.Enabled = false;
            this.rightLimitTextBox9.Enabled = false;
        }
        this.xAxisTextBox.Text = StringLookup.GetString(1528218215);
        this.maxDivisionsComboBox.Items.Add(StringLookup.GetString(1528232225));
        this.maxDivisionsComboBox.Items.Add(StringLookup.GetString(1528187594));
        // Here the divisions entry is selected before the filter combos. None of these steps
        // reacts to the others, so this order gives the same result as the one-sided constructor's
        // order.
        this.maxDivisionsComboBox.SelectedIndex = 0;
        bool flag = this.leftDataFilterComboBox.Items.Count > 0;
        if (flag)
        {
            this.leftDataFilterComboBox.SelectedIndex = 0;
        }
        bool flag2 = this.rightDataFilterComboBox.Items.Count > 0;
        if (flag2)
        {
            this.rightDataFilterComboBox.SelectedIndex = 0;
        }
        // As in the one-sided constructor, both description updates follow Show, so the Load
        // handler's default label texts do not overwrite them.
        base.Show();
        this.UpdateLeftDescriptions();
        this.UpdateRightDescriptions();
    }
    /// <summary>
    /// Relabels left rows from the series list. A series whose DescripcionFija equals the i-th of
    /// ten lookup strings sets leftNameLabeli to its DescripcionUsuario. The else-if chain lets one
    /// series set at most one label. When several series match the same string, the last one in the
    /// list wins, and rows with no match keep their Load-time text.
    /// </summary>
    private void UpdateLeftDescriptions()
    {
        foreach (SeriesCopy current in this.leftSeries)
        {
            string fixedDescription = ((DatosEnColumna)current.CopiedSeries.Tag).DescripcionFija;
            if (fixedDescription == StringLookup.GetString(1528233277))
            {
                this.leftNameLabel0.Text = ((DatosEnColumna)current.CopiedSeries.Tag).DescripcionUsuario;
            }
            else if (fixedDescription == StringLookup.GetString(1528233289))
            {
                this.leftNameLabel1.Text = ((DatosEnColumna)current.CopiedSeries.Tag).DescripcionUsuario;
            }
            else if (fixedDescription == StringLookup.GetString(1528233301))
            {
                this.leftNameLabel2.Text = ((DatosEnColumna)current.CopiedSeries.Tag).DescripcionUsuario;
            }
            else if (fixedDescription == StringLookup.GetString(1528233313))
            {
                this.leftNameLabel3.Text = ((DatosEnColumna)current.CopiedSeries.Tag).DescripcionUsuario;
            }
            else if (fixedDescription == StringLookup.GetString(1528233325))
            {
                this.leftNameLabel4.Text = ((DatosEnColumna)current.CopiedSeries.Tag).DescripcionUsuario;
            }
            else if (fixedDescription == StringLookup.GetString(1528233337))
            {
                this.leftNameLabel5.Text = ((DatosEnColumna)current.CopiedSeries.Tag).DescripcionUsuario;
            }
            else if (fixedDescription == StringLookup.GetString(1528233349))
            {
                this.leftNameLabel6.Text = ((DatosEnColumna)current.CopiedSeries.Tag).DescripcionUsuario;
            }
            else if (fixedDescription == StringLookup.GetString(1528233361))
            {
                this.leftNameLabel7.Text = ((DatosEnColumna)current.CopiedSeries.Tag).DescripcionUsuario;
            }
            else if (fixedDescription == StringLookup.GetString(1528233373))
            {
                this.leftNameLabel8.Text = ((DatosEnColumna)current.CopiedSeries.Tag).DescripcionUsuario;
            }
            else if (fixedDescription == StringLookup.GetString(1528233385))
            {
                this.leftNameLabel9.Text = ((DatosEnColumna)current.CopiedSeries.Tag).DescripcionUsuario;
            }
        }
    }
    /// <summary>
    /// Right-side mirror of UpdateLeftDescriptions, using the same ten lookup strings. It
    /// enumerates rightSeries, so it must not be called before the two-sided constructor assigns
    /// that list.
    /// </summary>
    private void UpdateRightDescriptions()
    {
        foreach (SeriesCopy current in this.rightSeries)
        {
            string fixedDescription = ((DatosEnColumna)current.CopiedSeries.Tag).DescripcionFija;
            if (fixedDescription == StringLookup.GetString(1528233277))
            {
                this.rightNameLabel0.Text = ((DatosEnColumna)current.CopiedSeries.Tag).DescripcionUsuario;
            }
            else if (fixedDescription == StringLookup.GetString(1528233289))
            {
                this.rightNameLabel1.Text = ((DatosEnColumna)current.CopiedSeries.Tag).DescripcionUsuario;
            }
            else if (fixedDescription == StringLookup.GetString(1528233301))
            {
                this.rightNameLabel2.Text = ((DatosEnColumna)current.CopiedSeries.Tag).DescripcionUsuario;
            }
            else if (fixedDescription == StringLookup.GetString(1528233313))
            {
                this.rightNameLabel3.Text = ((DatosEnColumna)current.CopiedSeries.Tag).DescripcionUsuario;
            }
            else if (fixedDescription == StringLookup.GetString(1528233325))
            {
                this.rightNameLabel4.Text = ((DatosEnColumna)current.CopiedSeries.Tag).DescripcionUsuario;
            }
            else if (fixedDescription == StringLookup.GetString(1528233337))
            {
                this.rightNameLabel5.Text = ((DatosEnColumna)current.CopiedSeries.Tag).DescripcionUsuario;
            }
            else if (fixedDescription == StringLookup.GetString(1528233349))
            {
                this.rightNameLabel6.Text = ((DatosEnColumna)current.CopiedSeries.Tag).DescripcionUsuario;
            }
            else if (fixedDescription == StringLookup.GetString(1528233361))
            {
                this.rightNameLabel7.Text = ((DatosEnColumna)current.CopiedSeries.Tag).DescripcionUsuario;
            }
            else if (fixedDescription == StringLookup.GetString(1528233373))
            {
                this.rightNameLabel8.Text = ((DatosEnColumna)current.CopiedSeries.Tag).DescripcionUsuario;
            }
            else if (fixedDescription == StringLookup.GetString(1528233385))
            {
                this.rightNameLabel9.Text = ((DatosEnColumna)current.CopiedSeries.Tag).DescripcionUsuario;
            }
        }
    }
    private void XAxisTextBox_TextChanged(object sender, EventArgs e)
    {
    }
    /// <summary>
    /// Shared by all ten left checkboxes. It ignores sender and recomputes every row from the
    /// current Checked states, copying each into leftLimitEnabled and enabling or disabling that
    /// row's label and text box. Toggling box 4 therefore reapplies rows 0–3 and 5–9 as well; each
    /// row still follows only its own box.
    /// </summary>
    private void LeftLimitCheckBox_CheckedChanged(object sender, EventArgs e)
    {
        if (this.leftLimitCheckBox0.Checked)
        {
            this.leftLimitEnabled[0] = true;
            this.leftNameLabel0.Enabled = true;
            this.leftLimitTextBox0.Enabled = true;
        }
        else
        {
            this.leftLimitEnabled[0] = false;
            this.leftNameLabel0.Enabled = false;
            this.leftLimitTextBox0.Enabled = false;
        }
        if (this.leftLimitCheckBox1.Checked)
        {
            this.leftLimitEnabled[1] = true;
            this.leftNameLabel1.Enabled = true;
            this.leftLimitTextBox1.Enabled = true;
        }
        else
        {
            this.leftLimitEnabled[1] = false;
            this.leftNameLabel1.Enabled = false;
            this.leftLimitTextBox1.Enabled = false;
        }
        if (this.leftLimitCheckBox2.Checked)
        {
            this.leftLimitEnabled[2] = true;
            this.leftNameLabel2.Enabled = true;
            this.leftLimitTextBox2.Enabled = true;
        }
        else
        {
            this.leftLimitEnabled[2] = false;
            this.leftNameLabel2.Enabled = false;
            this.leftLimitTextBox2.Enabled = false;
        }
        if (this.leftLimitCheckBox3.Checked)
        {
            this.leftLimitEnabled[3] = true;
            this.leftNameLabel3.Enabled = true;
            this.leftLimitTextBox3.Enabled = true;
        }
        else
        {
            this.leftLimitEnabled[3] = false;
            this.leftNameLabel3.Enabled = false;
            this.leftLimitTextBox3.Enabled = false;
        }
        if (this.leftLimitCheckBox4.Checked)
        {
            this.leftLimitEnabled[4] = true;
            this.leftNameLabel4.Enabled = true;
            this.leftLimitTextBox4.Enabled = true;
        }
        else
        {
            this.leftLimitEnabled[4] = false;
            this.leftNameLabel4.Enabled = false;
            this.leftLimitTextBox4.Enabled = false;
        }
        if (this.leftLimitCheckBox5.Checked)
        {
            this.leftLimitEnabled[5] = true;
            this.leftNameLabel5.Enabled = true;
            this.leftLimitTextBox5.Enabled = true;
        }
        else
        {
            this.leftLimitEnabled[5] = false;
            this.leftNameLabel5.Enabled = false;
            this.leftLimitTextBox5.Enabled = false;
        }
        if (this.leftLimitCheckBox6.Checked)
        {
            this.leftLimitEnabled[6] = true;
            this.leftNameLabel6.Enabled = true;
            this.leftLimitTextBox6.Enabled = true;
        }
        else
        {
            this.leftLimitEnabled[6] = false;
            this.leftNameLabel6.Enabled = false;
            this.leftLimitTextBox6.Enabled = false;
        }
        if (this.leftLimitCheckBox7.Checked)
        {
            this.leftLimitEnabled[7] = true;
            this.leftNameLabel7.Enabled = true;
            this.leftLimitTextBox7.Enabled = true;
        }
        else
        {
            this.leftLimitEnabled[7] = false;
            this.leftNameLabel7.Enabled = false;
            this.leftLimitTextBox7.Enabled = false;
        }
        if (this.leftLimitCheckBox8.Checked)
        {
            this.leftLimitEnabled[8] = true;
            this.leftNameLabel8.Enabled = true;
            this.leftLimitTextBox8.Enabled = true;
        }
        else
        {
            this.leftLimitEnabled[8] = false;
            this.leftNameLabel8.Enabled = false;
            this.leftLimitTextBox8.Enabled = false;
        }
        if (this.leftLimitCheckBox9.Checked)
        {
            this.leftLimitEnabled[9] = true;
            this.leftNameLabel9.Enabled = true;
            this.leftLimitTextBox9.Enabled = true;
            return;
        }
        this.leftLimitEnabled[9] = false;
        this.leftNameLabel9.Enabled = false;
        this.leftLimitTextBox9.Enabled = false;
    }
    /// <summary>
    /// Rejects text that does not parse by writing the last accepted value back. That assignment
    /// raises TextChanged again, and the restored text parses. Example: with 12.5 stored, typing
    /// 12.5x restores 12.5, and clearing the box also restores 12.5, so a box is never left empty.
    /// Parsing and ToString both use the current culture. Left rows 2, 3 and 8 and right rows 1 and
    /// 5 use named methods; every other row has an identical anonymous handler in
    /// InitializeComponent, so changing this rule means editing all twenty.
    /// </summary>
    private void LeftLimitTextBox2_TextChanged(object sender, EventArgs e)
    {
        double num;
        if (double.TryParse(this.leftLimitTextBox2.Text, out num))
        {
            this.leftLimits[2] = num;
            return;
        }
        this.leftLimitTextBox2.Text = this.leftLimits[2].ToString();
    }
    /// <summary>
    /// Same parse-or-restore rule for left row 3 and leftLimits[3].
    /// </summary>
    private void LeftLimitTextBox3_TextChanged(object sender, EventArgs e)
    {
        double num;
        if (double.TryParse(this.leftLimitTextBox3.Text, out num))
        {
            this.leftLimits[3] = num;
            return;
        }
        this.leftLimitTextBox3.Text = this.leftLimits[3].ToString();
    }
    /// <summary>
    /// Same parse-or-restore rule for left row 8 and leftLimits[8].
    /// </summary>
    private void LeftLimitTextBox8_TextChanged(object sender, EventArgs e)
    {
        double num;
        if (double.TryParse(this.leftLimitTextBox8.Text, out num))
        {
            this.leftLimits[8] = num;
            return;
        }
        this.leftLimitTextBox8.Text = this.leftLimits[8].ToString();
    }
    /// <summary>
    /// Right-side counterpart of LeftLimitCheckBox_CheckedChanged. It is wired to all ten right
    /// checkboxes and likewise recomputes every right row on each change.
    /// </summary>
    private void RightLimitCheckBox_CheckedChanged(object sender, EventArgs e)
    {
        if (this.rightLimitCheckBox0.Checked)
        {
            this.rightLimitEnabled[0] = true;
            this.rightNameLabel0.Enabled = true;
            this.rightLimitTextBox0.Enabled = true;
        }
        else
        {
            this.rightLimitEnabled[0] = false;
            this.rightNameLabel0.Enabled = false;
            this.rightLimitTextBox0.Enabled = false;
        }
        if (this.rightLimitCheckBox1.Checked)
        {
            this.rightLimitEnabled[1] = true;
            this.rightNameLabel1.Enabled = true;
            this.rightLimitTextBox1.Enabled = true;
        }
        else
        {
            this.rightLimitEnabled[1] = false;
            this.rightNameLabel1.Enabled = false;
            this.rightLimitTextBox1.Enabled = false;
        }
        if (this.rightLimitCheckBox2.Checked)
        {
            this.rightLimitEnabled[2] = true;
            this.rightNameLabel2.Enabled = true;
            this.rightLimitTextBox2.Enabled = true;
        }
        else
        {
            this.rightLimitEnabled[2] = false;
            this.rightNameLabel2.Enabled = false;
            this.rightLimitTextBox2.Enabled = false;
        }
        if (this.rightLimitCheckBox3.Checked)
        {
            this.rightLimitEnabled[3] = true;
            this.rightNameLabel3.Enabled = true;
            this.rightLimitTextBox3.Enabled = true;
        }
        else
        {
            this.rightLimitEnabled[3] = false;
            this.rightNameLabel3.Enabled = false;
            this.rightLimitTextBox3.Enabled = false;
        }
        if (this.rightLimitCheckBox4.Checked)
        {
            this.rightLimitEnabled[4] = true;
            this.rightNameLabel4.Enabled = true;
            this.rightLimitTextBox4.Enabled = true;
        }
        else
        {
            this.rightLimitEnabled[4] = false;
            this.rightNameLabel4.Enabled = false;
            this.rightLimitTextBox4.Enabled = false;
        }
        if (this.rightLimitCheckBox5.Checked)
        {
            this.rightLimitEnabled[5] = true;
            this.rightNameLabel5.Enabled = true;
            this.rightLimitTextBox5.Enabled = true;
        }
        else
        {
            this.rightLimitEnabled[5] = false;
            this.rightNameLabel5.Enabled = false;
            this.rightLimitTextBox5.Enabled = false;
        }
        if (this.rightLimitCheckBox6.Checked)
        {
            this.rightLimitEnabled[6] = true;
            this.rightNameLabel6.Enabled = true;
            this.rightLimitTextBox6.Enabled = true;
        }
        else
        {
            this.rightLimitEnabled[6] = false;
            this.rightNameLabel6.Enabled = false;
            this.rightLimitTextBox6.Enabled = false;
        }
        if (this.rightLimitCheckBox7.Checked)
        {
            this.rightLimitEnabled[7] = true;
            this.rightNameLabel7.Enabled = true;
            this.rightLimitTextBox7.Enabled = true;
        }
        else
        {
            this.rightLimitEnabled[7] = false;
            this.rightNameLabel7.Enabled = false;
            this.rightLimitTextBox7.Enabled = false;
        }
        if (this.rightLimitCheckBox8.Checked)
        {
            this.rightLimitEnabled[8] = true;
            this.rightNameLabel8.Enabled = true;
            this.rightLimitTextBox8.Enabled = true;
        }
        else
        {
            this.rightLimitEnabled[8] = false;
            this.rightNameLabel8.Enabled = false;
            this.rightLimitTextBox8.Enabled = false;
        }
        if (this.rightLimitCheckBox9.Checked)
        {
            this.rightLimitEnabled[9] = true;
            this.rightNameLabel9.Enabled = true;
            this.rightLimitTextBox9.Enabled = true;
            return;
        }
        this.rightLimitEnabled[9] = false;
        this.rightNameLabel9.Enabled = false;
        this.rightLimitTextBox9.Enabled = false;
    }
    /// <summary>
    /// Same parse-or-restore rule as the left handlers, for right row 1 and rightLimits[1].
    /// </summary>
    private void RightLimitTextBox1_TextChanged(object sender, EventArgs e)
    {
        double num;
        if (double.TryParse(this.rightLimitTextBox1.Text, out num))
        {
            this.rightLimits[1] = num;
            return;
        }
        this.rightLimitTextBox1.Text = this.rightLimits[1].ToString();
    }
    /// <summary>
    /// Same parse-or-restore rule for right row 5 and rightLimits[5].
    /// </summary>
    private void RightLimitTextBox5_TextChanged(object sender, EventArgs e)
    {
        double num;
        if (double.TryParse(this.rightLimitTextBox5.Text, out num))
        {
            this.rightLimits[5] = num;
            return;
        }
        this.rightLimitTextBox5.Text = this.rightLimits[5].ToString();
    }
    private void OkButton_Click(object sender, EventArgs e)
    {
        // Non-integer text leaves the form open without building a chart. The combo only holds
        // the two lookup entries, but FormattingEnabled does not stop it from being edited.
        int maxDivisions;
        if (!int.TryParse(this.maxDivisionsComboBox.Text, out maxDivisions))
        {
            return;
        }
        // When the filter combo got no PP/Y series, SelectedItem is null; the cast then yields
        // null, and ChartForm receives null as the filter series.
        SeriesCopy leftFilterSeries = (SeriesCopy)this.leftDataFilterComboBox.SelectedItem;
        // The two ChartForm overloads take maxDivisions at different positions: third in the
        // left-only call, and right after chartValue in the two-sided call. Check the argument
        // order when editing either call.
        if (!this.hasRightSeries)
        {
            // The arrays are passed as references, so ChartForm receives the same leftLimits and
            // leftLimitEnabled instances that this form's handlers edited.
            new ChartForm(this.leftSeries, leftFilterSeries, maxDivisions, this.startTime, this.endTime, this.leftLimits, this.leftLimitEnabled, this.firstSetting, this.secondSetting, this.chartValue, this.leftCaption1, this.leftCaption2, this.leftCaption3);
        }
        else
        {
            SeriesCopy rightFilterSeries = (SeriesCopy)this.rightDataFilterComboBox.SelectedItem;
            // The right limits and flags are passed along with the left ones. The right filter
            // series is null when that combo was empty.
            new ChartForm(this.leftSeries, this.rightSeries, leftFilterSeries, rightFilterSeries, this.startTime, this.endTime, this.leftLimits, this.leftLimitEnabled, this.rightLimits, this.rightLimitEnabled, this.chartValue, maxDivisions, this.leftCaption1, this.leftCaption2, this.leftCaption3, this.rightCaption1, this.rightCaption2, this.rightCaption3);
        }
        // The new ChartForm is neither stored nor given an owner here; this form closes right
        // after constructing it.
        this.Close();
    }
    private void CancelButton_Click(object sender, EventArgs e)
    {
        // Closes without constructing a chart. Edits exist only in this form's own arrays, because
        // the constructors copied the caller's values, so they are dropped.
        this.Close();
    }
    /// <summary>
    /// Disposes the components container when it exists. Child controls are disposed by
    /// base.Dispose through the Controls collection.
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
    /// Builds the control tree: a 2-column, 4-row main table with the left and right panels in row
    /// 0, the x-axis and divisions pairs in row 2, and OK/Cancel in row 3. Each side panel nests a
    /// filter row and a 12-row grid. The grid's header is in row 0 and limit row i is in grid row
    /// i+1, with its checkbox, name label and text box in columns 1, 2 and 3. It also wires every
    /// handler, including a Load handler that replaces the texts with UiText resources.
    /// </summary>
    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(ColumnSettingsForm));
        this.mainTablePanel = new TableLayoutPanel();
        this.leftPanel = new Panel();
        this.leftTablePanel = new TableLayoutPanel();
        this.leftGroupLabel = new Label();
        this.leftColumnsTablePanel = new TableLayoutPanel();
        this.leftNameLabel0 = new Label();
        this.leftNameLabel1 = new Label();
        this.leftNameLabel2 = new Label();
        this.leftNameLabel3 = new Label();
        this.leftNameLabel4 = new Label();
        this.leftNameLabel5 = new Label();
        this.leftNameLabel6 = new Label();
        this.leftNameLabel7 = new Label();
        this.leftNameLabel8 = new Label();
        this.leftLimitTextBox0 = new TextBox();
        this.leftNameLabel9 = new Label();
        this.leftLimitTextBox1 = new TextBox();
        this.leftLimitTextBox2 = new TextBox();
        this.leftLimitTextBox3 = new TextBox();
        this.leftLimitTextBox4 = new TextBox();
        this.leftLimitTextBox5 = new TextBox();
        this.leftLimitTextBox6 = new TextBox();
        this.leftLimitTextBox7 = new TextBox();
        this.leftLimitTextBox8 = new TextBox();
        this.leftLimitTextBox9 = new TextBox();
        this.leftDescriptionHeaderLabel = new Label();
        this.leftLimitHeaderLabel = new Label();
        this.leftLimitCheckBox0 = new CheckBox();
        this.leftLimitCheckBox1 = new CheckBox();
        this.leftLimitCheckBox2 = new CheckBox();
        this.leftLimitCheckBox3 = new CheckBox();
        this.leftLimitCheckBox4 = new CheckBox();
        this.leftLimitCheckBox5 = new CheckBox();
        this.leftLimitCheckBox6 = new CheckBox();
        this.leftLimitCheckBox7 = new CheckBox();
        this.leftLimitCheckBox8 = new CheckBox();
        this.leftLimitCheckBox9 = new CheckBox();
        this.leftDataFilterTablePanel = new TableLayoutPanel();
        this.leftDataFilterLabel = new Label();
        this.leftDataFilterComboBox = new ComboBox();
        this.okCancelTablePanel = new TableLayoutPanel();
        this.okButton = new Button();
        this.cancelButton = new Button();
        this.maxDivisionsTablePanel = new TableLayoutPanel();
        this.maxDivisionsLabel = new Label();
        this.maxDivisionsComboBox = new ComboBox();
        this.xAxisTextTablePanel = new TableLayoutPanel();
        this.xAxisTextLabel = new Label();
        this.xAxisTextBox = new TextBox();
        this.rightPanel = new Panel();
        this.rightTablePanel = new TableLayoutPanel();
        this.rightDataFilterTablePanel = new TableLayoutPanel();
        this.rightDataFilterLabel = new Label();
        this.rightDataFilterComboBox = new ComboBox();
        this.rightGroupLabel = new Label();
        this.rightColumnsTablePanel = new TableLayoutPanel();
        this.rightNameLabel0 = new Label();
        this.rightNameLabel1 = new Label();
        this.rightNameLabel2 = new Label();
        this.rightNameLabel3 = new Label();
        this.rightNameLabel4 = new Label();
        this.rightNameLabel5 = new Label();
        this.rightNameLabel6 = new Label();
        this.rightNameLabel7 = new Label();
        this.rightNameLabel8 = new Label();
        this.rightLimitTextBox0 = new TextBox();
        this.rightNameLabel9 = new Label();
        this.rightLimitTextBox1 = new TextBox();
        this.rightLimitTextBox2 = new TextBox();
        this.rightLimitTextBox3 = new TextBox();
        this.rightLimitTextBox4 = new TextBox();
        this.rightLimitTextBox5 = new TextBox();
        this.rightLimitTextBox6 = new TextBox();
        this.rightLimitTextBox7 = new TextBox();
        this.rightLimitTextBox8 = new TextBox();
        this.rightLimitTextBox9 = new TextBox();
        this.rightDescriptionHeaderLabel = new Label();
        this.rightLimitHeaderLabel = new Label();
        this.rightLimitCheckBox0 = new CheckBox();
        this.rightLimitCheckBox1 = new CheckBox();
        this.rightLimitCheckBox2 = new CheckBox();
        this.rightLimitCheckBox3 = new CheckBox();
        this.rightLimitCheckBox4 = new CheckBox();
        this.rightLimitCheckBox5 = new CheckBox();
        this.rightLimitCheckBox6 = new CheckBox();
        this.rightLimitCheckBox7 = new CheckBox();
        this.rightLimitCheckBox8 = new CheckBox();
        this.rightLimitCheckBox9 = new CheckBox();
        this.mainTablePanel.SuspendLayout();
        this.leftPanel.SuspendLayout();
        this.leftTablePanel.SuspendLayout();
        this.leftColumnsTablePanel.SuspendLayout();
        this.leftDataFilterTablePanel.SuspendLayout();
        this.okCancelTablePanel.SuspendLayout();
        this.maxDivisionsTablePanel.SuspendLayout();
        this.xAxisTextTablePanel.SuspendLayout();
        this.rightPanel.SuspendLayout();
        this.rightTablePanel.SuspendLayout();
        this.rightDataFilterTablePanel.SuspendLayout();
        this.rightColumnsTablePanel.SuspendLayout();
        this.SuspendLayout();
        this.mainTablePanel.ColumnCount = 2;
        this.mainTablePanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
        this.mainTablePanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
        this.mainTablePanel.Controls.Add(this.leftPanel, 0, 0);
        this.mainTablePanel.Controls.Add(this.okCancelTablePanel, 1, 3);
        this.mainTablePanel.Controls.Add(this.maxDivisionsTablePanel, 1, 2);
        this.mainTablePanel.Controls.Add(this.xAxisTextTablePanel, 0, 2);
        this.mainTablePanel.Controls.Add(this.rightPanel, 1, 0);
        this.mainTablePanel.Dock = DockStyle.Fill;
        this.mainTablePanel.Location = new System.Drawing.Point(0, 0);
        this.mainTablePanel.Name = StringLookup.GetString(1528220830);
        this.mainTablePanel.RowCount = 4;
        this.mainTablePanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
        this.mainTablePanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 10f));
        this.mainTablePanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 35f));
        this.mainTablePanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 45f));
        this.mainTablePanel.Size = new System.Drawing.Size(466, 439);
        this.mainTablePanel.TabIndex = 0;
        this.leftPanel.BorderStyle = BorderStyle.FixedSingle;
        this.leftPanel.Controls.Add(this.leftTablePanel);
        this.leftPanel.Dock = DockStyle.Fill;
        this.leftPanel.Location = new System.Drawing.Point(3, 3);
        this.leftPanel.Name = StringLookup.GetString(1528185820);
        this.leftPanel.Size = new System.Drawing.Size(227, 343);
        this.leftPanel.TabIndex = 13;
        this.leftTablePanel.ColumnCount = 1;
        this.leftTablePanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
        this.leftTablePanel.Controls.Add(this.leftGroupLabel, 0, 0);
        this.leftTablePanel.Controls.Add(this.leftColumnsTablePanel, 0, 3);
        this.leftTablePanel.Controls.Add(this.leftDataFilterTablePanel, 0, 1);
        this.leftTablePanel.Dock = DockStyle.Fill;
        this.leftTablePanel.Location = new System.Drawing.Point(0, 0);
        this.leftTablePanel.Name = StringLookup.GetString(1528226118);
        this.leftTablePanel.RowCount = 4;
        this.leftTablePanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 35f));
        this.leftTablePanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
        this.leftTablePanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
        this.leftTablePanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 260f));
        this.leftTablePanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
        this.leftTablePanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
        this.leftTablePanel.Size = new System.Drawing.Size(225, 341);
        this.leftTablePanel.TabIndex = 0;
        this.leftGroupLabel.Anchor = AnchorStyles.None;
        this.leftGroupLabel.AutoSize = true;
        this.leftGroupLabel.Font = new System.Drawing.Font(StringLookup.GetString(1528224841), 8.75f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
        this.leftGroupLabel.Location = new System.Drawing.Point(83, 10);
        this.leftGroupLabel.Name = StringLookup.GetString(1528185842);
        this.leftGroupLabel.Size = new System.Drawing.Size(58, 15);
        this.leftGroupLabel.TabIndex = 4;
        this.leftGroupLabel.Text = StringLookup.GetString(1528220768);
        this.leftColumnsTablePanel.ColumnCount = 5;
        this.leftColumnsTablePanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 15f));
        this.leftColumnsTablePanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
        this.leftColumnsTablePanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 63.44828f));
        this.leftColumnsTablePanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 36.55172f));
        this.leftColumnsTablePanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 29f));
        this.leftColumnsTablePanel.Controls.Add(this.leftNameLabel0, 2, 1);
        this.leftColumnsTablePanel.Controls.Add(this.leftNameLabel1, 2, 2);
        this.leftColumnsTablePanel.Controls.Add(this.leftNameLabel2, 2, 3);
        this.leftColumnsTablePanel.Controls.Add(this.leftNameLabel3, 2, 4);
        this.leftColumnsTablePanel.Controls.Add(this.leftNameLabel4, 2, 5);
        this.leftColumnsTablePanel.Controls.Add(this.leftNameLabel5, 2, 6);
        this.leftColumnsTablePanel.Controls.Add(this.leftNameLabel6, 2, 7);
        this.leftColumnsTablePanel.Controls.Add(this.leftNameLabel7, 2, 8);
        this.leftColumnsTablePanel.Controls.Add(this.leftNameLabel8, 2, 9);
        this.leftColumnsTablePanel.Controls.Add(this.leftLimitTextBox0, 3, 1);
        this.leftColumnsTablePanel.Controls.Add(this.leftNameLabel9, 2, 10);
        this.leftColumnsTablePanel.Controls.Add(this.leftLimitTextBox1, 3, 2);
        this.leftColumnsTablePanel.Controls.Add(this.leftLimitTextBox2, 3, 3);
        this.leftColumnsTablePanel.Controls.Add(this.leftLimitTextBox3, 3, 4);
        this.leftColumnsTablePanel.Controls.Add(this.leftLimitTextBox4, 3, 5);
        this.leftColumnsTablePanel.Controls.Add(this.leftLimitTextBox5, 3, 6);
        this.leftColumnsTablePanel.Controls.Add(this.leftLimitTextBox6, 3, 7);
        this.leftColumnsTablePanel.Controls.Add(this.leftLimitTextBox7, 3, 8);
        this.leftColumnsTablePanel.Controls.Add(this.leftLimitTextBox8, 3, 9);
        this.leftColumnsTablePanel.Controls.Add(this.leftLimitTextBox9, 3, 10);
        this.leftColumnsTablePanel.Controls.Add(this.leftDescriptionHeaderLabel, 2, 0);
        this.leftColumnsTablePanel.Controls.Add(this.leftLimitHeaderLabel, 3, 0);
        this.leftColumnsTablePanel.Controls.Add(this.leftLimitCheckBox0, 1, 1);
        this.leftColumnsTablePanel.Controls.Add(this.leftLimitCheckBox1, 1, 2);
        this.leftColumnsTablePanel.Controls.Add(this.leftLimitCheckBox2, 1, 3);
        this.leftColumnsTablePanel.Controls.Add(this.leftLimitCheckBox3, 1, 4);
        this.leftColumnsTablePanel.Controls.Add(this.leftLimitCheckBox4, 1, 5);
        this.leftColumnsTablePanel.Controls.Add(this.leftLimitCheckBox5, 1, 6);
        this.leftColumnsTablePanel.Controls.Add(this.leftLimitCheckBox6, 1, 7);
        this.leftColumnsTablePanel.Controls.Add(this.leftLimitCheckBox7, 1, 8);
        this.leftColumnsTablePanel.Controls.Add(this.leftLimitCheckBox8, 1, 9);
        this.leftColumnsTablePanel.Controls.Add(this.leftLimitCheckBox9, 1, 10);
        this.leftColumnsTablePanel.Dock = DockStyle.Fill;
        this.leftColumnsTablePanel.Location = new System.Drawing.Point(3, 84);
        this.leftColumnsTablePanel.Name = StringLookup.GetString(1528220936);
        this.leftColumnsTablePanel.RowCount = 12;
        this.leftColumnsTablePanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
        this.leftColumnsTablePanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 23f));
        this.leftColumnsTablePanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 23f));
        this.leftColumnsTablePanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 23f));
        this.leftColumnsTablePanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 23f));
        this.leftColumnsTablePanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 23f));
        this.leftColumnsTablePanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 23f));
        this.leftColumnsTablePanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 23f));
        this.leftColumnsTablePanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 23f));
        this.leftColumnsTablePanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 23f));
        this.leftColumnsTablePanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 23f));
        this.leftColumnsTablePanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
        this.leftColumnsTablePanel.Size = new System.Drawing.Size(219, 254);
        this.leftColumnsTablePanel.TabIndex = 2;
        this.leftNameLabel0.AutoSize = true;
        this.leftNameLabel0.Dock = DockStyle.Fill;
        this.leftNameLabel0.Location = new System.Drawing.Point(38, 20);
        this.leftNameLabel0.Name = StringLookup.GetString(1528200192);
        this.leftNameLabel0.Size = new System.Drawing.Size(92, 23);
        this.leftNameLabel0.TabIndex = 0;
        this.leftNameLabel0.Text = StringLookup.GetString(1528211530);
        this.leftNameLabel0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.leftNameLabel1.AutoSize = true;
        this.leftNameLabel1.Dock = DockStyle.Fill;
        this.leftNameLabel1.Location = new System.Drawing.Point(38, 43);
        this.leftNameLabel1.Name = StringLookup.GetString(1528200221);
        this.leftNameLabel1.Size = new System.Drawing.Size(92, 23);
        this.leftNameLabel1.TabIndex = 1;
        this.leftNameLabel1.Text = StringLookup.GetString(1528211582);
        this.leftNameLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.leftNameLabel2.AutoSize = true;
        this.leftNameLabel2.Dock = DockStyle.Fill;
        this.leftNameLabel2.Location = new System.Drawing.Point(38, 66);
        this.leftNameLabel2.Name = StringLookup.GetString(1528200254);
        this.leftNameLabel2.Size = new System.Drawing.Size(92, 23);
        this.leftNameLabel2.TabIndex = 2;
        this.leftNameLabel2.Text = StringLookup.GetString(1528211634);
        this.leftNameLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.leftNameLabel3.AutoSize = true;
        this.leftNameLabel3.Dock = DockStyle.Fill;
        this.leftNameLabel3.Location = new System.Drawing.Point(38, 89);
        this.leftNameLabel3.Name = StringLookup.GetString(1528200283);
        this.leftNameLabel3.Size = new System.Drawing.Size(92, 23);
        this.leftNameLabel3.TabIndex = 3;
        this.leftNameLabel3.Text = StringLookup.GetString(1528211686);
        this.leftNameLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.leftNameLabel4.AutoSize = true;
        this.leftNameLabel4.Dock = DockStyle.Fill;
        this.leftNameLabel4.Location = new System.Drawing.Point(38, 112);
        this.leftNameLabel4.Name = StringLookup.GetString(1528200308);
        this.leftNameLabel4.Size = new System.Drawing.Size(92, 23);
        this.leftNameLabel4.TabIndex = 4;
        this.leftNameLabel4.Text = StringLookup.GetString(1528211738);
        this.leftNameLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.leftNameLabel5.AutoSize = true;
        this.leftNameLabel5.Dock = DockStyle.Fill;
        this.leftNameLabel5.Location = new System.Drawing.Point(38, 135);
        this.leftNameLabel5.Name = StringLookup.GetString(1528200337);
        this.leftNameLabel5.Size = new System.Drawing.Size(92, 23);
        this.leftNameLabel5.TabIndex = 5;
        this.leftNameLabel5.Text = StringLookup.GetString(1528211790);
        this.leftNameLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.leftNameLabel6.AutoSize = true;
        this.leftNameLabel6.Dock = DockStyle.Fill;
        this.leftNameLabel6.Location = new System.Drawing.Point(38, 158);
        this.leftNameLabel6.Name = StringLookup.GetString(1528200370);
        this.leftNameLabel6.Size = new System.Drawing.Size(92, 23);
        this.leftNameLabel6.TabIndex = 6;
        this.leftNameLabel6.Text = StringLookup.GetString(1528211842);
        this.leftNameLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.leftNameLabel7.AutoSize = true;
        this.leftNameLabel7.Dock = DockStyle.Fill;
        this.leftNameLabel7.Location = new System.Drawing.Point(38, 181);
        this.leftNameLabel7.Name = StringLookup.GetString(1528200399);
        this.leftNameLabel7.Size = new System.Drawing.Size(92, 23);
        this.leftNameLabel7.TabIndex = 7;
        this.leftNameLabel7.Text = StringLookup.GetString(1528211894);
        this.leftNameLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.leftNameLabel8.AutoSize = true;
        this.leftNameLabel8.Dock = DockStyle.Fill;
        this.leftNameLabel8.Location = new System.Drawing.Point(38, 204);
        this.leftNameLabel8.Name = StringLookup.GetString(1528200424);
        this.leftNameLabel8.Size = new System.Drawing.Size(92, 23);
        this.leftNameLabel8.TabIndex = 8;
        this.leftNameLabel8.Text = StringLookup.GetString(1528211946);
        this.leftNameLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.leftLimitTextBox0.Anchor = AnchorStyles.None;
        this.leftLimitTextBox0.Location = new System.Drawing.Point(141, 23);
        this.leftLimitTextBox0.Name = StringLookup.GetString(1528200453);
        this.leftLimitTextBox0.Size = new System.Drawing.Size(39, 20);
        this.leftLimitTextBox0.TabIndex = 9;
        this.leftLimitTextBox0.TextChanged += delegate(object sender, EventArgs e)
        {
            double num;
            if (double.TryParse(this.leftLimitTextBox0.Text, out num))
            {
                this.leftLimits[0] = num;
                return;
            }
            this.leftLimitTextBox0.Text = this.leftLimits[0].ToString();
        };
        this.leftNameLabel9.AutoSize = true;
        this.leftNameLabel9.Dock = DockStyle.Fill;
        this.leftNameLabel9.Location = new System.Drawing.Point(38, 227);
        this.leftNameLabel9.Name = StringLookup.GetString(1528200484);
        this.leftNameLabel9.Size = new System.Drawing.Size(92, 23);
        this.leftNameLabel9.TabIndex = 10;
        this.leftNameLabel9.Text = StringLookup.GetString(1528212030);
        this.leftNameLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.leftLimitTextBox1.Anchor = AnchorStyles.None;
        this.leftLimitTextBox1.Location = new System.Drawing.Point(141, 46);
        this.leftLimitTextBox1.Name = StringLookup.GetString(1528200518);
        this.leftLimitTextBox1.Size = new System.Drawing.Size(39, 20);
        this.leftLimitTextBox1.TabIndex = 11;
        this.leftLimitTextBox1.TextChanged += delegate(object sender, EventArgs e)
        {
            double num;
            if (double.TryParse(this.leftLimitTextBox1.Text, out num))
            {
                this.leftLimits[1] = num;
                return;
            }
            this.leftLimitTextBox1.Text = this.leftLimits[1].ToString();
        };
        this.leftLimitTextBox2.Anchor = AnchorStyles.None;
        this.leftLimitTextBox2.Location = new System.Drawing.Point(141, 69);
        this.leftLimitTextBox2.Name = StringLookup.GetString(1528200545);
        this.leftLimitTextBox2.Size = new System.Drawing.Size(39, 20);
        this.leftLimitTextBox2.TabIndex = 12;
        this.leftLimitTextBox2.TextChanged += new EventHandler(this.LeftLimitTextBox2_TextChanged);
        this.leftLimitTextBox3.Anchor = AnchorStyles.None;
        this.leftLimitTextBox3.Location = new System.Drawing.Point(141, 92);
        this.leftLimitTextBox3.Name = StringLookup.GetString(1528200576);
        this.leftLimitTextBox3.Size = new System.Drawing.Size(39, 20);
        this.leftLimitTextBox3.TabIndex = 13;
        this.leftLimitTextBox3.TextChanged += new EventHandler(this.LeftLimitTextBox3_TextChanged);
        this.leftLimitTextBox4.Anchor = AnchorStyles.None;
        this.leftLimitTextBox4.Location = new System.Drawing.Point(141, 115);
        this.leftLimitTextBox4.Name = StringLookup.GetString(1528200611);
        this.leftLimitTextBox4.Size = new System.Drawing.Size(39, 20);
        this.leftLimitTextBox4.TabIndex = 14;
        this.leftLimitTextBox4.TextChanged += delegate(object sender, EventArgs e)
        {
            double num;
            if (double.TryParse(this.leftLimitTextBox4.Text, out num))
            {
                this.leftLimits[4] = num;
                return;
            }
            this.leftLimitTextBox4.Text = this.leftLimits[4].ToString();
        };
        this.leftLimitTextBox5.Anchor = AnchorStyles.None;
        this.leftLimitTextBox5.Location = new System.Drawing.Point(141, 138);
        this.leftLimitTextBox5.Name = StringLookup.GetString(1528200642);
        this.leftLimitTextBox5.Size = new System.Drawing.Size(39, 20);
        this.leftLimitTextBox5.TabIndex = 15;
        this.leftLimitTextBox5.TextChanged += delegate(object sender, EventArgs e)
        {
            double num;
            if (double.TryParse(this.leftLimitTextBox5.Text, out num))
            {
                this.leftLimits[5] = num;
                return;
            }
            this.leftLimitTextBox5.Text = this.leftLimits[5].ToString();
        };
        this.leftLimitTextBox6.Anchor = AnchorStyles.None;
        this.leftLimitTextBox6.Location = new System.Drawing.Point(141, 161);
        this.leftLimitTextBox6.Name = StringLookup.GetString(1528200669);
        this.leftLimitTextBox6.Size = new System.Drawing.Size(39, 20);
        this.leftLimitTextBox6.TabIndex = 16;
        this.leftLimitTextBox6.TextChanged += delegate(object sender, EventArgs e)
        {
            double num;
            if (double.TryParse(this.leftLimitTextBox6.Text, out num))
            {
                this.leftLimits[6] = num;
                return;
            }
            this.leftLimitTextBox6.Text = this.leftLimits[6].ToString();
        };
        this.leftLimitTextBox7.Anchor = AnchorStyles.None;
        this.leftLimitTextBox7.Location = new System.Drawing.Point(141, 184);
        this.leftLimitTextBox7.Name = StringLookup.GetString(1528200700);
        this.leftLimitTextBox7.Size = new System.Drawing.Size(39, 20);
        this.leftLimitTextBox7.TabIndex = 17;
        this.leftLimitTextBox7.TextChanged += delegate(object sender, EventArgs e)
        {
            double num;
            if (double.TryParse(this.leftLimitTextBox7.Text, out num))
            {
                this.leftLimits[7] = num;
                return;
            }
            this.leftLimitTextBox7.Text = this.leftLimits[7].ToString();
        };
        this.leftLimitTextBox8.Anchor = AnchorStyles.None;
        this.leftLimitTextBox8.Location = new System.Drawing.Point(141, 207);
        this.leftLimitTextBox8.Name = StringLookup.GetString(1528200735);
        this.leftLimitTextBox8.Size = new System.Drawing.Size(39, 20);
        this.leftLimitTextBox8.TabIndex = 18;
        this.leftLimitTextBox8.TextChanged += new EventHandler(this.LeftLimitTextBox8_TextChanged);
        this.leftLimitTextBox9.Anchor = AnchorStyles.None;
        this.leftLimitTextBox9.Location = new System.Drawing.Point(141, 230);
        this.leftLimitTextBox9.Name = StringLookup.GetString(1528200766);
        this.leftLimitTextBox9.Size = new System.Drawing.Size(39, 20);
        this.leftLimitTextBox9.TabIndex = 19;
        this.leftLimitTextBox9.TextChanged += delegate(object sender, EventArgs e)
        {
            double num;
            if (double.TryParse(this.leftLimitTextBox9.Text, out num))
            {
                this.leftLimits[9] = num;
                return;
            }
            this.leftLimitTextBox9.Text = this.leftLimits[9].ToString();
        };
        this.leftDescriptionHeaderLabel.Anchor = AnchorStyles.None;
        this.leftDescriptionHeaderLabel.AutoSize = true;
        this.leftDescriptionHeaderLabel.Font = new System.Drawing.Font(StringLookup.GetString(1528224841), 8.25f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 0);
        this.leftDescriptionHeaderLabel.Location = new System.Drawing.Point(46, 3);
        this.leftDescriptionHeaderLabel.Name = StringLookup.GetString(1528200798);
        this.leftDescriptionHeaderLabel.Size = new System.Drawing.Size(76, 13);
        this.leftDescriptionHeaderLabel.TabIndex = 20;
        this.leftDescriptionHeaderLabel.Text = StringLookup.GetString(1528212356);
        this.leftDescriptionHeaderLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.leftLimitHeaderLabel.Anchor = AnchorStyles.None;
        this.leftLimitHeaderLabel.AutoSize = true;
        this.leftLimitHeaderLabel.Font = new System.Drawing.Font(StringLookup.GetString(1528224841), 8.25f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 0);
        this.leftLimitHeaderLabel.Location = new System.Drawing.Point(139, 3);
        this.leftLimitHeaderLabel.Name = StringLookup.GetString(1528200826);
        this.leftLimitHeaderLabel.Size = new System.Drawing.Size(44, 13);
        this.leftLimitHeaderLabel.TabIndex = 21;
        this.leftLimitHeaderLabel.Text = StringLookup.GetString(1528212400);
        this.leftLimitHeaderLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.leftLimitCheckBox0.AutoSize = true;
        this.leftLimitCheckBox0.Dock = DockStyle.Fill;
        this.leftLimitCheckBox0.Location = new System.Drawing.Point(18, 23);
        this.leftLimitCheckBox0.Name = StringLookup.GetString(1528200850);
        this.leftLimitCheckBox0.Size = new System.Drawing.Size(14, 17);
        this.leftLimitCheckBox0.TabIndex = 22;
        this.leftLimitCheckBox0.Text = StringLookup.GetString(1528212443);
        this.leftLimitCheckBox0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.leftLimitCheckBox0.UseVisualStyleBackColor = true;
        this.leftLimitCheckBox0.CheckedChanged += new EventHandler(this.LeftLimitCheckBox_CheckedChanged);
        this.leftLimitCheckBox1.AutoSize = true;
        this.leftLimitCheckBox1.Dock = DockStyle.Fill;
        this.leftLimitCheckBox1.Location = new System.Drawing.Point(18, 46);
        this.leftLimitCheckBox1.Name = StringLookup.GetString(1528200882);
        this.leftLimitCheckBox1.Size = new System.Drawing.Size(14, 17);
        this.leftLimitCheckBox1.TabIndex = 23;
        this.leftLimitCheckBox1.Text = StringLookup.GetString(1528210433);
        this.leftLimitCheckBox1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.leftLimitCheckBox1.UseVisualStyleBackColor = true;
        this.leftLimitCheckBox1.CheckedChanged += new EventHandler(this.LeftLimitCheckBox_CheckedChanged);
        this.leftLimitCheckBox2.AutoSize = true;
        this.leftLimitCheckBox2.Dock = DockStyle.Fill;
        this.leftLimitCheckBox2.Location = new System.Drawing.Point(18, 69);
        this.leftLimitCheckBox2.Name = StringLookup.GetString(1528200914);
        this.leftLimitCheckBox2.Size = new System.Drawing.Size(14, 17);
        this.leftLimitCheckBox2.TabIndex = 24;
        this.leftLimitCheckBox2.Text = StringLookup.GetString(1528210479);
        this.leftLimitCheckBox2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.leftLimitCheckBox2.UseVisualStyleBackColor = true;
        this.leftLimitCheckBox2.CheckedChanged += new EventHandler(this.LeftLimitCheckBox_CheckedChanged);
        this.leftLimitCheckBox3.AutoSize = true;
        this.leftLimitCheckBox3.Dock = DockStyle.Fill;
        this.leftLimitCheckBox3.Location = new System.Drawing.Point(18, 92);
        this.leftLimitCheckBox3.Name = StringLookup.GetString(1528200946);
        this.leftLimitCheckBox3.Size = new System.Drawing.Size(14, 17);
        this.leftLimitCheckBox3.TabIndex = 25;
        this.leftLimitCheckBox3.Text = StringLookup.GetString(1528210517);
        this.leftLimitCheckBox3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.leftLimitCheckBox3.UseVisualStyleBackColor = true;
        this.leftLimitCheckBox3.CheckedChanged += new EventHandler(this.LeftLimitCheckBox_CheckedChanged);
        this.leftLimitCheckBox4.AutoSize = true;
        this.leftLimitCheckBox4.Dock = DockStyle.Fill;
        this.leftLimitCheckBox4.Location = new System.Drawing.Point(18, 115);
        this.leftLimitCheckBox4.Name = StringLookup.GetString(1528200978);
        this.leftLimitCheckBox4.Size = new System.Drawing.Size(14, 17);
        this.leftLimitCheckBox4.TabIndex = 26;
        this.leftLimitCheckBox4.Text = StringLookup.GetString(1528210563);
        this.leftLimitCheckBox4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.leftLimitCheckBox4.UseVisualStyleBackColor = true;
        this.leftLimitCheckBox4.CheckedChanged += new EventHandler(this.LeftLimitCheckBox_CheckedChanged);
        this.leftLimitCheckBox5.AutoSize = true;
        this.leftLimitCheckBox5.Dock = DockStyle.Fill;
        this.leftLimitCheckBox5.Location = new System.Drawing.Point(18, 138);
        this.leftLimitCheckBox5.Name = StringLookup.GetString(1528201010);
        this.leftLimitCheckBox5.Size = new System.Drawing.Size(14, 17);
        this.leftLimitCheckBox5.TabIndex = 27;
        this.leftLimitCheckBox5.Text = StringLookup.GetString(1528210601);
        this.leftLimitCheckBox5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.leftLimitCheckBox5.UseVisualStyleBackColor = true;
        this.leftLimitCheckBox5.CheckedChanged += new EventHandler(this.LeftLimitCheckBox_CheckedChanged);
        this.leftLimitCheckBox6.AutoSize = true;
        this.leftLimitCheckBox6.Dock = DockStyle.Fill;
        this.leftLimitCheckBox6.Location = new System.Drawing.Point(18, 161);
        this.leftLimitCheckBox6.Name = StringLookup.GetString(1528201042);
        this.leftLimitCheckBox6.Size = new System.Drawing.Size(14, 17);
        this.leftLimitCheckBox6.TabIndex = 28;
        this.leftLimitCheckBox6.Text = StringLookup.GetString(1528210647);
        this.leftLimitCheckBox6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.leftLimitCheckBox6.UseVisualStyleBackColor = true;
        this.leftLimitCheckBox6.CheckedChanged += new EventHandler(this.LeftLimitCheckBox_CheckedChanged);
        this.leftLimitCheckBox7.AutoSize = true;
        this.leftLimitCheckBox7.Dock = DockStyle.Fill;
        this.leftLimitCheckBox7.Location = new System.Drawing.Point(18, 184);
        this.leftLimitCheckBox7.Name = StringLookup.GetString(1528201074);
        this.leftLimitCheckBox7.Size = new System.Drawing.Size(14, 17);
        this.leftLimitCheckBox7.TabIndex = 29;
        this.leftLimitCheckBox7.Text = StringLookup.GetString(1528210685);
        this.leftLimitCheckBox7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.leftLimitCheckBox7.UseVisualStyleBackColor = true;
        this.leftLimitCheckBox7.CheckedChanged += new EventHandler(this.LeftLimitCheckBox_CheckedChanged);
        this.leftLimitCheckBox8.AutoSize = true;
        this.leftLimitCheckBox8.Dock = DockStyle.Fill;
        this.leftLimitCheckBox8.Location = new System.Drawing.Point(18, 207);
        this.leftLimitCheckBox8.Name = StringLookup.GetString(1528201106);
        this.leftLimitCheckBox8.Size = new System.Drawing.Size(14, 17);
        this.leftLimitCheckBox8.TabIndex = 30;
        this.leftLimitCheckBox8.Text = StringLookup.GetString(1528210728);
        this.leftLimitCheckBox8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.leftLimitCheckBox8.UseVisualStyleBackColor = true;
        this.leftLimitCheckBox8.CheckedChanged += new EventHandler(this.LeftLimitCheckBox_CheckedChanged);
        this.leftLimitCheckBox9.AutoSize = true;
        this.leftLimitCheckBox9.Dock = DockStyle.Fill;
        this.leftLimitCheckBox9.Location = new System.Drawing.Point(18, 230);
        this.leftLimitCheckBox9.Name = StringLookup.GetString(1528201138);
        this.leftLimitCheckBox9.Size = new System.Drawing.Size(14, 17);
        this.leftLimitCheckBox9.TabIndex = 31;
        this.leftLimitCheckBox9.Text = StringLookup.GetString(1528210772);
        this.leftLimitCheckBox9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.leftLimitCheckBox9.UseVisualStyleBackColor = true;
        this.leftLimitCheckBox9.CheckedChanged += new EventHandler(this.LeftLimitCheckBox_CheckedChanged);
        this.leftDataFilterTablePanel.ColumnCount = 2;
        this.leftDataFilterTablePanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 46.57534f));
        this.leftDataFilterTablePanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 53.42466f));
        this.leftDataFilterTablePanel.Controls.Add(this.leftDataFilterLabel, 0, 0);
        this.leftDataFilterTablePanel.Controls.Add(this.leftDataFilterComboBox, 1, 0);
        this.leftDataFilterTablePanel.Dock = DockStyle.Fill;
        this.leftDataFilterTablePanel.Location = new System.Drawing.Point(3, 38);
        this.leftDataFilterTablePanel.Name = StringLookup.GetString(1528208318);
        this.leftDataFilterTablePanel.RowCount = 1;
        this.leftDataFilterTablePanel.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
        this.leftDataFilterTablePanel.Size = new System.Drawing.Size(219, 24);
        this.leftDataFilterTablePanel.TabIndex = 11;
        this.leftDataFilterLabel.Anchor = AnchorStyles.Left;
        this.leftDataFilterLabel.AutoSize = true;
        this.leftDataFilterLabel.Location = new System.Drawing.Point(3, 5);
        this.leftDataFilterLabel.Name = StringLookup.GetString(1528201171);
        this.leftDataFilterLabel.Size = new System.Drawing.Size(57, 13);
        this.leftDataFilterLabel.TabIndex = 0;
        this.leftDataFilterLabel.Text = StringLookup.GetString(1528201198);
        this.leftDataFilterComboBox.FormattingEnabled = true;
        this.leftDataFilterComboBox.Location = new System.Drawing.Point(104, 3);
        this.leftDataFilterComboBox.Name = StringLookup.GetString(1528201214);
        this.leftDataFilterComboBox.Size = new System.Drawing.Size(111, 21);
        this.leftDataFilterComboBox.TabIndex = 1;
        this.okCancelTablePanel.ColumnCount = 2;
        this.okCancelTablePanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
        this.okCancelTablePanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
        this.okCancelTablePanel.Controls.Add(this.okButton, 0, 0);
        this.okCancelTablePanel.Controls.Add(this.cancelButton, 1, 0);
        this.okCancelTablePanel.Dock = DockStyle.Fill;
        this.okCancelTablePanel.Location = new System.Drawing.Point(236, 397);
        this.okCancelTablePanel.Name = StringLookup.GetString(1528227280);
        this.okCancelTablePanel.RowCount = 1;
        this.okCancelTablePanel.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
        this.okCancelTablePanel.Size = new System.Drawing.Size(227, 39);
        this.okCancelTablePanel.TabIndex = 15;
        this.okButton.Anchor = AnchorStyles.None;
        this.okButton.Location = new System.Drawing.Point(19, 8);
        this.okButton.Name = StringLookup.GetString(1528184904);
        this.okButton.Size = new System.Drawing.Size(75, 23);
        this.okButton.TabIndex = 0;
        this.okButton.Text = StringLookup.GetString(1528225001);
        this.okButton.UseVisualStyleBackColor = true;
        this.okButton.Click += new EventHandler(this.OkButton_Click);
        this.cancelButton.Anchor = AnchorStyles.None;
        this.cancelButton.Location = new System.Drawing.Point(132, 8);
        this.cancelButton.Name = StringLookup.GetString(1528184923);
        this.cancelButton.Size = new System.Drawing.Size(75, 23);
        this.cancelButton.TabIndex = 1;
        this.cancelButton.Text = StringLookup.GetString(1528222009);
        this.cancelButton.UseVisualStyleBackColor = true;
        this.cancelButton.Click += new EventHandler(this.CancelButton_Click);
        this.maxDivisionsTablePanel.ColumnCount = 2;
        this.maxDivisionsTablePanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 49.33921f));
        this.maxDivisionsTablePanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50.66079f));
        this.maxDivisionsTablePanel.Controls.Add(this.maxDivisionsLabel, 0, 0);
        this.maxDivisionsTablePanel.Controls.Add(this.maxDivisionsComboBox, 1, 0);
        this.maxDivisionsTablePanel.Dock = DockStyle.Fill;
        this.maxDivisionsTablePanel.Location = new System.Drawing.Point(236, 362);
        this.maxDivisionsTablePanel.Name = StringLookup.GetString(1528189531);
        this.maxDivisionsTablePanel.RowCount = 1;
        this.maxDivisionsTablePanel.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
        this.maxDivisionsTablePanel.Size = new System.Drawing.Size(227, 29);
        this.maxDivisionsTablePanel.TabIndex = 8;
        this.maxDivisionsLabel.Anchor = AnchorStyles.Left;
        this.maxDivisionsLabel.AutoSize = true;
        this.maxDivisionsLabel.Location = new System.Drawing.Point(3, 8);
        this.maxDivisionsLabel.Name = StringLookup.GetString(1528199192);
        this.maxDivisionsLabel.Size = new System.Drawing.Size(86, 13);
        this.maxDivisionsLabel.TabIndex = 0;
        this.maxDivisionsLabel.Text = StringLookup.GetString(1528199227);
        this.maxDivisionsComboBox.FormattingEnabled = true;
        this.maxDivisionsComboBox.Location = new System.Drawing.Point(115, 3);
        this.maxDivisionsComboBox.Name = StringLookup.GetString(1528199245);
        this.maxDivisionsComboBox.Size = new System.Drawing.Size(71, 21);
        this.maxDivisionsComboBox.TabIndex = 1;
        this.maxDivisionsComboBox.SelectedIndexChanged += delegate(object sender, EventArgs e)
        {
        };
        this.xAxisTextTablePanel.ColumnCount = 2;
        this.xAxisTextTablePanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 48.45815f));
        this.xAxisTextTablePanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 51.54185f));
        this.xAxisTextTablePanel.Controls.Add(this.xAxisTextLabel, 0, 0);
        this.xAxisTextTablePanel.Controls.Add(this.xAxisTextBox, 1, 0);
        this.xAxisTextTablePanel.Dock = DockStyle.Fill;
        this.xAxisTextTablePanel.Location = new System.Drawing.Point(3, 362);
        this.xAxisTextTablePanel.Name = StringLookup.GetString(1528226675);
        this.xAxisTextTablePanel.RowCount = 1;
        this.xAxisTextTablePanel.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
        this.xAxisTextTablePanel.Size = new System.Drawing.Size(227, 29);
        this.xAxisTextTablePanel.TabIndex = 10;
        this.xAxisTextLabel.Anchor = AnchorStyles.Left;
        this.xAxisTextLabel.AutoSize = true;
        this.xAxisTextLabel.Location = new System.Drawing.Point(3, 8);
        this.xAxisTextLabel.Name = StringLookup.GetString(1528199283);
        this.xAxisTextLabel.Size = new System.Drawing.Size(57, 13);
        this.xAxisTextLabel.TabIndex = 0;
        this.xAxisTextLabel.Text = StringLookup.GetString(1528211072);
        this.xAxisTextBox.Location = new System.Drawing.Point(112, 3);
        this.xAxisTextBox.Name = StringLookup.GetString(1528199310);
        this.xAxisTextBox.Size = new System.Drawing.Size(56, 20);
        this.xAxisTextBox.TabIndex = 1;
        this.xAxisTextBox.TextChanged += new EventHandler(this.XAxisTextBox_TextChanged);
        this.rightPanel.BorderStyle = BorderStyle.FixedSingle;
        this.rightPanel.Controls.Add(this.rightTablePanel);
        this.rightPanel.Dock = DockStyle.Fill;
        this.rightPanel.Location = new System.Drawing.Point(236, 3);
        this.rightPanel.Name = StringLookup.GetString(1528199339);
        this.rightPanel.Size = new System.Drawing.Size(227, 343);
        this.rightPanel.TabIndex = 16;
        this.rightTablePanel.ColumnCount = 1;
        this.rightTablePanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
        this.rightTablePanel.Controls.Add(this.rightDataFilterTablePanel, 0, 1);
        this.rightTablePanel.Controls.Add(this.rightGroupLabel, 0, 0);
        this.rightTablePanel.Controls.Add(this.rightColumnsTablePanel, 0, 3);
        this.rightTablePanel.Dock = DockStyle.Fill;
        this.rightTablePanel.Location = new System.Drawing.Point(0, 0);
        this.rightTablePanel.Name = StringLookup.GetString(1528220854);
        this.rightTablePanel.RowCount = 4;
        this.rightTablePanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 35f));
        this.rightTablePanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
        this.rightTablePanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
        this.rightTablePanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 260f));
        this.rightTablePanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
        this.rightTablePanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
        this.rightTablePanel.Size = new System.Drawing.Size(225, 341);
        this.rightTablePanel.TabIndex = 0;
        this.rightDataFilterTablePanel.ColumnCount = 2;
        this.rightDataFilterTablePanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 46.57534f));
        this.rightDataFilterTablePanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 53.42466f));
        this.rightDataFilterTablePanel.Controls.Add(this.rightDataFilterLabel, 0, 0);
        this.rightDataFilterTablePanel.Controls.Add(this.rightDataFilterComboBox, 1, 0);
        this.rightDataFilterTablePanel.Dock = DockStyle.Fill;
        this.rightDataFilterTablePanel.Location = new System.Drawing.Point(3, 38);
        this.rightDataFilterTablePanel.Name = StringLookup.GetString(1528202747);
        this.rightDataFilterTablePanel.RowCount = 1;
        this.rightDataFilterTablePanel.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
        this.rightDataFilterTablePanel.Size = new System.Drawing.Size(219, 24);
        this.rightDataFilterTablePanel.TabIndex = 12;
        this.rightDataFilterLabel.Anchor = AnchorStyles.Left;
        this.rightDataFilterLabel.AutoSize = true;
        this.rightDataFilterLabel.Location = new System.Drawing.Point(3, 5);
        this.rightDataFilterLabel.Name = StringLookup.GetString(1528199353);
        this.rightDataFilterLabel.Size = new System.Drawing.Size(57, 13);
        this.rightDataFilterLabel.TabIndex = 0;
        this.rightDataFilterLabel.Text = StringLookup.GetString(1528201198);
        this.rightDataFilterComboBox.FormattingEnabled = true;
        this.rightDataFilterComboBox.Location = new System.Drawing.Point(104, 3);
        this.rightDataFilterComboBox.Name = StringLookup.GetString(1528199380);
        this.rightDataFilterComboBox.Size = new System.Drawing.Size(111, 21);
        this.rightDataFilterComboBox.TabIndex = 1;
        this.rightGroupLabel.Anchor = AnchorStyles.None;
        this.rightGroupLabel.AutoSize = true;
        this.rightGroupLabel.Font = new System.Drawing.Font(StringLookup.GetString(1528224841), 8.75f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
        this.rightGroupLabel.Location = new System.Drawing.Point(83, 10);
        this.rightGroupLabel.Name = StringLookup.GetString(1528199414);
        this.rightGroupLabel.Size = new System.Drawing.Size(58, 15);
        this.rightGroupLabel.TabIndex = 4;
        this.rightGroupLabel.Text = StringLookup.GetString(1528220786);
        this.rightColumnsTablePanel.ColumnCount = 5;
        this.rightColumnsTablePanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 15f));
        this.rightColumnsTablePanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
        this.rightColumnsTablePanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 63.44828f));
        this.rightColumnsTablePanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 36.55172f));
        this.rightColumnsTablePanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 29f));
        this.rightColumnsTablePanel.Controls.Add(this.rightNameLabel0, 2, 1);
        this.rightColumnsTablePanel.Controls.Add(this.rightNameLabel1, 2, 2);
        this.rightColumnsTablePanel.Controls.Add(this.rightNameLabel2, 2, 3);
        this.rightColumnsTablePanel.Controls.Add(this.rightNameLabel3, 2, 4);
        this.rightColumnsTablePanel.Controls.Add(this.rightNameLabel4, 2, 5);
        this.rightColumnsTablePanel.Controls.Add(this.rightNameLabel5, 2, 6);
        this.rightColumnsTablePanel.Controls.Add(this.rightNameLabel6, 2, 7);
        this.rightColumnsTablePanel.Controls.Add(this.rightNameLabel7, 2, 8);
        this.rightColumnsTablePanel.Controls.Add(this.rightNameLabel8, 2, 9);
        this.rightColumnsTablePanel.Controls.Add(this.rightLimitTextBox0, 3, 1);
        this.rightColumnsTablePanel.Controls.Add(this.rightNameLabel9, 2, 10);
        this.rightColumnsTablePanel.Controls.Add(this.rightLimitTextBox1, 3, 2);
        this.rightColumnsTablePanel.Controls.Add(this.rightLimitTextBox2, 3, 3);
        this.rightColumnsTablePanel.Controls.Add(this.rightLimitTextBox3, 3, 4);
        this.rightColumnsTablePanel.Controls.Add(this.rightLimitTextBox4, 3, 5);
        this.rightColumnsTablePanel.Controls.Add(this.rightLimitTextBox5, 3, 6);
        this.rightColumnsTablePanel.Controls.Add(this.rightLimitTextBox6, 3, 7);
        this.rightColumnsTablePanel.Controls.Add(this.rightLimitTextBox7, 3, 8);
        this.rightColumnsTablePanel.Controls.Add(this.rightLimitTextBox8, 3, 9);
        this.rightColumnsTablePanel.Controls.Add(this.rightLimitTextBox9, 3, 10);
        this.rightColumnsTablePanel.Controls.Add(this.rightDescriptionHeaderLabel, 2, 0);
        this.rightColumnsTablePanel.Controls.Add(this.rightLimitHeaderLabel, 3, 0);
        this.rightColumnsTablePanel.Controls.Add(this.rightLimitCheckBox0, 1, 1);
        this.rightColumnsTablePanel.Controls.Add(this.rightLimitCheckBox1, 1, 2);
        this.rightColumnsTablePanel.Controls.Add(this.rightLimitCheckBox2, 1, 3);
        this.rightColumnsTablePanel.Controls.Add(this.rightLimitCheckBox3, 1, 4);
        this.rightColumnsTablePanel.Controls.Add(this.rightLimitCheckBox4, 1, 5);
        this.rightColumnsTablePanel.Controls.Add(this.rightLimitCheckBox5, 1, 6);
        this.rightColumnsTablePanel.Controls.Add(this.rightLimitCheckBox6, 1, 7);
        this.rightColumnsTablePanel.Controls.Add(this.rightLimitCheckBox7, 1, 8);
        this.rightColumnsTablePanel.Controls.Add(this.rightLimitCheckBox8, 1, 9);
        this.rightColumnsTablePanel.Controls.Add(this.rightLimitCheckBox9, 1, 10);
        this.rightColumnsTablePanel.Dock = DockStyle.Fill;
        this.rightColumnsTablePanel.Location = new System.Drawing.Point(3, 84);
        this.rightColumnsTablePanel.Name = StringLookup.GetString(1528189564);
        this.rightColumnsTablePanel.RowCount = 12;
        this.rightColumnsTablePanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
        this.rightColumnsTablePanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 23f));
        this.rightColumnsTablePanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 23f));
        this.rightColumnsTablePanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 23f));
        this.rightColumnsTablePanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 23f));
        this.rightColumnsTablePanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 23f));
        this.rightColumnsTablePanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 23f));
        this.rightColumnsTablePanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 23f));
        this.rightColumnsTablePanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 23f));
        this.rightColumnsTablePanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 23f));
        this.rightColumnsTablePanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 23f));
        this.rightColumnsTablePanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
        this.rightColumnsTablePanel.Size = new System.Drawing.Size(219, 254);
        this.rightColumnsTablePanel.TabIndex = 2;
        this.rightNameLabel0.AutoSize = true;
        this.rightNameLabel0.Dock = DockStyle.Fill;
        this.rightNameLabel0.Location = new System.Drawing.Point(38, 20);
        this.rightNameLabel0.Name = StringLookup.GetString(1528199428);
        this.rightNameLabel0.Size = new System.Drawing.Size(92, 23);
        this.rightNameLabel0.TabIndex = 0;
        this.rightNameLabel0.Text = StringLookup.GetString(1528211530);
        this.rightNameLabel0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.rightNameLabel1.AutoSize = true;
        this.rightNameLabel1.Dock = DockStyle.Fill;
        this.rightNameLabel1.Location = new System.Drawing.Point(38, 43);
        this.rightNameLabel1.Name = StringLookup.GetString(1528199457);
        this.rightNameLabel1.Size = new System.Drawing.Size(92, 23);
        this.rightNameLabel1.TabIndex = 1;
        this.rightNameLabel1.Text = StringLookup.GetString(1528211582);
        this.rightNameLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.rightNameLabel2.AutoSize = true;
        this.rightNameLabel2.Dock = DockStyle.Fill;
        this.rightNameLabel2.Location = new System.Drawing.Point(38, 66);
        this.rightNameLabel2.Name = StringLookup.GetString(1528199490);
        this.rightNameLabel2.Size = new System.Drawing.Size(92, 23);
        this.rightNameLabel2.TabIndex = 2;
        this.rightNameLabel2.Text = StringLookup.GetString(1528211634);
        this.rightNameLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.rightNameLabel3.AutoSize = true;
        this.rightNameLabel3.Dock = DockStyle.Fill;
        this.rightNameLabel3.Location = new System.Drawing.Point(38, 89);
        this.rightNameLabel3.Name = StringLookup.GetString(1528199519);
        this.rightNameLabel3.Size = new System.Drawing.Size(92, 23);
        this.rightNameLabel3.TabIndex = 3;
        this.rightNameLabel3.Text = StringLookup.GetString(1528211686);
        this.rightNameLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.rightNameLabel4.AutoSize = true;
        this.rightNameLabel4.Dock = DockStyle.Fill;
        this.rightNameLabel4.Location = new System.Drawing.Point(38, 112);
        this.rightNameLabel4.Name = StringLookup.GetString(1528199544);
        this.rightNameLabel4.Size = new System.Drawing.Size(92, 23);
        this.rightNameLabel4.TabIndex = 4;
        this.rightNameLabel4.Text = StringLookup.GetString(1528211738);
        this.rightNameLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.rightNameLabel5.AutoSize = true;
        this.rightNameLabel5.Dock = DockStyle.Fill;
        this.rightNameLabel5.Location = new System.Drawing.Point(38, 135);
        this.rightNameLabel5.Name = StringLookup.GetString(1528199573);
        this.rightNameLabel5.Size = new System.Drawing.Size(92, 23);
        this.rightNameLabel5.TabIndex = 5;
        this.rightNameLabel5.Text = StringLookup.GetString(1528211790);
        this.rightNameLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.rightNameLabel6.AutoSize = true;
        this.rightNameLabel6.Dock = DockStyle.Fill;
        this.rightNameLabel6.Location = new System.Drawing.Point(38, 158);
        this.rightNameLabel6.Name = StringLookup.GetString(1528199606);
        this.rightNameLabel6.Size = new System.Drawing.Size(92, 23);
        this.rightNameLabel6.TabIndex = 6;
        this.rightNameLabel6.Text = StringLookup.GetString(1528211842);
        this.rightNameLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.rightNameLabel7.AutoSize = true;
        this.rightNameLabel7.Dock = DockStyle.Fill;
        this.rightNameLabel7.Location = new System.Drawing.Point(38, 181);
        this.rightNameLabel7.Name = StringLookup.GetString(1528199635);
        this.rightNameLabel7.Size = new System.Drawing.Size(92, 23);
        this.rightNameLabel7.TabIndex = 7;
        this.rightNameLabel7.Text = StringLookup.GetString(1528211894);
        this.rightNameLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.rightNameLabel8.AutoSize = true;
        this.rightNameLabel8.Dock = DockStyle.Fill;
        this.rightNameLabel8.Location = new System.Drawing.Point(38, 204);
        this.rightNameLabel8.Name = StringLookup.GetString(1528199660);
        this.rightNameLabel8.Size = new System.Drawing.Size(92, 23);
        this.rightNameLabel8.TabIndex = 8;
        this.rightNameLabel8.Text = StringLookup.GetString(1528211946);
        this.rightNameLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.rightLimitTextBox0.Anchor = AnchorStyles.None;
        this.rightLimitTextBox0.Location = new System.Drawing.Point(141, 23);
        this.rightLimitTextBox0.Name = StringLookup.GetString(1528199689);
        this.rightLimitTextBox0.Size = new System.Drawing.Size(39, 20);
        this.rightLimitTextBox0.TabIndex = 9;
        this.rightLimitTextBox0.TextChanged += delegate(object sender, EventArgs e)
        {
            double num;
            if (double.TryParse(this.rightLimitTextBox0.Text, out num))
            {
                this.rightLimits[0] = num;
                return;
            }
            this.rightLimitTextBox0.Text = this.rightLimits[0].ToString();
        };
        this.rightNameLabel9.AutoSize = true;
        this.rightNameLabel9.Dock = DockStyle.Fill;
        this.rightNameLabel9.Location = new System.Drawing.Point(38, 227);
        this.rightNameLabel9.Name = StringLookup.GetString(1528199720);
        this.rightNameLabel9.Size = new System.Drawing.Size(92, 23);
        this.rightNameLabel9.TabIndex = 10;
        this.rightNameLabel9.Text = StringLookup.GetString(1528212030);
        this.rightNameLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.rightLimitTextBox1.Anchor = AnchorStyles.None;
        this.rightLimitTextBox1.Location = new System.Drawing.Point(141, 46);
        this.rightLimitTextBox1.Name = StringLookup.GetString(1528199754);
        this.rightLimitTextBox1.Size = new System.Drawing.Size(39, 20);
        this.rightLimitTextBox1.TabIndex = 11;
        this.rightLimitTextBox1.TextChanged += new EventHandler(this.RightLimitTextBox1_TextChanged);
        this.rightLimitTextBox2.Anchor = AnchorStyles.None;
        this.rightLimitTextBox2.Location = new System.Drawing.Point(141, 69);
        this.rightLimitTextBox2.Name = StringLookup.GetString(1528199781);
        this.rightLimitTextBox2.Size = new System.Drawing.Size(39, 20);
        this.rightLimitTextBox2.TabIndex = 12;
        this.rightLimitTextBox2.TextChanged += delegate(object sender, EventArgs e)
        {
            double num;
            if (double.TryParse(this.rightLimitTextBox2.Text, out num))
            {
                this.rightLimits[2] = num;
                return;
            }
            this.rightLimitTextBox2.Text = this.rightLimits[2].ToString();
        };
        this.rightLimitTextBox3.Anchor = AnchorStyles.None;
        this.rightLimitTextBox3.Location = new System.Drawing.Point(141, 92);
        this.rightLimitTextBox3.Name = StringLookup.GetString(1528199812);
        this.rightLimitTextBox3.Size = new System.Drawing.Size(39, 20);
        this.rightLimitTextBox3.TabIndex = 13;
        this.rightLimitTextBox3.TextChanged += delegate(object sender, EventArgs e)
        {
            double num;
            if (double.TryParse(this.rightLimitTextBox3.Text, out num))
            {
                this.rightLimits[3] = num;
                return;
            }
            this.rightLimitTextBox3.Text = this.rightLimits[3].ToString();
        };
        this.rightLimitTextBox4.Anchor = AnchorStyles.None;
        this.rightLimitTextBox4.Location = new System.Drawing.Point(141, 115);
        this.rightLimitTextBox4.Name = StringLookup.GetString(1528199847);
        this.rightLimitTextBox4.Size = new System.Drawing.Size(39, 20);
        this.rightLimitTextBox4.TabIndex = 14;
        this.rightLimitTextBox4.TextChanged += delegate(object sender, EventArgs e)
        {
            double num;
            if (double.TryParse(this.rightLimitTextBox4.Text, out num))
            {
                this.rightLimits[4] = num;
                return;
            }
            this.rightLimitTextBox4.Text = this.rightLimits[4].ToString();
        };
        this.rightLimitTextBox5.Anchor = AnchorStyles.None;
        this.rightLimitTextBox5.Location = new System.Drawing.Point(141, 138);
        this.rightLimitTextBox5.Name = StringLookup.GetString(1528199878);
        this.rightLimitTextBox5.Size = new System.Drawing.Size(39, 20);
        this.rightLimitTextBox5.TabIndex = 15;
        this.rightLimitTextBox5.TextChanged += new EventHandler(this.RightLimitTextBox5_TextChanged);
        this.rightLimitTextBox6.Anchor = AnchorStyles.None;
        this.rightLimitTextBox6.Location = new System.Drawing.Point(141, 161);
        this.rightLimitTextBox6.Name = StringLookup.GetString(1528199905);
        this.rightLimitTextBox6.Size = new System.Drawing.Size(39, 20);
        this.rightLimitTextBox6.TabIndex = 16;
        this.rightLimitTextBox6.TextChanged += delegate(object sender, EventArgs e)
        {
            double num;
            if (double.TryParse(this.rightLimitTextBox6.Text, out num))
            {
                this.rightLimits[6] = num;
                return;
            }
            this.rightLimitTextBox6.Text = this.rightLimits[6].ToString();
        };
        this.rightLimitTextBox7.Anchor = AnchorStyles.None;
        this.rightLimitTextBox7.Location = new System.Drawing.Point(141, 184);
        this.rightLimitTextBox7.Name = StringLookup.GetString(1528199936);
        this.rightLimitTextBox7.Size = new System.Drawing.Size(39, 20);
        this.rightLimitTextBox7.TabIndex = 17;
        this.rightLimitTextBox7.TextChanged += delegate(object sender, EventArgs e)
        {
            double num;
            if (double.TryParse(this.rightLimitTextBox7.Text, out num))
            {
                this.rightLimits[7] = num;
                return;
            }
            this.rightLimitTextBox7.Text = this.rightLimits[7].ToString();
        };
        this.rightLimitTextBox8.Anchor = AnchorStyles.None;
        this.rightLimitTextBox8.Location = new System.Drawing.Point(141, 207);
        this.rightLimitTextBox8.Name = StringLookup.GetString(1528199971);
        this.rightLimitTextBox8.Size = new System.Drawing.Size(39, 20);
        this.rightLimitTextBox8.TabIndex = 18;
        this.rightLimitTextBox8.TextChanged += delegate(object sender, EventArgs e)
        {
            double num;
            if (double.TryParse(this.rightLimitTextBox8.Text, out num))
            {
                this.rightLimits[8] = num;
                return;
            }
            this.rightLimitTextBox8.Text = this.rightLimits[8].ToString();
        };
        this.rightLimitTextBox9.Anchor = AnchorStyles.None;
        this.rightLimitTextBox9.Location = new System.Drawing.Point(141, 230);
        this.rightLimitTextBox9.Name = StringLookup.GetString(1528200002);
        this.rightLimitTextBox9.Size = new System.Drawing.Size(39, 20);
        this.rightLimitTextBox9.TabIndex = 19;
        this.rightLimitTextBox9.TextChanged += delegate(object sender, EventArgs e)
        {
            double num;
            if (double.TryParse(this.rightLimitTextBox9.Text, out num))
            {
                this.rightLimits[9] = num;
                return;
            }
            this.rightLimitTextBox9.Text = this.rightLimits[9].ToString();
        };
        this.rightDescriptionHeaderLabel.Anchor = AnchorStyles.None;
        this.rightDescriptionHeaderLabel.AutoSize = true;
        this.rightDescriptionHeaderLabel.Font = new System.Drawing.Font(StringLookup.GetString(1528224841), 8.25f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 0);
        this.rightDescriptionHeaderLabel.Location = new System.Drawing.Point(46, 3);
        this.rightDescriptionHeaderLabel.Name = StringLookup.GetString(1528200034);
        this.rightDescriptionHeaderLabel.Size = new System.Drawing.Size(76, 13);
        this.rightDescriptionHeaderLabel.TabIndex = 20;
        this.rightDescriptionHeaderLabel.Text = StringLookup.GetString(1528212356);
        this.rightDescriptionHeaderLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.rightLimitHeaderLabel.Anchor = AnchorStyles.None;
        this.rightLimitHeaderLabel.AutoSize = true;
        this.rightLimitHeaderLabel.Font = new System.Drawing.Font(StringLookup.GetString(1528224841), 8.25f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 0);
        this.rightLimitHeaderLabel.Location = new System.Drawing.Point(139, 3);
        this.rightLimitHeaderLabel.Name = StringLookup.GetString(1528200062);
        this.rightLimitHeaderLabel.Size = new System.Drawing.Size(44, 13);
        this.rightLimitHeaderLabel.TabIndex = 21;
        this.rightLimitHeaderLabel.Text = StringLookup.GetString(1528212400);
        this.rightLimitHeaderLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.rightLimitCheckBox0.AutoSize = true;
        this.rightLimitCheckBox0.Dock = DockStyle.Fill;
        this.rightLimitCheckBox0.Location = new System.Drawing.Point(18, 23);
        this.rightLimitCheckBox0.Name = StringLookup.GetString(1528200086);
        this.rightLimitCheckBox0.Size = new System.Drawing.Size(14, 17);
        this.rightLimitCheckBox0.TabIndex = 22;
        this.rightLimitCheckBox0.Text = StringLookup.GetString(1528212443);
        this.rightLimitCheckBox0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.rightLimitCheckBox0.UseVisualStyleBackColor = true;
        this.rightLimitCheckBox0.CheckedChanged += new EventHandler(this.RightLimitCheckBox_CheckedChanged);
        this.rightLimitCheckBox1.AutoSize = true;
        this.rightLimitCheckBox1.Dock = DockStyle.Fill;
        this.rightLimitCheckBox1.Location = new System.Drawing.Point(18, 46);
        this.rightLimitCheckBox1.Name = StringLookup.GetString(1528200118);
        this.rightLimitCheckBox1.Size = new System.Drawing.Size(14, 17);
        this.rightLimitCheckBox1.TabIndex = 23;
        this.rightLimitCheckBox1.Text = StringLookup.GetString(1528210433);
        this.rightLimitCheckBox1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.rightLimitCheckBox1.UseVisualStyleBackColor = true;
        this.rightLimitCheckBox1.CheckedChanged += new EventHandler(this.RightLimitCheckBox_CheckedChanged);
        this.rightLimitCheckBox2.AutoSize = true;
        this.rightLimitCheckBox2.Dock = DockStyle.Fill;
        this.rightLimitCheckBox2.Location = new System.Drawing.Point(18, 69);
        this.rightLimitCheckBox2.Name = StringLookup.GetString(1528200150);
        this.rightLimitCheckBox2.Size = new System.Drawing.Size(14, 17);
        this.rightLimitCheckBox2.TabIndex = 24;
        this.rightLimitCheckBox2.Text = StringLookup.GetString(1528210479);
        this.rightLimitCheckBox2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.rightLimitCheckBox2.UseVisualStyleBackColor = true;
        this.rightLimitCheckBox2.CheckedChanged += new EventHandler(this.RightLimitCheckBox_CheckedChanged);
        this.rightLimitCheckBox3.AutoSize = true;
        this.rightLimitCheckBox3.Dock = DockStyle.Fill;
        this.rightLimitCheckBox3.Location = new System.Drawing.Point(18, 92);
        this.rightLimitCheckBox3.Name = StringLookup.GetString(1528200182);
        this.rightLimitCheckBox3.Size = new System.Drawing.Size(14, 17);
        this.rightLimitCheckBox3.TabIndex = 25;
        this.rightLimitCheckBox3.Text = StringLookup.GetString(1528210517);
        this.rightLimitCheckBox3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.rightLimitCheckBox3.UseVisualStyleBackColor = true;
        this.rightLimitCheckBox3.CheckedChanged += new EventHandler(this.RightLimitCheckBox_CheckedChanged);
        this.rightLimitCheckBox4.AutoSize = true;
        this.rightLimitCheckBox4.Dock = DockStyle.Fill;
        this.rightLimitCheckBox4.Location = new System.Drawing.Point(18, 115);
        this.rightLimitCheckBox4.Name = StringLookup.GetString(1528198166);
        this.rightLimitCheckBox4.Size = new System.Drawing.Size(14, 17);
        this.rightLimitCheckBox4.TabIndex = 26;
        this.rightLimitCheckBox4.Text = StringLookup.GetString(1528210563);
        this.rightLimitCheckBox4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.rightLimitCheckBox4.UseVisualStyleBackColor = true;
        this.rightLimitCheckBox4.CheckedChanged += new EventHandler(this.RightLimitCheckBox_CheckedChanged);
        this.rightLimitCheckBox5.AutoSize = true;
        this.rightLimitCheckBox5.Dock = DockStyle.Fill;
        this.rightLimitCheckBox5.Location = new System.Drawing.Point(18, 138);
        this.rightLimitCheckBox5.Name = StringLookup.GetString(1528198198);
        this.rightLimitCheckBox5.Size = new System.Drawing.Size(14, 17);
        this.rightLimitCheckBox5.TabIndex = 27;
        this.rightLimitCheckBox5.Text = StringLookup.GetString(1528210601);
        this.rightLimitCheckBox5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.rightLimitCheckBox5.UseVisualStyleBackColor = true;
        this.rightLimitCheckBox5.CheckedChanged += new EventHandler(this.RightLimitCheckBox_CheckedChanged);
        this.rightLimitCheckBox6.AutoSize = true;
        this.rightLimitCheckBox6.Dock = DockStyle.Fill;
        this.rightLimitCheckBox6.Location = new System.Drawing.Point(18, 161);
        this.rightLimitCheckBox6.Name = StringLookup.GetString(1528198230);
        this.rightLimitCheckBox6.Size = new System.Drawing.Size(14, 17);
        this.rightLimitCheckBox6.TabIndex = 28;
        this.rightLimitCheckBox6.Text = StringLookup.GetString(1528210647);
        this.rightLimitCheckBox6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.rightLimitCheckBox6.UseVisualStyleBackColor = true;
        this.rightLimitCheckBox6.CheckedChanged += new EventHandler(this.RightLimitCheckBox_CheckedChanged);
        this.rightLimitCheckBox7.AutoSize = true;
        this.rightLimitCheckBox7.Dock = DockStyle.Fill;
        this.rightLimitCheckBox7.Location = new System.Drawing.Point(18, 184);
        this.rightLimitCheckBox7.Name = StringLookup.GetString(1528198262);
        this.rightLimitCheckBox7.Size = new System.Drawing.Size(14, 17);
        this.rightLimitCheckBox7.TabIndex = 29;
        this.rightLimitCheckBox7.Text = StringLookup.GetString(1528210685);
        this.rightLimitCheckBox7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.rightLimitCheckBox7.UseVisualStyleBackColor = true;
        this.rightLimitCheckBox7.CheckedChanged += new EventHandler(this.RightLimitCheckBox_CheckedChanged);
        this.rightLimitCheckBox8.AutoSize = true;
        this.rightLimitCheckBox8.Dock = DockStyle.Fill;
        this.rightLimitCheckBox8.Location = new System.Drawing.Point(18, 207);
        this.rightLimitCheckBox8.Name = StringLookup.GetString(1528198294);
        this.rightLimitCheckBox8.Size = new System.Drawing.Size(14, 17);
        this.rightLimitCheckBox8.TabIndex = 30;
        this.rightLimitCheckBox8.Text = StringLookup.GetString(1528210728);
        this.rightLimitCheckBox8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.rightLimitCheckBox8.UseVisualStyleBackColor = true;
        this.rightLimitCheckBox8.CheckedChanged += new EventHandler(this.RightLimitCheckBox_CheckedChanged);
        this.rightLimitCheckBox9.AutoSize = true;
        this.rightLimitCheckBox9.Dock = DockStyle.Fill;
        this.rightLimitCheckBox9.Location = new System.Drawing.Point(18, 230);
        this.rightLimitCheckBox9.Name = StringLookup.GetString(1528198326);
        this.rightLimitCheckBox9.Size = new System.Drawing.Size(14, 17);
        this.rightLimitCheckBox9.TabIndex = 31;
        this.rightLimitCheckBox9.Text = StringLookup.GetString(1528210772);
        this.rightLimitCheckBox9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.rightLimitCheckBox9.UseVisualStyleBackColor = true;
        this.rightLimitCheckBox9.CheckedChanged += new EventHandler(this.RightLimitCheckBox_CheckedChanged);
        base.ClientSize = new System.Drawing.Size(466, 439);
        base.Controls.Add(this.mainTablePanel);
        base.Icon = ((System.Drawing.Icon)(resources.GetObject(StringLookup.GetString(1528222180))));
        base.Name = StringLookup.GetString(1528198359);
        this.ShowIcon = false;
        this.Text = StringLookup.GetString(1528198386);
        base.Load += delegate(object sender, EventArgs e)
        {
            this.Text = UiText.Limit_Configuration_Form_Title;
            this.leftGroupLabel.Text = UiText.MAX_values_LEFT;
            this.leftDataFilterLabel.Text = UiText.Data_Filter_Left;
            this.leftDescriptionHeaderLabel.Text = UiText.Description;
            this.leftNameLabel0.Text = UiText.Yellow_Hello_Tu;
            this.leftNameLabel1.Text = UiText.Yellow_Hello_X;
            this.leftNameLabel2.Text = UiText.Yellow_Hello_Y;
            this.leftNameLabel3.Text = UiText.Yellow_Hello_Z;
            this.leftNameLabel4.Text = UiText.Yellow_Hello_SimilarAnd;
            this.leftNameLabel5.Text = UiText.Yellow_Hello_Hyphen;
            this.leftNameLabel6.Text = UiText.Yellow_Hello_ClosedBrackets;
            this.leftNameLabel7.Text = UiText.Yellow_Hello_Dollar;
            this.leftNameLabel8.Text = UiText.Yellow_Hello_Adouble1;
            this.leftNameLabel9.Text = UiText.Yellow_Hello_Oacute;
            this.rightGroupLabel.Text = UiText.MAX_values_RIGHT;
            this.rightDataFilterLabel.Text = UiText.Data_Filter_Left;
            this.rightDescriptionHeaderLabel.Text = UiText.Description;
            this.rightNameLabel0.Text = UiText.Yellow_Hello_Tu;
            this.rightNameLabel1.Text = UiText.Yellow_Hello_X;
            this.rightNameLabel2.Text = UiText.Yellow_Hello_Y;
            this.rightNameLabel3.Text = UiText.Yellow_Hello_Z;
            this.rightNameLabel4.Text = UiText.Yellow_Hello_SimilarAnd;
            this.rightNameLabel5.Text = UiText.Yellow_Hello_Hyphen;
            this.rightNameLabel6.Text = UiText.Yellow_Hello_ClosedBrackets;
            this.rightNameLabel7.Text = UiText.Yellow_Hello_Dollar;
            this.rightNameLabel8.Text = UiText.Yellow_Hello_Adouble1;
            this.rightNameLabel9.Text = UiText.Yellow_Hello_Oacute;
            this.xAxisTextLabel.Text = UiText.X_axis_text;
            this.maxDivisionsLabel.Text = UiText.Max_Divisions;
            this.cancelButton.Text = UiText.Button_CANCEL;
            this.okButton.Text = UiText.Button_OK;
        };
        this.mainTablePanel.ResumeLayout(false);
        this.leftPanel.ResumeLayout(false);
        this.leftTablePanel.ResumeLayout(false);
        this.leftTablePanel.PerformLayout();
        this.leftColumnsTablePanel.ResumeLayout(false);
        this.leftColumnsTablePanel.PerformLayout();
        this.leftDataFilterTablePanel.ResumeLayout(false);
        this.leftDataFilterTablePanel.PerformLayout();
        this.okCancelTablePanel.ResumeLayout(false);
        this.maxDivisionsTablePanel.ResumeLayout(false);
        this.maxDivisionsTablePanel.PerformLayout();
        this.xAxisTextTablePanel.ResumeLayout(false);
        this.xAxisTextTablePanel.PerformLayout();
        this.rightPanel.ResumeLayout(false);
        this.rightTablePanel.ResumeLayout(false);
        this.rightTablePanel.PerformLayout();
        this.rightDataFilterTablePanel.ResumeLayout(false);
        this.rightDataFilterTablePanel.PerformLayout();
        this.rightColumnsTablePanel.ResumeLayout(false);
        this.rightColumnsTablePanel.PerformLayout();
        this.ResumeLayout(false);
    }
}
