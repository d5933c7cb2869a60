using System;
using System.Collections.Generic;

namespace Globales
{
    /// <summary>
    /// Condiciones para la utilidad de recalculo estoc máx
    /// </summary>
    [Serializable]
    public class CondicionUtilidadEstocMax
    {
        /// <summary>
        /// Fecha inicio para calcular las iteraciones a utilizar para el nuevo calculo
        /// </summary>
        public DateTime FechaInicio { get; set; }

        /// <summary>
        /// Fecha fin para calcular las iteraciones a utilizar para el nuevo calculo
        /// </summary>
        public DateTime FechaFin { get; set; }

        /// <summary>
        /// Listado de artículos a aplicar el calculo si se queda null se aplicara a todos los artículos
        /// </summary>
        private List<string> _ListArticulos;
        /// <summary>
        /// Listado de artículos a aplicar el calculo si se queda null se aplicara a todos los artículos
        /// </summary>
        public List<string> ListArticulos
        {
            // The getter never returns null, so an unset filter arrives as an empty list. Readers
            // must treat an empty list as "no article restriction".
            get { return _ListArticulos ?? (_ListArticulos = new List<string>()); }
            // Assigning null resets the field. The next read then creates an empty list.
            set { _ListArticulos = value; }
        }

        /// <summary>
        /// Si usa los datos de los albaranes de salida
        /// </summary>
        public bool AlbaranesSalida { get; set; }

        /// <summary>
        /// Si usa las ordenes de fabricación
        /// </summary>
        public bool OrdenesFabricacion { get; set; }
    }
}
