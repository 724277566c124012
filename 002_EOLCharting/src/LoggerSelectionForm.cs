/*
 * Lists every logger row of the loggers database with its site name and ID, and hands back the IDs
 * picked when the dialog closes. GetSelectedIds is read after ShowDialog returns.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using EOLManagerLibrary;

/// <summary>
/// Lista los loggers de la base de datos de loggers y devuelve los ID elegidos.
/// </summary>
public sealed class LoggerSelectionForm : Form
{
    private List<int> selectedIds = new List<int>();
    private ListView loggers = new ListView { View = View.Details, FullRowSelect = true, HideSelection = false };

    public LoggerSelectionForm(bool multiSelect)
    {
        loggers.MultiSelect = multiSelect;
        loggers.Columns.Add(UiText.SiteLabel, 300);
        loggers.Columns.Add("ID", 80);
        foreach (LoggersDataSet.LoggersRow logger in GlobalsDataBaseLoggers.LoggersDataSet.Loggers)
        {
            LoggersDataSet.InformacionLogger info = null;
            // info is read only when the lookup returns zero or more; otherwise the row gets the
            // unnamed-logger label.
            string site = GlobalsDataBaseLoggers.LoggersDataSet.GetLoggerWithCurrentConfiguration(logger.ID, ref info) >= 0
                ? info.LoggerConfiguration.SiteName + " (" + info.LoggerConfiguration.SiteNumber + ")"
                : UiText.UnnamedLogger;
            loggers.Items.Add(new ListViewItem(new[] { site, logger.ID.ToString() }) { Tag = logger.ID });
        }
        loggers.DoubleClick += (s, e) => { DialogResult = DialogResult.OK; };
        DialogLayout.Build(this, UiText.LoggerTabText, loggers, true);
        FormClosing += (s, e) =>
        {
            // The selection is captured on every close. Closing with OK and nothing picked is
            // cancelled, so the dialog stays open.
            selectedIds = loggers.SelectedItems.Cast<ListViewItem>().Select(i => (int)i.Tag).ToList();
            if (DialogResult == DialogResult.OK && selectedIds.Count == 0)
                e.Cancel = true;
        };
    }

    /// <summary>
    /// Empty until the dialog has closed once.
    /// </summary>
    public List<int> GetSelectedIds()
    {
        return selectedIds;
    }
}
