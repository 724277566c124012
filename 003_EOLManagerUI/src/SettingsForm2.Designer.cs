using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

partial class SettingsForm2
{
	private IContainer components;

	private TableLayoutPanel mf_pnlButtons;
	private Button mc_btnOk;
	private Button mc_btnCancel;
	private CheckBox m_cbEncriptarFicheros;
	private CheckBox m_cbPasswordLogger;
	private CheckBox m_cbVerificarHashcodeSoftware;
	private GroupBox m_gbNoEncryption;
	private GroupBox m_gbPurKey;
	private CheckBox m_cbIncluirTodo;
	private CheckBox m_cbGhostMode;
	private CheckBox m_cbSerialNumberLogger;

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		ComponentResourceManager _resources = new ComponentResourceManager(typeof(SettingsForm2));
		this.mf_pnlButtons = new TableLayoutPanel();
		this.mc_btnOk = new Button();
		this.mc_btnCancel = new Button();
		this.m_cbEncriptarFicheros = new CheckBox();
		this.m_cbPasswordLogger = new CheckBox();
		this.m_cbVerificarHashcodeSoftware = new CheckBox();
		this.m_gbNoEncryption = new GroupBox();
		this.m_cbSerialNumberLogger = new CheckBox();
		this.m_cbGhostMode = new CheckBox();
		this.m_gbPurKey = new GroupBox();
		this.m_cbIncluirTodo = new CheckBox();
		this.mf_pnlButtons.SuspendLayout();
		this.m_gbNoEncryption.SuspendLayout();
		this.m_gbPurKey.SuspendLayout();
		this.SuspendLayout();
		// 
		// mf_pnlButtons
		// 
		this.mf_pnlButtons.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
		this.mf_pnlButtons.ColumnCount = 2;
		this.mf_pnlButtons.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
		this.mf_pnlButtons.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
		this.mf_pnlButtons.Controls.Add(this.mc_btnOk, 0, 0);
		this.mf_pnlButtons.Controls.Add(this.mc_btnCancel, 1, 0);
		this.mf_pnlButtons.Location = new System.Drawing.Point(314, 280);
		this.mf_pnlButtons.Name = "mf_pnlButtons";
		this.mf_pnlButtons.RowCount = 1;
		this.mf_pnlButtons.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
		this.mf_pnlButtons.Size = new System.Drawing.Size(146, 29);
		this.mf_pnlButtons.TabIndex = 5;
		// 
		// mc_btnOk
		// 
		this.mc_btnOk.Anchor = AnchorStyles.None;
		this.mc_btnOk.Location = new System.Drawing.Point(3, 3);
		this.mc_btnOk.Name = "mc_btnOk";
		this.mc_btnOk.Size = new System.Drawing.Size(67, 23);
		this.mc_btnOk.TabIndex = 0;
		this.mc_btnOk.Text = global::AppEOLManagerUI.Textos.FieldsDeflautText_Ok;
		this.mc_btnOk.Click += new System.EventHandler(this.OnOK);
		// 
		// mc_btnCancel
		// 
		this.mc_btnCancel.Anchor = AnchorStyles.None;
		this.mc_btnCancel.DialogResult = DialogResult.Cancel;
		this.mc_btnCancel.Location = new System.Drawing.Point(76, 3);
		this.mc_btnCancel.Name = "mc_btnCancel";
		this.mc_btnCancel.Size = new System.Drawing.Size(67, 23);
		this.mc_btnCancel.TabIndex = 1;
		this.mc_btnCancel.Text = global::AppEOLManagerUI.Textos.FieldsDeflautText_Cancel;
		this.mc_btnCancel.Click += new System.EventHandler(this.OnCancel);
		// 
		// m_cbEncriptarFicheros
		// 
		this.m_cbEncriptarFicheros.AutoSize = true;
		this.m_cbEncriptarFicheros.Location = new System.Drawing.Point(16, 24);
		this.m_cbEncriptarFicheros.Name = "m_cbEncriptarFicheros";
		this.m_cbEncriptarFicheros.Size = new System.Drawing.Size(298, 17);
		this.m_cbEncriptarFicheros.TabIndex = 6;
		this.m_cbEncriptarFicheros.Text = global::AppEOLManagerUI.Textos.EncryptationDataOffCheckbox_Text;
		this.m_cbEncriptarFicheros.UseVisualStyleBackColor = true;
		// 
		// m_cbPasswordLogger
		// 
		this.m_cbPasswordLogger.AutoSize = true;
		this.m_cbPasswordLogger.Location = new System.Drawing.Point(16, 52);
		this.m_cbPasswordLogger.Name = "m_cbPasswordLogger";
		this.m_cbPasswordLogger.Size = new System.Drawing.Size(325, 17);
		this.m_cbPasswordLogger.TabIndex = 8;
		this.m_cbPasswordLogger.Text = global::AppEOLManagerUI.Textos.UpdateLoggerPasswordCheckbox_Text;
		this.m_cbPasswordLogger.UseVisualStyleBackColor = true;
		// 
		// m_cbVerificarHashcodeSoftware
		// 
		this.m_cbVerificarHashcodeSoftware.AutoSize = true;
		this.m_cbVerificarHashcodeSoftware.Enabled = false;
		this.m_cbVerificarHashcodeSoftware.Location = new System.Drawing.Point(16, 60);
		this.m_cbVerificarHashcodeSoftware.Name = "m_cbVerificarHashcodeSoftware";
		this.m_cbVerificarHashcodeSoftware.Size = new System.Drawing.Size(333, 17);
		this.m_cbVerificarHashcodeSoftware.TabIndex = 9;
		this.m_cbVerificarHashcodeSoftware.Text = global::AppEOLManagerUI.Textos.TestSoftwareUpdateOffCheckbox_Text;
		this.m_cbVerificarHashcodeSoftware.UseVisualStyleBackColor = true;
		// 
		// m_gbNoEncryption
		// 
		this.m_gbNoEncryption.Controls.Add(this.m_cbSerialNumberLogger);
		this.m_gbNoEncryption.Controls.Add(this.m_cbGhostMode);
		this.m_gbNoEncryption.Controls.Add(this.m_cbEncriptarFicheros);
		this.m_gbNoEncryption.Controls.Add(this.m_cbPasswordLogger);
		this.m_gbNoEncryption.Location = new System.Drawing.Point(18, 20);
		this.m_gbNoEncryption.Name = "m_gbNoEncryption";
		this.m_gbNoEncryption.Size = new System.Drawing.Size(439, 138);
		this.m_gbNoEncryption.TabIndex = 10;
		this.m_gbNoEncryption.TabStop = false;
		this.m_gbNoEncryption.Text = global::AppEOLManagerUI.Textos.NotEncryptedNotCertifiedRecomendationTitle_Text;
		// 
		// m_cbSerialNumberLogger
		// 
		this.m_cbSerialNumberLogger.AutoSize = true;
		this.m_cbSerialNumberLogger.Location = new System.Drawing.Point(16, 80);
		this.m_cbSerialNumberLogger.Name = "m_cbSerialNumberLogger";
		this.m_cbSerialNumberLogger.Size = new System.Drawing.Size(255, 17);
		this.m_cbSerialNumberLogger.TabIndex = 12;
		this.m_cbSerialNumberLogger.Text = global::AppEOLManagerUI.Textos.UpdateSerialNumberCheckbox_Text;
		this.m_cbSerialNumberLogger.UseVisualStyleBackColor = true;
		// 
		// m_cbGhostMode
		// 
		this.m_cbGhostMode.AutoSize = true;
		this.m_cbGhostMode.Location = new System.Drawing.Point(16, 108);
		this.m_cbGhostMode.Name = "m_cbGhostMode";
		this.m_cbGhostMode.Size = new System.Drawing.Size(267, 17);
		this.m_cbGhostMode.TabIndex = 11;
		this.m_cbGhostMode.Text = global::AppEOLManagerUI.Textos.GhostModeOnCheckbox_Text;
		this.m_cbGhostMode.UseVisualStyleBackColor = true;
		// 
		// m_gbPurKey
		// 
		this.m_gbPurKey.Controls.Add(this.m_cbIncluirTodo);
		this.m_gbPurKey.Controls.Add(this.m_cbVerificarHashcodeSoftware);
		this.m_gbPurKey.Location = new System.Drawing.Point(18, 164);
		this.m_gbPurKey.Name = "m_gbPurKey";
		this.m_gbPurKey.Size = new System.Drawing.Size(439, 103);
		this.m_gbPurKey.TabIndex = 11;
		this.m_gbPurKey.TabStop = false;
		this.m_gbPurKey.Text = global::AppEOLManagerUI.Textos.PurKeyGroupBoxTitle_Text;
		// 
		// m_cbIncluirTodo
		// 
		this.m_cbIncluirTodo.AutoSize = true;
		this.m_cbIncluirTodo.Location = new System.Drawing.Point(16, 30);
		this.m_cbIncluirTodo.Name = "m_cbIncluirTodo";
		this.m_cbIncluirTodo.Size = new System.Drawing.Size(241, 17);
		this.m_cbIncluirTodo.TabIndex = 10;
		this.m_cbIncluirTodo.Text = global::AppEOLManagerUI.Textos.IncludePurKeyGroupBoxCheckbox_Text;
		this.m_cbIncluirTodo.UseVisualStyleBackColor = true;
		// 
		// SettingsForm2
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = AutoScaleMode.Font;
		this.AcceptButton = this.mc_btnOk;
		this.CancelButton = this.mc_btnCancel;
		this.ClientSize = new System.Drawing.Size(472, 317);
		this.ControlBox = false;
		this.Controls.Add(this.m_gbPurKey);
		this.Controls.Add(this.m_gbNoEncryption);
		this.Controls.Add(this.mf_pnlButtons);
		this.FormBorderStyle = FormBorderStyle.FixedSingle;
		this.Icon = (Icon)(_resources.GetObject("$this.Icon"));
		this.Name = "SettingsForm2";
		this.Text = "Tecnic Option";
		this.Load += new System.EventHandler(this.OnLoad);
		this.mf_pnlButtons.ResumeLayout(false);
		this.m_gbNoEncryption.ResumeLayout(false);
		this.m_gbNoEncryption.PerformLayout();
		this.m_gbPurKey.ResumeLayout(false);
		this.m_gbPurKey.PerformLayout();
		this.ResumeLayout(false);
	}
}
