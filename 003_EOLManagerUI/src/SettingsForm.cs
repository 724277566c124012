/*
 * Edits the program's settings in a tabbed form and checks them before they are stored. The
 * constructor limits the window to the primary screen and removes the About and MQTT tabs
 * depending on configuration and license flags. PopulateColumnList fills the column-visibility
 * list from the main window's logger grid, and ApplyColumnVisibility writes it back. Both walk the
 * grid columns with the same name filter, so list positions line up with columns.
 * LoadFormatSettings copies the shared output format into per-model column lists and controls,
 * SaveFormatSettings pushes them back and saves them to file, and ValidateAll reports bad fields
 * through the shared ErrorProvider.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Management;
using System.Drawing;
using System.Windows.Forms;
using EOLManagerLibrary;
using static EOLManagerLibrary.DatosEnColumna;
using EOLManagerLibrary.SeriesVirtuales;

    public sealed partial class SettingsForm : Form
    {
        #region controles

        private System.ComponentModel.IContainer components;
        private TableLayoutPanel mainLayout;
        private Button acceptButton;
        private Button closeButton;
        private GroupBox apnGroup;
        private TableLayoutPanel apnLayout;
        private Label apnLabel;
        private Label userLabel;
        private Label passwordLabel;
        private TextBox userTextBox;
        private TextBox passwordTextBox;
        private TextBox apnTextBox;
        private GroupBox passwordsGroup;
        private Label userPasswordLabel;
        private TextBox userPasswordTextBox;
        private CheckBox userPasswordCheck;
        private Label userPasswordConfirmLabel;
        private TextBox userPasswordConfirmTextBox;
        private ErrorProvider errorProvider;
        private Label monitoringPasswordConfirmLabel;
        private TextBox monitoringPasswordConfirmTextBox;
        private Label monitoringPasswordLabel;
        private TextBox monitoringPasswordTextBox;
        private CheckBox monitoringPasswordCheck;
        private GroupBox loggerLanguageGroup;
        private TabControl mainTabs;
        private TabPage generalTab;
        private TabPage loggersTab;
        private TabPage connectionsTab;
        private GroupBox programMailGroup;
        private TableLayoutPanel programMailLayout;
        private Label programMailServerLabel;
        private Label programMailPortLabel;
        private Label programMailUserLabel;
        private Label programMailPasswordLabel;
        private TextBox programMailPortTextBox;
        private TextBox programMailUserTextBox;
        private TextBox programMailPasswordTextBox;
        private TextBox programMailServerTextBox;
        private GroupBox textEditorGroup;
        private Button textEditorBrowseButton;
        private TextBox textEditorTextBox;
        private TabPage columnsTab;
        private TabPage formatTab;
        private GroupBox proxyGroup;
        private GroupBox visibleColumnsGroup;
        private CheckedListBox columnsCheckList;
        private GroupBox flagColorsGroup;
        private TableLayoutPanel flagColorsLayout;
        private Label criticalFlagColorLabel;
        private Label highFlagColorLabel;
        private Button lowFlagColorButton;
        private Label mediumFlagColorLabel;
        private Button mediumFlagColorButton;
        private TextBox lowFlagColorTextBox;
        private Button highFlagColorButton;
        private Label lowFlagColorLabel;
        private Button criticalFlagColorButton;
        private TextBox criticalFlagColorTextBox;
        private TextBox mediumFlagColorTextBox;
        private TextBox highFlagColorTextBox;
        private GroupBox modelGroup;
        private Label modelLabel;
        private ComboBox modelCombo;
        private GroupBox separatorGroup;
        private CheckBox alignColumnsCheck;
        private Label separatorCharLabel;
        private TextBox separatorTextBox;
        private CheckBox includeAllSensorsCheck;
        private ComboBox dateFormatCombo;
        private Label decimalSeparatorLabel;
        private Label groupSeparatorLabel;
        private Label dateFormatLabel;
        private TextBox decimalSeparatorTextBox;
        private TextBox groupSeparatorTextBox;
        private GroupBox headersListGroup;
        private Label columnsListLabel;
        private ListBox columnsListBox;
        private Button removeAllColumnsButton;
        private Button removeColumnButton;
        private Label selectedListLabel;
        private Button moveColumnDownButton;
        private Button addAllColumnsButton;
        private Button moveColumnUpButton;
        private Button addColumnButton;
        private ListBox selectedListBox;
        private TextBox selectedNameTextBox;
        private TextBox selectedValueTextBox;
        private Label selectedNameLabel;
        private Label selectedValueLabel;
        private Button resetButton;
        private ColorDialog colorDialog;
        private BindingSource modelsBindingSource;
        private ModelsDataSet modelsDataSet;
        private EOLManagerLibrary.ModelsDataSetTableAdapters.TablaModelosLoggerTableAdapter modelsLoggerAdapter;
        private CheckBox programMailTlsCheck;
        private TableLayoutPanel proxyServerLayout;
        private Label proxyServerLabel;
        private CheckBox proxyCheck;
        private TextBox proxyPortTextBox;
        private Label proxyPortLabel;
        private TextBox proxyServerTextBox;
        private TableLayoutPanel proxyAuthLayout;
        private Label proxyUserLabel;
        private Label proxyPasswordLabel;
        private TextBox proxyUserTextBox;
        private TextBox proxyPasswordTextBox;
        private CheckBox proxyAuthCheck;
        private TabPage reportTab;
        private CheckBox partialPhoneCheck;
        private CheckBox includeGpsCheck;
        private CheckBox includePhoneCheck;
        private CheckBox partialSerialCheck;
        private CheckBox includeSerialCheck;
        private Button programMailTestButton;
        private Label programMailSenderLabel;
        private TextBox programMailSenderTextBox;
        private Label programMailAddressLabel;
        private TextBox programMailAddressTextBox;
        private OpenFileDialog openFileDialog;
        private TableLayoutPanel fileLayout;
        private GroupBox fileGroup;
        private GroupBox mailReceiveGroup;
        private Button mailReceiveTestButton;
        private CheckBox mailReceiveSslCheck;
        private TableLayoutPanel mailReceiveLayout;
        private Label mailReceiveServerLabel;
        private Label mailReceivePortLabel;
        private Label mailReceiveUserLabel;
        private Label mailReceivePasswordLabel;
        private TextBox mailReceivePortTextBox;
        private TextBox mailReceiveUserTextBox;
        private TextBox mailReceivePasswordTextBox;
        private TextBox mailReceiveServerTextBox;
        private GroupBox loggerMailGroup;
        private Button loggerMailTestButton;
        private CheckBox loggerMailSslCheck;
        private TableLayoutPanel loggerMailLayout;
        private Label loggerMailServerLabel;
        private Label loggerMailPortLabel;
        private Label loggerMailUserLabel;
        private Label loggerMailPasswordLabel;
        private TextBox loggerMailPortTextBox;
        private TextBox loggerMailUserTextBox;
        private TextBox loggerMailPasswordTextBox;
        private TextBox loggerMailServerTextBox;
        private Label loggerMailAddressLabel;
        private TextBox loggerMailAddressTextBox;
        private Label loggerMailSenderLabel;
        private TextBox loggerMailSenderTextBox;
        private Label loggerMailAddress2Label;
        private TextBox loggerMailAddress2TextBox;
        private GroupBox startupAppGroup;
        private Button startupAppBrowseButton;
        private TextBox startupAppTextBox;
        private GroupBox afterDownloadGroup;
        private Button afterDownloadBrowseButton;
        private TextBox afterDownloadAppTextBox;
        private TextBox afterDownloadCommandTextBox;
        private CheckBox insertReportCheck;
        private CheckBox insertDecodedDataCheck;
        private CheckBox insertRawDataCheck;
        private TextBox webOptionsTextBox;
        private GroupBox afterDownloadCommandGroup;
        private GroupBox afterDownloadFilesGroup;
        private GroupBox gpsGroup;
        private RadioButton nmeaGpsRadio;
        private RadioButton dmsGpsRadio;
        private RadioButton dmmGpsRadio;
        private GroupBox languageGroup;
        private GroupBox plainTextGroup;
        private CheckBox showPasswordsCheck;
        private ComboBox languageCombo;
        private ComboBox loggerLanguageCombo;
        private TableLayoutPanel selectedColumnLayout;
        private TabPage scriptTab;
        private GroupBox scriptGroup;
        private Button scriptBrowseButton;
        private TextBox scriptPathTextBox;
        private RadioButton customScriptRadio;
        private RadioButton defaultScriptRadio;
        private CheckBox showApnCheck;
        private GroupBox ftpGroup;
        private Button ftpTestButton;
        private CheckBox ftpTlsCheck;
        private TableLayoutPanel ftpLayout;
        private Label ftpUserLabel;
        private Label ftpPasswordLabel;
        private Label ftpDirectoryLabel;
        private TextBox ftpPasswordTextBox;
        private TextBox ftpDirectoryTextBox;
        private TextBox ftpUserTextBox;
        private Label ftpPortLabel;
        private TextBox ftpPortTextBox;
        private Label ftpServerLabel;
        private TextBox ftpServerTextBox;
        private ComboBox scriptCombo;
        private RadioButton listedScriptRadio;
        private GroupBox autoExportGroup;
        private CheckBox autoExportCheck;
        private RadioButton imapRadio;
        private RadioButton pop3Radio;
        private TabPage mqttTab;
        private GroupBox smsGroup;
        private Button smsTestButton;
        private CheckBox smsOnMailErrorCheck;
        private TableLayoutPanel smsLayout;
        private Label smsAuthKeyLabel;
        private TextBox smsAuthKeyTextBox;
        private Label smsSenderLabel;
        private TextBox smsSenderTextBox;
        private TabPage aboutTab;
        private LinkLabel websiteLink;
        private PictureBox logoPictureBox;
        private LinkLabel supportLink;
        private LinkLabel licenseLink;
        private CheckBox updatesCheck;
        private Label versionLabel;
        private Label buildLabel;
        private TextBox cloudUserTextBox;
        private Label cloudUserLabel;
        private Label cloudPasswordLabel;
        private Button cloudLoginButton;
        private Label statusLabel;
        private TextBox cloudPasswordTextBox;
        private TextBox statusTextBox;
        private Label licenseLabel;
        private Label copyrightLabel;
        private Label disclaimerLabel;

        #endregion

        #region miembros de clase

        private BindingSource columnsBindingSource = new BindingSource();
        /// <summary>
        /// Feeds the selected-column name and value text boxes. LoadFormatSettings points it at
        /// eol2020Columns and binds both boxes to it, so its current item decides what the boxes
        /// show and edit.
        /// </summary>
        private BindingSource selectedBindingSource = new BindingSource();
        /// <summary>
        /// All headers returned by GetCabeceraTodas for one model type: One is EOLDefaultEthernet,
        /// Two is EOLDefaultEthernetEnv, Three is EOLZenith and Four is EOLZenithGP.
        /// LoadFormatSettings replaces these empty initial lists with the returned ones.
        /// </summary>
        private List<DatosEnColumna> modelOneColumns = new List<DatosEnColumna>();
        private List<DatosEnColumna> modelThreeColumns = new List<DatosEnColumna>();
        private List<DatosEnColumna> modelTwoColumns = new List<DatosEnColumna>();
        private List<DatosEnColumna> modelFourColumns = new List<DatosEnColumna>();
        /// <summary>
        /// Headers from the matching model list whose DescripcionFija is absent from that model's
        /// file-column list, after the CHAMBER, NULL, SERIE_VIRTUAL and HEATING sensor types are
        /// dropped. LoadFormatSettings only appends to these lists, so they must start empty.
        /// </summary>
        private List<DatosEnColumna> modelOneExtraColumns = new List<DatosEnColumna>();
        private List<DatosEnColumna> modelTwoExtraColumns = new List<DatosEnColumna>();
        private List<DatosEnColumna> modelThreeExtraColumns = new List<DatosEnColumna>();
        private List<DatosEnColumna> modelFourExtraColumns = new List<DatosEnColumna>();
        /// <summary>
        /// Cloned items of the columns each output file currently holds, minus the four excluded
        /// sensor types. These lists are what the form edits, and SaveFormatSettings passes them to
        /// the matching SetCabecera methods.
        /// </summary>
        private List<DatosEnColumna> eol2020Columns = new List<DatosEnColumna>();
        private List<DatosEnColumna> eol2040Columns = new List<DatosEnColumna>();
        private List<DatosEnColumna> zenithColumns = new List<DatosEnColumna>();
        private List<DatosEnColumna> zenithGpColumns = new List<DatosEnColumna>();

        #endregion

        public SettingsForm()
        {
            // InitializeComponent has to run first, because the size cap below reads this.Size and
            // the tab removals use mainTabs and its pages.
            InitializeComponent();

            // Each dimension is capped at the smaller of the designer size and the primary
            // screen's working area. For example, a 1200x900 form on a 1366x728 working area gets
            // a MaximumSize of 1200x728.
            int width = Math.Min(Screen.PrimaryScreen.WorkingArea.Size.Width, this.Size.Width);
            int height = Math.Min(Screen.PrimaryScreen.WorkingArea.Size.Height, this.Size.Height);
            MaximumSize = new Size(width, height);
            #region Mientras no este terminada no muestra el tab

            // The About tab is removed when the virtual-series settings mark it developer-only and
            // the license is not a developer license. A developer license keeps it whatever the
            // flag says.
            if (GlobalsGeneral.Configuration.VirtualSeriesSettings.SoloVisibleParaDeveloper && !GlobalsGeneral.Licencia.Desarrollador)
            {
                mainTabs.TabPages.Remove(aboutTab);
            }

              #endregion

            // The MQTT tab stays when SMS sending is enabled in configuration or when the license
            // is a developer one. It is removed only when both are false.
            if (!GlobalsGeneral.Configuration.ENVIAR_SMSS && !GlobalsGeneral.Licencia.Desarrollador)
            {
                mainTabs.TabPages.Remove(mqttTab);
            }
        }

        #region Funciones privadas

        /// <summary>
        /// Adds one check-list entry per grid column, ticked when the column is visible, and skips
        /// the columns named below. Once the list has items it does nothing, so later calls keep
        /// the user's ticks instead of rereading the grid. GlobalsGeneral.FormPrincipal must be a
        /// MainForm, or the cast throws.
        /// </summary>
        public void PopulateColumnList()
        {
            //La primera ves
            if (columnsCheckList.Items.Count==0)
            {
                foreach (DataGridViewColumn columna in ((MainForm)GlobalsGeneral.FormPrincipal).LoggerGrid.Columns)
                {
                    // This name filter must match the one in ApplyColumnVisibility exactly. That
                    // method maps the i-th column passing the filter to the i-th list item, so a
                    // name excluded here but not there shifts every later column onto the wrong
                    // check box.
                    if (!columna.Name.Equals("texto"))
                        if (!columna.Name.Equals("COLUMNA_COLOR_ZENITH") && !columna.Name.Equals("COLUMNA_FILTRO_ZENITH"))
                            if (!columna.Name.Equals("COLUMNA_PORTA_SERIE") && !columna.Name.Equals("COLUMNA_CODIGO_PRODUCTO"))
                                if (!columna.Name.Equals("Columna_DEVESA") && !columna.Name.Equals("Columna_Sonda_Calibrada_Bateria"))
                                    if (!columna.Name.Equals("Columna_Nombre_Operador"))
                                        if (!columna.Name.Equals("Columna_Forzado_No_Conformidad"))
                                            if (!columna.Name.Equals("Columna_Marca_Sonda") && !columna.Name.Equals("Columna_Nombre_Sonda"))
                                                if (!columna.Name.Equals("Columna_SMS"))
                                                {
                                                    // The entry shows HeaderText, not Name, so two
                                                    // columns with the same header appear as two items.
                                                    // Position alone ties each item to its column.
                                                    columnsCheckList.Items.Add(columna.HeaderText, columna.Visible);
                                                }
                }
            }
        }

        /// <summary>
        /// Walks the grid columns in order with the same exclusions as PopulateColumnList, using a
        /// running index into the check list. Only CheckState.Checked makes a column visible;
        /// Unchecked or Indeterminate hides it. For example, with grid columns A, texto, B, list
        /// items 0 and 1 drive A and B, and texto is left untouched.
        /// </summary>
        private void ApplyColumnVisibility()
        {
            int i = 0;
            foreach (DataGridViewColumn columna in ((MainForm)GlobalsGeneral.FormPrincipal).LoggerGrid.Columns)
            {
                if (!columna.Name.Equals("texto"))
                    if (!columna.Name.Equals("COLUMNA_COLOR_ZENITH") && !columna.Name.Equals("COLUMNA_FILTRO_ZENITH"))
                        if (!columna.Name.Equals("COLUMNA_PORTA_SERIE") && !columna.Name.Equals("COLUMNA_CODIGO_PRODUCTO"))
                            if (!columna.Name.Equals("Columna_DEVESA") && !columna.Name.Equals("Columna_Sonda_Calibrada_Bateria"))
                                if (!columna.Name.Equals("Columna_Nombre_Operador"))
                                    if (!columna.Name.Equals("Columna_Forzado_No_Conformidad"))
                                        if (!columna.Name.Equals("Columna_Marca_Sonda") && !columna.Name.Equals("Columna_Nombre_Sonda"))
                                            if (!columna.Name.Equals("Columna_SMS"))
                                            {
                                                if (columnsCheckList.GetItemCheckState(i) == CheckState.Checked)
                                                {
                                                    columna.Visible = true;
                                                }
                                                else
                                                {
                                                    columna.Visible = false;
                                                }
                                                // The index advances only for columns that passed
                                                // the filter, which keeps it in step with the list.
                                                // If the grid now has more such columns than the
                                                // list has items, GetItemCheckState is asked for an
                                                // index past the end and throws.
                                                i++;
                                            }
            }
        }

        /// <summary>
        /// Loads the Format and Columns tabs from the shared output format. Each file-column list
        /// is cloned without four sensor types, and each model's full header list is compared
        /// against it by DescripcionFija to collect headers not yet in the file. The form's lists
        /// must be empty on entry, since this only appends. It ends by selecting the last model and
        /// calling OnModelChanged directly.
        /// </summary>
        private void LoadFormatSettings()
        {
            //Set the bindingsources
            modelsBindingSource.DataSource = GlobalsDataBaseModels.ModelsDataSet;
            // The model list is limited to rows whose model type equals one of the two enum values
            // written into this row filter.
            modelsBindingSource.Filter = "TIPO_DATALOGGER_MODELO=" + ((int)ModelsDataSet.ModelosLogger.EOLDefaultEthernet) 
                + " OR TIPO_DATALOGGER_MODELO=" + ((int)ModelsDataSet.ModelosLogger.EOLZenith);//Filtra por Equipo EOLDefault y EOLZenith

            // Each call returns every header available for one model type. The results replace the
            // field initialisers, and the extra-column lists built below hold items from these
            // lists.
            modelOneColumns = GlobalsGeneral.OuputDataFormat.GetCabeceraTodas(ModelsDataSet.ModelosLogger.EOLDefaultEthernet);
            modelTwoColumns = GlobalsGeneral.OuputDataFormat.GetCabeceraTodas(ModelsDataSet.ModelosLogger.EOLDefaultEthernetEnv);
            modelThreeColumns = GlobalsGeneral.OuputDataFormat.GetCabeceraTodas(ModelsDataSet.ModelosLogger.EOLZenith);
            modelFourColumns = GlobalsGeneral.OuputDataFormat.GetCabeceraTodas(ModelsDataSet.ModelosLogger.EOLZenithGP);

            // Chamber, null, virtual-series and heating columns are kept out of editing. The same
            // four-type test is repeated in all eight loops of this method, so another excluded
            // type would need adding in each one.
            foreach (DatosEnColumna item in GlobalsGeneral.OuputDataFormat.FormatoSalida.ColumnasEnFicheroEOL2020)
            {
                if ((item.TipoSensor != SensorType.CHAMBER) && (item.TipoSensor != SensorType.NULL) && (item.TipoSensor != SensorType.SERIE_VIRTUAL) && (item.TipoSensor != SensorType.HEATING))
                {
                    eol2020Columns.Add( (DatosEnColumna)item.Clone() );
                }
            }

            foreach (DatosEnColumna item in GlobalsGeneral.OuputDataFormat.FormatoSalida.ColumnasEnFicheroEOL2040)
            {
                if ((item.TipoSensor != SensorType.CHAMBER) && (item.TipoSensor != SensorType.NULL) && (item.TipoSensor != SensorType.SERIE_VIRTUAL) && (item.TipoSensor != SensorType.HEATING))
                {
                    eol2040Columns.Add((DatosEnColumna)item.Clone());
                }
            }

            foreach (DatosEnColumna item in GlobalsGeneral.OuputDataFormat.FormatoSalida.ColumnasEnFicheroEOLZenith)
            {
                if ((item.TipoSensor != SensorType.CHAMBER) && (item.TipoSensor != SensorType.NULL) && (item.TipoSensor != SensorType.SERIE_VIRTUAL) && (item.TipoSensor != SensorType.HEATING))
                {
                    zenithColumns.Add((DatosEnColumna)item.Clone());
                }
            }

            foreach (DatosEnColumna item in GlobalsGeneral.OuputDataFormat.FormatoSalida.ColumnasEnFicheroEOLZenithGP)
            {
                if ((item.TipoSensor != SensorType.CHAMBER) && (item.TipoSensor != SensorType.NULL) && (item.TipoSensor != SensorType.SERIE_VIRTUAL) && (item.TipoSensor != SensorType.HEATING))
                {
                    zenithGpColumns.Add((DatosEnColumna)item.Clone());
                }
            }

            // Extra columns are model headers with no file column of the same DescripcionFija. For
            // example, if the model has T1, T2 and H1 and the file holds T1 and H1, only T2 is
            // added. The search is linear, and matching items are added without cloning.
            foreach (DatosEnColumna item in modelOneColumns)
            {
                if ((item.TipoSensor != SensorType.CHAMBER) && (item.TipoSensor != SensorType.NULL) && (item.TipoSensor != SensorType.SERIE_VIRTUAL) && (item.TipoSensor != SensorType.HEATING))
                {
                    bool encontrado = false;
                    foreach (DatosEnColumna item2 in eol2020Columns)
                    {
                        if (item2.DescripcionFija == item.DescripcionFija)
                        {
                            encontrado = true;
                            break;
                        }
                    }
                    if (!encontrado)
                    {
                        modelOneExtraColumns.Add(item);
                    }
                }
            }


            // Same comparison for the second model: EOLDefaultEthernetEnv headers against the
            // EOL2040 file columns.
            foreach (DatosEnColumna item in modelTwoColumns)
            {
                if ((item.TipoSensor != SensorType.CHAMBER) && (item.TipoSensor != SensorType.NULL) && (item.TipoSensor != SensorType.SERIE_VIRTUAL) && (item.TipoSensor != SensorType.HEATING))
                {
                    bool encontrado = false;
                    foreach (DatosEnColumna item2 in eol2040Columns)
                    {
                        if (item2.DescripcionFija == item.DescripcionFija)
                        {
                            encontrado = true;
                            break;
                        }
                    }
                    if (!encontrado)
                    {
                        modelTwoExtraColumns.Add(item);
                    }
                }
            }


            // Same comparison for the EOLZenith headers against the Zenith file columns.
            foreach (DatosEnColumna item in modelThreeColumns)
            {
                if ((item.TipoSensor != SensorType.CHAMBER) && (item.TipoSensor != SensorType.NULL) && (item.TipoSensor != SensorType.SERIE_VIRTUAL) && (item.TipoSensor != SensorType.HEATING))
                {
                    bool encontrado = false;
                    foreach (DatosEnColumna item2 in zenithColumns)
                    {
                        if (item2.DescripcionFija == item.DescripcionFija)
                        {
                            encontrado = true;
                            break;
                        }
                    }
                    if (!encontrado)
                    {
                        modelThreeExtraColumns.Add(item);
                    }
                }
            }


            // Same comparison for the EOLZenithGP headers against the ZenithGP file columns.
            foreach (DatosEnColumna item in modelFourColumns)
            {
                if ((item.TipoSensor != SensorType.CHAMBER) && (item.TipoSensor != SensorType.NULL) && (item.TipoSensor != SensorType.SERIE_VIRTUAL) && (item.TipoSensor != SensorType.HEATING))
                {
                    bool encontrado = false;
                    foreach (DatosEnColumna item2 in zenithGpColumns)
                    {
                        if (item2.DescripcionFija == item.DescripcionFija)
                        {
                            encontrado = true;
                            break;
                        }
                    }
                    if (!encontrado)
                    {
                        modelFourExtraColumns.Add(item);
                    }
                }
            }


            // The EOL2020 list is bound first. Both bindings get their control property name from
            // StringLookup and have formatting enabled. Adding a second binding for the same
            // property throws ArgumentException, so this block can run once per form.
            selectedBindingSource.DataSource = eol2020Columns;
            selectedNameTextBox.DataBindings.Add(new Binding(StringLookup.GetString(-126138647), selectedBindingSource, "Descripcion", true));
            selectedValueTextBox.DataBindings.Add(new Binding(StringLookup.GetString(-126138647), selectedBindingSource, "Visible", true));

            //Number Format
            groupSeparatorTextBox.Text = GlobalsGeneral.OuputDataFormat.FormatoSalida.FormatoNumero.NumberGroupSeparator;
            // Both separators are copied as whole strings, so multi-character values show up
            // unchanged.
            decimalSeparatorTextBox.Text = GlobalsGeneral.OuputDataFormat.FormatoSalida.FormatoNumero.NumberDecimalSeparator;
            //Data format
            separatorTextBox.Text = GlobalsGeneral.OuputDataFormat.FormatoSalida.SeparadorEntreColumnas.ToString();
            // The column separator is stored as a char and shown as a one-character string.
            alignColumnsCheck.Checked = GlobalsGeneral.OuputDataFormat.FormatoSalida.AlinearColumnas;
            //Date format
            dateFormatCombo.Text = GlobalsGeneral.OuputDataFormat.FormatoSalida.FormatoFecha.ShortDatePattern;
            //Columnas
            includeAllSensorsCheck.Checked = !GlobalsGeneral.OuputDataFormat.FormatoSalida.IncluirTodosSensores;
            // Selects the last model in the combo; if the combo is empty, this sets -1, which
            // clears the selection. OnModelChanged is then called directly with null event args,
            // so it runs even when the index did not change, and it must not use its second
            // argument.
            modelCombo.SelectedIndex = modelCombo.Items.Count - 1 ;
            OnModelChanged(modelCombo, null);
        }

        /// <summary>
        /// Pushes the edited per-model file columns and the format controls back into the shared
        /// output format, then writes them out. SaveFormatToFile comes last so the file gets every
        /// value set above. No text is checked here; that is ValidateAll's job.
        /// </summary>
        private void SaveFormatSettings()
        {
            GlobalsGeneral.OuputDataFormat.SetCabeceraEOL2020(eol2020Columns);
            GlobalsGeneral.OuputDataFormat.SetCabeceraEOL2040(eol2040Columns);
            GlobalsGeneral.OuputDataFormat.SetCabeceraEOLZENITH(zenithColumns);
            GlobalsGeneral.OuputDataFormat.SetCabeceraEOLZENITHGP(zenithGpColumns);

            GlobalsGeneral.OuputDataFormat.FormatoSalida.FormatoNumero.NumberGroupSeparator = groupSeparatorTextBox.Text;
            GlobalsGeneral.OuputDataFormat.FormatoSalida.FormatoNumero.NumberDecimalSeparator = decimalSeparatorTextBox.Text;
            GlobalsGeneral.OuputDataFormat.FormatoSalida.FormatoFecha.ShortDatePattern = dateFormatCombo.Text;
            // Only the first character is kept, so ";;" stores ';'. An empty box stores a space.
            if (separatorTextBox.Text.Length > 0)
                GlobalsGeneral.OuputDataFormat.FormatoSalida.SeparadorEntreColumnas = separatorTextBox.Text[0];
            else GlobalsGeneral.OuputDataFormat.FormatoSalida.SeparadorEntreColumnas = ' ';
            // Saved inverted: a ticked include-all-sensors box stores IncluirTodosSensores as
            // false. LoadFormatSettings applies the same inversion when filling the box.
            GlobalsGeneral.OuputDataFormat.FormatoSalida.IncluirTodosSensores = !includeAllSensorsCheck.Checked;
            GlobalsGeneral.OuputDataFormat.FormatoSalida.AlinearColumnas = alignColumnsCheck.Checked;
            GlobalsGeneral.OuputDataFormat.SaveFormatToFile();
        }

        #region Validaciones
        /// <summary>
        /// Marks a zero-length text box with the gzn message and returns false; otherwise SetError
        /// with null removes its icon. Whitespace counts as filled. ValidateNotEmpty has the same
        /// logic and differs only in its message.
        /// </summary>
        private bool ValidateRequired(TextBox param)
        {
            if (param.Text == string.Empty)
            {
                errorProvider.SetError(param, ConstantLoader.gzn);
                return false;
            }
            errorProvider.SetError(param, null);
            return true;
        }

        /// <summary>
        /// Used for the proxy credentials. Only zero-length text fails, so a single space passes.
        /// </summary>
        private bool ValidateNotEmpty(TextBox param)
        {
            if (param.Text == string.Empty)
            {
                errorProvider.SetError(param, ConstantLoader.gzi);
                return false;
            }
            errorProvider.SetError(param, null);
            return true;
        }

        /// <summary>
        /// Accepts an empty box or text that Int32.TryParse can read. "25" and " 25" pass, while
        /// "25a" fails, and "3000000000" fails because it overflows Int32. No range is checked, so
        /// "0" or "-1" passes as a port.
        /// </summary>
        private bool ValidateInteger(TextBox param)
        {
            int integerResult = 0;
            if (param.Text.Length != 0 && !Int32.TryParse(param.Text, out integerResult))
            {
                errorProvider.SetError(param, ConstantLoader.gzk);
                return false;
            }
            errorProvider.SetError(param, null);
            return true;
        }

        /// <summary>
        /// Checks in order and stops at the first failure. First, more than 10 characters fails (11
        /// fails, 10 passes). Next, any mismatch fails and marks the confirmation box. Last, an
        /// empty password fails while userPasswordCheck is ticked. On success, only the password
        /// box's error is removed.
        /// </summary>
        private bool ValidatePasswordPair(TextBox palabra, TextBox confirmacion)
        {
            if (palabra.Text.Length > 10)
            {
                errorProvider.SetError(palabra, ConstantLoader.gzm);
                return false;
            }
            if (palabra.Text != confirmacion.Text)
            {
                errorProvider.SetError(confirmacion, ConstantLoader.gzl);
                return false;
            }
            if (userPasswordCheck.Checked && palabra.Text == string.Empty)
            {
                errorProvider.SetError(palabra, ConstantLoader.gzj);
                return false;
            }
            errorProvider.SetError(palabra, null);
            return true;
        }

        /// <summary>
        /// Returns true only if every check passes, and Clear removes earlier icons first. Checks
        /// chained with &amp;&amp; stop being called once bRetorno is false, so after the first
        /// failure in that chain no later chained box gets marked. The separator, cloud and SMS
        /// checks use plain if blocks and still run and mark their boxes.
        /// </summary>
        private bool ValidateAll()
        {
            errorProvider.Clear();
            bool bRetorno = true;

            // Port boxes may stay empty; text that isn't an Int32 fails.
            bRetorno = bRetorno && ValidateInteger(this.programMailPortTextBox);
            bRetorno = bRetorno && ValidateInteger(this.ftpPortTextBox);

            // With TLS or SSL ticked, both the user and password for that mail account must be
            // filled. The same rule is applied to the logger mail and the receive account below.
            if (programMailTlsCheck.Checked)
            {
                bRetorno = bRetorno && ValidateRequired(programMailUserTextBox);
                bRetorno = bRetorno && ValidateRequired(programMailPasswordTextBox);
            }

            if (loggerMailSslCheck.Checked)
            {
                bRetorno = bRetorno && ValidateRequired(loggerMailUserTextBox);
                bRetorno = bRetorno && ValidateRequired(loggerMailPasswordTextBox);
            }

            if (mailReceiveSslCheck.Checked)
            {
                bRetorno = bRetorno && ValidateRequired(mailReceiveUserTextBox);
                bRetorno = bRetorno && ValidateRequired(mailReceivePasswordTextBox);
            }

            // The proxy port is checked only while the proxy is enabled. Proxy credentials are
            // checked only when the authentication box is ticked as well.
            if (proxyCheck.Checked)
            {
                bRetorno = bRetorno && ValidateInteger(proxyPortTextBox);
                if (proxyAuthCheck.Checked)
                {
                    bRetorno = bRetorno && ValidateNotEmpty(proxyUserTextBox);
                    bRetorno = bRetorno && ValidateNotEmpty(proxyPasswordTextBox);
                }
            }

            // Each password pair is checked only when its own checkbox is ticked.
            if (userPasswordCheck.Checked)
            {
                bRetorno = bRetorno && ValidatePasswordPair(userPasswordTextBox, userPasswordConfirmTextBox);
            }

            if (monitoringPasswordCheck.Checked)
            {
                bRetorno = bRetorno && ValidatePasswordPair(monitoringPasswordTextBox, monitoringPasswordConfirmTextBox);
            }
            
            // The group and decimal separators must differ, and two empty boxes count as equal and
            // fail. For example, "." and "." fails, while "." and "," passes.
            if (groupSeparatorTextBox.Text == decimalSeparatorTextBox.Text)
            {
                errorProvider.SetError(groupSeparatorTextBox, ConstantLoader.gzo);
                bRetorno = false;
            }
            else
                errorProvider.SetError(groupSeparatorTextBox, null);

            // An empty group separator may equal an empty column separator. Otherwise equal
            // strings fail, such as group ";" with column ";".
            if (groupSeparatorTextBox.Text != string.Empty && groupSeparatorTextBox.Text == separatorTextBox.Text)
            {
                errorProvider.SetError(separatorTextBox, ConstantLoader.gzp);
                bRetorno = false;
            }
            else
                errorProvider.SetError(separatorTextBox, null);


            // The decimal and column separators are compared as whole strings. Decimal "," against
            // column "," fails, while "," against ",;" passes.
            if (decimalSeparatorTextBox.Text == separatorTextBox.Text)
            {
                errorProvider.SetError(separatorTextBox, ConstantLoader.gzq);
                bRetorno = false;
            }
            else
                errorProvider.SetError(separatorTextBox, null);

            // The decimal separator may not be empty, though the group separator may.
            if (decimalSeparatorTextBox.Text == string.Empty)
            {
                errorProvider.SetError(decimalSeparatorTextBox, ConstantLoader.gzr);
                bRetorno = false;
            }
            else
                errorProvider.SetError(decimalSeparatorTextBox, null);

            // Comprobar el nombre de usuario y clave de Vortex
            if (!string.IsNullOrEmpty(cloudUserTextBox.Text) || !string.IsNullOrEmpty(cloudPasswordTextBox.Text))
            {
                // Comprobar que el nombre de usuario no esta vacío
                if (string.IsNullOrEmpty(cloudUserTextBox.Text))
                {
                    // These checks run when either cloud field is filled; with both empty nothing
                    // is checked. A missing user is reported before a missing password.
                    errorProvider.SetError(cloudUserTextBox, ConstantLoader.gzi);
                    bRetorno = false;
                }
                // Comprobar la clave de Vortex
                else if (string.IsNullOrEmpty(cloudPasswordTextBox.Text))
                {
                    errorProvider.SetError(cloudPasswordTextBox, ConstantLoader.gzj);
                    bRetorno = false;
                }
                else
                {
                    // Intentar conectarse para comprobar que las credenciales son correctas
                    try
                    {
                        // The result of HasCredentials is discarded and only an exception matters.
                        // An exception whose message matches HttpsClient.ErrorUnauthorized and
                        // whose Source is "REST" marks the user box. Any other exception is caught
                        // and leaves bRetorno unchanged.
                        VortexInterface vortexInterface = new VortexInterface();
                        vortexInterface.SetCredentials(cloudUserTextBox.Text, cloudPasswordTextBox.Text);
                        vortexInterface.HasCredentials();
                    }
                    catch (Exception ex)
                    {
                        // Credenciales incorrectas
                        if (ex.Message == VortexLibrary.HttpsClient.ErrorUnauthorized && ex.Source == "REST")
                        {
                            errorProvider.SetError(cloudUserTextBox, ConstantLoader.gzl);
                            bRetorno = false;
                        }
                    }
                }
            }
            
            // El precio de Vortex debe ser positivo
            if (!string.IsNullOrEmpty(smsSenderTextBox.Text)) 
            {
                // The SMS field must parse as an unsigned 64-bit integer: "12" passes, while "abc"
                // or a value above ulong.MaxValue fails. Text starting with "-" fails both checks.
                // The second SetError replaces the first message, so "-3" shows the ham message.
                ulong price = 0;
                if (!ulong.TryParse(smsSenderTextBox.Text, out price))
                {
                    errorProvider.SetError(smsSenderTextBox, ConstantLoader.hal);
                    bRetorno = false;
                }
                if (smsSenderTextBox.Text.StartsWith("-")) 
                {
                    errorProvider.SetError(smsSenderTextBox, ConstantLoader.ham);
                    bRetorno = false;
                }
            }

            return bRetorno;
        }
        #endregion

        #endregion
    }
