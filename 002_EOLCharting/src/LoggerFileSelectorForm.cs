/*
 * Lets the user pick one parent file and any number of linked files from a folder, and returns
 * their full paths through public fields. On load the form fills the location labels and, when
 * logger information is given, a default folder built from the logger ID. Any change of folder
 * reloads two file lists from two search patterns and binds them to the two grids. Checking a
 * parent file unchecks the others and, with automatic linking on, preselects the linked files
 * whose time range overlaps the parent's. Aceptar copies the checked paths out and closes with OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using EOLManagerLibrary;
using EOLManagerLibrary.SeriesVirtuales;

/// <summary>
/// Both constructor arguments may be null; the labels and the folder lookup check each one before
/// use.
/// </summary>
public sealed class LoggerFileSelectorForm : Form
{
    private SerieVirtual serieVirtual;
    private LoggersDataSet.InformacionLogger informacionLogger;

    private IContainer components;
    private Label lblDirectorioOrigen;
    private TextBox txtDirectorioOrigen;
    private Button btnExaminar;
    private Label lblInfoSerieVirtual;
    private Label lblInfoLogger;
    private Button btnAceptar;
    private FolderBrowserDialog dlgDirectorio;
    /// <summary>
    /// Filled only by BtnAceptar_Click: the full path of the first checked parent file, or empty if
    /// none is checked.
    /// </summary>
    public String SelectedFile = string.Empty;
    /// <summary>
    /// Cleared and refilled by BtnAceptar_Click with the full paths of every checked linked file,
    /// in list order.
    /// </summary>
    public List<String> SelectedFiles = new List<String>();
    private DataGridView dgvFicherosPadre;
    private DataGridView dgvFicherosVinculados;
    private DataGridViewCheckBoxColumn dgvColFicheroPadreCheck;
    private DataGridViewTextBoxColumn dgvColFicheroPadreNombre;
    private DataGridViewTextBoxColumn dgvColFicheroPadreRuta;
    private DataGridViewTextBoxColumn dgvColFicheroPadreTamaño;
    private DataGridViewTextBoxColumn dgvColFicheroPadreFecha;
    private DataGridViewCheckBoxColumn dgvColFicheroVinculadoCheck;
    private DataGridViewTextBoxColumn dgvColFicheroVinculadoNombre;
    private DataGridViewTextBoxColumn dgvColFicheroVinculadoRuta;
    private DataGridViewTextBoxColumn dgvColFicheroVinculadoTamaño;
    private DataGridViewTextBoxColumn dgvColFicheroVinculadoFecha;
    private CheckBox chkVincularFicherosCercanosPorTiempo;
    /// <summary>
    /// Both lists are replaced, not cleared, on every reload, so a reload drops all earlier checks.
    /// </summary>
    private List<ReportFile> mLstFicherosPadre = new List<ReportFile>();
    private List<ReportFile> mLstFicherosVinculados = new List<ReportFile>();

    public LoggerFileSelectorForm(SerieVirtual serieVirtual, LoggersDataSet.InformacionLogger informacionLogger)
    {
        this.InitializeComponent();
        this.serieVirtual = serieVirtual;
        this.informacionLogger = informacionLogger;
    }

    public void OnFormLoad(object sender, EventArgs e)
    {
        this.UpdateLabels();

        String relative = string.Empty;
        if (this.informacionLogger != null)
        {
            // The relative default path comes back through the ref argument and is then made
            // absolute.
            EOLManagerLibrary.GlobalsDataBaseLoggers.LoggersDataSet.GetLoggerDefaultPath(this.informacionLogger.Logger.ID, ref relative);
            string path = LoggersDataSet.BuildAbsolutePathFromRelativePath(relative, string.Empty);
            // When the text changes, TxtDirectorioOrigen_TextChanged reloads the grids at once.
            this.txtDirectorioOrigen.Text = path;
        }

        // Also binds the grids when there is no logger and the text stays empty, leaving both
        // grids with empty lists.
        this.ActualizarTablasListasFicherosVinculados();
    }

    /// <summary>
    /// Actualiza las etiquetas de localizacion del punto de medida y del logger
    /// </summary>
    private void UpdateLabels()
    {
        if (this.serieVirtual != null)
        {
            this.lblInfoSerieVirtual.Text = string.Format(global::EOLCharting.Properties.Resources.SerieVirtualUserControlLogger0000Latitude00Longitude01, this.serieVirtual.Latitud, this.serieVirtual.Longitud);
        }
        else
        {
            // With no series the same format is still filled, with empty strings in place of both
            // coordinates.
            this.lblInfoSerieVirtual.Text = string.Format(global::EOLCharting.Properties.Resources.SerieVirtualUserControlLogger0000Latitude00Longitude01, string.Empty, string.Empty);
        }

        if (this.informacionLogger != null)
        {
            this.lblInfoLogger.Text = string.Format("Logger: Latitud {0} Longitud {1}", this.informacionLogger.Logger.Latitude, this.informacionLogger.Logger.Longitude);
        }
        else
        {
            this.lblInfoLogger.Text = string.Format(global::EOLCharting.Properties.Resources.SerieVirtualUserControlLogger0SinDatosDeLocalizacion);
        }
    }

    private void ShowMessageErrorInSnmpGetFromLoggerURL(string message)
    {
        MessageBox.Show(message, global::EOLCharting.Properties.Resources.SerieVirtualUserControlErrorFTP, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
    }

    private void ActualizarTablasListasFicherosVinculados()
    {
        // Read on every keystroke as well, since TextChanged calls this method.
        string rutaBase = this.txtDirectorioOrigen.Text;

        this.mLstFicherosPadre = new List<ReportFile>();
        this.mLstFicherosVinculados = new List<ReportFile>();

        // With an empty path no files are read and the grids are bound to the new empty lists.
        if (!string.IsNullOrEmpty(rutaBase))
        {
            DirectoryInfo dirInfo = new DirectoryInfo(rutaBase);

            if (dirInfo != null && dirInfo.Exists)
            {
                // Only the top folder is searched; a file that matches both patterns appears in
                // both grids.
                foreach (FileInfo fileInfo in dirInfo.GetFiles(Common.Common.FILE_OVERALL_FILTERS))
                {
                    this.mLstFicherosPadre.Add(new ReportFile(fileInfo));
                }

                foreach (FileInfo fileInfo in dirInfo.GetFiles(Common.Common.FILE_SECOND_FILTERS))
                {
                    this.mLstFicherosVinculados.Add(new ReportFile(fileInfo));
                }
            }
        }

        // Binding happens even when the path is empty or the folder does not exist, leaving both
        // grids empty.
        this.dgvFicherosPadre.DataSource = this.mLstFicherosPadre;
        this.dgvFicherosVinculados.DataSource = this.mLstFicherosVinculados;
    }

    /// <summary>
    /// Preselecciona los ficheros vinculados cuyo intervalo de tiempo coincide con el indicado
    /// </summary>
    /// <param name="dateTime1">Fecha de inicio del intervalo</param>
    /// <param name="dateTime2">Fecha de fin del intervalo</param>
    private void PreseleccionarFicherosPorTiempoCercano(DateTime dateTime1, DateTime dateTime2)
    {
        int maximoFrecuenciasVinculadas = 0;
        int contadorFrecuenciasVinculadasPreseleccionadas = 0;
        // Example with the interval 10:00 to 12:00: a file from 11:00 to 13:00 matches by its
        // start, one from 09:00 to 13:00 covers it, and one from 09:00 to 10:00 only touches the
        // edge and is left unchecked.
        foreach (ReportFile ficheroWrapper in this.mLstFicherosVinculados)
        {
            // A file matches when its start or end falls strictly inside the interval, or when it
            // covers the whole interval; a file that touches it only at an edge is not matched.
            if (ficheroWrapper.FromDate > dateTime1 && ficheroWrapper.FromDate < dateTime2 ||
                ficheroWrapper.ToDate > dateTime1 && ficheroWrapper.ToDate < dateTime2 ||
                ficheroWrapper.FromDate <= dateTime1 && ficheroWrapper.ToDate >= dateTime2)
            {
                ficheroWrapper.Selected = true;
                contadorFrecuenciasVinculadasPreseleccionadas++;
                if (maximoFrecuenciasVinculadas > 0 && contadorFrecuenciasVinculadasPreseleccionadas > maximoFrecuenciasVinculadas)
                {
                    break;
                }
            }
            else
            {
                // Files outside the interval are unchecked, so a choice from an earlier parent
                // does not carry over.
                ficheroWrapper.Selected = false;
            }
        }
    }

    private void BtnAceptar_Click(object sender, EventArgs e)
    {
        this.SelectedFile = string.Empty;
        this.SelectedFiles.Clear();

        // Only the first checked parent counts; the click handler keeps at most one of them
        // checked.
        foreach (ReportFile ficheroPadreWrapper in this.mLstFicherosPadre)
        {
            if (ficheroPadreWrapper.Selected)
            {
                this.SelectedFile = ficheroPadreWrapper.FullName;
                break;
            }
        }

        foreach (ReportFile ficheroVinculadoWrapper in this.mLstFicherosVinculados)
        {
            if (ficheroVinculadoWrapper.Selected)
            {
                this.SelectedFiles.Add(ficheroVinculadoWrapper.FullName);
            }
        }

        // When the form is shown with ShowDialog, setting DialogResult closes it, and the caller
        // can then read the two public fields.
        this.DialogResult = DialogResult.OK;
    }

    private void BtnExaminar_Click(object sender, EventArgs e)
    {
        // hacemos que la ruta del explorador se muestre en la ruta indicada
        this.dlgDirectorio.SelectedPath = this.txtDirectorioOrigen.Text;
        if (this.dlgDirectorio.ShowDialog() == DialogResult.OK)
        {
            // actualiza el textbox que muestra la ruta
            this.txtDirectorioOrigen.Text = this.dlgDirectorio.SelectedPath;
            // Called after the text is set, so the grids show the chosen folder even when the text
            // did not change.
            this.ActualizarTablasListasFicherosVinculados();
        }
    }

    private void TxtDirectorioOrigen_TextChanged(object sender, EventArgs e)
    {
        this.ActualizarTablasListasFicherosVinculados();
    }

    protected override void Dispose(bool disposing)
    {
        // Releases the components container together with the form.
        if (disposing && (this.components != null))
        {
            this.components.Dispose();
        }

        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(LoggerFileSelectorForm));
        this.lblDirectorioOrigen = new Label();
        this.txtDirectorioOrigen = new TextBox();
        this.btnExaminar = new Button();
        this.lblInfoSerieVirtual = new Label();
        this.lblInfoLogger = new Label();
        this.btnAceptar = new Button();
        this.dlgDirectorio = new FolderBrowserDialog();
        this.dgvFicherosPadre = new DataGridView();
        this.dgvColFicheroPadreCheck = new DataGridViewCheckBoxColumn();
        this.dgvColFicheroPadreTamaño = new DataGridViewTextBoxColumn();
        this.dgvColFicheroPadreFecha = new DataGridViewTextBoxColumn();
        this.dgvColFicheroPadreNombre = new DataGridViewTextBoxColumn();
        this.dgvColFicheroPadreRuta = new DataGridViewTextBoxColumn();
        this.dgvFicherosVinculados = new DataGridView();
        this.dgvColFicheroVinculadoCheck = new DataGridViewCheckBoxColumn();
        this.dgvColFicheroVinculadoNombre = new DataGridViewTextBoxColumn();
        this.dgvColFicheroVinculadoRuta = new DataGridViewTextBoxColumn();
        this.dgvColFicheroVinculadoTamaño = new DataGridViewTextBoxColumn();
        this.dgvColFicheroVinculadoFecha = new DataGridViewTextBoxColumn();
        this.chkVincularFicherosCercanosPorTiempo = new CheckBox();
        ((ISupportInitialize)this.dgvFicherosPadre).BeginInit();
        ((ISupportInitialize)this.dgvFicherosVinculados).BeginInit();
        this.SuspendLayout();
        // 
        // lblDirectorioOrigen
        // 
        this.lblDirectorioOrigen.Location = new Point(12, 30);
        this.lblDirectorioOrigen.Name = "lblDirectorioOrigen";
        this.lblDirectorioOrigen.Size = new Size(91, 21);
        this.lblDirectorioOrigen.TabIndex = 0;
        this.lblDirectorioOrigen.Text = "Directorio Origen";
        this.lblDirectorioOrigen.TextAlign = ContentAlignment.TopRight;
        // 
        // txtDirectorioOrigen
        // 
        this.txtDirectorioOrigen.Location = new Point(108, 27);
        this.txtDirectorioOrigen.Name = "txtDirectorioOrigen";
        this.txtDirectorioOrigen.Size = new Size(358, 20);
        this.txtDirectorioOrigen.TabIndex = 1;
        this.txtDirectorioOrigen.TextChanged += new EventHandler(this.TxtDirectorioOrigen_TextChanged);
        // 
        // btnExaminar
        // 
        this.btnExaminar.Location = new Point(472, 25);
        this.btnExaminar.Name = "btnExaminar";
        this.btnExaminar.Size = new Size(104, 23);
        this.btnExaminar.TabIndex = 2;
        this.btnExaminar.Text = "Examinar";
        this.btnExaminar.UseVisualStyleBackColor = true;
        this.btnExaminar.Click += new EventHandler(this.BtnExaminar_Click);
        // 
        // lblInfoSerieVirtual
        // 
        this.lblInfoSerieVirtual.AutoSize = true;
        this.lblInfoSerieVirtual.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.lblInfoSerieVirtual.Location = new Point(10, 63);
        this.lblInfoSerieVirtual.Name = "lblInfoSerieVirtual";
        this.lblInfoSerieVirtual.Size = new Size(282, 16);
        this.lblInfoSerieVirtual.TabIndex = 5;
        this.lblInfoSerieVirtual.Text = "SerieVirtual: Latitud Longitud";
        // 
        // lblInfoLogger
        // 
        this.lblInfoLogger.AutoSize = true;
        this.lblInfoLogger.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.lblInfoLogger.Location = new Point(585, 63);
        this.lblInfoLogger.Name = "lblInfoLogger";
        this.lblInfoLogger.Size = new Size(370, 16);
        this.lblInfoLogger.TabIndex = 6;
        this.lblInfoLogger.Text = "Logger: Latitud Longitud";
        // 
        // btnAceptar
        // 
        this.btnAceptar.Anchor = ((AnchorStyles.Bottom | AnchorStyles.Right));
        this.btnAceptar.Location = new Point(1076, 667);
        this.btnAceptar.Name = "btnAceptar";
        this.btnAceptar.Size = new Size(75, 23);
        this.btnAceptar.TabIndex = 7;
        this.btnAceptar.Text = "Aceptar";
        this.btnAceptar.UseVisualStyleBackColor = true;
        this.btnAceptar.Click += new EventHandler(this.BtnAceptar_Click);
        // 
        // dgvFicherosPadre
        // 
        this.dgvFicherosPadre.AllowUserToAddRows = false;
        this.dgvFicherosPadre.AllowUserToDeleteRows = false;
        this.dgvFicherosPadre.AllowUserToResizeRows = false;
        this.dgvFicherosPadre.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.dgvFicherosPadre.Columns.AddRange(new DataGridViewColumn[] {
        this.dgvColFicheroPadreCheck,
        this.dgvColFicheroPadreTamaño,
        this.dgvColFicheroPadreFecha,
        this.dgvColFicheroPadreNombre,
        this.dgvColFicheroPadreRuta});
        this.dgvFicherosPadre.Location = new Point(13, 82);
        this.dgvFicherosPadre.Name = "dgvFicherosPadre";
        this.dgvFicherosPadre.RowHeadersVisible = false;
        this.dgvFicherosPadre.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        this.dgvFicherosPadre.Size = new Size(563, 579);
        this.dgvFicherosPadre.TabIndex = 8;
        this.dgvFicherosPadre.CellContentClick += new DataGridViewCellEventHandler(this.DgvArchivoPadre_CellContentClick);
        this.dgvFicherosPadre.CurrentCellDirtyStateChanged += new EventHandler(this.DataGridView_CurrentCellDirtyStateChanged);
        // 
        // dgvColFicheroPadreCheck
        // 
        this.dgvColFicheroPadreCheck.DataPropertyName = "Check";
        this.dgvColFicheroPadreCheck.HeaderText = "Check";
        this.dgvColFicheroPadreCheck.Name = "dgvColFicheroPadreCheck";
        this.dgvColFicheroPadreCheck.Resizable = DataGridViewTriState.True;
        this.dgvColFicheroPadreCheck.Width = 40;
        // 
        // dgvColFicheroPadreTamaño
        // 
        this.dgvColFicheroPadreTamaño.DataPropertyName = "Nombre";
        this.dgvColFicheroPadreTamaño.HeaderText = "Nombre";
        this.dgvColFicheroPadreTamaño.Name = "dgvColFicheroPadreTamaño";
        this.dgvColFicheroPadreTamaño.ReadOnly = true;
        this.dgvColFicheroPadreTamaño.Width = 368;
        // 
        // dgvColFicheroPadreFecha
        // 
        this.dgvColFicheroPadreFecha.DataPropertyName = "Ruta";
        this.dgvColFicheroPadreFecha.HeaderText = "Ruta";
        this.dgvColFicheroPadreFecha.Name = "dgvColFicheroPadreFecha";
        this.dgvColFicheroPadreFecha.ReadOnly = true;
        this.dgvColFicheroPadreFecha.Visible = false;
        // 
        // dgvColFicheroPadreNombre
        // 
        this.dgvColFicheroPadreNombre.DataPropertyName = "Tamaño";
        this.dgvColFicheroPadreNombre.HeaderText = "Tamaño";
        this.dgvColFicheroPadreNombre.Name = "dgvColFicheroPadreNombre";
        this.dgvColFicheroPadreNombre.ReadOnly = true;
        this.dgvColFicheroPadreNombre.Width = 67;
        // 
        // dgvColFicheroPadreRuta
        // 
        this.dgvColFicheroPadreRuta.DataPropertyName = "Fecha";
        this.dgvColFicheroPadreRuta.HeaderText = "Fecha";
        this.dgvColFicheroPadreRuta.Name = "dgvColFicheroPadreRuta";
        this.dgvColFicheroPadreRuta.ReadOnly = true;
        this.dgvColFicheroPadreRuta.Width = 67;
        // 
        // dgvFicherosVinculados
        // 
        this.dgvFicherosVinculados.AllowUserToAddRows = false;
        this.dgvFicherosVinculados.AllowUserToDeleteRows = false;
        this.dgvFicherosVinculados.AllowUserToResizeRows = false;
        this.dgvFicherosVinculados.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.dgvFicherosVinculados.Columns.AddRange(new DataGridViewColumn[] {
        this.dgvColFicheroVinculadoCheck,
        this.dgvColFicheroVinculadoNombre,
        this.dgvColFicheroVinculadoRuta,
        this.dgvColFicheroVinculadoTamaño,
        this.dgvColFicheroVinculadoFecha});
        this.dgvFicherosVinculados.Location = new Point(588, 82);
        this.dgvFicherosVinculados.Name = "dgvFicherosVinculados";
        this.dgvFicherosVinculados.RowHeadersVisible = false;
        this.dgvFicherosVinculados.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        this.dgvFicherosVinculados.Size = new Size(563, 579);
        this.dgvFicherosVinculados.TabIndex = 9;
        // 
        // dgvColFicheroVinculadoCheck
        // 
        this.dgvColFicheroVinculadoCheck.DataPropertyName = "Check";
        this.dgvColFicheroVinculadoCheck.HeaderText = "Check";
        this.dgvColFicheroVinculadoCheck.Name = "dgvColFicheroVinculadoCheck";
        this.dgvColFicheroVinculadoCheck.Width = 40;
        // 
        // dgvColFicheroVinculadoNombre
        // 
        this.dgvColFicheroVinculadoNombre.DataPropertyName = "Nombre";
        this.dgvColFicheroVinculadoNombre.HeaderText = "Nombre";
        this.dgvColFicheroVinculadoNombre.Name = "dgvColFicheroVinculadoNombre";
        this.dgvColFicheroVinculadoNombre.ReadOnly = true;
        this.dgvColFicheroVinculadoNombre.Resizable = DataGridViewTriState.True;
        this.dgvColFicheroVinculadoNombre.SortMode = DataGridViewColumnSortMode.NotSortable;
        this.dgvColFicheroVinculadoNombre.Width = 368;
        // 
        // dgvColFicheroVinculadoRuta
        // 
        this.dgvColFicheroVinculadoRuta.DataPropertyName = "Ruta";
        this.dgvColFicheroVinculadoRuta.HeaderText = "Ruta";
        this.dgvColFicheroVinculadoRuta.Name = "dgvColFicheroVinculadoRuta";
        this.dgvColFicheroVinculadoRuta.ReadOnly = true;
        this.dgvColFicheroVinculadoRuta.Visible = false;
        // 
        // dgvColFicheroVinculadoTamaño
        // 
        this.dgvColFicheroVinculadoTamaño.DataPropertyName = "Tamaño";
        this.dgvColFicheroVinculadoTamaño.HeaderText = "Tamaño";
        this.dgvColFicheroVinculadoTamaño.Name = "dgvColFicheroVinculadoTamaño";
        this.dgvColFicheroVinculadoTamaño.ReadOnly = true;
        this.dgvColFicheroVinculadoTamaño.Width = 67;
        // 
        // dgvColFicheroVinculadoFecha
        // 
        this.dgvColFicheroVinculadoFecha.DataPropertyName = "Fecha";
        this.dgvColFicheroVinculadoFecha.HeaderText = "Fecha";
        this.dgvColFicheroVinculadoFecha.Name = "dgvColFicheroVinculadoFecha";
        this.dgvColFicheroVinculadoFecha.ReadOnly = true;
        this.dgvColFicheroVinculadoFecha.Width = 67;
        // 
        // chkVincularFicherosCercanosPorTiempo
        // 
        this.chkVincularFicherosCercanosPorTiempo.AutoSize = true;
        this.chkVincularFicherosCercanosPorTiempo.Checked = true;
        this.chkVincularFicherosCercanosPorTiempo.CheckState = CheckState.Checked;
        this.chkVincularFicherosCercanosPorTiempo.Location = new Point(582, 29);
        this.chkVincularFicherosCercanosPorTiempo.Name = "chkVincularFicherosCercanosPorTiempo";
        this.chkVincularFicherosCercanosPorTiempo.Size = new Size(120, 17);
        this.chkVincularFicherosCercanosPorTiempo.TabIndex = 10;
        this.chkVincularFicherosCercanosPorTiempo.Text = "Enlace automático";
        this.chkVincularFicherosCercanosPorTiempo.UseVisualStyleBackColor = true;
        // 
        // LoggerFileSelectorForm
        // 
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.AutoScroll = true;
        this.ClientSize = new Size(1163, 702);
        this.Controls.Add(this.chkVincularFicherosCercanosPorTiempo);
        this.Controls.Add(this.dgvFicherosVinculados);
        this.Controls.Add(this.dgvFicherosPadre);
        this.Controls.Add(this.btnAceptar);
        this.Controls.Add(this.lblInfoLogger);
        this.Controls.Add(this.lblInfoSerieVirtual);
        this.Controls.Add(this.btnExaminar);
        this.Controls.Add(this.txtDirectorioOrigen);
        this.Controls.Add(this.lblDirectorioOrigen);
        this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
        this.MaximizeBox = false;
        this.MaximumSize = new Size(1179, 741);
        this.MinimizeBox = false;
        this.MinimumSize = new Size(1179, 741);
        this.Name = "SerieVirtualUserControl";
        this.Text = "Crear Serie Virtual";
        this.Load += new EventHandler(this.OnFormLoad);
        this.Shown += new EventHandler(this.FormShown);
        ((ISupportInitialize)this.dgvFicherosPadre).EndInit();
        ((ISupportInitialize)this.dgvFicherosVinculados).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    private void FormShown(object sender, EventArgs e)
    {
        if (string.IsNullOrEmpty(this.txtDirectorioOrigen.Text))
        {
            // Opens the folder browser right after the form appears when no default folder was
            // found; the handler does not use its arguments.
            this.BtnExaminar_Click(null, null);
        }
    }

    private void DgvArchivoPadre_CellContentClick(object sender, DataGridViewCellEventArgs e)
    {
        // A negative row index is a header click, and clicks in the other columns are ignored.
        if (e.RowIndex >= 0 && e.ColumnIndex == ((DataGridView)sender).Columns["dgvColFicheroPadreCheck"].Index)
        {
            ReportFile ficheroWrapper = (ReportFile)((DataGridView)sender).Rows[e.RowIndex].DataBoundItem;
            // Reads Selected from the bound item, which depends on the checkbox edit already being
            // committed by DataGridView_CurrentCellDirtyStateChanged.
            if (ficheroWrapper.Selected)
            {
                // Keeps the parent selection to a single file by writing false to cell 0, the
                // check column, of every other row; unchecking a row leaves the others as they
                // are.
                for (int i = 0; i < ((DataGridView)sender).Rows.Count; i++)
                {
                    if (i != e.RowIndex)
                    {
                        ((DataGridView)sender).Rows[i].Cells[0].Value = false;
                    }
                }

                // Automatic linking is on by default in the designer, so parent checks preselect
                // linked files unless the user turns it off.
                if (this.chkVincularFicherosCercanosPorTiempo.Checked)
                {
                    this.PreseleccionarFicherosPorTiempoCercano(ficheroWrapper.FromDate, ficheroWrapper.ToDate);
                }
            }
        }
    }

    // wait for check changed to column changes
    private void DataGridView_CurrentCellDirtyStateChanged(object sender, EventArgs e)
    {
        // Commits a checkbox edit as soon as it changes, so the new value reaches the bound
        // ReportFile without waiting for the cell to lose focus.
        if (((DataGridView)sender).IsCurrentCellDirty)
        {
            ((DataGridView)sender).CommitEdit(DataGridViewDataErrorContexts.Commit);
        }
    }
}
