using System;

namespace BelteFen
{
    /// <summary>
    /// Each row pairs one output article with one input article and their quantities. Both
    /// quantities are gross, so they can be compared without removing tare. Numero is nullable
    /// here, unlike in the grid DTOs.
    /// </summary>
    public class DTO_Copage_articulos_salida_articulos_entrada
    {       
        /// <summary>
        /// Serie asociada al proceso
        /// </summary>
        public string Serie { get; set; }
        
        /// <summary>
        /// Numero asociado al proceso
        /// </summary>        
        public Int64? Numero { get; set; }
        /// <summary>
        /// Fecha del proceso
        /// </summary>
        public Nullable<DateTime> Fecha { get; set; }

        /// <summary>
        /// Código de la persona
        /// </summary>
        public string Fk_persona { get; set; }

        /// <summary>
        /// Nombre de la persona
        /// </summary>
        public string NombreCompleto { get; set; }

        #region artículos_salida

        /// <summary>
        /// Código del artículo de salida
        /// </summary>
        public string Articulo_salida { get; set; }

        /// <summary>
        /// Descripción del artículo de salida
        /// </summary>
        public string Desc_articulo_salida { get; set; }

        /// <summary>
        /// Cantidad del artículo de salida utilizado en el proceso
        /// es en cantidad bruta siempre
        /// </summary>        
        public Nullable<decimal> Cantidad_salida { get; set; }

        #endregion  artículos_salida

        #region artículos_entrada

        /// <summary>
        /// Código del artículo de entrada
        /// </summary>
        public string Articulo_entrada { get; set; }

        /// <summary>
        /// Descripción del artículo de entrada
        /// </summary>
        public string Desc_articulo_entrada { get; set; }

        /// <summary>
        /// Cantidad del artículo de entrada utilizado en el proceso
        /// es en cantidad bruta siempre
        /// </summary>        
        public Nullable<decimal> Cantidad_entrada { get; set; }

        #endregion  artículos_entrada
    }
}
