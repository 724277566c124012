using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Net.Sockets;
using System.Threading;
using EOLManagerLibrary;
using EOLManagerLibrary.Correos;
using EOLManagerLibrary.SeriesVirtuales;
using EOLManagerLibrary.SMS;
using MailServerStub;
using SILInfoServerStub;
using SmsGatewayStub;
using VortexAPI;
using VortexApiStub;
using Xunit;
using static EOLManagerLibrary.LoggersDataSet;

namespace Tests
{
    /// <summary>Correo, SMS, Google Earth, series virtuales e información de IP, contra los sustitutos de stubs/.</summary>
    [Collection("Ficheros del programa")]
    public class LibraryServicesTests : IDisposable
    {
        /// <summary>
        /// A fresh folder for the program's files, deleted in Dispose; xUnit builds a new instance,
        /// and so a new folder, for every test.
        /// </summary>
        private readonly string carpeta = FicherosDelPrograma.UsarCarpetaNueva();
        private readonly UIConfSettingsValues opciones;

        public LibraryServicesTests()
        {
            // Only the static state this constructor sets up is used and the instance is
            // discarded; it has to run before Configuration is used on the next line.
            new GlobalsGeneral();
            GlobalsGeneral.Configuration.UserDownloadPath = Path.Combine(carpeta, "descargas");
            // Likewise sets up the static LoggersDataSet, here backed by a database file in the
            // test folder.
            new GlobalsDataBaseLoggers(Path.Combine(carpeta, "LoggersDB.xml"));
            // Shared options object; tests change mail and SMS settings on it directly.
            opciones = GlobalsGeneral.UIConfigurableSettings.UIConfSettings;
        }

        public void Dispose() => Directory.Delete(carpeta, true);

        /// <summary>
        /// Applies EOL2040 defaults with site 007, name Sierra and serial EOL123. ajustar runs
        /// before the rows are stored, so its changes, such as another serial, are what gets saved.
        /// </summary>
        private static InformacionLogger NuevoLogger(Action<InformacionLogger> ajustar)
        {
            LoggersDataSet ds = GlobalsDataBaseLoggers.LoggersDataSet;
            var info = new InformacionLogger { Logger = ds.Loggers.NewLoggersRow(), LoggerConfiguration = ds.LoggerConfigurations.NewLoggerConfigurationsRow() };
            SetDefaultValuesLoggerRow(info.Logger, ModelsDataSet.ModelosLogger.EOL2040);
            SetDefaultValuesLoggerConfigurationsRow(info.LoggerConfiguration, ModelsDataSet.ModelosLogger.EOL2040);
            info.LoggerConfiguration.SiteNumber = "007";
            info.LoggerConfiguration.SiteName = "Sierra";
            info.LoggerConfiguration.SerialNumber = "EOL123";
            ajustar(info);
            ds.CrearLoggerEnBaseDeDatos(info);
            return info;
        }

        /// <summary>
        /// Polls up to 100 times at 100 ms, about 10 seconds, then asserts once more, so a
        /// condition that is still false fails the test.
        /// </summary>
        private static void Esperar(Func<bool> condicion)
        {
            for (int i = 0; i < 100 && !condicion(); i++)
                Thread.Sleep(100);
            Assert.True(condicion());
        }

        [Fact]
        public void DownloadMailReachesTheMailServerAndItsAttachmentIsDownloadedOnce()
        {
            string memoria = Path.Combine(carpeta, "memoria.xlog");
            // A ten-record image is enough for a download that yields a log file to attach.
            ModuloUtilesGeneral.EscribirFicheroLog(memoria, LibraryDownloadTests.Memoria(10));
            var logger = new LoggerStub.ServidorLogger(memoria);
            logger.Iniciar(0);
            // SMTP and POP3 both start on port 0 and are reached through SmtpPort and Pop3Port;
            // accounts are given as address:password.
            var servidor = new MailServer(0, 0, Path.Combine(carpeta, "correo"), new[] { "informes@eol.test:clave-informes" });
            servidor.Start();
            opciones.SMTP_Server = "127.0.0.1";
            opciones.SMTP_Port = servidor.SmtpPort;
            opciones.SMTP_SenderAddress = "eolmanager@eol.test";
            opciones.SMTP_UserName = "informes@eol.test";
            opciones.SMTP_Password = DataProtection.Protect("clave-informes");
            InformacionLogger info = NuevoLogger(i =>
            {
                i.Logger.Email_after_Download = true;
                i.Logger.IPAddress = "127.0.0.1";
                i.LoggerConfiguration.IP_Port = logger.Puerto;
                LoggersEmailsAfterDownloadRow d = GlobalsDataBaseLoggers.LoggersDataSet.LoggersEmailsAfterDownload.NewLoggersEmailsAfterDownloadRow();
                // Every boolean column is cleared first, so only the three flags set next are on:
                // active, mail on success, and attach the log on success.
                foreach (DataColumn c in d.Table.Columns.Cast<DataColumn>().Where(c => c.DataType == typeof(bool)))
                    d[c] = false;
                d.EmailAddress = "informes@eol.test";
                d.Active = d.EmailOnSuccess = d.AttachLogFileOnSuccess = true;
                i.LoggersEmailsAfterDownload.Add(d);
            });

            var descarga = new LibraryDownloadTests.Formulario();
            // No Type is set, so the download runs with the parameter's default type.
            new GestorDescarga(new DescargaParams { InformacionLogger = info, ConnectionType = ModelsDataSet.ConnectionType.Ip }, descarga, true);
            Assert.True(descarga.Fin.WaitOne(30000) && descarga.Hubo(InformeDescarga.TipoInforme.DOWNLOAD_FINISHED_SUCCESS));
            logger.Detener();
            // Sending is switched on after the download has finished and the logger stub is
            // stopped; the test then waits for exactly one message.
            UtilidadesCorreos.ActivarEnvioDeCorreos();
            Esperar(() => servidor.Mailbox("informes@eol.test").Length == 1);

            var buzon = new DescargasViaMailServer.DatosServer { POPServer = "127.0.0.1", POPPort = servidor.Pop3Port, POPLogin = "informes@eol.test", POPPassword = "clave-informes" };
            string recibidos = Path.Combine(carpeta, "recibidos");
            // Fetches the mailbox over POP3 into recibidos. The one file returned must match, byte
            // for byte, the log the download stored under UserDownloadPath, found by name in any
            // subfolder.
            string log = DescargasViaMailServer.DescargarFicheros(buzon, recibidos, false, false).Single();
            Assert.Equal(File.ReadAllBytes(Directory.GetFiles(GlobalsGeneral.Configuration.UserDownloadPath, Path.GetFileName(log), SearchOption.AllDirectories).Single()), File.ReadAllBytes(log));
            // A second fetch returns nothing, so an attachment already downloaded is not saved
            // again.
            Assert.Empty(DescargasViaMailServer.DescargarFicheros(buzon, recibidos, false, false));
            servidor.Stop();
        }

        [Fact]
        public void MailTestsReportAServerNotAnsweringAndRefusedCredentials()
        {
            var servidor = new MailServer(0, 0, Path.Combine(carpeta, "correo"), new[] { "datos@eol.test:clave-datos" });
            servidor.Start();
            Func<MailMessage> correo = () => new MailMessage("eolmanager@eol.test", "datos@eol.test", "prueba", "prueba");

            // Sending to the port from PuertoLibre, where no server is started, fails with an
            // SmtpException.
            Assert.ThrowsAny<SmtpException>(() => UtilidadesCorreos.EnviarCorreoTest("127.0.0.1", LibraryCoreTests.PuertoLibre(), "", "", false, correo()));
            // A wrong password against a running server also raises SmtpException.
            Assert.ThrowsAny<SmtpException>(() => UtilidadesCorreos.EnviarCorreoTest("127.0.0.1", servidor.SmtpPort, "datos@eol.test", "otra", false, correo()));
            // For POP3 a refusal surfaces as MailKit's AuthenticationException, while an
            // unanswered port gives a SocketException.
            Assert.ThrowsAny<MailKit.Security.AuthenticationException>(() =>
                UtilidadesCorreos.RecibirCorreoTest(false, "127.0.0.1", servidor.Pop3Port, "datos@eol.test", "otra", false));
            Assert.ThrowsAny<SocketException>(() => UtilidadesCorreos.RecibirCorreoTest(false, "127.0.0.1", LibraryCoreTests.PuertoLibre(), "datos@eol.test", "clave-datos", false));
            // Correct credentials: the call must complete without throwing.
            UtilidadesCorreos.RecibirCorreoTest(false, "127.0.0.1", servidor.Pop3Port, "datos@eol.test", "clave-datos", false);
            servidor.Stop();
        }

        [Fact]
        public void MailedDataIsReceivedAndDecodedAndADamagedFileIsAskedAgainBySms()
        {
            var servidor = new MailServer(0, 0, Path.Combine(carpeta, "correo"), new[] { "logger@eol.test:clave-logger" });
            servidor.Start();
            int puertoSms = LibraryCoreTests.PuertoLibre();
            var pasarela = new SmsGateway(puertoSms, Path.Combine(carpeta, "sms.txt"), new[] { "clave-sms" });
            pasarela.Start();
            GlobalsGeneral.Configuration.OtherSettings.SMS_GATEWAY_URL = "http://127.0.0.1:" + puertoSms + "/";
            opciones.SMSAuthKey = "clave-sms";
            opciones.SMSSender = "34600000001";
            // Makes a mail error send its SMS at once, so the RESEND line is in sms.txt by the
            // time RecibirCorreos returns.
            opciones.SMSSendOnEmailErrorImmediately = true;
            InformacionLogger info = NuevoLogger(i =>
            {
                // Email download type with a POP3 account; the logger's telephone becomes the SMS
                // destination.
                i.Logger.Download_Type = GestorRecibirCorreos.DOWNLOAD_TYPE_EMAIL;
                i.Logger.Auto_Download = true;
                i.LoggerConfiguration.POP3Server = "127.0.0.1";
                i.LoggerConfiguration.POP3Port = servidor.Pop3Port;
                i.LoggerConfiguration.POP3UserName = "logger@eol.test";
                i.LoggerConfiguration.POP3Password = "clave-logger";
                i.LoggerConfiguration.POP3Telephone = "600111222";
            });
            string log = Path.Combine(carpeta, "EOL123_0001.xlog");
            // A log holding only an encrypted page zero; this is the good attachment, which
            // decoding turns into a .wnd file.
            ModuloUtilesGeneral.EscribirFicheroLog(log, new PaginaCeroZenith { Modelo = ModelsDataSet.ModelosLogger.Zenith, TamañoRegistro = 9, PeriodoGrabacion = 10,
                Address_MemoriaLineal = 0x400, PunteroUltimaDescarga = 0x400 }.Cifrada());
            var correo = new MailMessage("eol123@eol.test", "logger@eol.test", "EOL123", "datos");
            correo.Attachments.Add(new Attachment(log));
            // Three raw bytes under a .BIN name form the damaged file, which is still saved as
            // received and asked for again.
            correo.Attachments.Add(new Attachment(new MemoryStream(new byte[] { 1, 2, 3 }), "EOL123_0002.BIN"));
            // Sent without credentials straight into the logger's mailbox.
            UtilidadesCorreos.EnviarCorreoTest("127.0.0.1", servidor.SmtpPort, "", "", false, correo);

            new GestorRecibirCorreos().RecibirCorreos();

            Assert.True(File.Exists(BuildAbsolutePathFromRelativePath(info, "EOL123_0001.wnd")));
            Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(BuildAbsolutePathFromRelativePath(info, "EOL123_0002.BIN")));
            // Line format: sender, logger telephone, then a text naming the serial and the file to
            // resend.
            Assert.EndsWith("\t34600000001\t600111222\tSN:EOL123 RESEND:EOL123_0002.BIN", File.ReadAllText(Path.Combine(carpeta, "sms.txt")).TrimEnd());
            pasarela.Stop();
            servidor.Stop();
        }

        [Fact]
        public void SmsReachesTheGatewayOrItsRefusalIsRaised()
        {
            int puerto = LibraryCoreTests.PuertoLibre();
            var pasarela = new SmsGateway(puerto, Path.Combine(carpeta, "sms.txt"), new[] { "clave-sms" });
            pasarela.Start();
            GlobalsGeneral.Configuration.OtherSettings.SMS_GATEWAY_URL = "http://127.0.0.1:" + puerto + "/";
            opciones.SMSAuthKey = "clave-sms";

            // The arguments are the serial, the sender, the number carried in the text and the
            // destination, as the expected line shows.
            UtilidadesSMS.EnviarSMS("EOL123", "34600000001", "34911222333", "600111222");
            Assert.EndsWith("\t34600000001\t600111222\tSN:EOL123 TEL:34911222333\n", File.ReadAllText(Path.Combine(carpeta, "sms.txt")));

            opciones.SMSAuthKey = "otra";
            // A wrong key is raised as a plain Exception carrying the gateway's message.
            Assert.Equal("Invalid auth key", Assert.Throws<Exception>(() => UtilidadesSMS.EnviarSMS("EOL123", "34600000001", "34911222333", "600111222")).Message);
            pasarela.Stop();
            // With the gateway stopped the HTTP request itself fails, giving a WebException.
            Assert.Throws<WebException>(() => UtilidadesSMS.EnviarSMS("EOL123", "34600000001", "34911222333", "600111222"));
        }

        [Fact]
        public void CoordinatesAreWrittenInEachFormatAndReadBack()
        {
            var c = new UtilesGPS.CoordenadasGPS { Latitud = 41.123456, Longitud = -3.5 };
            Assert.Equal("41.123456", c.GetLatitudConFormato(UtilesGPS.TiposInformacionGeografica.None));
            // Simple is degrees and decimal minutes: 0.123456 x 60 = 7.40736, shown as 07.407' N.
            Assert.Equal("41° 07.407' N", c.GetLatitudConFormato(UtilesGPS.TiposInformacionGeografica.Simple));
            // Full is degrees, minutes and seconds; -3.5 gives 3° 30' 00.00" W, with the sign
            // carried by the letter.
            Assert.Equal("3° 30' 00.00\" W", c.GetLongitudConFormato(UtilesGPS.TiposInformacionGeografica.Full));
            foreach (UtilesGPS.TiposInformacionGeografica tipo in new[] { UtilesGPS.TiposInformacionGeografica.None, UtilesGPS.TiposInformacionGeografica.Simple, UtilesGPS.TiposInformacionGeografica.Full })
            {
                var leida = new UtilesGPS.CoordenadasGPS();
                // Each format must parse back, returning 0, to within 1e-4 of the original values.
                Assert.Equal(0, leida.NewCoordenadasGPS(c.GetLatitudConFormato(tipo), c.GetLongitudConFormato(tipo)));
                Assert.Equal(c.Latitud, leida.Latitud, 1e-4);
                Assert.Equal(c.Longitud, leida.Longitud, 1e-4);
            }
            // O is also accepted for west, and a comma as the decimal separator: O 3,5 gives -3.5.
            Assert.Equal(0, UtilesGPS.CoordenadasGPS.ParseLongitud("O 3,5", out double oeste));
            Assert.Equal(-3.5, oeste);
        }

        [Fact]
        public void MalformedCoordinatesAreRefused()
        {
            // Refused in order: empty, not a number, beyond 90, 75 minutes, fractional degrees
            // with minutes, a minus sign with S, and E on a latitude.
            foreach (string texto in new[] { "", "abc", "91", "41° 75' N", "41.5° 10' N", "-41 S", "41 E" })
                Assert.Equal(-1, UtilesGPS.CoordenadasGPS.ParseLatitud(texto, out _));
            Assert.Equal(-1, UtilesGPS.CoordenadasGPS.ParseLongitud("3.5 N", out _));
            var c = new UtilesGPS.CoordenadasGPS { Latitud = 1, Longitud = 2 };
            // Longitude 181 is out of range, so the whole call fails and Latitud is left unchanged
            // even though 40 was a valid latitude.
            Assert.Equal(-1, c.NewCoordenadasGPS("40", "181"));
            Assert.Equal(1, c.Latitud);
        }

        [Fact]
        public void GoogleEarthGetsTheKmlOfThePointAndTheLoggersPlacemarks()
        {
            NuevoLogger(i => { i.Logger.Latitude = 42.25; i.Logger.Longitude = -1.5; });
            string raiz = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(raiz, "EOLSuite.sln")))
                raiz = Path.GetDirectoryName(raiz.TrimEnd(Path.DirectorySeparatorChar));
            GlobalsGeneral.Configuration.UpdatePlacemarksSettings.GOOGLE_EARTH_EXE = Path.Combine(raiz, "stubs", "GoogleEarthStub", "googleearth");
            string registro = Path.Combine(carpeta, "googleearth.log");
            Environment.SetEnvironmentVariable("GOOGLE_EARTH_STUB_LOG", registro);

            UtilesGPS.InicializarTodoParaGoogleEarth();
            // KML writes longitude first: -1.5,42.25,0 for the logger at latitude 42.25.
            Assert.Contains("<coordinates>-1.5,42.25,0</coordinates>", File.ReadAllText(UtilesGPS.Path_FicheroKMLLoggers));
            UtilesGPS.GoogleEarthFlyTo("Sierra", "007", new UtilesGPS.CoordenadasGPS { Latitud = 41.5, Longitud = -3.25 });

            Esperar(() => File.Exists(registro) && File.ReadAllText(registro).Contains("</kml>"));
            string abierto = File.ReadAllText(registro);
            Assert.Contains(UtilesGPS.Path_FicheroKMLFlyTo, abierto);
            Assert.Contains("<coordinates>-3.25,41.5,0</coordinates>", abierto);
            // The fly-to KML also links the loggers' KML by file name.
            Assert.Contains("<href>Loggers.kml</href>", abierto);
        }

        [Fact]
        public void VirtualSeriesAreRefreshedFromTheVortexStandInAndRefusedCredentialsAreTold()
        {
            const string Clave = "0123456789abcdef0123456789abcdef", Usuario = "eva@example.org", Contraseña = "secreto456";
            // Rest.APIURL is static; it is saved here and restored in finally, so other tests keep
            // the original address.
            string antes = Rest.APIURL;
            int puerto = LibraryCoreTests.PuertoLibre();
            var api = new ApiServer(puerto, new[] { Clave });
            api.Start();
            try
            {
                Rest.APIURL = "http://127.0.0.1:" + puerto + "/";
                // Registers the account and buys a series with one report at height 80 through the
                // plain client, before the library's interface is used.
                new Vortex(Clave).RegisterUser(Usuario, Contraseña);
                var web = new Vortex(Clave);
                web.SetCredentials(Usuario, Contraseña);
                VortexSerie comprada = web.Series.Add(42.25f, -1.5f, "ERA5", "1y", "Sierra", DateTime.Today);
                comprada.Add(80, 1);
                // The logger is linked to the series by id, and the refreshed report file is later
                // found in this logger's folder.
                InformacionLogger info = NuevoLogger(i => i.Logger.VirtualSerieID = comprada.Id.ToString());
                GlobalsGeneral.Configuration.VirtualSeriesSettings.API_KEY = Clave;

                var vortex = new VortexInterface();
                Assert.False(vortex.HasCredentials());
                vortex.SetCredentials(Usuario, Contraseña);
                Assert.True(vortex.HasCredentials());
                vortex.RefreshSeries();
                SerieVirtual serie = vortex.Series.Single();
                Assert.Equal(42.25, serie.Latitud);
                Assert.Equal(80, serie.ListaInformes.Single().Altura);
                // The report file written to the logger's folder carries the height it was
                // requested for.
                Assert.Contains("height=80", File.ReadAllText(BuildAbsolutePathFromRelativePath(info, serie.ListaInformes[0].NombreFichero)));
                Assert.Contains(vortex.GetHeights(), h => h.Key == "100");
                // Height 100, which GetHeights offers, is added after the existing 80, keeping
                // order.
                serie.AñadirInforme(100, 1);
                Assert.Equal(new[] { 80, 100 }, serie.ListaInformes.Select(i => i.Altura));

                vortex.SetCredentials(Usuario, "otraclave1");
                // With a wrong password HasCredentials throws rather than returning false; the
                // message and the Source REST mark a refusal.
                Exception rechazo = Assert.Throws<Exception>(() => vortex.HasCredentials());
                Assert.Equal(VortexLibrary.HttpsClient.ErrorUnauthorized, rechazo.Message);
                Assert.Equal("REST", rechazo.Source);
                // Pointing the API at a port with no server gives a different message, so refused
                // credentials can be told apart from a server that does not answer.
                Rest.APIURL = "http://127.0.0.1:" + LibraryCoreTests.PuertoLibre() + "/";
                Assert.NotEqual(VortexLibrary.HttpsClient.ErrorUnauthorized, Assert.Throws<Exception>(() => vortex.RefreshSeries()).Message);
            }
            finally
            {
                Rest.APIURL = antes;
                api.Stop();
            }
        }

        [Fact]
        public void LoggerAddressesAreUpdatedFromTheInformationServer()
        {
            var servidor = new InfoServer(0, new[] { "EOL999" });
            servidor.Start();
            GlobalsGeneral.Configuration.SILSettings.SIL_PORT = servidor.Port;
            InformacionLogger info = NuevoLogger(i => { i.Logger.Use_SIL_Server = true; i.Logger.Static_IP_Address = false; });
            InformacionLogger vetado = NuevoLogger(i => { i.Logger.Use_SIL_Server = true; i.LoggerConfiguration.SerialNumber = "EOL999"; i.LoggerConfiguration.SiteNumber = "008"; });
            // Each line registers a serial with an address and port, and the server must answer OK
            // to both.
            foreach (string registro in new[] { "REGISTER\tEOL123\t10.1.2.3\t5001", "REGISTER\tEOL999\t10.9.9.9\t5001" })
                using (var cliente = new TcpClient("127.0.0.1", servidor.Port))
                {
                    var escritor = new StreamWriter(cliente.GetStream()) { AutoFlush = true, NewLine = "\n" };
                    escritor.WriteLine(registro);
                    Assert.Equal("OK", new StreamReader(cliente.GetStream()).ReadLine());
                }

            // Updates the IP fields of the loggers marked to use the information server.
            GestorActualizacionSOLTATROInfo.ActualizarInfoIPs();

            Assert.Equal("10.1.2.3", info.Logger.IPAddress);
            Assert.Equal("127.0.0.1:5001", info.Logger.PublicIPAddress);
            Assert.True(vetado.Logger.IsIPAddressNull() || vetado.Logger.IPAddress != "10.9.9.9");
            // An unregistered serial reports its data as not valid, while a stopped server reports
            // the connection as failed.
            Assert.False(SIL.getLoggerInfo("EOL000").DatosOK);
            servidor.Stop();
            Assert.False(SIL.getLoggerInfo("EOL123").ConexionOK);
        }
    }
}
