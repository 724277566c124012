using EOLManagerLibrary;

/// <summary>
/// Picks one of the stored configurations of a logger, listed with its site and activation date.
/// </summary>
public sealed class LoggerConfigurationDialog : SeleccionDialog
{
    public LoggerConfigurationDialog(int loggerId)
        : base(ConstantLoader.SiteNumberLabel, ConstantLoader.SiteNameLabel, ConstantLoader.DateStartCaption)
    {
        foreach (LoggersDataSet.LoggerConfigurationsRow conf in GlobalsDataBaseLoggers.LoggersDataSet.LoggerConfigurations)
            if (conf.LoggerID == loggerId)
                Agregar(conf.ID, conf.IsSiteNumberNull() ? "" : conf.SiteNumber, conf.IsSiteNameNull() ? "" : conf.SiteName,
                    conf.Activation_Date.ToString());
    }

    /// <summary>Id of the chosen configuration; -1 when none is selected.</summary>
    public int SelectedId
    {
        get { return lista.SelectedItems.Count == 0 ? -1 : (int)lista.SelectedItems[0].Tag; }
    }
}
