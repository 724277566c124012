/*
 * Lets the user pick a repository folder, lists its series files and logger files in two grids,
 * and starts an external charting program on the chosen files. On Load, LoadDefaultPath fills the
 * captions and sets the folder from the logger's default path. Any edit of the folder text
 * rebuilds both lists through LoadFileLists. Ticking a series file unticks the other series rows
 * and, when auto-select is on, ticks the logger files whose dates overlap it. The chart button
 * reads the Selected flags from both lists and passes them, with the logger ID, to
 * LaunchChartingApp.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Diagnostics;
using System.Linq;

using EOLManagerLibrary;
using static EOLManagerLibrary.GlobalsGeneral;

public sealed partial class LoggerFilesForm : Form
{
    /// <summary>
    /// Gives the coordinates shown above the series grid.
    /// </summary>
    EOLManagerLibrary.SeriesVirtuales.SerieVirtual virtualSeries;

    /// <summary>
    /// Gives the logger ID for the default folder lookup and the chart arguments, and the
    /// coordinates shown above the logger grid.
    /// </summary>
    LoggersDataSet.InformacionLogger loggerInfo;

    #region File list
    /// <summary>
    /// Replaced on each reload and rebound to the grid, so the grid rows and the chart button read
    /// the same entries.
    /// </summary>
    private List<LogFileEntry> seriesFileEntries = new List<LogFileEntry>();

    private List<LogFileEntry> loggerFileEntries = new List<LogFileEntry>();
    #endregion

    public LoggerFilesForm(EOLManagerLibrary.SeriesVirtuales.SerieVirtual virtualSeries, EOLManagerLibrary.LoggersDataSet.InformacionLogger loggerInfo) : base()
    {
        // Controls must exist before anything uses them; the Load handler that reads the stored
        // fields runs later.
        InitializeComponent();

        this.virtualSeries = virtualSeries;
        this.loggerInfo = loggerInfo;
    }
    
    #region Eventos
    public void LoadDefaultPath(object sender, EventArgs e)
    { 
        LoadCaptions();

        string relativePath = default(string);
        // relativePath is filled through the ref argument for this logger's ID.
        EOLManagerLibrary.GlobalsDataBaseLoggers.LoggersDataSet.GetLoggerDefaultPath(loggerInfo.Logger.ID, ref relativePath);

        string absolutePath = LoggersDataSet.BuildAbsolutePathFromRelativePath(relativePath, String.Empty);
        // Setting the text can already reload the lists through TextChanged; the call below
        // reloads even when the text is unchanged.
        this.repoPathTextBox.Text = absolutePath;

        LoadFileLists();
    }
    #endregion // Eventos
    

    #region Helpers
    private void LoadCaptions()
    {
        this.Text = ConstantLoader.LoggerFilesFormTitle;

        this.seriesLocationLabel.Text = String.Format(StringLookup.GetString(-126213106), this.virtualSeries.Latitud, this.virtualSeries.Longitud);
        this.loggerLocationLabel.Text = String.Format(StringLookup.GetString(-126212920), this.loggerInfo.Logger.Latitude, this.loggerInfo.Logger.Longitude);
    }

    private void LoadFileLists()
    {
        string path = this.repoPathTextBox.Text;

        seriesFileEntries = new List<LogFileEntry>();
        loggerFileEntries = new List<LogFileEntry>();

        // A blank path or a folder that does not exist leaves both lists empty, so the grids show
        // no rows instead of failing.
        DirectoryInfo directory = string.IsNullOrWhiteSpace(path) ? null : new DirectoryInfo(path);
        
        if ((directory != null) && directory.Exists)
        {
            foreach (FileInfo seriesFile in directory.GetFiles(StringLookup.GetString(-126212980)))
            {
                seriesFileEntries.Add(new LogFileEntry(seriesFile));
            }

            foreach (FileInfo loggerFile in directory.GetFiles(StringLookup.GetString(-126212256)))
            {
                loggerFileEntries.Add(new LogFileEntry(loggerFile));
            }
        }
        
        this.seriesFilesGrid.DataSource = seriesFileEntries;
        this.loggerFilesGrid.DataSource = loggerFileEntries;
    }

    private void SeriesFilesGrid_CellContentClick(object sender, DataGridViewCellEventArgs e)
    {
        // Only clicks in the series checkbox column of a data row count; header clicks have
        // RowIndex -1.
        if ((e.RowIndex >= 0) && (e.ColumnIndex == ((DataGridView)(sender)).Columns[StringLookup.GetString(-126212242)].Index))
        {
            LogFileEntry entry = ((LogFileEntry)(((DataGridView)(sender)).Rows[e.RowIndex].DataBoundItem));

            if (entry.Selected)
            {
                // Column 0 is the checkbox column; every other row is unticked, leaving the
                // clicked file as the only selected series file.
                for (int i = 0; (i < ((DataGridView)(sender)).Rows.Count); i = (i + 1))
                {
                    if ((i != e.RowIndex))
                    {
                        if ((!entry.Selected))
                        {
                            ((DataGridView)(sender)).Rows[i].Cells[0].Value = true;
                        }
                        else if (entry.Selected)
                        {
                            ((DataGridView)(sender)).Rows[i].Cells[0].Value = false;
                        }
                    }
                }

                if (this.autoSelectCheckBox.Checked)
                {
                    SelectLoggerFilesInRange(entry.FromDate, entry.ToDate);
                }
            }
        }
    }

    /// <summary>
    /// A logger file is selected when its period overlaps the given one, edges included. For a
    /// period from 1 to 10, files from 0 to 5, from 5 to 12, from 0 to 12 and from 10 to 12 match;
    /// one from 11 to 12 does not.
    /// </summary>
    private void SelectLoggerFilesInRange(DateTime fromDate, DateTime toDate)
    {
        foreach (LogFileEntry entry in loggerFileEntries)
        {
            if ((entry.FromDate <= toDate) && (entry.ToDate >= fromDate))
            {
                entry.Selected = true;
            }
            else
            {
                // Files outside the range are unticked, so earlier manual ticks in the logger grid
                // are overwritten.
                entry.Selected = false;
            }
        }
    }

    private void LaunchChartingApp(string arguments)
    {
        string appPath = FicherosAsociados.EOLChartingAppName;
        
        // If the charting executable is missing, the user gets a message and nothing is started.
        if(!File.Exists(appPath))
        {
            MessageBox.Show(StringLookup.GetString(-126195088), StringLookup.GetString(-126128422));
            return;
        }

        Process.Start(appPath, arguments);
    }
    #endregion // Helpers
}
