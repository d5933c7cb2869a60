using System;

namespace Globales
{
    /// <summary>
    /// Datos DTO para el repintado de etiquetas
    /// </summary>
    [Serializable]
    public class ArticulosEtiquetasDTO
    {
        /// <summary>
        /// Codigo del artículo
        /// </summary>
        public string Codigo { get; set; }

        /// <summary>
        /// Descripción del articulo
        /// </summary>
        public string Descripcion { get; set; }
        
        /// <summary>
        /// Descripción abreviada
        /// </summary>

        public string Descripcion_abreviada { get; set; }

        /// <summary>
        /// Tarifa de venta
        /// </summary>
        public byte? Tarifa { get; set; }

        /// <summary>
        /// Precio del artículo
        /// </summary>
        public decimal? Precio { get; set; }
        
        /// <summary>
        /// Código de barras
        /// </summary>

        public string Codigo_barras { get; set; }
        
        /// <summary>
        /// Código del cliente de la tarifa
        /// </summary>

        public string Fk_persona { get; set; }
        
        /// <summary>
        /// Nombre completo del cliente de la tarifa
        /// </summary>

        public string NombreCompleto { get; set; }
    }
}
