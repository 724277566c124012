/*
 * Exercises the manager's options, SMS and log-password windows, using local HTTP services on free
 * ports and a loggers database in a per-test folder. Tests change process-wide values in
 * GlobalsGeneral and Rest; the encryption flags and the API URL are put back in finally blocks.
 * Message boxes are answered by Aceptando, which scans the open forms on a timer while the action
 * runs and records each box's text. Private controls are reached by reflection through Campo.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EOLManagerLibrary;
using SmsGatewayStub;
using VortexAPI;
using VortexApiStub;
using Xunit;
using static EOLManagerLibrary.LoggersDataSet;

namespace Tests
{
    /// <summary>Ventanas de los menús de opciones y de desarrollador del gestor (003): opciones, SMS y contraseña de ficheros de log.</summary>
    [Collection("Ficheros del programa")]
    public class ManagerOptionsTests : IDisposable
    {
        /// <summary>
        /// Each test gets its own folder, removed in Dispose.
        /// </summary>
        private readonly string carpeta = FicherosDelPrograma.UsarCarpetaNueva();

        public ManagerOptionsTests()
        {
            new GlobalsGeneral();
            ConstantLoader.LoadForLanguage();
            new GlobalsDataBaseLoggers(Path.Combine(carpeta, "LoggersDB.xml"));
        }

        public void Dispose() => Directory.Delete(carpeta, true);

        /// <summary>
        /// Reads a private instance field by name; an unknown name makes the call throw.
        /// </summary>
        private static T Campo<T>(Form f, string nombre) => (T)f.GetType().GetField(nombre, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f);

        /// <summary>Hace la acción respondiendo Aceptar a cada cuadro de mensaje que abra; devuelve sus textos.</summary>
        private static List<string> Aceptando(Action accion)
        {
            var textos = new List<string>();
            // A Windows Forms timer only ticks while messages are pumped, for example inside a
            // modal message box opened by the action; each tick answers every box open at that
            // moment.
            using (var usuario = new Timer { Interval = 100 })
            {
                usuario.Tick += (s, e) =>
                {
                    // Boxes are matched by the type name MessageBoxForm and their text is read
                    // from the private msgbox_text field; the list is copied with ToList because
                    // closing a box changes OpenForms.
                    foreach (Form cuadro in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        textos.Add((string)cuadro.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(cuadro));
                        cuadro.Close();
                    }
                };
                usuario.Start();
                // Runs on this thread; the timer is disposed as soon as the action returns, so
                // boxes opened later are not answered.
                accion();
            }
            return textos;
        }

        /// <summary>
        /// Creates a logger with the model defaults, using serie as both serial and site number.
        /// ajustar runs before the rows are stored, so per-test changes such as a password or phone
        /// number are saved with the logger.
        /// </summary>
        private static InformacionLogger NuevoLogger(string serie, Action<InformacionLogger> ajustar)
        {
            LoggersDataSet ds = GlobalsDataBaseLoggers.LoggersDataSet;
            var info = new InformacionLogger { Logger = ds.Loggers.NewLoggersRow(), LoggerConfiguration = ds.LoggerConfigurations.NewLoggerConfigurationsRow() };
            SetDefaultValuesLoggerRow(info.Logger, ModelsDataSet.ModelosLogger.EOL2040);
            SetDefaultValuesLoggerConfigurationsRow(info.LoggerConfiguration, ModelsDataSet.ModelosLogger.EOL2040);
            info.LoggerConfiguration.SerialNumber = serie;
            info.LoggerConfiguration.SiteNumber = serie;
            info.LoggerConfiguration.SiteName = "Sierra";
            ajustar(info);
            ds.CrearLoggerEnBaseDeDatos(info);
            return info;
        }

        [Fact]
        public void TheEncryptionOffTickOfTheDeveloperOptionsTurnsOffEncryptionOnly()
        {
            var opciones = new SettingsForm2();
            // Shown first so that its controls exist before they are set.
            opciones.Show();
            // Ticking this box and pressing OK is expected to clear ENCRIPTAR_DATOS while both
            // hash checks stay set.
            Campo<CheckBox>(opciones, "m_cbEncriptarFicheros").Checked = true;
            try
            {
                Campo<Button>(opciones, "mc_btnOk").PerformClick();

                Assert.False(GlobalsGeneral.ENCRIPTAR_DATOS);
                Assert.True(GlobalsGeneral.VERIFICAR_HASHCODE_LOG && GlobalsGeneral.VERIFICAR_HASHCODE_WND);
            }
            finally
            {
                // All three flags are static and shared with the other tests in the collection, so
                // they are set back to true whatever the outcome.
                GlobalsGeneral.ENCRIPTAR_DATOS = GlobalsGeneral.VERIFICAR_HASHCODE_LOG = GlobalsGeneral.VERIFICAR_HASHCODE_WND = true;
            }
        }

        [Fact]
        public void VirtualSeriesButtonOfTheOptionsTakesTheTypedCredentialsOnlyIfTheServiceAcceptsThem()
        {
            // The only key the local API server accepts; it has the 32-character length the client
            // checks.
            const string Clave = "0123456789abcdef0123456789abcdef";
            // Saved so that finally can restore the process-wide base URL.
            string antes = Rest.APIURL;
            int puerto = LibraryCoreTests.PuertoLibre();
            var api = new ApiServer(puerto, new[] { Clave });
            api.Start();
            try
            {
                Rest.APIURL = "http://127.0.0.1:" + puerto + "/";
                GlobalsGeneral.Configuration.VirtualSeriesSettings.API_KEY = Clave;
                // A user is registered with the right password; the form first tries a different
                // one.
                new Vortex(Clave).RegisterUser("eva@example.org", "secreto456");
                var opciones = new SettingsForm();
                Campo<TextBox>(opciones, "cloudUserTextBox").Text = "eva@example.org";
                Campo<TextBox>(opciones, "cloudPasswordTextBox").Text = "otra";
                // El botón de la pestaña, pulsado sin mostrar la ventana (que pide la ventana principal al cargarse)
                Action probar = () => typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Campo<Button>(opciones, "cloudLoginButton"), new object[] { EventArgs.Empty });

                // With the wrong password, exactly one box appears, with the text gzy, and no
                // series becomes available.
                Assert.Equal(new[] { ConstantLoader.gzy }, Aceptando(probar));
                Assert.Null(GlobalsGeneral.VortexInterface.Series.FirstOrDefault());

                // Same form, now with the registered password: exactly one box with gzz, and the
                // interface holds credentials.
                Campo<TextBox>(opciones, "cloudPasswordTextBox").Text = "secreto456";
                Assert.Equal(new[] { ConstantLoader.gzz }, Aceptando(probar));
                Assert.True(GlobalsGeneral.VortexInterface.HasCredentials());
            }
            finally
            {
                // The URL is restored and the server stopped even when an assertion fails.
                Rest.APIURL = antes;
                api.Stop();
            }
        }

        [Fact]
        public void SmsWindowSendsTheLoggerNumbersWithoutPrefixToTheGateway()
        {
            int puerto = LibraryCoreTests.PuertoLibre();
            string registro = Path.Combine(carpeta, "sms.txt");
            // The gateway accepts only the key "clave-sms" and writes each message it receives to
            // sms.txt in the per-test folder.
            var pasarela = new SmsGateway(puerto, registro, new[] { "clave-sms" });
            pasarela.Start();
            try
            {
                GlobalsGeneral.Configuration.OtherSettings.SMS_GATEWAY_URL = "http://127.0.0.1:" + puerto + "/";
                GlobalsGeneral.UIConfigurableSettings.UIConfSettings.SMSAuthKey = "clave-sms";
                GlobalsGeneral.UIConfigurableSettings.UIConfSettings.SMSSender = "0034600111222";
                // The logger's phone number is stored with a leading +.
                InformacionLogger info = NuevoLogger("EOL12345", i => i.LoggerConfiguration.POP3Telephone = "+34611222333");
                using (var ventana = new SmsSenderForm(true, info.Logger.ID))
                {
                    ventana.Show();
                    // Picks the third entry of the model list.
                    Campo<ComboBox>(ventana, "cmbModelos").SelectedIndex = 2;
                    // Called directly rather than through the button; exactly one box with the
                    // success text must appear.
                    Assert.Equal(new[] { ConstantLoader.strSMSSendedCorrectly }, Aceptando(() => ventana.OnSendClick(null, EventArgs.Empty)));
                }
                // The gateway's last line must end with tab-separated sender, recipient and text.
                // The sender 0034600111222 arrives as 34600111222 and the logger phone
                // +34611222333 as 34611222333, so the 00 and + prefixes are removed.
                Assert.EndsWith("\t34600111222\t34600000003\tSN:EOL12345 TEL:34611222333", File.ReadAllText(registro).TrimEnd());
            }
            finally
            {
                pasarela.Stop();
            }
        }

        [Fact]
        public void LogPasswordWindowListsTheLoggersAndShowsTheChosenOnesPasswordButProcessesNothingWithoutLicence()
        {
            // Created first, yet listed second: the list is expected in serial order, EOL12345
            // before EOL67890, with the first entry selected.
            NuevoLogger("EOL67890", i => i.Logger.UserPassword = "clave2");
            InformacionLogger primero = NuevoLogger("EOL12345", i => i.Logger.UserPassword = "clave1");
            using (var ventana = new LogFileForm(false, -1))
            {
                ventana.Show();
                ComboBox loggers = Campo<ComboBox>(ventana, "m_ddlLoggers");
                Assert.Equal(new[] { "EOL12345", "EOL67890" }, loggers.Items.Cast<object>().Select(loggers.GetItemText));
                Assert.Equal(primero.Logger.ID, loggers.SelectedValue);
                // The box named m_tbFileName shows the selected logger's UserPassword, "clave1".
                Assert.Equal("clave1", Campo<TextBox>(ventana, "m_tbFileName").Text);
                // Processing to log files must stay disabled.
                Assert.False(Campo<Button>(ventana, "m_btnToLogFiles").Enabled);
            }
        }
    }
}
