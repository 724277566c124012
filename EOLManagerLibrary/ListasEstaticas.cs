using System.Collections.Generic;

namespace EOLManagerLibrary
{
    /// <summary>
    /// Listas de valores fijos que ofrecen los formularios.
    /// </summary>
    public static class ListasEstaticas
    {
        /// <summary>Intervalos de registro (minutos) que admite un logger; 10 es el habitual.</summary>
        public static readonly List<int> ListaValoresIntervaloRegistro = new List<int> { 1, 2, 5, 10, 15, 30, 60 };
    }
}
