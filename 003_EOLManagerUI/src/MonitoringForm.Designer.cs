using System;
using System.Windows.Forms;
using EOLManagerLibrary;

// Designer part of MonitoringForm: the controls the other parts use, grouped on four tab pages under a status
// panel, with the log box below (its height is FormCAltura; the form is FormCAnchura wide).
public sealed partial class MonitoringForm
{
    const int FormCAnchura = 1000;
    const int FormCAltura = 150;
    const int FormCAltMaxMostr = 760;
    const int FormCAltMaxOculto = FormCAltMaxMostr - FormCAltura;

    System.ComponentModel.IContainer m_machineState;
    ErrorProvider errorProvider;
    LoggersDataSet.InformacionLogger loggerInfo;
    LoggersDataSet.LoggersRow logger;
    LoggersDataSet.LoggerConfigurationsRow loggerConfigRecord;
    MonitorizacionParams monitoringParams;
    GestorMonitorizacion monitorManager;
    DatosPrologoZenith prologueData;
    PaginaCeroZenith pageZero;
    UtilesGPS.CoordenadasGPS gpsCoordinates;
    TimeSpan utcOffset;
    DateTime startTime;
    string bnv;
    int bnr, bnu, bnt, bns;
    int blockCount, errorCount, retryCount;
    bool isDeveloperMode, isPaused, userCancelled;

    Label bpy, brr, brq, bpx, bpt, bpp, crb, bti, btg, btm, btq, bts, btv, crc, bym, byn, bxp, bxq, bxr, bxs, bxb,
        bxc, bwt, bwu, bwg, bwh, bvy, bvz, bpc, bub, bul, bur, cjp, buo, buw, but, bva, bui, buf, csc, bvb, bvd, bvh,
        bvj, bvl, bvf, bsx, cre, crf, crd, cte, cea, crl, crm, ceg, crk, crj, cec, crh, cri, crg, cen, ces, cep, cey,
        ceu, cro, crn, cfl, cfk, crq, crr, crp, cfa, cfb, cfc, cfd, modbusHintLabel, sonicHintLabel, crw, cab, cra,
        cru, bzz, cae, caq, cas, cao, cap, cat, car, frequencyLabel0, frequencyInfoLabel0, frequencyLabel1,
        frequencyInfoLabel1, frequencyLabel2, frequencyInfoLabel2, frequencyLabel3, can, frequencyLabel4,
        frequencyInfoLabel4, frequencyLabel5, frequencyInfoLabel5, frequencyLabel6, frequencyInfoLabel6,
        frequencyLabel7, frequencyInfoLabel7, frequencyLabel8, frequencyInfoLabel8, frequencyLabel9,
        frequencyInfoLabel9, cdc, cdp, cds, cdk, cdr, cdn, cdm, cdj, analogLabel0, analogInfoLabel0, analogLabel1,
        analogInfoLabel1, cfq, cgx, chh, cgs, chg, cgv, cgu, cgr, analogLabel3, analogInfoLabel3, analogLabel4,
        analogInfoLabel4, analogLabel5, analogInfoLabel5, analogLabel6, analogInfoLabel6, analogLabel7,
        analogInfoLabel7, analogLabel8, analogInfoLabel8, analogLabel9, analogInfoLabel9, analogLabel10,
        analogInfoLabel10, analogLabel11, analogInfoLabel11, analogLabel12, analogInfoLabel12, analogLabel13,
        analogInfoLabel13, analogLabel14, analogInfoLabel14, analogLabel15, analogInfoLabel15, cqw, cjt, cmb, clz,
        cly, cjy, cmr, ckc, ckg, frequencyLabel02, frequencyLabel12, frequencyLabel22, frequencyLabel32,
        frequencyLabel42, frequencyLabel52, frequencyLabel62, frequencyLabel72, frequencyLabel82, frequencyLabel92,
        cmu, cnm, cna, cmz, cmy, cmx, cmw, analogLabel02, analogLabel16, cno, cpy, cqi, cpr, cqh, cpw, cpv, csf, cse,
        csg, analogLabel32, analogLabel42, analogLabel52, analogLabel62, analogLabel72, analogLabel82, analogLabel92,
        analogLabel102, analogLabel112, analogLabel122, analogLabel132, analogLabel142, analogLabel152, byq,
        elapsedTimeLabel, byv, elapsedSecondsLabel, byx, blockCountLabel, bza, errorCountLabel, bzi, retryCountLabel,
        connectionLabel, bzr, coverageLabel, bzt, bzk, byt, bzw, bzn, statusLabel;
    ProgressBar cppb_V1_Inst, cppb_V1_Med, cppb_V2_Inst, cppb_V2_Med, cppb_V3_Inst, cppb_V3_Med, cppb_V4_Inst,
        cppb_V4_Med, cppb_V5_Inst, cppb_V5_Med, cppb_V6_Inst, cppb_V6_Med, cppb_V7_Inst, cppb_V7_Med, cppb_V8_Inst,
        cppb_V8_Med, cppb_V9_Inst, cppb_V9_Med, cppb_V10_Inst, cppb_V10_Med, connectionProgressBar, progressBar;
    TextBox tb_V1_Inst, tb_V1_Med, tb_V1_Max, tb_V1_Min, tb_V2_Inst, tb_V2_Med, tb_V2_Max, tb_V2_Min, tb_V3_Inst,
        tb_V3_Med, tb_V3_Max, tb_V3_Min, tb_V4_Inst, tb_V4_Med, tb_V4_Max, tb_V4_Min, tb_V5_Inst, tb_V5_Med,
        tb_V5_Max, tb_V5_Min, tb_V6_Inst, tb_V6_Med, tb_V6_Max, tb_V6_Min, tb_V7_Inst, tb_V7_Med, tb_V7_Max,
        tb_V7_Min, tb_V8_Inst, tb_V8_Med, tb_V8_Max, tb_V8_Min, tb_V9_Inst, tb_V9_Med, tb_V9_Max, tb_V9_Min,
        tb_V10_Inst, tb_V10_Med, tb_V10_Max, tb_V10_Min, tb_V1_IAng, tb_V1_MAng, tb_V1_SAng, tb_V2_IAng, tb_V2_MAng,
        tb_V2_SAng, tb_A1, tb_A1_Med, tb_A1_Max, tb_A1_Min, analogUnits3, tb_A2, tb_A2_Med, tb_A2_Max, tb_A2_Min,
        analogUnits4, tb_A3, tb_A3_Med, tb_A3_Max, tb_A3_Min, analogUnits5, tb_A4, tb_A4_Med, tb_A4_Max, tb_A4_Min,
        analogUnits6, tb_A5, tb_A5_Med, tb_A5_Max, tb_A5_Min, analogUnits7, tb_A6, tb_A6_Med, analogUnits8, tb_A7,
        tb_A7_Med, analogUnits9, tb_A8, tb_A8_Med, analogUnits10, tb_A9, tb_A9_Med, analogUnits11, tb_A10,
        tb_A10_Med, analogUnits12, tb_A11, tb_A11_Med, analogUnits13, tb_A12, tb_A12_Med, analogUnits14, tb_A13,
        tb_A13_Med, analogUnits15, tb_HoraLectura, tb_BateriaInstantanea, tb_BateriaMedia, tb_BateriaMaxima,
        tb_BateriaMinimaHoy, tb_BateriaMinimaAyer, siteNameBox, siteNumberBox, serialNumberBox, firmwareVersionBox,
        hardwareVersionBox, latitudeBox, longitudeBox, altitudeBox, recordingTimeBox, modeBox,
        statusFrequencyHeight1Box, statusFrequencyHeight2Box, statusFrequencyHeight3Box, statusFrequencyHeight4Box,
        statusFrequencyHeight5Box, statusFrequencyHeight6Box, statusFrequencyHeight7Box, statusFrequencyHeight8Box,
        statusFrequencyHeight9Box, statusFrequencyHeight10Box, statusAnalogHeight1Box, vane1StdDevBox,
        statusAnalogHeight2Box, vane2StdDevBox, modemTypeBox, pinBox, modemOnTimeBox, modemOffTimeBox, apnNameBox,
        apnUserBox, apnPasswordBox, portBox, userPasswordBox, monitoringPasswordBox, languageBox, intervalTextBox,
        hourTextBox, smtpFromBox, firstRecipientTextBox, recipientTwoBox, smtpHostBox, smtpPortBox, smtpUserBox,
        smtpPasswordBox, integrationTimeBox, frequencySensorType1Box, frequencySensorModel1Box,
        configFrequencyHeight1Box, frequencySensorType2Box, frequencySensorModel2Box, configFrequencyHeight2Box,
        frequencySensorType3Box, frequencySensorModel3Box, configFrequencyHeight3Box, frequencySensorType4Box,
        frequencySensorModel4Box, configFrequencyHeight4Box, frequencySensorType5Box, frequencySensorModel5Box,
        configFrequencyHeight5Box, frequencySensorType6Box, frequencySensorModel6Box, configFrequencyHeight6Box,
        frequencySensorType7Box, frequencySensorModel7Box, configFrequencyHeight7Box, frequencySensorType8Box,
        frequencySensorModel8Box, configFrequencyHeight8Box, frequencySensorType9Box, frequencySensorModel9Box,
        configFrequencyHeight9Box, frequencySensorType10Box, frequencySensorModel10Box, configFrequencyHeight10Box,
        analogSensorType1Box, analogSensorModel1Box, configAnalogHeight1Box, analogSensorType2Box,
        analogSensorModel2Box, configAnalogHeight2Box, analogSensorType4Box, analogSensorModel4Box,
        analogSensorType5Box, analogSensorModel5Box, analogSensorType6Box, analogSensorModel6Box,
        analogSensorType7Box, analogSensorModel7Box, analogSensorType8Box, analogSensorModel8Box,
        analogSensorType9Box, analogSensorModel9Box, analogSensorType10Box, analogSensorModel10Box,
        analogSensorType11Box, analogSensorModel11Box, analogSensorType12Box, analogSensorModel12Box,
        analogSensorType13Box, analogSensorModel13Box, analogSensorType14Box, analogSensorModel14Box,
        analogSensorType15Box, analogSensorModel15Box, analogSensorType16Box, analogSensorModel16Box,
        modbusModemNameBox, ultrasonicModemNameBox, slope0Box, offset0Box, slope1Box, offset1Box, slope2Box,
        offset2Box, slope3Box, offset3Box, slope4Box, offset4Box, slope5Box, css, slope6Box, offset6Box, csv,
        offset7Box, slope8Box, offset8Box, slope9Box, offset9Box, analogOffset0Box, analogOffset1Box, logTextBox;
    System.Windows.Forms.Integration.ElementHost chostV1, chostV2;
    Button bta, stopButton, licenseButton, bzf, bzh, closeButton;
    CheckBox adConverterErrorLed, lowBatteryLed, eepromErrorLed, powerOnResetLed, otherResetLed,
        flashCardFormatErrorLed, flashCardStatusErrorLed, statusLed, noFlashCardLed, pendingEepromDataLed,
        gprsModeCheck, powerSavingCheck, turnOffLowBatteryCheck, userPasswordCheck, monitoringPasswordCheck,
        autoEmailCheck, compatibleCheck, hwModbusCheck, hwSonicCheck, hwGpsCheck, frequencyMax1Check,
        frequencyMin1Check, frequencyStdDev1Check, frequencyMax2Check, frequencyMin2Check, frequencyStdDev2Check,
        frequencyMax3Check, frequencyMin3Check, frequencyStdDev3Check, frequencyMax4Check, frequencyMin4Check,
        frequencyStdDev4Check, frequencyMax5Check, frequencyMin5Check, frequencyStdDev5Check, frequencyMax6Check,
        frequencyMin6Check, frequencyStdDev6Check, frequencyMax7Check, frequencyMin7Check, frequencyStdDev7Check,
        frequencyMax8Check, frequencyMin8Check, frequencyStdDev8Check, frequencyMax9Check, frequencyMin9Check,
        frequencyStdDev9Check, frequencyMax10Check, frequencyMin10Check, frequencyStdDev10Check, analogMax1Check,
        analogMin1Check, analogStdDev1Check, analogMax2Check, analogMin2Check, analogStdDev2Check, analogMax4Check,
        analogMin4Check, analogStdDev4Check, analogMax5Check, analogMin5Check, analogStdDev5Check, analogMax6Check,
        analogMin6Check, analogStdDev6Check, analogMax7Check, analogMin7Check, analogStdDev7Check, analogMax8Check,
        analogMin8Check, analogStdDev8Check, analogMax9Check, analogMin9Check, analogStdDev9Check, analogMax10Check,
        analogMin10Check, analogStdDev10Check, analogMax11Check, analogMin11Check, analogStdDev11Check,
        analogMax12Check, analogMin12Check, analogStdDev12Check, analogMax13Check, analogMin13Check,
        analogStdDev13Check, analogMax14Check, analogMin14Check, analogStdDev14Check, analogMax15Check,
        analogMin15Check, analogStdDev15Check, analogMax16Check, analogMin16Check, analogStdDev16Check,
        modbusModeCheck, calibrationCheckBox, freqInstant0Check, freqAvg0Check, freqMax0Check, freqMin0Check,
        freqStdDev0Check, freqTi30Check0, freqInstant1Check, freqAvg1Check, freqMax1Check, freqMin1Check,
        freqStdDev1Check, freqTi30Check1, freqInstant2Check, freqAvg2Check, freqMax2Check, freqMin2Check,
        freqStdDev2Check, freqTi30Check2, freqInstant3Check, freqAvg3Check, freqMax3Check, freqMin3Check,
        freqStdDev3Check, freqTi30Check3, freqInstant4Check, freqAvg4Check, freqMax4Check, freqMin4Check,
        freqStdDev4Check, freqTi30Check4, freqInstant5Check, freqAvg5Check, freqMax5Check, freqMin5Check,
        freqStdDev5Check, freqTi30Check5, freqInstant6Check, freqAvg6Check, freqMax6Check, freqMin6Check,
        freqStdDev6Check, freqTi30Check6, freqInstant7Check, freqAvg7Check, freqMax7Check, freqMin7Check,
        freqStdDev7Check, freqTi30Check7, freqInstant8Check, freqAvg8Check, freqMax8Check, freqMin8Check,
        freqStdDev8Check, freqTi30Check8, freqInstant9Check, freqAvg9Check, freqMax9Check, freqMin9Check,
        freqStdDev9Check, freqTi30Check9, analogInstant0Check, analogAvg0Check, modbusAnalogMax0Check,
        modbusAnalogMin0Check, modbusAnalogStdDev0Check, analogInstant1Check, analogAvg1Check, modbusAnalogMax1Check,
        modbusAnalogMin1Check, modbusAnalogStdDev1Check, cpu, analogAvg3Check, modbusAnalogMax3Check,
        modbusAnalogMin3Check, modbusAnalogStdDev3Check, analogInstant4Check, cos, modbusAnalogMax4Check,
        modbusAnalogMin4Check, modbusAnalogStdDev4Check, analogInstant5Check, analogAvg5Check, modbusAnalogMax5Check,
        modbusAnalogMin5Check, modbusAnalogStdDev5Check, analogInstant6Check, analogAvg6Check, modbusAnalogMax6Check,
        modbusAnalogMin6Check, modbusAnalogStdDev6Check, analogInstant7Check, analogAvg7Check, modbusAnalogMax7Check,
        modbusAnalogMin7Check, modbusAnalogStdDev7Check, analogInstant8Check, analogAvg8Check, modbusAnalogMax8Check,
        modbusAnalogMin8Check, modbusAnalogStdDev8Check, analogInstant9Check, analogAvg9Check, modbusAnalogMax9Check,
        modbusAnalogMin9Check, modbusAnalogStdDev9Check, analogInstant10Check, analogAvg10Check,
        modbusAnalogMax10Check, modbusAnalogMin10Check, modbusAnalogStdDev10Check, analogInstant11Check, col,
        modbusAnalogMax11Check, modbusAnalogMin11Check, modbusAnalogStdDev11Check, analogInstant12Check,
        analogAvg12Check, modbusAnalogMax12Check, cnt, modbusAnalogStdDev12Check, analogInstant13Check,
        analogAvg13Check, modbusAnalogMax13Check, modbusAnalogMin13Check, modbusAnalogStdDev13Check,
        analogInstant14Check, analogAvg14Check, modbusAnalogMax14Check, modbusAnalogMin14Check,
        modbusAnalogStdDev14Check, analogInstant15Check, analogAvg15Check, modbusAnalogMax15Check,
        modbusAnalogMin15Check, modbusAnalogStdDev15Check;
    TabPage bpb, cdz, byo, cjs;
    FlowLayoutPanel statusPanel, measurePanel, generalPanel, configPanel, modbusPanel;
    TabControl tabControl;

    void InitializeComponent()
    {
        m_machineState = new System.ComponentModel.Container();
        errorProvider = new ErrorProvider(m_machineState);
        tabControl = new TabControl();
        statusPanel = new FlowLayoutPanel();
        measurePanel = new FlowLayoutPanel();
        generalPanel = new FlowLayoutPanel();
        configPanel = new FlowLayoutPanel();
        modbusPanel = new FlowLayoutPanel();
        bpy = new Label();
        brr = new Label();
        brq = new Label();
        bpx = new Label();
        bpt = new Label();
        bpp = new Label();
        crb = new Label();
        bti = new Label();
        btg = new Label();
        btm = new Label();
        btq = new Label();
        bts = new Label();
        btv = new Label();
        crc = new Label();
        bym = new Label();
        byn = new Label();
        bxp = new Label();
        bxq = new Label();
        bxr = new Label();
        bxs = new Label();
        bxb = new Label();
        bxc = new Label();
        bwt = new Label();
        bwu = new Label();
        bwg = new Label();
        bwh = new Label();
        bvy = new Label();
        bvz = new Label();
        bpc = new Label();
        bub = new Label();
        bul = new Label();
        bur = new Label();
        cjp = new Label();
        buo = new Label();
        buw = new Label();
        but = new Label();
        bva = new Label();
        bui = new Label();
        buf = new Label();
        csc = new Label();
        bvb = new Label();
        bvd = new Label();
        bvh = new Label();
        bvj = new Label();
        bvl = new Label();
        bvf = new Label();
        bsx = new Label();
        cre = new Label();
        crf = new Label();
        crd = new Label();
        cte = new Label();
        cea = new Label();
        crl = new Label();
        crm = new Label();
        ceg = new Label();
        crk = new Label();
        crj = new Label();
        cec = new Label();
        crh = new Label();
        cri = new Label();
        crg = new Label();
        cen = new Label();
        ces = new Label();
        cep = new Label();
        cey = new Label();
        ceu = new Label();
        cro = new Label();
        crn = new Label();
        cfl = new Label();
        cfk = new Label();
        crq = new Label();
        crr = new Label();
        crp = new Label();
        cfa = new Label();
        cfb = new Label();
        cfc = new Label();
        cfd = new Label();
        modbusHintLabel = new Label();
        sonicHintLabel = new Label();
        crw = new Label();
        cab = new Label();
        cra = new Label();
        cru = new Label();
        bzz = new Label();
        cae = new Label();
        caq = new Label();
        cas = new Label();
        cao = new Label();
        cap = new Label();
        cat = new Label();
        car = new Label();
        frequencyLabel0 = new Label();
        frequencyInfoLabel0 = new Label();
        frequencyLabel1 = new Label();
        frequencyInfoLabel1 = new Label();
        frequencyLabel2 = new Label();
        frequencyInfoLabel2 = new Label();
        frequencyLabel3 = new Label();
        can = new Label();
        frequencyLabel4 = new Label();
        frequencyInfoLabel4 = new Label();
        frequencyLabel5 = new Label();
        frequencyInfoLabel5 = new Label();
        frequencyLabel6 = new Label();
        frequencyInfoLabel6 = new Label();
        frequencyLabel7 = new Label();
        frequencyInfoLabel7 = new Label();
        frequencyLabel8 = new Label();
        frequencyInfoLabel8 = new Label();
        frequencyLabel9 = new Label();
        frequencyInfoLabel9 = new Label();
        cdc = new Label();
        cdp = new Label();
        cds = new Label();
        cdk = new Label();
        cdr = new Label();
        cdn = new Label();
        cdm = new Label();
        cdj = new Label();
        analogLabel0 = new Label();
        analogInfoLabel0 = new Label();
        analogLabel1 = new Label();
        analogInfoLabel1 = new Label();
        cfq = new Label();
        cgx = new Label();
        chh = new Label();
        cgs = new Label();
        chg = new Label();
        cgv = new Label();
        cgu = new Label();
        cgr = new Label();
        analogLabel3 = new Label();
        analogInfoLabel3 = new Label();
        analogLabel4 = new Label();
        analogInfoLabel4 = new Label();
        analogLabel5 = new Label();
        analogInfoLabel5 = new Label();
        analogLabel6 = new Label();
        analogInfoLabel6 = new Label();
        analogLabel7 = new Label();
        analogInfoLabel7 = new Label();
        analogLabel8 = new Label();
        analogInfoLabel8 = new Label();
        analogLabel9 = new Label();
        analogInfoLabel9 = new Label();
        analogLabel10 = new Label();
        analogInfoLabel10 = new Label();
        analogLabel11 = new Label();
        analogInfoLabel11 = new Label();
        analogLabel12 = new Label();
        analogInfoLabel12 = new Label();
        analogLabel13 = new Label();
        analogInfoLabel13 = new Label();
        analogLabel14 = new Label();
        analogInfoLabel14 = new Label();
        analogLabel15 = new Label();
        analogInfoLabel15 = new Label();
        cqw = new Label();
        cjt = new Label();
        cmb = new Label();
        clz = new Label();
        cly = new Label();
        cjy = new Label();
        cmr = new Label();
        ckc = new Label();
        ckg = new Label();
        frequencyLabel02 = new Label();
        frequencyLabel12 = new Label();
        frequencyLabel22 = new Label();
        frequencyLabel32 = new Label();
        frequencyLabel42 = new Label();
        frequencyLabel52 = new Label();
        frequencyLabel62 = new Label();
        frequencyLabel72 = new Label();
        frequencyLabel82 = new Label();
        frequencyLabel92 = new Label();
        cmu = new Label();
        cnm = new Label();
        cna = new Label();
        cmz = new Label();
        cmy = new Label();
        cmx = new Label();
        cmw = new Label();
        analogLabel02 = new Label();
        analogLabel16 = new Label();
        cno = new Label();
        cpy = new Label();
        cqi = new Label();
        cpr = new Label();
        cqh = new Label();
        cpw = new Label();
        cpv = new Label();
        csf = new Label();
        cse = new Label();
        csg = new Label();
        analogLabel32 = new Label();
        analogLabel42 = new Label();
        analogLabel52 = new Label();
        analogLabel62 = new Label();
        analogLabel72 = new Label();
        analogLabel82 = new Label();
        analogLabel92 = new Label();
        analogLabel102 = new Label();
        analogLabel112 = new Label();
        analogLabel122 = new Label();
        analogLabel132 = new Label();
        analogLabel142 = new Label();
        analogLabel152 = new Label();
        byq = new Label();
        elapsedTimeLabel = new Label();
        byv = new Label();
        elapsedSecondsLabel = new Label();
        byx = new Label();
        blockCountLabel = new Label();
        bza = new Label();
        errorCountLabel = new Label();
        bzi = new Label();
        retryCountLabel = new Label();
        connectionLabel = new Label();
        bzr = new Label();
        coverageLabel = new Label();
        bzt = new Label();
        bzk = new Label();
        byt = new Label();
        bzw = new Label();
        bzn = new Label();
        statusLabel = new Label();
        cppb_V1_Inst = new ProgressBar();
        cppb_V1_Med = new ProgressBar();
        cppb_V2_Inst = new ProgressBar();
        cppb_V2_Med = new ProgressBar();
        cppb_V3_Inst = new ProgressBar();
        cppb_V3_Med = new ProgressBar();
        cppb_V4_Inst = new ProgressBar();
        cppb_V4_Med = new ProgressBar();
        cppb_V5_Inst = new ProgressBar();
        cppb_V5_Med = new ProgressBar();
        cppb_V6_Inst = new ProgressBar();
        cppb_V6_Med = new ProgressBar();
        cppb_V7_Inst = new ProgressBar();
        cppb_V7_Med = new ProgressBar();
        cppb_V8_Inst = new ProgressBar();
        cppb_V8_Med = new ProgressBar();
        cppb_V9_Inst = new ProgressBar();
        cppb_V9_Med = new ProgressBar();
        cppb_V10_Inst = new ProgressBar();
        cppb_V10_Med = new ProgressBar();
        connectionProgressBar = new ProgressBar();
        progressBar = new ProgressBar();
        tb_V1_Inst = new TextBox();
        tb_V1_Med = new TextBox();
        tb_V1_Max = new TextBox();
        tb_V1_Min = new TextBox();
        tb_V2_Inst = new TextBox();
        tb_V2_Med = new TextBox();
        tb_V2_Max = new TextBox();
        tb_V2_Min = new TextBox();
        tb_V3_Inst = new TextBox();
        tb_V3_Med = new TextBox();
        tb_V3_Max = new TextBox();
        tb_V3_Min = new TextBox();
        tb_V4_Inst = new TextBox();
        tb_V4_Med = new TextBox();
        tb_V4_Max = new TextBox();
        tb_V4_Min = new TextBox();
        tb_V5_Inst = new TextBox();
        tb_V5_Med = new TextBox();
        tb_V5_Max = new TextBox();
        tb_V5_Min = new TextBox();
        tb_V6_Inst = new TextBox();
        tb_V6_Med = new TextBox();
        tb_V6_Max = new TextBox();
        tb_V6_Min = new TextBox();
        tb_V7_Inst = new TextBox();
        tb_V7_Med = new TextBox();
        tb_V7_Max = new TextBox();
        tb_V7_Min = new TextBox();
        tb_V8_Inst = new TextBox();
        tb_V8_Med = new TextBox();
        tb_V8_Max = new TextBox();
        tb_V8_Min = new TextBox();
        tb_V9_Inst = new TextBox();
        tb_V9_Med = new TextBox();
        tb_V9_Max = new TextBox();
        tb_V9_Min = new TextBox();
        tb_V10_Inst = new TextBox();
        tb_V10_Med = new TextBox();
        tb_V10_Max = new TextBox();
        tb_V10_Min = new TextBox();
        tb_V1_IAng = new TextBox();
        tb_V1_MAng = new TextBox();
        tb_V1_SAng = new TextBox();
        tb_V2_IAng = new TextBox();
        tb_V2_MAng = new TextBox();
        tb_V2_SAng = new TextBox();
        tb_A1 = new TextBox();
        tb_A1_Med = new TextBox();
        tb_A1_Max = new TextBox();
        tb_A1_Min = new TextBox();
        analogUnits3 = new TextBox();
        tb_A2 = new TextBox();
        tb_A2_Med = new TextBox();
        tb_A2_Max = new TextBox();
        tb_A2_Min = new TextBox();
        analogUnits4 = new TextBox();
        tb_A3 = new TextBox();
        tb_A3_Med = new TextBox();
        tb_A3_Max = new TextBox();
        tb_A3_Min = new TextBox();
        analogUnits5 = new TextBox();
        tb_A4 = new TextBox();
        tb_A4_Med = new TextBox();
        tb_A4_Max = new TextBox();
        tb_A4_Min = new TextBox();
        analogUnits6 = new TextBox();
        tb_A5 = new TextBox();
        tb_A5_Med = new TextBox();
        tb_A5_Max = new TextBox();
        tb_A5_Min = new TextBox();
        analogUnits7 = new TextBox();
        tb_A6 = new TextBox();
        tb_A6_Med = new TextBox();
        analogUnits8 = new TextBox();
        tb_A7 = new TextBox();
        tb_A7_Med = new TextBox();
        analogUnits9 = new TextBox();
        tb_A8 = new TextBox();
        tb_A8_Med = new TextBox();
        analogUnits10 = new TextBox();
        tb_A9 = new TextBox();
        tb_A9_Med = new TextBox();
        analogUnits11 = new TextBox();
        tb_A10 = new TextBox();
        tb_A10_Med = new TextBox();
        analogUnits12 = new TextBox();
        tb_A11 = new TextBox();
        tb_A11_Med = new TextBox();
        analogUnits13 = new TextBox();
        tb_A12 = new TextBox();
        tb_A12_Med = new TextBox();
        analogUnits14 = new TextBox();
        tb_A13 = new TextBox();
        tb_A13_Med = new TextBox();
        analogUnits15 = new TextBox();
        tb_HoraLectura = new TextBox();
        tb_BateriaInstantanea = new TextBox();
        tb_BateriaMedia = new TextBox();
        tb_BateriaMaxima = new TextBox();
        tb_BateriaMinimaHoy = new TextBox();
        tb_BateriaMinimaAyer = new TextBox();
        siteNameBox = new TextBox();
        siteNumberBox = new TextBox();
        serialNumberBox = new TextBox();
        firmwareVersionBox = new TextBox();
        hardwareVersionBox = new TextBox();
        latitudeBox = new TextBox();
        longitudeBox = new TextBox();
        altitudeBox = new TextBox();
        recordingTimeBox = new TextBox();
        modeBox = new TextBox();
        statusFrequencyHeight1Box = new TextBox();
        statusFrequencyHeight2Box = new TextBox();
        statusFrequencyHeight3Box = new TextBox();
        statusFrequencyHeight4Box = new TextBox();
        statusFrequencyHeight5Box = new TextBox();
        statusFrequencyHeight6Box = new TextBox();
        statusFrequencyHeight7Box = new TextBox();
        statusFrequencyHeight8Box = new TextBox();
        statusFrequencyHeight9Box = new TextBox();
        statusFrequencyHeight10Box = new TextBox();
        statusAnalogHeight1Box = new TextBox();
        vane1StdDevBox = new TextBox();
        statusAnalogHeight2Box = new TextBox();
        vane2StdDevBox = new TextBox();
        modemTypeBox = new TextBox();
        pinBox = new TextBox();
        modemOnTimeBox = new TextBox();
        modemOffTimeBox = new TextBox();
        apnNameBox = new TextBox();
        apnUserBox = new TextBox();
        apnPasswordBox = new TextBox();
        portBox = new TextBox();
        userPasswordBox = new TextBox();
        monitoringPasswordBox = new TextBox();
        languageBox = new TextBox();
        intervalTextBox = new TextBox();
        hourTextBox = new TextBox();
        smtpFromBox = new TextBox();
        firstRecipientTextBox = new TextBox();
        recipientTwoBox = new TextBox();
        smtpHostBox = new TextBox();
        smtpPortBox = new TextBox();
        smtpUserBox = new TextBox();
        smtpPasswordBox = new TextBox();
        integrationTimeBox = new TextBox();
        frequencySensorType1Box = new TextBox();
        frequencySensorModel1Box = new TextBox();
        configFrequencyHeight1Box = new TextBox();
        frequencySensorType2Box = new TextBox();
        frequencySensorModel2Box = new TextBox();
        configFrequencyHeight2Box = new TextBox();
        frequencySensorType3Box = new TextBox();
        frequencySensorModel3Box = new TextBox();
        configFrequencyHeight3Box = new TextBox();
        frequencySensorType4Box = new TextBox();
        frequencySensorModel4Box = new TextBox();
        configFrequencyHeight4Box = new TextBox();
        frequencySensorType5Box = new TextBox();
        frequencySensorModel5Box = new TextBox();
        configFrequencyHeight5Box = new TextBox();
        frequencySensorType6Box = new TextBox();
        frequencySensorModel6Box = new TextBox();
        configFrequencyHeight6Box = new TextBox();
        frequencySensorType7Box = new TextBox();
        frequencySensorModel7Box = new TextBox();
        configFrequencyHeight7Box = new TextBox();
        frequencySensorType8Box = new TextBox();
        frequencySensorModel8Box = new TextBox();
        configFrequencyHeight8Box = new TextBox();
        frequencySensorType9Box = new TextBox();
        frequencySensorModel9Box = new TextBox();
        configFrequencyHeight9Box = new TextBox();
        frequencySensorType10Box = new TextBox();
        frequencySensorModel10Box = new TextBox();
        configFrequencyHeight10Box = new TextBox();
        analogSensorType1Box = new TextBox();
        analogSensorModel1Box = new TextBox();
        configAnalogHeight1Box = new TextBox();
        analogSensorType2Box = new TextBox();
        analogSensorModel2Box = new TextBox();
        configAnalogHeight2Box = new TextBox();
        analogSensorType4Box = new TextBox();
        analogSensorModel4Box = new TextBox();
        analogSensorType5Box = new TextBox();
        analogSensorModel5Box = new TextBox();
        analogSensorType6Box = new TextBox();
        analogSensorModel6Box = new TextBox();
        analogSensorType7Box = new TextBox();
        analogSensorModel7Box = new TextBox();
        analogSensorType8Box = new TextBox();
        analogSensorModel8Box = new TextBox();
        analogSensorType9Box = new TextBox();
        analogSensorModel9Box = new TextBox();
        analogSensorType10Box = new TextBox();
        analogSensorModel10Box = new TextBox();
        analogSensorType11Box = new TextBox();
        analogSensorModel11Box = new TextBox();
        analogSensorType12Box = new TextBox();
        analogSensorModel12Box = new TextBox();
        analogSensorType13Box = new TextBox();
        analogSensorModel13Box = new TextBox();
        analogSensorType14Box = new TextBox();
        analogSensorModel14Box = new TextBox();
        analogSensorType15Box = new TextBox();
        analogSensorModel15Box = new TextBox();
        analogSensorType16Box = new TextBox();
        analogSensorModel16Box = new TextBox();
        modbusModemNameBox = new TextBox();
        ultrasonicModemNameBox = new TextBox();
        slope0Box = new TextBox();
        offset0Box = new TextBox();
        slope1Box = new TextBox();
        offset1Box = new TextBox();
        slope2Box = new TextBox();
        offset2Box = new TextBox();
        slope3Box = new TextBox();
        offset3Box = new TextBox();
        slope4Box = new TextBox();
        offset4Box = new TextBox();
        slope5Box = new TextBox();
        css = new TextBox();
        slope6Box = new TextBox();
        offset6Box = new TextBox();
        csv = new TextBox();
        offset7Box = new TextBox();
        slope8Box = new TextBox();
        offset8Box = new TextBox();
        slope9Box = new TextBox();
        offset9Box = new TextBox();
        analogOffset0Box = new TextBox();
        analogOffset1Box = new TextBox();
        logTextBox = new TextBox();
        chostV1 = new System.Windows.Forms.Integration.ElementHost();
        chostV2 = new System.Windows.Forms.Integration.ElementHost();
        bta = new Button();
        stopButton = new Button();
        licenseButton = new Button();
        bzf = new Button();
        bzh = new Button();
        closeButton = new Button();
        adConverterErrorLed = new CheckBox();
        lowBatteryLed = new CheckBox();
        eepromErrorLed = new CheckBox();
        powerOnResetLed = new CheckBox();
        otherResetLed = new CheckBox();
        flashCardFormatErrorLed = new CheckBox();
        flashCardStatusErrorLed = new CheckBox();
        statusLed = new CheckBox();
        noFlashCardLed = new CheckBox();
        pendingEepromDataLed = new CheckBox();
        gprsModeCheck = new CheckBox();
        powerSavingCheck = new CheckBox();
        turnOffLowBatteryCheck = new CheckBox();
        userPasswordCheck = new CheckBox();
        monitoringPasswordCheck = new CheckBox();
        autoEmailCheck = new CheckBox();
        compatibleCheck = new CheckBox();
        hwModbusCheck = new CheckBox();
        hwSonicCheck = new CheckBox();
        hwGpsCheck = new CheckBox();
        frequencyMax1Check = new CheckBox();
        frequencyMin1Check = new CheckBox();
        frequencyStdDev1Check = new CheckBox();
        frequencyMax2Check = new CheckBox();
        frequencyMin2Check = new CheckBox();
        frequencyStdDev2Check = new CheckBox();
        frequencyMax3Check = new CheckBox();
        frequencyMin3Check = new CheckBox();
        frequencyStdDev3Check = new CheckBox();
        frequencyMax4Check = new CheckBox();
        frequencyMin4Check = new CheckBox();
        frequencyStdDev4Check = new CheckBox();
        frequencyMax5Check = new CheckBox();
        frequencyMin5Check = new CheckBox();
        frequencyStdDev5Check = new CheckBox();
        frequencyMax6Check = new CheckBox();
        frequencyMin6Check = new CheckBox();
        frequencyStdDev6Check = new CheckBox();
        frequencyMax7Check = new CheckBox();
        frequencyMin7Check = new CheckBox();
        frequencyStdDev7Check = new CheckBox();
        frequencyMax8Check = new CheckBox();
        frequencyMin8Check = new CheckBox();
        frequencyStdDev8Check = new CheckBox();
        frequencyMax9Check = new CheckBox();
        frequencyMin9Check = new CheckBox();
        frequencyStdDev9Check = new CheckBox();
        frequencyMax10Check = new CheckBox();
        frequencyMin10Check = new CheckBox();
        frequencyStdDev10Check = new CheckBox();
        analogMax1Check = new CheckBox();
        analogMin1Check = new CheckBox();
        analogStdDev1Check = new CheckBox();
        analogMax2Check = new CheckBox();
        analogMin2Check = new CheckBox();
        analogStdDev2Check = new CheckBox();
        analogMax4Check = new CheckBox();
        analogMin4Check = new CheckBox();
        analogStdDev4Check = new CheckBox();
        analogMax5Check = new CheckBox();
        analogMin5Check = new CheckBox();
        analogStdDev5Check = new CheckBox();
        analogMax6Check = new CheckBox();
        analogMin6Check = new CheckBox();
        analogStdDev6Check = new CheckBox();
        analogMax7Check = new CheckBox();
        analogMin7Check = new CheckBox();
        analogStdDev7Check = new CheckBox();
        analogMax8Check = new CheckBox();
        analogMin8Check = new CheckBox();
        analogStdDev8Check = new CheckBox();
        analogMax9Check = new CheckBox();
        analogMin9Check = new CheckBox();
        analogStdDev9Check = new CheckBox();
        analogMax10Check = new CheckBox();
        analogMin10Check = new CheckBox();
        analogStdDev10Check = new CheckBox();
        analogMax11Check = new CheckBox();
        analogMin11Check = new CheckBox();
        analogStdDev11Check = new CheckBox();
        analogMax12Check = new CheckBox();
        analogMin12Check = new CheckBox();
        analogStdDev12Check = new CheckBox();
        analogMax13Check = new CheckBox();
        analogMin13Check = new CheckBox();
        analogStdDev13Check = new CheckBox();
        analogMax14Check = new CheckBox();
        analogMin14Check = new CheckBox();
        analogStdDev14Check = new CheckBox();
        analogMax15Check = new CheckBox();
        analogMin15Check = new CheckBox();
        analogStdDev15Check = new CheckBox();
        analogMax16Check = new CheckBox();
        analogMin16Check = new CheckBox();
        analogStdDev16Check = new CheckBox();
        modbusModeCheck = new CheckBox();
        calibrationCheckBox = new CheckBox();
        freqInstant0Check = new CheckBox();
        freqAvg0Check = new CheckBox();
        freqMax0Check = new CheckBox();
        freqMin0Check = new CheckBox();
        freqStdDev0Check = new CheckBox();
        freqTi30Check0 = new CheckBox();
        freqInstant1Check = new CheckBox();
        freqAvg1Check = new CheckBox();
        freqMax1Check = new CheckBox();
        freqMin1Check = new CheckBox();
        freqStdDev1Check = new CheckBox();
        freqTi30Check1 = new CheckBox();
        freqInstant2Check = new CheckBox();
        freqAvg2Check = new CheckBox();
        freqMax2Check = new CheckBox();
        freqMin2Check = new CheckBox();
        freqStdDev2Check = new CheckBox();
        freqTi30Check2 = new CheckBox();
        freqInstant3Check = new CheckBox();
        freqAvg3Check = new CheckBox();
        freqMax3Check = new CheckBox();
        freqMin3Check = new CheckBox();
        freqStdDev3Check = new CheckBox();
        freqTi30Check3 = new CheckBox();
        freqInstant4Check = new CheckBox();
        freqAvg4Check = new CheckBox();
        freqMax4Check = new CheckBox();
        freqMin4Check = new CheckBox();
        freqStdDev4Check = new CheckBox();
        freqTi30Check4 = new CheckBox();
        freqInstant5Check = new CheckBox();
        freqAvg5Check = new CheckBox();
        freqMax5Check = new CheckBox();
        freqMin5Check = new CheckBox();
        freqStdDev5Check = new CheckBox();
        freqTi30Check5 = new CheckBox();
        freqInstant6Check = new CheckBox();
        freqAvg6Check = new CheckBox();
        freqMax6Check = new CheckBox();
        freqMin6Check = new CheckBox();
        freqStdDev6Check = new CheckBox();
        freqTi30Check6 = new CheckBox();
        freqInstant7Check = new CheckBox();
        freqAvg7Check = new CheckBox();
        freqMax7Check = new CheckBox();
        freqMin7Check = new CheckBox();
        freqStdDev7Check = new CheckBox();
        freqTi30Check7 = new CheckBox();
        freqInstant8Check = new CheckBox();
        freqAvg8Check = new CheckBox();
        freqMax8Check = new CheckBox();
        freqMin8Check = new CheckBox();
        freqStdDev8Check = new CheckBox();
        freqTi30Check8 = new CheckBox();
        freqInstant9Check = new CheckBox();
        freqAvg9Check = new CheckBox();
        freqMax9Check = new CheckBox();
        freqMin9Check = new CheckBox();
        freqStdDev9Check = new CheckBox();
        freqTi30Check9 = new CheckBox();
        analogInstant0Check = new CheckBox();
        analogAvg0Check = new CheckBox();
        modbusAnalogMax0Check = new CheckBox();
        modbusAnalogMin0Check = new CheckBox();
        modbusAnalogStdDev0Check = new CheckBox();
        analogInstant1Check = new CheckBox();
        analogAvg1Check = new CheckBox();
        modbusAnalogMax1Check = new CheckBox();
        modbusAnalogMin1Check = new CheckBox();
        modbusAnalogStdDev1Check = new CheckBox();
        cpu = new CheckBox();
        analogAvg3Check = new CheckBox();
        modbusAnalogMax3Check = new CheckBox();
        modbusAnalogMin3Check = new CheckBox();
        modbusAnalogStdDev3Check = new CheckBox();
        analogInstant4Check = new CheckBox();
        cos = new CheckBox();
        modbusAnalogMax4Check = new CheckBox();
        modbusAnalogMin4Check = new CheckBox();
        modbusAnalogStdDev4Check = new CheckBox();
        analogInstant5Check = new CheckBox();
        analogAvg5Check = new CheckBox();
        modbusAnalogMax5Check = new CheckBox();
        modbusAnalogMin5Check = new CheckBox();
        modbusAnalogStdDev5Check = new CheckBox();
        analogInstant6Check = new CheckBox();
        analogAvg6Check = new CheckBox();
        modbusAnalogMax6Check = new CheckBox();
        modbusAnalogMin6Check = new CheckBox();
        modbusAnalogStdDev6Check = new CheckBox();
        analogInstant7Check = new CheckBox();
        analogAvg7Check = new CheckBox();
        modbusAnalogMax7Check = new CheckBox();
        modbusAnalogMin7Check = new CheckBox();
        modbusAnalogStdDev7Check = new CheckBox();
        analogInstant8Check = new CheckBox();
        analogAvg8Check = new CheckBox();
        modbusAnalogMax8Check = new CheckBox();
        modbusAnalogMin8Check = new CheckBox();
        modbusAnalogStdDev8Check = new CheckBox();
        analogInstant9Check = new CheckBox();
        analogAvg9Check = new CheckBox();
        modbusAnalogMax9Check = new CheckBox();
        modbusAnalogMin9Check = new CheckBox();
        modbusAnalogStdDev9Check = new CheckBox();
        analogInstant10Check = new CheckBox();
        analogAvg10Check = new CheckBox();
        modbusAnalogMax10Check = new CheckBox();
        modbusAnalogMin10Check = new CheckBox();
        modbusAnalogStdDev10Check = new CheckBox();
        analogInstant11Check = new CheckBox();
        col = new CheckBox();
        modbusAnalogMax11Check = new CheckBox();
        modbusAnalogMin11Check = new CheckBox();
        modbusAnalogStdDev11Check = new CheckBox();
        analogInstant12Check = new CheckBox();
        analogAvg12Check = new CheckBox();
        modbusAnalogMax12Check = new CheckBox();
        cnt = new CheckBox();
        modbusAnalogStdDev12Check = new CheckBox();
        analogInstant13Check = new CheckBox();
        analogAvg13Check = new CheckBox();
        modbusAnalogMax13Check = new CheckBox();
        modbusAnalogMin13Check = new CheckBox();
        modbusAnalogStdDev13Check = new CheckBox();
        analogInstant14Check = new CheckBox();
        analogAvg14Check = new CheckBox();
        modbusAnalogMax14Check = new CheckBox();
        modbusAnalogMin14Check = new CheckBox();
        modbusAnalogStdDev14Check = new CheckBox();
        analogInstant15Check = new CheckBox();
        analogAvg15Check = new CheckBox();
        modbusAnalogMax15Check = new CheckBox();
        modbusAnalogMin15Check = new CheckBox();
        modbusAnalogStdDev15Check = new CheckBox();
        bpb = new TabPage();
        cdz = new TabPage();
        byo = new TabPage();
        cjs = new TabPage();
        chostV1.Child = new EOLManagerWpfControlLibrary.Compass();
        chostV2.Child = new EOLManagerWpfControlLibrary.Compass();
        SuspendLayout();

        AddRow(statusPanel, byq, elapsedTimeLabel, byv, elapsedSecondsLabel, byx, blockCountLabel, bza, errorCountLabel, bzi, retryCountLabel);
        AddRow(statusPanel, connectionLabel, connectionProgressBar, bzr, progressBar, coverageLabel, bzt, bzk, byt, bzw);
        AddRow(statusPanel, bzn, statusLabel);
        AddRow(statusPanel, stopButton, licenseButton, bzf, bzh, closeButton);

        AddRow(measurePanel, bpy, brr, brq, bpx, bpt, bpp);
        AddRow(measurePanel, cppb_V1_Inst, tb_V1_Inst, cppb_V1_Med, tb_V1_Med, tb_V1_Max, tb_V1_Min);
        AddRow(measurePanel, cppb_V2_Inst, tb_V2_Inst, cppb_V2_Med, tb_V2_Med, tb_V2_Max, tb_V2_Min);
        AddRow(measurePanel, cppb_V3_Inst, tb_V3_Inst, cppb_V3_Med, tb_V3_Med, tb_V3_Max, tb_V3_Min);
        AddRow(measurePanel, cppb_V4_Inst, tb_V4_Inst, cppb_V4_Med, tb_V4_Med, tb_V4_Max, tb_V4_Min);
        AddRow(measurePanel, cppb_V5_Inst, tb_V5_Inst, cppb_V5_Med, tb_V5_Med, tb_V5_Max, tb_V5_Min);
        AddRow(measurePanel, cppb_V6_Inst, tb_V6_Inst, cppb_V6_Med, tb_V6_Med, tb_V6_Max, tb_V6_Min);
        AddRow(measurePanel, cppb_V7_Inst, tb_V7_Inst, cppb_V7_Med, tb_V7_Med, tb_V7_Max, tb_V7_Min);
        AddRow(measurePanel, cppb_V8_Inst, tb_V8_Inst, cppb_V8_Med, tb_V8_Med, tb_V8_Max, tb_V8_Min);
        AddRow(measurePanel, cppb_V9_Inst, tb_V9_Inst, cppb_V9_Med, tb_V9_Med, tb_V9_Max, tb_V9_Min);
        AddRow(measurePanel, cppb_V10_Inst, tb_V10_Inst, cppb_V10_Med, tb_V10_Med, tb_V10_Max, tb_V10_Min);
        AddRow(measurePanel, crb);
        AddRow(measurePanel, bti, btg, btm, btq, bts, btv);
        AddRow(measurePanel, chostV1, tb_V1_IAng, tb_V1_MAng, tb_V1_SAng);
        AddRow(measurePanel, chostV2, tb_V2_IAng, tb_V2_MAng, tb_V2_SAng);
        AddRow(measurePanel, crc);
        AddRow(measurePanel, bym, byn, bxp, bxq, bxr, bxs);
        AddRow(measurePanel, bxb, bxc, bwt, bwu);
        AddRow(measurePanel, bwg, bwh, bvy, bvz);
        AddRow(measurePanel, tb_A1, tb_A1_Med, tb_A1_Max, tb_A1_Min, analogUnits3);
        AddRow(measurePanel, tb_A2, tb_A2_Med, tb_A2_Max, tb_A2_Min, analogUnits4);
        AddRow(measurePanel, tb_A3, tb_A3_Med, tb_A3_Max, tb_A3_Min, analogUnits5);
        AddRow(measurePanel, tb_A4, tb_A4_Med, tb_A4_Max, tb_A4_Min, analogUnits6);
        AddRow(measurePanel, tb_A5, tb_A5_Med, tb_A5_Max, tb_A5_Min, analogUnits7);
        AddRow(measurePanel, tb_A6, tb_A6_Med, analogUnits8);
        AddRow(measurePanel, tb_A7, tb_A7_Med, analogUnits9);
        AddRow(measurePanel, tb_A8, tb_A8_Med, analogUnits10);
        AddRow(measurePanel, tb_A9, tb_A9_Med, analogUnits11);
        AddRow(measurePanel, tb_A10, tb_A10_Med, analogUnits12);
        AddRow(measurePanel, tb_A11, tb_A11_Med, analogUnits13);
        AddRow(measurePanel, tb_A12, tb_A12_Med, analogUnits14);
        AddRow(measurePanel, tb_A13, tb_A13_Med, analogUnits15);
        AddRow(measurePanel, tb_HoraLectura, tb_BateriaInstantanea, tb_BateriaMedia, tb_BateriaMaxima, tb_BateriaMinimaHoy, tb_BateriaMinimaAyer);
        AddRow(measurePanel, bpc);
        AddRow(measurePanel, bub, siteNameBox, bul, siteNumberBox, bur, serialNumberBox);
        AddRow(measurePanel, cjp, firmwareVersionBox, buo, hardwareVersionBox);
        AddRow(measurePanel, buw, latitudeBox, but, longitudeBox, bva, altitudeBox, bta);
        AddRow(measurePanel, bui, recordingTimeBox, buf, modeBox);
        AddRow(measurePanel, csc, adConverterErrorLed, bvb, lowBatteryLed, bvd, eepromErrorLed, bvh, powerOnResetLed, bvj, otherResetLed);
        AddRow(measurePanel, bvl, flashCardFormatErrorLed, bvf, flashCardStatusErrorLed, bsx, statusLed, cre, noFlashCardLed, crf, pendingEepromDataLed);
        AddRow(measurePanel, crd, statusFrequencyHeight1Box, statusFrequencyHeight2Box, statusFrequencyHeight3Box, statusFrequencyHeight4Box, statusFrequencyHeight5Box, statusFrequencyHeight6Box, statusFrequencyHeight7Box, statusFrequencyHeight8Box, statusFrequencyHeight9Box, statusFrequencyHeight10Box);
        AddRow(measurePanel, cte, statusAnalogHeight1Box, vane1StdDevBox, statusAnalogHeight2Box, vane2StdDevBox);
        measurePanel.Dock = DockStyle.Fill;
        measurePanel.AutoScroll = true;
        bpb.Controls.Add(measurePanel);
        tabControl.TabPages.Add(bpb);

        AddRow(generalPanel, cea);
        AddRow(generalPanel, crl, modemTypeBox, crm, gprsModeCheck, ceg, pinBox, powerSavingCheck, turnOffLowBatteryCheck);
        AddRow(generalPanel, crk, modemOnTimeBox, crj, modemOffTimeBox, cec);
        AddRow(generalPanel, crh, apnNameBox, cri, apnUserBox, crg, apnPasswordBox, cen, portBox);
        AddRow(generalPanel, userPasswordCheck, ces, userPasswordBox, monitoringPasswordCheck, cep, monitoringPasswordBox);
        AddRow(generalPanel, cey, languageBox);
        AddRow(generalPanel, autoEmailCheck, ceu, cro, crn);
        AddRow(generalPanel, cfl, intervalTextBox, cfk, hourTextBox, crq, smtpFromBox);
        AddRow(generalPanel, crr, firstRecipientTextBox, crp, recipientTwoBox);
        AddRow(generalPanel, cfa, smtpHostBox, cfb, smtpPortBox, cfc, smtpUserBox, cfd, smtpPasswordBox);
        AddRow(generalPanel, compatibleCheck, modbusHintLabel, sonicHintLabel);
        AddRow(generalPanel, crw, hwModbusCheck, hwSonicCheck, hwGpsCheck);
        generalPanel.Dock = DockStyle.Fill;
        generalPanel.AutoScroll = true;
        cdz.Controls.Add(generalPanel);
        tabControl.TabPages.Add(cdz);

        AddRow(configPanel, cab, cra, cru, integrationTimeBox);
        AddRow(configPanel, bzz);
        AddRow(configPanel, cae, caq, cas, cao, cap, cat, car);
        AddRow(configPanel, frequencyLabel0, frequencyInfoLabel0, frequencySensorType1Box, frequencySensorModel1Box, configFrequencyHeight1Box, frequencyMax1Check, frequencyMin1Check, frequencyStdDev1Check);
        AddRow(configPanel, frequencyLabel1, frequencyInfoLabel1, frequencySensorType2Box, frequencySensorModel2Box, configFrequencyHeight2Box, frequencyMax2Check, frequencyMin2Check, frequencyStdDev2Check);
        AddRow(configPanel, frequencyLabel2, frequencyInfoLabel2, frequencySensorType3Box, frequencySensorModel3Box, configFrequencyHeight3Box, frequencyMax3Check, frequencyMin3Check, frequencyStdDev3Check);
        AddRow(configPanel, frequencyLabel3, can, frequencySensorType4Box, frequencySensorModel4Box, configFrequencyHeight4Box, frequencyMax4Check, frequencyMin4Check, frequencyStdDev4Check);
        AddRow(configPanel, frequencyLabel4, frequencyInfoLabel4, frequencySensorType5Box, frequencySensorModel5Box, configFrequencyHeight5Box, frequencyMax5Check, frequencyMin5Check, frequencyStdDev5Check);
        AddRow(configPanel, frequencyLabel5, frequencyInfoLabel5, frequencySensorType6Box, frequencySensorModel6Box, configFrequencyHeight6Box, frequencyMax6Check, frequencyMin6Check, frequencyStdDev6Check);
        AddRow(configPanel, frequencyLabel6, frequencyInfoLabel6, frequencySensorType7Box, frequencySensorModel7Box, configFrequencyHeight7Box, frequencyMax7Check, frequencyMin7Check, frequencyStdDev7Check);
        AddRow(configPanel, frequencyLabel7, frequencyInfoLabel7, frequencySensorType8Box, frequencySensorModel8Box, configFrequencyHeight8Box, frequencyMax8Check, frequencyMin8Check, frequencyStdDev8Check);
        AddRow(configPanel, frequencyLabel8, frequencyInfoLabel8, frequencySensorType9Box, frequencySensorModel9Box, configFrequencyHeight9Box, frequencyMax9Check, frequencyMin9Check, frequencyStdDev9Check);
        AddRow(configPanel, frequencyLabel9, frequencyInfoLabel9, frequencySensorType10Box, frequencySensorModel10Box, configFrequencyHeight10Box, frequencyMax10Check, frequencyMin10Check, frequencyStdDev10Check);
        AddRow(configPanel, cdc);
        AddRow(configPanel, cdp, cds, cdk, cdr, cdn, cdm, cdj);
        AddRow(configPanel, analogLabel0, analogInfoLabel0, analogSensorType1Box, analogSensorModel1Box, configAnalogHeight1Box, analogMax1Check, analogMin1Check, analogStdDev1Check);
        AddRow(configPanel, analogLabel1, analogInfoLabel1, analogSensorType2Box, analogSensorModel2Box, configAnalogHeight2Box, analogMax2Check, analogMin2Check, analogStdDev2Check);
        AddRow(configPanel, cfq);
        AddRow(configPanel, cgx, chh, cgs, chg, cgv, cgu, cgr);
        AddRow(configPanel, analogLabel3, analogInfoLabel3, analogSensorType4Box, analogSensorModel4Box, analogMax4Check, analogMin4Check, analogStdDev4Check);
        AddRow(configPanel, analogLabel4, analogInfoLabel4, analogSensorType5Box, analogSensorModel5Box, analogMax5Check, analogMin5Check, analogStdDev5Check);
        AddRow(configPanel, analogLabel5, analogInfoLabel5, analogSensorType6Box, analogSensorModel6Box, analogMax6Check, analogMin6Check, analogStdDev6Check);
        AddRow(configPanel, analogLabel6, analogInfoLabel6, analogSensorType7Box, analogSensorModel7Box, analogMax7Check, analogMin7Check, analogStdDev7Check);
        AddRow(configPanel, analogLabel7, analogInfoLabel7, analogSensorType8Box, analogSensorModel8Box, analogMax8Check, analogMin8Check, analogStdDev8Check);
        AddRow(configPanel, analogLabel8, analogInfoLabel8, analogSensorType9Box, analogSensorModel9Box, analogMax9Check, analogMin9Check, analogStdDev9Check);
        AddRow(configPanel, analogLabel9, analogInfoLabel9, analogSensorType10Box, analogSensorModel10Box, analogMax10Check, analogMin10Check, analogStdDev10Check);
        AddRow(configPanel, analogLabel10, analogInfoLabel10, analogSensorType11Box, analogSensorModel11Box, analogMax11Check, analogMin11Check, analogStdDev11Check);
        AddRow(configPanel, analogLabel11, analogInfoLabel11, analogSensorType12Box, analogSensorModel12Box, analogMax12Check, analogMin12Check, analogStdDev12Check);
        AddRow(configPanel, analogLabel12, analogInfoLabel12, analogSensorType13Box, analogSensorModel13Box, analogMax13Check, analogMin13Check, analogStdDev13Check);
        AddRow(configPanel, analogLabel13, analogInfoLabel13, analogSensorType14Box, analogSensorModel14Box, analogMax14Check, analogMin14Check, analogStdDev14Check);
        AddRow(configPanel, analogLabel14, analogInfoLabel14, analogSensorType15Box, analogSensorModel15Box, analogMax15Check, analogMin15Check, analogStdDev15Check);
        AddRow(configPanel, analogLabel15, analogInfoLabel15, analogSensorType16Box, analogSensorModel16Box, analogMax16Check, analogMin16Check, analogStdDev16Check);
        configPanel.Dock = DockStyle.Fill;
        configPanel.AutoScroll = true;
        byo.Controls.Add(configPanel);
        tabControl.TabPages.Add(byo);

        AddRow(modbusPanel, modbusModeCheck, cqw, modbusModemNameBox, ultrasonicModemNameBox, calibrationCheckBox);
        AddRow(modbusPanel, cjt);
        AddRow(modbusPanel, cmb, clz, cly, cjy, cmr, ckc, ckg);
        AddRow(modbusPanel, frequencyLabel02, freqInstant0Check, freqAvg0Check, freqMax0Check, freqMin0Check, freqStdDev0Check, freqTi30Check0, slope0Box, offset0Box);
        AddRow(modbusPanel, frequencyLabel12, freqInstant1Check, freqAvg1Check, freqMax1Check, freqMin1Check, freqStdDev1Check, freqTi30Check1, slope1Box, offset1Box);
        AddRow(modbusPanel, frequencyLabel22, freqInstant2Check, freqAvg2Check, freqMax2Check, freqMin2Check, freqStdDev2Check, freqTi30Check2, slope2Box, offset2Box);
        AddRow(modbusPanel, frequencyLabel32, freqInstant3Check, freqAvg3Check, freqMax3Check, freqMin3Check, freqStdDev3Check, freqTi30Check3, slope3Box, offset3Box);
        AddRow(modbusPanel, frequencyLabel42, freqInstant4Check, freqAvg4Check, freqMax4Check, freqMin4Check, freqStdDev4Check, freqTi30Check4, slope4Box, offset4Box);
        AddRow(modbusPanel, frequencyLabel52, freqInstant5Check, freqAvg5Check, freqMax5Check, freqMin5Check, freqStdDev5Check, freqTi30Check5, slope5Box, css);
        AddRow(modbusPanel, frequencyLabel62, freqInstant6Check, freqAvg6Check, freqMax6Check, freqMin6Check, freqStdDev6Check, freqTi30Check6, slope6Box, offset6Box);
        AddRow(modbusPanel, frequencyLabel72, freqInstant7Check, freqAvg7Check, freqMax7Check, freqMin7Check, freqStdDev7Check, freqTi30Check7, csv, offset7Box);
        AddRow(modbusPanel, frequencyLabel82, freqInstant8Check, freqAvg8Check, freqMax8Check, freqMin8Check, freqStdDev8Check, freqTi30Check8, slope8Box, offset8Box);
        AddRow(modbusPanel, frequencyLabel92, freqInstant9Check, freqAvg9Check, freqMax9Check, freqMin9Check, freqStdDev9Check, freqTi30Check9, slope9Box, offset9Box);
        AddRow(modbusPanel, cmu);
        AddRow(modbusPanel, cnm, cna, cmz, cmy, cmx, cmw);
        AddRow(modbusPanel, analogLabel02, analogInstant0Check, analogAvg0Check, modbusAnalogMax0Check, modbusAnalogMin0Check, modbusAnalogStdDev0Check, analogOffset0Box);
        AddRow(modbusPanel, analogLabel16, analogInstant1Check, analogAvg1Check, modbusAnalogMax1Check, modbusAnalogMin1Check, modbusAnalogStdDev1Check, analogOffset1Box);
        AddRow(modbusPanel, cno);
        AddRow(modbusPanel, cpy, cqi, cpr, cqh, cpw, cpv);
        AddRow(modbusPanel, csf, cse, csg);
        AddRow(modbusPanel, analogLabel32, cpu, analogAvg3Check, modbusAnalogMax3Check, modbusAnalogMin3Check, modbusAnalogStdDev3Check);
        AddRow(modbusPanel, analogLabel42, analogInstant4Check, cos, modbusAnalogMax4Check, modbusAnalogMin4Check, modbusAnalogStdDev4Check);
        AddRow(modbusPanel, analogLabel52, analogInstant5Check, analogAvg5Check, modbusAnalogMax5Check, modbusAnalogMin5Check, modbusAnalogStdDev5Check);
        AddRow(modbusPanel, analogLabel62, analogInstant6Check, analogAvg6Check, modbusAnalogMax6Check, modbusAnalogMin6Check, modbusAnalogStdDev6Check);
        AddRow(modbusPanel, analogLabel72, analogInstant7Check, analogAvg7Check, modbusAnalogMax7Check, modbusAnalogMin7Check, modbusAnalogStdDev7Check);
        AddRow(modbusPanel, analogLabel82, analogInstant8Check, analogAvg8Check, modbusAnalogMax8Check, modbusAnalogMin8Check, modbusAnalogStdDev8Check);
        AddRow(modbusPanel, analogLabel92, analogInstant9Check, analogAvg9Check, modbusAnalogMax9Check, modbusAnalogMin9Check, modbusAnalogStdDev9Check);
        AddRow(modbusPanel, analogLabel102, analogInstant10Check, analogAvg10Check, modbusAnalogMax10Check, modbusAnalogMin10Check, modbusAnalogStdDev10Check);
        AddRow(modbusPanel, analogLabel112, analogInstant11Check, col, modbusAnalogMax11Check, modbusAnalogMin11Check, modbusAnalogStdDev11Check);
        AddRow(modbusPanel, analogLabel122, analogInstant12Check, analogAvg12Check, modbusAnalogMax12Check, cnt, modbusAnalogStdDev12Check);
        AddRow(modbusPanel, analogLabel132, analogInstant13Check, analogAvg13Check, modbusAnalogMax13Check, modbusAnalogMin13Check, modbusAnalogStdDev13Check);
        AddRow(modbusPanel, analogLabel142, analogInstant14Check, analogAvg14Check, modbusAnalogMax14Check, modbusAnalogMin14Check, modbusAnalogStdDev14Check);
        AddRow(modbusPanel, analogLabel152, analogInstant15Check, analogAvg15Check, modbusAnalogMax15Check, modbusAnalogMin15Check, modbusAnalogStdDev15Check);
        modbusPanel.Dock = DockStyle.Fill;
        modbusPanel.AutoScroll = true;
        cjs.Controls.Add(modbusPanel);
        tabControl.TabPages.Add(cjs);

        statusPanel.Dock = DockStyle.Top;
        statusPanel.AutoSize = true;
        tabControl.Dock = DockStyle.Fill;
        logTextBox.Dock = DockStyle.Bottom;
        logTextBox.Multiline = true;
        logTextBox.ScrollBars = ScrollBars.Vertical;
        logTextBox.Height = FormCAltura;
        chostV1.Size = chostV2.Size = new System.Drawing.Size(80, 80);
        progressBar.Size = connectionProgressBar.Size = new System.Drawing.Size(72, 16);
        statusLabel.AutoSize = false;
        statusLabel.Width = 600;
        stopButton.Click += new EventHandler(Reconnect);
        licenseButton.Click += new EventHandler(ToggleExpandedView);
        bzf.Click += new EventHandler(SaveSnapshot);
        bta.Click += new EventHandler(OpenInGoogleEarth);
        bzh.Click += new EventHandler(SaveLoggerConfiguration);
        closeButton.Click += new EventHandler(OnExitClicked);
        Load += new EventHandler(StartMonitoring);
        Controls.Add(tabControl);
        Controls.Add(logTextBox);
        Controls.Add(statusPanel);
        ClientSize = new System.Drawing.Size(FormCAnchura, FormCAltMaxMostr);
        ResumeLayout(false);
        PerformLayout();
    }

    /// <summary>
    /// Adds one row of controls to a flow panel and breaks the flow after it. Labels and check boxes size to
    /// their text; the value boxes are read-only and the check boxes only show what the logger reports.
    /// </summary>
    static void AddRow(FlowLayoutPanel panel, params Control[] row)
    {
        foreach (Control c in row)
        {
            if (c is Label || c is CheckBox || c is Button) c.AutoSize = true;
            if (c is CheckBox box) box.AutoCheck = false;
            if (c is TextBox text) { text.ReadOnly = true; text.Width = 80; }
            panel.Controls.Add(c);
        }
        panel.SetFlowBreak(row[row.Length - 1], true);
    }
}
