using System.Collections.Generic;
using System.Windows.Forms;
using EOLManagerLibrary;

/// <summary>
/// Picks one logger, or several when created with multiSelect, from the loggers database: each
/// logger is listed with the site number, site name and serial number of its active configuration.
/// </summary>
public sealed class LoggerSelectionDialog : SeleccionDialog
{
    public LoggerSelectionDialog(bool multiSelect)
        : base(ConstantLoader.SiteNumberLabel, ConstantLoader.SiteNameLabel, ConstantLoader.SerialNumberLabel)
    {
        lista.MultiSelect = multiSelect;
        foreach (LoggersDataSet.LoggerConfigurationsRow conf in GlobalsDataBaseLoggers.LoggersDataSet.LoggerConfigurations)
            if (conf.Active)
                Agregar(conf.LoggerID, conf.IsSiteNumberNull() ? "" : conf.SiteNumber, conf.IsSiteNameNull() ? "" : conf.SiteName,
                    conf.IsSerialNumberNull() ? "" : conf.SerialNumber);
    }

    /// <summary>The ids of the selected loggers, in list order.</summary>
    public List<int> GetSelectedIds()
    {
        List<int> ids = new List<int>();
        foreach (ListViewItem item in lista.SelectedItems)
            ids.Add((int)item.Tag);
        return ids;
    }
}
