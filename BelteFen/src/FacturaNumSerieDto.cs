using System;

namespace BelteFen
{
    /// <summary>
    /// One row per document line (Serie, Numero, Linea) carrying a serial number. Id is Guid.Empty
    /// when unset.
    /// </summary>
    public class FacturaNumSerieDto
    {
        public Guid Id
        {
            get; set;
        }

        public int? Empresa
        {
            get; set;
        }

        /// <summary>
        /// Serie del Documento
        /// </summary>
        public string? Serie
        {
            get; set;
        }

        /// <summary>
        /// Numero del Documento
        /// </summary>
        public long Numero
        {
            get; set;
        }

        /// <summary>
        /// Linea del Documento
        /// </summary>
        public short Linea
        {
            get; set;
        }

        /// <summary>
        /// Fecha del Documento
        /// </summary>
        public DateTime? Fecha
        {
            get; set;
        }

        /// <summary>
        /// Código del Artículo
        /// </summary>
        public string Articulo
        {
            // Articulo, Descripcion and Num_serie are non-nullable strings without an initializer,
            // so they are null until assigned.
            get; set;
        }

        /// <summary>
        /// Descripción del artículo
        /// </summary>
        public string Descripcion
        {
            get; set;
        }

        /// <summary>
        /// Cantidad
        /// </summary>
        public decimal? Cantidad
        {
            get; set;
        }

        /// <summary>
        /// Nombre del Cliente
        /// </summary>
        public string? Nombre
        {
            get; set;
        }

        /// <summary>
        /// Número de serie
        /// </summary>
        public string Num_serie
        {
            get; set;
        }
    }
}
