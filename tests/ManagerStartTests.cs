using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EOLManagerLibrary;
using Xunit;

namespace Tests
{
    /// <summary>
    /// El arranque del gestor (003) tal como lo hace el programa: Launcher.Run, y la ventana principal
    /// hasta que se sale por su menú. Cada ventana que aparece se anota y se cierra como lo haría el
    /// usuario; la salida se confirma con Sí.
    /// </summary>
    [Collection("Ficheros del programa")]
    public class ManagerStartTests : IDisposable
    {
        private readonly string carpeta = FicherosDelPrograma.UsarCarpetaNueva();
        private BindingSource origenDeLaRejilla;

        public void Dispose()
        {
            foreach (Form resto in Application.OpenForms.Cast<Form>().ToList())
                resto.Close();
            Directory.Delete(carpeta, true);
        }

        /// <summary>Arranca el programa y devuelve, en orden, las ventanas que se vieron.</summary>
        private List<string> Arrancar()
        {
            var vistas = new List<Form>();
            using (var usuario = new Timer { Interval = 200 })
            {
                usuario.Tick += (s, e) =>
                {
                    vistas.AddRange(Application.OpenForms.Cast<Form>().Where(f => f.Visible && !vistas.Contains(f)));
                    Form arriba = vistas.LastOrDefault(f => f.Visible && !f.IsDisposed && !(f is AboutForm));
                    if (arriba is MainForm principal)
                    {
                        origenDeLaRejilla = (BindingSource)principal.LoggerGrid.DataSource;
                        ToolStripItem salir = principal.Controls.OfType<MenuStrip>().SelectMany(m => m.Items.OfType<ToolStripMenuItem>())
                            .SelectMany(m => m.DropDownItems.Cast<ToolStripItem>()).First(i => i.Name == StringLookup.GetString(-126217407));
                        principal.BeginInvoke((Action)salir.PerformClick); // Archivo > Salir, fuera de este Tick
                    }
                    else if (arriba != null)
                        arriba.DialogResult = DialogResult.Yes;
                };
                usuario.Start();
                Launcher.Run();
            }
            // el programa acabó, pero este proceso sigue: se para lo que dejó en marcha
            GlobalsGestores.GestorDescargasAutomaticas?.SuspenderTemporalmenteAutoDwld();
            GlobalsGestores.GestorRecibirCorreos?.Parar();
            GlobalsGeneral.FormPrincipal = null;
            // y el manejador de excepciones de ventana que puso el arranque (su diálogo pararía otras pruebas)
            typeof(Application).GetField("ThreadException", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
            // el splash (AboutForm) y las novedades (WhatIsNewForm) no cuentan aquí; los avisos son MessageBoxForm
            return vistas.Select(f => f.GetType().Name).Where(n => n != nameof(AboutForm) && n != nameof(WhatIsNewForm)).ToList();
        }

        [Fact]
        public void FirstStartAsksForTheDownloadFolderAndTheLicenceLaterStartsDoNot()
        {
            Assert.Equal(new[] { nameof(DownloadPathForm), nameof(LicenseForm), nameof(MainForm), "MessageBoxForm" }, Arrancar());
            Assert.Equal(File.ReadAllBytes(FicherosAsociados.Path_FicheroModelsDBTemplate), File.ReadAllBytes(FicherosAsociados.Path_FicheroModelsDB));
            Assert.Same(GlobalsDataBaseLoggers.LoggerDownloadDataSet, origenDeLaRejilla.DataSource);
            Assert.Same(GlobalsDataBaseLoggers.LoggerDownloadDataSet.LoggerList, ((DataView)origenDeLaRejilla.List).Table);

            // lo que guarda el diálogo de la carpeta de descargas al aceptarlo
            GlobalsGeneral.Configuration.UserDownloadPath = carpeta;
            ModuloUtilesGeneral.SerializeToFileXML(FicherosAsociados.Path_FicheroAppConfiguration, GlobalsGeneral.Configuration);

            Assert.Equal(new[] { nameof(MainForm), "MessageBoxForm" }, Arrancar());
            Assert.Equal(carpeta, GlobalsGeneral.Configuration.UserDownloadPath);
            Assert.True(File.Exists(FicherosAsociados.Path_FicheroUIConfigurableSettings)); // guardadas al salir
        }

        [Fact]
        public void AModelsDatabaseThatDoesNotLoadIsReplacedByTheTemplateAndTheStartEnds()
        {
            Directory.CreateDirectory(FicherosAsociados.Path_DirectorioAplicacion);
            File.WriteAllText(FicherosAsociados.Path_FicheroModelsDB, "<roto");

            Assert.Equal(new[] { "MessageBoxForm" }, Arrancar()); // el aviso, y no la ventana principal
            Assert.Equal(File.ReadAllBytes(FicherosAsociados.Path_FicheroModelsDBTemplate), File.ReadAllBytes(FicherosAsociados.Path_FicheroModelsDB));
            Assert.False(File.Exists(FicherosAsociados.Path_FicheroLoggersDB));
        }

        [Fact]
        public void ASecondCopyStartsNothingWhileTheFirstRuns()
        {
            Directory.CreateDirectory(FicherosAsociados.Path_DirectorioAplicacion);
            File.WriteAllText(FicherosAsociados.Path_FicheroMainWindowHandle, string.Empty); // la ventana de la primera aún no existe
            List<string> vistas;
            using (var primera = new global::Mutex(true, "{97644615-87B5-40AE-A0D4-B96AA3104652}", out bool creada))
            {
                vistas = Arrancar();
                primera.ReleaseMutex();
            }
            Assert.Empty(vistas);
            Assert.False(File.Exists(FicherosAsociados.Path_FicheroModelsDB));
        }
    }
}
