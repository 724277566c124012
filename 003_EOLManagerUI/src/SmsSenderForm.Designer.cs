  /// <summary>
  /// Interfaz de la clase
  /// </summary>
  public sealed partial class SmsSenderForm
  {
    private EOLManagerLibrary.LoggersDataSet.InformacionLogger loggerInfo;
    /// <summary>
    /// Necesario para el diseñador
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Libera los recursos que se estén utilizando.
    /// </summary>
    /// <param name="disposing">true si los recursos administrados deben liberarse; false en caso contrario.</param>
    protected override void Dispose(bool disposing)
    {
      // Comprobamos que los recursos eran administrados, y que 
      // no hace falta liberarlos
      if (disposing && (components != null))
      {
        // Liberamos los recursos
        components.Dispose();
      }

      // LLamamos a la clase base de liberación de recursos
      base.Dispose(disposing);
    }

    #region Código generado por el Diseñador de Windows Forms

    /// <summary>
    /// Método necesario para admitir el Diseñador. No se puede modificar
    /// el contenido del método con el editor de código.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SmsSenderForm));
      this.imageList = new System.Windows.Forms.ImageList(this.components);
      this.btnSend = new System.Windows.Forms.Button();
      this.txtDestinationLoggerTelephone = new System.Windows.Forms.TextBox();
      this.lblSMSSenderNumber = new System.Windows.Forms.Label();
      this.btnCancel = new System.Windows.Forms.Button();
      this.txtSourceLoggerTelephone = new System.Windows.Forms.TextBox();
      this.txtSMSCommand = new System.Windows.Forms.TextBox();
      this.lblSMSReceiverNumber = new System.Windows.Forms.Label();
      this.lblSMSCommand = new System.Windows.Forms.Label();
      this.cmbModelos = new System.Windows.Forms.ComboBox();
      this.lblSerialNumber = new System.Windows.Forms.Label();
      this.erpAllParameters = new System.Windows.Forms.ErrorProvider(this.components);
      this.lblPOP3SIM = new System.Windows.Forms.Label();
      this.lblSITESIM = new System.Windows.Forms.Label();
      ((System.ComponentModel.ISupportInitialize)(this.erpAllParameters)).BeginInit();
      this.SuspendLayout();
      // 
      // imageList
      // 
      this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
      // The two images are not kept (SmsSenderForm.resx): blank placeholders stand in their place.
      this.imageList.Images.AddRange(new System.Drawing.Image[] { new System.Drawing.Bitmap(16, 16), new System.Drawing.Bitmap(16, 16) });
      this.imageList.TransparentColor = System.Drawing.Color.Transparent;
      this.imageList.Images.SetKeyName(0, "LOGGER_G_LOGGERS_Right_Norm.bmp");
      this.imageList.Images.SetKeyName(1, "LOGGER_EOLConfig_Header.bmp");
      // 
      // btnSend
      // 
      this.btnSend.Location = new System.Drawing.Point(524, 147);
      this.btnSend.Name = "btnSend";
      this.btnSend.Size = new System.Drawing.Size(67, 23);
      this.btnSend.TabIndex = 42;
      this.btnSend.Text = "btnSend";
      this.btnSend.Click += new System.EventHandler(this.OnSendClick);
      // 
      // txtDestinationLoggerTelephone
      // 
      this.txtDestinationLoggerTelephone.Location = new System.Drawing.Point(130, 58);
      this.txtDestinationLoggerTelephone.MaxLength = 150;
      this.txtDestinationLoggerTelephone.Name = "txtDestinationLoggerTelephone";
      this.txtDestinationLoggerTelephone.Size = new System.Drawing.Size(461, 20);
      this.txtDestinationLoggerTelephone.TabIndex = 37;
      // 
      // lblSMSSenderNumber
      // 
      this.lblSMSSenderNumber.Location = new System.Drawing.Point(17, 61);
      this.lblSMSSenderNumber.Name = "lblSMSSenderNumber";
      this.lblSMSSenderNumber.Size = new System.Drawing.Size(107, 13);
      this.lblSMSSenderNumber.TabIndex = 36;
      this.lblSMSSenderNumber.Text = "lblSMSSenderNumber";
      this.lblSMSSenderNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // btnCancel
      // 
      this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnCancel.Location = new System.Drawing.Point(443, 147);
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.Size = new System.Drawing.Size(75, 23);
      this.btnCancel.TabIndex = 48;
      this.btnCancel.Text = "btnCancelar";
      this.btnCancel.UseVisualStyleBackColor = true;
      this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
      // 
      // txtSourceLoggerTelephone
      // 
      this.txtSourceLoggerTelephone.Location = new System.Drawing.Point(130, 84);
      this.txtSourceLoggerTelephone.MaxLength = 20;
      this.txtSourceLoggerTelephone.Name = "txtSourceLoggerTelephone";
      this.txtSourceLoggerTelephone.Size = new System.Drawing.Size(142, 20);
      this.txtSourceLoggerTelephone.TabIndex = 49;
      // 
      // txtSMSCommand
      // 
      this.txtSMSCommand.Location = new System.Drawing.Point(130, 110);
      this.txtSMSCommand.MaxLength = 20;
      this.txtSMSCommand.Name = "txtSMSCommand";
      this.txtSMSCommand.Size = new System.Drawing.Size(142, 20);
      this.txtSMSCommand.TabIndex = 50;
      // 
      // lblSMSReceiverNumber
      // 
      this.lblSMSReceiverNumber.Location = new System.Drawing.Point(17, 87);
      this.lblSMSReceiverNumber.Name = "lblSMSReceiverNumber";
      this.lblSMSReceiverNumber.Size = new System.Drawing.Size(107, 13);
      this.lblSMSReceiverNumber.TabIndex = 51;
      this.lblSMSReceiverNumber.Text = "lblSMSReceiverNumber";
      this.lblSMSReceiverNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // lblSMSCommand
      // 
      this.lblSMSCommand.Location = new System.Drawing.Point(17, 113);
      this.lblSMSCommand.Name = "lblSMSCommand";
      this.lblSMSCommand.Size = new System.Drawing.Size(107, 13);
      this.lblSMSCommand.TabIndex = 52;
      this.lblSMSCommand.Text = "lblSMSCommand";
      this.lblSMSCommand.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // cmbModelos
      // 
      this.cmbModelos.FormattingEnabled = true;
      this.cmbModelos.Items.AddRange(new object[] {
            "P7233 - 600000001",
            "P7138 - 600000002",
            "P7244 - 600000003",
            "P7136 - 600000004",
            "P7138 - 600000005",
            "+390000000006"});
      this.cmbModelos.Location = new System.Drawing.Point(130, 31);
      this.cmbModelos.Name = "cmbModelos";
      this.cmbModelos.Size = new System.Drawing.Size(461, 21);
      this.cmbModelos.TabIndex = 53;
      this.cmbModelos.SelectedIndexChanged += new System.EventHandler(this.cmbModelos_SelectedIndexChanged);
      // 
      // lblSerialNumber
      // 
      this.lblSerialNumber.Location = new System.Drawing.Point(17, 34);
      this.lblSerialNumber.Name = "lblSerialNumber";
      this.lblSerialNumber.Size = new System.Drawing.Size(107, 13);
      this.lblSerialNumber.TabIndex = 55;
      this.lblSerialNumber.Text = "lblSerialNumber";
      this.lblSerialNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // erpAllParameters
      // 
      this.erpAllParameters.ContainerControl = this;
      // 
      // lblPOP3SIM
      // 
      this.lblPOP3SIM.AutoSize = true;
      this.lblPOP3SIM.Location = new System.Drawing.Point(277, 87);
      this.lblPOP3SIM.Name = "lblPOP3SIM";
      this.lblPOP3SIM.Size = new System.Drawing.Size(133, 13);
      this.lblPOP3SIM.TabIndex = 56;
      this.lblPOP3SIM.Text = "POP3 account SIM >>";
      // 
      // lblSITESIM
      // 
      this.lblSITESIM.AutoSize = true;
      this.lblSITESIM.Location = new System.Drawing.Point(277, 113);
      this.lblSITESIM.Name = "lblSITESIM";
      this.lblSITESIM.Size = new System.Drawing.Size(111, 13);
      this.lblSITESIM.TabIndex = 57;
      this.lblSITESIM.Text = "Site account SIM >>";
      // 
      // SmsSenderForm
      // 
      this.AcceptButton = this.btnSend;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.AutoScroll = true;
      this.CancelButton = this.btnCancel;
      this.ClientSize = new System.Drawing.Size(615, 182);
      this.ControlBox = false;
      this.Controls.Add(this.lblPOP3SIM);
      this.Controls.Add(this.lblSITESIM);
      this.Controls.Add(this.lblSerialNumber);
      this.Controls.Add(this.cmbModelos);
      this.Controls.Add(this.lblSMSCommand);
      this.Controls.Add(this.lblSMSReceiverNumber);
      this.Controls.Add(this.txtSMSCommand);
      this.Controls.Add(this.txtSourceLoggerTelephone);
      this.Controls.Add(this.txtDestinationLoggerTelephone);
      this.Controls.Add(this.lblSMSSenderNumber);
      this.Controls.Add(this.btnCancel);
      this.Controls.Add(this.btnSend);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "excDWLDCreateSendSMSForm";
      this.Text = "excDWLDSendSMS";
      this.Load += new System.EventHandler(this.excDWLDSendSMSForm_Load);
      ((System.ComponentModel.ISupportInitialize)(this.erpAllParameters)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion

    private System.Windows.Forms.ImageList imageList;
    private System.Windows.Forms.Button btnSend;
    private System.Windows.Forms.TextBox txtDestinationLoggerTelephone;
    private System.Windows.Forms.Label lblSMSSenderNumber;
    private System.Windows.Forms.Button btnCancel;
    private System.Windows.Forms.TextBox txtSourceLoggerTelephone;
    private System.Windows.Forms.TextBox txtSMSCommand;
    private System.Windows.Forms.Label lblSMSReceiverNumber;
    private System.Windows.Forms.Label lblSMSCommand;
    private System.Windows.Forms.ComboBox cmbModelos;
    private System.Windows.Forms.Label lblSerialNumber;
    private System.Windows.Forms.ErrorProvider erpAllParameters;
    private System.Windows.Forms.Label lblPOP3SIM;
    private System.Windows.Forms.Label lblSITESIM;
  }
