/*
 * Modal dialog that collects a start and end date-time, one checkbox option and one of four radio
 * choices, and hands them back through public fields. The constructor seeds the pickers and
 * defaults, Load swaps in localized captions from ConstantLoader, and OK copies the control state
 * into the fields before closing with DialogResult.OK. Cancel closes without touching the fields,
 * so callers should read them only after an OK result; until then they keep their default values.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;

public sealed class DateRangeDialog : Form
{
    /// <summary>
    /// Written only by btnOk_Click; stays default(DateTime) until OK is pressed.
    /// </summary>
    public DateTime StartDate;
    public DateTime EndDate;
    /// <summary>
    /// After OK exactly one of the four choice flags is true: the radio buttons share tlpOptions as
    /// parent and are mutually exclusive, and the constructor checks the first one.
    /// </summary>
    public bool SecondChoiceSelected;
    public bool FirstChoiceSelected;
    public bool ThirdChoiceSelected;
    public bool FourthChoiceSelected;
    public bool CheckOptionChosen;

    private IContainer components = null;
    private DateTimePicker dtpStart;
    private DateTimePicker dtpEnd;
    private Label lblStart;
    private Label lblEnd;
    private TableLayoutPanel tlpButtons;
    private Button btnOk;
    private Button btnCancel;
    private RadioButton rdoDetail;
    private RadioButton rdoLocation;
    private RadioButton rdoMeasurement;
    private RadioButton rdoSummary;
    private TableLayoutPanel tlpOptions;
    private CheckBox chkIsCommitTime;

    public DateRangeDialog(DateTime start, DateTime end)
    {
        InitializeComponent();

        // hh with tt gives a 12-hour clock plus an AM/PM marker; this takes effect because
        // InitializeComponent set Format to Custom.
        dtpStart.CustomFormat = "yyyy-MM-dd hh:mm:ss tt";
        dtpEnd.CustomFormat = "yyyy-MM-dd hh:mm:ss tt";

        // Assigning a Value outside the picker's MinDate..MaxDate range throws, so an out-of-range
        // argument falls back to a boundary instead of failing construction.
        try { dtpStart.Value = start; } catch { dtpStart.Value = dtpStart.MinDate; }
        try { dtpEnd.Value = end; } catch { dtpEnd.Value = dtpStart.MaxDate; }

        chkIsCommitTime.Checked = true;
        rdoDetail.Checked = true;
    }

    /// <summary>
    /// Called from Load, so these captions replace the designer texts assigned in
    /// InitializeComponent.
    /// </summary>
    private void Translate()
    {
        Text = ConstantLoader.dtpFormatTitle;
        lblStart.Text = ConstantLoader.dtpFormatStart;
        lblEnd.Text = ConstantLoader.dtpFormatEnd;

        chkIsCommitTime.Text = ConstantLoader.rdoIsCommitTime;

        btnOk.Text = ConstantLoader.optbtnOk;
        btnCancel.Text = ConstantLoader.optbtnCancel;

        rdoDetail.Text = ConstantLoader.rdoDetail;
        rdoLocation.Text = ConstantLoader.rdoLocation;
        rdoMeasurement.Text = ConstantLoader.rdoMeasurement;
        rdoSummary.Text = ConstantLoader.rdoSummary;
    }

    private void DateRangeDialog_Load(object sender, EventArgs e)
    {
        Translate();
    }

    private void btnOk_Click(object sender, EventArgs e)
    {
        StartDate = dtpStart.Value;
        EndDate = dtpEnd.Value;
        CheckOptionChosen = chkIsCommitTime.Checked;
        DialogResult = System.Windows.Forms.DialogResult.OK;

        FirstChoiceSelected = rdoDetail.Checked;
        SecondChoiceSelected = rdoLocation.Checked;
        ThirdChoiceSelected = rdoMeasurement.Checked;
        FourthChoiceSelected = rdoSummary.Checked;

        Close();
    }

    private void btnCancel_Click(object sender, EventArgs e)
    {
        // Leaves every public field at its previous value.
        DialogResult = System.Windows.Forms.DialogResult.Cancel;
        Close();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
            components.Dispose();
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(DateRangeDialog));
        dtpStart = new DateTimePicker();
        dtpEnd = new DateTimePicker();
        lblStart = new Label();
        lblEnd = new Label();
        tlpButtons = new TableLayoutPanel();
        btnOk = new Button();
        btnCancel = new Button();
        rdoDetail = new RadioButton();
        rdoLocation = new RadioButton();
        rdoMeasurement = new RadioButton();
        rdoSummary = new RadioButton();
        tlpOptions = new TableLayoutPanel();
        chkIsCommitTime = new CheckBox();
        tlpButtons.SuspendLayout();
        tlpOptions.SuspendLayout();
        SuspendLayout();

        dtpStart.Format = DateTimePickerFormat.Custom;
        dtpStart.Location = new Point(102, 20);
        dtpStart.Name = StringLookup.GetString(-126134343);
        dtpStart.Size = new Size(147, 20);
        dtpStart.TabIndex = 0;

        dtpEnd.Format = DateTimePickerFormat.Custom;
        dtpEnd.Location = new Point(103, 57);
        dtpEnd.Name = StringLookup.GetString(-126134379);
        dtpEnd.Size = new Size(147, 20);
        dtpEnd.TabIndex = 1;

        lblStart.Location = new Point(10, 26);
        lblStart.Name = StringLookup.GetString(-126134385);
        lblStart.Size = new Size(89, 13);
        lblStart.TabIndex = 2;
        lblStart.Text = StringLookup.GetString(-126134684);
        lblStart.TextAlign = ContentAlignment.MiddleRight;

        lblEnd.Location = new Point(12, 63);
        lblEnd.Name = StringLookup.GetString(-126134695);
        lblEnd.Size = new Size(87, 13);
        lblEnd.TabIndex = 3;
        lblEnd.Text = StringLookup.GetString(-126134708);
        lblEnd.TextAlign = ContentAlignment.MiddleRight;

        tlpButtons.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        tlpButtons.ColumnCount = 2;
        tlpButtons.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
        tlpButtons.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
        tlpButtons.Controls.Add(btnOk, 0, 0);
        tlpButtons.Controls.Add(btnCancel, 1, 0);
        tlpButtons.Location = new Point(79, 266);
        tlpButtons.Name = StringLookup.GetString(-126135308);
        tlpButtons.RowCount = 1;
        tlpButtons.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
        tlpButtons.Size = new Size(146, 29);
        tlpButtons.TabIndex = 5;

        btnOk.Anchor = AnchorStyles.None;
        btnOk.Location = new Point(3, 3);
        btnOk.Name = StringLookup.GetString(-126135316);
        btnOk.Size = new Size(67, 23);
        btnOk.TabIndex = 0;
        btnOk.Text = StringLookup.GetString(-126135332);
        btnOk.Click += new EventHandler(btnOk_Click);

        btnCancel.Anchor = AnchorStyles.None;
        btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        btnCancel.Location = new Point(76, 3);
        btnCancel.Name = StringLookup.GetString(-126135353);
        btnCancel.Size = new Size(67, 23);
        btnCancel.TabIndex = 1;
        btnCancel.Text = StringLookup.GetString(-126135365);
        btnCancel.Click += new EventHandler(btnCancel_Click);

        rdoDetail.AutoSize = true;
        rdoDetail.Dock = DockStyle.Left;
        rdoDetail.Location = new Point(3, 3);
        rdoDetail.Name = StringLookup.GetString(-126134721);
        rdoDetail.Size = new Size(106, 19);
        rdoDetail.TabIndex = 6;
        rdoDetail.TabStop = true;
        rdoDetail.Text = StringLookup.GetString(-126134758);
        rdoDetail.UseVisualStyleBackColor = true;

        rdoLocation.AutoSize = true;
        rdoLocation.Dock = DockStyle.Left;
        rdoLocation.Location = new Point(3, 28);
        rdoLocation.Name = StringLookup.GetString(-126134542);
        rdoLocation.Size = new Size(114, 19);
        rdoLocation.TabIndex = 7;
        rdoLocation.TabStop = true;
        rdoLocation.Text = StringLookup.GetString(-126134573);
        rdoLocation.UseVisualStyleBackColor = true;

        rdoMeasurement.AutoSize = true;
        rdoMeasurement.Dock = DockStyle.Left;
        rdoMeasurement.Location = new Point(3, 53);
        rdoMeasurement.Name = StringLookup.GetString(-126134580);
        rdoMeasurement.Size = new Size(126, 19);
        rdoMeasurement.TabIndex = 8;
        rdoMeasurement.TabStop = true;
        rdoMeasurement.Text = StringLookup.GetString(-126134612);
        rdoMeasurement.UseVisualStyleBackColor = true;

        rdoSummary.AutoSize = true;
        rdoSummary.Dock = DockStyle.Left;
        rdoSummary.Location = new Point(3, 78);
        rdoSummary.Name = StringLookup.GetString(-126134648);
        rdoSummary.Size = new Size(129, 19);
        rdoSummary.TabIndex = 9;
        rdoSummary.TabStop = true;
        rdoSummary.Text = StringLookup.GetString(-126133912);
        rdoSummary.UseVisualStyleBackColor = true;

        tlpOptions.ColumnCount = 1;
        tlpOptions.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
        tlpOptions.Controls.Add(rdoSummary, 0, 3);
        tlpOptions.Controls.Add(rdoLocation, 0, 1);
        tlpOptions.Controls.Add(rdoMeasurement, 0, 2);
        tlpOptions.Controls.Add(rdoDetail, 0, 0);
        tlpOptions.Location = new Point(46, 141);
        tlpOptions.Name = StringLookup.GetString(-126133945);
        tlpOptions.RowCount = 4;
        tlpOptions.RowStyles.Add(new RowStyle(SizeType.Percent, 25f));
        tlpOptions.RowStyles.Add(new RowStyle(SizeType.Percent, 25f));
        tlpOptions.RowStyles.Add(new RowStyle(SizeType.Percent, 25f));
        tlpOptions.RowStyles.Add(new RowStyle(SizeType.Percent, 25f));
        tlpOptions.Size = new Size(200, 100);
        tlpOptions.TabIndex = 10;

        chkIsCommitTime.AutoSize = true;
        chkIsCommitTime.Location = new Point(49, 102);
        chkIsCommitTime.Name = StringLookup.GetString(-126133953);
        chkIsCommitTime.Size = new Size(249, 17);
        chkIsCommitTime.TabIndex = 11;
        chkIsCommitTime.Text = StringLookup.GetString(-126133988);
        chkIsCommitTime.UseVisualStyleBackColor = true;

        AcceptButton = btnOk;
        AutoScaleDimensions = new SizeF(6f, 13f);
        AutoScaleMode = AutoScaleMode.Font;
        CancelButton = btnCancel;
        ClientSize = new Size(304, 317);
        ControlBox = false;
        Controls.Add(chkIsCommitTime);
        Controls.Add(tlpOptions);
        Controls.Add(tlpButtons);
        Controls.Add(lblEnd);
        Controls.Add(lblStart);
        Controls.Add(dtpEnd);
        Controls.Add(dtpStart);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        Icon = (Icon)resources.GetObject(StringLookup.GetString(-126135705));
        MaximizeBox = false;
        MinimizeBox = false;
        Name = StringLookup.GetString(-126133805);
        Text = StringLookup.GetString(-126133814);
        Load += new EventHandler(DateRangeDialog_Load);
        tlpButtons.ResumeLayout(false);
        tlpOptions.ResumeLayout(false);
        tlpOptions.PerformLayout();
        ResumeLayout(false);
        PerformLayout();
    }
}
