using System;
using System.IO;

namespace EOLManagerLibrary
{
    /// <summary>
    /// Licencia del programa (GlobalsGeneral.Licencia). Se guardan la empresa, el usuario y la
    /// clave en FicherosAsociados.Path_FicheroLicencia. La clave la valida el servidor de licencias
    /// (SIL.CheckLicenseInLNS); hasta que una clave queda validada la licencia no está en vigor
    /// (OK falso) y no concede ninguna opción.
    /// </summary>
    public class Licencias
    {
        /// <summary>Forma en que se guarda una licencia, y en que llega en un fichero de licencia.</summary>
        public class DatosLicencia
        {
            public string CompanyID = string.Empty;
            public string UserID = string.Empty;
            public string LicenseKeyString = string.Empty;
            public string MagicCookie = string.Empty;
        }

        private DatosLicencia datos = new DatosLicencia();

        public string CompanyID => datos.CompanyID;
        public string UserID => datos.UserID;
        public string LicenseKeyString => datos.LicenseKeyString;

        /// <summary>Las licencias antiguas solo identifican al usuario, sin empresa.</summary>
        public bool LicenciaVieja => string.IsNullOrEmpty(datos.CompanyID);

        // Términos de una licencia validada.
        public bool OK { get; private set; }
        public bool Perpetua { get; private set; }
        public DateTime FechaExpiracion { get; private set; } = DateTime.MinValue;
        public bool Desarrollador { get; private set; }
        public bool Tracking { get; private set; }
        public bool PermitirEOL2020 { get; private set; }
        public bool SensoresNoEditables { get; private set; }

        /// <summary>La licencia guardada del usuario (vacía si no hay ninguna).</summary>
        public Licencias()
        {
            if (File.Exists(FicherosAsociados.Path_FicheroLicencia))
                datos = ModuloUtilesGeneral.DeserializeFromFileXML<DatosLicencia>(FicherosAsociados.Path_FicheroLicencia);
        }

        /// <summary>
        /// Licencia leída de un fichero, solo para mostrarla. Con comprobarMagicCookie, el fichero
        /// debe llevar la marca configurada (OtherSettings.MagicCookie); si no, no se toman sus datos.
        /// </summary>
        public Licencias(string fichero, bool comprobarMagicCookie)
        {
            DatosLicencia leidos = ModuloUtilesGeneral.DeserializeFromFileXML<DatosLicencia>(fichero);
            if (!comprobarMagicCookie || leidos.MagicCookie == GlobalsGeneral.Configuration.OtherSettings.MagicCookie)
                datos = leidos;
        }

        /// <summary>Hay marca que comprobar en los ficheros de licencia cuando está configurada.</summary>
        public static bool CheckMagicCookie(string magicCookie)
        {
            return !string.IsNullOrEmpty(magicCookie);
        }

        /// <summary>
        /// Guarda la nueva licencia y la somete al servidor de licencias, que decide si está en vigor.
        /// </summary>
        public void ChangeLicense(string companyID, string userID, string licenseKey)
        {
            datos = new DatosLicencia { CompanyID = companyID, UserID = userID, LicenseKeyString = licenseKey };
            Guardar();
            SIL.CheckLicenseInLNS();
        }

        /// <summary>Anula la licencia guardada: se borra su clave y deja de estar en vigor.</summary>
        public void AnularLicencia()
        {
            datos.LicenseKeyString = string.Empty;
            Guardar();
            Rechazar();
        }

        /// <summary>
        /// Una licencia en vigor que no es perpetua deja de estarlo al pasar su fecha de expiración
        /// (con avisar, se avisa al usuario). Devuelve si sigue en vigor.
        /// </summary>
        public bool CheckExpirationDate(bool avisar)
        {
            if (OK && !Perpetua && FechaExpiracion.Date < DateTime.Today)
            {
                Rechazar();
                if (avisar)
                    ModuloUtilesGeneral.NotificarWarning("The licence expired on " + FechaExpiracion.ToShortDateString() + ".");
            }
            return OK;
        }

        /// <summary>La licencia no está en vigor y no concede ninguna opción.</summary>
        internal void Rechazar()
        {
            OK = Perpetua = Desarrollador = Tracking = PermitirEOL2020 = SensoresNoEditables = false;
            FechaExpiracion = DateTime.MinValue;
        }

        private void Guardar()
        {
            ModuloUtilesGeneral.SerializeToFileXML(FicherosAsociados.Path_FicheroLicencia, datos);
        }
    }
}
