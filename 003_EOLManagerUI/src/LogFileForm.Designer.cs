using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

partial class LogFileForm
{
	private IContainer components = null;
	private List<string> s_datFiles;
	private GroupBox m_gbFileName;
	private TextBox m_tbFileName;
	private Button m_btnSelectFile;
	private TextBox m_tbFileNames;
	private Label m_lblFileNames; 
	private Label m_lblLogger;
	private ComboBox m_ddlLoggers;
	private Button m_btnExpandirMensajes;
	private TableLayoutPanel m_tlpPrincipal;
	private Button m_btnToLogFiles;
	private Button m_btnClose;
	private TextBox m_tbMensajes;
	private StatusStrip m_ssMessageZone;
	private ToolStripStatusLabel m_tslMessageZone;
	private OpenFileDialog openFileDialog;
	private SaveFileDialog saveFileDialog;
	private BindingSource m_LoggersDataSetBindingSource;
	private EOLManagerLibrary.LoggersDataSet m_dtLoggers;
	private BindingSource m_LoggerConfigsBindindSource;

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
		this.components = new Container();
		ComponentResourceManager _resources = new ComponentResourceManager(typeof(LogFileForm));
		this.m_gbFileName = new GroupBox();
		this.m_tbFileName = new TextBox();
		m_LoggersDataSetBindingSource = new BindingSource(this.components);
		m_dtLoggers = new EOLManagerLibrary.LoggersDataSet();
		this.m_btnSelectFile = new Button();
		this.m_tbFileNames = new TextBox();
		this.m_lblFileNames = new Label();
		this.m_lblLogger = new Label();
		this.m_ddlLoggers = new ComboBox();
		m_LoggerConfigsBindindSource = new BindingSource(this.components);
		this.m_btnExpandirMensajes = new Button();
		this.m_tlpPrincipal = new TableLayoutPanel();
		this.m_btnToLogFiles = new Button();
		this.m_btnClose = new Button();
		this.m_tbMensajes = new TextBox();
		this.m_ssMessageZone = new StatusStrip();
		this.m_tslMessageZone = new ToolStripStatusLabel();
		openFileDialog = new OpenFileDialog();
		saveFileDialog = new SaveFileDialog();
		m_gbFileName.SuspendLayout();
		((ISupportInitialize)(m_LoggersDataSetBindingSource)).BeginInit();
		((ISupportInitialize)(m_dtLoggers)).BeginInit();
		((ISupportInitialize)(m_LoggerConfigsBindindSource)).BeginInit();
		m_tlpPrincipal.SuspendLayout();
		this.m_ssMessageZone.SuspendLayout();
		this.SuspendLayout();
		// 
		// m_gbFileName
		// 
		this.m_gbFileName.Controls.Add(this.m_tbFileName);
		this.m_gbFileName.Controls.Add(this.m_btnSelectFile);
		this.m_gbFileName.Controls.Add(this.m_tbFileNames);
		this.m_gbFileName.Controls.Add(this.m_lblFileNames);
		this.m_gbFileName.Controls.Add(this.m_lblLogger);
		this.m_gbFileName.Controls.Add(this.m_ddlLoggers);
		this.m_gbFileName.Location = new System.Drawing.Point(11, 11);
		this.m_gbFileName.Name = "m_gbFileName";
		this.m_gbFileName.Size = new System.Drawing.Size(605, 112);
		this.m_gbFileName.TabIndex = 13;
		this.m_gbFileName.TabStop = false;
		this.m_gbFileName.Text = global::AppEOLManagerUI.Textos.FileNameGroupBox_Text;
		// 
		// m_tbFileName
		// 
		// The members are the list's own columns (UserPassword, ID): a BindingSource resolves no dotted path under Mono.
		this.m_tbFileName.DataBindings.Add(new System.Windows.Forms.Binding("Text", m_LoggersDataSetBindingSource, "UserPassword", true));
		this.m_tbFileName.Location = new System.Drawing.Point(257, 30);
		this.m_tbFileName.Name = "m_tbFileName";
		this.m_tbFileName.ReadOnly = true;
		this.m_tbFileName.Size = new System.Drawing.Size(60, 20);
		this.m_tbFileName.TabIndex = 17;
		// 
		// m_LoggersDataSetBindingSource
		// 
		m_LoggersDataSetBindingSource.DataMember = "InformacionLogger";
		m_LoggersDataSetBindingSource.DataSource = m_dtLoggers;
		// 
		// m_dtLoggers
		// 
		this.m_dtLoggers.DataSetName = "LoggersDataSet";
		this.m_dtLoggers.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
		// 
		// m_btnSelectFile
		// 
		this.m_btnSelectFile.Location = new System.Drawing.Point(506, 75);
		this.m_btnSelectFile.Name = "m_btnSelectFile";
		this.m_btnSelectFile.Size = new System.Drawing.Size(75, 23);
		this.m_btnSelectFile.TabIndex = 14;
		this.m_btnSelectFile.Text = global::AppEOLManagerUI.Textos.SelectFileButton_Text;
		this.m_btnSelectFile.UseVisualStyleBackColor = true;
		this.m_btnSelectFile.Click += new System.EventHandler(this.OnSelectFile);
		// 
		// m_tbFileNames
		// 
		this.m_tbFileNames.Location = new System.Drawing.Point(141, 77);
		this.m_tbFileNames.Name = "m_tbFileNames";
		this.m_tbFileNames.Size = new System.Drawing.Size(359, 20);
		this.m_tbFileNames.TabIndex = 13;
		// 
		// m_lblFileNames
		// 
		this.m_lblFileNames.Location = new System.Drawing.Point(9, 80);
		this.m_lblFileNames.Name = "m_lblFileNames";
		this.m_lblFileNames.Size = new System.Drawing.Size(126, 13);
		this.m_lblFileNames.TabIndex = 12;
		this.m_lblFileNames.Text = global::AppEOLManagerUI.Textos.FileNameTextLabel_Text;
		this.m_lblFileNames.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		// 
		// m_lblLogger
		// 
		this.m_lblLogger.Location = new System.Drawing.Point(39, 33);
		this.m_lblLogger.Name = "m_lblLogger";
		this.m_lblLogger.Size = new System.Drawing.Size(62, 13);
		this.m_lblLogger.TabIndex = 2;
		this.m_lblLogger.Text = global::AppEOLManagerUI.Textos.Logger_Text;
		this.m_lblLogger.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		// 
		// m_ddlLoggers
		// 
		this.m_ddlLoggers.DataSource = m_LoggersDataSetBindingSource;
		this.m_ddlLoggers.DisplayMember = "SerialNumber";
		this.m_ddlLoggers.DropDownStyle = ComboBoxStyle.DropDownList;
		this.m_ddlLoggers.FormattingEnabled = true;
		this.m_ddlLoggers.Location = new System.Drawing.Point(107, 30);
		this.m_ddlLoggers.Name = "m_ddlLoggers";
		this.m_ddlLoggers.Size = new System.Drawing.Size(144, 21);
		this.m_ddlLoggers.TabIndex = 1;
		this.m_ddlLoggers.ValueMember = "ID";
		m_LoggerConfigsBindindSource.DataMember = "InformacionLogger";
		m_LoggerConfigsBindindSource.DataSource = m_dtLoggers;

		this.m_ddlLoggers.SelectedIndexChanged += new System.EventHandler((obj , ea) => 
		{
      if (m_ddlLoggers.SelectedIndex >= 0)
      {
        ctl_ddlLoggersIndexChanged(); 
      }
      return; 
    });
    // 
    // m_btnExpandirMensajes
    // 
    this.m_btnExpandirMensajes.Location = new System.Drawing.Point(11, 140);
		this.m_btnExpandirMensajes.Name = "m_btnExpandirMensajes";
		this.m_btnExpandirMensajes.Size = new System.Drawing.Size(83, 23);
		this.m_btnExpandirMensajes.TabIndex = 17;
		this.m_btnExpandirMensajes.Text = "Expandir";
		this.m_btnExpandirMensajes.UseVisualStyleBackColor = true;
		this.m_btnExpandirMensajes.Click += new System.EventHandler(this.OnExpandir);
		// 
		// m_tlpPrincipal
		// 
		this.m_tlpPrincipal.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		this.m_tlpPrincipal.ColumnCount = 2;
		this.m_tlpPrincipal.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
		this.m_tlpPrincipal.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
		this.m_tlpPrincipal.Controls.Add(this.m_btnToLogFiles, 0, 0);
		this.m_tlpPrincipal.Controls.Add(this.m_btnClose, 1, 0);
		this.m_tlpPrincipal.Location = new System.Drawing.Point(470, 134);
		this.m_tlpPrincipal.Name = "mf_pnlButtons";
		this.m_tlpPrincipal.RowCount = 1;
		this.m_tlpPrincipal.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
		this.m_tlpPrincipal.Size = new System.Drawing.Size(146, 29);
		this.m_tlpPrincipal.TabIndex = 16;
		// 
		// m_btnToLogFiles
		// 
		this.m_btnToLogFiles.Dock = DockStyle.Fill;
		this.m_btnToLogFiles.Location = new System.Drawing.Point(3, 3);
		this.m_btnToLogFiles.Name = "m_btnToLogFiles";
		this.m_btnToLogFiles.Size = new System.Drawing.Size(67, 23);
		this.m_btnToLogFiles.TabIndex = 2;
		this.m_btnToLogFiles.Text = global::AppEOLManagerUI.Textos.ToLogFilesButton_Text;
		this.m_btnToLogFiles.UseVisualStyleBackColor = true;
		this.m_btnToLogFiles.Click += new System.EventHandler(this.OnProcess);
		// 
		// m_btnClose
		// 
		this.m_btnClose.DialogResult = DialogResult.Cancel;
		this.m_btnClose.Dock = DockStyle.Fill;
		this.m_btnClose.Location = new System.Drawing.Point(76, 3);
		this.m_btnClose.Name = "m_btnClose";
		this.m_btnClose.Size = new System.Drawing.Size(67, 23);
		this.m_btnClose.TabIndex = 4;
		this.m_btnClose.Text = global::AppEOLManagerUI.Textos.FieldsDeflautText_Close;
		this.m_btnClose.UseVisualStyleBackColor = true;
		this.m_btnClose.Click += new System.EventHandler(this.OnCloseClicked);
		// 
		// m_tbMensajes
		// 
		this.m_tbMensajes.BackColor = System.Drawing.SystemColors.Window;
		this.m_tbMensajes.Location = new System.Drawing.Point(11, 177);
		this.m_tbMensajes.Multiline = true;
		this.m_tbMensajes.Name = "m_tbMensajes";
		this.m_tbMensajes.ReadOnly = true;
		this.m_tbMensajes.ScrollBars = ScrollBars.Vertical;
		this.m_tbMensajes.Size = new System.Drawing.Size(605, 195);
		this.m_tbMensajes.TabIndex = 18;
		// 
		// m_ssMessageZone
		// 
		this.m_ssMessageZone.Items.AddRange(new ToolStripItem[] {this.m_tslMessageZone});
		this.m_ssMessageZone.Location = new System.Drawing.Point(0, 387);
		this.m_ssMessageZone.Name = "m_ssMessageZone";
		this.m_ssMessageZone.Size = new System.Drawing.Size(628, 22);
		this.m_ssMessageZone.TabIndex = 19;
		this.m_ssMessageZone.Text = "m_ssMessageZone";
		// 
		// m_tslMessageZone
		// 
		this.m_tslMessageZone.Name = "m_tslMessageZone";
		this.m_tslMessageZone.Size = new System.Drawing.Size(613, 17);
		this.m_tslMessageZone.Spring = true;
		this.m_tslMessageZone.Text = "m_tslMessageZone";
		this.m_tslMessageZone.TextAlign = ContentAlignment.MiddleLeft;
		// 
		// openFileDialog
		// 
		openFileDialog.Multiselect = true;
		openFileDialog.RestoreDirectory = true;
		// 
		// saveFileDialog
		// 
		saveFileDialog.RestoreDirectory = true;
		// 
		// LogFileForm
		// 
		this.AcceptButton = this.m_btnToLogFiles;
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = AutoScaleMode.Font;
		this.AutoScroll = true;
		this.CancelButton = this.m_btnClose;
		this.ClientSize = new System.Drawing.Size(628, 409);
		this.ControlBox = false;
		this.Controls.Add(this.m_ssMessageZone);
		this.Controls.Add(this.m_btnExpandirMensajes);
		this.Controls.Add(this.m_tlpPrincipal);
		this.Controls.Add(this.m_tbMensajes);
		this.Controls.Add(this.m_gbFileName);
		this.Icon = ((System.Drawing.Icon)(_resources.GetObject("$this.Icon")));
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "LogFileForm";
		this.Text = global::AppEOLManagerUI.Textos.EOLFileDialog_Text;
		this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnFormClosing);
		this.Load += new System.EventHandler(this.OnLoad);
		m_gbFileName.ResumeLayout(false);
		m_gbFileName.PerformLayout();
		((ISupportInitialize)(m_LoggersDataSetBindingSource)).EndInit();
		((ISupportInitialize)(m_dtLoggers)).EndInit();
		((ISupportInitialize)(m_LoggerConfigsBindindSource)).EndInit();
		m_tlpPrincipal.ResumeLayout(false);
		this.m_ssMessageZone.ResumeLayout(false);
		this.m_ssMessageZone.PerformLayout();
		this.ResumeLayout(false);
		this.PerformLayout();
	}
}
