namespace EOLManagerLibrary.SeriesVirtuales
{
    /// <summary>
    /// Acceso a las series virtuales del servicio Vortex (GlobalsGeneral.VortexInterface). Sus
    /// operaciones llegan con el trabajo de las series virtuales.
    /// </summary>
    public partial class VortexInterface
    {
    }
}
