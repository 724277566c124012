/*
 * Shows the virtual series of one logger: its site, the series state and its reports in a
 * read-only grid. The constructor looks up the logger with its current configuration. On load the
 * form refreshes the series from VortexInterface and picks the one whose Id matches the logger's
 * VirtualSerieID. ShowSeries then fills the form, and it runs again after the reports dialog
 * returns OK.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EOLManagerLibrary;
using EOLManagerLibrary.SeriesVirtuales;

/// <summary>
/// Serie virtual de un logger (columna, botón y menú de series virtuales de la ventana principal):
/// al abrirse vuelve a leer las series del servicio, lo que baja a la carpeta del logger los
/// informes terminados, y muestra el estado de la serie del logger con sus informes. Desde aquí se
/// piden informes a otras alturas (ReportSelectionDialog) y se comparan sus ficheros con los del
/// logger (LoggerFilesForm).
/// </summary>
public sealed class ItemDetailForm : Form
{
    private LoggersDataSet.InformacionLogger loggerInfo;
    private SerieVirtual virtualSeries;

    private Label loggerLabel;
    private Label stateLabel;
    private DataGridView reportsGrid;
    private Button reportsButton;
    private Button filesButton;

    /// <summary>
    /// loggerInfo stays null when setLogger is false or the lookup finds nothing, and OnFormLoad
    /// then closes the form.
    /// </summary>
    public ItemDetailForm(bool setLogger, int idLogger)
    {
        InitializeComponent();
        if (setLogger)
            GlobalsDataBaseLoggers.LoggersDataSet.GetLoggerWithCurrentConfiguration(idLogger, ref loggerInfo);
    }

    private void OnFormLoad(object sender, EventArgs e)
    {
        this.Text = ConstantLoader.VirtualSeriesText;
        reportsButton.Text = ConstantLoader.hfx;
        filesButton.Text = ConstantLoader.LoggerFilesFormTitle;
        if (loggerInfo == null)
        {
            Close();
            return;
        }
        loggerLabel.Text = loggerInfo.LoggerConfiguration.SiteName + " - " + loggerInfo.LoggerConfiguration.SiteNumber;

        // Without a non-null, non-empty series id no refresh runs, virtualSeries stays null and
        // ShowSeries disables both buttons.
        if (!loggerInfo.Logger.IsVirtualSerieIDNull() && loggerInfo.Logger.VirtualSerieID.Length > 0)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                GlobalsGeneral.VortexInterface?.RefreshSeries();
            }
            catch (Exception ex)
            {
                // A failed refresh is only reported. The lookup below still searches whatever
                // Series already holds.
                ModuloUtilesGeneral.TratarExcepcion(ex);
                ModuloUtilesGeneral.NotificarError(ex.Message);
            }
            this.Cursor = Cursors.Default;
            // Without credentials in the options there is no VortexInterface and so no series.
            virtualSeries = GlobalsGeneral.VortexInterface?.Series.FirstOrDefault(s => s.Id.ToString() == loggerInfo.Logger.VirtualSerieID);
        }
        ShowSeries();
    }

    private void ShowSeries()
    {
        stateLabel.Text = SerieVirtual.GetStateStringFromState(virtualSeries?.Estado);
        // Clearing the source first makes the grid rebind even if ListaInformes is the same list
        // object as before.
        reportsGrid.DataSource = null;
        reportsGrid.DataSource = virtualSeries?.ListaInformes;
        // Both handlers pass virtualSeries on, so they can only run with a found series.
        reportsButton.Enabled = filesButton.Enabled = virtualSeries != null;
    }

    private void OnReportsClick(object sender, EventArgs e)
    {
        using (ReportSelectionDialog dialog = new ReportSelectionDialog(virtualSeries, loggerInfo))
        {
            if (dialog.ShowDialog(this) == DialogResult.OK)
                ShowSeries();
        }
    }

    private void OnFilesClick(object sender, EventArgs e)
    {
        new LoggerFilesForm(virtualSeries, loggerInfo).Show();
    }

    private void InitializeComponent()
    {
        this.loggerLabel = new Label();
        this.stateLabel = new Label();
        this.reportsGrid = new DataGridView();
        this.reportsButton = new Button();
        this.filesButton = new Button();
        ((System.ComponentModel.ISupportInitialize)this.reportsGrid).BeginInit();
        this.SuspendLayout();

        this.loggerLabel.Location = new Point(12, 9);
        this.loggerLabel.Size = new Size(460, 20);

        this.stateLabel.Location = new Point(12, 32);
        this.stateLabel.Size = new Size(460, 20);

        this.reportsGrid.Location = new Point(12, 58);
        this.reportsGrid.Size = new Size(460, 160);
        this.reportsGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.reportsGrid.ReadOnly = true;
        this.reportsGrid.AllowUserToAddRows = false;
        this.reportsGrid.AllowUserToDeleteRows = false;
        this.reportsGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

        this.reportsButton.Location = new Point(12, 226);
        this.reportsButton.Size = new Size(150, 25);
        this.reportsButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        this.reportsButton.Click += new EventHandler(this.OnReportsClick);

        this.filesButton.Location = new Point(172, 226);
        this.filesButton.Size = new Size(150, 25);
        this.filesButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        this.filesButton.Click += new EventHandler(this.OnFilesClick);

        this.ClientSize = new Size(484, 261);
        this.Controls.Add(this.loggerLabel);
        this.Controls.Add(this.stateLabel);
        this.Controls.Add(this.reportsGrid);
        this.Controls.Add(this.reportsButton);
        this.Controls.Add(this.filesButton);
        this.Name = "ItemDetailForm";
        this.StartPosition = FormStartPosition.CenterParent;
        this.Load += new EventHandler(this.OnFormLoad);
        ((System.ComponentModel.ISupportInitialize)this.reportsGrid).EndInit();
        this.ResumeLayout(false);
    }
}
