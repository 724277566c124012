using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

public sealed partial class MessageForm : Form
{
    // Required designer variable.
    private IContainer components = null;

    public Label messageLabel;

    private Button okButton;

    private TableLayoutPanel tableLayoutPanel;


    // Clean up any resources being used.
    //<param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        if ((disposing && (components != null)))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }


    #region Codigo generado por el Diseñador de Windows Forms

    // Method required for Designer support - do not modify
    // the contents of this method with the code editor.
    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(MessageForm));
        this.okButton = new Button();
        this.okButton.Click += OkButton_Click;
        this.messageLabel = new Label();
        this.tableLayoutPanel = new TableLayoutPanel();
        this.tableLayoutPanel.SuspendLayout();
        this.SuspendLayout();
        this.okButton.Anchor = AnchorStyles.Bottom;
        this.okButton.Location = new Point(115, 58);
        this.okButton.Margin = new Padding(5);
        this.okButton.Name = StringLookup.GetString(-126135332);
        this.okButton.Size = new Size(75, 23);
        this.okButton.TabIndex = 0;
        this.okButton.Text = StringLookup.GetString(-126135332);
        this.okButton.UseVisualStyleBackColor = true;
        this.messageLabel.AutoSize = true;
        this.messageLabel.Dock = DockStyle.Fill;
        this.messageLabel.Location = new Point(20, 20);
        this.messageLabel.Margin = new Padding(20);
        this.messageLabel.Name = StringLookup.GetString(-126133343);
        this.messageLabel.Size = new Size(266, 13);
        this.messageLabel.TabIndex = 1;
        this.messageLabel.Text = StringLookup.GetString(-126133358);
        this.messageLabel.TextAlign = ContentAlignment.MiddleCenter;
        this.tableLayoutPanel.AutoSize = true;
        this.tableLayoutPanel.ColumnCount = 1;
        this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
        this.tableLayoutPanel.Controls.Add(this.messageLabel, 0, 0);
        this.tableLayoutPanel.Controls.Add(this.okButton, 0, 1);
        this.tableLayoutPanel.Dock = DockStyle.Fill;
        this.tableLayoutPanel.Location = new Point(0, 0);
        this.tableLayoutPanel.Name = StringLookup.GetString(-126133376);
        this.tableLayoutPanel.RowCount = 2;
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.Size = new Size(306, 86);
        this.tableLayoutPanel.TabIndex = 2;
        this.AcceptButton = this.okButton;
        this.AutoScaleDimensions = new SizeF(6.0F, 13.0F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.AutoSize = true;
        this.ClientSize = new Size(306, 86);
        this.ControlBox = false;
        this.Controls.Add(this.tableLayoutPanel);
        this.FormBorderStyle = FormBorderStyle.FixedDialog;
        this.Icon = ((Icon)(resources.GetObject(StringLookup.GetString(-126135705))));
        this.Name = StringLookup.GetString(-126133640);
        this.StartPosition = FormStartPosition.CenterScreen;
        this.Text = StringLookup.GetString(-126133652);
        this.TopMost = true;
        this.Load += (sender, e) =>
        {
            LoadCaptions();
        };
        this.tableLayoutPanel.ResumeLayout(false);
        this.tableLayoutPanel.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
    #endregion
}
