using System;
using System.Collections.Generic;
using System.Linq;

namespace EOLManagerLibrary
{
    /// <summary>
    /// Métodos útiles para listas.
    /// </summary>
    public static class ListHelper
    {
        /// <summary>
        /// Devuelve el primer elemento de la lista, o default si está vacía. Una lista nula lanza
        /// ArgumentNullException.
        /// </summary>
        public static T GetFirstItem<T>(IEnumerable<T> list)
        {
            if (list == null)
                throw new ArgumentNullException(nameof(list));
            return list.FirstOrDefault();
        }
    }
}
