/*
 * Shows a fixed, always-on-top prompt that the caller fills through the public messageLabel and
 * then closes through one of three buttons. The buttons return OK for apply, Ignore for the retry
 * button, and Cancel. The title and button captions come from ConstantLoader when the form loads.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

public sealed class ApplyDialog : Form
{
    private System.ComponentModel.IContainer components;
    private TableLayoutPanel layoutMainFormButton;
    private Button cancelButton;
    private Button okButton;
    private Button retryButton;
    /// <summary>
    /// Public so the caller can set the prompt text before showing the dialog. Otherwise it keeps
    /// the designer placeholder "caption".
    /// </summary>
    public Label messageLabel;
    private TableLayoutPanel tableLayoutPanel_mainLayout;




    public ApplyDialog()
    {
        InitializeComponent();
    }


    public void OnOkClicked(object sender, EventArgs e)
    {
        DialogResult = DialogResult.OK;
        Close();
    }


    private void UpdateLang()
    {
        Text = ConstantLoader.M_5_OpennigDatabase_MsgBoxCaption;

        retryButton.Text = ConstantLoader.ButRetry;
        okButton.Text = ConstantLoader.ButApply;
        cancelButton.Text = ConstantLoader.ButCancel;
    }


    private void FormOpeningDataBade_Load(object sender, EventArgs e)
    {
        UpdateLang();
    }


    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = 
            new System.ComponentModel.ComponentResourceManager(typeof(ApplyDialog));
        this.layoutMainFormButton = new System.Windows.Forms.TableLayoutPanel();
        this.messageLabel = new System.Windows.Forms.Label();
        this.tableLayoutPanel_mainLayout = new System.Windows.Forms.TableLayoutPanel();
        this.okButton = new System.Windows.Forms.Button();
        this.cancelButton = new System.Windows.Forms.Button();
        this.retryButton = new System.Windows.Forms.Button();
        this.layoutMainFormButton.SuspendLayout();
        this.tableLayoutPanel_mainLayout.SuspendLayout();
        this.SuspendLayout();
        // 
        // layoutMainFormButton
        // 
        this.layoutMainFormButton.AutoSize = true;
        this.layoutMainFormButton.ColumnCount = 1;
        this.layoutMainFormButton.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.layoutMainFormButton.Controls.Add(this.messageLabel, 0, 0);
        this.layoutMainFormButton.Controls.Add(this.tableLayoutPanel_mainLayout, 0, 1);
        this.layoutMainFormButton.Dock = System.Windows.Forms.DockStyle.Fill;
        this.layoutMainFormButton.Location = new System.Drawing.Point(0, 0);
        this.layoutMainFormButton.Name = "layoutMainFormButton";
        this.layoutMainFormButton.RowCount = 2;
        this.layoutMainFormButton.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.layoutMainFormButton.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.layoutMainFormButton.Size = new System.Drawing.Size(346, 101);
        this.layoutMainFormButton.TabIndex = 5;
        // 
        // messageLabel
        // 
        this.messageLabel.AutoSize = true;
        this.messageLabel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.messageLabel.Location = new System.Drawing.Point(20, 20);
        this.messageLabel.Margin = new System.Windows.Forms.Padding(20);
        this.messageLabel.Name = "caption";
        this.messageLabel.Size = new System.Drawing.Size(306, 13);
        this.messageLabel.TabIndex = 1;
        this.messageLabel.Text = "caption";
        this.messageLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // tableLayoutPanel_mainLayout
        // 
        this.tableLayoutPanel_mainLayout.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.tableLayoutPanel_mainLayout.AutoSize = true;
        this.tableLayoutPanel_mainLayout.ColumnCount = 3;
        this.tableLayoutPanel_mainLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
        this.tableLayoutPanel_mainLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
        this.tableLayoutPanel_mainLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
        this.tableLayoutPanel_mainLayout.Controls.Add(this.okButton, 0, 0);
        this.tableLayoutPanel_mainLayout.Controls.Add(this.cancelButton, 2, 0);
        this.tableLayoutPanel_mainLayout.Controls.Add(this.retryButton, 1, 0);
        this.tableLayoutPanel_mainLayout.Location = new System.Drawing.Point(10, 63);
        this.tableLayoutPanel_mainLayout.Margin = new System.Windows.Forms.Padding(10);
        this.tableLayoutPanel_mainLayout.Name = "tableLayoutPanelButton";
        this.tableLayoutPanel_mainLayout.RowCount = 1;
        this.tableLayoutPanel_mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.tableLayoutPanel_mainLayout.Size = new System.Drawing.Size(326, 29);
        this.tableLayoutPanel_mainLayout.TabIndex = 3;
        // 
        // okButton
        // 
        this.okButton.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.okButton.AutoSize = true;
        this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
        this.okButton.Location = new System.Drawing.Point(20, 3);
        this.okButton.Name = "okButton";
        this.okButton.Size = new System.Drawing.Size(67, 23);
        this.okButton.TabIndex = 0;
        this.okButton.Text = "OK";
        this.okButton.Click += new System.EventHandler(this.OnOkClicked);
        // 
        // cancelButton
        // 
        this.cancelButton.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.cancelButton.AutoSize = true;
        this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.cancelButton.Location = new System.Drawing.Point(237, 3);
        this.cancelButton.Name = "buttonCancel";
        this.cancelButton.Size = new System.Drawing.Size(67, 23);
        this.cancelButton.TabIndex = 2;
        this.cancelButton.Text = "CANCEL";
        this.cancelButton.Click += new EventHandler((object sender, EventArgs e2) =>
            {
                DialogResult = DialogResult.Cancel;
                Close();
            });
        // 
        // retryButton
        // 
        this.retryButton.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.retryButton.AutoSize = true;
        this.retryButton.DialogResult = System.Windows.Forms.DialogResult.Ignore;
        this.retryButton.Location = new System.Drawing.Point(128, 3);
        this.retryButton.Name = "retryButton";
        this.retryButton.Size = new System.Drawing.Size(67, 23);
        this.retryButton.TabIndex = 1;
        this.retryButton.Text = "RETRY";
        this.retryButton.Click += new EventHandler((object sender, EventArgs e2) =>
            {
                DialogResult = DialogResult.Ignore;
                Close();
            });
        // 
        // DataBaseOpenForm
        // 
        this.AcceptButton = this.okButton;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.AutoSize = true;
        this.CancelButton = this.cancelButton;
        this.ClientSize = new System.Drawing.Size(346, 101);
        this.ControlBox = false;
        this.Controls.Add(this.layoutMainFormButton);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "DataBaseOpenForm";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Dialog";
        this.TopMost = true;
        this.Load += new System.EventHandler(this.FormOpeningDataBade_Load);
        this.layoutMainFormButton.ResumeLayout(false);
        this.layoutMainFormButton.PerformLayout();
        this.tableLayoutPanel_mainLayout.ResumeLayout(false);
        this.tableLayoutPanel_mainLayout.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();

    }
}
