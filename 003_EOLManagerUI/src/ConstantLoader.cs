/*
 * Keeps the interface texts as public static string fields and switches all of them to one
 * language at once by reflection. Each of the five public loaders passes a fixed language code to
 * CargarIdioma. CargarIdioma rewrites every public static string field of the class, except those
 * whose name begins with "ResourceText", as "#", the code, a dot and the field's own name. No
 * current language is recorded anywhere. The loader called last decides every text, and a control
 * that copied a text before that call keeps the earlier one.
 */
using System.Reflection;

// Texts of the interface by language (see shared/GUIDE.md, "Hidden strings"): each text holds the
// marker "#" + its name until a language loader of LoadForLanguage sets "#" + language + "." + name.
public static partial class ConstantLoader {

  /// <summary>
  /// Passes "ES", so afterwards strCerrar reads "#ES.strCerrar" and AppTitle reads "#ES.AppTitle".
  /// Calling it again writes the same values once more.
  /// </summary>
  public static void InitializeLookups() { CargarIdioma("ES"); }

  /// <summary>
  /// Passes "DE". Each loader overwrites what another loader set, so calling this after
  /// InitializeLookups turns "#ES.strCerrar" into "#DE.strCerrar" and leaves no trace of the ES
  /// form.
  /// </summary>
  public static void InitializeStrings() { CargarIdioma("DE"); }

  /// <summary>
  /// Passes "PT". The language a loader chooses is fixed by the code it passes, not by its name:
  /// InitializeTexts turns ButOk into "#PT.ButOk".
  /// </summary>
  public static void InitializeTexts() { CargarIdioma("PT"); }

  /// <summary>
  /// Passes "EN", turning ButCancel into "#EN.ButCancel". Texts already copied into open forms,
  /// such as the AboutForm button caption, stay as they were until those forms read the field
  /// again.
  /// </summary>
  public static void LoadLookupTable() { CargarIdioma("EN"); }

  /// <summary>
  /// Passes "CN". Each loader rewrites the whole set, so LoadLookupTable followed by Initialize
  /// leaves every text with the "#CN." prefix and never a mix of two codes.
  /// </summary>
  public static void Initialize() { CargarIdioma("CN"); }

  // Fills every text of the table for one language; the ResourceText fields keep their lookups.
  private static void CargarIdioma(string idioma) {
    // GetFields with Public | Static returns only public static fields, so private fields,
    // instance fields and properties keep whatever they hold. SetValue takes null as its target
    // because the fields are static. The type test skips fields that are not strings. A const
    // string would pass both tests, and SetValue on it throws FieldAccessException, so texts must
    // stay plain static fields. The prefix test is case-sensitive. For example, idioma "EN" and
    // field LanguageLabel give "#EN.LanguageLabel".
    foreach (FieldInfo campo in typeof(ConstantLoader).GetFields(BindingFlags.Public | BindingFlags.Static))
      if (campo.FieldType == typeof(string) && !campo.Name.StartsWith("ResourceText"))
        campo.SetValue(null, "#" + idioma + "." + campo.Name);
  }

  /// <summary>
  /// Each initial value is "#" plus the field's own name, the same text a loader builds but without
  /// the code part. ADDRESS_MAP_PROTOCOL starts as "#ADDRESS_MAP_PROTOCOL" and becomes
  /// "#ES.ADDRESS_MAP_PROTOCOL". A text on screen without a code therefore means that no loader ran
  /// before it was read.
  /// </summary>
  public static string ADDRESS_MAP_PROTOCOL = "#ADDRESS_MAP_PROTOCOL", ALTITUDE = "#ALTITUDE", ATTEMPT = "#ATTEMPT", AcrobatAsociadoNoEncontrado = "#AcrobatAsociadoNoEncontrado", AddChannelCaption = "#AddChannelCaption", AdministratorText = "#AdministratorText";
  /// <summary>
  /// Both the initial value and every loaded value come from the name. Renaming a field such as
  /// AdvancedCheck1Caption therefore changes its loaded text. The string literal here has to change
  /// with the name to keep the text from before any load in step.
  /// </summary>
  public static string AdvancedCheck1Caption = "#AdvancedCheck1Caption", AdvancedCheck2Caption = "#AdvancedCheck2Caption", AdvancedCheck3Caption = "#AdvancedCheck3Caption", AdvancedDateCaption = "#AdvancedDateCaption", AdvancedLabel2Caption = "#AdvancedLabel2Caption", AdvancedLabel3Caption = "#AdvancedLabel3Caption";
  public static string AdvancedLabel4Caption = "#AdvancedLabel4Caption", AdvancedLabel5Caption = "#AdvancedLabel5Caption", AdvancedLabel6Caption = "#AdvancedLabel6Caption", AdvancedLabel7Caption = "#AdvancedLabel7Caption", AdvancedLabel8Caption = "#AdvancedLabel8Caption", AdvancedLabel9Caption = "#AdvancedLabel9Caption";
  public static string AdvancedOptionsCaption = "#AdvancedOptionsCaption", AdvancedPathCaption = "#AdvancedPathCaption", AdvancedTabCaption = "#AdvancedTabCaption", AlarmActiveCaption = "#AlarmActiveCaption", AlarmCaption = "#AlarmCaption", AlarmDisabledCaption = "#AlarmDisabledCaption";
  public static string AlarmEnabledCaption = "#AlarmEnabledCaption", AlarmLabel2Caption = "#AlarmLabel2Caption", AlarmLabel4Caption = "#AlarmLabel4Caption", AlarmLabel5Caption = "#AlarmLabel5Caption", AlarmLabel6Caption = "#AlarmLabel6Caption", AlarmOptionsCaption = "#AlarmOptionsCaption";
  /// <summary>
  /// AllFilesFilterText and AllFilesFilter_Text are separate fields, so a loader gives them
  /// separate texts, "#DE.AllFilesFilterText" and "#DE.AllFilesFilter_Text". Assigning one does not
  /// change the other.
  /// </summary>
  public static string AlarmTypeCaption = "#AlarmTypeCaption", AlarmsCaption = "#AlarmsCaption", AllFilesFilterText = "#AllFilesFilterText", AllFilesFilter_Text = "#AllFilesFilter_Text", AllFilesProcessedMessage = "#AllFilesProcessedMessage", ApnNameLabel = "#ApnNameLabel";
  public static string ApnPasswordLabel = "#ApnPasswordLabel", ApnUserLabel = "#ApnUserLabel", AppTitle = "#AppTitle", ApplicationDeviceText = "#ApplicationDeviceText", ApplicationTitle = "#ApplicationTitle", ApplyCaption = "#ApplyCaption";
  public static string BackupCaption = "#BackupCaption", BackupCheck2Caption = "#BackupCheck2Caption", BackupCheckCaption = "#BackupCheckCaption", BrowseCaption = "#BrowseCaption", BtnCambiarSitio = "#BtnCambiarSitio", BtnOcultar = "#BtnOcultar";
  /// <summary>
  /// Several fields are declared in one statement, as here. Reflection lists each declarator as its
  /// own field, so ButApply, ButCancel and the rest are rewritten one by one, and grouping them on
  /// a line has no effect on loading.
  /// </summary>
  public static string ButApply = "#ButApply", ButCancel = "#ButCancel", ButOk = "#ButOk", ButRetry = "#ButRetry", ButtonText1 = "#ButtonText1", ButtonText10 = "#ButtonText10";
  public static string ButtonText2 = "#ButtonText2", ButtonText3 = "#ButtonText3", ButtonText4 = "#ButtonText4", ButtonText5 = "#ButtonText5", ButtonText6 = "#ButtonText6", ButtonText7 = "#ButtonText7";
  public static string ButtonText8 = "#ButtonText8", ButtonText9 = "#ButtonText9", CONDITIONS_REPORT = "#CONDITIONS_REPORT", CancelCaption = "#CancelCaption", CancelDownloadPrompt = "#CancelDownloadPrompt", CancelText = "#CancelText";
  public static string ChangeLogPasswordText = "#ChangeLogPasswordText", ChannelAlarmCaption = "#ChannelAlarmCaption", ChannelAlarmCheckCaption = "#ChannelAlarmCheckCaption", ChannelDecimalsCaption = "#ChannelDecimalsCaption", ChannelDisplayCaption = "#ChannelDisplayCaption", ChannelEnabledCaption = "#ChannelEnabledCaption";
  public static string ChannelExtraCaption = "#ChannelExtraCaption", ChannelIndexCaption = "#ChannelIndexCaption", ChannelLimitsCaption = "#ChannelLimitsCaption", ChannelNameCaption = "#ChannelNameCaption", ChannelPrecisionCaption = "#ChannelPrecisionCaption", ChannelScaleCaption = "#ChannelScaleCaption";
  public static string ChannelScaleLabelCaption = "#ChannelScaleLabelCaption", ChannelUnitCaption = "#ChannelUnitCaption", ChannelsCaption = "#ChannelsCaption", ChannelsTabCaption = "#ChannelsTabCaption", CheckHeader = "#CheckHeader", CloseOtherWindowsMessage = "#CloseOtherWindowsMessage";
  public static string CodeHeader = "#CodeHeader", ConnectionToolTip = "#ConnectionToolTip", CoordinatesDecimalCaption = "#CoordinatesDecimalCaption", CoordinatesDmCaption = "#CoordinatesDmCaption", CoordinatesDmsCaption = "#CoordinatesDmsCaption", CursorMetida_Text = "#CursorMetida_Text";
  public static string CustomCaption = "#CustomCaption", DENSITOMETER = "#DENSITOMETER", DataFileFilterText = "#DataFileFilterText", DataFilePattern = "#DataFilePattern", DateApplyCaption = "#DateApplyCaption", DateCaption = "#DateCaption";
  public static string DateEnabledCaption = "#DateEnabledCaption", DateEndCaption = "#DateEndCaption", DateLabel3Caption = "#DateLabel3Caption", DateLabel4Caption = "#DateLabel4Caption", DateLabelCaption = "#DateLabelCaption", DateOptionsCaption = "#DateOptionsCaption";
  public static string DateRadio1Caption = "#DateRadio1Caption", DateRadio2Caption = "#DateRadio2Caption", DateRadio3Caption = "#DateRadio3Caption", DateRangeButtonCaption = "#DateRangeButtonCaption", DateRangeCaption = "#DateRangeCaption", DateRangeCheckCaption = "#DateRangeCheckCaption";
  public static string DateRangeLabel2Caption = "#DateRangeLabel2Caption", DateRangeLabel4Caption = "#DateRangeLabel4Caption", DateRangeLabel5Caption = "#DateRangeLabel5Caption", DateRangeLabelCaption = "#DateRangeLabelCaption", DateRangeRadio3Caption = "#DateRangeRadio3Caption", DateRangeRadio4Caption = "#DateRangeRadio4Caption";
  public static string DateRangeRadio4Suffix = "#DateRangeRadio4Suffix", DateRangeRadioCaption = "#DateRangeRadioCaption", DateSeparatorCaption = "#DateSeparatorCaption", DateStartCaption = "#DateStartCaption", Decodificador_DeclinarProceso = "#Decodificador_DeclinarProceso", DetailHeader = "#DetailHeader";
  public static string DownloadAbortedText = "#DownloadAbortedText", DownloadFailedText = "#DownloadFailedText", DownloadPendingText = "#DownloadPendingText", DownloadSkippedText = "#DownloadSkippedText", DownloadingText = "#DownloadingText", DownloadsRunningMessage = "#DownloadsRunningMessage";
  /// <summary>
  /// Long names carry over whole. After the PT loader,
  /// EOLFileDialog_btnExpandirMensajes_Text_Expanded holds
  /// "#PT.EOLFileDialog_btnExpandirMensajes_Text_Expanded", so the text grows with the name.
  /// </summary>
  public static string EOLFileDialog_GetLoggerWithCurrentConfiguration_Text = "#EOLFileDialog_GetLoggerWithCurrentConfiguration_Text", EOLFileDialog_Text = "#EOLFileDialog_Text", EOLFileDialog_btnExpandirMensajes_Text_Expanded = "#EOLFileDialog_btnExpandirMensajes_Text_Expanded", EOLFileDialog_btnExpandirMensajes_Text_Reduced = "#EOLFileDialog_btnExpandirMensajes_Text_Reduced", EmailAddressCaption = "#EmailAddressCaption", EmailEnabledCaption = "#EmailEnabledCaption";
  public static string EmailHostCaption = "#EmailHostCaption", EmailLabel11Caption = "#EmailLabel11Caption", EmailLabel12Caption = "#EmailLabel12Caption", EmailLabel13Caption = "#EmailLabel13Caption", EmailLabel14Caption = "#EmailLabel14Caption", EmailLabel15Caption = "#EmailLabel15Caption";
  public static string EmailLabel17Caption = "#EmailLabel17Caption", EmailLabel18Caption = "#EmailLabel18Caption", EmailLabel19Caption = "#EmailLabel19Caption", EmailLabel1Caption = "#EmailLabel1Caption", EmailLabel20Caption = "#EmailLabel20Caption", EmailLabel21Caption = "#EmailLabel21Caption";
  public static string EmailLabel22Caption = "#EmailLabel22Caption", EmailLabel23Caption = "#EmailLabel23Caption", EmailLabel3Caption = "#EmailLabel3Caption", EmailLabel4Caption = "#EmailLabel4Caption", EmailLabel6Caption = "#EmailLabel6Caption", EmailLabel7Caption = "#EmailLabel7Caption";
  public static string EmailLabel8Caption = "#EmailLabel8Caption", EmailLabel9Caption = "#EmailLabel9Caption", EmailTestCaption = "#EmailTestCaption", EmailUserCaption = "#EmailUserCaption", EnabledHeader = "#EnabledHeader", ErrorExportar = "#ErrorExportar";
  public static string ErrorFileProcess = "#ErrorFileProcess", ErrorImportar = "#ErrorImportar", ExcelExportFailedMessage = "#ExcelExportFailedMessage", ExitConfirmationMessage = "#ExitConfirmationMessage", ExportCheck1Caption = "#ExportCheck1Caption", ExportCheck2Caption = "#ExportCheck2Caption";
  public static string ExportCheck3Caption = "#ExportCheck3Caption", ExportColumn1Caption = "#ExportColumn1Caption", ExportColumn4Caption = "#ExportColumn4Caption", ExportColumn5Caption = "#ExportColumn5Caption", ExportColumn6Caption = "#ExportColumn6Caption", ExportColumn7Caption = "#ExportColumn7Caption";
  public static string ExportColumnsCaption = "#ExportColumnsCaption", ExportFooterCaption = "#ExportFooterCaption", ExportLabel2Caption = "#ExportLabel2Caption", ExportLabel3Caption = "#ExportLabel3Caption", ExportLabelCaption = "#ExportLabelCaption", ExportOptionCaption = "#ExportOptionCaption";
  public static string ExportOptionsCaption = "#ExportOptionsCaption", ExportOptionsSuffix = "#ExportOptionsSuffix", ExportPathCaption = "#ExportPathCaption", ExportRadio1Caption = "#ExportRadio1Caption", ExportRadio2Caption = "#ExportRadio2Caption", ExportTabCaption = "#ExportTabCaption";
  public static string ExportWhileAutoDownloadingMessage = "#ExportWhileAutoDownloadingMessage", FDecodificar_ButtonCancel = "#FDecodificar_ButtonCancel", FDecodificar_ButtonFile = "#FDecodificar_ButtonFile", FDecodificar_ButtonOk = "#FDecodificar_ButtonOk", FDecodificar_ButtonStop = "#FDecodificar_ButtonStop", FDecodificar_CalcularSensoresAnalog = "#FDecodificar_CalcularSensoresAnalog";
  /// <summary>
  /// The FDecodificar_ prefix, like GestorTxt_ and LoggerList further down, is only part of each
  /// name. Nothing loads a group by prefix, and every loader rewrites each such field together with
  /// all the others.
  /// </summary>
  public static string FDecodificar_DecodificacionEnCurso = "#FDecodificar_DecodificacionEnCurso", FDecodificar_EscribirRegistros = "#FDecodificar_EscribirRegistros", FDecodificar_EscribirReport = "#FDecodificar_EscribirReport", FDecodificar_FicheroDatNoExiste = "#FDecodificar_FicheroDatNoExiste", FDecodificar_FicheroResultNoExisteSobrescribir = "#FDecodificar_FicheroResultNoExisteSobrescribir", FDecodificar_GroupDataFile = "#FDecodificar_GroupDataFile";
  public static string FDecodificar_GroupTipoDecodificacion = "#FDecodificar_GroupTipoDecodificacion", FDecodificar_HistorialReport = "#FDecodificar_HistorialReport", FDecodificar_HistorialResultado = "#FDecodificar_HistorialResultado", FDecodificar_ListaFinal = "#FDecodificar_ListaFinal", FDecodificar_ListaInicio = "#FDecodificar_ListaInicio", FDecodificar_Logger = "#FDecodificar_Logger";
  public static string FDecodificar_MedidasPorHora = "#FDecodificar_MedidasPorHora", FDecodificar_RadioHistorico = "#FDecodificar_RadioHistorico", FDecodificar_RadioUltimaConfigLogger = "#FDecodificar_RadioUltimaConfigLogger", FDecodificar_Title = "#FDecodificar_Title", FIRMWARE_VERSION = "#FIRMWARE_VERSION", FWD_AllFiles_Extension = "#FWD_AllFiles_Extension";
  public static string FWD_DataFiles_Extension = "#FWD_DataFiles_Extension", FieldsDeflautText_Close = "#FieldsDeflautText_Close", FileNameGroupBox_Text = "#FileNameGroupBox_Text", FileNameTextLabel_Text = "#FileNameTextLabel_Text", FileProcessedMessage = "#FileProcessedMessage", Files = "#Files";
  public static string FilterCheck1Caption = "#FilterCheck1Caption", FilterCheck2Caption = "#FilterCheck2Caption", FilterCheck3Caption = "#FilterCheck3Caption", FilterCheck4Caption = "#FilterCheck4Caption", FilterCheck5Caption = "#FilterCheck5Caption", FilterCheck6Caption = "#FilterCheck6Caption";
  public static string FilterGroup7Caption = "#FilterGroup7Caption", FilterGroup8Caption = "#FilterGroup8Caption", FilterHeader = "#FilterHeader", FilterLabelCaption = "#FilterLabelCaption", FilterOptionsCaption = "#FilterOptionsCaption", FilterRadio1Caption = "#FilterRadio1Caption";
  public static string FilterRadio2Caption = "#FilterRadio2Caption", FilterTabCaption = "#FilterTabCaption", FilterToolTip = "#FilterToolTip", FormCaption = "#FormCaption", FormatCaption = "#FormatCaption", FridayCaption = "#FridayCaption";
  public static string GET_GENERAL_INFORMATION = "#GET_GENERAL_INFORMATION", GET_SERIAL_NUMBER = "#GET_SERIAL_NUMBER", GeneralGroupCaption = "#GeneralGroupCaption", GeneralLabelCaption = "#GeneralLabelCaption", GeneralTabCaption = "#GeneralTabCaption", GenerationOptionsClose = "#GenerationOptionsClose";
  public static string GenerationOptionsOpen = "#GenerationOptionsOpen", GestorTxt_Aceptar = "#GestorTxt_Aceptar", GestorTxt_Actualizar = "#GestorTxt_Actualizar", GestorTxt_Aplicar = "#GestorTxt_Aplicar", GestorTxt_BitsDeDato = "#GestorTxt_BitsDeDato", GestorTxt_BitsDeParada = "#GestorTxt_BitsDeParada";
  /// <summary>
  /// Names with accented letters, such as GestorTxt_ComandoDeDesconexión, come back from reflection
  /// as written. The loaded text "#EN.GestorTxt_ComandoDeDesconexión" therefore keeps the accent.
  /// </summary>
  public static string GestorTxt_ComandoDeDesconexión = "#GestorTxt_ComandoDeDesconexión", GestorTxt_ComandoDeLlamada = "#GestorTxt_ComandoDeLlamada", GestorTxt_ComandoDeRestauración = "#GestorTxt_ComandoDeRestauración", GestorTxt_ComandoInicial = "#GestorTxt_ComandoInicial", GestorTxt_ConfiguraciónActual = "#GestorTxt_ConfiguraciónActual", GestorTxt_ConfiguraciónModemsEmpleada = "#GestorTxt_ConfiguraciónModemsEmpleada";
  public static string GestorTxt_ConfiguraciónPredefinida = "#GestorTxt_ConfiguraciónPredefinida", GestorTxt_ConfiguraciónPuerto = "#GestorTxt_ConfiguraciónPuerto", GestorTxt_InformaciónDelMódem = "#GestorTxt_InformaciónDelMódem", GestorTxt_Paridad = "#GestorTxt_Paridad", GestorTxt_Probar = "#GestorTxt_Probar", GestorTxt_Protocolo = "#GestorTxt_Protocolo";
  public static string GestorTxt_PróbandoModemEn = "#GestorTxt_PróbandoModemEn", GestorTxt_Puertos = "#GestorTxt_Puertos", GestorTxt_Titulo = "#GestorTxt_Titulo", GestorTxt_Velocidad = "#GestorTxt_Velocidad", GroupHeader = "#GroupHeader", HARDWARE_TYPE = "#HARDWARE_TYPE";
  public static string HOURLY_REPORT = "#HOURLY_REPORT", HeightLabel = "#HeightLabel", HelpFileErrorMessage = "#HelpFileErrorMessage", HiddenHeader = "#HiddenHeader", HideHeader = "#HideHeader", HourHeader = "#HourHeader";
  public static string IgnoreHeader = "#IgnoreHeader", ImageToolTip = "#ImageToolTip", ImportCheck2Caption = "#ImportCheck2Caption", ImportCheckCaption = "#ImportCheckCaption", ImportRadio2Caption = "#ImportRadio2Caption", ImportRadioCaption = "#ImportRadioCaption";
  public static string ImportacionErrorUnknown = "#ImportacionErrorUnknown", ImportacionFormatoIncorrecto = "#ImportacionFormatoIncorrecto", ImportacionIDOutOfRangeMesage = "#ImportacionIDOutOfRangeMesage", ImportacionVaciaMessage = "#ImportacionVaciaMessage", ImportacionVaciaMessage2 = "#ImportacionVaciaMessage2", IndexHeader = "#IndexHeader";
  public static string InstaFlexFlagsMoreInfoText = "#InstaFlexFlagsMoreInfoText", IntegrationTimeLabel = "#IntegrationTimeLabel", InvalidFileHashMessage = "#InvalidFileHashMessage", IpNotFoundMessage = "#IpNotFoundMessage", LATITUDE = "#LATITUDE", LOGGER_DEVICE_IDENTIFIER = "#LOGGER_DEVICE_IDENTIFIER";
  public static string LOGGER_PROTOCOL = "#LOGGER_PROTOCOL", LOGGER_REGISTER_NUMBER = "#LOGGER_REGISTER_NUMBER", LOGGER_SLAVE_ADDRESS = "#LOGGER_SLAVE_ADDRESS", LONGITUDE = "#LONGITUDE", LabelColumnHeader = "#LabelColumnHeader", LabelHeader = "#LabelHeader";
  public static string LanguageLabel = "#LanguageLabel", LicenseAccessDeniedText = "#LicenseAccessDeniedText", LicenseAccessExpiredText = "#LicenseAccessExpiredText", LicenseAccessRestrictedText = "#LicenseAccessRestrictedText", LockedHeader = "#LockedHeader", LogFilesFilter_Text = "#LogFilesFilter_Text";
  public static string LogHeader = "#LogHeader", LoggerCaption = "#LoggerCaption", LoggerFilesFormTitle = "#LoggerFilesFormTitle", LoggerIsBusyMessage = "#LoggerIsBusyMessage", LoggerListCheckMark2HeaderText = "#LoggerListCheckMark2HeaderText", LoggerListCommunicatingHeaderText = "#LoggerListCommunicatingHeaderText";
  /// <summary>
  /// No field declared here starts with "ResourceText", so each loader rewrites every one of them.
  /// A public static string field stays out of the language switch only if its name begins with
  /// that exact prefix.
  /// </summary>
  public static string LoggerListConfCalculosHeaderText = "#LoggerListConfCalculosHeaderText", LoggerListConfEtiqueta1HeaderText = "#LoggerListConfEtiqueta1HeaderText", LoggerListConfEtiqueta2HeaderText = "#LoggerListConfEtiqueta2HeaderText", LoggerListConfEtiqueta3HeaderText = "#LoggerListConfEtiqueta3HeaderText", LoggerListConfExportSeriesSelectionFileHeaderText = "#LoggerListConfExportSeriesSelectionFileHeaderText", LoggerListConfExportSeriesSelectionFileToolTipText = "#LoggerListConfExportSeriesSelectionFileToolTipText";
  public static string LoggerListConfFechaCreacionHeaderText = "#LoggerListConfFechaCreacionHeaderText", LoggerListConfFechaHeaderText = "#LoggerListConfFechaHeaderText", LoggerListConfFirstTimeToolTipText = "#LoggerListConfFirstTimeToolTipText", LoggerListConfGroupNameHeaderText = "#LoggerListConfGroupNameHeaderText", LoggerListConfIDActividadHeaderText = "#LoggerListConfIDActividadHeaderText", LoggerListConfInicioHeaderText = "#LoggerListConfInicioHeaderText";
  public static string LoggerListConfLastTimeToolTipText = "#LoggerListConfLastTimeToolTipText", LoggerListConfNombreHeaderText = "#LoggerListConfNombreHeaderText", LoggerListConfNumSamplesHeaderText = "#LoggerListConfNumSamplesHeaderText", LoggerListConfNumeroVisitasHeaderText = "#LoggerListConfNumeroVisitasHeaderText", LoggerListConfProt1HeaderText = "#LoggerListConfProt1HeaderText", LoggerListConfProt2HeaderText = "#LoggerListConfProt2HeaderText";
  public static string LoggerListConfProt3HeaderText = "#LoggerListConfProt3HeaderText", LoggerListConfSampleTimeHeaderText = "#LoggerListConfSampleTimeHeaderText", LoggerListConfSampleTimeMaxAndMinHeaderText = "#LoggerListConfSampleTimeMaxAndMinHeaderText", LoggerListConfSiteIDHeaderText = "#LoggerListConfSiteIDHeaderText", LoggerListConfSiteNameHeaderText = "#LoggerListConfSiteNameHeaderText", LoggerListConfSiteNumberHeaderText = "#LoggerListConfSiteNumberHeaderText";
  public static string LoggerListConfTemperaturaHeaderText = "#LoggerListConfTemperaturaHeaderText", LoggerListConfUltimoIDExportHeaderText = "#LoggerListConfUltimoIDExportHeaderText", LoggerListConfUnidadesHeaderText = "#LoggerListConfUnidadesHeaderText", LoggerListConfUserHeaderText = "#LoggerListConfUserHeaderText", LoggerListDecodingHeaderText = "#LoggerListDecodingHeaderText", LoggerListDownloadingHeaderText = "#LoggerListDownloadingHeaderText";
  /// <summary>
  /// The loaders write static fields that the whole process shares. A loader run from one form
  /// changes the texts that every other form reads afterwards, not only its own.
  /// </summary>
  public static string LoggerListDownloadingToolTipText = "#LoggerListDownloadingToolTipText", LoggerListFWVersionHeaderText = "#LoggerListFWVersionHeaderText", LoggerListHWVersionHeaderText = "#LoggerListHWVersionHeaderText", LoggerListModeloHeaderText = "#LoggerListModeloHeaderText", LoggerListNumeroSerieHeaderText = "#LoggerListNumeroSerieHeaderText", LoggerListSoftwareNameHeaderText = "#LoggerListSoftwareNameHeaderText";
  public static string LoggerListTipoHeaderText = "#LoggerListTipoHeaderText", LoggerListTipoMemoriaHeaderText = "#LoggerListTipoMemoriaHeaderText", LoggerLocatedMessage = "#LoggerLocatedMessage", LoggerTypeCaption = "#LoggerTypeCaption", Logger_Text = "#Logger_Text", MEMORY_FULL_REPORT = "#MEMORY_FULL_REPORT";
  public static string MODBUS_NOT_SUPPORTED_WARNING = "#MODBUS_NOT_SUPPORTED_WARNING", M_1_NewDB = "#M_1_NewDB", M_2_ChangeDB = "#M_2_ChangeDB", M_3_CopyDB = "#M_3_CopyDB", M_4_DelDB = "#M_4_DelDB", M_5_OpennigDatabase_MsgBoxCaption = "#M_5_OpennigDatabase_MsgBoxCaption";
  public static string M_CB_ChooseAction = "#M_CB_ChooseAction", M_CB_Name = "#M_CB_Name", M_ChooseOne = "#M_ChooseOne", MaximumNotSelectedText = "#MaximumNotSelectedText", MaximumSelectedText = "#MaximumSelectedText", MenuText1 = "#MenuText1";
  /// <summary>
  /// The numbers in MenuText1 to MenuText48 play no part in loading. CargarIdioma handles each
  /// field by its name alone, so MenuText10 simply becomes "#CN.MenuText10". The order in which the
  /// fields are declared, with MenuText10 before MenuText2, has no effect either.
  /// </summary>
  public static string MenuText10 = "#MenuText10", MenuText11 = "#MenuText11", MenuText12 = "#MenuText12", MenuText13 = "#MenuText13", MenuText14 = "#MenuText14", MenuText15 = "#MenuText15";
  public static string MenuText16 = "#MenuText16", MenuText17 = "#MenuText17", MenuText18 = "#MenuText18", MenuText19 = "#MenuText19", MenuText2 = "#MenuText2", MenuText20 = "#MenuText20";
  public static string MenuText21 = "#MenuText21", MenuText22 = "#MenuText22", MenuText23 = "#MenuText23", MenuText24 = "#MenuText24", MenuText25 = "#MenuText25", MenuText26 = "#MenuText26";
  public static string MenuText27 = "#MenuText27", MenuText28 = "#MenuText28", MenuText29 = "#MenuText29", MenuText3 = "#MenuText3", MenuText30 = "#MenuText30", MenuText31 = "#MenuText31";
  public static string MenuText32 = "#MenuText32", MenuText33 = "#MenuText33", MenuText34 = "#MenuText34", MenuText35 = "#MenuText35", MenuText36 = "#MenuText36", MenuText37 = "#MenuText37";
  public static string MenuText38 = "#MenuText38", MenuText39 = "#MenuText39", MenuText4 = "#MenuText4", MenuText40 = "#MenuText40", MenuText41 = "#MenuText41", MenuText42 = "#MenuText42";
  public static string MenuText43 = "#MenuText43", MenuText44 = "#MenuText44", MenuText45 = "#MenuText45", MenuText46 = "#MenuText46", MenuText47 = "#MenuText47", MenuText48 = "#MenuText48";
  public static string MenuText5 = "#MenuText5", MenuText6 = "#MenuText6", MenuText7 = "#MenuText7", MenuText8 = "#MenuText8", MenuText9 = "#MenuText9", MessageFormTitle = "#MessageFormTitle";
  public static string MinimumNotSelectedText = "#MinimumNotSelectedText", MinimumSelectedText = "#MinimumSelectedText", ModeDisabledText = "#ModeDisabledText", ModeEnabledText = "#ModeEnabledText", ModemOffTimeLabel = "#ModemOffTimeLabel", ModemOnTimeLabel = "#ModemOnTimeLabel";
  public static string ModemTypeLabel = "#ModemTypeLabel", ModiSTxt_InfoATI = "#ModiSTxt_InfoATI", MondayCaption = "#MondayCaption", MonitoringPasswordDisabledText = "#MonitoringPasswordDisabledText", MonitoringPasswordEnabledText = "#MonitoringPasswordEnabledText", MonitoringPasswordLabel = "#MonitoringPasswordLabel";
  public static string MontyLog_ErrGuardarFoto = "#MontyLog_ErrGuardarFoto", MsnCamSitoExito = "#MsnCamSitoExito", MsnCamSitoNoExito = "#MsnCamSitoNoExito", MsnFotoSnotGuardada = "#MsnFotoSnotGuardada", MsnTituloFotoNoGuardada = "#MsnTituloFotoNoGuardada", MsnTituloFotoNoGuardadaPorPermisos = "#MsnTituloFotoNoGuardadaPorPermisos";
  /// <summary>
  /// Names in capitals, such as NOTE_ON_EXCLUSIVENESS, keep their case in the text, giving
  /// "#ES.NOTE_ON_EXCLUSIVENESS". CargarIdioma changes nothing but the prefix.
  /// </summary>
  public static string MsnTuvoExito = "#MsnTuvoExito", MuteHeader = "#MuteHeader", NOTE_ON_EXCLUSIVENESS = "#NOTE_ON_EXCLUSIVENESS", NoErrorFileProcess = "#NoErrorFileProcess", NoValidDataMessage = "#NoValidDataMessage", NoValidReportsMessage = "#NoValidReportsMessage";
  public static string OBTENER_AUTOM = "#OBTENER_AUTOM", OffHeader = "#OffHeader", OkText = "#OkText", OnHeader = "#OnHeader", PasswordDisabledText = "#PasswordDisabledText", PasswordEnabledText = "#PasswordEnabledText";
  public static string PasswordFormTitle = "#PasswordFormTitle", PasswordLabelText = "#PasswordLabelText", PasswordTooLongMessage = "#PasswordTooLongMessage", PasswordsDifferentMessage = "#PasswordsDifferentMessage", PeriodMenuText = "#PeriodMenuText", PeriodUnit1 = "#PeriodUnit1";
  public static string PeriodUnit2 = "#PeriodUnit2", PeriodUnit3 = "#PeriodUnit3", PinDifferentMessage = "#PinDifferentMessage", PinHeader = "#PinHeader", PortLabel = "#PortLabel", PowerSavingLabel = "#PowerSavingLabel";
  public static string PreviewCaption = "#PreviewCaption", PreviewLabel1Caption = "#PreviewLabel1Caption", PreviewLabel2Caption = "#PreviewLabel2Caption", PreviewLabel3Caption = "#PreviewLabel3Caption", PreviewRadio1Caption = "#PreviewRadio1Caption", PreviewRadio2Caption = "#PreviewRadio2Caption";
  public static string PreviewSortHeader = "#PreviewSortHeader", ProgressWindowForm_TextLabel = "#ProgressWindowForm_TextLabel", ProgressWindowForm_TextTitle = "#ProgressWindowForm_TextTitle", RangeGainCaption = "#RangeGainCaption", RangeGroupCaption = "#RangeGroupCaption", RangeLimitCaption = "#RangeLimitCaption";
  public static string RangeMinCaption = "#RangeMinCaption", RangeStepCaption = "#RangeStepCaption", RangeValueCaption = "#RangeValueCaption", RecordingTimeLabel = "#RecordingTimeLabel", RemoveLoggerPrompt = "#RemoveLoggerPrompt", RemoveWhileAutoDownloadingMessage = "#RemoveWhileAutoDownloadingMessage";
  public static string RemoveWhileDownloadingMessage = "#RemoveWhileDownloadingMessage", RestoreHeader = "#RestoreHeader", RetryHeader = "#RetryHeader", SELECT_CONVERTION_FILES = "#SELECT_CONVERTION_FILES", SETTINGS = "#SETTINGS", SITE_NAME = "#SITE_NAME";
  public static string SITE_NUMBER = "#SITE_NUMBER", SONIC_NOT_SUPPORTED_WARNING = "#SONIC_NOT_SUPPORTED_WARNING", SaturdayCaption = "#SaturdayCaption", SaveCaption = "#SaveCaption", ScheduleCaption = "#ScheduleCaption", ScheduleEnabledCaption = "#ScheduleEnabledCaption";
  public static string SearchText = "#SearchText", SearchToolTip = "#SearchToolTip", SelectFileButton_Text = "#SelectFileButton_Text", SensorsCaption = "#SensorsCaption", SensorsLabelCaption = "#SensorsLabelCaption", SensorsTabCaption = "#SensorsTabCaption";
  public static string SerialNumberLabel = "#SerialNumberLabel", ShowHeader = "#ShowHeader", SiteNameLabel = "#SiteNameLabel", SiteNumberLabel = "#SiteNumberLabel", SomeFilesFailedMessage = "#SomeFilesFailedMessage", SortHeader = "#SortHeader";
  /// <summary>
  /// Names that differ from others only in the case of a prefix, such as StrVacio beside strCerrar,
  /// are distinct fields. Field names and the strings built from them are case-sensitive, so they
  /// never share a text.
  /// </summary>
  public static string StatusHeader = "#StatusHeader", StdDevNotSelectedText = "#StdDevNotSelectedText", StdDevSelectedText = "#StdDevSelectedText", StorageCaption = "#StorageCaption", StrCantOffsetNull = "#StrCantOffsetNull", StrCantSlopeNull = "#StrCantSlopeNull";
  public static string StrDirNoEscogidoError = "#StrDirNoEscogidoError", StrDirNoValidoError = "#StrDirNoValidoError", StrEmptyClient = "#StrEmptyClient", StrErrorByteRange = "#StrErrorByteRange", StrErrorDialCharacters = "#StrErrorDialCharacters", StrErrorDouble = "#StrErrorDouble";
  public static string StrErrorNumeric = "#StrErrorNumeric", StrExceededTamanyoLongitudBase64 = "#StrExceededTamanyoLongitudBase64", StrMaxCaracteres = "#StrMaxCaracteres", StrMinMaxCaracteresError = "#StrMinMaxCaracteresError", StrModelFirmware = "#StrModelFirmware", StrOffsetOutOfLimit = "#StrOffsetOutOfLimit";
  public static string StrOnlyNegativeNumbers = "#StrOnlyNegativeNumbers", StrSensorFirmware = "#StrSensorFirmware", StrSlopeOffsetCeros = "#StrSlopeOffsetCeros", StrSlopeOutOfLimit = "#StrSlopeOutOfLimit", StrVacio = "#StrVacio", SundayCaption = "#SundayCaption";
  public static string TextoInfoFiltroGrid = "#TextoInfoFiltroGrid", TheLoggerIsBeingModifiedYouCantDeleteIt = "#TheLoggerIsBeingModifiedYouCantDeleteIt", TheLoggerIsBeingModifiedYouCantExportIt = "#TheLoggerIsBeingModifiedYouCantExportIt", TheLoggerIsBusyYouCantDeleteIt = "#TheLoggerIsBusyYouCantDeleteIt", ThursdayCaption = "#ThursdayCaption", TimeAutoCaption = "#TimeAutoCaption";
  public static string TimeCaption = "#TimeCaption", TimeEnabledCaption = "#TimeEnabledCaption", TimeHeader = "#TimeHeader", TimeSetToolTip = "#TimeSetToolTip", TitleWarning = "#TitleWarning", ToLogFilesButton_Text = "#ToLogFilesButton_Text";
  public static string ToolTipText1 = "#ToolTipText1", ToolTipText2 = "#ToolTipText2", ToolTipText3 = "#ToolTipText3", TuesdayCaption = "#TuesdayCaption", TurnOffLowBatteryLabel = "#TurnOffLowBatteryLabel", TypeHeader = "#TypeHeader";
  public static string UnitHeader = "#UnitHeader", UnitLabelCaption = "#UnitLabelCaption", UnknownHeightText = "#UnknownHeightText", UnknownText = "#UnknownText", UserPasswordLabel = "#UserPasswordLabel", UtcCaption = "#UtcCaption";
  public static string ValueColumnHeader = "#ValueColumnHeader", ValueHeader = "#ValueHeader", VirtualSeriesText = "#VirtualSeriesText", VisibleHeader = "#VisibleHeader", WednesdayCaption = "#WednesdayCaption", dtpFormatEnd = "#dtpFormatEnd";
  public static string dtpFormatStart = "#dtpFormatStart", dtpFormatTitle = "#dtpFormatTitle", filteralldownloadedFile = "#filteralldownloadedFile", filterbasicdownloadedFile = "#filterbasicdownloadedFile", fyd = "#fyd", fye = "#fye";
  /// <summary>
  /// The short names from fyd onward are handled exactly like the long ones. fyd starts as "#fyd"
  /// and becomes "#EN.fyd" after LoadLookupTable.
  /// </summary>
  public static string fyf = "#fyf", fyg = "#fyg", fyh = "#fyh", fyi = "#fyi", fyj = "#fyj", fyl = "#fyl";
  public static string fym = "#fym", fyp = "#fyp", fyq = "#fyq", fyr = "#fyr", fys = "#fys", fyt = "#fyt";
  public static string fyu = "#fyu", fyv = "#fyv", fyw = "#fyw", fyx = "#fyx", fyy = "#fyy", fyz = "#fyz";
  public static string fza = "#fza", fzb = "#fzb", fzc = "#fzc", fzd = "#fzd", fzf = "#fzf", fzg = "#fzg";
  public static string fzh = "#fzh", fzk = "#fzk", fzm = "#fzm", fzq = "#fzq", fzs = "#fzs", fzt = "#fzt";
  public static string fzu = "#fzu", fzw = "#fzw", fzx = "#fzx", fzy = "#fzy", fzz = "#fzz", gaa = "#gaa";
  public static string gac = "#gac", gad = "#gad", gae = "#gae", gaf = "#gaf", gah = "#gah", gai = "#gai";
  public static string gaq = "#gaq", gar = "#gar", gas = "#gas", gat = "#gat", gau = "#gau", gav = "#gav";
  public static string gaw = "#gaw", gay = "#gay", gaz = "#gaz", gbe = "#gbe", gbh = "#gbh", gbi = "#gbi";
  public static string gbj = "#gbj", gbk = "#gbk", gbl = "#gbl", gbq = "#gbq", gbr = "#gbr", gbs = "#gbs";
  public static string gbv = "#gbv", gbw = "#gbw", gby = "#gby", gbz = "#gbz", gca = "#gca", gcb = "#gcb";
  public static string gcc = "#gcc", gcd = "#gcd", gce = "#gce", gcg = "#gcg", gch = "#gch", gci = "#gci";
  public static string gcj = "#gcj", gck = "#gck", gco = "#gco", gcp = "#gcp", gcq = "#gcq", gcr = "#gcr";
  public static string gcs = "#gcs", gct = "#gct", gcu = "#gcu", gcv = "#gcv", gcw = "#gcw", gcx = "#gcx";
  /// <summary>
  /// Reflection does not promise any order of fields. Each new value depends only on the field's
  /// own name and the code, so the order in which CargarIdioma visits the fields does not change
  /// the result.
  /// </summary>
  public static string gda = "#gda", gdd = "#gdd", gdn = "#gdn", gdq = "#gdq", gds = "#gds", gdw = "#gdw";
  public static string gdx = "#gdx", gdy = "#gdy", gec = "#gec", gee = "#gee", gef = "#gef", gej = "#gej";
  public static string ghz = "#ghz", gia = "#gia", gie = "#gie", giq = "#giq", gir = "#gir", gis = "#gis";
  public static string git = "#git", gjb = "#gjb", gjc = "#gjc", gje = "#gje", gjq = "#gjq", gka = "#gka";
  public static string gkb = "#gkb", gkc = "#gkc", gks = "#gks", gle = "#gle", glg = "#glg", glh = "#glh";
  public static string gli = "#gli", glj = "#glj", glk = "#glk", gll = "#gll", glm = "#glm", gln = "#gln";
  public static string glo = "#glo", glp = "#glp", glq = "#glq", glr = "#glr", gls = "#gls", glt = "#glt";
  public static string glu = "#glu", glv = "#glv", glw = "#glw", glx = "#glx", gly = "#gly", glz = "#glz";
  public static string gma = "#gma", gmb = "#gmb", gmd = "#gmd", gme = "#gme", gmf = "#gmf", gmg = "#gmg";
  public static string gmk = "#gmk", gml = "#gml", gmn = "#gmn", gmo = "#gmo", gmp = "#gmp", gmr = "#gmr";
  public static string gms = "#gms", gmt = "#gmt", gmu = "#gmu", gmw = "#gmw", gmy = "#gmy", gmz = "#gmz";
  public static string gna = "#gna", gnb = "#gnb", gnm = "#gnm", gnn = "#gnn", gnp = "#gnp", gnq = "#gnq";
  public static string gnr = "#gnr", gns = "#gns", gnu = "#gnu", gnv = "#gnv", gnw = "#gnw", gnx = "#gnx";
  public static string gny = "#gny", gnz = "#gnz", gob = "#gob", goc = "#goc", god = "#god", goe = "#goe";
  public static string gog = "#gog", goh = "#goh", goi = "#goi", goj = "#goj", gon = "#gon", goo = "#goo";
  public static string gop = "#gop", gov = "#gov", gpk = "#gpk", gpl = "#gpl", gpm = "#gpm", gpn = "#gpn";
  public static string gpo = "#gpo", gpp = "#gpp", gpq = "#gpq", gpr = "#gpr", gps = "#gps", gpt = "#gpt";
  public static string gpu = "#gpu", gpv = "#gpv", gpw = "#gpw", gpx = "#gpx", gpy = "#gpy", gpz = "#gpz";
  public static string gqa = "#gqa", gqb = "#gqb", gqc = "#gqc", gqd = "#gqd", gqe = "#gqe", gqf = "#gqf";
  public static string gqg = "#gqg", gqh = "#gqh", gqi = "#gqi", gqj = "#gqj", gqk = "#gqk", gql = "#gql";
  /// <summary>
  /// These fields are public and writable. A value assigned to one directly, for example gqm, lasts
  /// only until the next loader call, which replaces it with "#", the code, "." and "gqm".
  /// </summary>
  public static string gqm = "#gqm", gqn = "#gqn", gqo = "#gqo", gqp = "#gqp", gqq = "#gqq", gqr = "#gqr";
  public static string gqs = "#gqs", gqt = "#gqt", gqu = "#gqu", gqv = "#gqv", gqw = "#gqw", gqx = "#gqx";
  public static string gqy = "#gqy", gqz = "#gqz", gra = "#gra", grb = "#grb", grc = "#grc", grd = "#grd";
  public static string gre = "#gre", grf = "#grf", grg = "#grg", grh = "#grh", gri = "#gri", grj = "#grj";
  public static string grk = "#grk", grl = "#grl", grm = "#grm", grn = "#grn", gro = "#gro", grp = "#grp";
  public static string grq = "#grq", grr = "#grr", grs = "#grs", grt = "#grt", gru = "#gru", grv = "#grv";
  public static string grw = "#grw", grx = "#grx", gry = "#gry", grz = "#grz", gsa = "#gsa", gsb = "#gsb";
  public static string gsc = "#gsc", gsd = "#gsd", gse = "#gse", gsf = "#gsf", gsg = "#gsg", gsh = "#gsh";
  public static string gsi = "#gsi", gsj = "#gsj", gsn = "#gsn", gso = "#gso", gsp = "#gsp", gsz = "#gsz";
  public static string gta = "#gta", gtb = "#gtb", gtc = "#gtc", gtd = "#gtd", gte = "#gte", gtf = "#gtf";
  public static string gtg = "#gtg", gth = "#gth", gti = "#gti", gtj = "#gtj", gtk = "#gtk", gtl = "#gtl";
  public static string gtm = "#gtm", gtn = "#gtn", gto = "#gto", gtv = "#gtv", gtz = "#gtz", gua = "#gua";
  public static string guh = "#guh", guk = "#guk", gun = "#gun", gup = "#gup", gur = "#gur", gus = "#gus";
  public static string gut = "#gut", guu = "#guu", guv = "#guv", guw = "#guw", guy = "#guy", guz = "#guz";
  public static string gva = "#gva", gvb = "#gvb", gvc = "#gvc", gvd = "#gvd", gve = "#gve", gvj = "#gvj";
  public static string gvk = "#gvk", gvl = "#gvl", gvm = "#gvm", gvn = "#gvn", gwk = "#gwk", gwl = "#gwl";
  public static string gwm = "#gwm", gwn = "#gwn", gwo = "#gwo", gwp = "#gwp", gwq = "#gwq", gwr = "#gwr";
  public static string gws = "#gws", gwt = "#gwt", gwu = "#gwu", gwv = "#gwv", gww = "#gww", gwx = "#gwx";
  public static string gwy = "#gwy", gwz = "#gwz", gxa = "#gxa", gxb = "#gxb", gxc = "#gxc", gxd = "#gxd";
  public static string gxe = "#gxe", gxf = "#gxf", gxg = "#gxg", gxh = "#gxh", gxi = "#gxi", gxj = "#gxj";
  /// <summary>
  /// A new public static string field declared anywhere in this class takes part in every loader
  /// call as soon as it exists, with no list or registration to update.
  /// </summary>
  public static string gxk = "#gxk", gxl = "#gxl", gxm = "#gxm", gxn = "#gxn", gxo = "#gxo", gxp = "#gxp";
  public static string gxq = "#gxq", gxr = "#gxr", gxs = "#gxs", gxt = "#gxt", gxu = "#gxu", gxv = "#gxv";
  public static string gxw = "#gxw", gxx = "#gxx", gxy = "#gxy", gxz = "#gxz", gya = "#gya", gyb = "#gyb";
  public static string gyc = "#gyc", gyd = "#gyd", gye = "#gye", gyf = "#gyf", gyi = "#gyi", gyj = "#gyj";
  public static string gyk = "#gyk", gyl = "#gyl", gym = "#gym", gyn = "#gyn", gyo = "#gyo", gyp = "#gyp";
  public static string gyq = "#gyq", gyr = "#gyr", gys = "#gys", gyt = "#gyt", gyu = "#gyu", gyv = "#gyv";
  public static string gyw = "#gyw", gyx = "#gyx", gyy = "#gyy", gyz = "#gyz", gza = "#gza", gzb = "#gzb";
  public static string gzc = "#gzc", gzd = "#gzd", gze = "#gze", gzf = "#gzf", gzg = "#gzg", gzh = "#gzh";
  public static string gzi = "#gzi", gzj = "#gzj", gzk = "#gzk", gzl = "#gzl", gzm = "#gzm", gzn = "#gzn";
  public static string gzo = "#gzo", gzp = "#gzp", gzq = "#gzq", gzr = "#gzr", gzs = "#gzs", gzt = "#gzt";
  public static string gzu = "#gzu", gzv = "#gzv", gzw = "#gzw", gzx = "#gzx", gzy = "#gzy", gzz = "#gzz";
  public static string haa = "#haa", hai = "#hai", hal = "#hal", ham = "#ham", han = "#han", hao = "#hao";
  public static string hap = "#hap", haq = "#haq", har = "#har", has = "#has", hat = "#hat", hau = "#hau";
  public static string haw = "#haw", hax = "#hax", hay = "#hay", haz = "#haz", hba = "#hba", hbb = "#hbb";
  /// <summary>
  /// AboutForm.ResetLicenseLabels reads hbg and hbh each time it runs: hbh begins the holder line,
  /// and hbg begins the expiry line of a time-limited licence. After a language load, calling
  /// ResetLicenseLabels puts the new texts on an about box that is already open.
  /// </summary>
  public static string hbc = "#hbc", hbd = "#hbd", hbe = "#hbe", hbf = "#hbf", hbg = "#hbg", hbh = "#hbh";
  /// <summary>
  /// hbm fills the holder line when GlobalsGeneral.Licencia is null or not OK, and hbl fills the
  /// expiry line of a perpetual licence. ResetLicenseLabels reads both again on each call rather
  /// than keeping them.
  /// </summary>
  public static string hbl = "#hbl", hbm = "#hbm", hbn = "#hbn", hbo = "#hbo", hbz = "#hbz", hca = "#hca";
  public static string hcb = "#hcb", hcc = "#hcc", hdx = "#hdx", hdy = "#hdy", hdz = "#hdz", hea = "#hea";
  public static string heb = "#heb", hec = "#hec", hed = "#hed", hef = "#hef", heg = "#heg", heh = "#heh";
  public static string hes = "#hes", hfw = "#hfw", hfx = "#hfx", hgc = "#hgc", labelReallyDeleteLoggerFromComputer = "#labelReallyDeleteLoggerFromComputer", modelFormName = "#modelFormName";
  public static string modelFormNotice = "#modelFormNotice", modelFormTitle = "#modelFormTitle", optbtnCancel = "#optbtnCancel", optbtnOk = "#optbtnOk", rdoDetail = "#rdoDetail", rdoIsCommitTime = "#rdoIsCommitTime";
  /// <summary>
  /// strCerrar is read once, when AboutForm builds its close button. A loader must run before the
  /// form is constructed for the button to show that language's text, and a later load leaves the
  /// caption unchanged.
  /// </summary>
  public static string rdoLocation = "#rdoLocation", rdoMeasurement = "#rdoMeasurement", rdoSummary = "#rdoSummary", strCableConexionDirecta = "#strCableConexionDirecta", strCancelar = "#strCancelar", strCerrar = "#strCerrar";
  public static string strCobertura = "#strCobertura", strConfiguracionLogger = "#strConfiguracionLogger", strDatosLogger = "#strDatosLogger", strDescargasAutomaticasUsandoPuerto = "#strDescargasAutomaticasUsandoPuerto", strDireccionIP = "#strDireccionIP", strDownloadHistoryManual = "#strDownloadHistoryManual";
  public static string strDownloadHistoryNoReset = "#strDownloadHistoryNoReset", strDownloadHistoryRemote = "#strDownloadHistoryRemote", strDownloadHistoryReset = "#strDownloadHistoryReset", strDownloadHistoryTitle = "#strDownloadHistoryTitle", strDownloadHistoryType = "#strDownloadHistoryType", strEquipo = "#strEquipo";
  public static string strEquipoEnApagadoModem = "#strEquipoEnApagadoModem", strErrorIPEquiposAlFuturoInvalida = "#strErrorIPEquiposAlFuturoInvalida", strErrorIPInvalida = "#strErrorIPInvalida", strErrorPuertoInvalido = "#strErrorPuertoInvalido", strErrores = "#strErrores", strEthernet = "#strEthernet";
  public static string strFechaHoraActual = "#strFechaHoraActual", strGlobalsAccept = "#strGlobalsAccept", strGlobalsCancel = "#strGlobalsCancel", strGlobalsDownloadDate = "#strGlobalsDownloadDate", strGlobalsFirstRegisterDate = "#strGlobalsFirstRegisterDate", strGlobalsLastRegisterDate = "#strGlobalsLastRegisterDate";
  public static string strInformacionLogger = "#strInformacionLogger", strIniciar = "#strIniciar", strModem = "#strModem", strModemTelefonico = "#strModemTelefonico", strModoComunicacion = "#strModoComunicacion", strMostrarInformacion = "#strMostrarInformacion";
  public static string strNoSePuedeCerrarOperacionEnCurso = "#strNoSePuedeCerrarOperacionEnCurso", strOcultarInformacion = "#strOcultarInformacion", strOperacionCancelando = "#strOperacionCancelando", strOperacionConfiguracion = "#strOperacionConfiguracion", strProcesoConfiguracion = "#strProcesoConfiguracion", strPuertoIP = "#strPuertoIP";
  public static string strPuertoModemNoDisponible = "#strPuertoModemNoDisponible", strPuertoSerie = "#strPuertoSerie", strSMSCommand = "#strSMSCommand", strSMSEmpty = "#strSMSEmpty", strSMSFormTitle = "#strSMSFormTitle", strSMSIncorrectNumber = "#strSMSIncorrectNumber";
  public static string strSMSReceiver = "#strSMSReceiver", strSMSSendedCorrectly = "#strSMSSendedCorrectly", strSMSSender = "#strSMSSender", strSatelite = "#strSatelite", strStationUICUSTOMERIP = "#strStationUICUSTOMERIP", strStationUIPOP3PhoneNumber = "#strStationUIPOP3PhoneNumber";
  public static string strTelefono = "#strTelefono", strTiempo = "#strTiempo", strUsarSIL = "#strUsarSIL", strUsoHorario = "#strUsoHorario", strUsoHorarioLocal = "#strUsoHorarioLocal", strUsoHorarioPersonalizado = "#strUsoHorarioPersonalizado";
  /// <summary>
  /// The last field follows the same pattern: it starts as "#strUsoHorarioUTC" and becomes
  /// "#CN.strUsoHorarioUTC" after Initialize.
  /// </summary>
  public static string strUsoHorarioUTC = "#strUsoHorarioUTC";
}
