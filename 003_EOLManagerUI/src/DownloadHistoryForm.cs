/*
 * Shows the downloads of one logger as a modal dialog and returns the ID of the chosen download.
 * The constructor looks up the logger and keeps only whether it was found. The Load handler
 * translates the texts, closes with Abort if the logger was not found, and otherwise fills the
 * list from the global loggers data set. Accept, Enter or a double click go through
 * SelectDownload, which reads the hidden ID column into SelectedDownloadId and sets the dialog
 * result. Callers should read SelectedDownloadId only when the result is OK.
 */
using System;
using System.Windows.Forms;

using EOLManagerLibrary;

  /// <summary>
  /// Formulario con el histórico de descargas de un logger
  /// </summary>
  public sealed class DownloadHistoryForm : Form
  {
    /// <summary>
    /// Logger row with its current configuration, filled by reference in the constructor;
    /// UpdateTitle and the Load handler read it only after loggerFound has been checked.
    /// </summary>
    private EOLManagerLibrary.LoggersDataSet.InformacionLogger loggerInfo;
    private bool loggerFound;

    /// <summary>
    /// Identificador de la descarga seleccionada
    /// </summary>
    public int SelectedDownloadId;

    private System.ComponentModel.IContainer components = null;
    private TableLayoutPanel tableLayoutPanel;
    private Button btnAccept;
    private Button btnCancel;
    private ListView lvwDownloads;
    private ColumnHeader colId;
    private ColumnHeader colDownloadDate;
    private ColumnHeader colFirstRegister;
    private ColumnHeader colLastRegister;
    private ColumnHeader colDownloadType;
    private ColumnHeader colReset;

    #region Constructor

    /// <summary>
    /// Constructor de la clase
    /// </summary>
    public DownloadHistoryForm(int IDLogger)
    {
      // Inicializa los componentes del formulario
      InitializeComponent();

      // A negative return marks a failed lookup; the outcome is kept in loggerFound and acted on
      // later in OnFormLoad.
      if (EOLManagerLibrary.GlobalsDataBaseLoggers.LoggersDataSet.GetLoggerWithCurrentConfiguration(IDLogger, ref loggerInfo) >= 0)
        loggerFound = true;
      else
        loggerFound = false;
    }

    #endregion
    #region Privados

    /// <summary>
    /// Guarda la descarga seleccionada y cierra el diálogo
    /// </summary>
    private void SelectDownload()
    {
      this.DialogResult = System.Windows.Forms.DialogResult.OK;

      if (lvwDownloads.SelectedIndices.Count != 0)
      {
        // Sub-item 1 is the ID column, which the designer gives zero width so it stays hidden;
        // e.g. a row whose ID text is "57" sets SelectedDownloadId to 57 with OK, while unparsable
        // text gives Abort.
        if (int.TryParse(lvwDownloads.SelectedItems[0].SubItems[1].Text, out SelectedDownloadId))
          this.DialogResult = System.Windows.Forms.DialogResult.OK;
        else
          this.DialogResult = System.Windows.Forms.DialogResult.Abort;
      }
      else
      {
        this.DialogResult = System.Windows.Forms.DialogResult.Abort;
      }

      this.Close();
    }

    /// <summary>
    /// Asigna las cadenas multi-idioma al objeto
    /// </summary>
    private void TranslatePage()
    {
      // Establecemos el título del formulario
      this.Text = ConstantLoader.strDownloadHistoryTitle;

      // Cabeceras de las columnas
      colDownloadDate.Text = ConstantLoader.strGlobalsDownloadDate;
      colFirstRegister.Text = ConstantLoader.strGlobalsFirstRegisterDate;
      colLastRegister.Text = ConstantLoader.strGlobalsLastRegisterDate;
      colDownloadType.Text = ConstantLoader.strDownloadHistoryType;
      colReset.Text = ConstantLoader.strDownloadHistoryReset;

      // Establecemos los textos de los botones
      btnAccept.Text = ConstantLoader.strGlobalsAccept;
      btnCancel.Text = ConstantLoader.strGlobalsCancel;
    }

    /// <summary>
    /// Muestra en el título los datos de la estación
    /// </summary>
    private void UpdateTitle()
    {
      // Reads loggerInfo, so it is called only after OnFormLoad has confirmed the logger was
      // found.
      this.Text = ConstantLoader.strDownloadHistoryTitle + " - " + loggerInfo.LoggerConfiguration.SiteName + " (" + loggerInfo.LoggerConfiguration.SiteNumber + ")";
    }

    #endregion
    #region Handlers

    public void OnFormLoad(object sender, EventArgs e)
    {
      TranslatePage();

      // Texts are translated first; an unknown logger then closes the dialog with Abort before any
      // row is built.
      if (!loggerFound)
      {
        this.DialogResult = System.Windows.Forms.DialogResult.Abort;
        this.Close();
        return;
      }

      UpdateTitle();

      lvwDownloads.Items.Clear();

      foreach (int downloadId in EOLManagerLibrary.GlobalsDataBaseLoggers.LoggersDataSet.GetDownloadInfoIDList(loggerInfo.Logger.ID))
      {
        EOLManagerLibrary.LoggersDataSet.DownloadInfoRow downloadInfo = EOLManagerLibrary.GlobalsDataBaseLoggers.LoggersDataSet.GetDownloadInfo(downloadId);
        // A missing row stops the whole loop, leaving only the rows added so far.
        if (downloadInfo == null)
          return;

        // Solo se muestran las descargas con registros
        if (!downloadInfo.IsNumberOfRegistersNull() && downloadInfo.NumberOfRegisters > 0)
        {
          // Successful downloads always pass; failed ones are listed only when their attempt
          // number equals the configured maximum number of attempts.
          if (!downloadInfo.Download_Error || downloadInfo.Attempt_Number == GlobalsGeneral.Configuration.DownloadSettings.DWLD_MAXDOWNLOADATTEMPTS)
          {
            string downloadType;
            // Manual takes precedence over type code 4; any other download gets an empty type
            // text.
            if (downloadInfo.Manual)
              downloadType = ConstantLoader.strDownloadHistoryManual;
            else if (downloadInfo.TipoDescarga == 4)
              downloadType = ConstantLoader.strDownloadHistoryRemote;
            else
              downloadType = string.Empty;

            string resetText;
            if (downloadInfo.SinReset)
              resetText = ConstantLoader.strDownloadHistoryNoReset;
            else
              resetText = string.Empty;

            // The order must match the ListView columns (date, ID, first, last, type, reset),
            // because SelectDownload reads the ID from index 1.
            string[] columns = new string[6];
            columns[0] = downloadInfo.Download_Date.ToString();
            columns[1] = downloadInfo.ID.ToString();
            columns[2] = downloadInfo.FirstDataRegisterDate.ToString();
            columns[3] = downloadInfo.LastDataRegisterDate.ToString();
            columns[4] = downloadType;
            columns[5] = resetText;

            ListViewItem item = new ListViewItem(columns);
            lvwDownloads.Items.Add(item);
          }
        }
      }
    }

    public void OnDownloadDoubleClick(object sender, MouseEventArgs e)
    {
      SelectDownload();
    }

    private void btnAccept_Click(object sender, EventArgs e)
    {
      SelectDownload();
    }

    /// <summary>
    /// Closes with Cancel and leaves SelectedDownloadId unchanged.
    /// </summary>
    private void btnCancel_Click(object sender, EventArgs e)
    {
      // Cierra el diálogo
      this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.Close();
    }

    #endregion

    /// <summary>
    /// Libera los recursos que se estén utilizando.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Código generado por el Diseñador de Windows Forms

    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DownloadHistoryForm));
      this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
      this.btnAccept = new System.Windows.Forms.Button();
      this.btnCancel = new System.Windows.Forms.Button();
      this.lvwDownloads = new System.Windows.Forms.ListView();
      this.colDownloadDate = new System.Windows.Forms.ColumnHeader();
      this.colId = new System.Windows.Forms.ColumnHeader();
      this.colFirstRegister = new System.Windows.Forms.ColumnHeader();
      this.colLastRegister = new System.Windows.Forms.ColumnHeader();
      this.colDownloadType = new System.Windows.Forms.ColumnHeader();
      this.colReset = new System.Windows.Forms.ColumnHeader();
      this.tableLayoutPanel.SuspendLayout();
      this.SuspendLayout();
      // 
      // tableLayoutPanel
      // 
      this.tableLayoutPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.tableLayoutPanel.ColumnCount = 2;
      this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableLayoutPanel.Controls.Add(this.btnAccept, 0, 0);
      this.tableLayoutPanel.Controls.Add(this.btnCancel, 1, 0);
      this.tableLayoutPanel.Location = new System.Drawing.Point(384, 489);
      this.tableLayoutPanel.Name = "tableLayoutPanel";
      this.tableLayoutPanel.RowCount = 1;
      this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableLayoutPanel.Size = new System.Drawing.Size(146, 29);
      this.tableLayoutPanel.TabIndex = 4;
      // 
      // btnAccept
      // 
      this.btnAccept.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.btnAccept.Location = new System.Drawing.Point(3, 3);
      this.btnAccept.Name = "btnAccept";
      this.btnAccept.Size = new System.Drawing.Size(67, 23);
      this.btnAccept.TabIndex = 0;
      this.btnAccept.Text = "OK";
      this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
      // 
      // btnCancel
      // 
      this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnCancel.Location = new System.Drawing.Point(76, 3);
      this.btnCancel.Name = "btnCancelDialog";
      this.btnCancel.Size = new System.Drawing.Size(67, 23);
      this.btnCancel.TabIndex = 1;
      this.btnCancel.Text = "Cancel";
      this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
      // 
      // lvwDownloads
      // 
      this.lvwDownloads.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.lvwDownloads.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colDownloadDate,
            this.colId,
            this.colFirstRegister,
            this.colLastRegister,
            this.colDownloadType,
            this.colReset});
      this.lvwDownloads.FullRowSelect = true;
      this.lvwDownloads.GridLines = true;
      this.lvwDownloads.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
      this.lvwDownloads.Location = new System.Drawing.Point(12, 12);
      this.lvwDownloads.MultiSelect = false;
      this.lvwDownloads.Name = "lvwDownloads";
      this.lvwDownloads.Size = new System.Drawing.Size(523, 462);
      this.lvwDownloads.TabIndex = 6;
      this.lvwDownloads.UseCompatibleStateImageBehavior = false;
      this.lvwDownloads.View = System.Windows.Forms.View.Details;
      this.lvwDownloads.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.OnDownloadDoubleClick);
      // 
      // colDownloadDate
      // 
      this.colDownloadDate.DisplayIndex = 1;
      this.colDownloadDate.Text = "Download date";
      this.colDownloadDate.Width = 116;
      // 
      // colId
      // 
      this.colId.DisplayIndex = 0;
      this.colId.Text = "ID";
      this.colId.Width = 0;
      // 
      // colFirstRegister
      // 
      this.colFirstRegister.Text = "First register";
      this.colFirstRegister.Width = 119;
      // 
      // colLastRegister
      // 
      this.colLastRegister.Text = "Last register";
      this.colLastRegister.Width = 122;
      // 
      // colDownloadType
      // 
      this.colDownloadType.Text = "Type";
      this.colDownloadType.Width = 81;
      // 
      // colReset
      // 
      this.colReset.Text = "Reset";
      this.colReset.Width = 81;
      // 
      // DownloadHistoryForm
      // 
      this.AcceptButton = this.btnAccept;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.btnCancel;
      this.ClientSize = new System.Drawing.Size(546, 530);
      this.ControlBox = false;
      this.Controls.Add(this.lvwDownloads);
      this.Controls.Add(this.tableLayoutPanel);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "DownloadHistoryForm";
      this.Text = "DownloadHistory";
      this.Load += new System.EventHandler(this.OnFormLoad);
      this.tableLayoutPanel.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    #endregion
  }
