/*
 * Shows, edits and loads the application's license in a fixed-size dialog. When the form loads, it
 * sets translated captions and then displays the global license, GlobalsGeneral.Licencia. Accept
 * writes the trimmed company ID, user ID and key into that global license and shows it again. Load
 * File builds a separate license from a chosen file and only displays it, leaving the global
 * license unchanged. ShowLicense draws every result, so all three paths end in the same display.
 */
using System.Windows.Forms;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Text;
using System.Drawing;
using System.Collections.Generic;
using System.Linq;
using EOLManagerLibrary;

public sealed class LicenseForm : Form
{
    private IContainer components;
    private GroupBox licenseGroupBox;
    private Label optionsLabel;
    private Label expirationLabel;
    private Label licensedToLabel;
    private TextBox licenseKeyTextBox;
    private TextBox userIdTextBox;
    private Label licenseKeyLabel;
    private Label userIdLabel;
    private TableLayoutPanel buttonsTableLayoutPanel;
    private Button acceptButton;
    private Button cancelButton;
    private TextBox companyIdTextBox;
    private Label companyIdLabel;
    private Button loadFileButton;
    private OpenFileDialog openFileDialog;
    public LicenseForm()
    {
        this.InitializeComponent();
    }

    private void AcceptButton_Click(object sender, EventArgs e)
    {
        // The fields are read back from the global license rather than the text boxes, so the
        // boxes are refreshed only when the changed license is OK. Otherwise they keep what was
        // typed, and the labels show the message for a failed attempt after load.
        GlobalsGeneral.Licencia.ChangeLicense(this.companyIdTextBox.Text.Trim(), this.userIdTextBox.Text.Trim(), this.licenseKeyTextBox.Text.Trim());
        this.ShowLicense(GlobalsGeneral.Licencia, false);
    }

    private void CancelButton_Click(object sender, EventArgs e)
    {
        base.Close();
    }

    private void ShowLicense(Licencias license, bool onLoad)
    {
        if (license.OK)
        {
            this.companyIdTextBox.Text = license.CompanyID;
            this.userIdTextBox.Text = license.UserID;
            this.licenseKeyTextBox.Text = license.LicenseKeyString;
            // An LicenciaVieja license names only the user on the "licensed to" line; any other
            // license names the company and then the user, joined by looked-up separator strings.
            if (license.LicenciaVieja)
            {
                this.licensedToLabel.Text = string.Concat(ConstantLoader.hbh, StringLookup.GetString(-126135940), license.UserID);
            }
            else
            {
                this.licensedToLabel.Text = string.Concat(new object[]
                {
                    ConstantLoader.hbh,
                    StringLookup.GetString(-126135940),
                    license.CompanyID,
                    StringLookup.GetString(-126135964),
                    ConstantLoader.fyr,
                    StringLookup.GetString(-126135947),
                    license.UserID,
                    StringLookup.GetString(-126135953)
                });
            }
            if (license.Perpetua)
            {
                this.expirationLabel.Text = ConstantLoader.hbl;
            }
            else
            {
                this.expirationLabel.Text = ConstantLoader.hbg + StringLookup.GetString(-126135947) + license.FechaExpiracion.ToShortDateString();
            }
            StringBuilder builder = new StringBuilder();
            builder.Append(ConstantLoader.fzw + StringLookup.GetString(-126135947));
            // hasOptions records whether any flag appended text. With no flags set the label is
            // blanked instead of showing the prefix alone. With only Tracking set, the label shows
            // the prefix followed by the Tracking text.
            bool hasOptions = false;
            if (license.Desarrollador)
            {
                hasOptions = true;
                builder.Append(StringLookup.GetString(-126133855));
            }
            if (license.Tracking)
            {
                hasOptions = true;
                builder.Append(StringLookup.GetString(-126133869));
            }
            if (license.PermitirEOL2020)
            {
                hasOptions = true;
                builder.Append(StringLookup.GetString(-126133886));
            }
            if (license.SensoresNoEditables)
            {
                hasOptions = true;
                builder.Append(ConstantLoader.hbn + StringLookup.GetString(-126134158));
            }
            this.optionsLabel.Text = (hasOptions ? builder.ToString() : string.Empty);
            return;
        }
        // An invalid license clears the expiration and options lines. The licensed-to line shows
        // one message at form load and another after an Accept or Load File attempt.
        if (onLoad)
        {
            this.licensedToLabel.Text = ConstantLoader.hbm;
        }
        else
        {
            this.licensedToLabel.Text = ConstantLoader.hbo;
        }
        this.expirationLabel.Text = string.Empty;
        this.optionsLabel.Text = string.Empty;
    }

    /// <summary>
    /// The label texts set here are temporary, because the Load handler calls ShowLicense right
    /// afterwards and replaces them.
    /// </summary>
    private void ApplyTranslations()
    {
        this.Text = ConstantLoader.hbc;
        this.acceptButton.Text = ConstantLoader.fzc;
        this.cancelButton.Text = ConstantLoader.fza;
        this.loadFileButton.Text = ConstantLoader.fzb;
        this.companyIdLabel.Text = ConstantLoader.hbd;
        this.userIdLabel.Text = ConstantLoader.hbe;
        this.licenseKeyLabel.Text = ConstantLoader.hbf;
        this.licenseGroupBox.Text = ConstantLoader.hbc;
        this.licensedToLabel.Text = ConstantLoader.hbe;
        this.expirationLabel.Text = ConstantLoader.hbg;
        this.optionsLabel.Text = ConstantLoader.fzw;
    }

    private void LoadFileButton_Click(object sender, EventArgs e)
    {
        string filter = string.Concat(new string[]
        {
            StringLookup.GetString(-126134147),
            ConstantLoader.fzz,
            StringLookup.GetString(-126134192)
        });
        // The configuration setting chooses between EOLFileDialog and the form's own
        // OpenFileDialog. Both paths build a Licencias from the chosen path and the result of
        // CheckMagicCookie on the configured cookie.
        if (GlobalsGeneral.Configuration.OtherSettings.USAR_APLICACION_EXTERNA_PARA_ABRIR_ARCHIVOS)
        {
            List<string> files = EOLFileDialog.GetFiles(false, false, filter, string.Empty, string.Empty);
            // When several files come back, only the first is used. A null or empty list leaves
            // the display unchanged.
            if (files != null && files.Count > 0)
            {
                string fileName = ListHelper.GetFirstItem<string>(files);
                Licencias fileLicense = new Licencias(fileName, Licencias.CheckMagicCookie(GlobalsGeneral.Configuration.OtherSettings.MagicCookie));
                this.ShowLicense(fileLicense, false);
                return;
            }
        }
        else
        {
            this.openFileDialog.Filter = filter;
            // Clearing FileName stops a previous selection from being offered again.
            this.openFileDialog.FileName = string.Empty;
            if (this.openFileDialog.ShowDialog() == DialogResult.OK)
            {
                Licencias licencias = new Licencias(this.openFileDialog.FileName, Licencias.CheckMagicCookie(GlobalsGeneral.Configuration.OtherSettings.MagicCookie));
                this.ShowLicense(licencias, false);
            }
        }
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
    /// The Cancel button carries DialogResult.Cancel and is set as CancelButton, so Escape closes
    /// the dialog. The Accept button has no DialogResult, so the dialog stays open after Accept and
    /// shows the result. The control box is hidden, which leaves Cancel and Escape as the ways to
    /// close.
    /// </summary>
    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(LicenseForm));
        this.licenseGroupBox = new GroupBox();
        this.optionsLabel = new Label();
        this.expirationLabel = new Label();
        this.licensedToLabel = new Label();
        this.licenseKeyTextBox = new TextBox();
        this.userIdTextBox = new TextBox();
        this.licenseKeyLabel = new Label();
        this.userIdLabel = new Label();
        this.buttonsTableLayoutPanel = new TableLayoutPanel();
        this.acceptButton = new Button();
        this.cancelButton = new Button();
        this.loadFileButton = new Button();
        this.companyIdTextBox = new TextBox();
        this.companyIdLabel = new Label();
        this.openFileDialog = new OpenFileDialog();
        this.licenseGroupBox.SuspendLayout();
        this.buttonsTableLayoutPanel.SuspendLayout();
        this.SuspendLayout();
        this.licenseGroupBox.Controls.Add(this.optionsLabel);
        this.licenseGroupBox.Controls.Add(this.expirationLabel);
        this.licenseGroupBox.Controls.Add(this.licensedToLabel);
        this.licenseGroupBox.Location = new System.Drawing.Point(15, 127);
        this.licenseGroupBox.Name = StringLookup.GetString(-126134205);
        this.licenseGroupBox.Size = new System.Drawing.Size(510, 125);
        this.licenseGroupBox.TabIndex = 32;
        this.licenseGroupBox.TabStop = false;
        this.licenseGroupBox.Text = StringLookup.GetString(-126134238);
        this.optionsLabel.AutoSize = true;
        this.optionsLabel.Location = new System.Drawing.Point(30, 89);
        this.optionsLabel.Name = StringLookup.GetString(-126134244);
        this.optionsLabel.Size = new System.Drawing.Size(43, 13);
        this.optionsLabel.TabIndex = 2;
        this.optionsLabel.Text = StringLookup.GetString(-126134031);
        this.expirationLabel.AutoSize = true;
        this.expirationLabel.Location = new System.Drawing.Point(30, 60);
        this.expirationLabel.Name = StringLookup.GetString(-126136054);
        this.expirationLabel.Size = new System.Drawing.Size(79, 13);
        this.expirationLabel.TabIndex = 1;
        this.expirationLabel.Text = StringLookup.GetString(-126135836);
        this.licensedToLabel.AutoSize = true;
        this.licensedToLabel.Location = new System.Drawing.Point(30, 31);
        this.licensedToLabel.Name = StringLookup.GetString(-126134017);
        this.licensedToLabel.Size = new System.Drawing.Size(40, 13);
        this.licensedToLabel.TabIndex = 0;
        this.licensedToLabel.Text = StringLookup.GetString(-126134064);
        this.licenseKeyTextBox.Location = new System.Drawing.Point(107, 85);
        this.licenseKeyTextBox.Multiline = true;
        this.licenseKeyTextBox.Name = StringLookup.GetString(-126134049);
        this.licenseKeyTextBox.Size = new System.Drawing.Size(418, 36);
        this.licenseKeyTextBox.TabIndex = 32;
        this.userIdTextBox.Location = new System.Drawing.Point(107, 48);
        this.userIdTextBox.Name = StringLookup.GetString(-126134089);
        this.userIdTextBox.Size = new System.Drawing.Size(131, 20);
        this.userIdTextBox.TabIndex = 31;
        this.licenseKeyLabel.Location = new System.Drawing.Point(27, 85);
        this.licenseKeyLabel.Name = StringLookup.GetString(-126134101);
        this.licenseKeyLabel.Size = new System.Drawing.Size(74, 13);
        this.licenseKeyLabel.TabIndex = 29;
        this.licenseKeyLabel.Text = StringLookup.GetString(-126134143);
        this.licenseKeyLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.userIdLabel.Location = new System.Drawing.Point(30, 51);
        this.userIdLabel.Name = StringLookup.GetString(-126133390);
        this.userIdLabel.Size = new System.Drawing.Size(71, 13);
        this.userIdLabel.TabIndex = 28;
        this.userIdLabel.Text = StringLookup.GetString(-126133401);
        this.userIdLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.buttonsTableLayoutPanel.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
        this.buttonsTableLayoutPanel.ColumnCount = 3;
        this.buttonsTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333f));
        this.buttonsTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333f));
        this.buttonsTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333f));
        this.buttonsTableLayoutPanel.Controls.Add(this.acceptButton, 0, 0);
        this.buttonsTableLayoutPanel.Controls.Add(this.cancelButton, 2, 0);
        this.buttonsTableLayoutPanel.Controls.Add(this.loadFileButton, 1, 0);
        this.buttonsTableLayoutPanel.Location = new System.Drawing.Point(305, 262);
        this.buttonsTableLayoutPanel.Name = StringLookup.GetString(-126135308);
        this.buttonsTableLayoutPanel.RowCount = 1;
        this.buttonsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
        this.buttonsTableLayoutPanel.Size = new System.Drawing.Size(220, 29);
        this.buttonsTableLayoutPanel.TabIndex = 27;
        this.acceptButton.Anchor = AnchorStyles.None;
        this.acceptButton.Location = new System.Drawing.Point(3, 3);
        this.acceptButton.Name = StringLookup.GetString(-126133420);
        this.acceptButton.Size = new System.Drawing.Size(67, 23);
        this.acceptButton.TabIndex = 0;
        this.acceptButton.Text = StringLookup.GetString(-126133434);
        this.acceptButton.Click += new EventHandler(this.AcceptButton_Click);
        this.cancelButton.Anchor = AnchorStyles.None;
        this.cancelButton.DialogResult = DialogResult.Cancel;
        this.cancelButton.Location = new System.Drawing.Point(149, 3);
        this.cancelButton.Name = StringLookup.GetString(-126135154);
        this.cancelButton.Size = new System.Drawing.Size(67, 23);
        this.cancelButton.TabIndex = 2;
        this.cancelButton.Text = StringLookup.GetString(-126134432);
        this.cancelButton.Click += new EventHandler(this.CancelButton_Click);
        this.loadFileButton.Location = new System.Drawing.Point(76, 3);
        this.loadFileButton.Name = StringLookup.GetString(-126133454);
        this.loadFileButton.Size = new System.Drawing.Size(67, 23);
        this.loadFileButton.TabIndex = 1;
        this.loadFileButton.Text = StringLookup.GetString(-126133463);
        this.loadFileButton.UseVisualStyleBackColor = true;
        this.loadFileButton.Click += new EventHandler(this.LoadFileButton_Click);
        this.companyIdTextBox.Location = new System.Drawing.Point(107, 12);
        this.companyIdTextBox.Name = StringLookup.GetString(-126133479);
        this.companyIdTextBox.Size = new System.Drawing.Size(131, 20);
        this.companyIdTextBox.TabIndex = 30;
        this.companyIdLabel.Location = new System.Drawing.Point(30, 15);
        this.companyIdLabel.Name = StringLookup.GetString(-126133490);
        this.companyIdLabel.Size = new System.Drawing.Size(74, 13);
        this.companyIdLabel.TabIndex = 33;
        this.companyIdLabel.Text = StringLookup.GetString(-126133275);
        this.companyIdLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.openFileDialog.FileName = StringLookup.GetString(-126133289);
        this.AcceptButton = this.acceptButton;
        base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
        base.AutoScaleMode = AutoScaleMode.Font;
        this.CancelButton = this.cancelButton;
        base.ClientSize = new System.Drawing.Size(540, 303);
        this.ControlBox = false;
        base.Controls.Add(this.companyIdTextBox);
        base.Controls.Add(this.companyIdLabel);
        base.Controls.Add(this.licenseGroupBox);
        base.Controls.Add(this.licenseKeyTextBox);
        base.Controls.Add(this.userIdTextBox);
        base.Controls.Add(this.licenseKeyLabel);
        base.Controls.Add(this.userIdLabel);
        base.Controls.Add(this.buttonsTableLayoutPanel);
        base.FormBorderStyle = FormBorderStyle.FixedSingle;
        base.Icon = (Icon)resources.GetObject(StringLookup.GetString(-126135705));
        base.MaximizeBox = false;
        base.MinimizeBox = false;
        base.Name = StringLookup.GetString(-126133299);
        this.Text = StringLookup.GetString(-126134238);
        base.Load += new EventHandler(delegate (object sender, EventArgs e)
        {
            this.ApplyTranslations();
            this.ShowLicense(GlobalsGeneral.Licencia, true);
        });
        this.licenseGroupBox.ResumeLayout(false);
        this.licenseGroupBox.PerformLayout();
        this.buttonsTableLayoutPanel.ResumeLayout(false);
        this.ResumeLayout(false);
        base.PerformLayout();
    }
}
