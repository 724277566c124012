/*
 * Decodes text typed into the input box. The Decode click turns the text into bytes with a
 * ZBase32Encoder, unprotects them to a string through DataProtection and shows the result in the
 * read-only output box.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using EOLManagerLibrary;

public sealed class ProtectedTextForm : Form
{
  private IContainer components;
  private Button decodeButton;
  private Button closeButton;
  private TextBox inputTextBox;
  private TextBox outputTextBox;
  private Label inputLabel;
  private Label outputLabel;

  public ProtectedTextForm()
  {
    this.InitializeComponent();
  }

  private void DecodeButton_Click(object sender, EventArgs e)
  {
    // Empty input is ignored, so the previous output stays in place.
    if (this.inputTextBox.Text.Length == 0)
    {
      return;
    }
    Base32Encoder encoder = new ZBase32Encoder();
    byte[] data = encoder.Decode(this.inputTextBox.Text);
    this.outputTextBox.Text = DataProtection.UnprotectToString(data);
  }

  private void CloseButton_Click(object sender, EventArgs e)
  {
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

  private void InitializeComponent()
  {
    System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(ProtectedTextForm));
    this.decodeButton = new System.Windows.Forms.Button();
    this.closeButton = new System.Windows.Forms.Button();
    this.inputTextBox = new System.Windows.Forms.TextBox();
    this.outputTextBox = new System.Windows.Forms.TextBox();
    this.inputLabel = new System.Windows.Forms.Label();
    this.outputLabel = new System.Windows.Forms.Label();
    this.SuspendLayout();
    this.decodeButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
    this.decodeButton.Location = new System.Drawing.Point(287, 102);
    this.decodeButton.Name = StringLookup.GetString(-126135167);
    this.decodeButton.Size = new System.Drawing.Size(75, 23);
    this.decodeButton.TabIndex = 0;
    this.decodeButton.Text = StringLookup.GetString(-126135332);
    this.decodeButton.UseVisualStyleBackColor = true;
    this.decodeButton.Click += new EventHandler(this.DecodeButton_Click);
    this.closeButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
    this.closeButton.DialogResult = DialogResult.Cancel;
    this.closeButton.Location = new System.Drawing.Point(368, 102);
    this.closeButton.Name = StringLookup.GetString(-126135154);
    this.closeButton.Size = new System.Drawing.Size(75, 23);
    this.closeButton.TabIndex = 1;
    this.closeButton.Text = StringLookup.GetString(-126134432);
    this.closeButton.UseVisualStyleBackColor = true;
    this.closeButton.Click += new EventHandler(this.CloseButton_Click);
    this.inputTextBox.Location = new System.Drawing.Point(64, 29);
    this.inputTextBox.Name = StringLookup.GetString(-126134420);
    this.inputTextBox.Size = new System.Drawing.Size(377, 20);
    this.inputTextBox.TabIndex = 2;
    this.outputTextBox.Location = new System.Drawing.Point(64, 65);
    this.outputTextBox.Name = StringLookup.GetString(-126134434);
    this.outputTextBox.ReadOnly = true;
    this.outputTextBox.Size = new System.Drawing.Size(377, 20);
    this.outputTextBox.TabIndex = 3;
    this.inputLabel.AutoSize = true;
    this.inputLabel.Location = new System.Drawing.Point(26, 32);
    this.inputLabel.Name = StringLookup.GetString(-126136124);
    this.inputLabel.Size = new System.Drawing.Size(32, 13);
    this.inputLabel.TabIndex = 4;
    this.inputLabel.Text = StringLookup.GetString(-126134478);
    this.outputLabel.AutoSize = true;
    this.outputLabel.Location = new System.Drawing.Point(17, 68);
    this.outputLabel.Name = StringLookup.GetString(-126134465);
    this.outputLabel.Size = new System.Drawing.Size(41, 13);
    this.outputLabel.TabIndex = 5;
    this.outputLabel.Text = StringLookup.GetString(-126134486);
    this.AcceptButton = this.decodeButton;
    this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
    this.CancelButton = this.closeButton;
    this.ClientSize = new System.Drawing.Size(455, 137);
    this.Controls.Add(this.outputLabel);
    this.Controls.Add(this.inputLabel);
    this.Controls.Add(this.outputTextBox);
    this.Controls.Add(this.inputTextBox);
    this.Controls.Add(this.closeButton);
    this.Controls.Add(this.decodeButton);
    this.Icon = (System.Drawing.Icon)componentResourceManager.GetObject(StringLookup.GetString(-126135705));
    this.MaximizeBox = false;
    this.MinimizeBox = false;
    this.Name = StringLookup.GetString(-126134504);
    this.ShowIcon = false;
    this.Text = StringLookup.GetString(-126134285);
    this.ResumeLayout(false);
    this.PerformLayout();
  }
}
