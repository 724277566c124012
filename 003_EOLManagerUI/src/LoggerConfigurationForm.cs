/*
 * Sets up a form for creating, editing or viewing one logger's configuration and for editing the
 * list of addresses that get email after a download. The constructor first caps the form size,
 * then binds the email grid and the model-based sources. Depending on the load mode it adds one
 * logger row, one configuration row, ten frequency-sensor rows and sixteen analog-sensor rows,
 * then hides controls based on configuration and license. The public Bind methods give each row of
 * several combo-box columns its own source, and the constructor does not call them, so the grids
 * must already hold enough rows. On closing, the editing flag set for Edit mode is cleared for
 * every mode.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using EOLManagerLibrary;

public sealed partial class LoggerConfigurationForm : System.Windows.Forms.Form, EOLManagerLibrary.IFormLoggerConfiguration
{
    /// <summary>
    /// Filled by BindFrequencyColumns with one source per grid row; the array length (10) sets how
    /// many rows of alarmsGrid and alarmListGrid get bound.
    /// </summary>
    BindingSource[] frequencySources = new BindingSource[10];

    /// <summary>
    /// Filled by BindAnalogColumns; its length of 13 sets how many rows are bound, although the
    /// constructor creates 16 analog sensor rows.
    /// </summary>
    BindingSource[] analogSources = new BindingSource[13];

    bool bSeHizoClickEnGuardar = true;
    /// <summary>
    /// Backs emailsAfterDownloadSource only when the form gets no logger row; new rows added
    /// through it carry LoggerID -1.
    /// </summary>
    List<EOLManagerLibrary.LoggersDataSet.LoggersEmailsAfterDownloadRow> loggersEmails = new List<EOLManagerLibrary.LoggersDataSet.LoggersEmailsAfterDownloadRow>();

    /// <summary>
    /// Callers pass the load mode and, for Edit and OnlyRead, the logger whose values are shown;
    /// steps run in a fixed order so the email grid and the placeholder rows exist before the
    /// visibility rules at the end.
    /// </summary>
    public LoggerConfigurationForm(EOLManagerLibrary.LoadOptions option, EOLManagerLibrary.LoggersDataSet.InformacionLogger datosComunicacion)
    {
        InitializeComponent();

        // For example, a 1366x728 working area and a 1200x900 designed form give a maximum size of
        // 1200x728.
        Size formSize = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Size;
        //calculo el máx del form en base a pantalla y tamaño del form
        int maxWidth = Math.Min(formSize.Width, this.Size.Width);
        int maxHeight = Math.Min(formSize.Height, this.Size.Height);

        //Le pongo un máx al form
        this.MaximumSize = new Size(maxWidth, maxHeight);

        // Runs after InitializeComponent, so the designer-created controls already exist when it
        // is called.
        ApplyLocalizedTexts();

        // loadOptions is read again by the switch below and by
        // LoggerConfigurationForm_FormClosing.
        this.loadOptions = option;
        // The AddingNew handler reads this field each time it fires, not only when it is created.
        this.currentLoggerRow = datosComunicacion;

        // loggersEmailGrid is unbound first so it never sees emailsAfterDownloadSource before AllowNew and the AddingNew handler are
        // set up; it is bound again further down, once emailsAfterDownloadSource is ready.
        loggersEmailGrid.DataMember = null; loggersEmailGrid.DataSource = null;

        // A null row means there is no stored email list, so the local loggersEmails list is bound
        // instead.
        if (currentLoggerRow != null)
        {
            emailsAfterDownloadSource.DataSource = currentLoggerRow.LoggersEmailsAfterDownload;
        }
        else
        {
            emailsAfterDownloadSource.DataSource = loggersEmails;
        }

        // AllowNew lets the grid's new-row line ask the source for a new item, and the handler
        // below supplies that item.
        emailsAfterDownloadSource.AllowNew = true;
        emailsAfterDownloadSource.AddingNew += (object sender, AddingNewEventArgs ev) =>
            {
                // NewLoggersEmailsAfterDownloadRow only creates a detached row with the table's
                // schema. It is handed to emailsAfterDownloadSource and is not added to the global table here.
                EOLManagerLibrary.LoggersDataSet.LoggersEmailsAfterDownloadRow row = GlobalsDataBaseLoggers.LoggersDataSet.LoggersEmailsAfterDownload.NewLoggersEmailsAfterDownloadRow();
                // Uses the current logger's ID, or -1 when the form has no logger row.
                if (currentLoggerRow != null)
                    row.LoggerID = currentLoggerRow.Logger.ID;
                else
                    row.LoggerID = -1;

                // Defaults for a new address: active and emailed on success only, with the log
                // file, report and wnd file attached on success, nothing attached on errors and no
                // compression.
                row.Active = true;
                row.AttachLogFileOnErrors = false;
                row.AttachLogFileOnSuccess = true;
                row.AttachPythonScriptOutpuFileOnErrors = false;
                row.AttachPythonScriptOutpuFileOnSuccess = false;
                row.AttachReportOnErrors = false;
                row.AttachReportOnSuccess = true;
                row.AttachWndFileOnErrors = false;
                row.AttachWndFileOnSuccess = true;
                row.CompressedWndFileOnErrors = false;
                row.CompressedWndFileOnSuccess = false;
                row.EmailAddress = string.Empty;
                row.EmailOnErrors = false;
                row.EmailOnSuccess = true;

                // Setting NewObject makes the source add this prepared row instead of constructing
                // one itself.
                ev.NewObject = row;
            };

        // Binding loggersEmailGrid only now means the grid's first AddNew already goes through the handler
        // above.
        loggersEmailGrid.DataSource = emailsAfterDownloadSource;

        // Each of these sources reads the shared ModelsDataSet; the filters and sort keys come
        // from StringLookup.
        this.aoq.DataSource = EOLManagerLibrary.GlobalsDataBaseModels.ModelsDataSet;

        this.anx.DataSource = EOLManagerLibrary.GlobalsDataBaseModels.ModelsDataSet;
        this.anx.Filter = StringLookup.GetString(-126145196);

        this.asu.DataSource = EOLManagerLibrary.GlobalsDataBaseModels.ModelsDataSet;
        this.asu.Filter = StringLookup.GetString(-126145259);

        this.auh.DataSource = EOLManagerLibrary.GlobalsDataBaseModels.ModelsDataSet;
        this.auh.Filter = StringLookup.GetString(-126145080);

        this.aoy.DataSource = EOLManagerLibrary.GlobalsDataBaseModels.ModelsDataSet;

        // Adding an int to the looked-up string turns it into text, so this filter ends in the
        // characters "2".
        this.filteredSensorSource.Filter = StringLookup.GetString(-126155076) + 2;

        this.digitalSensorSource.Filter = StringLookup.GetString(-126145438) + 3;

        this.any.DataSource = EOLManagerLibrary.GlobalsDataBaseModels.ModelsDataSet;
        this.any.Sort = StringLookup.GetString(-126141630);
        // With INCLUDE_EOLULTRASONIC set, any gets the same filter string as apa; otherwise its
        // filter is built around the number 3.
        if (EOLManagerLibrary.GlobalsGeneral.Configuration.OtherSettings.INCLUDE_EOLULTRASONIC == true)
        {
            this.any.Filter = StringLookup.GetString(-126145441);
        }
        else
        {
            this.any.Filter = StringLookup.GetString(-126145474) + 3 + StringLookup.GetString(-126145507);
        }

        this.apa.DataSource = EOLManagerLibrary.GlobalsDataBaseModels.ModelsDataSet;
        this.apa.Sort = StringLookup.GetString(-126141630);
        this.apa.Filter = StringLookup.GetString(-126145441);

        this.aoa.DataSource = EOLManagerLibrary.GlobalsDataBaseModels.ModelsDataSet;
        this.aoa.Sort = StringLookup.GetString(-126141630);
        this.aoa.Filter = StringLookup.GetString(-126145309) + 1 + StringLookup.GetString(-126145507);

        this.anz.DataSource = EOLManagerLibrary.GlobalsDataBaseModels.ModelsDataSet;

        this.aof.DataSource = EOLManagerLibrary.GlobalsDataBaseModels.ModelsDataSet;

        this.aob.DataSource = EOLManagerLibrary.GlobalsDataBaseModels.ModelsDataSet;

        // The values 1 and -1 become the text "1" and "-1" inside the filter; the sort key uses
        // the same lookup as the combo cells' DisplayMember below.
        this.aof.Filter = StringLookup.GetString(-126155247) + 1 + StringLookup.GetString(-126155256) + (-1) + StringLookup.GetString(-126145313);
        this.aof.Sort = StringLookup.GetString(-126155061);

        // All four handled modes add the same placeholder rows; they differ in whether stored
        // values are copied in, whether bfl is shown and whether the editing flag is set. Any
        // other mode adds no rows.
        switch (loadOptions)
        {
            case EOLManagerLibrary.LoadOptions.Edit:
                // Cleared again in LoggerConfigurationForm_FormClosing, whichever way the form
                // closes.
                EOLManagerLibrary.GlobalsDataBaseLoggers.LoggersDataSet.EditandoLogger = true;

                //agregar un espacio vacío
                this.loggersBindingSource.AddNew();
                ((EOLManagerLibrary.LoggersDataSet.LoggersRow)((DataRowView)this.loggersBindingSource.Current).Row).ID = 0;
                // EndEdit commits the pending new row, which otherwise stays an uncommitted AddNew
                // that a cancel would drop.
                this.loggersBindingSource.EndEdit();

                this.configurationBindingSource.AddNew();
                ((EOLManagerLibrary.LoggersDataSet.LoggerConfigurationsRow)((DataRowView)this.configurationBindingSource.Current).Row).ID = 0;
                this.configurationBindingSource.EndEdit();

                //Inicializo espacios para los sensores
                for (int i = 0; i < 10; i++)
                {
                    // Each AddNew makes the new row current, so the ID goes to the row just added;
                    // the ten rows get IDs 0 to 9.
                    this.frequencySensorBindingSource.AddNew();
                    ((EOLManagerLibrary.LoggersDataSet.FrecuencySensorsRow)((DataRowView)this.frequencySensorBindingSource.Current).Row).ID = i;
                }
                // EndEdit after the loop commits the last row added.
                this.frequencySensorBindingSource.EndEdit();

                // Sixteen analog rows get IDs 0 to 15.
                for (int i = 0; i < 16; i++)
                {
                    this.analogSensorBindingSource.AddNew();
                    ((EOLManagerLibrary.LoggersDataSet.AnalogSensorsRow)((DataRowView)this.analogSensorBindingSource.Current).Row).ID = i;
                }
                this.analogSensorBindingSource.EndEdit();

                ApplyDefaultValues();
                // TransferRowValues(true) is called in Edit, OnlyRead and AddNewFromEOLUltrasonic,
                // but not in AddNew.
                TransferRowValues(true);

                // In Edit and OnlyRead, currentLoggerRow must not be null here. The IsNull check comes first
                // because reading a null typed column throws StrongTypingException.
                if ((currentLoggerRow.Logger.IsVirtualSerieIDNull() == false) && (string.IsNullOrEmpty(currentLoggerRow.Logger.VirtualSerieID) == false))
                {
                    // bfl shows a fixed text only when the logger has a non-empty VirtualSerieID.
                    this.bfl.Text = ConstantLoader.hfw;
                }

                break;

            // Same steps as Edit, except the editing flag is not set and closing does not call
            // EndEditingLoggerIndication.
            case EOLManagerLibrary.LoadOptions.OnlyRead:
                //agregar un espacio vacío
                this.loggersBindingSource.AddNew();
                ((EOLManagerLibrary.LoggersDataSet.LoggersRow)((DataRowView)this.loggersBindingSource.Current).Row).ID = 0;
                this.loggersBindingSource.EndEdit();

                this.configurationBindingSource.AddNew();
                ((EOLManagerLibrary.LoggersDataSet.LoggerConfigurationsRow)((DataRowView)this.configurationBindingSource.Current).Row).ID = 0;
                this.configurationBindingSource.EndEdit();

                //Inicializo espacios para los sensores
                for (int i = 0; i < 10; i++)
                {
                    this.frequencySensorBindingSource.AddNew();
                    ((EOLManagerLibrary.LoggersDataSet.FrecuencySensorsRow)((DataRowView)this.frequencySensorBindingSource.Current).Row).ID = i;
                }
                this.frequencySensorBindingSource.EndEdit();

                for (int i = 0; i < 16; i++)
                {
                    this.analogSensorBindingSource.AddNew();
                    ((EOLManagerLibrary.LoggersDataSet.AnalogSensorsRow)((DataRowView)this.analogSensorBindingSource.Current).Row).ID = i;
                }
                this.analogSensorBindingSource.EndEdit();

                ApplyDefaultValues();
                TransferRowValues(true);

                if ((currentLoggerRow.Logger.IsVirtualSerieIDNull() == false) && (string.IsNullOrEmpty(currentLoggerRow.Logger.VirtualSerieID) == false))
                {
                    this.bfl.Text = ConstantLoader.hfw;
                }

                break;

            case EOLManagerLibrary.LoadOptions.AddNew:
                // Hidden for new loggers; the license check after the switch can also hide bfl in
                // the other modes.
                this.bfl.Visible = false;

                //agregar un espacio vacío
                this.loggersBindingSource.AddNew();
                ((EOLManagerLibrary.LoggersDataSet.LoggersRow)((DataRowView)this.loggersBindingSource.Current).Row).ID = 0;
                this.loggersBindingSource.EndEdit();

                this.configurationBindingSource.AddNew();
                ((EOLManagerLibrary.LoggersDataSet.LoggerConfigurationsRow)((DataRowView)this.configurationBindingSource.Current).Row).ID = 0;
                this.configurationBindingSource.EndEdit();

                //Inicializo espacios para los sensores
                for (int i = 0; i < 10; i++)
                {
                    this.frequencySensorBindingSource.AddNew();
                    ((EOLManagerLibrary.LoggersDataSet.FrecuencySensorsRow)((DataRowView)this.frequencySensorBindingSource.Current).Row).ID = i;
                }
                this.frequencySensorBindingSource.EndEdit();

                for (int i = 0; i < 16; i++)
                {
                    this.analogSensorBindingSource.AddNew();
                    ((EOLManagerLibrary.LoggersDataSet.AnalogSensorsRow)((DataRowView)this.analogSensorBindingSource.Current).Row).ID = i;
                }
                this.analogSensorBindingSource.EndEdit();

                ApplyDefaultValues();
                break;

            case EOLManagerLibrary.LoadOptions.AddNewFromEOLUltrasonic:
                // Copies values like Edit, then resets the identifying, location and contact
                // fields so the result is saved as a new logger.
                this.bfl.Visible = false;

                //agregar un espacio vacío
                this.loggersBindingSource.AddNew();
                ((EOLManagerLibrary.LoggersDataSet.LoggersRow)((DataRowView)this.loggersBindingSource.Current).Row).ID = 0;
                this.loggersBindingSource.EndEdit();

                this.configurationBindingSource.AddNew();
                ((EOLManagerLibrary.LoggersDataSet.LoggerConfigurationsRow)((DataRowView)this.configurationBindingSource.Current).Row).ID = 0;
                this.configurationBindingSource.EndEdit();

                //Inicializo espacios para los sensores
                for (int i = 0; i < 10; i++)
                {
                    this.frequencySensorBindingSource.AddNew();
                    ((EOLManagerLibrary.LoggersDataSet.FrecuencySensorsRow)((DataRowView)this.frequencySensorBindingSource.Current).Row).ID = i;
                }
                this.frequencySensorBindingSource.EndEdit();

                for (int i = 0; i < 16; i++)
                {
                    this.analogSensorBindingSource.AddNew();
                    ((EOLManagerLibrary.LoggersDataSet.AnalogSensorsRow)((DataRowView)this.analogSensorBindingSource.Current).Row).ID = i;
                }
                this.analogSensorBindingSource.EndEdit();

                ApplyDefaultValues();
                TransferRowValues(true);

                // Current is the single row added above, since each source holds only that row.
                EOLManagerLibrary.LoggersDataSet.LoggersRow loggerRow = (EOLManagerLibrary.LoggersDataSet.LoggersRow)((DataRowView)this.loggersBindingSource.Current).Row;
                EOLManagerLibrary.LoggersDataSet.LoggerConfigurationsRow logConfigRow = (EOLManagerLibrary.LoggersDataSet.LoggerConfigurationsRow)((DataRowView)this.configurationBindingSource.Current).Row;

                loggerRow.Altitude = 0;
                loggerRow.DefaultLogFilesPath = string.Empty;
                loggerRow.Firmware_Version = string.Empty;
                loggerRow.Hardware_Version = string.Empty;
                loggerRow.IPAddress = string.Empty;
                // LastIPInfoDate gets DateTime.MinValue, while both registration and activation
                // dates get the moment the form opens.
                loggerRow.LastIPInfoDate = DateTime.MinValue;
                loggerRow.Latitude = 0;
                loggerRow.Longitude = 0;
                loggerRow.Registration_Date = DateTime.Now;
                loggerRow.Telephone_Number = string.Empty;

                logConfigRow.Activation_Date = DateTime.Now;
                logConfigRow.SiteName = string.Empty;
                logConfigRow.SiteNumber = string.Empty;
                logConfigRow.SerialNumber = string.Empty;

                loggerRow.Notes = string.Empty;
                break;

            default:
                break;
        }

        // Runs after the switch, so it hides bfl in every mode when the setting is developer-only
        // and the license is not a developer one.
        if (EOLManagerLibrary.GlobalsGeneral.Configuration.VirtualSeriesSettings.SoloVisibleParaDeveloper && !EOLManagerLibrary.GlobalsGeneral.Licencia.Desarrollador)
        {
            bfl.Visible = false;
        }

        // Without SMS sending enabled, these four controls stay visible only for a developer
        // license.
        if (!EOLManagerLibrary.GlobalsGeneral.Configuration.ENVIAR_SMSS && !EOLManagerLibrary.GlobalsGeneral.Licencia.Desarrollador)
        {
            bfi.Visible = false;
            bfj.Visible = false;
            bfk.Visible = false;
            bfh.Visible = false;
        }
    }

    /// <summary>
    /// Precondition: alarmsGrid and alarmListGrid must hold at least ten rows, or the cell indexer
    /// throws.
    /// </summary>
    public void BindFrequencyColumns()
    {
        // The two column indexes are read from the column objects and then used as positions in
        // two different grids.
        int indexSerie = frequencyComboColumn.Index;
        int indexRotacion = frequencyTypeColumn.Index;

        // One source per grid row gives each combo cell its own sort and position. Cells are
        // indexed [column, row], so alarmsGrid and alarmListGrid must already have at least frequencySources.Length
        // rows.
        for (int i = 0; i < frequencySources.Length; i++)
        {
            // With the container constructor, each source is disposed along with components.
            frequencySources[i] = new BindingSource(components);
            ((ISupportInitialize)(this.frequencySources[i])).BeginInit();

            frequencySources[i].DataSource = EOLManagerLibrary.GlobalsDataBaseModels.ModelsDataSet;
            // Every per-row source points at the same DataMember of ModelsDataSet, so the rows
            // share data but not position or sort.
            frequencySources[i].DataMember = StringLookup.GetString(-126140853);

            ((ISupportInitialize)(this.frequencySources[i])).EndInit();

            ((DataGridViewComboBoxCell)alarmsGrid[indexSerie, i]).DataSource = frequencySources[i];
            ((DataGridViewComboBoxCell)alarmsGrid[indexSerie, i]).DisplayMember = StringLookup.GetString(-126155061);
            ((DataGridViewComboBoxCell)alarmsGrid[indexSerie, i]).ValueMember = StringLookup.GetString(-126141483);

            ((DataGridViewComboBoxCell)alarmListGrid[indexRotacion, i]).DataSource = frequencySources[i];
            ((DataGridViewComboBoxCell)alarmListGrid[indexRotacion, i]).DisplayMember = StringLookup.GetString(-126155061);
            ((DataGridViewComboBoxCell)alarmListGrid[indexRotacion, i]).ValueMember = StringLookup.GetString(-126141483);

            // The sort is applied after the cells are bound and uses the same key as their
            // DisplayMember.
            frequencySources[i].Sort = StringLookup.GetString(-126155061);
        }
    }

    /// <summary>
    /// Builds 13 per-row sources, as BindFrequencyColumns does, for analogSensorGrid and
    /// analogTable.
    /// </summary>
    public void BindAnalogColumns()
    {
        int indexSerie = analogUnitColumn.Index;
        int indexRotacion = frequencySensorColumn.Index;

        // Same scheme as the frequency rows: analogSensorGrid and analogTable need at least 13 rows.
        for (int i = 0; i < analogSources.Length; i++)
        {
            analogSources[i] = new BindingSource(components);
            ((ISupportInitialize)(this.analogSources[i])).BeginInit();

            analogSources[i].DataSource = EOLManagerLibrary.GlobalsDataBaseModels.ModelsDataSet;
            analogSources[i].DataMember = StringLookup.GetString(-126141496);

            ((ISupportInitialize)(this.analogSources[i])).EndInit();

            ((DataGridViewComboBoxCell)analogSensorGrid[indexSerie, i]).DataSource = analogSources[i];
            ((DataGridViewComboBoxCell)analogSensorGrid[indexSerie, i]).DisplayMember = StringLookup.GetString(-126155061);
            ((DataGridViewComboBoxCell)analogSensorGrid[indexSerie, i]).ValueMember = StringLookup.GetString(-126141483);

            ((DataGridViewComboBoxCell)analogTable[indexRotacion, i]).DataSource = analogSources[i];
            ((DataGridViewComboBoxCell)analogTable[indexRotacion, i]).DisplayMember = StringLookup.GetString(-126155061);
            ((DataGridViewComboBoxCell)analogTable[indexRotacion, i]).ValueMember = StringLookup.GetString(-126141483);

            analogSources[i].Sort = StringLookup.GetString(-126155061);
        }
    }

    /// <summary>
    /// Unlike the two methods above, one shared source, anm, feeds rows 5 to 12 of two other
    /// columns, so those cells share position and sort.
    /// </summary>
    public void BindSensorTypeColumns()
    {
        // A new source is created on each call and registered in components, replacing whatever
        // anm held before.
        anm = new BindingSource(components);
        int indexSerie = analogTypeColumn.Index;
        int indexRotacion = analogSensorColumn.Index;

        ((ISupportInitialize)(this.anm)).BeginInit();

        anm.DataSource = EOLManagerLibrary.GlobalsDataBaseModels.ModelsDataSet;
        anm.DataMember = StringLookup.GetString(-126141456);
        anm.Sort = StringLookup.GetString(-126141630);
        // The numbers 1, 12 and 13 are joined into the filter as text between the looked-up
        // pieces.
        anm.Filter = StringLookup.GetString(-126145309) + 1 + StringLookup.GetString(-126145372) + 12 + StringLookup.GetString(-126145372) + 13 + StringLookup.GetString(-126145507);

        ((ISupportInitialize)(this.anm)).EndInit();

        // Runs for i = 5 to 12, so eight rows are bound and rows 0 to 4 keep whatever these
        // columns had; both grids need at least 13 rows.
        for (int i = 5; i < 13; i++)
        {
            ((DataGridViewComboBoxCell)analogSensorGrid[indexSerie, i]).DataSource = anm;
            ((DataGridViewComboBoxCell)analogSensorGrid[indexSerie, i]).DisplayMember = StringLookup.GetString(-126141630);
            ((DataGridViewComboBoxCell)analogSensorGrid[indexSerie, i]).ValueMember = StringLookup.GetString(-126141670);

            ((DataGridViewComboBoxCell)analogTable[indexRotacion, i]).DataSource = anm;
            ((DataGridViewComboBoxCell)analogTable[indexRotacion, i]).DisplayMember = StringLookup.GetString(-126141630);
            ((DataGridViewComboBoxCell)analogTable[indexRotacion, i]).ValueMember = StringLookup.GetString(-126141670);
        }
    }

    private void LoggerConfigurationForm_FormClosing(object sender, FormClosingEventArgs e)
    {
        // Unless isLoading is set, the form reports Cancel however it was closed.
        if (!isLoading)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        // OnlyRead is left out here, matching the constructor, which sets the editing flag only in
        // Edit.
        if (loadOptions == EOLManagerLibrary.LoadOptions.AddNew ||
            loadOptions == EOLManagerLibrary.LoadOptions.Edit ||
            loadOptions == EOLManagerLibrary.LoadOptions.AddNewFromEOLUltrasonic)
        {
            EOLManagerLibrary.GlobalsGeneral.FormPrincipal.EndEditingLoggerIndication();
        }

        // Cleared for every mode, including modes that never set it.
        EOLManagerLibrary.GlobalsDataBaseLoggers.LoggersDataSet.EditandoLogger = false;
    }
}
