using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace EOLManagerLibrary
{
    /// <summary>
    /// Lo que la librería pide al formulario principal (GlobalsGeneral.FormPrincipal): avisos, el
    /// estado de cada logger en la rejilla y su disposición de columnas.
    /// </summary>
    public interface IFormPrincipal
    {
        void PermitirCerrarForm();
        void MostrarMensajeEnFormNoModal(string mensaje);
        void ActualizeLoggerStateDownloading(int loggerID, bool downloading);
        void ActualizeLoggerStateCommunicating(int loggerID, bool communicating);
        void ActualizeLoggerStateDecoding(int loggerID, bool decoding);
        void EndEditingLoggerIndication();
        void ActualizeLoggerVirtualSeriesStatus(int loggerID, string virtualSeriesName, string status);
        bool LoggerIsAlreadyInUse(int loggerID);
        List<DataGridViewColumn> GetDataGridViewColumnList();
        Color GetFlagColor(LoggerDownloadDataSet.FlagLevel level);
    }

    // Formularios a los que informa cada gestor mientras trabaja en su hilo. El método
    // MostrarInformacion(InformeX) de cada uno llega con el tipo de informe de su gestor.

    public interface IFormDescarga
    {
        void MostrarInformacion(InformeDescarga informe);
        void PermitirCerrarForm();
    }

    public interface IFormDOTA
    {
        void PermitirCerrarForm();
        void MostrarInformacion(InformeDOTA informe);
    }

    public interface IFormConfigurationOperation
    {
        void PermitirCerrarForm();
        void MostrarInformacion(InformeConfiguracion informe);
    }

    public interface IFormMonitorizacion
    {
        void PermitirCerrarForm();
        void MostrarInformacion(InformeMonitorizacion informe);
    }

    public interface IFormDecodificacion
    {
        void MostrarInformacion(InformeDecodificacion informe);
        void PermitirCerrarForm();
    }

    public interface IFormDatosDescargadosViaEmail
    {
        void PermitirCerrarForm();
        void MostrarInformacion(InformeDatosDescargadosViaEmail informe);
    }

    /// <summary>Editor de la configuración de un logger.</summary>
    public interface IFormLoggerConfiguration
    {
        void EnableOKButton(int loggerId, bool enabled);
    }
}
