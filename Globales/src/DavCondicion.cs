using System;
using System.Collections.Generic;

namespace Globales
{
    /// <summary>
    /// Condiciones para la página de DAV
    /// </summary>
    [Serializable]
    public class DavCondicion : IEquatable<DavCondicion>
    {
        /// <summary>
        /// Título filtro
        /// </summary>
        public string Titulo { get; set; }
        
        /// <summary>
        /// Número de facturas para el calculo del historial de compra
        /// </summary>
        public int Numero_referencia { get; set; }

        /// <summary>
        /// Número de facturas para el calculo del historial de compra
        /// </summary>
        public int Fk_numero_referencia { get; set; }
        
        /// <summary>
        /// Fecha inicio para el cálculo del historial de compra
        /// </summary>
        public DateTime? FechaInicio { get; set; }

        /// <summary>
        /// Fecha fin para el cálculo del historial de compra
        /// </summary>
        public DateTime? FechaFin { get; set; }

        /// <summary>
        /// Listado de los Davs
        /// </summary>
        private List<long> _ListDavs;
        /// <summary>
        /// Listado de los Davs
        /// </summary>
        public List<long> ListDavs 
        {
            // The list is created lazily, so this getter never returns null.
            get { return _ListDavs ?? (_ListDavs = new List<long>()); }
            // Assigning null resets the field. The next read creates an empty list.
            set { _ListDavs = value; } 
        }

        /// <summary>
        /// Compara
        /// </summary>
        public bool Equals(DavCondicion other)
        {
            // Only the two dates are compared. Titulo, both reference numbers and ListDavs do not
            // affect equality, so conditions that differ only in those fields count as equal.
            return
            (
                FechaInicio == other.FechaInicio &&
                FechaFin == other.FechaFin
            );
        }
    }
}
