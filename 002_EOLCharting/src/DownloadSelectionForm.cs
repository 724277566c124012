using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using EOLManagerLibrary;

/// <summary>
/// Lista las descargas con registros de un logger y devuelve las elegidas en SelectedIds.
/// </summary>
public sealed class DownloadSelectionForm : Form
{
    private ListView downloads = new ListView { View = View.Details, FullRowSelect = true, HideSelection = false, MultiSelect = true };

    public List<int> SelectedIds = new List<int>();

    public DownloadSelectionForm(int loggerId)
    {
        downloads.Columns.Add(UiText.DateText, 140);
        downloads.Columns.Add(UiText.FromText, 140);
        downloads.Columns.Add(UiText.ToText, 140);
        downloads.Columns.Add(UiText.CountText, 80);
        foreach (int id in GlobalsDataBaseLoggers.LoggersDataSet.GetDownloadInfoIDList(loggerId))
        {
            LoggersDataSet.DownloadInfoRow dr = GlobalsDataBaseLoggers.LoggersDataSet.GetDownloadInfo(id);
            // Only downloads with registers are offered, as for the -DLGUI load: error-free ones, or
            // failed ones that used up their attempts.
            if (dr == null || dr.IsNumberOfRegistersNull() || dr.NumberOfRegisters <= 0
                || (dr.Download_Error && dr.Attempt_Number != GlobalsGeneral.Configuration.DownloadSettings.DWLD_MAXDOWNLOADATTEMPTS))
                continue;
            downloads.Items.Add(new ListViewItem(new[] { dr.Download_Date.ToString(), dr.FirstDataRegisterDate.ToString(), dr.LastDataRegisterDate.ToString(), dr.NumberOfRegisters.ToString() }) { Tag = id });
        }
        downloads.DoubleClick += (s, e) => { DialogResult = DialogResult.OK; };
        DialogLayout.Build(this, UiText.HistoryText, downloads, true);
        ClientSize = new System.Drawing.Size(560, 320);
        FormClosing += (s, e) => SelectedIds = downloads.SelectedItems.Cast<ListViewItem>().Select(i => (int)i.Tag).ToList();
    }
}
