/*
 * Shows a dialog for editing a code and name pair. The constructor keeps the original values, and
 * Load fills the text boxes. Each edit rechecks both fields to decide whether OK is enabled, and
 * OK copies the texts for GetCode and GetName.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

public sealed class CredentialEditForm : Form
{
  private string originalCode;
  private string originalName;
  private string code;
  private string name;
  private bool codeValid;
  private bool nameValid;
  /// <summary>
  /// True until Load has filled the boxes, so the TextChanged handlers skip those programmatic
  /// changes.
  /// </summary>
  private bool loading;

  public CredentialEditForm(string code, string name)
  {
    this.InitializeComponent();
    this.originalCode = code;
    this.originalName = name;
    this.codeValid = true;
    this.nameValid = true;
    this.loading = true;
  }

  private void ApplyLocalizedTexts()
  {
    this.Text = ConstantLoader.hbz;
    this.messageLabel.Text = ConstantLoader.hca;
    this.codeLabel.Text = ConstantLoader.gbl + StringLookup.GetString(-126133590) + ConstantLoader.hcb;
    this.nameLabel.Text = ConstantLoader.gbk + StringLookup.GetString(-126133590) + ConstantLoader.hcc;
    this.okButton.Text = ConstantLoader.fyl;
    this.cancelButton.Text = ConstantLoader.fym;
  }

  public string GetCode()
  {
    // Null unless OK was clicked.
    return this.code;
  }

  private void SetCode(string value)
  {
    this.code = value;
  }

  public string GetName()
  {
    return this.name;
  }

  private void SetName(string value)
  {
    this.name = value;
  }

  private void OkButton_Click(object sender, EventArgs e)
  {
    this.DialogResult = DialogResult.OK;
    this.SetCode(this.codeTextBox.Text);
    this.SetName(this.nameTextBox.Text);
    this.Close();
  }

  protected override void Dispose(bool disposing)
  {
    if (disposing && this.components != null)
    {
      this.components.Dispose();
    }
    base.Dispose(disposing);
  }

  /// <summary>
  /// The handlers enable OK only when both fields pass. The code passes if either field changed and
  /// the code is unchanged or is six characters that int.TryParse accepts, such as 012345. The name
  /// passes if the code changed, or if the name changed and has at most 20 characters.
  /// </summary>
  private void InitializeComponent()
  {
    this.components = new System.ComponentModel.Container();
    System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(CredentialEditForm));
    this.buttonTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
    this.okButton = new System.Windows.Forms.Button();
    this.cancelButton = new System.Windows.Forms.Button();
    this.messageLabel = new System.Windows.Forms.Label();
    this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
    this.codeLabel = new System.Windows.Forms.Label();
    this.nameLabel = new System.Windows.Forms.Label();
    this.nameTextBox = new System.Windows.Forms.TextBox();
    this.codeTextBox = new System.Windows.Forms.TextBox();
    this.buttonTableLayoutPanel.SuspendLayout();
    ((System.ComponentModel.ISupportInitialize)this.errorProvider).BeginInit();
    this.SuspendLayout();
    this.buttonTableLayoutPanel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
    this.buttonTableLayoutPanel.ColumnCount = 2;
    this.buttonTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
    this.buttonTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
    this.buttonTableLayoutPanel.Controls.Add(this.okButton, 0, 0);
    this.buttonTableLayoutPanel.Controls.Add(this.cancelButton, 1, 0);
    this.buttonTableLayoutPanel.Location = new System.Drawing.Point(83, 179);
    this.buttonTableLayoutPanel.Name = StringLookup.GetString(-126135308);
    this.buttonTableLayoutPanel.RowCount = 1;
    this.buttonTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
    this.buttonTableLayoutPanel.Size = new System.Drawing.Size(146, 29);
    this.buttonTableLayoutPanel.TabIndex = 17;
    this.okButton.Anchor = AnchorStyles.None;
    this.okButton.Location = new System.Drawing.Point(3, 3);
    this.okButton.Name = StringLookup.GetString(-126135316);
    this.okButton.Size = new System.Drawing.Size(67, 23);
    this.okButton.TabIndex = 0;
    this.okButton.Text = StringLookup.GetString(-126135332);
    this.okButton.Click += new EventHandler(this.OkButton_Click);
    this.cancelButton.Anchor = AnchorStyles.None;
    this.cancelButton.DialogResult = DialogResult.Cancel;
    this.cancelButton.Location = new System.Drawing.Point(76, 3);
    this.cancelButton.Name = StringLookup.GetString(-126135353);
    this.cancelButton.Size = new System.Drawing.Size(67, 23);
    this.cancelButton.TabIndex = 1;
    this.cancelButton.Text = StringLookup.GetString(-126135365);
    this.cancelButton.Click += delegate(object sender, EventArgs e)
          {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
          };
    this.messageLabel.Location = new System.Drawing.Point(51, 11);
    this.messageLabel.Name = StringLookup.GetString(-126133343);
    this.messageLabel.Size = new System.Drawing.Size(211, 56);
    this.messageLabel.TabIndex = 18;
    this.messageLabel.Text = StringLookup.GetString(-126132657);
    this.messageLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    this.errorProvider.ContainerControl = this;
    this.codeLabel.AutoSize = true;
    this.codeLabel.Location = new System.Drawing.Point(33, 78);
    this.codeLabel.Name = StringLookup.GetString(-126132560);
    this.codeLabel.Size = new System.Drawing.Size(159, 26);
    this.codeLabel.TabIndex = 20;
    this.codeLabel.Text = StringLookup.GetString(-126132565);
    this.nameLabel.AutoSize = true;
    this.nameLabel.Location = new System.Drawing.Point(33, 124);
    this.nameLabel.Name = StringLookup.GetString(-126140061);
    this.nameLabel.Size = new System.Drawing.Size(104, 26);
    this.nameLabel.TabIndex = 21;
    this.nameLabel.Text = StringLookup.GetString(-126140072);
    this.nameTextBox.Location = new System.Drawing.Point(159, 121);
    this.nameTextBox.Name = StringLookup.GetString(-126140098);
    this.nameTextBox.Size = new System.Drawing.Size(125, 20);
    this.nameTextBox.TabIndex = 22;
    this.nameTextBox.TextChanged += delegate(object sender, EventArgs e)
          {
            if (this.loading) return;
            this.nameValid = this.codeTextBox.Text != this.originalCode || this.nameTextBox.Text != this.originalName && this.nameTextBox.Text.Length <= 20;
            this.okButton.Enabled = this.nameValid && this.codeValid;
          };
    this.codeTextBox.Location = new System.Drawing.Point(217, 75);
    this.codeTextBox.Name = StringLookup.GetString(-126140140);
    this.codeTextBox.Size = new System.Drawing.Size(67, 20);
    this.codeTextBox.TabIndex = 23;
    this.codeTextBox.TextChanged += delegate(object sender, EventArgs e)
          {
            int num;
            if (this.loading)
              return;
            this.codeValid = (this.nameTextBox.Text != this.originalName || this.codeTextBox.Text != this.originalCode) && (this.codeTextBox.Text == this.originalCode || this.codeTextBox.Text.Length == 6 && int.TryParse(this.codeTextBox.Text, out num));
            this.okButton.Enabled = this.nameValid && this.codeValid;
          };
    this.AcceptButton = this.okButton;
    this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
    this.CancelButton = this.cancelButton;
    this.ClientSize = new System.Drawing.Size(313, 222);
    this.ControlBox = false;
    this.Controls.Add(this.codeTextBox);
    this.Controls.Add(this.nameTextBox);
    this.Controls.Add(this.nameLabel);
    this.Controls.Add(this.codeLabel);
    this.Controls.Add(this.messageLabel);
    this.Controls.Add(this.buttonTableLayoutPanel);
    this.Icon = (System.Drawing.Icon)componentResourceManager.GetObject(StringLookup.GetString(-126135705));
    this.MaximizeBox = false;
    this.MinimizeBox = false;
    this.Name = StringLookup.GetString(-126140148);
    this.Text = StringLookup.GetString(-126139928);
    this.Load += delegate(object sender, EventArgs e)
          {
            this.ApplyLocalizedTexts();
            this.okButton.Enabled = false;
            this.nameTextBox.Text = this.originalName;
            this.codeTextBox.Text = this.originalCode;
            this.loading = false;
          };
    this.buttonTableLayoutPanel.ResumeLayout(false);
    ((System.ComponentModel.ISupportInitialize)this.errorProvider).EndInit();
    this.ResumeLayout(false);
    this.PerformLayout();
  }

  private IContainer components;
  private TableLayoutPanel buttonTableLayoutPanel;
  private Button okButton;
  private Button cancelButton;
  private Label messageLabel;
  private ErrorProvider errorProvider;
  private TextBox nameTextBox;
  private Label nameLabel;
  private Label codeLabel;
  private TextBox codeTextBox;
}
