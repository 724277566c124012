/*
 * Modal dialog for editing one model name: it shows the current name, keeps OK disabled until the
 * text differs from it, and on OK stores the text for GetResultText. Load sets localized captions,
 * fills the text box, then clears the static isFormInitialize flag so later edits are compared
 * with the original name.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed class TextEditDialog : Form
{
    /// <summary>
    /// Set only by btnOK_Click, so GetResultText returns null after Cancel.
    /// </summary>
    string _newModelName;
    string oldModelName;

    private IContainer components = null;
    private TableLayoutPanel tlpButtons;
    private Button btnOK;
    private Button btnCancel;
    private Label labelNotice;
    private ErrorProvider errorProvider;
    private Label labelModelName;
    private TextBox tbModelName;

    /// <summary>
    /// Static, so shared by all instances: the first Load sets it false and it stays false for
    /// every later dialog.
    /// </summary>
    private static bool isFormInitialize = true;
    bool isSame = true;
    public TextEditDialog(string item)
    {
        InitializeComponent();
        oldModelName = item;
    }

    public string GetResultText()
    {
        return _newModelName;
    }

    private void setModelName(string id)
    {
        _newModelName = id;
    }

    private void btnOK_Click(object sender, EventArgs e)
    {
        DialogResult = DialogResult.OK;
        setModelName(tbModelName.Text);
        Close();
    }

    private void btnCancel_Click(object sender, EventArgs e)
    {
        DialogResult = DialogResult.Cancel;
        Close();
    }

    private void Translate()
    {
        Text = ConstantLoader.modelFormTitle;
        labelNotice.Text  = ConstantLoader.modelFormNotice;
        labelModelName.Text = ConstantLoader.modelFormName;
        
        btnOK.Text = ConstantLoader.optbtnOk;
        btnCancel.Text = ConstantLoader.optbtnCancel;
    }

    private void TextEditDialog_Load(object sender, EventArgs e)
    {
        Translate();
        // Starts disabled; the text assignment below raises TextChanged, which keeps it disabled
        // because the name is unchanged or the flag is still set.
        btnOK.Enabled = false;
        tbModelName.Text = oldModelName;
        isFormInitialize = false;
    }

    private void tbModelName_TextChanged(object sender, EventArgs e)
    {
        if (isFormInitialize)
            return;
        else
            isSame = tbModelName.Text == oldModelName ? true : false;

        // Example: original name AB; typing ABC enables OK, deleting back to AB disables it again.
        // The comparison is exact and case-sensitive.
        if (isSame)
            btnOK.Enabled = false;
        else
            btnOK.Enabled = true;

    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
            components.Dispose();
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        components = new Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(TextEditDialog));
        tlpButtons = new TableLayoutPanel();
        btnOK = new Button();
        btnCancel = new Button();
        labelNotice = new Label();
        errorProvider = new ErrorProvider(components);
        labelModelName = new Label();
        tbModelName = new TextBox();
        tlpButtons.SuspendLayout();
        ((ISupportInitialize)errorProvider).BeginInit();
        SuspendLayout();

        tlpButtons.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        tlpButtons.ColumnCount = 2;
        tlpButtons.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
        tlpButtons.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
        tlpButtons.Controls.Add(btnOK, 0, 0);
        tlpButtons.Controls.Add(btnCancel, 1, 0);
        tlpButtons.Location = new Point(83, 179);
        tlpButtons.Name = StringLookup.GetString(-126135308);
        tlpButtons.RowCount = 1;
        tlpButtons.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
        tlpButtons.Size = new Size(146, 29);
        tlpButtons.TabIndex = 17;

        btnOK.Anchor = AnchorStyles.None;
        btnOK.Location = new Point(3, 3);
        btnOK.Name = StringLookup.GetString(-126135316);
        btnOK.Size = new Size(67, 23);
        btnOK.TabIndex = 0;
        btnOK.Text = StringLookup.GetString(-126135332);
        btnOK.Click += new EventHandler(btnOK_Click);

        btnCancel.Anchor = AnchorStyles.None;
        btnCancel.DialogResult = DialogResult.Cancel;
        btnCancel.Location = new Point(76, 3);
        btnCancel.Name = StringLookup.GetString(-126135353);
        btnCancel.Size = new Size(67, 23);
        btnCancel.TabIndex = 1;
        btnCancel.Text = StringLookup.GetString(-126135365);
        btnCancel.Click += new EventHandler(btnCancel_Click);

        labelNotice.Location = new Point(51, 11);
        labelNotice.Name = StringLookup.GetString(-126133343);
        labelNotice.Size = new Size(211, 56);
        labelNotice.TabIndex = 18;
        labelNotice.Text = StringLookup.GetString(-126132433);
        labelNotice.TextAlign = ContentAlignment.MiddleCenter;

        errorProvider.ContainerControl = this;

        labelModelName.Location = new Point(54, 78);
        labelModelName.Name = StringLookup.GetString(-126132301);
        labelModelName.Size = new Size(99, 13);
        labelModelName.TabIndex = 20;
        labelModelName.Text = StringLookup.GetString(-126132309);
        labelModelName.TextAlign = ContentAlignment.MiddleRight;

        tbModelName.Location = new Point(159, 75);
        tbModelName.Name = StringLookup.GetString(-126132321);
        tbModelName.Size = new Size(91, 20);
        tbModelName.TabIndex = 23;
        tbModelName.TextChanged += new EventHandler(tbModelName_TextChanged);

        AcceptButton = btnOK;
        AutoScaleDimensions = new SizeF(6f, 13f);
        AutoScaleMode = AutoScaleMode.Font;
        CancelButton = btnCancel;
        ClientSize = new Size(313, 222);
        ControlBox = false;
        Controls.Add(tbModelName);
        Controls.Add(labelModelName);
        Controls.Add(labelNotice);
        Controls.Add(tlpButtons);
        Icon = (Icon)resources.GetObject(StringLookup.GetString(-126135705));
        MaximizeBox = false;
        MinimizeBox = false;
        Name = StringLookup.GetString(-126132615);
        Text = StringLookup.GetString(-126132649);
        Load += new EventHandler(TextEditDialog_Load);
        tlpButtons.ResumeLayout(false);
        ((ISupportInitialize)errorProvider).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }
}
