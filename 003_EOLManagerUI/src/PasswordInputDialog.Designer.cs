using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

public sealed partial class PasswordInputDialog
{
    
    // Required designer variable.
    private IContainer components = null;
    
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
        this.components = new Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(PasswordInputDialog));
        this.buttonsTableLayoutPanel = new TableLayoutPanel();
        this.okButton = new Button();
        this.okButton.Click += OkButton_Click;
        this.cancelButton = new Button();
        this.cancelButton.Click += CancelButton_Click;
        this.passwordLabel = new Label();
        this.passwordTableLayoutPanel = new TableLayoutPanel();
        this.passwordTextBox = new TextBox();
        this.errorProvider = new ErrorProvider(this.components);
        this.buttonsTableLayoutPanel.SuspendLayout();
        this.passwordTableLayoutPanel.SuspendLayout();
        ((ISupportInitialize)(this.errorProvider)).BeginInit();
        this.SuspendLayout();
        this.buttonsTableLayoutPanel.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
        this.buttonsTableLayoutPanel.ColumnCount = 2;
        this.buttonsTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
        this.buttonsTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
        this.buttonsTableLayoutPanel.Controls.Add(this.okButton, 0, 0);
        this.buttonsTableLayoutPanel.Controls.Add(this.cancelButton, 1, 0);
        this.buttonsTableLayoutPanel.Location = new System.Drawing.Point(140, 70);
        this.buttonsTableLayoutPanel.Name = StringLookup.GetString(-126135308);
        this.buttonsTableLayoutPanel.RowCount = 1;
        this.buttonsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 50));
        this.buttonsTableLayoutPanel.Size = new System.Drawing.Size(146, 29);
        this.buttonsTableLayoutPanel.TabIndex = 21;
        this.okButton.Anchor = AnchorStyles.None;
        this.okButton.Location = new System.Drawing.Point(3, 3);
        this.okButton.Name = StringLookup.GetString(-126135316);
        this.okButton.Size = new System.Drawing.Size(67, 23);
        this.okButton.TabIndex = 0;
        this.okButton.Text = StringLookup.GetString(-126135332);
        this.cancelButton.Anchor = AnchorStyles.None;
        this.cancelButton.DialogResult = DialogResult.Cancel;
        this.cancelButton.Location = new System.Drawing.Point(76, 3);
        this.cancelButton.Name = StringLookup.GetString(-126135353);
        this.cancelButton.Size = new System.Drawing.Size(67, 23);
        this.cancelButton.TabIndex = 1;
        this.cancelButton.Text = StringLookup.GetString(-126135365);
        this.passwordLabel.AutoSize = true;
        this.passwordLabel.Dock = DockStyle.Fill;
        this.passwordLabel.Location = new System.Drawing.Point(3, 0);
        this.passwordLabel.Name = StringLookup.GetString(-126133611);
        this.passwordLabel.Size = new System.Drawing.Size(235, 27);
        this.passwordLabel.TabIndex = 24;
        this.passwordLabel.Text = StringLookup.GetString(-126133626);
        this.passwordLabel.TextAlign = ContentAlignment.MiddleLeft;
        this.passwordTableLayoutPanel.ColumnCount = 2;
        this.passwordTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 61.90476F));
        this.passwordTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 38.09524F));
        this.passwordTableLayoutPanel.Controls.Add(this.passwordLabel, 0, 0);
        this.passwordTableLayoutPanel.Controls.Add(this.passwordTextBox, 1, 0);
        this.passwordTableLayoutPanel.Location = new System.Drawing.Point(12, 12);
        this.passwordTableLayoutPanel.Name = StringLookup.GetString(-126133945);
        this.passwordTableLayoutPanel.RowCount = 1;
        this.passwordTableLayoutPanel.RowStyles.Add(new RowStyle());
        this.passwordTableLayoutPanel.Size = new System.Drawing.Size(390, 27);
        this.passwordTableLayoutPanel.TabIndex = 25;
        this.passwordTextBox.Dock = DockStyle.Fill;
        this.passwordTextBox.Location = new System.Drawing.Point(244, 3);
        this.passwordTextBox.Margin = new Padding(3, 3, 25, 3);
        this.passwordTextBox.Name = StringLookup.GetString(-126133150);
        this.passwordTextBox.PasswordChar = '*';
        this.passwordTextBox.Size = new System.Drawing.Size(121, 20);
        this.passwordTextBox.TabIndex = 27;
        this.errorProvider.ContainerControl = this;
        this.AcceptButton = this.okButton;
        this.AutoScaleDimensions = new SizeF(6.0F, 13.0F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.CancelButton = this.cancelButton;
        this.ClientSize = new System.Drawing.Size(414, 111);
        this.ControlBox = false;
        this.Controls.Add(this.passwordTableLayoutPanel);
        this.Controls.Add(this.buttonsTableLayoutPanel);
        this.FormBorderStyle = FormBorderStyle.FixedSingle;
        this.Icon = ((Icon)(resources.GetObject(StringLookup.GetString(-126135705))));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringLookup.GetString(-126139958);
        this.Text = StringLookup.GetString(-126139999);
        this.Load += (sender, e) => 
        {
            LoadCaptions();
        };
        this.buttonsTableLayoutPanel.ResumeLayout(false);
        this.passwordTableLayoutPanel.ResumeLayout(false);
        this.passwordTableLayoutPanel.PerformLayout();
        ((ISupportInitialize)(this.errorProvider)).EndInit();
        this.ResumeLayout(false);
    }

    #endregion

    private TableLayoutPanel buttonsTableLayoutPanel;

    private Button okButton;

    private Button cancelButton;

    private Label passwordLabel;

    private TableLayoutPanel passwordTableLayoutPanel;

    private TextBox passwordTextBox;

    private ErrorProvider errorProvider;
}
