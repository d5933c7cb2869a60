using System;

namespace Globales
{
    /// <summary>
    /// Datos DTO de lo estandar los campos principales
    /// </summary>
    [Serializable]
    public class EstandarDTO
    {
        /// <summary>
        /// Código unico
        /// </summary>
        public string Codigo { get; set; }

        /// <summary>
        /// Descripción unica
        /// </summary>
        public string Descripcion { get; set; }

        /// <summary>
        /// Importe maximo que se subvenciona de la inversión realizada
        /// </summary>
        public decimal? Importe_maximo_subvencionable { get; set; }

        /// <summary>
        /// Importe % de la subvencion
        /// </summary>
        public decimal? porcentaje_subvencion { get; set; }
    }
}
