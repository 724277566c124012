/*
 * Drives a window that shows one live monitoring session with a logger and lets the user stop,
 * restart or auto-reconnect it. The form builds a GestorMonitorizacion and passes itself as the
 * IFormMonitorizacion target, so the manager's reports come back through MostrarInformacion and
 * the end of a session comes back through PermitirCerrarForm. StartMonitoring wires the timers and
 * resets the display. When a session ends, AllowFormClose marks the form paused and starts a
 * ten-tick countdown on reconnectTimer, and the tick handler then creates a new manager. The
 * fields isPaused, userCancelled, monitorStopped and the block, error and retry counters are
 * shared by these paths, and their order of updates decides whether a run starts fresh or
 * continues as a retry.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using EOLManagerLibrary;

public sealed partial class MonitoringForm : Form, IFormMonitorizacion
{
	/// <summary>
	/// Decimal places for analog channels 3 to 15, stored at index channel minus 3, so channel 7
	/// goes in slot 4. Channels that report no value keep 0.
	/// </summary>
	int[] decimalsPerSensor = new int[13];

	public MonitoringForm(MonitorizacionParams params2)
	{
		InitializeComponent();
		loggerInfo = params2.InformacionLogger;
		logger = params2.InformacionLogger.Logger;
		loggerConfigRecord = params2.InformacionLogger.LoggerConfiguration;
		monitoringParams = params2;
		monitorStopped = false;
		// The manager gets this form as its callback target. Its reports arrive in
		// MostrarInformacion.
		monitorManager = new GestorMonitorizacion(params2, this, GlobalsGeneral.Configuration.MonitorizationSettings.MONI_APPLY_GLOBAL_TIMEOUT);
		// UTC_Offset is read as minutes, so a value of 120 becomes 02:00:00 and -90 becomes
		// -01:30:00.
		utcOffset = new TimeSpan(0, loggerInfo.Logger.UTC_Offset, 0);
		string cadena;
		// Only the prefix string depends on the sign. For a negative offset, TimeSpan.ToString
		// already writes the minus sign itself.
		if (utcOffset >= new TimeSpan(0))
		{
			cadena = StringLookup.GetString(-126108244) + utcOffset.ToString();
		}
		else
		{
			cadena = StringLookup.GetString(-126094233) + utcOffset.ToString();
		}
		byt.Text = ConstantLoader.fzk + StringLookup.GetString(-126135964) + cadena + StringLookup.GetString(-126135953);
		// Modem type code 4 gets a progress range of 0 to 5. Every other code gets 0 to 31.
		if (loggerConfigRecord.Modem_UART0_Type_Code == 4)
		{
			progressBar.Minimum = 0;
			progressBar.Maximum = 5;
			bnv = string.Empty;
		}
		else
		{
			progressBar.Minimum = 0;
			progressBar.Maximum = 31;
			bnv = StringLookup.GetString(-126149416);
		}
		// Keeps the designed log height before the non-developer branch may collapse the log to
		// zero.
		bnr = logTextBox.Height;
		bnu = Math.Min(Screen.PrimaryScreen.WorkingArea.Size.Width, base.Size.Width);
		bnt = Math.Min(Screen.PrimaryScreen.WorkingArea.Size.Height, base.Size.Height);
		// bns is the maximum height with the log removed. For a form 800 high with a 200-high log
		// on a 1040-high work area, bns is 600 and bnt is 800.
		bns = Math.Min(Screen.PrimaryScreen.WorkingArea.Size.Height, base.Size.Height - bnr);
		// A developer license keeps the log box and the close button. Otherwise the form shrinks
		// by the log height and the close button is hidden.
		if (GlobalsGeneral.Licencia.Desarrollador)
		{
			licenseButton.Text = ConstantLoader.gpx;
			isDeveloperMode = true;
			logTextBox.Height = bnr;
			MaximumSize = new System.Drawing.Size(bnu, bnt);
		}
		else
		{
			licenseButton.Text = ConstantLoader.gpw;
			base.Height -= bnr;
			logTextBox.Height = 0;
			isDeveloperMode = false;
			MaximumSize = new System.Drawing.Size(bnu, bns);
			closeButton.Visible = false;
		}
	}
	#region Private Fields
	System.Windows.Forms.Timer elapsedTimer = new System.Windows.Forms.Timer();
	/// <summary>
	/// Starts as true but is set to false in the constructor, because a manager is created there.
	/// </summary>
	bool monitorStopped = true;
	/// <summary>
	/// Number of one-second ticks before an automatic reconnect. AllowFormClose resets it to 10.
	/// </summary>
	int reconnectCountdown = 10;
	System.Windows.Forms.Timer reconnectTimer = new System.Windows.Forms.Timer();
	#endregion Private Fields
	/// <summary>
	/// Uses the TimeSpan components, so days are not shown. Minutes and seconds are formatted with
	/// a lookup format string, while hours are written as a plain number.
	/// </summary>
	void UpdateElapsedTime(object sender, EventArgs e)
	{
		TimeSpan timeSpan = DateTime.Now - startTime;
		elapsedTimeLabel.Text = timeSpan.Hours.ToString() + StringLookup.GetString(-126137960)
		+ timeSpan.Minutes.ToString(StringLookup.GetString(-126149388)) + StringLookup.GetString(-126137960) + timeSpan.Seconds.ToString(StringLookup.GetString(-126149388));
	}
	/// <summary>
	/// Called by the manager when a session ends.
	/// </summary>
	public void PermitirCerrarForm()
	{
		AllowFormClose();
	}
	public void MostrarInformacion(InformeMonitorizacion informe)
	{
		switch (informe.Tipo)
		{
			// prologueData must be assigned before LoadSensorDecimals and LoadSensorUnits run,
			// because both read its AnalogInfo.
			case InformeMonitorizacion.TipoInforme.SaludoInicial:
				prologueData = (DatosPrologoZenith)informe.DatosSaludoInicial;
				LoadSensorDecimals();
				LoadSensorUnits();
				gpsCoordinates = new UtilesGPS.CoordenadasGPS();
				gpsCoordinates.Latitud = prologueData.Data.InfoGPS.Latitude;
				gpsCoordinates.Longitud = prologueData.Data.InfoGPS.Longitude;
				AppendLog(informe.Mensaje);
				FillPrologueFields((DatosPrologoZenith)informe.DatosSaludoInicial);
				break;
			case InformeMonitorizacion.TipoInforme.PaginaCero:
				pageZero = informe.PaginaCero;
				ShowPageZero(informe.PaginaCero);
				// Re-enables the close button, which StartMonitoring disabled.
				closeButton.Enabled = true;
				break;
			case InformeMonitorizacion.TipoInforme.Conectado:
				stopButton.Enabled = true;
				AppendLog(informe.Mensaje);
				break;
			case InformeMonitorizacion.TipoInforme.Informacion:
			case InformeMonitorizacion.TipoInforme.Aviso:
				AppendLog(informe.Mensaje);
				break;
			case InformeMonitorizacion.TipoInforme.NuevoBloqueEnviado:
				ShowElapsedSeconds(informe.InfoNuevoBloqueEnviado.Tiempo);
				AppendLog(informe.Mensaje);
				// A block without monitoring data skips the measurement display but is still
				// counted.
				DatosMonitorizacionZenith datos = (DatosMonitorizacionZenith)informe.InfoNuevoBloqueEnviado.DatosMonitorizacion;
				if (datos != null)
				{
					ShowMeasurements(datos);
				}
				blockCount++;
				blockCountLabel.Text = blockCount.ToString();
				break;
			case InformeMonitorizacion.TipoInforme.Error:
				errorCount++;
				errorCountLabel.Text = errorCount.ToString();
				AppendLog(informe.Mensaje);
				break;
			case InformeMonitorizacion.TipoInforme.Alarma:
			// These three report types all open a non-modal bold message window and beep. Show
			// does not block, so later reports keep being handled while the window is open.
			case InformeMonitorizacion.TipoInforme.ErrorGrave:
			case InformeMonitorizacion.TipoInforme.Advertencia:
				AppendLog(informe.Mensaje);
				MessageForm alertForm = new MessageForm(informe.Mensaje);
				alertForm.messageLabel.Font = new Font(alertForm.messageLabel.Font, FontStyle.Bold);
				alertForm.Show();
				Console.Beep();
				break;
			case InformeMonitorizacion.TipoInforme.TimeoutGlobal:
				AppendLog(informe.Mensaje);
				// The message includes the configured MONI_GLOBAL_TIMEOUT value. Unlike alarms,
				// this case does not beep.
				MessageForm timeoutForm = new MessageForm(StringLookup.GetString(-126122411) + GlobalsGeneral.Configuration.MonitorizationSettings.MONI_GLOBAL_TIMEOUT.ToString() + StringLookup.GetString(-126108263));
				timeoutForm.messageLabel.Font = new Font(timeoutForm.messageLabel.Font, FontStyle.Bold);
				timeoutForm.Show();
				break;
		}
	}
	/// <summary>
	/// Works as a stop/restart toggle. When not paused it cancels the running manager, and when
	/// paused it starts a new run.
	/// </summary>
	public void Reconnect(object sender, EventArgs e)
	{
		if (!isPaused)
		{
			// Marks the stop as user-initiated so that AllowFormClose does not reconnect on its
			// own and stops the elapsed timer.
			userCancelled = true;
			stopButton.Enabled = false;
			AppendLog(ConstantLoader.gsg);
			if (monitorManager != null)
			{
				monitorManager.Cancelar();
			}
			// Stops a pending reconnect countdown so it cannot create a new manager later.
			if (reconnectTimer.Enabled)
			{
				reconnectTimer.Stop();
				AppendLog(string.Empty);
			}
		}
		else
		{
			// A manual restart resets the counters and the start time. An automatic reconnect
			// keeps them, leaves the elapsed timer running and only counts a retry.
			if (!monitoringParams.AutoReconnect || userCancelled)
			{
				elapsedTimer.Start();
				userCancelled = false;
				blockCount = 0;
				errorCount = 0;
				elapsedSecondsLabel.Text = string.Empty;
				startTime = DateTime.Now;
			}
			else
			{
				retryCount++;
			}
			stopButton.Enabled = false;
			stopButton.Text = ConstantLoader.fyz;
			isPaused = false;
			bzh.Enabled = false;
			statusLabel.Text = string.Empty;
			elapsedTimeLabel.Text = string.Empty;
			errorCountLabel.Text = errorCount.ToString();
			blockCountLabel.Text = blockCount.ToString();
			retryCountLabel.Text = retryCount.ToString();
			bzk.Text = string.Empty;
			progressBar.Value = progressBar.Minimum;
			Cursor = Cursors.WaitCursor;
			stopButton.Cursor = Cursors.Default;
			licenseButton.Cursor = Cursors.Default;
			bzf.Cursor = Cursors.Default;
			bta.Cursor = Cursors.Default;
			UpdateTitle();
			// If the countdown is still running, no manager is created here. The tick handler
			// creates it when the countdown reaches zero. For example, AllowFormClose starts the
			// timer and then calls this method, so an automatic reconnect starts about ten seconds
			// later.
			if (!reconnectTimer.Enabled)
			{
				monitorStopped = false;
				monitorManager = new GestorMonitorizacion(monitoringParams, this, GlobalsGeneral.Configuration.MonitorizationSettings.MONI_APPLY_GLOBAL_TIMEOUT);
			}
		}
	}
	void OnExitClicked(object sender, EventArgs e)
	{
		// Calls SaveSnapshot with null sender and arguments before the form closes.
		SaveSnapshot(null, null);
		Close();
	}
	/// <summary>
	/// Sets every control caption from ConstantLoader. StartMonitoring calls it before any run
	/// begins.
	/// </summary>
	void ApplyLocalizedTexts()
	{
		Text = ConstantLoader.grd;
		byq.Text = ConstantLoader.fyp;
		byt.Text = ConstantLoader.fzm;
		byv.Text = ConstantLoader.gbj;
		byx.Text = ConstantLoader.gbv;
		bza.Text = ConstantLoader.gbw;
		bzi.Text = ConstantLoader.gsc;
		bzr.Text = ConstantLoader.gpt;
		bzt.Text = ConstantLoader.gpu;
		bzn.Text = ConstantLoader.gse;
		bzw.Text = ConstantLoader.fzk;
		connectionLabel.Text = ConstantLoader.gps;
		bzh.Text = ConstantLoader.fza;
		// Chooses the same license caption as the constructor, based on the developer flag.
		licenseButton.Text = GlobalsGeneral.Licencia.Desarrollador ? ConstantLoader.gpx : ConstantLoader.gpw;
		stopButton.Text = ConstantLoader.fyz;
		bzf.Text = ConstantLoader.gsa;

		bpb.Text = ConstantLoader.gre;
		bpc.Text = ConstantLoader.gri;
		bpy.Text = ConstantLoader.gcb;
		brr.Text = ConstantLoader.gce;
		brq.Text = ConstantLoader.gcr;
		bpx.Text = ConstantLoader.gcs;
		bpt.Text = ConstantLoader.gcp;
		bpp.Text = ConstantLoader.gco;
		crb.Text = ConstantLoader.gry;
		bti.Text = ConstantLoader.gcb;
		btg.Text = ConstantLoader.gce;
		btm.Text = ConstantLoader.gcr;
		btq.Text = ConstantLoader.gcs;
		bts.Text = ConstantLoader.gci;
		btv.Text = ConstantLoader.gcu;
		crc.Text = ConstantLoader.gbz;
		// Chained assignment gives three labels the same caption.
		bym.Text = bxb.Text = bwg.Text = ConstantLoader.gcb;
		byn.Text = bxc.Text = bwh.Text = ConstantLoader.gcd;
		bxp.Text = bwt.Text = bvy.Text = ConstantLoader.gcr;
		bxq.Text = bwu.Text = bvz.Text = ConstantLoader.gcs;
		bxr.Text = ConstantLoader.gcp;
		bxs.Text = ConstantLoader.gco;

		bub.Text = ConstantLoader.grj;
		bul.Text = ConstantLoader.grk;
		bur.Text = ConstantLoader.grl;
		cjp.Text = ConstantLoader.grm;
		buo.Text = ConstantLoader.grn;
		buw.Text = ConstantLoader.gro;
		but.Text = ConstantLoader.grp;
		bva.Text = ConstantLoader.grq;
		bui.Text = ConstantLoader.grr;
		buf.Text = ConstantLoader.grs;
		csc.Text = ConstantLoader.grt;
		bvb.Text = ConstantLoader.gru;
		bvd.Text = ConstantLoader.gct;
		bvh.Text = ConstantLoader.gcs;
		bvj.Text = ConstantLoader.grv;
		bvl.Text = ConstantLoader.grw;
		bvf.Text = ConstantLoader.grx;
		bsx.Text = ConstantLoader.grz;
		cre.Text = ConstantLoader.gbq;
		crf.Text = ConstantLoader.gbr;
		crd.Text = ConstantLoader.gbs;
		bta.Text = ConstantLoader.gbi;
		cte.Text = ConstantLoader.gtv;

		cdz.Text = ConstantLoader.grf;
		cea.Text = ConstantLoader.fzd;
		crl.Text = ConstantLoader.gle;
		crm.Text = ConstantLoader.glg;
		gprsModeCheck.Text = ConstantLoader.glh;
		ceg.Text = ConstantLoader.gli;
		powerSavingCheck.Text = ConstantLoader.glj;
		turnOffLowBatteryCheck.Text = ConstantLoader.glk;
		crk.Text = ConstantLoader.gll;
		crj.Text = ConstantLoader.glm;
		cec.Text = ConstantLoader.gln;
		crh.Text = ConstantLoader.glo;
		cri.Text = ConstantLoader.glp;
		crg.Text = ConstantLoader.glq;
		cen.Text = ConstantLoader.glr;
		userPasswordCheck.Text = ConstantLoader.gls;
		ces.Text = ConstantLoader.fys;
		monitoringPasswordCheck.Text = ConstantLoader.glu;
		cep.Text = ConstantLoader.fys;
		cey.Text = ConstantLoader.glv;
		autoEmailCheck.Text = ConstantLoader.glw;
		ceu.Text = ConstantLoader.gsd;
		cro.Text = ConstantLoader.gie;
		crn.Text = ConstantLoader.fyv;
		compatibleCheck.Text = ConstantLoader.git;
		modbusHintLabel.Text = ConstantLoader.gmn;
		sonicHintLabel.Text = ConstantLoader.gmo;
		cfl.Text = ConstantLoader.glx;
		cfk.Text = ConstantLoader.gly;
		crq.Text = ConstantLoader.glz;
		crr.Text = ConstantLoader.gma;
		crp.Text = ConstantLoader.gmb;
		cfa.Text = ConstantLoader.gmd;
		cfb.Text = ConstantLoader.gme;
		cfc.Text = ConstantLoader.gmf;
		cfd.Text = ConstantLoader.gmg;
		crw.Text = ConstantLoader.gon;
		hwModbusCheck.Text = ConstantLoader.gmk;
		hwSonicCheck.Text = ConstantLoader.goo;
		hwGpsCheck.Text = ConstantLoader.gop;

		byo.Text = ConstantLoader.grg;
		cae.Text = cdp.Text = cgx.Text = ConstantLoader.gcb;
		caq.Text = cds.Text = chh.Text = ConstantLoader.gcc;
		cas.Text = cdk.Text = cgs.Text = ConstantLoader.fzh;
		cao.Text = cdr.Text = chg.Text = ConstantLoader.gce;
		cap.Text = cdn.Text = cgv.Text = ConstantLoader.gcx;
		cat.Text = cdm.Text = cgu.Text = ConstantLoader.gck;
		car.Text = cdj.Text = cgr.Text = ConstantLoader.gcj;
		bzz.Text = ConstantLoader.gca;
		cdc.Text = ConstantLoader.gby;
		cfq.Text = ConstantLoader.gbz;
		cab.Text = ConstantLoader.gjc;
		cra.Text = ConstantLoader.gjb;
		cru.Text = ConstantLoader.gje;

		cjs.Text = ConstantLoader.grh;
		modbusModeCheck.Text = ConstantLoader.gml;
		cqw.Text = ConstantLoader.gmp;
		calibrationCheckBox.Text = ConstantLoader.gov;
		cjt.Text = ConstantLoader.gca;
		cmu.Text = ConstantLoader.gby;
		cno.Text = ConstantLoader.gbz;
		cmb.Text = cnm.Text = cpy.Text = ConstantLoader.gcb;
		clz.Text = cna.Text = cqi.Text = ConstantLoader.gcv;
		cly.Text = cmz.Text = cpr.Text = ConstantLoader.gcw;
		cjy.Text = cmy.Text = cqh.Text = ConstantLoader.gck;
		cmr.Text = cmx.Text = cpw.Text = ConstantLoader.gcj;
		ckc.Text = cmw.Text = cpv.Text = ConstantLoader.gda;
		ckg.Text = ConstantLoader.gcq;
		csf.Text = ConstantLoader.gcg;
		cse.Text = csg.Text = ConstantLoader.gch;
	}
	/// <summary>
	/// Each call adds one more Tick handler to each timer, so the method is meant to run once per
	/// form.
	/// </summary>
	public void StartMonitoring(object sender, EventArgs e)
	{
		ApplyLocalizedTexts();
		elapsedTimer.Tick += new EventHandler(UpdateElapsedTime);
		reconnectTimer.Tick += (tickSender, tickArgs) =>
		{
			// Each tick lowers the countdown by one. On the tick that reaches zero, the timer
			// stops and a manager is created only if Reconnect has already cleared isPaused.
			reconnectCountdown--;
			if (reconnectCountdown == 0)
			{
				reconnectTimer.Stop();
				if (!isPaused)
				{
					monitorStopped = false;
					monitorManager = new GestorMonitorizacion(monitoringParams, this, GlobalsGeneral.Configuration.MonitorizationSettings.MONI_APPLY_GLOBAL_TIMEOUT);
				}
			}
			else
			{
				// Restarting with a 1000 ms interval makes each remaining step of the countdown
				// one second long.
				reconnectTimer.Stop();
				reconnectTimer.Interval = 1000;
				reconnectTimer.Start();
				if (!isPaused)
				{
					// The remaining count is logged only while a reconnect is under way, not while
					// the form is paused.
					AppendLog(string.Concat(ConstantLoader.gsf, reconnectCountdown));
				}
			}
		};
		bzh.Enabled = false;
		stopButton.Enabled = false;
		statusLabel.Text = string.Empty;
		elapsedSecondsLabel.Text = string.Empty;
		elapsedTimeLabel.Text = string.Empty;
		errorCountLabel.Text = errorCount.ToString();
		blockCountLabel.Text = blockCount.ToString();
		retryCountLabel.Text = retryCount.ToString();
		bzk.Text = string.Empty;
		progressBar.Value = progressBar.Minimum;
		startTime = DateTime.Now;
		elapsedTimer.Start();
		Cursor = Cursors.WaitCursor;
		stopButton.Cursor = Cursors.Default;
		licenseButton.Cursor = Cursors.Default;
		bzf.Cursor = Cursors.Default;
		bta.Cursor = Cursors.Default;
		UpdateTitle();
		// Stays disabled until a PaginaCero report arrives.
		closeButton.Enabled = false;
		connectionProgressBar.Maximum = 5;
		connectionProgressBar.Width = 72;
		// Appends a suffix for the serial and GPRS connection types. Other types show only the
		// base caption.
		switch (monitoringParams.ConnectionType)
		{
			case ModelsDataSet.ConnectionType.Serie:
				connectionLabel.Text = ConstantLoader.gps + StringLookup.GetString(-126108664);
				break;
			case ModelsDataSet.ConnectionType.Gprs:
				connectionLabel.Text = ConstantLoader.gps + StringLookup.GetString(-126108646);
				break;
			default:
				connectionLabel.Text = ConstantLoader.gps;
				break;
		}
	}
	/// <summary>
	/// The status label shows only the latest message, while the log box keeps them all, each
	/// followed by a separator string.
	/// </summary>
	void AppendLog(string message)
	{
		statusLabel.Text = message;
		logTextBox.AppendText(message + StringLookup.GetString(-126133590));
	}
	void ShowElapsedSeconds(TimeSpan elapsed)
	{
		// Formats the seconds in the application's current culture, so the decimal separator
		// follows the user's locale.
		elapsedSecondsLabel.Text = elapsed.TotalSeconds.ToString(StringLookup.GetString(-126149402), Application.CurrentCulture) + StringLookup.GetString(-126149377);
	}
	void AllowFormClose()
	{
		// During automatic reconnects the elapsed timer keeps running, so the total time spans all
		// retries.
		if (!monitoringParams.AutoReconnect || userCancelled)
		{
			elapsedTimer.Stop();
		}
		// Being paused flips Reconnect into restart mode and makes the tick handler skip creating
		// a manager.
		isPaused = true;
		stopButton.Enabled = true;
		bzh.Enabled = true;
		stopButton.Text = ConstantLoader.gsb;
		Cursor = Cursors.Default;
		reconnectTimer.Interval = 1000;
		reconnectCountdown = 10;
		reconnectTimer.Start();
		// CancelAutomatico on the manager blocks the automatic path. In that case, or on a user
		// cancel, the run ends and waits for the user.
		if (!monitorManager.CancelAutomatico && monitoringParams.AutoReconnect && !userCancelled)
		{
			Reconnect(null, null);
		}
		else
		{
			monitorStopped = true;
		}
	}
	void LoadSensorDecimals()
	{
		// Only channels 3 to 15 are read. An analog sensor record and its model are looked up only
		// for channels whose prologue entry reports a value.
		for (int channel = 3; channel < 16; channel++)
		{
			if (prologueData.Data.AnalogInfo[channel].HayValor)
			{
				int modelCode = LoggersDataSet.GetAnalogSensor(monitoringParams.InformacionLogger.AnalogSensors, channel).Model_Code;
				decimalsPerSensor[channel - 3] = GlobalsDataBaseModels.ModelsDataSet.GetAnalogSensorByModelCode(modelCode).numeroDecimales;
			}
		}
	}
	void LoadSensorUnits()
	{
		TextBox[] unitBoxes = new TextBox[]
		{
			analogUnits3, analogUnits4, analogUnits5, analogUnits6, analogUnits7,
			analogUnits8, analogUnits9, analogUnits10, analogUnits11,
			analogUnits12, analogUnits13, analogUnits14, analogUnits15
		};
		// Writes units into the box for the same channel. Boxes for channels without a value keep
		// their previous text.
		for (int channel = 3; channel < 16; channel++)
		{
			if (prologueData.Data.AnalogInfo[channel].HayValor)
			{
				unitBoxes[channel - 3].Text = LoggersDataSet.GetAnalogSensor(monitoringParams.InformacionLogger.AnalogSensors, channel).Units;
			}
		}
	}
}
