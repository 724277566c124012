/*
 * Lets the user pick a logger model from a list bound to the global models data set. On load, the
 * list is limited to families 0 and 2 and sorted by display name. Accept, Enter or a double click
 * call SelectModel, which stores the list's selected value in SelectedModel and closes with OK, or
 * with Abort if the conversion throws. Cancel closes with Cancel.
 */
using System;
using System.Windows.Forms;

using EOLManagerLibrary;

  /// <summary>
  /// Formulario de selección de modelo de logger
  /// </summary>
  public sealed class ModelSelectionForm : Form
  {
    /// <summary>
    /// Modelo elegido por el usuario
    /// </summary>
    public ModelsDataSet.ModelosLogger SelectedModel;

    private System.ComponentModel.IContainer components;
    private TableLayoutPanel tableLayoutPanel;
    private Button btnAccept;
    private Button btnCancel;
    private ListBox lstModels;
    private BindingSource modelsBindingSource;
    private ModelsDataSet modelsDataSet;
    private EOLManagerLibrary.ModelsDataSetTableAdapters.TablaModelosLoggerTableAdapter modelsTableAdapter;

    #region Constructor

    /// <summary>
    /// Constructor de la clase
    /// </summary>
    public ModelSelectionForm()
    {
      // Inicializa los componentes del formulario
      InitializeComponent();
    }

    #endregion
    #region Privados

    /// <summary>
    /// Guarda el modelo seleccionado y cierra el diálogo
    /// </summary>
    private void SelectModel()
    {
      try
      {
        // ValueMember is "Modelo", so SelectedValue is that column of the selected row, not the
        // row itself.
        SelectedModel = (ModelsDataSet.ModelosLogger)lstModels.SelectedValue;
        this.DialogResult = System.Windows.Forms.DialogResult.OK;
      }
      catch (Exception)
      {
        this.DialogResult = System.Windows.Forms.DialogResult.Abort;
      }
      this.Close();
    }

    #endregion
    #region Handlers

    public void OnCancelClick(object sender, EventArgs e)
    {
      // Cierra el diálogo
      this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.Close();
    }

    public void OnModelDoubleClick(object sender, MouseEventArgs e)
    {
      SelectModel();
    }

    /// <summary>
    /// Rebinding here replaces the designer's local data set with the global one; the designer's
    /// DataMember "TablaModelosLogger" still picks the table.
    /// </summary>
    public void OnFormLoad(object sender, EventArgs e)
    {
      // Enlazamos la lista con los modelos cargados
      modelsBindingSource.DataSource = GlobalsDataBaseModels.ModelsDataSet;
      // Builds the filter text "Familia = 0 OR Familia = 2".
      modelsBindingSource.Filter = string.Concat(new object[] { "Familia = ", 0, " OR Familia = ", 2 });
      // Preselects the second entry of the filtered list, which is sorted by name.
      lstModels.SelectedIndex = 1;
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
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ModelSelectionForm));
      this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
      this.btnAccept = new System.Windows.Forms.Button();
      this.btnCancel = new System.Windows.Forms.Button();
      this.lstModels = new System.Windows.Forms.ListBox();
      this.modelsBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.modelsDataSet = new EOLManagerLibrary.ModelsDataSet();
      this.modelsTableAdapter = new EOLManagerLibrary.ModelsDataSetTableAdapters.TablaModelosLoggerTableAdapter();
      this.tableLayoutPanel.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.modelsBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.modelsDataSet)).BeginInit();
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
      this.tableLayoutPanel.Location = new System.Drawing.Point(28, 146);
      this.tableLayoutPanel.Name = "tableLayoutPanel";
      this.tableLayoutPanel.RowCount = 1;
      this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableLayoutPanel.Size = new System.Drawing.Size(146, 29);
      this.tableLayoutPanel.TabIndex = 2;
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
      this.btnCancel.Click += new System.EventHandler(this.OnCancelClick);
      // 
      // lstModels
      // 
      this.lstModels.DataSource = this.modelsBindingSource;
      this.lstModels.DisplayMember = "Nombre";
      this.lstModels.FormattingEnabled = true;
      this.lstModels.Location = new System.Drawing.Point(12, 12);
      this.lstModels.Name = "lstModels";
      this.lstModels.Size = new System.Drawing.Size(146, 121);
      this.lstModels.Sorted = true;
      this.lstModels.TabIndex = 3;
      this.lstModels.ValueMember = "Modelo";
      this.lstModels.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.OnModelDoubleClick);
      // 
      // modelsBindingSource
      // 
      this.modelsBindingSource.DataMember = "TablaModelosLogger";
      this.modelsBindingSource.DataSource = this.modelsDataSet;
      // 
      // modelsDataSet
      // 
      this.modelsDataSet.DataSetName = "ModelsDataSet";
      this.modelsDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
      // 
      // modelsTableAdapter
      // 
      this.modelsTableAdapter.ClearBeforeFill = true;
      // 
      // ModelSelectionForm
      // 
      this.AcceptButton = this.btnAccept;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.btnCancel;
      this.ClientSize = new System.Drawing.Size(184, 186);
      this.ControlBox = false;
      this.Controls.Add(this.tableLayoutPanel);
      this.Controls.Add(this.lstModels);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "ModelSelectionForm";
      this.Text = "ModelSelection";
      this.Load += new System.EventHandler(this.OnFormLoad);
      this.tableLayoutPanel.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.modelsBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.modelsDataSet)).EndInit();
      this.ResumeLayout(false);
    }

    #endregion

    /// <summary>
    /// Also runs on Enter, since this button is the form's AcceptButton.
    /// </summary>
    private void btnAccept_Click(object sender, EventArgs e)
    {
      SelectModel();
    }
  }
